/*
 * Drives the periodic-command tab of the main window through Form_Harness, calling handlers by
 * name, typing into grid cells and setting the answer any question will get. Each test then checks
 * the row colours, the Periodic_Commands_List kept behind the grid, the valid-count label and the
 * messages the window raised. Each test builds its own harness inside a using block, so the window
 * is disposed even when an assertion fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PERIODIC_COMMAND_TO_SEND;
using RULES;
using Xunit;

namespace BraneRel.Tests
{
    public class Periodic_Commands_Tab_Tests
    {
        /// <summary>
        /// Background an invalid command row carries. A row whose cells all parse turns 64,64,64
        /// instead, as the first test shows.
        /// </summary>
        static readonly Color Pink = Color.FromArgb(255, 192, 192);

        [Fact]
        public void Command_Rows_Are_Added_Validated_And_Removed()
        {
            using (Form_Harness Window = new Form_Harness())
            {
                // Both the grid and the list are the window's live objects, so later assertions
                // see every change the handlers make to them.
                DataGridView Grid = Window.Get<DataGridView>("Commands_To_Send_Grid");
                List<Period_Cmd_Object> Commands = Window.Get<List<Period_Cmd_Object>>("Periodic_Commands_List");
                Window.Click("Add_Command_Button_Click");
                Window.Click("Add_Command_Button_Click");
                // A fresh row's first seven cells hold these defaults, and the next line shows
                // that defaults alone leave a row invalid.
                Assert.Equal(new object[] { "0", "", "Standard CAN (11 Bit ID)", "0", "0", "0", "00" }, Main_Window_Tests.Row(Grid, 0).GetRange(0, 7));
                Assert.Equal(Pink, Grid.Rows[1].DefaultCellStyle.BackColor);

                // The second row made valid while the first stays pink.
                Grid[2, 1].Value = "FD CAN (29 Bit ID)";
                // Columns 0, 3, 4, 5 and 6 map to ID, Header_ID, Length, Time_Interval and
                // Data_Byte_1, as the check on Command below shows.
                foreach (KeyValuePair<int, string> Cell in new Dictionary<int, string> { { 0, "5" }, { 3, "18DA00F1" }, { 4, "8" }, { 5, "1000" }, { 6, "2F" } })
                {
                    Form_Harness.Type_In_Cell(Grid, Cell.Key, 1, Cell.Value);
                }
                Assert.Equal(Pink, Grid.Rows[0].DefaultCellStyle.BackColor);
                // Only the edited row turns valid, so validity is judged per row rather than for
                // the whole grid.
                Assert.Equal(Color.FromArgb(64, 64, 64), Grid.Rows[1].DefaultCellStyle.BackColor);
                // Only valid rows enter Periodic_Commands_List, so the pink row 0 is absent and
                // the list holds exactly one command.
                Period_Cmd_Object Command = Assert.Single(Commands);
                // Header and data cells are read as hex: "18DA00F1" becomes 0x18DA00F1 and "2F"
                // becomes 47. "FD CAN (29 Bit ID)" is stored as CAN_Type 3.
                Assert.Equal(new object[] { 5, 3, 0x18DA00F1u, 8, 1000u, 0x2F }, new object[] { (int)Command.ID, (int)Command.CAN_Type, Command.Header_ID, (int)Command.Length, Command.Time_Interval, (int)Command.Data_Byte_1 });
                Assert.Equal("1", Window.Get<Label>("Total_Valid_Commands_Label").Text);

                // A length over 8 is refused.
                Form_Harness.Type_In_Cell(Grid, 4, 1, "9");
                // Typing 9 makes the row invalid, and an invalid row is dropped from the list at
                // once.
                Assert.Empty(Commands);
                // Typing 8 again restores the valid command, so the removals below start from one
                // invalid row (ID 0) and one valid row (ID 5).
                Form_Harness.Type_In_Cell(Grid, 4, 1, "8");

                // Command 0 goes without a question; another asks, and only Yes removes it.
                Grid.CurrentCell = Grid[0, 0];
                Window.Click("Remove_Command_Button_Click");
                // The row with ID 0 is removed without asking. The ID 5 row then moves to index 0.
                Assert.Equal(1, Grid.RowCount);
                Grid.CurrentCell = Grid[0, 0];
                // With the harness's default answer the question is declined and the row stays.
                Window.Click("Remove_Command_Button_Click");
                Assert.Equal(1, Grid.RowCount);
                Window.Answer = DialogResult.Yes;
                Window.Click("Remove_Command_Button_Click");
                Assert.Equal(0, Grid.RowCount);
                Assert.Empty(Commands);
                // The two messages are the two questions asked about command 5. Removing command 0
                // added none.
                Assert.Equal(2, Window.Messages.Count);
            }
        }

        /// <summary>
        /// Gives a parameter, a rule and a command IDs that cannot be read, then invokes each
        /// grid's device menu item on them.
        /// </summary>
        [Fact]
        public void Grid_Menus_Ask_Nothing_Of_The_Unit_For_An_Unreadable_ID()
        {
            using (Form_Harness Window = new Form_Harness())
            {
                Window.Answer = DialogResult.Yes;
                Window.Click("Add_New_Param_Button_Click");
                // Clearing this cell is what leaves the parameter unreadable for the
                // remove-from-device item later.
                Form_Harness.Type_In_Cell(Window.Get<DataGridView>("Parameters_Grid"), 1, 0, "");
                Window.Call("Add_Rules_To_Grid", new List<Rule_Struct> { new Rule_Struct { Rule_ID = 3, Debounce_Time = 1 } });
                Form_Harness.Type_In_Cell(Window.Get<DataGridView>("Rules_Grid"), 0, 0, "x");
                Window.Click("Add_Command_Button_Click");
                DataGridView Grid = Window.Get<DataGridView>("Commands_To_Send_Grid");
                Form_Harness.Type_In_Cell(Grid, 0, 0, "abc");

                // Disconnected, the menu opened on that row offers no device item.
                Window.Call("On_Commands_To_Send_Grid_Right_Click_Menu_Opening", null, new CancelEventArgs());
                // With no unit connected, the send item is disabled when the command menu opens on
                // that row.
                Assert.False(Window.Get<ToolStripMenuItem>("Send_CMD_To_Device").Enabled);

                Window.Call("On_Params_Grid_Right_Click_Selected", Window.Get<ToolStripMenuItem>("Remove_Param_From_Device"), EventArgs.Empty);
                Window.Call("On_Rules_Grid_Right_Click_Selected", Window.Get<ToolStripMenuItem>("Load_Rule_From_Device"), EventArgs.Empty);
                Window.Call("On_Commands_To_Send_Grid_Right_Click_Menu_Selected", Window.Get<ToolStripMenuItem>("Remove_CMD_From_List_And_Device"), EventArgs.Empty);
                // Pumps queued window messages, so anything the handlers posted has run before the
                // messages are checked.
                Application.DoEvents();
                Assert.Equal(new[] { "You must choose valid Parameter", "You must choose valid Rule", "You must choose valid Command" }, Window.Messages);
                // Commands_List stays empty, so no handler queued anything for the unit.
                Assert.Empty(Window.Get<List<string>>("Commands_List"));
                // The remove-from-list-and-device item also left the command row in place.
                Assert.Equal(1, Grid.RowCount);
            }
        }

        [Fact]
        public void Eleventh_Command_Is_Refused()
        {
            using (Form_Harness Window = new Form_Harness())
            {
                // Fills the grid with ten commands, which is the limit.
                Window.Call("Fill_Debug_Commands_To_Send", null, EventArgs.Empty);
                Window.Click("Add_Command_Button_Click");
                Assert.Equal(new[] { "Software Support In Maximum 10 Periodic Commands To Send !!!" }, Window.Messages);
                // The refused add leaves the row count at ten.
                Assert.Equal(10, Window.Get<DataGridView>("Commands_To_Send_Grid").RowCount);
            }
        }
    }
}
