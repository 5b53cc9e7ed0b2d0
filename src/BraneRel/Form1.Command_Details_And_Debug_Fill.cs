/*
 * Form1 handlers that export the fault-code grid to a text log, turn the command-to-send controls
 * into a Command_To_Send_Details_Object with an XOR check byte and back, switch the serial port
 * between two baud rates, and fill the parameter, rule, histogram and periodic-command views with
 * generated test data. Get_Command_To_Send_Details_From_GUI calls Get_Command_To_Send_XOR_Value,
 * and Update_Command_To_Send hands the result to Message_Builder and shows the returned text.
 * Fill_Histograms_For_Debug links histograms only to entries already in Params_List, so its links
 * depend on how many parameters exist when it runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using GLOBAL_STRUCTS;
using HISTOGRAM_PARAMETER;
using MESSAGE_BUILDER;
using PARAMETERS;
using PERIODIC_COMMAND_TO_SEND;
using RULES;


namespace BraneRel
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Writes one block per grid row to a user-chosen .Log file: a separator line, then four
        /// labelled, tab-separated lines from cells 0 to 3 in that order. Nothing happens when the
        /// grid is empty, and cancelling the dialog writes nothing and shows no message.
        /// </summary>
        private void Save_Fault_Codes_History_Button_Click(object sender, EventArgs e)
        {
            if (Fault_Codes_Grid.RowCount > 0)
            {
                try
                {
                    // The dialog is a form field, so its title, default extension and filter are
                    // set here for this report each time before it is shown.
                    Save_File_Dlg.Title = "Create Fault Codes Report Log file";
                    Save_File_Dlg.DefaultExt = "Log";
                    Save_File_Dlg.FileName = "*.Log";
                    Save_File_Dlg.Filter = "Fault Codes Report Log file(*.Log)|*.Log";
                    if (Save_File_Dlg.ShowDialog() == DialogResult.OK)
                    {
                        // The StreamWriter(path) constructor creates or overwrites the file, so an
                        // existing log of the same name is replaced, not appended to; the using
                        // declaration disposes the writer even if a write throws.
                        using var streamWriter = new StreamWriter(Save_File_Dlg.FileName);
                        streamWriter.AutoFlush = true;
                        streamWriter.BaseStream.Position = 0L;
                        // A null cell Value concatenates as an empty string, so a blank cell
                        // yields a label with nothing after the tab instead of an error.
                        foreach (DataGridViewRow row in Fault_Codes_Grid.Rows)
                        {
                            streamWriter.WriteLine("============================================================");
                            streamWriter.WriteLine("Real Fault Code:       " + "\t" + row.Cells[0].Value);
                            streamWriter.WriteLine("Fault Code Description:" + "\t" + row.Cells[1].Value);
                            streamWriter.WriteLine("Fault Code Status:" + "\t" + row.Cells[2].Value);
                            streamWriter.WriteLine("Update Time:           " + "\t" + row.Cells[3].Value);
                        }
                        streamWriter.Close();
                        MessageBox.Show("Successfuly Finish To Save Fault Codes Report History.", "IData FD Monitor", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                catch (Exception)
                {
                    // Any failure from the dialog, file creation or writing ends here; the user
                    // sees only this generic message and no exception detail is kept.
                    MessageBox.Show("Have Error In File Can't Save Fault Codes Report History.", "IData FD Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Reads every command field from its control and returns a filled object, or null when the
        /// arbitration ID control is 0; Update_Command_To_Send treats that null as "no command
        /// defined".
        /// </summary>
        private Command_To_Send_Details_Object Get_Command_To_Send_Details_From_GUI()
        {
            uint arbId = Convert.ToUInt32(Command_To_Send_Arb_ID_Numeric.Value);
            Command_To_Send_Details_Object result;
            if (arbId > 0u)
            {
                var command_To_Send_Details_Object = new Command_To_Send_Details_Object();
                // The combo box index is stored directly as Can_Type, so the order of its items
                // defines the numeric CAN type; Set_Command_To_Send_Details_On_GUI uses the same
                // mapping in reverse.
                command_To_Send_Details_Object.Can_Type = Convert.ToByte(Command_To_Send_Can_Type_ComboBox.SelectedIndex);
                command_To_Send_Details_Object.Arb_ID = Convert.ToUInt32(this.Command_To_Send_Arb_ID_Numeric.Value);
                command_To_Send_Details_Object.Length = Convert.ToByte(this.Command_To_Send_Length_Numeric.Value);
                command_To_Send_Details_Object.Data_Byte_1 = Convert.ToByte(this.Command_To_Send_Byte_1_Numeric.Value);
                command_To_Send_Details_Object.Data_Byte_2 = Convert.ToByte(this.Command_To_Send_Byte_2_Numeric.Value);
                command_To_Send_Details_Object.Data_Byte_3 = Convert.ToByte(this.Command_To_Send_Byte_3_Numeric.Value);
                command_To_Send_Details_Object.Data_Byte_4 = Convert.ToByte(this.Command_To_Send_Byte_4_Numeric.Value);
                command_To_Send_Details_Object.Data_Byte_5 = Convert.ToByte(this.Command_To_Send_Byte_5_Numeric.Value);
                command_To_Send_Details_Object.Data_Byte_6 = Convert.ToByte(this.Command_To_Send_Byte_6_Numeric.Value);
                command_To_Send_Details_Object.Data_Byte_7 = Convert.ToByte(this.Command_To_Send_Byte_7_Numeric.Value);
                command_To_Send_Details_Object.Data_Byte_8 = Convert.ToByte(this.Command_To_Send_Byte_8_Numeric.Value);
                command_To_Send_Details_Object.Total_Retries = Convert.ToUInt16(this.Command_To_Send_Total_Retries_Numeric.Value);
                command_To_Send_Details_Object.Time_Interval = Convert.ToUInt16(this.Command_To_Send_Time_Interval_Numeric.Value);
                // The check byte is computed last, after every field it covers has been assigned;
                // moving this line up would fold in default values instead.
                command_To_Send_Details_Object.XOR = this.Get_Command_To_Send_XOR_Value(command_To_Send_Details_Object);
                result = command_To_Send_Details_Object;
            }
            else
            {
                result = null;
            }
            return result;
        }

        /// <summary>
        /// Folds every byte of the command into one value by XOR: Can_Type, the four bytes of
        /// Arb_ID, Length, all eight data bytes, then the high and low bytes of Total_Retries and
        /// Time_Interval. XOR is order independent, so the grouping of lines does not change the
        /// result. Example: Can_Type 1, Arb_ID 0x123, Length 8 and everything else 0 give 1 ^ 0x01
        /// ^ 0x23 ^ 0x08 = 0x2B.
        /// </summary>
        private byte Get_Command_To_Send_XOR_Value(Command_To_Send_Details_Object Data)
        {
            byte XOR = Data.Can_Type;
            // Shifting and then casting to byte keeps only the low 8 bits, so these four lines
            // take bytes 3, 2, 1 and 0 of the 32-bit ID.
            XOR ^= (byte)(Data.Arb_ID >> 24);
            XOR ^= (byte)(Data.Arb_ID >> 16);
            XOR ^= (byte)(Data.Arb_ID >> 8);
            XOR ^= (byte)Data.Arb_ID;
            XOR ^= Data.Length;
            // Two equal data bytes cancel each other, so values that repeat in pairs leave the
            // check byte unchanged.
            XOR ^= (byte)(Data.Data_Byte_1 ^ Data.Data_Byte_2 ^ Data.Data_Byte_3 ^ Data.Data_Byte_4);
            XOR ^= (byte)(Data.Data_Byte_5 ^ Data.Data_Byte_6 ^ Data.Data_Byte_7 ^ Data.Data_Byte_8);
            XOR ^= (byte)(Data.Total_Retries >> 8);
            XOR ^= (byte)Data.Total_Retries;
            XOR ^= (byte)(Data.Time_Interval >> 8);
            XOR ^= (byte)Data.Time_Interval;
            return XOR;
        }

        /// <summary>
        /// Copies a command object back into the input controls, ignoring null. The XOR field is
        /// not shown; Get_Command_To_Send_Details_From_GUI recomputes it when the controls are read
        /// again.
        /// </summary>
        private void Set_Command_To_Send_Details_On_GUI(Command_To_Send_Details_Object Data)
        {
            if (Data != null)
            {
                try
                {
                    // Setting SelectedIndex outside the item range, or a NumericUpDown Value
                    // outside its Minimum to Maximum, throws. The empty catch then stops at that
                    // field, so earlier controls are updated and later ones keep their old values.
                    Command_To_Send_Can_Type_ComboBox.SelectedIndex = Data.Can_Type;
                    this.Command_To_Send_Arb_ID_Numeric.Value = Data.Arb_ID;
                    this.Command_To_Send_Length_Numeric.Value = Data.Length;
                    this.Command_To_Send_Byte_1_Numeric.Value = Data.Data_Byte_1;
                    this.Command_To_Send_Byte_2_Numeric.Value = Data.Data_Byte_2;
                    this.Command_To_Send_Byte_3_Numeric.Value = Data.Data_Byte_3;
                    this.Command_To_Send_Byte_4_Numeric.Value = Data.Data_Byte_4;
                    this.Command_To_Send_Byte_5_Numeric.Value = Data.Data_Byte_5;
                    this.Command_To_Send_Byte_6_Numeric.Value = Data.Data_Byte_6;
                    this.Command_To_Send_Byte_7_Numeric.Value = Data.Data_Byte_7;
                    this.Command_To_Send_Byte_8_Numeric.Value = Data.Data_Byte_8;
                    this.Command_To_Send_Total_Retries_Numeric.Value = Data.Total_Retries;
                    this.Command_To_Send_Time_Interval_Numeric.Value = Data.Time_Interval;
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Builds the command string for the current control values and mirrors it in the result
        /// text box. An empty string, both in the box and as the return value, means the
        /// arbitration ID is 0.
        /// </summary>
        private string Update_Command_To_Send()
        {
            string result = "";
            Command_To_Send_Details_Object command_To_Send_Details_From_GUI = this.Get_Command_To_Send_Details_From_GUI();
            if (command_To_Send_Details_From_GUI != null)
            {
                // The device ID comes from Device_ID_Numeric through an explicit byte cast, and
                // the boolean arguments are the same fixed values on every call from here.
                result = this.Message_Builder.Prepare_Start_To_Send_Message_Command(command_To_Send_Details_From_GUI, false, (byte)this.Device_ID_Numeric.Value, false, true);
                this.Command_To_Send_Result_Command_TextBox.Text = result;
            }
            else
            {
                this.Command_To_Send_Result_Command_TextBox.Text = "";
            }
            return result;
        }

        /// <summary>
        /// Switches the serial port between 9600 and 57600 baud once per permission: it acts only
        /// while Is_Can_Change_BaudRate is true. Any rate other than 9600 counts as the second case
        /// and becomes 9600. Returns true only when the port was closed, set to the new rate and
        /// reopened without an exception.
        /// </summary>
        private bool Check_If_Need_To_Change_BaudRate()
        {
            if (Is_Can_Change_BaudRate)
            {
                try
                {
                    // The port is closed before the rate changes and reopened afterwards, so the
                    // new rate is in effect once Open succeeds.
                    if (PortConection.IsOpen)
                    {
                        PortConection.Close();
                    }
                    if (PortConection.BaudRate == 9600)
                    {
                        PortConection.BaudRate = 57600;
                    }
                    else
                    {
                        PortConection.BaudRate = 9600;
                    }
                    PortConection.Open();
                    // The flag is cleared only after Open succeeds. If Close, the assignment or
                    // Open throws, the empty catch leaves it true so a later call tries again, and
                    // the method returns false with the port possibly still closed.
                    Is_Can_Change_BaudRate = false;
                    return true;
                }
                catch (Exception)
                {
                }
            }
            return false;
        }

        /// <summary>
        /// Adds ten demo Histogram_Object controls with fixed values. Histogram k (1..10) gets k +
        /// 3 columns, so 4 to 13, and five named parameters. Each object joins
        /// Histograms_Objects_List and Active_Histograms_Panel, and the count label is refreshed
        /// after each one.
        /// </summary>
        private void Fill_Demo_Histograms_Last_Values(object sender, EventArgs e)
        {
            int histogramIndex = 1;
            do
            {
                var histogram_Details = new HistogramDetails();
                histogram_Details.Histogram_ID = (ushort)histogramIndex;
                histogram_Details.Histogram_Name = "Test Histogram # " + histogramIndex.ToString();
                histogram_Details.Histogram_Total_Columns = (byte)(histogramIndex + 3);
                histogram_Details.Histogram_Total_Params = 5;
                int parameterIndex = 1;
                do
                {
                    var histogram_Parameter = new HistogramParameter();
                    // All five parameters of a histogram carry that histogram's number as
                    // Parameter_ID; only their names run from 1 to 5.
                    histogram_Parameter.Parameter_ID = (ushort)histogramIndex;
                    histogram_Parameter.Parameter_Name = "Test Parameter # " + parameterIndex.ToString();
                    histogram_Details.Histogram_Related_Params_List.Add(histogram_Parameter);
                    parameterIndex++;
                }
                while (parameterIndex <= 5);
                int columnIndex = 0;
                // columnIndex starts at 0 and histogramIndex + 3 is at least 4, so this test
                // always passes and the do-while runs histogramIndex + 3 times.
                if (columnIndex < histogramIndex + 3)
                {
                    int columnTotalCount = 0;
                    do
                    {
                        var histogramColumn = new HistogramColumn();
                        histogramColumn.Column_ID = (byte)columnIndex;
                        // Column_Total_Count grows by 1000 per column: column 0 gets 0 and column
                        // 1 gets 1000. For histogram 1, the last of its four columns gets 3000.
                        histogramColumn.Column_Total_Count = columnTotalCount;
                        // Every column gets the same five last values: 0, 10000, 20000, 30000 and
                        // 40000. The strict bound excludes 50000.
                        for (int i = 0; i < 50000; i += 10000)
                        {
                            histogramColumn.Column_Parameters_Last_Values.Add(i);
                        }
                        histogram_Details.Histogram_Columns_List.Add(histogramColumn);
                        columnIndex++;
                        columnTotalCount += 1000;
                    }
                    while (columnIndex < histogramIndex + 3);
                }
                // Get_Time_In_Long_Format is called once per histogram, so each object gets the
                // time of its own creation.
                var item = new Histogram_Object(histogram_Details, this.Get_Time_In_Long_Format());
                this.Histograms_Objects_List.Add(item);
                // Update_Histograms_Objects_On_GUI runs once per histogram, ten times in all, each
                // time before the new control is added to the panel.
                this.Update_Histograms_Objects_On_GUI();
                this.Active_Histograms_Panel.Controls.Add(item);
                this.Total_Histograms_Event_Count_Label.Text = this.Histograms_Objects_List.Count.ToString();
                histogramIndex++;
            }
            while (histogramIndex <= 10);
        }

        /// <summary>
        /// With disposing true, Release_Form_Resources runs first and base.Dispose(true) sits in
        /// finally, so the base form is disposed even if releasing throws. That exception still
        /// propagates because there is no catch. With disposing false, only the base disposal runs.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.Release_Form_Resources();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        /// <summary>
        /// Clears the parameter grid and builds 100 test parameters, then passes them all to
        /// Add_Parameters_To_Grid. IDs and header IDs run 1 to 100, each parameter reads 8 bits
        /// from bit 0, and Multiplying and Divide both equal the index.
        /// </summary>
        private void Fill_Params_For_Debug(object sender, EventArgs e)
        {
            this.Parameters_Grid.Rows.Clear();


            List<Parameter_Struct> list = new List<Parameter_Struct>();
            int parameterIndex = 1;
            // negativeOffset starts at -1 and drops by one per pass alongside parameterIndex, so
            // it always equals -parameterIndex. It also drives the loop, which stops after -100
            // and so gives exactly 100 parameters.
            int negativeOffset = -1;
            do
            {
                var parameter_Struct = new Parameter_Struct();
                parameter_Struct.Parameter_Name = "Test " + parameterIndex.ToString();
                parameter_Struct.Parameter_ID = (ushort)parameterIndex;
                parameter_Struct.Header_ID = (uint)parameterIndex;
                parameter_Struct.Start_Bit = 0;
                parameter_Struct.Bit_Count = 8;
                parameter_Struct.Multiplying = (uint)parameterIndex;
                parameter_Struct.Divide = (uint)parameterIndex;
                // The low bit picks the variant: even indexes get a positive offset equal to the
                // index and flags 40, odd ones a negative offset and flags 32. Example: index 3
                // gives offset -3 and flags 32; index 4 gives offset 4 and flags 40.
                uint oddBit = (uint)(parameterIndex & 1);
                if (oddBit == 0u)
                {
                    parameter_Struct.Offset = parameterIndex;
                }
                else
                {
                    parameter_Struct.Offset = negativeOffset;
                }
                parameter_Struct.Filter_Mask = 0;
                parameter_Struct.Filter_Value = 0;
                parameter_Struct.Type = 0;
                // 40 is 32 plus bit 3 (value 8), so even and odd parameters differ in that one
                // flag bit.
                parameter_Struct.Parameter_Flags = 32;
                if (oddBit == 0u)
                {
                    parameter_Struct.Parameter_Flags = 40;
                }
                parameter_Struct.Send_Parameter_Time_Interval = 60;
                list.Add(parameter_Struct);
                parameterIndex++;
                negativeOffset--;
            }
            while (negativeOffset >= -100);
            this.Add_Parameters_To_Grid(list);
        }

        /// <summary>
        /// Builds 100 test rules that share one equation and one binary text, then passes them to
        /// Add_Rules_To_Grid. Unlike Fill_Params_For_Debug, this method does not clear the rules
        /// grid first.
        /// </summary>
        private void Fill_Rules_For_Debug(object sender, EventArgs e)
        {

            List<Rule_Struct> list = new List<Rule_Struct>();
            int ruleIndex = 1;
            // debounceTime starts at 100, rises by 100 per rule and ends the loop after 10000, so
            // rule n has debounce 100 * n for n from 1 to 100.
            int debounceTime = 100;
            do
            {
                var rule_Struct = new Rule_Struct();
                rule_Struct.Rule_ID = (ushort)ruleIndex;
                rule_Struct.Rule_Name = "Test Rule No :" + ruleIndex.ToString();
                // The event IDs are offset by 100 and 200. Rule 1 uses 101 and 201, and rule 100
                // uses 200 and 300, so no ID is shared between the true set and the false set.
                rule_Struct.Event_ID_When_Rule_Become_True = (ushort)(ruleIndex + 100);
                rule_Struct.Event_ID_When_Rule_Become_False = (ushort)(ruleIndex + 200);
                rule_Struct.Debounce_Time = (ushort)debounceTime;
                rule_Struct.Rule_Equation = "(((((0 + 1 + 2) - (3 / 4)) * ((5 > 6) < (7 >= 8))) <= ((9 = 10) != (11 -- 12))) or (13 and $TimeOf(14 + $Count(15))))";
                rule_Struct.Rule_Binary_Data_As_Text = "0C020A020302020201030F000F010F0204020F030F04090207020F050F0608020F070F08060205020F090F0A0B020F0B0F0C0D020F0D1601020F0E170F0F";
                list.Add(rule_Struct);
                ruleIndex++;
                debounceTime += 100;
            }
            while (debounceTime <= 10000);
            this.Add_Rules_To_Grid(list);
        }

        /// <summary>
        /// Appends ten histogram definitions, IDs 1 to 10, to Histograms_List. Each has the range
        /// -100000000 to 100000000, time interval 60, Main_Parameter_ID equal to its own ID, and
        /// Total_Columns one more than its ID, so 2 to 11.
        /// </summary>
        private void Fill_Histograms_For_Debug(object sender, EventArgs e)
        {
            int histogramIndex = 1;
            do
            {
                var histogram_Parameter_Struct = new Histogram_Parameter_Struct();
                int histogramNumber = histogramIndex;
                histogram_Parameter_Struct.Histogram_Name = "Test Histogram No :" + histogramNumber.ToString();
                ushort histogramId = (ushort)histogramIndex;
                histogram_Parameter_Struct.Histogram_ID = histogramId;
                histogram_Parameter_Struct.Main_Parameter_ID = histogramId;
                histogram_Parameter_Struct.Start_Range = -100000000;
                histogram_Parameter_Struct.End_Range = 100000000;
                int nextHistogramIndex = histogramIndex + 1;
                histogram_Parameter_Struct.Total_Columns = (byte)nextHistogramIndex;
                histogram_Parameter_Struct.Time_Interval = 60;
                // Histogram n links to the next consecutive slice of Params_List, sized 1, 2, 3,
                // 4, 5, 5, 4, 3, 2, 1 for n = 1..10, which covers indexes 0 to 29 once each. A
                // slice is added only if Params_List reaches its last index; otherwise that
                // histogram gets no linked parameters. Example: with 12 parameters, histograms 1
                // to 4 are linked (indexes 0 to 9) and 5 to 10 are not.
                if (histogramNumber == 1)
                {
                    if (Params_List.Count >= 1)
                    {
                        // Each link is resolved by name through
                        // Get_Related_Parameter_By_Parameter_Name against the whole list, not
                        // taken straight from the indexed entry.
                        histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[0].Parameter_Name, Params_List));
                    }
                }
                else
                {
                    if (histogramNumber == 2)
                    {
                        if (Params_List.Count >= 3)
                        {
                            histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[1].Parameter_Name, Params_List));
                            histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[2].Parameter_Name, Params_List));
                        }
                    }
                    else
                    {
                        if (histogramNumber == 3)
                        {
                            if (Params_List.Count >= 6)
                            {
                                histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[3].Parameter_Name, Params_List));
                                histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[4].Parameter_Name, Params_List));
                                histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[5].Parameter_Name, Params_List));
                            }
                        }
                        else
                        {
                            if (histogramNumber == 4)
                            {
                                if (Params_List.Count >= 10)
                                {
                                    histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[6].Parameter_Name, Params_List));
                                    histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[7].Parameter_Name, Params_List));
                                    histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[8].Parameter_Name, Params_List));
                                    histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[9].Parameter_Name, Params_List));
                                }
                            }
                            else
                            {
                                if (histogramNumber == 5)
                                {
                                    if (Params_List.Count >= 15)
                                    {
                                        histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[10].Parameter_Name, Params_List));
                                        histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[11].Parameter_Name, Params_List));
                                        histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[12].Parameter_Name, Params_List));
                                        histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[13].Parameter_Name, Params_List));
                                        histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[14].Parameter_Name, Params_List));
                                    }
                                }
                                else
                                {
                                    if (histogramNumber == 6)
                                    {
                                        if (Params_List.Count >= 20)
                                        {
                                            histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[15].Parameter_Name, Params_List));
                                            histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[16].Parameter_Name, Params_List));
                                            histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[17].Parameter_Name, Params_List));
                                            histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[18].Parameter_Name, Params_List));
                                            histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[19].Parameter_Name, Params_List));
                                        }
                                    }
                                    else
                                    {
                                        if (histogramNumber == 7)
                                        {
                                            if (Params_List.Count >= 24)
                                            {
                                                histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[20].Parameter_Name, Params_List));
                                                histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[21].Parameter_Name, Params_List));
                                                histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[22].Parameter_Name, Params_List));
                                                histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[23].Parameter_Name, Params_List));
                                            }
                                        }
                                        else
                                        {
                                            if (histogramNumber == 8)
                                            {
                                                if (Params_List.Count >= 27)
                                                {
                                                    histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[24].Parameter_Name, Params_List));
                                                    histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[25].Parameter_Name, Params_List));
                                                    histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[26].Parameter_Name, Params_List));
                                                }
                                            }
                                            else
                                            {
                                                if (histogramNumber == 9)
                                                {
                                                    if (Params_List.Count >= 29)
                                                    {
                                                        histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[27].Parameter_Name, Params_List));
                                                        histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[28].Parameter_Name, Params_List));
                                                    }
                                                }
                                                else
                                                {
                                                    if (histogramNumber == 10)
                                                    {
                                                        if (Params_List.Count >= 30)
                                                        {
                                                            histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[29].Parameter_Name, Params_List));
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                this.Histograms_List.Add(histogram_Parameter_Struct);
                // nextHistogramIndex serves as both the column count and the next loop value, so
                // histogram n gets n + 1 columns.
                histogramIndex = nextHistogramIndex;
            }
            while (histogramIndex <= 10);
            // The display is refreshed once, after all ten definitions are appended.
            this.Update_Histograms_On_GUI();
        }

        /// <summary>
        /// Replaces the periodic commands: clears the grid and Periodic_Commands_List, then builds
        /// ten commands and passes them to Add_Periodic_Commands_To_Grid.
        /// </summary>
        private void Fill_Debug_Commands_To_Send(object sender, EventArgs e)
        {
            this.Commands_To_Send_Grid.Rows.Clear();
            this.Periodic_Commands_List.Clear();


            List<Period_Cmd_Object> list = new List<Period_Cmd_Object>();
            // Several counters step together. length cycles 1..8, canType cycles 0..3, and
            // timeInterval goes from 1000 to 10000 in steps of 1000 and ends the loop, giving
            // exactly ten commands. Example: command 9 has length 1, CAN type 0, time interval and
            // Header_ID 9000, and data bytes 90.
            byte length = 1;
            byte canType = 0;
            int commandIndex = 1;
            int dataValue = 10;
            uint timeInterval = 1000u;
            do
            {
                var period_Cmd_Object = new Period_Cmd_Object();
                period_Cmd_Object.ID = (byte)commandIndex;
                period_Cmd_Object.CAN_Type = canType;
                period_Cmd_Object.Header_ID = timeInterval;
                period_Cmd_Object.Description = "Test Command To Send :" + commandIndex.ToString();
                period_Cmd_Object.Length = length;
                period_Cmd_Object.Time_Interval = timeInterval;
                // dataValue reaches only 100, so the modulo never changes it here. All eight data
                // bytes of a command hold the same value: 10 for the first command and 100 for the
                // tenth.
                byte dataByte = (byte)(dataValue % 255);
                period_Cmd_Object.Data_Byte_1 = dataByte;
                period_Cmd_Object.Data_Byte_2 = dataByte;
                period_Cmd_Object.Data_Byte_3 = dataByte;
                period_Cmd_Object.Data_Byte_4 = dataByte;
                period_Cmd_Object.Data_Byte_5 = dataByte;
                period_Cmd_Object.Data_Byte_6 = dataByte;
                period_Cmd_Object.Data_Byte_7 = dataByte;
                period_Cmd_Object.Data_Byte_8 = dataByte;
                // Each command names the previous one as its dependence, so command 1 gets 0 and
                // command n gets n - 1.
                period_Cmd_Object.Dependence_Cmd_ID = (byte)(commandIndex - 1);
                list.Add(period_Cmd_Object);
                length = (byte)(length + 1);
                // After length 8 the next command starts again at 1, so commands 1 to 8 have
                // lengths 1 to 8, and commands 9 and 10 have lengths 1 and 2.
                if (length > 8)
                {
                    length = 1;
                }
                canType = (byte)(canType + 1);
                if (canType >= 4)
                {
                    canType = 0;
                }
                commandIndex++;
                timeInterval += 1000u;
                dataValue += 10;
            }
            while (timeInterval <= 10000u);
            this.Add_Periodic_Commands_To_Grid(list);
        }

        /// <summary>
        /// Resets the communication variables, then appends the test command built by
        /// Message_Builder to Commands_List, passing the binary check box state and 0.
        /// Send_Test_Command is set only when the list holds at least one entry; otherwise an error
        /// box is shown and the flag is left as it was.
        /// </summary>
        private void Test_Button_Click(object sender, EventArgs e)
        {
            Reset_Communication_Variabels();
            this.Commands_List.Add(this.Message_Builder.Prepare_Do_Test_Command(this.Send_Data_Binary_CheckBox.Checked, 0));

            if (this.Commands_List != null && this.Commands_List.Count > 0)
            {
                this.Send_Test_Command = true;
            }
            else
            {
                MessageBox.Show("Have Error In Definitions Can't Send Command.", "IData FD Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
