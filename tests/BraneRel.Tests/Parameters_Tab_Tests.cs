/*
 * Checks the parameters grid of the main window: rows are pink while invalid and dark grey when
 * valid, and the valid count, the rule editor's parameter list and Params_List follow the grid. A
 * scale factor becomes a multiplier and a divider. Double-clicking the header ID and bit-mask
 * cells opens dialogs whose results go back into both the row and Params_List. Rows come from
 * typing through Type_In_Cell or from Add_Parameters_To_Grid, and the debug rule fill supplies the
 * rules.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using PARAMETERS;
using Xunit;

namespace BraneRel.Tests
{
    public class Parameters_Tab_Tests
    {
        /// <summary>
        /// The back colour of rows the window counts as invalid.
        /// </summary>
        static readonly Color Pink = Color.FromArgb(255, 192, 192);

        static void Edit(Form_Harness Window, int Column, int Row, string Text)
        {
            Form_Harness.Type_In_Cell(Window.Get<DataGridView>("Parameters_Grid"), Column, Row, Text);
        }

        [Fact]
        public void New_Row_Is_Pink_Until_Valid_Then_Counted_With_Its_Scale_Factor()
        {
            using (Form_Harness Window = new Form_Harness())
            {
                DataGridView Grid = Window.Get<DataGridView>("Parameters_Grid");
                Window.Click("Add_New_Param_Button_Click");
                Assert.Equal(1, Grid.RowCount);
                // A new empty row is invalid from the start and is not counted.
                Assert.Equal(Pink, Grid.Rows[0].DefaultCellStyle.BackColor);
                Assert.Equal("0", Window.Get<Label>("Total_Valid_Params_Label").Text);

                Edit(Window, 0, 0, "Speed");
                Edit(Window, 1, 0, "1A");
                Edit(Window, 2, 0, "CF00400");
                Edit(Window, 6, 0, "8");
                // Column 9 is the scale factor: 2.5 becomes multiplier 5 and divider 2 in columns
                // 7 and 8, and shows itself with three decimals.
                Edit(Window, 9, 0, "2.5");
                Assert.Equal(new object[] { "5", "2", "2.500" }, Main_Window_Tests.Row(Grid, 0).GetRange(7, 3));
                // Name, ID, header ID and a bit count are enough for the row to turn valid, dark
                // grey.
                Assert.Equal(Color.FromArgb(64, 64, 64), Grid.Rows[0].DefaultCellStyle.BackColor);
                Assert.Equal("1", Window.Get<Label>("Total_Valid_Params_Label").Text);
                // Only valid parameters are offered to the rule editor, by name.
                Assert.Equal("Speed", Assert.Single(Window.Get<ListBox>("Rules_Params_List_Box").Items));
                Assert.Equal(5u, Window.Get<List<Parameter_Struct>>("Params_List")[0].Multiplying);

                // The nearest ratio of numbers below 1000 when none is exact.
                Edit(Window, 9, 0, "3.14159265");
                // 355/113 is 3.14159292, off by about 0.0000003, and shows rounded as 3.142.
                Assert.Equal(new object[] { "355", "113", "3.142" }, Main_Window_Tests.Row(Grid, 0).GetRange(7, 3));
            }
        }

        [Fact]
        public void A_Pink_Row_Does_Not_Stop_The_Rows_After_It_And_Rows_Are_Removed()
        {
            using (Form_Harness Window = new Form_Harness())
            {
                DataGridView Grid = Window.Get<DataGridView>("Parameters_Grid");
                // The rows are added in order, and each is judged on its own.
                Window.Call("Add_Parameters_To_Grid", new List<Parameter_Struct>
                {
                    new Parameter_Struct("No Header", 0x10, 0, 0, 100, 0, 8, 1, 1, 0, 0, 0, 0, 0, 0, 0, 60),
                    new Parameter_Struct("Wide", 0x11, 0x100, 0, 100, 0, 33, 1, 1, 0, 0, 0, 0, 0, 0, 0, 60),
                    new Parameter_Struct("Good", 0x12, 0x100, 0, 100, 511, 32, 1, 1, 0, 0, 0, 0, 0, 0, 0, 60),
                });
                // A header ID of 0 makes a row invalid.
                Assert.Equal(Pink, Grid.Rows[0].DefaultCellStyle.BackColor);
                // So does a bit count of 33.
                Assert.Equal(Pink, Grid.Rows[1].DefaultCellStyle.BackColor);
                // Start bit 511 with 32 bits is accepted.
                Assert.Equal(Color.FromArgb(64, 64, 64), Grid.Rows[2].DefaultCellStyle.BackColor);
                Assert.Equal("1", Window.Get<Label>("Total_Valid_Params_Label").Text);

                // Removing asks first; No keeps the row, Yes removes it and its name from the rule editor.
                Grid.CurrentCell = Grid[0, 2];
                // The default answer is not Yes, so the row stays.
                Window.Click("Remove_Parameter_Button_Click");
                Assert.Equal(3, Grid.RowCount);
                Window.Answer = DialogResult.Yes;
                Window.Click("Remove_Parameter_Button_Click");
                Assert.Equal(2, Grid.RowCount);
                // The rule list held only Good, the one valid row, so it is now empty.
                Assert.Empty(Window.Get<ListBox>("Rules_Params_List_Box").Items);
                Assert.Equal("0", Window.Get<Label>("Total_Valid_Params_Label").Text);
            }
        }

        /// <summary>A double-click as Mono gives it: the cell is left in edit mode, then CellDoubleClick runs.</summary>
        static void Double_Click(Form_Harness Window, DataGridView Grid, int Column)
        {
            // Selects the cell in row 0 so BeginEdit has a cell to open.
            Grid.CurrentCell = Grid[Column, 0];
            Assert.True(Grid.BeginEdit(true));
            // The handler is called directly with the cell's column and row.
            Window.Call("On_Parameter_Header_ID_Double_Click", null, new DataGridViewCellEventArgs(Column, 0));
        }

        [Fact]
        public void Header_Id_Double_Click_Opens_The_Dialog_With_The_Row_And_Takes_A_Rule()
        {
            using (Form_Harness Window = new Form_Harness())
            {
                DataGridView Grid = Window.Get<DataGridView>("Parameters_Grid");
                // Gives the dialog's rule grid its 100 rules.
                Window.Call("Fill_Rules_For_Debug", null, EventArgs.Empty);
                Window.Call("Add_Parameters_To_Grid", new List<Parameter_Struct> { new Parameter_Struct("Speed", 0x1A, 0xCF00400, 0, 100, 24, 16, 1, 1, 0, 0x0C04, 0x5, 0, 0x80, 0, 0, 60) });

                Window.On_Dialog = Dialog =>
                {
                    Assert.Equal("CF00400", Form_Harness.Find<TextBox>(Dialog, "Header_ID_Textbox").Text);
                    Assert.Equal(24, Form_Harness.Find<NumericUpDown>(Dialog, "Start_Bit_Numeric").Value);
                    Assert.Equal(16, Form_Harness.Find<NumericUpDown>(Dialog, "Bit_Count_Numeric").Value);
                    // Chooses a rule instead of a header ID.
                    Form_Harness.Find<RadioButton>(Dialog, "Rule_Radio").Checked = true;
                    DataGridView Rules = Form_Harness.Find<DataGridView>(Dialog, "Rules_Grid");
                    Assert.Equal(100, Rules.RowCount);
                    // Row 2 is the third rule.
                    Rules.CurrentCell = Rules[0, 2];
                    Form_Harness.Find<Button>(Dialog, "Approve_Button").PerformClick();
                };
                Double_Click(Window, Grid, 2);
                Assert.IsType<Build_Header_ID_Dlg>(Assert.Single(Window.Dialogs));
                // The row takes the rule's name, a header ending in 0003, the range 0 to 100 and
                // bits 0 to 31.
                Assert.Equal(new object[] { "Test Rule No :3", "1A", "85010003", "0", "100", "0", "32" }, Main_Window_Tests.Row(Grid, 0).GetRange(0, 7));
                Assert.Equal(new object[] { false, true }, Main_Window_Tests.Row(Grid, 0).GetRange(14, 2));
                Assert.Equal(0x85010003u, Window.Get<List<Parameter_Struct>>("Params_List")[0].Header_ID);
                // The stored flags change from 0x80 to 0x40, and the check boxes in cells 14 and
                // 15 show the change.
                Assert.Equal(0x40, Window.Get<List<Parameter_Struct>>("Params_List")[0].Parameter_Flags);

                // The bit-mask column opens the filter dialog with the row's mask and value; bits 4 to 11 of 0x05F0 give mask 0408, value 5F.
                Window.On_Dialog = Dialog =>
                {
                    DataGridView Bits = Form_Harness.Find<DataGridView>(Dialog, "Bits_Grid");
                    Assert.Equal("1", Bits[13, 0].Value);
                    Form_Harness.Find<NumericUpDown>(Dialog, "Byte_0_Numeric").Value = 0xF0;
                    Form_Harness.Find<NumericUpDown>(Dialog, "Byte_1_Numeric").Value = 0x05;
                    Bits.ClearSelection();
                    Bits[4, 0].Selected = Bits[12, 0].Selected = true;
                    // OnMouseLeave is protected, so it is raised through reflection as a pointer
                    // leaving the grid would raise it.
                    typeof(Control).GetMethod("OnMouseLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Bits, new object[] { EventArgs.Empty });
                    Form_Harness.Find<Button>(Dialog, "OK_Button").PerformClick();
                };
                // Column 11 is the bit-mask column.
                Double_Click(Window, Grid, 11);
                Assert.IsType<Build_Parameter_BitMask_Filter_Dlg>(Window.Dialogs[1]);
                // The mask and value show in hex without leading zeros.
                Assert.Equal(new object[] { "408", "5F" }, Main_Window_Tests.Row(Grid, 0).GetRange(11, 2));
                Parameter_Struct Record = Window.Get<List<Parameter_Struct>>("Params_List")[0];
                Assert.Equal(new[] { 0x408, 0x5F }, new int[] { Record.Filter_Mask, Record.Filter_Value });
                // Neither dialog led to a message.
                Assert.Empty(Window.Messages);
            }
        }
    }
}
