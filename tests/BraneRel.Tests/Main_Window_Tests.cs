/*
 * Exercises the main window as a whole through Form_Harness: start-up state, opening an INI file
 * written by APPLICATION_SETTINGS into the grids and saving it back, writing the server commands
 * file, the about box and exit, the command 310 preview, and the hidden double-click fills. Each
 * test opens its own window in a using block so it is disposed, and temporary files are deleted
 * after it. Row reads a grid row as cell values and is shared with the other tab tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using GLOBAL_PARAMETERS;
using GLOBAL_STRUCTS;
using HISTOGRAM_PARAMETER;
using IniFile;
using PARAMETERS;
using PERIODIC_COMMAND_TO_SEND;
using RULES;
using Xunit;

namespace BraneRel.Tests
{
    public class Main_Window_Tests
    {
        [Fact]
        public void Start_Shows_The_Tabs_And_Lists_The_Ports()
        {
            using (Form_Harness Window = new Form_Harness())
            {
                TabControl Tabs = Window.Get<TabControl>("tabControl1");
                Assert.Equal("Parameters", Tabs.TabPages[0].Text);
                // At least one port name is listed at start, and only Connect is enabled before a
                // connection.
                Assert.True(Window.Get<ComboBox>("ComComboBox").Items.Count > 0);
                Assert.True(Window.Get<Button>("ConnectButton").Enabled);
                Assert.False(Window.Get<Button>("DisconnectButton").Enabled);
            }
        }

        [Fact]
        public void Settings_File_Opens_Into_The_Grids_And_Saves_Back()
        {
            // These values come back in the grid row below in the same order, with the scale
            // factor 3/2 shown as 1.500 right after the 3 and the 2.
            Parameter_Struct Speed = new Parameter_Struct("Speed", 0x1A2B, 0x0CF00400, -40, 8000, 24, 16, 3, 2, -125, 0xFF00, 0xAB00, 3, 0x88, 0, 0, 60);
            Histogram_Parameter_Struct Hist = new Histogram_Parameter_Struct { Histogram_Name = "Speeds", Histogram_ID = 12, Main_Parameter_ID = 0x1A2B, Start_Range = -10, End_Range = 7000, Total_Columns = 7, Time_Interval = 900 };
            // The related parameter is looked up by ID in the given list, so the histogram refers
            // to Speed itself.
            Hist.Connected_Parameters_List.Add(Hist.Get_Related_Parameter_By_Parameter_ID(0x1A2B, new List<Parameter_Struct> { Speed }));
            string Path = Form_Harness.Temp_File(".Ini"), Copy = Form_Harness.Temp_File(".Ini");
            // Writes the file the window opens below: one record of each kind, plus the global
            // settings and the command to send.
            new APPLICATION_SETTINGS().Save_Application_Settings(new List<Parameter_Struct> { Speed },
                new List<Rule_Struct> { new Rule_Struct { Rule_ID = 3, Rule_Name = "Fast", Event_ID_When_Rule_Become_True = 0xBEEF, Debounce_Time = 0x8064, Rule_Equation = "[Speed] > 100", Rule_Binary_Data_As_Text = "0702151A2B0F64" } },
                new List<Histogram_Parameter_Struct> { Hist },
                new List<Period_Cmd_Object> { new Period_Cmd_Object { ID = 4, Description = "Ask", CAN_Type = 3, Header_ID = 0x7DF, Length = 8, Time_Interval = 1000, Data_Byte_1 = 2, Dependence_Cmd_ID = 1 } },
                new Global_Params_Struct { Global_Settings_BitMask = 0x1FD, CAN_Settings_BitMask = 0x7FF, Device_ID = 9, Classical_CAN_Baud_Rate = 4 },
                new Command_To_Send_Details_Object { Can_Type = 2, Arb_ID = 0x18DAF110, Length = 3, Data_Byte_1 = 0x22, Total_Retries = 500, Time_Interval = 250 }, Path);

            using (Form_Harness Window = new Form_Harness())
            {
                // File_To_Choose is the path the harness returns from the file dialog.
                Window.File_To_Choose = Path;
                Window.Click("Open_Settings_Button_Click");
                Assert.Equal(new[] { "Successfuly Finish To Load Settings." }, Window.Messages);
                DataGridView Params = Window.Get<DataGridView>("Parameters_Grid");
                // IDs and masks show as upper-case hex without leading zeros; the fields after the
                // filter value show as a mode name and check boxes, which come back as bool
                // values.
                Assert.Equal(new object[] { "Speed", "1A2B", "CF00400", "-40", "8000", "24", "16", "3", "2", "1.500", "-125", "FF00", "AB00", "Absolute Difference", true, false, false, false, true, "60" },
                             Row(Params, 0));
                // The debounce 0x8064 is 0x8000 plus 0x64, and the row shows 100 with its check
                // box set.
                Assert.Equal(new object[] { "3", "Fast", "BEEF", "0", "100", true, "[Speed] > 100", "0702151A2B0F64" }, Row(Window.Get<DataGridView>("Rules_Grid"), 0));
                // Only the first seven cells are compared; the eighth holds the related names.
                Assert.Equal(new object[] { "12", "Speeds", "1A2B", "-10", "7000", "7", "900" }, Row(Window.Get<DataGridView>("Histogram_Grid"), 0).GetRange(0, 7));
                Assert.Equal("Ask", Row(Window.Get<DataGridView>("Commands_To_Send_Grid"), 0)[1]);
                Assert.Equal(9, Window.Get<NumericUpDown>("Device_ID_Numeric").Value);
                Assert.Equal(0x18DAF110, Window.Get<NumericUpDown>("Command_To_Send_Arb_ID_Numeric").Value);

                // Save writes what the window shows back to the opened file, without asking.
                string Opened = File.ReadAllText(Path);
                // With no file to choose, Save still writes, so it goes to the path that was
                // opened.
                Window.File_To_Choose = null;
                Window.Get<NumericUpDown>("Device_ID_Numeric").Value = 77;
                Window.Click("Save_Button_Click");
                // The whole text must match apart from the one changed line, so nothing else
                // shifts between load and save.
                Assert.Equal(Opened.Replace("DEVICE ID=9", "DEVICE ID=77"), File.ReadAllText(Path));
                // Index 1 follows the load message at index 0.
                Assert.Equal("Successfuly Finish To Save Settings.", Window.Messages[1]);

                Window.File_To_Choose = Copy;
                Window.Click("Save_As_Button_Click");
                // Save As writes the same text to the newly chosen file.
                Assert.Equal(File.ReadAllText(Path), File.ReadAllText(Copy));
            }
            File.Delete(Path);
            File.Delete(Copy);
        }

        /// <summary>
        /// Reads every cell's Value in column order; check box cells give bool and text cells
        /// string, so callers compare against object arrays that mix both.
        /// </summary>
        internal static List<object> Row(DataGridView Grid, int Index)
        {
            List<object> Cells = new List<object>();
            foreach (DataGridViewCell Cell in Grid.Rows[Index].Cells)
            {
                Cells.Add(Cell.Value);
            }
            return Cells;
        }

        [Fact]
        public void Server_Commands_File_Holds_The_Window_Lists()
        {
            string Path = Form_Harness.Temp_File(".txt");
            using (Form_Harness Window = new Form_Harness())
            {
                // Fills the parameters so the file has rows to list.
                Window.Call("Fill_Params_For_Debug", null, EventArgs.Empty);
                Window.File_To_Choose = Path;
                Window.Click("Create_Server_Commands_Click");
                Assert.Equal(new[] { "Successfuly Finish To Create Commands File." }, Window.Messages);
            }
            string[] Lines = File.ReadAllLines(Path);
            File.Delete(Path);
            Assert.Equal("****** SEND GLOBAL SETTINGS PARAMETERS ***************", Lines[0]);
            Assert.Contains("****** SEND ALL CAN ENGINE PARAMETERS ****************", Lines);
            // Debug parameter Test 100 has ID 100, which the listing shows as hex 64.
            Assert.Contains(Lines, Line => Line.StartsWith("Parameter #64\t(Test 100)"));
        }

        [Fact]
        public void About_Box_Shows_The_Version_And_Exit_Closes_The_Window()
        {
            using (Form_Harness Window = new Form_Harness())
            {
                Window.Click("About_Button_Click");
                // The about text goes through the message box, so it is recorded as a single
                // message.
                Assert.Contains("Major Version Number :  1\n", Assert.Single(Window.Messages));
                Assert.Contains("Minor Version Number :  04\n", Window.Messages[0]);

                Window.Click("Exit_Button_Click");
                // Exit hides the form; the using block still disposes it.
                Assert.False(Window.Form.Visible);
            }
        }

        [Fact]
        public void Command_To_Send_Preview_Shows_Command_310_With_Its_Xor()
        {
            using (Form_Harness Window = new Form_Harness())
            {
                // Index 2 appears as the 02 after the header.
                Window.Get<ComboBox>("Command_To_Send_Can_Type_ComboBox").SelectedIndex = 2;
                Window.Get<NumericUpDown>("Command_To_Send_Arb_ID_Numeric").Value = 0x18DAF110;
                Window.Get<NumericUpDown>("Command_To_Send_Length_Numeric").Value = 3;
                Window.Get<NumericUpDown>("Command_To_Send_Byte_1_Numeric").Value = 0x22;
                Window.Get<NumericUpDown>("Command_To_Send_Byte_2_Numeric").Value = 0xF1;
                Window.Get<NumericUpDown>("Command_To_Send_Byte_3_Numeric").Value = 0x90;
                // Bytes 4 to 7 stay 0, and byte 8 is sent although the length is 3.
                Window.Get<NumericUpDown>("Command_To_Send_Byte_8_Numeric").Value = 0x0F;
                Window.Get<NumericUpDown>("Command_To_Send_Total_Retries_Numeric").Value = 500;
                Window.Get<NumericUpDown>("Command_To_Send_Time_Interval_Numeric").Value = 250;
                // After the header come CAN type, ID, length, eight data bytes, 500 retries as
                // 01F4, 250 as 00FA, then 61, the XOR of every byte before it:
                // 02^18^DA^F1^10^03^22^F1^90^0F^01^F4^FA gives 0x61.
                Assert.Equal("30,1,19,0,19,310,0,1,1,02" + "18DAF110" + "03" + "22F19000000000" + "0F" + "01F4" + "00FA" + "61",
                             Window.Get<TextBox>("Command_To_Send_Result_Command_TextBox").Text);

                Window.Get<NumericUpDown>("Command_To_Send_Arb_ID_Numeric").Value = 0;
                // An ID of 0 clears the preview.
                Assert.Equal("", Window.Get<TextBox>("Command_To_Send_Result_Command_TextBox").Text);
            }
        }

        [Fact]
        public void Hidden_Debug_Fills_Fill_Every_List_And_The_Histogram_Views()
        {
            using (Form_Harness Window = new Form_Harness())
            {
                foreach (string Label_Name in new[] { "Total_Valid_Params_Label", "Total_Valid_Rules_Label", "Total_Valid_Histograms_Label",
                                                      "Total_Valid_Commands_Label", "Total_Histograms_Event_Count_Label" })
                {
                    // OnDoubleClick is protected, so it is raised through reflection as a user's
                    // double-click would raise it.
                    typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Window.Get<Label>(Label_Name), new object[] { EventArgs.Empty });
                }
                Assert.Equal("100", Window.Get<Label>("Total_Valid_Params_Label").Text);
                Assert.Equal("100", Window.Get<Label>("Total_Valid_Rules_Label").Text);
                Assert.Equal("10", Window.Get<Label>("Total_Valid_Histograms_Label").Text);
                Assert.Equal("10", Window.Get<Label>("Total_Valid_Commands_Label").Text);
                Assert.Equal("10", Window.Get<Label>("Total_Histograms_Event_Count_Label").Text);
                Assert.Equal(10, Window.Get<Panel>("Active_Histograms_Panel").Controls.Count);
                // Row 4 is the fifth histogram; its related names, each ending in ';', sit in cell
                // 7.
                Assert.Equal("Test 11;Test 12;Test 13;Test 14;Test 15;", Window.Get<DataGridView>("Histogram_Grid").Rows[4].Cells[7].Value);
                // None of the fills shows a message.
                Assert.Empty(Window.Messages);

                // The labels that show numbers show all of them: 100, 100 and a column range of 2000.
                Window.Get<NumericUpDown>("Start_Histogram_Range_Numeric").Value = 0;
                Window.Get<NumericUpDown>("Histogram_Total_Columns_Numeric").Value = 2;
                Window.Get<NumericUpDown>("End_Histogram_Range_Numeric").Value = 3999;
                foreach (string Label_Name in new[] { "Total_Valid_Params_Label", "Total_Valid_Rules_Label", "One_Column_Range_Result" })
                {
                    Label Number = Window.Get<Label>(Label_Name);
                    // A label is wide enough when its width is at least PreferredWidth, the width
                    // its text needs.
                    Assert.True(Number.Width >= Number.PreferredWidth, Label_Name + " cuts " + Number.Text);
                }
                // 0 to 3999 over two columns gives 2000 per column.
                Assert.Equal("2000", Window.Get<Label>("One_Column_Range_Result").Text);
            }
        }
    }
}
