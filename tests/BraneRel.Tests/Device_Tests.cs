/*
 * Drives the real main window through Form_Harness against a unit that stubs/start_unit.sh starts
 * once for the whole class. Each test connects on that port, invokes the window's handlers by
 * name, and waits while pumping the window until a status message or control state shows that the
 * exchange with the unit has ended. Confirmation questions are answered Yes through Answer. Run
 * counts only non-confirmation messages, so it returns the handler's final result. Every expected
 * string, including spelling, must match the window's text exactly.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BraneRel.Tests
{
    /// <summary>
    /// Starts the unit's stand-in (stubs/start_unit.sh) once on its own port name and stops it after.
    /// </summary>
    public sealed class Unit_Fixture : IDisposable
    {
        /// <summary>
        /// The script receives this port name through UNIT_PORT, and every test selects the same
        /// name in ComComboBox.
        /// </summary>
        public const string Port = "/dev/ttyUSB29";

        public Unit_Fixture()
        {
            Run_Script("start");
        }

        public void Dispose()
        {
            Run_Script("stop");
        }

        private static void Run_Script(string Argument)
        {
            // The path climbs five directories from the test binaries to the repository's stubs
            // folder, so changing the output layout breaks it.
            string Script = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../../stubs/start_unit.sh"));
            ProcessStartInfo Info = new ProcessStartInfo("bash", Script + " " + Argument) { UseShellExecute = false };
            Info.EnvironmentVariables["UNIT_PORT"] = Port;
            Info.EnvironmentVariables["UNIT_LIFETIME"] = "900";
            // LD_PRELOAD is dropped so the bash child does not inherit anything preloaded into the
            // test process.
            Info.EnvironmentVariables.Remove("LD_PRELOAD");
            using (Process Script_Process = Process.Start(Info))
            {
                // The wait is up to 180000 ms (3 minutes). On timeout the script is killed and the
                // argument named in the error. Any non-zero exit fails the assert, so a failed
                // start fails every test in the class.
                if (!Script_Process.WaitForExit(180000))
                {
                    Script_Process.Kill();
                    throw new TimeoutException("stubs/start_unit.sh " + Argument);
                }
                Assert.Equal(0, Script_Process.ExitCode);
            }
        }
    }

    /// <summary>
    /// The device jobs, each from the window's own buttons and menus against the stand-in.
    /// </summary>
    public class Device_Tests : IClassFixture<Unit_Fixture>
    {
        private static Form_Harness Connect()
        {
            Form_Harness Window = new Form_Harness();
            // The port must be chosen before the click, since connecting reads the combo box's
            // selection.
            Window.Get<ComboBox>("ComComboBox").SelectedItem = Unit_Fixture.Port;
            Window.Click("ConnectButton_Click");
            // Up to 10 s are allowed for the connected message. After that, Answer makes every
            // later confirmation question return Yes.
            Assert.True(Window.Run_Until(() => Window.Messages.Contains("The Device Is Connected"), 10000));
            Window.Answer = DialogResult.Yes;
            return Window;
        }

        /// <summary>Runs a handler (its question answered Yes) and waits for the message that ends its exchange with the unit.</summary>
        private static string Run(Form_Harness Window, string Handler, object Sender = null)
        {
            // Messages are counted before the call, leaving out "Are You Sure" questions. The wait
            // ends when one more such message appears, and that newest message is returned.
            int Count = Window.Messages.Count(Text => !Text.StartsWith("Are You Sure"));
            if (Sender == null)
            {
                Window.Click(Handler);
            }
            else
            {
                // Context-menu handlers choose their action from the sender, so they are called
                // directly with the menu item instead of being clicked.
                Window.Call(Handler, Sender, EventArgs.Empty);
            }
            Assert.True(Window.Run_Until(() => Window.Messages.Count(Text => !Text.StartsWith("Are You Sure")) > Count, 10000), Handler + " got no answer");
            return Window.Messages.Last();
        }

        [Fact]
        public void Connect_Shows_Version_And_Enables_Buttons_Disconnect_Disables_Them()
        {
            using (Form_Harness Window = Connect())
            {
                Assert.Equal("01 , CANG3E1 SV: 2.05 , HV: 1.00", Window.Get<ToolStripStatusLabel>("Version_Status_Label").Text);
                // 57600 in the status text shows that the first baud rate answered.
                Assert.Equal("The Device Is Connected (BaudRate : 57600)", Window.Get<ToolStripStatusLabel>("Status_Label").Text);
                Assert.True(Window.Get<Button>("DisconnectButton").Enabled);
                Assert.True(Window.Get<Button>("Do_Reset_Button").Enabled);
                Assert.False(Window.Get<Button>("ConnectButton").Enabled);

                // Disconnecting is checked without any wait, so its control changes must happen
                // inside the handler itself.
                Window.Click("DisconnectButton_Click");
                Assert.True(Window.Get<Button>("ConnectButton").Enabled);
                Assert.False(Window.Get<Button>("Do_Reset_Button").Enabled);
                Assert.Equal("", Window.Get<ToolStripStatusLabel>("Version_Status_Label").Text);
            }
        }

        [Fact]
        public void Connect_Without_Answer_Retries_At_9600()
        {
            using (Form_Harness Window = new Form_Harness())
            {
                Window.Get<ComboBox>("ComComboBox").SelectedItem = Unit_Fixture.Port;
                Window.Call("ConnectButton_Click", null, EventArgs.Empty);
                // As if the three tries at 57600 had gone unanswered.
                Window.Set("Send_Command_Total_Retries", 3);
                Window.Set("Send_Command_Timeout_Timer", 1);
                Assert.True(Window.Run_Until(() => Window.Messages.Contains("The Device Is Connected"), 10000));
                // The 9600 in the status text is what shows the fallback baud rate was used.
                Assert.Equal("The Device Is Connected (BaudRate : 9600)", Window.Get<ToolStripStatusLabel>("Status_Label").Text);
                Window.Click("DisconnectButton_Click");
            }
        }

        /// <summary>
        /// Each row gives the fill handler, the grid, the menu handler, the name parts of the
        /// buttons and menu items, and the Kind text of the messages. For example, row 4 builds
        /// "Send_Commands_Button_Click", "Send_CMD_To_Device" and "Delete_All_CMDs_In_Device".
        /// </summary>
        [Theory]
        [InlineData("Fill_Params_For_Debug", "Parameters_Grid", "On_Params_Grid_Right_Click_Selected", "Params", "Parameters", "Param", "Parameters", "Parameters")]
        [InlineData("Fill_Rules_For_Debug", "Rules_Grid", "On_Rules_Grid_Right_Click_Selected", "Rules", "Rules", "Rule", "Rules", "Rules")]
        [InlineData("Fill_Histograms_For_Debug", "Histogram_Grid", "On_Histogram_Grid_Right_Click_Selected", "Histograms", "Histograms", "Histogram", "Histograms", "Histograms")]
        [InlineData("Fill_Debug_Commands_To_Send", "Commands_To_Send_Grid", "On_Commands_To_Send_Grid_Right_Click_Menu_Selected", "Commands", "Commands", "CMD", "CMDs", "Periodic Commands To Send On CAN")]
        public void Records_Send_Load_And_Context_Menu(string Fill, string Grid_Name, string Menu_Handler, string Send_Button, string Load_Button, string One, string All, string Kind)
        {
            using (Form_Harness Window = Connect())
            {
                // Parameters are filled before the record kind under test in every row.
                Window.Call("Fill_Params_For_Debug", null, EventArgs.Empty);
                Window.Call(Fill, null, EventArgs.Empty);
                DataGridView Grid = Window.Get<DataGridView>(Grid_Name);
                // The row count is kept so each Load can be checked to restore the same number of
                // rows.
                int Rows = Grid.RowCount;
                Func<string, ToolStripMenuItem> Item = Name => Window.Get<ToolStripMenuItem>(Name);

                Assert.StartsWith("Succsessfully Finished To Send " + Kind, Run(Window, "Send_" + Send_Button + "_Button_Click"));
                // The local-only delete empties the grid but leaves the device alone, so the Load
                // after it must rebuild every row from what Send stored.
                Window.Call(Menu_Handler, Item("Delete_All_" + All + "_Local_Only"), EventArgs.Empty);
                Assert.Equal(0, Grid.RowCount);
                Assert.StartsWith("Succsessfully Finished To Load " + Kind, Run(Window, "Load_" + Load_Button + "_Button_Click"));
                Assert.Equal(Rows, Grid.RowCount);

                // The single-record menu items act on the current row. Picking row 1 needs at
                // least two filled rows.
                Grid.CurrentCell = Grid.Rows[1].Cells[1];
                Assert.StartsWith("Succsessfully Finished To Send " + Kind, Run(Window, Menu_Handler, Item("Send_" + One + "_To_Device")));
                Assert.StartsWith("Succsessfully Finished To Load " + Kind, Run(Window, Menu_Handler, Item("Load_" + One + "_From_Device")));
                Assert.StartsWith("Succsessfully Finished To Delete", Run(Window, Menu_Handler, Item("Remove_" + One + "_From_Device")));
                Assert.StartsWith("Succsessfully Finished To Delete", Run(Window, Menu_Handler, Item("Delete_All_" + All + "_In_Device")));
                // After "delete all in device", Load reports nothing stored. The next assert shows
                // the grid keeps the rows it had.
                Assert.Equal("Have No " + Kind + " Stored In Device.", Run(Window, "Load_" + Load_Button + "_Button_Click"));
                Assert.Equal(Rows, Grid.RowCount);
            }
        }

        [Fact]
        public void Binary_Mode_Keeps_Record_Bytes_That_Look_Like_The_Part_Marks()
        {
            using (Form_Harness Window = Connect())
            {
                DataGridView Grid = Window.Get<DataGridView>("Parameters_Grid");
                Window.Get<CheckBox>("Send_Data_Binary_CheckBox").Checked = true;
                // The ID 0x5858 and the header 0x18FE5959 repeat the bytes 0x58 and 0x59, the
                // values the test name refers to. In binary mode these bytes must come back as
                // record data.
                Window.Call("Add_Parameters_To_Grid", new List<PARAMETERS.Parameter_Struct> { new PARAMETERS.Parameter_Struct("Marks", 0x5858, 0x18FE5959, 0, 100, 0, 8, 1, 1, 0, 0, 0, 0, 0, 0, 0, 60) });
                // The cells are captured before sending so the reloaded row can be compared cell
                // by cell.
                List<object> Sent = Main_Window_Tests.Row(Grid, 0);
                Run(Window, "Send_Params_Button_Click");
                Window.Call("On_Params_Grid_Right_Click_Selected", Window.Get<ToolStripMenuItem>("Delete_All_Parameters_Local_Only"), EventArgs.Empty);
                Assert.StartsWith("Succsessfully Finished To Load Parameters", Run(Window, "Load_Parameters_Button_Click"));
                // The unit keeps no names: every other cell comes back as it was sent.
                Assert.Equal(Sent.Skip(1), Main_Window_Tests.Row(Grid, 0).Skip(1));
                // The header is also checked in Params_List, not only in the grid's text.
                Assert.Equal(0x18FE5959u, Assert.Single(Window.Get<List<PARAMETERS.Parameter_Struct>>("Params_List")).Header_ID);
            }
        }

        [Fact]
        public void Global_Settings_Send_Load_And_Defaults()
        {
            using (Form_Harness Window = Connect())
            {
                NumericUpDown Config_ID = Window.Get<NumericUpDown>("Config_ID_Numeric");
                // The starting value is kept so it can be compared with the device default at the
                // end.
                decimal Default_Value = Config_ID.Value;
                Config_ID.Value = 77;
                Assert.Equal("Succsessfully Finished To Send Global Parameters.", Run(Window, "Send_Global_Parameters_Click"));
                // Changing the value before loading proves that the 77 read back came from the
                // device, not from the control.
                Config_ID.Value = 5;
                Assert.Equal("Succsessfully Finished To Load Global Parameters From Device.", Run(Window, "Load_Global_Parameters_Click"));
                Assert.Equal(77, Config_ID.Value);
                // After the device is reset to defaults, loading again must give the control's
                // starting value, so that value has to equal the device default.
                Assert.StartsWith("Succsessfully Finished To Set Global Parameters", Run(Window, "Set_Globals_Params_To_Defult_Click"));
                Run(Window, "Load_Global_Parameters_Click");
                Assert.Equal(Default_Value, Config_ID.Value);
            }
        }

        [Fact]
        public void Reset_And_Test_Command_Are_Acknowledged()
        {
            using (Form_Harness Window = Connect())
            {
                Assert.Equal("Succsessfully Finished To Preform Reset To Device.", Run(Window, "Do_Reset_Button_Click"));
                Window.Click("Test_Button_Click");
                // The test command is finished when the window's command queue is empty and its
                // Send_Test_Command flag is cleared.
                Assert.True(Window.Run_Until(() => Window.Get<List<string>>("Commands_List").Count == 0, 10000));
                Assert.False(Window.Get<bool>("Send_Test_Command"));
            }
        }

        [Fact]
        public void Diagnostic_And_VIN_Open_Their_Dialogs()
        {
            using (Form_Harness Window = Connect())
            {
                Window.Click("Get_Diagnostic_From_Device_Button_Click");
                // Both dialogs are found among the window's owned forms. The test reads them while
                // they are open and closes them itself.
                Assert.True(Window.Run_Until(() => Window.Form.OwnedForms.OfType<Diagnostic_Dlg>().Any(), 10000));
                Window.Click("Get_VIN_Number_Button_Click");
                Assert.True(Window.Run_Until(() => Window.Form.OwnedForms.OfType<VINDlg>().Any(), 10000));

                Form Diagnostic = Window.Form.OwnedForms.OfType<Diagnostic_Dlg>().Single();
                // Each byte label shows the byte in hex, then its eight bits: 0x01 shows as "01
                // 00000001".
                Assert.Equal(new[] { "01   00000001", "01   00000001", "00   00000000", "00   00000000" }, new[] { "Byte_0_Label", "Byte_1_Label", "Byte_2_Label", "Byte_3_Label" }
                    .Select(Name => Diagnostic.Controls.Find(Name, true).Single().Text));
                Form VIN = Window.Form.OwnedForms.OfType<VINDlg>().Single();
                Assert.Equal("STANDIN0123456789", VIN.Controls.Find("VIN_Textbox", true).Single().Text);
                Diagnostic.Close();
                VIN.Close();
            }
        }

        [Fact]
        public void Dashboard_Fills_The_Event_Views()
        {
            using (Form_Harness Window = Connect())
            {
                Window.Call("Fill_Params_For_Debug", null, EventArgs.Empty);
                Window.Call("Fill_Rules_For_Debug", null, EventArgs.Empty);
                Window.Call("Fill_Histograms_For_Debug", null, EventArgs.Empty);
                // A unit that keeps no parameters refuses the dashboard.
                Run(Window, "On_Params_Grid_Right_Click_Selected", Window.Get<ToolStripMenuItem>("Delete_All_Parameters_In_Device"));
                // With no parameters stored in the unit, the dashboard is refused before any of
                // the records below are sent.
                Assert.Equal("Have No Dashboard Parameters Inside Unit.", Run(Window, "Start_Dash_Board_Button_Click"));
                Run(Window, "Send_Params_Button_Click");
                Run(Window, "Send_Rules_Button_Click");
                Run(Window, "Send_Histograms_Button_Click");

                Assert.Equal("Succsessfully Send Start Dashboard Command.", Run(Window, "Start_Dash_Board_Button_Click"));
                DataGridView Rule_Events = Window.Get<DataGridView>("Rules_Events_Grid");
                DataGridView Param_Events = Window.Get<DataGridView>("Parameters_Events_Grid");
                DataGridView Fault_Codes = Window.Get<DataGridView>("Fault_Codes_Grid");
                // The dashboard also opens the VIN dialog. The grids are read only after that
                // dialog appears.
                Assert.True(Window.Run_Until(() => Window.Form.OwnedForms.OfType<VINDlg>().Any(), 10000));

                // The unit sends 100 rule events, 100 parameter events, 10 active histograms and
                // fault codes. The second fault-code row holds the raw single-frame text.
                Assert.Equal(100, Rule_Events.RowCount);
                Assert.Equal("Test Rule No :1", Rule_Events.Rows[0].Cells[1].Value);
                Assert.Equal(100, Param_Events.RowCount);
                Assert.Equal("Test 1", Param_Events.Rows[0].Cells[1].Value);
                Assert.Equal(10, Window.Get<Panel>("Active_Histograms_Panel").Controls.Count);
                Assert.Equal("101", Fault_Codes.Rows[0].Cells[0].Value);
                Assert.StartsWith("Single Frame DTC's Row Data", (string)Fault_Codes.Rows[1].Cells[0].Value);
                Window.Form.OwnedForms.OfType<VINDlg>().Single().Close();
            }
        }

        [Fact]
        public void Fault_Codes_Get_Reset_And_Clear_DTCs()
        {
            using (Form_Harness Window = Connect())
            {
                DataGridView Fault_Codes = Window.Get<DataGridView>("Fault_Codes_Grid");
                Assert.Equal("Succsessfully Finished To Load Exist Fault Codes From Device.", Run(Window, "Get_Exist_Fault_Codes_Button_Click"));
                // The unit holds codes 101 and 420. After the reset below, the same request
                // reports an empty buffer.
                Assert.Equal(new object[] { "101", "420" }, Fault_Codes.Rows.Cast<DataGridViewRow>().Select(Row => Row.Cells[0].Value));
                Assert.Equal("Succsessfully Finished To Reset Exist Fault Codes.", Run(Window, "Reset_Exist_Fault_Codes_Button_Click"));
                Assert.Equal("Have No Fault Codes In Device Buffer.", Run(Window, "Get_Exist_Fault_Codes_Button_Click"));
                Assert.Equal("Succsessfully Finished To Reset DTC's From Car.", Run(Window, "Clear_DTCs_From_Car_Button_Click"));
            }
        }

        [Fact]
        public void Command_To_Send_Starts_On_The_Bus()
        {
            using (Form_Harness Window = Connect())
            {
                // The default Arb ID is refused. After it is set to 0x18FEF100, the same button
                // succeeds.
                Assert.Equal("Invalid Command Data, Can't Send Command.", Run(Window, "Command_To_Send_Start_Sending_Button_Click"));
                Window.Get<NumericUpDown>("Command_To_Send_Arb_ID_Numeric").Value = 0x18FEF100;
                Assert.Equal("Succsessfully Send Command To Start Transsmit Messages On Canbus.", Run(Window, "Command_To_Send_Start_Sending_Button_Click"));
            }
        }

        [Fact]
        public void Version_Upgrade_Burns_The_Chosen_Version_To_100_Percent()
        {
            string File_Name = Form_Harness.Temp_File(".ini");
            // Two versions are defined. Picking index 1 chooses "Version 2.06" with BLOCKS=3.
            // Progress after each block is 1×100/3 = 33, then 66, then 100.
            File.WriteAllText(File_Name, "[Version 1.00]\nBLOCKS=1\nBLOCK 0=00\n\n[Version 2.06]\nBLOCKS=3\nBLOCK 0=0102031B\nBLOCK 1=A0FF\nBLOCK 2=7E\n");
            try
            {
                using (Form_Harness Window = Connect())
                {
                    List<string> Status = new List<string>();
                    // Every change of the status text is recorded, so the whole progress sequence
                    // can be compared, not just the final text.
                    Window.Get<ToolStripStatusLabel>("Status_Label").TextChanged += (Sender, E) => Status.Add(((ToolStripItem)Sender).Text);
                    // File_To_Choose is the path the harness returns when the window asks for a
                    // file.
                    Window.File_To_Choose = File_Name;
                    Window.Click("Open_Version_File_Button_Click");
                    ComboBox Versions = Window.Get<ComboBox>("Version_Id_Combo_Box");
                    Assert.Equal(new object[] { "Version 1.00", "Version 2.06" }, Versions.Items.Cast<object>());
                    Versions.SelectedIndex = 1;

                    Assert.Equal("Succesfully finish to Upgrade version.", Run(Window, "Start_Burn_Button_Click"));
                    Assert.Equal(new[] { "Start Version Upgrade", "33 % ", "66 % ", "100 % " }, Status.Take(4));
                    // After burning, the Connect button is enabled again, the same state the
                    // disconnect test checks.
                    Assert.True(Window.Get<Button>("ConnectButton").Enabled);
                }
            }
            finally
            {
                // The version file is deleted even when an assert above fails.
                File.Delete(File_Name);
            }
        }
    }
}
