/*
 * Tests the settings file through APPLICATION_SETTINGS. The first test saves one of each record
 * kind and loads it back into fresh objects, then compares every field through
 * Form_Harness.Fields. The second test writes an INI-style file by hand with one unreadable
 * section. It checks that loading skips only that section, counts it in the returned error total,
 * and fills missing keys with non-zero defaults.
 */
using System.Collections.Generic;
using System.IO;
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
    public class Application_Settings_Tests
    {

        [Fact]
        public void Saved_File_Loads_Back_Every_Value()
        {
            // P1 carries negative values and large hex numbers while P2 carries small ones, so the
            // comparisons below check that sign and size survive the file for both.
            Parameter_Struct P1 = new Parameter_Struct("Engine Speed", 0x1A2B, 0x0CF00400, -40, 8000, 24, 16, 5, 100, -125, 0xFF00, 0xAB00, 3, 0x88, 0, 0, 60);
            Parameter_Struct P2 = new Parameter_Struct("Coolant", 0x00C1, 0x18FEEE00, 0, 210, 0, 8, 1, 1, -40, 0, 0, 1, 0x10, 0, 0, 5);
            Rule_Struct Rule = new Rule_Struct { Rule_ID = 300, Rule_Name = "Hot", Event_ID_When_Rule_Become_True = 0xBEEF, Event_ID_When_Rule_Become_False = 0x0A0B, Debounce_Time = 1500, Rule_Equation = "Coolant > 100", Rule_Binary_Data_As_Text = "0100C1" };
            Histogram_Parameter_Struct Hist = new Histogram_Parameter_Struct { Histogram_Name = "Speeds", Histogram_ID = 12, Main_Parameter_ID = 0x1A2B, Start_Range = -10, End_Range = 7000, Total_Columns = 7, Time_Interval = 900 };
            // The connected parameters are built from their source parameters and checked
            // separately below, by hex ID and name.
            Hist.Connected_Parameters_List.Add(Hist.Get_Related_Parameter_By_Parameter_ID(0x1A2B, new List<Parameter_Struct> { P1 }));
            Hist.Connected_Parameters_List.Add(Hist.Get_Related_Parameter_By_Parameter_ID(0x00C1, new List<Parameter_Struct> { P2 }));
            // Time_Interval here and Fuel_Server_Divide below are 70000, which is above 65535, so
            // they reload only if stored wider than 16 bits.
            Period_Cmd_Object Periodic = new Period_Cmd_Object { ID = 4, Description = "Ask fuel", CAN_Type = 1, Header_ID = 0x18DA00F1, Length = 8, Time_Interval = 70000, Data_Byte_1 = 0x02, Data_Byte_2 = 0x01, Data_Byte_3 = 0x2F, Data_Byte_8 = 0xAA, Dependence_Cmd_ID = 2 };
            Global_Params_Struct Global = new Global_Params_Struct { Global_Settings_BitMask = 0x1FF, CAN_Settings_BitMask = 0x3, Fuel_Server_Divide = 70000, Configuration_ID = 2002, Message_Max_Size = 512, Device_ID = 9, Classical_CAN_Baud_Rate = 4, FD_CAN_Baud_Rate = 2 };
            Command_To_Send_Details_Object Command = new Command_To_Send_Details_Object { Can_Type = 2, Arb_ID = 0x18DAF110, Length = 3, Data_Byte_1 = 0x22, Data_Byte_2 = 0xF1, Data_Byte_3 = 0x90, Data_Byte_8 = 0x0F, Total_Retries = 500, Time_Interval = 250 };
            // GetTempFileName creates an empty file. Save overwrites it, and the file is deleted
            // right after loading.
            string Path = System.IO.Path.GetTempFileName();

            new APPLICATION_SETTINGS().Save_Application_Settings(new List<Parameter_Struct> { P1, P2 }, new List<Rule_Struct> { Rule },
                new List<Histogram_Parameter_Struct> { Hist }, new List<Period_Cmd_Object> { Periodic }, Global, Command, Path);

            List<Parameter_Struct> Params = new List<Parameter_Struct>();
            List<Rule_Struct> Rules = new List<Rule_Struct>();
            List<Histogram_Parameter_Struct> Hists = new List<Histogram_Parameter_Struct>();
            List<Period_Cmd_Object> Periodics = new List<Period_Cmd_Object>();
            Global_Params_Struct Loaded_Global = new Global_Params_Struct();
            Command_To_Send_Details_Object Loaded_Command = new Command_To_Send_Details_Object();
            // Load fills the ref arguments and returns the number of sections it could not read.
            int Errors = new APPLICATION_SETTINGS().Load_Application_Settings(ref Params, ref Rules, ref Hists, ref Periodics, ref Loaded_Global, ref Loaded_Command, Path);
            File.Delete(Path);

            Assert.Equal(0, Errors);
            Assert.Equal(2, Params.Count);
            Assert.Equal(Form_Harness.Fields(P1), Form_Harness.Fields(Params[0]));
            Assert.Equal(Form_Harness.Fields(P2), Form_Harness.Fields(Params[1]));
            Assert.Equal(Form_Harness.Fields(Rule), Form_Harness.Fields(Assert.Single(Rules)));
            Assert.Equal(Form_Harness.Fields(Hist), Form_Harness.Fields(Assert.Single(Hists)));
            // The text format matches the parameter dialog's ID column: 0x1A2B gives "1A2B" and
            // 0x00C1 gives "C1".
            Assert.Equal(new List<string> { "1A2B Engine Speed", "C1 Coolant" },
                         Hists[0].Connected_Parameters_List.ConvertAll(p => p.Parameter_ID.ToString("X") + " " + p.Parameter_Name));
            Assert.Equal(Form_Harness.Fields(Periodic), Form_Harness.Fields(Assert.Single(Periodics)));
            Assert.Equal(Form_Harness.Fields(Global), Form_Harness.Fields(Loaded_Global));
            Assert.Equal(Form_Harness.Fields(Command), Form_Harness.Fields(Loaded_Command));
        }

        /// <summary>
        /// PARAM 2 holds an ID that is not hex. The sections on either side of it must still load.
        /// </summary>
        [Fact]
        public void Broken_Section_Is_Skipped_And_Counted()
        {
            string Path = System.IO.Path.GetTempFileName();
            File.WriteAllText(Path,
                "[PARAM 1]\nPARAMETER NAME=Good\nPARAMETER ID=1F\nDIVIDE=2\n\n" +
                "[PARAM 2]\nPARAMETER NAME=Bad\nPARAMETER ID=not hex\n\n" +
                "[RULE 1]\nRULE NAME=After\nRULE ID=7\n\n" +
                "[GLOBAL SETTINGS]\nDEVICE ID=33\nARB ID=7DF\n");

            List<Parameter_Struct> Params = new List<Parameter_Struct>();
            List<Rule_Struct> Rules = new List<Rule_Struct>();
            List<Histogram_Parameter_Struct> Hists = new List<Histogram_Parameter_Struct>();
            List<Period_Cmd_Object> Periodics = new List<Period_Cmd_Object>();
            Global_Params_Struct Global = new Global_Params_Struct();
            Command_To_Send_Details_Object Command = new Command_To_Send_Details_Object();
            int Errors = new APPLICATION_SETTINGS().Load_Application_Settings(ref Params, ref Rules, ref Hists, ref Periodics, ref Global, ref Command, Path);
            File.Delete(Path);

            // Only PARAM 2 fails, so the count is 1 and that section adds nothing to Params.
            Assert.Equal(1, Errors);
            Parameter_Struct Good = Assert.Single(Params);
            Assert.Equal(0x1F, Good.Parameter_ID);
            Assert.Equal(2u, Good.Divide);
            // MULTIPLYING is missing from the file and comes back as 1, not 0. MESSAGE MAX SIZE
            // (1000) and TOTAL RETRIES (1) below work the same way.
            Assert.Equal(1u, Good.Multiplying);
            Assert.Equal(7, Assert.Single(Rules).Rule_ID);
            Assert.Equal(33, Global.Device_ID);
            Assert.Equal(1000, Global.Message_Max_Size);
            // ARB ID in the GLOBAL SETTINGS section ends up in the command object and is read as
            // hex: "7DF" gives 0x7DF (2015).
            Assert.Equal(0x7DFu, Command.Arb_ID);
            Assert.Equal(1, Command.Total_Retries);
        }
    }
}
