/*
 * Saves and restores the application's configuration as an INI-style text file.
 * Save_Application_Settings flattens the parameter, rule, histogram and periodic-command lists
 * into numbered sections, then adds one [GLOBAL SETTINGS] section, builds every line in memory and
 * writes them in one pass. Load_Application_Settings gets the section names through
 * Get_Sections_Names and picks each section's kind by a substring match on its name. It reads each
 * key through Get_Parameter_As_String with a per-key default and appends the results to the
 * caller's lists. Histogram links are saved as parameter IDs and rebuilt against parameters
 * already loaded, so parameter sections must be read before histogram sections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using GLOBAL_STRUCTS;
using GLOBAL_PARAMETERS;

using BraneRel;


using HISTOGRAM_PARAMETER;
using RULES;
using PARAMETERS;
using PERIODIC_COMMAND_TO_SEND;

namespace IniFile
{
    /// <summary>
    /// Holds no state; every method works only from its arguments and the file at Path, so one
    /// instance can save and load any number of files.
    /// </summary>
    internal class APPLICATION_SETTINGS
    {

        /// <summary>
        /// Overwrites the file at Path with the current settings. Each list item gets its own
        /// section named with a 1-based counter, such as [PARAM 1] and [PARAM 2], which keeps
        /// section names unique within the file. Fields written with ToString("X") are hex with no
        /// prefix and must be read back with base 16. For example, a Parameter_ID of 255 is saved
        /// as FF, and Load_Application_Settings restores it with Convert.ToUInt16("FF", 16). Every
        /// list argument and Global_Params must be non-null; Command_To_Send_Data may be null.
        /// </summary>
        public void Save_Application_Settings(List<Parameter_Struct> Params,
                                        List<Rule_Struct> Rules,
                                        List<Histogram_Parameter_Struct> Histograms,
                                        List<Period_Cmd_Object> Periodic_Commands,
                                        Global_Params_Struct Global_Params,
                                        Command_To_Send_Details_Object Command_To_Send_Data,
                                        string Path)
        {

            // x, i, j, k, l and a are the loop counters for rules, parameters, histograms, related
            // IDs, periodic commands and output lines respectively.
            List<string> To_Write = new List<string>();
            int x;
            int i;
            int j;
            int k;
            int l;
            int a;

            // A StreamWriter built from a path replaces any existing file, so earlier content is
            // lost even if fewer sections are written this time.
            System.IO.StreamWriter file = new System.IO.StreamWriter(Path);

            file.AutoFlush = true;
            file.BaseStream.Position = 0;

            // Each do/while is guarded by a Count check, so an empty list writes no section at all
            // rather than indexing element 0.
            i = 0;
            if (0 < Params.Count)
            {
                do
                {

                    To_Write.Add("[PARAM " + Convert.ToString(i + 1) + "]");
                    To_Write.Add("PARAMETER NAME=" + Params[i].Parameter_Name);
                    // PARAMETER ID, HEADER ID, FILTER MASK, FILTER VALUE and FLAGS are hex; the
                    // other numeric keys in this section are decimal, matching the base each is
                    // parsed with on load.
                    To_Write.Add("PARAMETER ID=" + Params[i].Parameter_ID.ToString("X"));
                    To_Write.Add("HEADER ID=" + Params[i].Header_ID.ToString("X"));
                    To_Write.Add("VALIDATION START RANGE=" + Convert.ToString(Params[i].Parameter_Valid_Start_Range));
                    To_Write.Add("VALIDATION END RANGE=" + Convert.ToString(Params[i].Parameter_Valid_End_Range));
                    To_Write.Add("START BIT=" + Convert.ToString(Params[i].Start_Bit));
                    To_Write.Add("BIT COUNT=" + Convert.ToString(Params[i].Bit_Count));
                    To_Write.Add("MULTIPLY=" + Convert.ToString(Params[i].Multiplying));
                    To_Write.Add("DIVIDE=" + Convert.ToString(Params[i].Divide));
                    To_Write.Add("OFFSET=" + Convert.ToString(Params[i].Offset));
                    To_Write.Add("FILTER MASK=" + Params[i].Filter_Mask.ToString("X"));
                    To_Write.Add("FILTER VALUE=" + Params[i].Filter_Value.ToString("X"));
                    To_Write.Add("TYPE=" + Convert.ToString(Params[i].Type));
                    To_Write.Add("FLAGS=" + Params[i].Parameter_Flags.ToString("X"));
                    To_Write.Add("TIME INTERVAL=" + Convert.ToString(Params[i].Send_Parameter_Time_Interval));

                   
                    // Passed to WriteLine, this adds an empty line after each section so sections
                    // are separated in the file; on load, the blank line carries no key and is not
                    // read as one.
                    To_Write.Add("\n");

                    i = i + 1;
                } while (i < Params.Count);
            }



            x = 0;
            if (0 < Rules.Count)
            {
                do
                {
                    // The number in the section name is only for uniqueness; on load, only the
                    // substring RULE is matched and the number is ignored.
                    To_Write.Add("[RULE " + Convert.ToString(x + 1) + "]");
                    To_Write.Add("RULE NAME=" + Rules[x].Rule_Name);
                    To_Write.Add("RULE ID=" + Convert.ToString(Rules[x].Rule_ID));
                    To_Write.Add("EVENT ID ON TRUE=" + Rules[x].Event_ID_When_Rule_Become_True.ToString("X"));
                    To_Write.Add("EVENT ID ON FALSE=" + Rules[x].Event_ID_When_Rule_Become_False.ToString("X"));
                    To_Write.Add("DEBOUNCE TIME=" + Convert.ToString(Rules[x].Debounce_Time));
                    // An INI value must fit on one line, so line breaks in the equation are turned
                    // into spaces. Otherwise the text after a break would be read as a separate
                    // line, and RULE EQUATION would be cut short on load.
                    To_Write.Add("RULE EQUATION=" + Get_Data_Without_Special_Chars(Rules[x].Rule_Equation));
                    // Written as stored, with no line-break filtering, unlike the equation above.
                    To_Write.Add("BINARY DATA=" + Rules[x].Rule_Binary_Data_As_Text);
                    To_Write.Add("\n");


                    x = x + 1;
                } while (x < Rules.Count);


            }

            j = 0;
            if (0 < Histograms.Count)
            {
                do
                {
                    // Reset for every histogram so related IDs from one histogram never leak into
                    // the next.
                    string IDs_As_String;
                    IDs_As_String = "";

                    To_Write.Add("[HISTOGRAM " + Convert.ToString(j + 1) + "]");
                    To_Write.Add("HISTOGRAM NAME=" + Histograms[j].Histogram_Name);
                    To_Write.Add("HISTOGRAM ID=" + Convert.ToString(Histograms[j].Histogram_ID));
                    To_Write.Add("HISTOGRAM MAIN PARAMETER ID=" + Histograms[j].Main_Parameter_ID.ToString("X"));
                    To_Write.Add("HISTOGRAM START RANGE=" + Convert.ToString(Histograms[j].Start_Range));
                    To_Write.Add("HISTOGRAM END RANGE=" + Convert.ToString(Histograms[j].End_Range));
                    To_Write.Add("HISTOGRAM TOTAL COLUMNS=" + Convert.ToString(Histograms[j].Total_Columns));
                    To_Write.Add("HISTOGRAM TIME INTERVAL=" + Convert.ToString(Histograms[j].Time_Interval));


                    // Only the Parameter_ID of each connected parameter is saved; the full
                    // parameter is looked up again by ID on load.
                    if (0 < Histograms[j].Connected_Parameters_List.Count)
                    {
                        k = 0;
                        do
                        {

                            // Each ID is written in hex followed by ';', so connected IDs 10 and
                            // 31 give "A;1F;" with a trailing separator.
                            IDs_As_String += Histograms[j].Connected_Parameters_List[k].Parameter_ID.ToString("X") + ";";

                            k = k + 1;

                        } while (k < Histograms[j].Connected_Parameters_List.Count);
                    }

                    // The key keeps the spelling RELEATED; the loader reads the same spelling, so
                    // both must change together.
                    To_Write.Add("HISTOGRAM RELEATED PARAMS=" + IDs_As_String);
                    To_Write.Add("\n");


                    j = j + 1;
                } while (j < Histograms.Count);

            }

            l = 0;
            if (0 < Periodic_Commands.Count)
            {
                do
                {
                    // ID and DEPENDENCE CMD ID are decimal, while HEADER ID and the eight data
                    // bytes are hex.
                    To_Write.Add("[PERIODIC_COMMAND " + Convert.ToString(l + 1) + "]");
                    To_Write.Add("ID=" + Convert.ToString(Periodic_Commands[l].ID));
                    To_Write.Add("COMMAND NAME=" + Periodic_Commands[l].Description);
                    To_Write.Add("CAN TYPE=" + Convert.ToString(Periodic_Commands[l].CAN_Type));
                    To_Write.Add("HEADER ID=" + Periodic_Commands[l].Header_ID.ToString("X"));
                    To_Write.Add("LENGTH=" + Convert.ToString(Periodic_Commands[l].Length));
                    To_Write.Add("TIME INTERVAL=" + Convert.ToString(Periodic_Commands[l].Time_Interval));
                    To_Write.Add("DATA BYTE 1=" + Periodic_Commands[l].Data_Byte_1.ToString("X"));
                    To_Write.Add("DATA BYTE 2=" + Periodic_Commands[l].Data_Byte_2.ToString("X"));
                    To_Write.Add("DATA BYTE 3=" + Periodic_Commands[l].Data_Byte_3.ToString("X"));
                    To_Write.Add("DATA BYTE 4=" + Periodic_Commands[l].Data_Byte_4.ToString("X"));
                    To_Write.Add("DATA BYTE 5=" + Periodic_Commands[l].Data_Byte_5.ToString("X"));
                    To_Write.Add("DATA BYTE 6=" + Periodic_Commands[l].Data_Byte_6.ToString("X"));
                    To_Write.Add("DATA BYTE 7=" + Periodic_Commands[l].Data_Byte_7.ToString("X"));
                    To_Write.Add("DATA BYTE 8=" + Periodic_Commands[l].Data_Byte_8.ToString("X"));
                    To_Write.Add("DEPENDENCE CMD ID=" + Convert.ToString(Periodic_Commands[l].Dependence_Cmd_ID));
                    To_Write.Add("\n");


                    l = l + 1;
                } while (l < Periodic_Commands.Count);

            }



            // The global section is written even when every list is empty, so a saved file always
            // has at least this section.
            To_Write.Add("[GLOBAL SETTINGS]");
            To_Write.Add("GLOBAL SETTINGS BITMASK=" + Convert.ToString(Global_Params.Global_Settings_BitMask));
            To_Write.Add("CAN SETTINGS BITMASK=" + Convert.ToString(Global_Params.CAN_Settings_BitMask));
            To_Write.Add("FUEL SERVER DIVIDE=" + Convert.ToString(Global_Params.Fuel_Server_Divide));
            To_Write.Add("CONFIGURATION ID=" + Convert.ToString(Global_Params.Configuration_ID));
            To_Write.Add("MESSAGE MAX SIZE=" + Convert.ToString(Global_Params.Message_Max_Size));
            To_Write.Add("PERIODIC REPORT IGNITION ON GLOBAL TIME=" + Convert.ToString(Global_Params.Periodic_Report_Ignition_On_Global_Time));
            To_Write.Add("PERIODIC REPORT IGNITION OFF GLOBAL TIME=" + Convert.ToString(Global_Params.Periodic_Report_Ignition_Off_Global_Time));
            To_Write.Add("MAX TIME TO WAIT BEFORE CHECK IF PARAMETERS NOT APPEAR ON CAN WIRES=" + Convert.ToString(Global_Params.Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN));
            To_Write.Add("DEBOUNCE TIME FOR IGNITION ON=" + Convert.ToString(Global_Params.Debounce_Time_For_Ignition_On));
            To_Write.Add("DEBOUNCE TIME FOR IGNITION OFF=" + Convert.ToString(Global_Params.Debounce_Time_For_Ignition_Off));
            To_Write.Add("DEBOUNCE CNT ACCEPT DTC=" + Convert.ToString(Global_Params.Debounce_Cnt_Accept_DTC));
            To_Write.Add("DEBOUNCE CNT DECLINE DTC=" + Convert.ToString(Global_Params.Debounce_Cnt_Decline_DTC));
            To_Write.Add("DEVICE ID=" + Convert.ToString(Global_Params.Device_ID));
            To_Write.Add("SEND ODOMETER OPTIONS=" + Convert.ToString(Global_Params.Send_Odometer_Options));
            To_Write.Add("DTCs ROW DATA SPECIAL ID=" + Convert.ToString(Global_Params.DTCs_Row_Data_Special_ID));
            To_Write.Add("MINIMAL TIME BEFORE SEND CAN DISCONNECTION EVENT=" + Convert.ToString(Global_Params.Minimal_Time_Before_Sending_CAN_Disconnection_Event));
            To_Write.Add("DELAY TIME BETWEEN OBD CYCLES=" + Convert.ToString(Global_Params.Delay_Time_Between_OBD_Cycles));
            To_Write.Add("OBD ECU ADDRESS OPTION=" + Convert.ToString(Global_Params.OBD_ECU_Address_Options));
            To_Write.Add("MAX TIME TO SEARCH FRO SCANNER CONNECTION=" + Convert.ToString(Global_Params.Max_Time_To_Search_For_Scanner_Connection));
            To_Write.Add("CLASSICAL CAN BAUDRATE=" + Convert.ToString(Global_Params.Classical_CAN_Baud_Rate));
            To_Write.Add("FD CAN BAUDRATE=" + Convert.ToString(Global_Params.FD_CAN_Baud_Rate));


            // The command-to-send keys go into the same [GLOBAL SETTINGS] section and not into a
            // section of their own. Keys such as CAN TYPE, LENGTH and TIME INTERVAL also appear in
            // other sections, but lookups are per section, so they don't clash.
            if (Command_To_Send_Data != null)
            {
                To_Write.Add("CAN TYPE=" + Convert.ToString(Command_To_Send_Data.Can_Type));
                To_Write.Add("ARB ID=" + Command_To_Send_Data.Arb_ID.ToString("X"));
                To_Write.Add("LENGTH=" + Convert.ToString(Command_To_Send_Data.Length));
                To_Write.Add("DATA BYTE 1=" + Command_To_Send_Data.Data_Byte_1.ToString("X"));
                To_Write.Add("DATA BYTE 2=" + Command_To_Send_Data.Data_Byte_2.ToString("X"));
                To_Write.Add("DATA BYTE 3=" + Command_To_Send_Data.Data_Byte_3.ToString("X"));
                To_Write.Add("DATA BYTE 4=" + Command_To_Send_Data.Data_Byte_4.ToString("X"));
                To_Write.Add("DATA BYTE 5=" + Command_To_Send_Data.Data_Byte_5.ToString("X"));
                To_Write.Add("DATA BYTE 6=" + Command_To_Send_Data.Data_Byte_6.ToString("X"));
                To_Write.Add("DATA BYTE 7=" + Command_To_Send_Data.Data_Byte_7.ToString("X"));
                To_Write.Add("DATA BYTE 8=" + Command_To_Send_Data.Data_Byte_8.ToString("X"));
                To_Write.Add("TOTAL RETRIES=" + Convert.ToString(Command_To_Send_Data.Total_Retries));
                To_Write.Add("TIME INTERVAL=" + Convert.ToString(Command_To_Send_Data.Time_Interval));
            }
            


            // Lines are buffered first and written only after every section has been built, so an
            // exception while reading a field leaves the file created but with no lines.
            a = 0;
            if (0 < To_Write.Count)
            {
                do
                {
                    // AutoFlush pushes each line to the file as it is written.
                    file.WriteLine(To_Write[a]);
                    a = a + 1;
                } while (a < To_Write.Count);
            }


            // Closing releases the file handle; it is not reached if a write throws.
            file.Close();
        }

        /// <summary>
        /// Appends the contents of the INI file at Path to the caller's lists, which are not
        /// cleared first. It also fills Global_Params and Command_To_Send_Data in place, and
        /// returns how many sections failed to parse. Each section is parsed inside its own try, so
        /// the first failed conversion abandons the rest of that section. For a list section, the
        /// item is then not added; for the global section, fields already assigned keep their new
        /// values. A return of 0 means every section parsed, including when the file has no
        /// sections.
        /// </summary>
        public int Load_Application_Settings(ref List<Parameter_Struct> Params,
                                        ref List<Rule_Struct> Rules,
                                        ref List<Histogram_Parameter_Struct> Histograms,
                                        ref List<Period_Cmd_Object> Periodic_Commands,
                                        ref Global_Params_Struct Global_Params,
                                        ref Command_To_Send_Details_Object Command_To_Send_Data,
                                        string Path)
        {
            int i;
            List<string> Sections_Names;
            Period_Cmd_Object Temp_Period_Cmd_Object;
            Parameter_Struct Temp_Parameter;
            Histogram_Parameter_Struct Temp_Hist;
            Rule_Struct Temp_Rule;
            int Error_Counter;

            // Counts sections, not fields: a section with three bad values still adds only 1.
            Error_Counter = 0;


            // Section names come back in the order the file lists them. Histogram links can only
            // find parameters whose sections came earlier, as they do in files written by
            // Save_Application_Settings.
            Sections_Names = Get_Sections_Names(Path);
            i = 0;
            while (i < Sections_Names.Count)
            {

                try
                {
                    // The order of these tests matters, because a name is matched by substring:
                    // any name containing PARAM goes to the parameter branch before the other
                    // tests run. Names that match no branch are skipped without counting as an
                    // error.
                    if (Sections_Names[i].Contains("PARAM"))
                    {
                        // A new instance is created for each section so that items added to Params
                        // don't share one object.
                        Temp_Parameter = new Parameter_Struct();

                        Temp_Parameter.Parameter_Name = Get_Parameter_As_String(Sections_Names[i], "PARAMETER NAME", "Unknown Parameter", Path);
                        // The base-16 parse matches the hex written by the saver; a value such as
                        // 10000 overflows UInt16, so the whole section is counted as an error and
                        // the parameter is dropped.
                        Temp_Parameter.Parameter_ID = Convert.ToUInt16(Get_Parameter_As_String(Sections_Names[i], "PARAMETER ID", "0", Path), 16);
                        Temp_Parameter.Header_ID = Convert.ToUInt32(Get_Parameter_As_String(Sections_Names[i], "HEADER ID", "0", Path), 16);
                        // A missing key falls back to its default, such as 1 for MULTIPLY and
                        // DIVIDE below. A present but malformed value throws instead, since only
                        // the key's absence triggers the default.
                        Temp_Parameter.Parameter_Valid_Start_Range = Convert.ToInt32(Get_Parameter_As_String(Sections_Names[i], "VALIDATION START RANGE", "0", Path));
                        Temp_Parameter.Parameter_Valid_End_Range = Convert.ToInt32(Get_Parameter_As_String(Sections_Names[i], "VALIDATION END RANGE", "0", Path));
                        Temp_Parameter.Start_Bit = Convert.ToUInt16(Get_Parameter_As_String(Sections_Names[i], "START BIT", "0", Path));
                        // Bit_Count is a byte, so a saved value above 255, such as 300, throws an
                        // OverflowException and the parameter is skipped.
                        Temp_Parameter.Bit_Count = Convert.ToByte(Get_Parameter_As_String(Sections_Names[i], "BIT COUNT", "0", Path));
                        Temp_Parameter.Multiplying = Convert.ToUInt32(Get_Parameter_As_String(Sections_Names[i], "MULTIPLY", "1", Path));
                        Temp_Parameter.Divide = Convert.ToUInt32(Get_Parameter_As_String(Sections_Names[i], "DIVIDE", "1", Path));
                        Temp_Parameter.Offset = Convert.ToInt32(Get_Parameter_As_String(Sections_Names[i], "OFFSET", "0", Path));
                        Temp_Parameter.Filter_Mask = Convert.ToUInt16(Get_Parameter_As_String(Sections_Names[i], "FILTER MASK", "0", Path), 16);
                        Temp_Parameter.Filter_Value = Convert.ToUInt16(Get_Parameter_As_String(Sections_Names[i], "FILTER VALUE", "0", Path), 16);

                        Temp_Parameter.Type = Convert.ToByte(Get_Parameter_As_String(Sections_Names[i], "TYPE", "0", Path));
                        Temp_Parameter.Parameter_Flags = Convert.ToByte(Get_Parameter_As_String(Sections_Names[i], "FLAGS", "0", Path), 16);
                        Temp_Parameter.Send_Parameter_Time_Interval = Convert.ToUInt16(Get_Parameter_As_String(Sections_Names[i], "TIME INTERVAL", "0", Path));


                        // Added only after every field has parsed, so Params never holds a
                        // half-filled parameter.
                        Params.Add(Temp_Parameter);
                    }
                    else if (Sections_Names[i].Contains("RULE"))
                    {
                        // Rule equations are read as single-line text, because the saver replaced
                        // their line breaks with spaces.
                        Temp_Rule = new Rule_Struct();
                        Temp_Rule.Rule_Name = Get_Parameter_As_String(Sections_Names[i], "RULE NAME", "Unknown Rule", Path);
                        Temp_Rule.Rule_ID = Convert.ToUInt16(Get_Parameter_As_String(Sections_Names[i], "RULE ID", "0", Path));
                        Temp_Rule.Event_ID_When_Rule_Become_True = Convert.ToUInt16(Get_Parameter_As_String(Sections_Names[i], "EVENT ID ON TRUE", "0", Path), 16);
                        Temp_Rule.Event_ID_When_Rule_Become_False = Convert.ToUInt16(Get_Parameter_As_String(Sections_Names[i], "EVENT ID ON FALSE", "0", Path), 16);
                        Temp_Rule.Debounce_Time = Convert.ToUInt16(Get_Parameter_As_String(Sections_Names[i], "DEBOUNCE TIME", "0", Path));
                        // An empty default keeps the equation and binary data empty when the keys
                        // are missing.
                        Temp_Rule.Rule_Equation = Get_Parameter_As_String(Sections_Names[i], "RULE EQUATION", "", Path);
                        Temp_Rule.Rule_Binary_Data_As_Text = Get_Parameter_As_String(Sections_Names[i], "BINARY DATA", "", Path);


                        // Only reached when every rule field converted; otherwise the rule is
                        // dropped and the error counted.
                        Rules.Add(Temp_Rule);
                    }

                    else if (Sections_Names[i].Contains("HISTOGRAM"))
                    {
                        // Holds the raw ";"-separated hex ID list from HISTOGRAM RELEATED PARAMS.
                        string Saved_Params;
                        Saved_Params = "";
                        Temp_Hist = new Histogram_Parameter_Struct();
                        Temp_Hist.Histogram_Name = Get_Parameter_As_String(Sections_Names[i], "HISTOGRAM NAME", "Unknown Histogram Name", Path);
                        Temp_Hist.Histogram_ID = Convert.ToUInt16(Get_Parameter_As_String(Sections_Names[i], "HISTOGRAM ID", "0", Path));
                        Temp_Hist.Main_Parameter_ID = Convert.ToUInt16(Get_Parameter_As_String(Sections_Names[i], "HISTOGRAM MAIN PARAMETER ID", "0", Path), 16);
                        Temp_Hist.Start_Range = Convert.ToInt32(Get_Parameter_As_String(Sections_Names[i], "HISTOGRAM START RANGE", "0", Path));
                        Temp_Hist.End_Range = Convert.ToInt32(Get_Parameter_As_String(Sections_Names[i], "HISTOGRAM END RANGE", "0", Path));
                        Temp_Hist.Total_Columns = Convert.ToByte(Get_Parameter_As_String(Sections_Names[i], "HISTOGRAM TOTAL COLUMNS", "0", Path));
                        // Unlike the other histogram keys, the time interval defaults to 60 when
                        // missing.
                        Temp_Hist.Time_Interval = Convert.ToUInt16(Get_Parameter_As_String(Sections_Names[i], "HISTOGRAM TIME INTERVAL", "60", Path));


                        // The key spelling must match the one the saver writes.
                        Saved_Params = Get_Parameter_As_String(Sections_Names[i], "HISTOGRAM RELEATED PARAMS", "", Path);
                        // Trimming first means a value of only spaces counts as empty and no split
                        // is attempted.
                        Saved_Params = Saved_Params.Trim();
                        if (Saved_Params != null && Saved_Params != "")
                        {
                            string[] IDs;
                            char[] Split_Params = { ';' };
                            // "A;1F;" splits into "A", "1F" and an empty last entry left by the
                            // trailing separator.
                            IDs = Saved_Params.Trim().Split(Split_Params);

                            UInt16 Converted_ID;
                            Converted_ID = 0;
                            if (IDs != null && IDs.Length > 0)
                            {
                                // Each ID is handled separately, so one bad entry skips only that
                                // ID and not the histogram.
                                foreach (string ID in IDs)
                                {
                                    try
                                    {
                                        // Parsed as hex to match how the saver wrote the IDs; a
                                        // failed conversion jumps to the empty catch below and the
                                        // loop moves on.
                                        Converted_ID = Convert.ToUInt16(ID, 16);

                                        // The lookup searches the Params list as loaded so far, so
                                        // the parameter must already be in the list for the link
                                        // to be made.
                                        var Related_Param = Temp_Hist.Get_Related_Parameter_By_Parameter_ID(Converted_ID, Params);
                                        if (Related_Param != null)
                                        {
                                            // Only a non-null lookup result is attached, so an ID
                                            // with no match is dropped without adding to
                                            // Error_Counter.
                                            Temp_Hist.Connected_Parameters_List.Add(Related_Param);
                                        }
                                    }
                                    catch (Exception)
                                    {

                                    }
                                }
                            }
                        }

                        // Added even when no related IDs resolved, as long as the scalar fields
                        // above parsed.
                        Histograms.Add(Temp_Hist);

                    }
                    else if (Sections_Names[i].Contains("PERIODIC_COMMAND"))
                    {
                        // The eight data bytes are read as hex and the ID fields as decimal,
                        // mirroring the saver.
                        Temp_Period_Cmd_Object = new Period_Cmd_Object();

                        // Both ID and DEPENDENCE CMD ID are bytes, so values over 255 make this
                        // section fail.
                        Temp_Period_Cmd_Object.ID = Convert.ToByte(Get_Parameter_As_String(Sections_Names[i], "ID", "0", Path));
                        Temp_Period_Cmd_Object.Description = Get_Parameter_As_String(Sections_Names[i], "COMMAND NAME", "Unknown Command Name", Path);
                        Temp_Period_Cmd_Object.CAN_Type = Convert.ToByte(Get_Parameter_As_String(Sections_Names[i], "CAN TYPE", "0", Path));
                        Temp_Period_Cmd_Object.Header_ID = Convert.ToUInt32(Get_Parameter_As_String(Sections_Names[i], "HEADER ID", "0", Path), 16);
                        Temp_Period_Cmd_Object.Length = Convert.ToByte(Get_Parameter_As_String(Sections_Names[i], "LENGTH", "0", Path));
                        Temp_Period_Cmd_Object.Time_Interval = Convert.ToUInt32(Get_Parameter_As_String(Sections_Names[i], "TIME INTERVAL", "0", Path));
                        Temp_Period_Cmd_Object.Data_Byte_1 = Convert.ToByte(Get_Parameter_As_String(Sections_Names[i], "DATA BYTE 1", "0", Path), 16);
                        Temp_Period_Cmd_Object.Data_Byte_2 = Convert.ToByte(Get_Parameter_As_String(Sections_Names[i], "DATA BYTE 2", "0", Path), 16);
                        Temp_Period_Cmd_Object.Data_Byte_3 = Convert.ToByte(Get_Parameter_As_String(Sections_Names[i], "DATA BYTE 3", "0", Path), 16);
                        Temp_Period_Cmd_Object.Data_Byte_4 = Convert.ToByte(Get_Parameter_As_String(Sections_Names[i], "DATA BYTE 4", "0", Path), 16);
                        Temp_Period_Cmd_Object.Data_Byte_5 = Convert.ToByte(Get_Parameter_As_String(Sections_Names[i], "DATA BYTE 5", "0", Path), 16);
                        Temp_Period_Cmd_Object.Data_Byte_6 = Convert.ToByte(Get_Parameter_As_String(Sections_Names[i], "DATA BYTE 6", "0", Path), 16);
                        Temp_Period_Cmd_Object.Data_Byte_7 = Convert.ToByte(Get_Parameter_As_String(Sections_Names[i], "DATA BYTE 7", "0", Path), 16);
                        Temp_Period_Cmd_Object.Data_Byte_8 = Convert.ToByte(Get_Parameter_As_String(Sections_Names[i], "DATA BYTE 8", "0", Path), 16);
                        Temp_Period_Cmd_Object.Dependence_Cmd_ID = Convert.ToByte(Get_Parameter_As_String(Sections_Names[i], "DEPENDENCE CMD ID", "0", Path));

                        // Appended only after all sixteen fields have converted.
                        Periodic_Commands.Add(Temp_Period_Cmd_Object);


                    }

                    else if (Sections_Names[i].Contains("GLOBAL SETTINGS"))
                    {
                        // These defaults take effect only when a key is missing from the section;
                        // a malformed value still throws. Fields are written one by one into the
                        // caller's object, so a failure partway leaves earlier fields updated.
                        Global_Params.Global_Settings_BitMask = Convert.ToUInt32(Get_Parameter_As_String(Sections_Names[i], "GLOBAL SETTINGS BITMASK", "241", Path));
                        Global_Params.CAN_Settings_BitMask = Convert.ToUInt32(Get_Parameter_As_String(Sections_Names[i], "CAN SETTINGS BITMASK", "1008", Path));
                        Global_Params.Fuel_Server_Divide = Convert.ToUInt32(Get_Parameter_As_String(Sections_Names[i], "FUEL SERVER DIVIDE", "0", Path));
                        Global_Params.Configuration_ID = Convert.ToUInt16(Get_Parameter_As_String(Sections_Names[i], "CONFIGURATION ID", "1001", Path));
                        Global_Params.Message_Max_Size = Convert.ToUInt16(Get_Parameter_As_String(Sections_Names[i], "MESSAGE MAX SIZE", "1000", Path));
                        Global_Params.Periodic_Report_Ignition_On_Global_Time = Convert.ToUInt16(Get_Parameter_As_String(Sections_Names[i], "PERIODIC REPORT IGNITION ON GLOBAL TIME", "0", Path));
                        Global_Params.Periodic_Report_Ignition_Off_Global_Time = Convert.ToUInt16(Get_Parameter_As_String(Sections_Names[i], "PERIODIC REPORT IGNITION OFF GLOBAL TIME", "0", Path));
                        Global_Params.Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN = Convert.ToUInt16(Get_Parameter_As_String(Sections_Names[i], "MAX TIME TO WAIT BEFORE CHECK IF PARAMETERS NOT APPEAR ON CAN WIRES", "2000", Path));
                        Global_Params.Debounce_Time_For_Ignition_On = Convert.ToByte(Get_Parameter_As_String(Sections_Names[i], "DEBOUNCE TIME FOR IGNITION ON", "10", Path));
                        Global_Params.Debounce_Time_For_Ignition_Off = Convert.ToByte(Get_Parameter_As_String(Sections_Names[i], "DEBOUNCE TIME FOR IGNITION OFF", "10", Path));
                        Global_Params.Debounce_Cnt_Accept_DTC = Convert.ToByte(Get_Parameter_As_String(Sections_Names[i], "DEBOUNCE CNT ACCEPT DTC", "3", Path));
                        Global_Params.Debounce_Cnt_Decline_DTC = Convert.ToByte(Get_Parameter_As_String(Sections_Names[i], "DEBOUNCE CNT DECLINE DTC", "3", Path));                        
                        Global_Params.Device_ID = Convert.ToByte(Get_Parameter_As_String(Sections_Names[i], "DEVICE ID", "19", Path));
                        Global_Params.Send_Odometer_Options = Convert.ToByte(Get_Parameter_As_String(Sections_Names[i], "SEND ODOMETER OPTIONS", "0", Path));
                        Global_Params.DTCs_Row_Data_Special_ID = Convert.ToByte(Get_Parameter_As_String(Sections_Names[i], "DTCs ROW DATA SPECIAL ID", "0", Path));
                        Global_Params.Minimal_Time_Before_Sending_CAN_Disconnection_Event = Convert.ToByte(Get_Parameter_As_String(Sections_Names[i], "MINIMAL TIME BEFORE SEND CAN DISCONNECTION EVENT", "0", Path));
                        Global_Params.Delay_Time_Between_OBD_Cycles = Convert.ToByte(Get_Parameter_As_String(Sections_Names[i], "DELAY TIME BETWEEN OBD CYCLES", "0", Path));
                        Global_Params.OBD_ECU_Address_Options = Convert.ToByte(Get_Parameter_As_String(Sections_Names[i], "OBD ECU ADDRESS OPTION", "2", Path));
                        Global_Params.Max_Time_To_Search_For_Scanner_Connection = Convert.ToByte(Get_Parameter_As_String(Sections_Names[i], "MAX TIME TO SEARCH FRO SCANNER CONNECTION", "10", Path));
                        Global_Params.Classical_CAN_Baud_Rate = Convert.ToByte(Get_Parameter_As_String(Sections_Names[i], "CLASSICAL CAN BAUDRATE", "9", Path));
                        Global_Params.FD_CAN_Baud_Rate = Convert.ToByte(Get_Parameter_As_String(Sections_Names[i], "FD CAN BAUDRATE", "0", Path));



                        // These keys are read from the global section, where the saver writes them
                        // when a command was supplied. Command_To_Send_Data must be non-null
                        // before loading, because its fields are assigned directly. Any exception
                        // here is counted in Error_Counter after all the global fields above are
                        // already set.
                        Command_To_Send_Data.Can_Type = Convert.ToByte(Get_Parameter_As_String(Sections_Names[i], "CAN TYPE", "1", Path));
                        Command_To_Send_Data.Arb_ID = Convert.ToUInt32(Get_Parameter_As_String(Sections_Names[i], "ARB ID", "0", Path), 16);
                        Command_To_Send_Data.Length = Convert.ToByte(Get_Parameter_As_String(Sections_Names[i], "LENGTH", "0", Path));
                        Command_To_Send_Data.Data_Byte_1 = Convert.ToByte(Get_Parameter_As_String(Sections_Names[i], "DATA BYTE 1", "0", Path), 16);
                        Command_To_Send_Data.Data_Byte_2 = Convert.ToByte(Get_Parameter_As_String(Sections_Names[i], "DATA BYTE 2", "0", Path), 16);
                        Command_To_Send_Data.Data_Byte_3 = Convert.ToByte(Get_Parameter_As_String(Sections_Names[i], "DATA BYTE 3", "0", Path), 16);
                        Command_To_Send_Data.Data_Byte_4 = Convert.ToByte(Get_Parameter_As_String(Sections_Names[i], "DATA BYTE 4", "0", Path), 16);
                        Command_To_Send_Data.Data_Byte_5 = Convert.ToByte(Get_Parameter_As_String(Sections_Names[i], "DATA BYTE 5", "0", Path), 16);
                        Command_To_Send_Data.Data_Byte_6 = Convert.ToByte(Get_Parameter_As_String(Sections_Names[i], "DATA BYTE 6", "0", Path), 16);
                        Command_To_Send_Data.Data_Byte_7 = Convert.ToByte(Get_Parameter_As_String(Sections_Names[i], "DATA BYTE 7", "0", Path), 16);
                        Command_To_Send_Data.Data_Byte_8 = Convert.ToByte(Get_Parameter_As_String(Sections_Names[i], "DATA BYTE 8", "0", Path), 16);
                        // When the command was not saved, these keys are missing, so Total_Retries
                        // and Time_Interval both default to 1, and CAN TYPE defaults to 1 as well.
                        Command_To_Send_Data.Total_Retries = Convert.ToUInt16(Get_Parameter_As_String(Sections_Names[i], "TOTAL RETRIES", "1", Path));                        
                        Command_To_Send_Data.Time_Interval = Convert.ToUInt16(Get_Parameter_As_String(Sections_Names[i], "TIME INTERVAL", "1", Path));
                    }


                }
                catch (Exception)
                {
                    // Any exception from a conversion or lookup counts here, so a single bad
                    // section doesn't stop the later sections from loading.
                    Error_Counter += 1;
                }

                // Advances whether or not the section failed, so the loop always ends after the
                // last name.
                i = i + 1;

            }



            // The caller gets the count of failed sections; the lists hold only the items that
            // parsed fully.
            return Error_Counter;
        }

        /// <summary>
        /// Reads one key from one section, returning Default when the read copies no characters.
        /// The same Default is also passed to the read itself, so a missing key gives Default
        /// either way. A key with an empty value copies no characters, so it also yields Default;
        /// for example, an empty DIVIDE= line gives 1.
        /// </summary>
        private string Get_Parameter_As_String(string Section, string Key, string Default, string Path)
        {
            // Values are capped by the 1000-character buffer size passed below; longer text does
            // not come back in full.
            StringBuilder Value_Buffer = new StringBuilder(1000);
            string Result = Default;
            // Copied_Chars is the number of characters placed in Value_Buffer, and Result keeps
            // Default unless it is non-zero.
            int Copied_Chars = Module1.GetPrivateProfileString(Section, Key, Default, Value_Buffer, 1000, Path);

            if (Copied_Chars != 0)
            {
                Result = Value_Buffer.ToString();
            }

            // Never null, provided Default is not null.
            return Result;
        }

        /// <summary>
        /// Lists every section name in the INI file at Path, in the order they are returned, or an
        /// empty list if none are copied.
        /// </summary>
        internal List<string> Get_Sections_Names(string Path)
        {
            int i;
            string[] Sections;
            char[] Separators;
            List<string> Temp;
            // The names come back as one byte block, and anything past 10000 bytes is not
            // returned.
            byte[] buffer = new byte[10000];
            int Copied_Chars;
            string Temp_Str;


            Temp = new List<string>();

            // Fills buffer with the section names, each ended by a '\0', and returns how many
            // bytes it used.
            Copied_Chars = Module1.GetPrivateProfileSectionNames(buffer, 10000, Path);

            // Decodes only the filled part with the system default ANSI encoding, so bytes past
            // Copied_Chars are never read.
            Temp_Str = System.Text.Encoding.Default.GetString(buffer, 0, Copied_Chars);
            Separators = new char[1];
            Separators[0] = '\0';
            // Each name ends with '\0', so "A\0B\0" splits into "A", "B" and an empty last entry.
            Sections = Temp_Str.Split(Separators);
            i = 0;
            // The final entry is always the empty piece after the last '\0', so only Length - 1
            // entries are kept. With no sections, Temp_Str is empty, the split gives one empty
            // entry, and the list stays empty.
            if (0 < Sections.Length - 1)
            {
                do
                {
                    Temp.Add(Sections[i]);
                    i = i + 1;
                } while (i < Sections.Length - 1);
            }

            // A new list is built on each call, so callers may change it freely.
            return Temp;
        }


        /// <summary>
        /// Original must be non-null, since Contains is called on it directly.
        /// </summary>
        private string Get_Data_Without_Special_Chars(string Original)
        {

            //this function  replaces \n and \r with ' ' (space)


            if (Original.Contains("\n"))
            {
                // Each break character becomes one space, so a Windows line break "\r\n" ends up
                // as two spaces once the next step runs.
                Original = Original.Replace("\n", " ");
            }

            if (Original.Contains("\r"))
            {
                // Handled separately from "\n" so a lone "\r" is replaced too.
                Original = Original.Replace("\r", " ");
            }

            // The returned text has the same length as the input, because each replaced character
            // becomes exactly one space.
            return Original;
        }


    }
}
