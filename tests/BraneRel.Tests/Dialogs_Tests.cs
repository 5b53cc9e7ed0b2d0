/*
 * Drives two selection dialogs through their grids and buttons, then checks what each one exposes
 * once it has closed. Each case builds a fresh dialog and shows it. It picks a grid row by setting
 * CurrentCell, then clicks a button found by control name through Form_Harness.Find. Both dialogs
 * end with DialogResult.Cancel whichever button is clicked, so User_Click_On_Approve_Button is
 * what tells approval from cancel.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using GLOBAL_STRUCTS;
using PARAMETERS;
using Xunit;

namespace BraneRel.Tests
{
    // Each dialog is shown non-modally and closed by its own buttons, so none is left open.
    [Collection("WinForms")]
    public class Dialogs_Tests
    {
        /// <summary>
        /// Builds a parameter entry in which only the name and ID vary; the dialog tests read
        /// nothing else from it.
        /// </summary>
        private static Parameter_Struct Param(string Name, ushort ID)
        {
            return new Parameter_Struct(Name, ID, 0, 0, 0, 0, 0, 1, 1, 0, 0, 0, 0, 0, 0, 0, 0);
        }

        [Fact]
        public void Params_Dialog_Gives_The_Chosen_Row_On_Approve_Only()
        {
            List<Parameter_Struct> Params = new List<Parameter_Struct> { Param("RPM", 0x1A), Param("Fuel", 0x2B3) };

            using (Show_Simple_Params_Dlg Dialog = new Show_Simple_Params_Dlg(Params))
            {
                Dialog.Show();
                DataGridView Grid = Form_Harness.Find<DataGridView>(Dialog, "Params_Grid");
                // Row 1 is the second entry, Fuel, so approving must return its ID 0x2B3 and its
                // name, not the first row's.
                Grid.CurrentCell = Grid.Rows[1].Cells[0];
                Form_Harness.Find<Button>(Dialog, "Approve_Button").PerformClick();

                Assert.Equal(DialogResult.Cancel, Dialog.DialogResult);
                Assert.True(Dialog.User_Click_On_Approve_Button);
                Assert.Equal(0x2B3, Dialog.Choosen_Param_ID);
                Assert.Equal("Fuel", Dialog.Choosen_Param_Name);
            }

            using (Show_Simple_Params_Dlg Dialog = new Show_Simple_Params_Dlg(Params))
            {
                Dialog.Show();
                Form_Harness.Find<Button>(Dialog, "Cancell_Button").PerformClick();
                Assert.Equal(DialogResult.Cancel, Dialog.DialogResult);
                Assert.False(Dialog.User_Click_On_Approve_Button);
            }

            // With an empty list no row can be current, so approve still sets the flag but the ID
            // stays at 0xFFFF, the ushort maximum.
            using (Show_Simple_Params_Dlg Dialog = new Show_Simple_Params_Dlg(new List<Parameter_Struct>()))
            {
                Dialog.Show();
                Form_Harness.Find<Button>(Dialog, "Approve_Button").PerformClick();
                Assert.True(Dialog.User_Click_On_Approve_Button);
                Assert.Equal(0xFFFF, Dialog.Choosen_Param_ID);
            }
        }

        [Fact]
        public void Header_Dialog_Gives_Rule_Header_8501_With_Name_Or_The_Edited_Header()
        {
            List<Rule_Details> Rules = new List<Rule_Details>
            {
                new Rule_Details { Rule_ID = 3, Rule_Name = "Overspeed" },
                new Rule_Details { Rule_ID = 0x12, Rule_Name = "Idle" },
            };

            // All three cases share one rule list and the same starting header 0x18FEF100, start
            // bit 8 and bit count 16, so each result can be compared with those inputs.
            using (Build_Header_ID_Dlg Dialog = new Build_Header_ID_Dlg(Rules, 0x18FEF100, 8, 16))
            {
                Dialog.Show();
                // Choosing the rule option replaces the given header with one built from the
                // picked rule. Row 1 is rule 0x12, which gives 0x8501 in the upper 16 bits and
                // 0x12 in the lower, so 0x85010012, with start bit and bit count set to -1.
                Form_Harness.Find<RadioButton>(Dialog, "Rule_Radio").Checked = true;
                DataGridView Grid = Form_Harness.Find<DataGridView>(Dialog, "Rules_Grid");
                Grid.CurrentCell = Grid.Rows[1].Cells[0];
                Form_Harness.Find<Button>(Dialog, "Approve_Button").PerformClick();

                Assert.Equal(DialogResult.Cancel, Dialog.DialogResult);
                Assert.True(Dialog.User_Click_On_Approve_Button);
                Assert.Equal(0x85010012u, Dialog.Result_ID);
                Assert.Equal("Idle", Dialog.Result_Parameter_Name);
                Assert.Equal(-1, Dialog.Result_Start_Bit);
                Assert.Equal(-1, Dialog.Result_Bit_Count);
            }

            using (Build_Header_ID_Dlg Dialog = new Build_Header_ID_Dlg(Rules, 0x18FEF100, 8, 16))
            {
                Dialog.Show();
                // Approving without touching the radio buttons hands back the given header, start
                // bit and bit count unchanged, with an empty parameter name.
                Form_Harness.Find<Button>(Dialog, "Approve_Button").PerformClick();

                Assert.True(Dialog.User_Click_On_Approve_Button);
                Assert.Equal(0x18FEF100u, Dialog.Result_ID);
                Assert.Equal("", Dialog.Result_Parameter_Name);
                Assert.Equal(8, Dialog.Result_Start_Bit);
                Assert.Equal(16, Dialog.Result_Bit_Count);
            }

            using (Build_Header_ID_Dlg Dialog = new Build_Header_ID_Dlg(Rules, 0x18FEF100, 8, 16))
            {
                Dialog.Show();
                Form_Harness.Find<Button>(Dialog, "Cancell_Button").PerformClick();
                Assert.Equal(DialogResult.Cancel, Dialog.DialogResult);
                Assert.False(Dialog.User_Click_On_Approve_Button);
                // On cancel Result_ID is uint.MaxValue, not the given header.
                Assert.Equal(uint.MaxValue, Dialog.Result_ID);
            }
        }
    }
}
