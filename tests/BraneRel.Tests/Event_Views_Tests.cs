/*
 * Feeds event log files to the main window through Form_Harness and checks the rule, parameter,
 * fault-code and histogram views it fills. Log writes a temporary file in the unit's line format.
 * Window_With_Log sets File_To_Choose before clicking Open_Events_File, so the file chooser
 * returns that path. Each test then reads grids, labels and the user messages the harness
 * collected, and deletes its temporary files at the end.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace BraneRel.Tests
{
    public class Event_Views_Tests
    {
        // One event a line, as the unit logs them: time, a tab, then ",19,0,TYPE,0,0,0,1,HEX".
        static string Log(params string[] Type_And_Hex)
        {
            string Path = Form_Harness.Temp_File(".Txt");
            List<string> Lines = new List<string>();
            for (int i = 0; i < Type_And_Hex.Length; i += 2)
            {
                // The seconds field is one digit, so pair i/2 gets time 10:00:0N: the first event
                // is 10:00:00, the second 10:00:01, and so on.
                Lines.Add("10:00:0" + (i / 2) + "\t,19,0," + Type_And_Hex[i] + ",0,0,0,1," + Type_And_Hex[i + 1]);
            }
            File.WriteAllLines(Path, Lines);
            return Path;
        }

        static Form_Harness Window_With_Log(string Path)
        {
            Form_Harness Window = new Form_Harness();
            // Set before the click so the file chooser shown by the open button returns this path.
            Window.File_To_Choose = Path;
            Window.Click("Open_Events_File");
            return Window;
        }

        // A rule event (rule 3, event BEEF, time 300, count 5), a parameter value (C1, 2 bytes,
        // -200), a histogram (7: 2 columns, parameter C1) and a fault code (4123 added).
        static readonly string[] Events =
        {
            "404", "00" + "0003" + "BEEF" + "0000012C" + "0005",
            "405", "00" + "00C1" + "00" + "02" + "FF38",
            "408", "00" + "0007" + "02" + "01" + "00C1" + "0000000A" + "00000064" + "00000014" + "000000C8",
            "413", "4123" + "01",
        };

        [Fact]
        public void Event_Log_Fills_The_Event_Grids_And_The_Histogram_Views()
        {
            string Path = Log(Events);
            using (Form_Harness Window = Window_With_Log(Path))
            {
                // One open gives exactly one message, and it reports the count of all four events.
                Assert.Equal("Process File With 4 Events Succssesfully", Assert.Single(Window.Messages));
                Assert.Equal(new object[] { "3", "Unknown Rule Name", "BEEF", "300", "5", "10:00:00" }, Main_Window_Tests.Row(Window.Get<DataGridView>("Rules_Events_Grid"), 0));
                Assert.Equal(new object[] { "C1", "Unknown Parameter Name", "Regular", "-200", "10:00:01", "Periodic Report" }, Main_Window_Tests.Row(Window.Get<DataGridView>("Parameters_Events_Grid"), 0));
                Assert.Equal(new object[] { "4123", "C0123", "Fault Code Added" }, Main_Window_Tests.Row(Window.Get<DataGridView>("Fault_Codes_Grid"), 0).GetRange(0, 3));
                Histogram_Object View = (Histogram_Object)Assert.Single(Window.Get<Panel>("Active_Histograms_Panel").Controls);
                // The first two save lines are headers. The histogram's four 32-bit words appear
                // as a count and a value for each column: 0x0A=10 with 0x64=100, and 0x14=20 with
                // 0xC8=200.
                Assert.Equal(new List<string> { "0,10,100", "1,20,200" }, View.Get_Object_To_Save_To_File().GetRange(2, 2));
                Assert.Equal("Report Type: 408", View.Controls.Find("Report_Type_Label", true)[0].Text);
                // One event of each type was logged, so every total label reads 1.
                string[] Counts = { "Total_Rules_Event_Count_Label", "Total_Parameters_Event_Count_Label", "Total_Histograms_Event_Count_Label", "Total_Fault_Codes_Count_Label" };
                Assert.Equal(new[] { "1", "1", "1", "1" }, Array.ConvertAll(Counts, Name => Window.Get<Label>(Name).Text));

                // Opening a settings file clears the event views and their counts.
                Window.File_To_Choose = Form_Harness.Temp_File(".Ini");
                // Saving first writes a settings file to the same temporary path, which the open
                // click then reads back.
                Window.Click("Save_As_Button_Click");
                Window.Click("Open_Settings_Button_Click");
                File.Delete(Window.File_To_Choose);
                Assert.Equal(new[] { "0", "0", "0", "0" }, Array.ConvertAll(Counts, Name => Window.Get<Label>(Name).Text));
            }
            File.Delete(Path);
        }

        [Fact]
        public void Repeated_Events_Update_Their_Row_Unless_Always_Add_And_A_Bad_File_Is_Refused()
        {
            // The second rule 3 event carries total time 0x190=400 and count 6; the parameter
            // events 426 and 427 both name C1.
            string Path = Log("404", "00" + "0003" + "BEEF" + "0000012C" + "0005", "404", "00" + "0003" + "BEEF" + "00000190" + "0006",
                              "426", "00" + "00C1" + "00000001", "427", "00" + "00C1" + "00000000");
            using (Form_Harness Window = Window_With_Log(Path))
            {
                DataGridView Rules = Window.Get<DataGridView>("Rules_Events_Grid");
                // The repeated rule event overwrote the existing row in place, giving 400, 6 and
                // the later time 10:00:01, and the grid still holds one row.
                Assert.Equal(new object[] { "3", "Unknown Rule Name", "BEEF", "400", "6", "10:00:01" }, Main_Window_Tests.Row(Rules, 0));
                Assert.Equal(1, Rules.RowCount);
                DataGridView Params = Window.Get<DataGridView>("Parameters_Events_Grid");
                Assert.Equal(1, Params.RowCount);
                // Both C1 events share one row, which carries the later event's time 10:00:03 and
                // is coloured HotPink.
                Assert.Equal(new object[] { "C1", "Unknown Parameter Name", "Parameter Appear On Car", "0", "10:00:03", "Parameter Not Appear On CAN Wires" }, Main_Window_Tests.Row(Params, 0));
                Assert.Equal(Color.HotPink, Params.Rows[0].DefaultCellStyle.ForeColor);

                Window.Get<CheckBox>("Always_Add_Rule_Event_CheckBox").Checked = true;
                // Reopening the same file with always-add ticked gives one row per rule event, two
                // in all.
                Window.Click("Open_Events_File");
                Assert.Equal(2, Rules.RowCount);

                File.WriteAllText(Path, "no events here\n");
                Window.Click("Open_Events_File");
                // Index 2 is the third message, after one from each of the two earlier opens; the
                // refused file also leaves the rules grid empty.
                Assert.Equal("Have No Valid Data In File Can't Process.", Window.Messages[2]);
                Assert.Equal(0, Rules.RowCount);
            }
            File.Delete(Path);
        }

        [Fact]
        public void Event_Histories_Save_To_Files_And_Clear()
        {
            string Path = Log(Events);
            using (Form_Harness Window = Window_With_Log(Path))
            {
                // Each history goes to a new file (a file dialog asks before it overwrites).
                string[] Saved = new string[4];
                string[] Saves = { "Save_Rules_Events_History_Button_Click", "Save_Parameters_Events_History_Button_Click",
                                   "Save_Histograms_Events_History_Button_Click", "Save_Fault_Codes_History_Button_Click" };
                for (int i = 0; i < 4; i++)
                {
                    // The chained assignment keeps each path in Saved, for reading and deleting
                    // later, and in File_To_Choose, for the save dialog.
                    Window.File_To_Choose = Saved[i] = Form_Harness.Temp_File(".Csv");
                    Window.Click(Saves[i]);
                }
                // One message comes from opening the log, plus one for each of the four saves.
                Assert.Equal(5, Window.Messages.Count);
                Assert.Equal(new[] { "Rule ID,Rule Name,Event ID,Rule Total Time,Rule Total Count,Update Time", "3,Unknown Rule Name,BEEF,300,5,10:00:00" }, File.ReadAllLines(Saved[0]));
                Assert.Equal("C1,Unknown Parameter Name,Regular,-200,10:00:01,Periodic Report", File.ReadAllLines(Saved[1])[1]);
                // The histogram file follows the Get_Object_To_Save_To_File layout: two header
                // lines, then one line per column, so index 3 is column 1.
                Assert.Equal("1,20,200", File.ReadAllLines(Saved[2])[3]);
                Assert.Equal("Fault Code Description:\tC0123", File.ReadAllLines(Saved[3])[2]);
                Array.ForEach(Saved, File.Delete);

                // Clearing asks first: No keeps the history, Yes clears it.
                Window.Click("Clear_Rules_Events_History_Button_Click");
                // Answer is not yet Yes, so the confirmation declines and the single rule row
                // stays.
                Assert.Equal(1, Window.Get<DataGridView>("Rules_Events_Grid").RowCount);
                Window.Answer = DialogResult.Yes;
                foreach (string Clear in new[] { "Clear_Rules_Events_History_Button_Click", "Clear_Parameters_Events_History_Button_Click",
                                                 "Clear_Histograms_Events_History_Button_Click", "Clear_Fault_Codes_History_Button_Click" })
                {
                    Window.Click(Clear);
                }
                Assert.Equal(0, Window.Get<DataGridView>("Rules_Events_Grid").RowCount);
                Assert.Equal(0, Window.Get<DataGridView>("Parameters_Events_Grid").RowCount);
                Assert.Equal(0, Window.Get<DataGridView>("Fault_Codes_Grid").RowCount);
                // Clearing histograms removes the view controls from the panel and resets their
                // count label to 0.
                Assert.Empty(Window.Get<Panel>("Active_Histograms_Panel").Controls);
                Assert.Equal("0", Window.Get<Label>("Total_Histograms_Event_Count_Label").Text);
            }
            File.Delete(Path);
        }
    }
}
