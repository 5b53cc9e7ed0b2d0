/*
 * Turns the device-tab buttons into queued device commands and manages the serial connection. Each
 * command handler first clears the shared communication state, then asks Message_Builder for one
 * or more command strings, in binary or non-binary form depending on Send_Data_Binary_CheckBox. It
 * stores those strings in Commands_List, raises the single Send_* flag that names the operation,
 * and locks the UI through Set_Button_States(true). Commands_List, Recieved_Messages_List, the
 * position, timeout and retry counters, and the Send_* flags are the state these handlers share
 * with the rest of Form1; none of the methods here writes to the port itself. ConnectButton_Click
 * opens PortConection, starts Communication_Timer and queues a load-version command, and
 * Do_Disconnect_Operations undoes that and returns the controls to the idle layout. The helpers
 * fill the port and version combo boxes and age the RX/TX LED counters.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Diagnostics;
using System.Threading;
using IniFile;
#pragma warning disable 414


namespace BraneRel
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Builds the upload sequence for the whole Params_List. Message_Builder may split it into
        /// several strings, each bounded by the size taken from Send_Params_Max_Message_Size, and
        /// the returned list becomes the command queue as a whole.
        /// </summary>
        private void Send_Params_Button_Click(object sender, EventArgs e)
        {
            List<string> Temp_List;
            // An explicit decimal-to-ushort conversion drops any fraction and throws
            // OverflowException if the control value falls outside 0–65535. The control's range
            // therefore has to stay within ushort.
            ushort MaxSize = (ushort)Send_Params_Max_Message_Size.Value;

            // The reset must come before the build. It clears any queue, received data and Send_*
            // flags left from an earlier operation, so the new sequence starts at position 0 with
            // zero retries.
            Reset_Communication_Variabels();

            // The only difference between the two branches is the boolean that tells
            // Message_Builder whether to produce the binary form. All other arguments are
            // identical.
            if (Send_Data_Binary_CheckBox.Checked == true)
            {
                Temp_List =
                    Message_Builder.Prepare_Send_Can_Engine_Parameters_Commands(Params_List,
                                                                                true,
                                                                                MaxSize,
                                                                                true,
                                                                               0,
                                                                               false);
            }
            else
            {
                Temp_List =
                    Message_Builder.Prepare_Send_Can_Engine_Parameters_Commands(Params_List,
                                                                                false,
                                                                                MaxSize,
                                                                                true,
                                                                               0,
                                                                               false);
            }
            // Commands_List is replaced with the builder's list rather than appended to. If the
            // builder returns null, Commands_List stays null until the next
            // Reset_Communication_Variabels call, which allocates a new list.
            Commands_List = Temp_List;

            // A null or empty result means nothing was queued. In that case no Send_* flag is
            // raised and the buttons remain enabled.
            if ((Temp_List != null) && (Temp_List.Count != 0))
            {
                // Of the flags Reset_Communication_Variabels clears, this one is now the only one
                // set. That tells the rest of Form1 which operation the queued strings belong to.
                Send_Update_Parameters_Command = true;
                // Disables every device button, including Disconnect, so no other handler can
                // reset the queue while this sequence is pending.
                Set_Button_States(true);
            }
            else
            {
                // Reached when Params_List produced no command strings, for example when it has no
                // entries the builder accepts.
                MessageBox.Show("No Valid Parameters To Send.",
                                "IData FD Monitor Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Queues a single request for the device's parameters. Unlike the send handlers, it does
        /// not use Params_List.
        /// </summary>
        private void Load_Parameters_Button_Click(object sender, EventArgs e)
        {
            List<string> Temp_List;
            ushort MaxSize = (ushort)Send_Params_Max_Message_Size.Value;

            Reset_Communication_Variabels();

            if (Send_Data_Binary_CheckBox.Checked == true)
            {
                // Commands_List was just cleared by the reset, so after this Add it holds exactly
                // this one string.
                Commands_List.Add(Message_Builder.Prepare_Load_Can_Engine_Parameters_Command(true,
                                                                                          MaxSize,
                                                                                         0));
            }
            else
            {
                Commands_List.Add(Message_Builder.Prepare_Load_Can_Engine_Parameters_Command(false,
                                                                                          MaxSize,
                                                                                         0));
            }

            // Temp_List refers to the same List object as Commands_List, not a copy. The check
            // below therefore inspects the queue itself.
            Temp_List = Commands_List;

            if ((Temp_List != null) && (Temp_List.Count != 0))
            {
                Send_Load_Parameters_Command = true;
                Set_Button_States(true);
            }
            else
            {
                MessageBox.Show("Have Error In Definitions Can't Send Command.",
                                "IData FD Monitor Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same flow as the parameter upload, but built from Rules_List. Its builder call takes one
        /// fewer argument than the parameter builder.
        /// </summary>
        private void Send_Rules_Button_Click(object sender, EventArgs e)
        {
            List<string> Temp_List;
            ushort MaxSize = (ushort)Send_Params_Max_Message_Size.Value;

            Reset_Communication_Variabels();

            if (Send_Data_Binary_CheckBox.Checked == true)
            {
                Temp_List =
                    Message_Builder.Prepare_Send_Can_Engine_Rules_Commands(Rules_List,
                                                                                true,
                                                                                MaxSize,
                                                                                true,
                                                                               0);
            }
            else
            {
                Temp_List =
                    Message_Builder.Prepare_Send_Can_Engine_Rules_Commands(Rules_List,
                                                                                false,
                                                                                MaxSize,
                                                                                true,
                                                                               0);
            }
            // As with parameters, the builder's result replaces the queue, including when that
            // result is null.
            Commands_List = Temp_List;

            if ((Temp_List != null) && (Temp_List.Count != 0))
            {
                Send_Update_Rules_Command = true;
                Set_Button_States(true);
            }
            else
            {
                MessageBox.Show("No Valid Rules To Send.",
                                "IData FD Monitor Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Queues one request for the device's rules, sized by the same
        /// Send_Params_Max_Message_Size value that the upload handlers use.
        /// </summary>
        private void Load_Rules_Button_Click(object sender, EventArgs e)
        {
            List<string> Temp_List;
            ushort MaxSize = (ushort)Send_Params_Max_Message_Size.Value;

            Reset_Communication_Variabels();

            if (Send_Data_Binary_CheckBox.Checked == true)
            {
                Commands_List.Add(Message_Builder.Prepare_Load_Can_Engine_Rules_Command(true,
                                                                                          MaxSize,
                                                                                         0));
            }
            else
            {
                Commands_List.Add(Message_Builder.Prepare_Load_Can_Engine_Rules_Command(false,
                                                                                          MaxSize,
                                                                                         0));
            }

            Temp_List = Commands_List;

            if ((Temp_List != null) && (Temp_List.Count != 0))
            {
                Send_Load_Rules_Command = true;
                Set_Button_States(true);
            }
            else
            {
                MessageBox.Show("Have Error In Definitions Can't Send Command.",
                                "IData FD Monitor Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the upload sequence from Histograms_List and raises
        /// Send_Update_Histograms_Command when at least one string results.
        /// </summary>
        private void Send_Histograms_Button_Click(object sender, EventArgs e)
        {
            List<string> Temp_List;
            ushort MaxSize = (ushort)Send_Params_Max_Message_Size.Value;

            Reset_Communication_Variabels();

            if (Send_Data_Binary_CheckBox.Checked == true)
            {
                Temp_List =
                    Message_Builder.Prepare_Send_Can_Engine_Histograms_Commands(Histograms_List,
                                                                                true,
                                                                                MaxSize,
                                                                                true,
                                                                               0);
            }
            else
            {
                Temp_List =
                    Message_Builder.Prepare_Send_Can_Engine_Histograms_Commands(Histograms_List,
                                                                                false,
                                                                                MaxSize,
                                                                                true,
                                                                               0);
            }
            Commands_List = Temp_List;

            if ((Temp_List != null) && (Temp_List.Count != 0))
            {
                Send_Update_Histograms_Command = true;
                Set_Button_States(true);
            }
            else
            {
                MessageBox.Show("No Valid Histograms To Send.",
                                "IData FD Monitor Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Queues one request for the device's histograms.
        /// </summary>
        private void Load_Histograms_Button_Click(object sender, EventArgs e)
        {
            List<string> Temp_List;
            ushort MaxSize = (ushort)Send_Params_Max_Message_Size.Value;

            Reset_Communication_Variabels();

            if (Send_Data_Binary_CheckBox.Checked == true)
            {
                Commands_List.Add(Message_Builder.Prepare_Load_Can_Engine_Histograms_Command(true,
                                                                                          MaxSize,
                                                                                         0));
            }
            else
            {
                Commands_List.Add(Message_Builder.Prepare_Load_Can_Engine_Histograms_Command(false,
                                                                                          MaxSize,
                                                                                         0));
            }

            Temp_List = Commands_List;

            if ((Temp_List != null) && (Temp_List.Count != 0))
            {
                Send_Load_Histograms_Command = true;
                Set_Button_States(true);
            }
            else
            {
                MessageBox.Show("Have Error In Definitions Can't Send Command.",
                                "IData FD Monitor Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends the global parameters exactly as they currently appear in the GUI controls. No
        /// maximum message size is passed for this command.
        /// </summary>
        private void Send_Global_Parameters_Click(object sender, EventArgs e)
        {
            List<string> Temp_List;

            Reset_Communication_Variabels();

            // Reads the controls into a fresh struct at click time, so edits made after the click
            // do not affect the queued command.
            GLOBAL_PARAMETERS.Global_Params_Struct G_Params = Get_Global_Parameters_Object_From_GUI();

            if (Send_Data_Binary_CheckBox.Checked == true)
            {
                // The struct is converted to its binary list before being handed to
                // Message_Builder. That conversion happens the same way whichever format the
                // checkbox selects.
                Commands_List.Add(Message_Builder.Prepare_Send_Global_Parameters_Commands(G_Params.Get_Params_As_Binary_List(),
                                                                                          true,
                                                                                         0));
            }
            else
            {
                Commands_List.Add(Message_Builder.Prepare_Send_Global_Parameters_Commands(G_Params.Get_Params_As_Binary_List(),
                                                                                          false,
                                                                                         0));
            }

            Temp_List = Commands_List;

            if ((Temp_List != null) && (Temp_List.Count != 0))
            {
                Send_Update_Global_Parameters_Command = true;
                Set_Button_States(true);
            }
            else
            {
                MessageBox.Show("Have Error In Global Parameters Can't Send Command.",
                                "IData FD Monitor Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Queues one request for the device's global parameters. It uses no GUI values apart from
        /// the format checkbox.
        /// </summary>
        private void Load_Global_Parameters_Click(object sender, EventArgs e)
        {
            List<string> Temp_List;

            Reset_Communication_Variabels();
            if (Send_Data_Binary_CheckBox.Checked == true)
            {
                Commands_List.Add(Message_Builder.Prepare_Load_Global_Parameters_Command(true,
                                                                                            0));
            }
            else
            {
                Commands_List.Add(Message_Builder.Prepare_Load_Global_Parameters_Command(false,
                                                                                            0));
            }
            Temp_List = Commands_List;

            if ((Temp_List != null) && (Temp_List.Count != 0))
            {
                Send_Load_Global_Parameters_Command = true;
                Set_Button_States(true);
            }
            else
            {
                MessageBox.Show("Have Error In Definitions Can't Send Command.",
                                "IData FD Monitor Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks the device to restore its global parameters to their defaults, but only after the
        /// user confirms.
        /// </summary>
        private void Set_Globals_Params_To_Defult_Click(object sender, EventArgs e)
        {
            // Choosing No returns without touching anything. The queue, flags and button states
            // from before stay exactly as they were.
            if (MessageBox.Show("Are You Sure That You Want To Set All Global Parameters To There Defults ?", "IData FD Monitor",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                List<string> Temp_List;
                // The reset sits inside the confirmation branch, so a cancelled dialog does not
                // discard a sequence that is still pending.
                Reset_Communication_Variabels();

                if (Send_Data_Binary_CheckBox.Checked == true)
                {
                    Commands_List.Add(Message_Builder.Prepare_Set_To_Defaults_Command(true, 0));
                }
                else
                {
                    Commands_List.Add(Message_Builder.Prepare_Set_To_Defaults_Command(false, 0));
                }
                Temp_List = Commands_List;

                if ((Temp_List != null) && (Temp_List.Count != 0))
                {
                    Send_Set_To_Defaults_Command = true;
                    Set_Button_States(true);
                }
                else
                {
                    MessageBox.Show("Have Error In Definitions Can't Send Command.",
                                    "IData FD Monitor Error",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Queues one reset command for the device. It asks for no confirmation, unlike the
        /// set-to-defaults button.
        /// </summary>
        private void Do_Reset_Button_Click(object sender, EventArgs e)
        {
            List<string> Temp_List;

            Reset_Communication_Variabels();
            if (Send_Data_Binary_CheckBox.Checked == true)
            {
                Commands_List.Add(Message_Builder.Prepare_Do_Reset_Command(true,
                                                                           0));
            }
            else
            {
                Commands_List.Add(Message_Builder.Prepare_Do_Reset_Command(false,
                                                                           0));
            }
            Temp_List = Commands_List;

            if ((Temp_List != null) && (Temp_List.Count != 0))
            {
                Send_Do_Reset_Command = true;
                Set_Button_States(true);
            }
            else
            {
                MessageBox.Show("Have Error In Definitions Can't Send Command.",
                                "IData FD Monitor Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Queues one request for diagnostic data. The reply is collected in
        /// Recieved_Messages_List, which the reset has just emptied.
        /// </summary>
        private void Get_Diagnostic_From_Device_Button_Click(object sender, EventArgs e)
        {
            List<string> Temp_List;

            Reset_Communication_Variabels();
            if (Send_Data_Binary_CheckBox.Checked == true)
            {
                Commands_List.Add(Message_Builder.Prepare_Get_Diagnostic_Command(true,
                                                                                 0));
            }
            else
            {
                Commands_List.Add(Message_Builder.Prepare_Get_Diagnostic_Command(false,
                                                                                 0));
            }
            Temp_List = Commands_List;

            if ((Temp_List != null) && (Temp_List.Count != 0))
            {
                Send_Get_Diagnostic_Command = true;
                Set_Button_States(true);
            }
            else
            {
                MessageBox.Show("Have Error In Definitions Can't Send Command.",
                                "IData FD Monitor Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Queues one request for the vehicle VIN and raises Send_Read_VIN_Number_Command.
        /// </summary>
        private void Get_VIN_Number_Button_Click(object sender, EventArgs e)
        {
            List<string> Temp_List;

            Reset_Communication_Variabels();
            if (Send_Data_Binary_CheckBox.Checked == true)
            {
                Commands_List.Add(Message_Builder.Prepare_GET_Vin_Number_Command(true,
                                                                                 0));
            }
            else
            {
                Commands_List.Add(Message_Builder.Prepare_GET_Vin_Number_Command(false,
                                                                                 0));
            }
            Temp_List = Commands_List;

            if ((Temp_List != null) && (Temp_List.Count != 0))
            {
                Send_Read_VIN_Number_Command = true;
                Set_Button_States(true);
            }
            else
            {
                MessageBox.Show("Have Error In Definitions Can't Send Command.",
                                "IData FD Monitor Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Starts a dashboard report using the two timing values read from the GUI.
        /// </summary>
        private void Start_Dash_Board_Button_Click(object sender, EventArgs e)
        {
            List<string> Temp_List;
            // Both values go through the same checked decimal-to-ushort conversion as MaxSize. For
            // example, 10.7 becomes 10, and 70000 throws OverflowException.
            ushort G_Time = (ushort)DashBoard_Report_Total_Time.Value;
            ushort G_Difference = (ushort)DashBoard_Report_Time_Diff.Value;

            Reset_Communication_Variabels();
            if (Send_Data_Binary_CheckBox.Checked == true)
            {
                Commands_List.Add(Message_Builder.Prepare_Start_Dashboard_Command(true,
                                                                                  G_Time,
                                                                                  G_Difference,
                                                                                 0));
            }
            else
            {
                Commands_List.Add(Message_Builder.Prepare_Start_Dashboard_Command(false,
                                                                                  G_Time,
                                                                                  G_Difference,
                                                                                 0));
            }
            Temp_List = Commands_List;

            if ((Temp_List != null) && (Temp_List.Count != 0))
            {
                Send_Start_Dashboard_Command = true;
                Set_Button_States(true);
            }
            else
            {
                MessageBox.Show("Have Error In Definitions Can't Send Command.",
                                "IData FD Monitor Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Queues a start command for sending a message on the CAN bus, described by the
        /// command-to-send fields in the GUI.
        /// </summary>
        private void Command_To_Send_Start_Sending_Button_Click(object sender, EventArgs e)
        {
            // The details are read before the reset. A null result means the GUI fields did not
            // yield a command, and both branches below then skip the Add.
            GLOBAL_STRUCTS.Command_To_Send_Details_Object Tmp_Command_To_Send = Get_Command_To_Send_Details_From_GUI();
            List<string> Temp_List;

            Reset_Communication_Variabels();
            // Only a non-null object is passed to the builder. The last two booleans are false in
            // both branches.
            if (Tmp_Command_To_Send != null && Send_Data_Binary_CheckBox.Checked == true)
            {
                Commands_List.Add(Message_Builder.Prepare_Start_To_Send_Message_Command(Tmp_Command_To_Send,
                                                                                          true,
                                                                                         0,false,false));
            }
            else if (Tmp_Command_To_Send != null)
            {
                Commands_List.Add(Message_Builder.Prepare_Start_To_Send_Message_Command(Tmp_Command_To_Send,
                                                                                          false,
                                                                                         0, false, false));
            }
            Temp_List = Commands_List;

            // With a null details object, nothing was added, so Count is 0 and the user sees the
            // invalid-data message instead of the UI locking.
            if ((Temp_List != null) && (Temp_List.Count != 0))
            {
                Send_Start_Send_Messages_On_Canbus = true;
                Set_Button_States(true);
            }
            else
            {
                MessageBox.Show("Invalid Command Data, Can't Send Command.",
                                "IData FD Monitor Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Queues one request for the fault codes currently stored and raises
        /// Send_Get_Exist_Fault_Codes_Command.
        /// </summary>
        private void Get_Exist_Fault_Codes_Button_Click(object sender, EventArgs e)
        {
            List<string> Temp_List;

            Reset_Communication_Variabels();
            if (Send_Data_Binary_CheckBox.Checked == true)
            {
                Commands_List.Add(Message_Builder.Prepare_Get_Exist_Fault_Codes_Command(true,
                                                                                 0));
            }
            else
            {
                Commands_List.Add(Message_Builder.Prepare_Get_Exist_Fault_Codes_Command(false,
                                                                                 0));
            }
            Temp_List = Commands_List;

            if ((Temp_List != null) && (Temp_List.Count != 0))
            {
                Send_Get_Exist_Fault_Codes_Command = true;
                Set_Button_States(true);
            }
            else
            {
                MessageBox.Show("Have Error In Definitions Can't Send Command.",
                                "IData FD Monitor Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Queues one command to reset the stored fault codes. It asks for no confirmation.
        /// </summary>
        private void Reset_Exist_Fault_Codes_Button_Click(object sender, EventArgs e)
        {
            List<string> Temp_List;

            Reset_Communication_Variabels();
            if (Send_Data_Binary_CheckBox.Checked == true)
            {
                Commands_List.Add(Message_Builder.Prepare_Reset_Exist_Fault_Codes_Command(true,
                                                                                 0));
            }
            else
            {
                Commands_List.Add(Message_Builder.Prepare_Reset_Exist_Fault_Codes_Command(false,
                                                                                 0));
            }
            Temp_List = Commands_List;

            if ((Temp_List != null) && (Temp_List.Count != 0))
            {
                Send_Reset_Exist_Fault_Codes_Command = true;
                Set_Button_States(true);
            }
            else
            {
                MessageBox.Show("Have Error In Definitions Can't Send Command.",
                                "IData FD Monitor Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Queues one command to clear DTCs from the car and raises
        /// Send_Reset_DTCs_From_Car_Command.
        /// </summary>
        private void Clear_DTCs_From_Car_Button_Click(object sender, EventArgs e)
        {
            List<string> Temp_List;

            Reset_Communication_Variabels();
            if (Send_Data_Binary_CheckBox.Checked == true)
            {
                Commands_List.Add(Message_Builder.Prepare_Reset_DTCs_From_Car_Command(true, 0));
            }
            else
            {
                Commands_List.Add(Message_Builder.Prepare_Reset_DTCs_From_Car_Command(false, 0));
            }
            Temp_List = Commands_List;

            if ((Temp_List != null) && (Temp_List.Count != 0))
            {
                Send_Reset_DTCs_From_Car_Command = true;
                Set_Button_States(true);
            }
            else
            {
                MessageBox.Show("Have Error In Definitions Can't Send Command.",
                                "IData FD Monitor Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds one blank periodic command row to the grid, up to a fixed limit of ten.
        /// </summary>
        private void Add_Command_Button_Click(object sender, EventArgs e)
        {
            // The limit is checked against Periodic_Commands_List, not the grid's row count. With
            // 9 entries, one more may be added; with 10, the error is shown.
            if (Periodic_Commands_List.Count < 10)
            {
                // Add_Periodic_Commands_To_Grid takes a list, so the single default-constructed
                // object is wrapped in a one-element list.
                List<PERIODIC_COMMAND_TO_SEND.Period_Cmd_Object> Tmp_List = new List<PERIODIC_COMMAND_TO_SEND.Period_Cmd_Object>();
                Tmp_List.Add(new PERIODIC_COMMAND_TO_SEND.Period_Cmd_Object());
                Add_Periodic_Commands_To_Grid(Tmp_List);
            }
            else
            {
                // Used only to build the message text. It must match the literal 10 in the check
                // above.
                int Max_Command_To_Send = 10;
                MessageBox.Show("Software Support In Maximum " + Max_Command_To_Send.ToString() +
                                                        " Periodic Commands To Send !!!",
                                    "IData FD Monitor Error",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Removes the selected periodic command row from the local grid only; nothing is sent to
        /// the device.
        /// </summary>
        private void Remove_Command_Button_Click(object sender, EventArgs e)
        {
            // The prompt is skipped only when Dont_Show_Message_Before_Delete equals this
            // constant, that is, when it is true.
            const bool Check_Exist_Message = true;

            // Requires a selected cell whose row index lies inside the grid. Otherwise the error
            // message is shown and nothing is removed.
            if ((Commands_To_Send_Grid.CurrentCell != null) &&
               (Commands_To_Send_Grid.CurrentCell.RowIndex < Commands_To_Send_Grid.RowCount))
            {
                // Convert.ToByte turns a null cell value into 0, throws FormatException on
                // non-numeric text, and throws OverflowException above 255. The byte result is
                // then widened to ushort.
                ushort Command_To_Send_Num = Convert.ToByte(Commands_To_Send_Grid.Rows[Commands_To_Send_Grid.CurrentCell.RowIndex].Cells[0].Value);

                // A zero id removes the row directly. This path neither updates the grid's Enabled
                // state nor rebuilds Periodic_Commands_List.
                if (Command_To_Send_Num == 0)
                {
                    //if parameter id is zero then delete the row from list without querying the user
                    Commands_To_Send_Grid.Rows.RemoveAt(Commands_To_Send_Grid.CurrentCell.RowIndex);
                }
                else//if parameter id is different from zero then query the user about deleting
                {
                    // When the skip flag is set, the row is deleted without asking.
                    if (Dont_Show_Message_Before_Delete == Check_Exist_Message)
                    {
                        // Clearing the flag first makes the skip apply to only this one deletion.
                        // The next non-zero row will prompt again.
                        Dont_Show_Message_Before_Delete = false;
                        Commands_To_Send_Grid.Rows.RemoveAt(Commands_To_Send_Grid.CurrentCell.RowIndex);

                        // An empty grid is disabled; a grid with at least one remaining row stays
                        // enabled.
                        if (Commands_To_Send_Grid.RowCount > 0)
                        {
                            Commands_To_Send_Grid.Enabled = true;
                        }
                        else
                        {
                            Commands_To_Send_Grid.Enabled = false;
                        }
                        // Build List From Grid    
                        Update_Periodic_Commands_To_Send_List();
                    }
                    else
                    {
                        // Shows the id read from the cell so the user can confirm which command is
                        // being deleted. Choosing No leaves both the grid and the list unchanged.
                        if (MessageBox.Show("Are You Sure That You Want To Delete Periodic Command To Send " + Command_To_Send_Num.ToString() + 
                                            " From Commands To Send List (Local Only) ?",
                            "IData FD Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            Commands_To_Send_Grid.Rows.RemoveAt(Commands_To_Send_Grid.CurrentCell.RowIndex);

                            if (Commands_To_Send_Grid.RowCount > 0)
                            {
                                Commands_To_Send_Grid.Enabled = true;
                            }
                            else
                            {
                                Commands_To_Send_Grid.Enabled = false;
                            }
                            // Build List From Grid    
                            Update_Periodic_Commands_To_Send_List();
                        }
                    }
                }
            }
            else
            {
                // Shown when no cell is selected or the selected row index is outside the grid.
                MessageBox.Show("You must choose valid Parameter to delete",
                                "IData FD Monitor Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the upload sequence for Periodic_Commands_List, the list kept in sync with the
        /// grid through Update_Periodic_Commands_To_Send_List.
        /// </summary>
        private void Send_Commands_Button_Click(object sender, EventArgs e)
        {
            List<string> Temp_List;
            ushort MaxSize = (ushort)Send_Params_Max_Message_Size.Value;

            Reset_Communication_Variabels();

            if (Send_Data_Binary_CheckBox.Checked == true)
            {
                Temp_List =
                    Message_Builder.Prepare_Send_Can_Engine_Periodic_Commands_To_Send_Commands(Periodic_Commands_List,
                                                                                true,
                                                                                MaxSize,
                                                                                true,
                                                                               0);
            }
            else
            {
                Temp_List =
                    Message_Builder.Prepare_Send_Can_Engine_Periodic_Commands_To_Send_Commands(Periodic_Commands_List,
                                                                                false,
                                                                                MaxSize,
                                                                                true,
                                                                               0);
            }
            // As with the other uploads, the builder's list, possibly null or empty, replaces the
            // queue.
            Commands_List = Temp_List;

            if ((Temp_List != null) && (Temp_List.Count != 0))
            {
                Send_Update_Periodic_Commands_To_Send_On_CAN_Command = true;
                Set_Button_States(true);
            }
            else
            {
                MessageBox.Show("No Valid Periodic Commands To Send On CAN To Send.",
                                "IData FD Monitor Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Queues one request for the periodic commands stored on the device, sized by
        /// Send_Params_Max_Message_Size.
        /// </summary>
        private void Load_Commands_Button_Click(object sender, EventArgs e)
        {
            List<string> Temp_List;
            ushort MaxSize = (ushort)Send_Params_Max_Message_Size.Value;

            Reset_Communication_Variabels();

            if (Send_Data_Binary_CheckBox.Checked == true)
            {
                Commands_List.Add(Message_Builder.Prepare_Load_Can_Engine_Periodic_Commands_To_Send_Command(true,
                                                                                          MaxSize,
                                                                                         0));
            }
            else
            {
                Commands_List.Add(Message_Builder.Prepare_Load_Can_Engine_Periodic_Commands_To_Send_Command(false,
                                                                                          MaxSize,
                                                                                         0));
            }

            Temp_List = Commands_List;

            if ((Temp_List != null) && (Temp_List.Count != 0))
            {
                Send_Load_Periodic_Commands_To_Send_On_CAN_Command = true;
                Set_Button_States(true);
            }
            else
            {
                MessageBox.Show("Have Error In Definitions Can't Send Command.",
                                "IData FD Monitor Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Refills ComComboBox with the serial ports the system reports and points PortConection at
        /// the first one.
        /// </summary>
        private void GetAvailableComPorts()
        {
            int i;
            string[] Com_Port_List;

            ComComboBox.Items.Clear();

            // Returns the names as the system reports them. Each name is passed through
            // Get_Fixed_Port_Name before it is listed.
            Com_Port_List = SerialPort.GetPortNames();

            for (i = 0; i < Com_Port_List.Length; ++i)
            {
                // Entries keep the system's order, so index 0 is whatever port GetPortNames
                // returned first.
                ComComboBox.Items.Add(Get_Fixed_Port_Name(Com_Port_List[i]));
            }
            // With no ports, the combo box is left empty and PortConection.PortName keeps its
            // previous value.
            if (Com_Port_List.Length > 0)
            {
                ComComboBox.SelectedIndex = 0;
                // The port name is taken from the combo box text, which is the trimmed name, not
                // the raw system string.
                PortConection.PortName = ComComboBox.Text;
            }
        }

        /// <summary>
        /// Strips non-digit characters from the end of a port name until a digit is found. For
        /// example, "COM3x" loses 'x' and returns "COM3", while "COM12" is returned unchanged at
        /// the first check.
        /// </summary>
        private string Get_Fixed_Port_Name(string Original_Port_Name)
        {
            // Index 0 is never examined, because the loop runs only while i > 0. A one-character
            // name, even "5", therefore returns null.
            int i = Original_Port_Name.Length - 1;
            if (i > 0)
            {
                do //remove all not digits characters from the end of string
                {
                    // The first digit found from the end stops the scan and returns the string
                    // with only the characters after that digit removed.
                    if ((Original_Port_Name[i] >= '0') && (Original_Port_Name[i] <= '9'))
                    {
                        return Original_Port_Name;
                    }
                    else
                    {
                        // Removing the last character and decrementing i keeps i pointing at the
                        // new last character of the shortened string.
                        Original_Port_Name = Original_Port_Name.Remove(i, 1); i--;
                    }
                } while (i > 0);
            }
            // Reached when no digit exists after index 0. For example, "COM" loses 'M' and 'O',
            // then stops at i = 0 and returns null.
            return null;
        }

        /// <summary>
        /// Lists every section name of the version upgrade INI file in Version_Id_Combo_Box and
        /// selects the first one.
        /// </summary>
        private void GetAvailableVersions()
        {
            int i;
            List<string> Sections_Names;
            VERSION_UPGRADE_INI UpGra_File_Info = new VERSION_UPGRADE_INI();

            Version_Id_Combo_Box.Items.Clear();

            // The file named by Vesrion_Upgrade_File_Name is read once per call. Its section names
            // become the selectable version ids, in the order the reader returns them.
            Sections_Names = UpGra_File_Info.Get_Sections_Names(Vesrion_Upgrade_File_Name);

            for (i = 0; i < Sections_Names.Count; ++i)
            {
                Version_Id_Combo_Box.Items.Add(Sections_Names[i]);
            }
            // With no sections, the combo box stays empty and Vesrion_Upgrade_Section_Name keeps
            // its previous value.
            if (Version_Id_Combo_Box.Items.Count > 0)
            {
                Version_Id_Combo_Box.SelectedIndex = 0;
                Vesrion_Upgrade_Section_Name = Version_Id_Combo_Box.Text;
            }
        }

        /// <summary>
        /// Returns the shared communication state to idle. Every command handler here and both
        /// connect and disconnect call it, so each operation starts from an empty queue.
        /// </summary>
        private void Reset_Communication_Variabels()
        {
            // A null Commands_List, possible after a builder returned null, is replaced with a new
            // list. Otherwise the existing list is emptied in place.
            if (Commands_List == null)
            {
                Commands_List = new List<string>();
            }
            else
            {
                Commands_List.Clear();
            }

            // The received-message buffer gets the same treatment, so replies from a previous
            // operation cannot mix with the next one.
            if (Recieved_Messages_List == null)
            {
                Recieved_Messages_List = new List<List<byte>>();
            }
            else
            {
                Recieved_Messages_List.Clear();
            }

            // The read position, timeout counter and retry counter start at zero for the next
            // sequence.
            Commands_List_Position = 0;
            Send_Command_Timeout_Timer = 0;
            Send_Command_Total_Retries = 0;

            // Every Send_* flag is cleared. A handler that then raises exactly one leaves that
            // flag as the only one set among these.
            Send_Version_Upgrade_Command = false;
            Send_Load_Version_Command = false;
            Send_Update_Parameters_Command = false;
            Send_Load_Parameters_Command = false;
            Send_Update_Rules_Command = false;
            Send_Load_Rules_Command = false;
            Send_Delete_Parameter_Command = false;
            Send_Delete_Rule_Command = false;
            Send_Update_Global_Parameters_Command = false;
            Send_Test_Command = false;
            Send_Load_Global_Parameters_Command = false;
            Send_Set_To_Defaults_Command = false;
            Send_Do_Reset_Command = false;
            Send_Get_Diagnostic_Command = false;
            Send_Read_VIN_Number_Command = false;
            Send_Start_Dashboard_Command = false;
            Send_Start_Send_Messages_On_Canbus = false;
            Send_Get_Exist_Fault_Codes_Command = false;
            Send_Reset_Exist_Fault_Codes_Command = false;
            Send_Reset_DTCs_From_Car_Command = false;
            Send_Delete_Histogram_Command = false;
            Send_Update_Histograms_Command = false;
            Send_Load_Histograms_Command = false;
            Send_Update_Periodic_Commands_To_Send_On_CAN_Command = false;
            Send_Load_Periodic_Commands_To_Send_On_CAN_Command = false;
            Send_Delete_Periodic_Commands_To_Send_On_CAN_Command = false;
        }

        /// <summary>
        /// Closes the port, stops the timer and clears the state, then restores the disconnected
        /// layout, where only the connection controls are usable.
        /// </summary>
        private void Do_Disconnect_Operations()
        {
            try
            {
                // Close is called only when the port is open, so this method can also run after a
                // failed open.
                if (PortConection.IsOpen == true)
                {
                    PortConection.Close();
                }

                // The timer is stopped after the port is closed and before the queue is cleared.
                Communication_Timer.Stop();

                // Clears the queue and flags, so any operation that was pending stops at this
                // point.
                Reset_Communication_Variabels();

                // The connection controls are re-enabled and every device-command button is
                // disabled. Open_Version_File_Button and Version_Id_Combo_Box are left as they
                // are.
                ConnectButton.Enabled = true;
                ComComboBox.Enabled = true;
                Star_Link_Type_Combo.Enabled = true;
                DisconnectButton.Enabled = false;
                Send_Params_Button.Enabled = false;
                Send_Commands_Button.Enabled = false;
                Load_Commands_Button.Enabled = false;
                Get_Diagnostic_From_Device_Button.Enabled = false;
                Get_VIN_Number_Button.Enabled = false;
                Load_Parameters_Button.Enabled = false;
                Send_Global_Parameters.Enabled = false;
                Start_Dash_Board_Button.Enabled = false;
                Command_To_Send_Start_Sending_Button.Enabled = false;
                Start_Burn_Button.Enabled = false;
                Load_Global_Parameters.Enabled = false;
                Send_Rules_Button.Enabled = false;
                Load_Rules_Button.Enabled = false;
                Send_Histograms_Button.Enabled = false;
                Load_Histograms_Button.Enabled = false;
                Start_Burn_Button.Enabled = false;
                Do_Reset_Button.Enabled = false;
                Test_Button.Enabled = false;
                Set_Globals_Params_To_Defult.Enabled = false;
                Get_Exist_Fault_Codes_Button.Enabled = false;
                Reset_Exist_Fault_Codes_Button.Enabled = false;
                Clear_DTCs_From_Car_Button.Enabled = false;

                Progress_Status_Bar.Visible = false;
                // Baud rate changes are allowed again, and the status fields are cleared to show
                // no device connected.
                Is_Can_Change_BaudRate = true;
                Progress_Status_Bar.Value = 0;
                Version_Status_Label.Text = "";
                // Sets the connection status to 0 before Update_Status_Label(false) refreshes the
                // label.
                Device_Connection_Status = 0;
                Update_Status_Label(false);
            }
            catch (Exception DisCon)
            {
                // Any exception stops the remaining steps, leaving the steps before it applied and
                // those after it skipped. The user sees only the exception's message.
                MessageBox.Show(DisCon.Message,
                                "IData FD Monitor Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Switches between two layouts. True locks everything while a command sequence runs; false
        /// restores the connected-and-idle layout.
        /// </summary>
        private void Set_Button_States(bool For_Communication_Start)
        {
            if (For_Communication_Start == true)
            {
                ConnectButton.Enabled = false;
                ComComboBox.Enabled = false;
                Star_Link_Type_Combo.Enabled = false;
                Open_Version_File_Button.Enabled = false;
                Version_Id_Combo_Box.Enabled = false;
                // Disconnect is also disabled while a sequence runs, so the port cannot be closed
                // from the UI in the middle of an exchange.
                DisconnectButton.Enabled = false;
                Send_Params_Button.Enabled = false;
                Send_Commands_Button.Enabled = false;
                Load_Commands_Button.Enabled = false;
                Get_Diagnostic_From_Device_Button.Enabled = false;
                Get_VIN_Number_Button.Enabled = false;
                Load_Parameters_Button.Enabled = false;
                Send_Global_Parameters.Enabled = false;
                Start_Dash_Board_Button.Enabled = false;
                Command_To_Send_Start_Sending_Button.Enabled = false;
                Start_Burn_Button.Enabled = false;
                Load_Global_Parameters.Enabled = false;
                Send_Rules_Button.Enabled = false;
                Load_Rules_Button.Enabled = false;
                Send_Histograms_Button.Enabled = false;
                Load_Histograms_Button.Enabled = false;
                Start_Burn_Button.Enabled = false;
                Do_Reset_Button.Enabled = false;
                Test_Button.Enabled = false;
                Set_Globals_Params_To_Defult.Enabled = false;
                Get_Exist_Fault_Codes_Button.Enabled = false;
                Reset_Exist_Fault_Codes_Button.Enabled = false;
                Clear_DTCs_From_Car_Button.Enabled = false;

                // The progress bar is shown and starts at 0 for the new sequence.
                Progress_Status_Bar.Visible = true;
                Progress_Status_Bar.Value = 0;
            }
            else
            {
                // In the idle-connected layout, the connection controls stay disabled because a
                // port is already open. Only Disconnect leads back to them.
                ConnectButton.Enabled = false;
                ComComboBox.Enabled = false;
                Star_Link_Type_Combo.Enabled = false;
                // The version file button and version combo box, locked during a sequence, are
                // re-enabled here along with every device-command button.
                Open_Version_File_Button.Enabled = true;
                Version_Id_Combo_Box.Enabled = true;
                DisconnectButton.Enabled = true;
                Send_Params_Button.Enabled = true;
                Send_Commands_Button.Enabled = true;
                Load_Commands_Button.Enabled = true;
                Get_Diagnostic_From_Device_Button.Enabled = true;
                Get_VIN_Number_Button.Enabled = true;
                Send_Global_Parameters.Enabled = true;
                Start_Dash_Board_Button.Enabled = true;
                Command_To_Send_Start_Sending_Button.Enabled = true;
                Start_Burn_Button.Enabled = true;
                Load_Global_Parameters.Enabled = true;
                Load_Parameters_Button.Enabled = true;
                Send_Rules_Button.Enabled = true;
                Load_Rules_Button.Enabled = true;
                Send_Histograms_Button.Enabled = true;
                Load_Histograms_Button.Enabled = true;
                Start_Burn_Button.Enabled = true;
                Do_Reset_Button.Enabled = true;
                Test_Button.Enabled = true;
                Set_Globals_Params_To_Defult.Enabled = true;
                Get_Exist_Fault_Codes_Button.Enabled = true;
                Reset_Exist_Fault_Codes_Button.Enabled = true;
                Clear_DTCs_From_Car_Button.Enabled = true;

                Progress_Status_Bar.Visible = false;
                Progress_Status_Bar.Value = 0;
                // The status label is refreshed as connected, and the progress bar is hidden
                // again.
                Update_Status_Label(true);
                // Called last, so any control state the tab-change handler sets for the current
                // page overrides the blanket enabling above.
                On_Tab_Ctrl_Page_Changed(null, null);
            }
        }

        /// <summary>
        /// Each call counts the RX and TX LED counters down by one and lights an LED while its
        /// counter is still non-zero. For example, a counter at 3 shows the colour for two calls
        /// and turns gray on the third.
        /// </summary>
        private void Process_Leds()
        {
            // A counter already at 0 skips the whole block, so the LED colour is left untouched
            // once it has gone gray.
            if (LED_RX_TX_Status.LED_RX_Status != 0) //Process Rx Led
            {
                if (LED_RX_TX_Status.LED_RX_Status != 0) //(blink) decrement led colors
                {
                    // The decrement happens before the colour choice, so a counter set to 1 turns
                    // the LED gray on the very next call.
                    LED_RX_TX_Status.LED_RX_Status -= 1;
                }
                if (LED_RX_TX_Status.LED_RX_Status != 0) //turn on led
                {
                    Led_RX.BackColor = Color.LimeGreen;
                }
                else //turn off led
                {
                    Led_RX.BackColor = Color.Gray;
                }
            }

            // The TX LED follows the same countdown, lit red instead of lime green.
            if (LED_RX_TX_Status.LED_TX_Status != 0) //Process Tx Led
            {
                if (LED_RX_TX_Status.LED_TX_Status != 0) //(blink) decrement led colors
                {
                    LED_RX_TX_Status.LED_TX_Status -= 1;
                }
                if (LED_RX_TX_Status.LED_TX_Status != 0) //turn on led
                {
                    Led_TX.BackColor = Color.Red;
                }
                else //turn off led
                {
                    Led_TX.BackColor = Color.Gray;
                }
            }
        }

        /// <summary>
        /// Opens the serial port and queues a load-version request as the first exchange with the
        /// device.
        /// </summary>
        private void ConnectButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Open is skipped if the port is already open. A failure here jumps straight to
                // the catch block.
                if (PortConection.IsOpen == false)
                {
                    PortConection.Open();
                }

                // The timer is started before the queue is filled.
                Communication_Timer.Start();

                // The reset clears any leftover state before the first command is queued.
                Reset_Communication_Variabels();

                List<string> Temp_List;
                // The value of Device_ID_Numeric is passed in the last argument, where the other
                // handlers pass 0. The byte cast throws OverflowException if the value exceeds
                // 255.
                byte D_ID = (byte)Device_ID_Numeric.Value;

                if (Send_Data_Binary_CheckBox.Checked == true)
                {
                    // Only the format flag differs between the two branches. After this Add, the
                    // queue holds exactly this one string.
                    Commands_List.Add(Message_Builder.Prepare_Load_Version_Command(true, D_ID));
                }
                else
                {
                    Commands_List.Add(Message_Builder.Prepare_Load_Version_Command(false, D_ID));
                }
                Temp_List = Commands_List;

                if ((Temp_List != null) && (Temp_List.Count != 0))
                {
                    Send_Load_Version_Command = true;
                    Set_Button_States(true);
                }
                else
                {
                    MessageBox.Show("Have Error Can't Send Command",
                                    "IData FD Monitor Error",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                }
            }
            catch (Exception Coonection)
            {
                // A failure to open the port, or any later step, is reported with the exception's
                // message.
                MessageBox.Show(Coonection.Message,
                                "IData FD Monitor Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

                // Disconnecting after the error closes the port if it was opened, stops the timer
                // and restores the disconnected layout.
                Do_Disconnect_Operations();
            }
        }
    }
}
