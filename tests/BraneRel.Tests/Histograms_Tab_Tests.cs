/*
 * Drives the histogram editor of the main window through Form_Harness, which reaches controls and
 * fields by name, runs handlers by name, answers message boxes with Answer and dialogs with
 * On_Dialog, and records Messages and Dialogs. One test builds a histogram from the parameter
 * choice dialog and saves it into Histogram_Grid. The other saves histograms against a shared byte
 * budget. Every save follows the same order: a first click on the add button opens the settings
 * panel, the fields are filled, and a second click checks and saves.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using HISTOGRAM_PARAMETER;
using Xunit;

namespace BraneRel.Tests
{
    public class Histograms_Tab_Tests
    {
        // Fills the settings panel as a user types them (the related parameters straight into their grid).
        static void Settings(Form_Harness Window, string ID, int Columns, params string[] Related_IDs)
        {
            Window.Get<TextBox>("Histogram_ID_Textbox").Text = ID;
            Window.Get<TextBox>("Histogram_Name_Textbox").Text = "Histogram " + ID;
            Window.Get<TextBox>("Histogram_Main_Parameter_ID_Textbox").Text = "1";
            // The range -1000 to 1000 is valid, so a refusal after this helper comes from size
            // unless the range is changed afterwards.
            Window.Get<NumericUpDown>("Start_Histogram_Range_Numeric").Value = -1000;
            Window.Get<NumericUpDown>("End_Histogram_Range_Numeric").Value = 1000;
            Window.Get<NumericUpDown>("Histogram_Total_Columns_Numeric").Value = Columns;
            foreach (string Related in Related_IDs)
            {
                // Rows go straight in as ID and name cells, so this helper opens no dialog.
                Window.Get<DataGridView>("Histogram_Parameters_Grid").Rows.Add(Related, "Test " + Related);
            }
        }

        [Fact]
        public void New_Histogram_Takes_Its_Parameters_From_The_Choice_Dialog_And_Is_Saved()
        {
            using (Form_Harness Window = new Form_Harness())
            {
                // The debug fill gives the choice dialog its 100 parameters to pick from.
                Window.Call("Fill_Params_For_Debug", null, EventArgs.Empty);
                Window.Click("Add_Histogram_Button_Click");
                Assert.True(Window.Get<GroupBox>("Histogram_Settings_GroupBox").Enabled);

                // Each choice opens the dialog on the window's parameters; approve takes the chosen row.
                Window.On_Dialog = Dialog =>
                {
                    DataGridView Params = Form_Harness.Find<DataGridView>(Dialog, "Params_Grid");
                    Assert.Equal(100, Params.RowCount);
                    // Row 9 is the tenth parameter: its ID shows as A and its name as Test 10 in
                    // the checks below.
                    Params.CurrentCell = Params[0, 9];
                    Form_Harness.Find<Button>(Dialog, "Approve_Button").PerformClick();
                };
                Window.Click("Add_Main_Parameter_To_Histogram_Button_Click");
                Assert.Equal("A", Window.Get<TextBox>("Histogram_Main_Parameter_ID_Textbox").Text);
                // Choosing the same parameter a second time opens the dialog again but adds no
                // second row; the window reports the duplicate instead.
                Window.Click("Add_Related_Parameter_To_Histogram_Button_Click");
                Window.Click("Add_Related_Parameter_To_Histogram_Button_Click");
                // Three dialogs: one for the main parameter and one for each related choice.
                Assert.Equal(3, Window.Dialogs.Count);
                Assert.IsType<Show_Simple_Params_Dlg>(Window.Dialogs[2]);
                Assert.Equal(new[] { "Parameter Already Exist In Histogram Parameters List " }, Window.Messages);
                Assert.Equal(new object[] { "A", "Test 10" }, Main_Window_Tests.Row(Window.Get<DataGridView>("Histogram_Parameters_Grid"), 0));

                Window.Get<TextBox>("Histogram_ID_Textbox").Text = "7";
                Window.Get<TextBox>("Histogram_Name_Textbox").Text = "Speeds";
                Window.Get<NumericUpDown>("End_Histogram_Range_Numeric").Value = 99;
                Window.Get<NumericUpDown>("Histogram_Total_Columns_Numeric").Value = 4;
                // With the start left at 0, the range 0 to 99 over 4 columns gives 25 per column.
                Assert.Equal("25", Window.Get<Label>("One_Column_Range_Result").Text);
                Window.Click("Add_Histogram_Button_Click");
                // The save adds no message, so the duplicate notice is still the only one.
                Assert.Single(Window.Messages);
                Assert.False(Window.Get<GroupBox>("Histogram_Settings_GroupBox").Enabled);
                // Cells: ID, name, main parameter ID in hex, start, end, columns, 60 for the
                // interval this test never sets, and each related name followed by ';'.
                Assert.Equal(new object[] { "7", "Speeds", "A", "0", "99", "4", "60", "Test 10;" }, Main_Window_Tests.Row(Window.Get<DataGridView>("Histogram_Grid"), 0));
                Assert.Equal("1", Window.Get<Label>("Total_Valid_Histograms_Label").Text);
            }
        }

        [Fact]
        public void Histograms_Over_The_Memory_Budget_Together_Are_Refused()
        {
            using (Form_Harness Window = new Form_Harness())
            {
                // The count checks below read this list after each click, so each save must show
                // up in it without fetching it again.
                List<Histogram_Parameter_Struct> Saved = Window.Get<List<Histogram_Parameter_Struct>>("Histograms_List");
                // 5 parameters and 100 columns take 5*100*4 + 100*5 + 2 = 2502 of the 2700 bytes.
                Window.Click("Add_Histogram_Button_Click");
                Settings(Window, "1", 100, "1", "2", "3", "4", "5");
                Window.Click("Add_Histogram_Button_Click");
                Assert.Single(Saved);

                // One parameter and 22 columns take 200 more: refused; Retry keeps the values to edit.
                Window.Click("Add_Histogram_Button_Click");
                Settings(Window, "2", 22, "6");
                // Answer is the result the harness gives to the next message box the window shows.
                Window.Answer = DialogResult.Retry;
                Window.Click("Add_Histogram_Button_Click");
                Assert.Equal("Histogram Size Is Too Large Can't Save The Histogram", Assert.Single(Window.Messages));
                Assert.Single(Saved);
                // The button still reads Save Histogram, so the editor is still at its save step.
                Assert.Equal("Save Histogram", Window.Get<Button>("Add_Histogram_Button").Text);

                // 21 columns take 191: 2693 fits.
                Window.Get<NumericUpDown>("Histogram_Total_Columns_Numeric").Value = 21;
                // Only the column count changed: the same ID 2 and related parameter now fit at
                // 191 bytes, and no message is added.
                Window.Click("Add_Histogram_Button_Click");
                Assert.Equal(2, Saved.Count);

                // An invalid range is refused before the size is counted; Cancel leaves the editor.
                Window.Click("Add_Histogram_Button_Click");
                Settings(Window, "3", 2);
                // An end equal to the start leaves no range.
                Window.Get<NumericUpDown>("End_Histogram_Range_Numeric").Value = -1000;
                // Without a Retry answer the window leaves the editor, which the button text shows
                // below.
                Window.Answer = DialogResult.None;
                Window.Click("Add_Histogram_Button_Click");
                // Messages keeps every message of the test: index 0 is the size refusal, and the
                // successful save added none.
                Assert.Equal("You Must Insert Valid Range To Histogram", Window.Messages[1]);
                Assert.Equal("Add Histogram", Window.Get<Button>("Add_Histogram_Button").Text);
                Assert.Equal(2, Saved.Count);
            }
        }
    }
}
