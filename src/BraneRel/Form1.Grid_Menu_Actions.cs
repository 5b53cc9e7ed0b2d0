/*
 * Turns right-click menu choices on four grids (parameters, rules, histograms and periodic
 * commands to send) into either local edits or queued device requests. Each handler reads the ID
 * and, where there is one, the name from the first selected cell's row, then branches on the
 * clicked menu item's Name. Local-only actions clear a grid and its backing list. Device actions
 * first call Reset_Communication_Variabels, then put one or more built messages in the shared
 * Commands_List, set the matching Send_* flag and call Set_Button_States(true). Update_Rules_List
 * rebuilds Rules_List from the rule grid and colours each row by whether it parses.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;



using PARAMETERS;
using RULES;
using HISTOGRAM_PARAMETER;
using PERIODIC_COMMAND_TO_SEND;

using System.Collections.Generic;

namespace BraneRel
{
   public partial class Form1 : Form
   {
      #region PARAMS
      /// <summary>
      /// Rebuilds Rules_List from the current rows of Rules_Grid and marks each row valid or
      /// invalid by colour. For example, with 5 rows of which 2 fail to parse, the list holds 3
      /// rules and the label shows "3".
      /// </summary>
      private void Update_Rules_List()
      {
         // The list is emptied first so it holds only rules parsed in this pass, with no leftovers
         // from an earlier call.
         Rules_List.Clear();

         RULES.Rule_Struct rule_struct = null;

         foreach (DataGridViewRow row in this.Rules_Grid.Rows)
         {
            // Get_Rule_From_Row returns null for a row it cannot turn into a rule, and that null
            // is what the branch below tests.
            rule_struct = new RULES.Rule_Struct().Get_Rule_From_Row(row); 
            
            // An invalid row gets a light red background with black text and is left out of
            // Rules_List.
            if (rule_struct == null)
            {
               Rules_Grid.Rows[row.Index].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
               Rules_Grid.Rows[row.Index].DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            }
            else
            {
               // A valid row gets a dark grey background with white text, and only these rows go
               // into Rules_List.
               Rules_Grid.Rows[row.Index].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
               Rules_Grid.Rows[row.Index].DefaultCellStyle.ForeColor = System.Drawing.Color.White;

               Rules_List.Add(rule_struct);
            }
         }

         // The label counts only valid rules, not grid rows, so it can be lower than the number of
         // rows shown.
         Total_Valid_Rules_Label.Text = (Rules_List.Count).ToString();

         Rules_Grid.Refresh();
      }

      /// <summary>
      /// Handles every item of the parameter grid's context menu. The menu item is chosen by its
      /// Name string, so renaming an item in the designer stops its branch from matching without
      /// any error.
      /// </summary>
      private void On_Params_Grid_Right_Click_Selected(object sender, System.EventArgs e)
      {
         #region DECLARE
         // The sender is cast directly, so this handler must only be wired to ToolStripMenuItem
         // click events.
         ToolStripMenuItem Selected_menu_item = (ToolStripMenuItem)sender;

         DataGridViewSelectedCellCollection selected_cells = Parameters_Grid.SelectedCells;

         // These defaults remain whenever nothing is selected or parsing fails, and the zero-ID
         // check below relies on param_id staying 0 in those cases.
         UInt16    param_id       = 0;
         string    param_name     = "";
         int       selected_index = -1;

         if (selected_cells != null && selected_cells.Count > 0)
         {
            // A blank or non-numeric cell throws here and is swallowed, leaving param_id at 0 and
            // the name empty. The actions on this parameter in the device are then refused below.
            try
            {
               selected_index = selected_cells[0].RowIndex;

               // The parameter ID is in column 1 and is read as hexadecimal, so "1F" gives 31. A
               // value above FFFF, such as "10000", overflows UInt16 and throws before the
               // assignment, so param_id stays 0.
               param_id = Convert.ToUInt16((string)(Parameters_Grid.Rows[selected_index].Cells[1].Value), 16);
               param_name = Convert.ToString((string)(Parameters_Grid.Rows[selected_index].Cells[0].Value));

               // A non-blank name is wrapped in double quotes so the confirmation prompt reads,
               // for example, Parameter "Speed" From Device. A blank name is left empty and adds
               // nothing to the prompt.
               if (param_name.Trim() != "")
               {
                  param_name = "\"" + param_name;
                  param_name = param_name + "\"";
               }
            }
            catch (Exception) { }
         }
        #endregion

        // A blank or unreadable ID cell leaves param_id at 0, which names no parameter, so the
        // actions on the selected parameter in the device stop here.
        if (param_id == 0 && (Selected_menu_item.Name == "Remove_Param_From_Device" || Selected_menu_item.Name == "Remove_Param_From_List_And_Device" || Selected_menu_item.Name == "Load_Param_From_Device"))
        {
            MessageBox.Show("You must choose valid Parameter", "IData FD Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        #region ADD & REMOVE
        // Branches on the menu item's Name. Add, remove, send-all and load-all reuse the form's
        // own button handlers, passing null sender and args.
        if (Selected_menu_item.Name == ("Add_Param_To_List"))
        {
            Add_New_Param_Button_Click(null, null);
        }
        else if (Selected_menu_item.Name == ("Remove_Param_From_List"))
        {
            Remove_Parameter_Button_Click(null, null);
        }
        else if (Selected_menu_item.Name == ("Remove_Param_From_Device"))
        {
            // The device request is only built after the user answers Yes. Answering No leaves the
            // shared command state untouched.
            if (MessageBox.Show("Are You Sure That You Want To Delete Parameter " + param_name + " From Device ?", "IData FD Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
               // Reset_Communication_Variabels runs before the delete command is added to
               // Commands_List. The Send_Delete_Parameter_Command flag then records which kind of
               // request is pending.
               Reset_Communication_Variabels();
               Commands_List.Add(Message_Builder.Prepare_Delete_Can_Engine_Specific_Parameter_Command(Send_Data_Binary_CheckBox.Checked, param_id, 0));
               Send_Delete_Parameter_Command = true;
               Set_Button_States(true);
            }
         }
         else if (Selected_menu_item.Name == ("Remove_Param_From_List_And_Device"))
         {
            if (MessageBox.Show("Are You Sure That You Want To Delete Parameter " + param_name + " From Device And Parameters List?", "IData FD Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
               Reset_Communication_Variabels();
               // The flag is set before Remove_Parameter_Button_Click runs so that call sees it.
               // The user has already confirmed the combined delete in the prompt above.
               Dont_Show_Message_Before_Delete = true;

               Remove_Parameter_Button_Click(null, null);
               Commands_List.Add(Message_Builder.Prepare_Delete_Can_Engine_Specific_Parameter_Command(Send_Data_Binary_CheckBox.Checked, param_id, 0));
               Send_Delete_Parameter_Command = true;
               Set_Button_States(true);
            }
         }
         #endregion

         #region SEND & LOAD
         else if (Selected_menu_item.Name == ("Send_Param_To_Device"))
         {
            // The row is parsed into a parameter again here rather than taken from Params_List. A
            // row that does not parse gives null, which fails the pattern test and leads to the
            // error message in the else branch.
            if (new PARAMETERS.Parameter_Struct().Get_Parameter_From_Row(Parameters_Grid.Rows[selected_index]) is PARAMETERS.Parameter_Struct parameter_struct)
            {
               List<Parameter_Struct> params_list = new List<Parameter_Struct>();
               params_list.Add(parameter_struct);

               Reset_Communication_Variabels();
               // The value of Send_Params_Max_Message_Size is passed as the size argument. The
               // builder returns a list of strings, so one parameter may be split across several
               // messages.
               List<string> commands_list = Message_Builder.Prepare_Send_Can_Engine_Parameters_Commands(params_list, Send_Data_Binary_CheckBox.Checked, (int)this.Send_Params_Max_Message_Size.Value, false, 0, false);

                // Commands_List is replaced by the builder's result even when that result is null
                // or empty. Only the flag and button state below depend on the result having
                // entries.
                Commands_List = commands_list;

                // A parsed parameter can still produce no messages, and that case gets the same
                // error as a row that fails to parse.
                if (commands_list != null && commands_list.Count != 0)
                {
                    Send_Update_Parameters_Command = true;
                    Set_Button_States(true);
                }
                else
                {
                    MessageBox.Show("Cant Send Invalid Parameter.", "IData FD Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            else
            {
              MessageBox.Show("Cant Send Invalid Parameter.", "IData FD Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
         }
         else if (Selected_menu_item.Name == ("Load_Param_From_Device"))
         {
            Reset_Communication_Variabels();
            // Loading a single parameter uses the ID from the selected row.
            Commands_List.Add(Message_Builder.Prepare_Load_Can_Engine_Specific_Parameter_Command(Send_Data_Binary_CheckBox.Checked, param_id, 0));
            // The load flag set after queuing marks a single-parameter load as the pending
            // request.
            Send_Load_Parameters_Command = true;
            Set_Button_States(true);
         }
         else if (Selected_menu_item.Name == ("Send_All_Params_To_Device"))
         {
            // Sending all parameters goes through the send button's handler, so it follows the
            // same path as clicking that button.
            Send_Params_Button_Click(null, null);
         }
         else if (Selected_menu_item.Name == ("Load_All_Params_From_Device"))
         {
            Load_Parameters_Button_Click(null, null);
         }
         #endregion

         #region DELETE
         else if (Selected_menu_item.Name == "Delete_All_Parameters_Local_Only")
         {
            // The local-only delete clears the grid, Params_List and the rules' parameter list
            // box, but queues nothing for the device.
            if (MessageBox.Show("Are You Sure That You Want To Delete All Parameters (Local Only) ?", "IData FD Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
               Parameters_Grid.Rows.Clear();
               Params_List.Clear();

               #region Clear Messages/Rules Params List
               // Rules_Params_List_Box lists parameters for use in rules, so it is emptied
               // together with the parameters it was built from.
               Rules_Params_List_Box.Items.Clear();
               #endregion

               Total_Valid_Params_Label.Text = "0";

               // Re-evaluated after the clear so the grid is disabled once it has no rows left.
               Parameters_Grid.Enabled = Parameters_Grid.RowCount > 0;
            }
         }
         else if (Selected_menu_item.Name == "Delete_All_Parameters_In_Device")
         {
            // Deletes every parameter in the device while leaving the local grid and Params_List
            // as they are.
            if (MessageBox.Show("Are You Sure That You Want To Delete All Parameters In Device ?", "IData FD Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
               Reset_Communication_Variabels();
               Commands_List.Add(Message_Builder.Prepare_Delete_All_Can_Engine_Parameters_Command(Send_Data_Binary_CheckBox.Checked, 0));
               Send_Delete_Parameter_Command = true;
               Set_Button_States(true);
            }
         }
         else if (Selected_menu_item.Name == "Delete_All_Parameters_In_Device_And_Application")
         {
            // Combines the local-only clear with the device delete. The local state is cleared
            // first, and the device command is queued only after the reset.
            if (MessageBox.Show("Are You Sure That You Want To Delete All Parameters In Application And Device ?", "IData FD Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
               Parameters_Grid.Rows.Clear();
               Params_List.Clear();
               Parameters_Grid.Enabled = Parameters_Grid.RowCount > 0;
               Total_Valid_Params_Label.Text = "0";

               // Reset_Communication_Variabels sits between the local clear and the queuing, so it
               // runs before anything is added to Commands_List.
               Reset_Communication_Variabels();

               #region Clear Messages/Rules Params List
               Rules_Params_List_Box.Items.Clear();
               #endregion

               Commands_List.Add(Message_Builder.Prepare_Delete_All_Can_Engine_Parameters_Command(Send_Data_Binary_CheckBox.Checked, 0));
               Send_Delete_Parameter_Command = true;
               Set_Button_States(true);
            }
         }
         #endregion
      }
      #endregion

      #region RULES
      /// <summary>
      /// Handles the rule grid's context menu in the same way the parameter handler does, but for
      /// rules. It has no add-to-list branch.
      /// </summary>
      private void On_Rules_Grid_Right_Click_Selected(object sender, System.EventArgs e)
      {
         #region DECLARE
         ToolStripMenuItem Selected_menu_item = (ToolStripMenuItem)sender;

         DataGridViewSelectedCellCollection selected_cells = Rules_Grid.SelectedCells;

         UInt16    rule_id        = 0;
         string    rule_name      = "";
         int       selected_index = -1;

         if (selected_cells != null && selected_cells.Count > 0)
         {
            try
            {
               selected_index = selected_cells[0].RowIndex;

               // The rule ID is in column 0 and is read as decimal, unlike the hexadecimal
               // parameter ID. "26" gives 26, while "1A" throws, is caught, and leaves rule_id at
               // 0.
               rule_id = Convert.ToUInt16((string)(Rules_Grid.Rows[selected_index].Cells[0].Value));
               rule_name = Convert.ToString((string)(Rules_Grid.Rows[selected_index].Cells[1].Value));

               // The name in column 1 is quoted for the prompt only when it is not blank.
               if (rule_name.Trim() != "")
               {
                  rule_name = "\"" + rule_name;
                  rule_name = rule_name + "\"";
               }
            }
            catch (Exception) { }
         }
        #endregion

        // A blank or unreadable ID cell leaves rule_id at 0, which names no rule, so the
        // actions on the selected rule in the device stop here.
        if (rule_id == 0 && (Selected_menu_item.Name == "Remove_Rule_From_Device" || Selected_menu_item.Name == "Remove_Rule_From_List_And_Device" || Selected_menu_item.Name == "Load_Rule_From_Device"))
        {
            MessageBox.Show("You must choose valid Rule", "IData FD Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        #region ADD & REMOVE
        // Removing a rule from the list only is passed to the Remove Rule button's handler.
        if (Selected_menu_item.Name == ("Remove_Rule_From_List"))
        {
            Remove_Rule_Button_Click(null, null);
        }
        else if (Selected_menu_item.Name == ("Remove_Rule_From_Device"))
        {
            if (MessageBox.Show("Are You Sure That You Want To Delete Rule " + rule_name + " From Device ?", "IData FD Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
               Reset_Communication_Variabels();
               // The specific-rule delete command carries rule_id as parsed above, and the zero
               // check earlier has already turned away an ID of 0.
               Commands_List.Add(Message_Builder.Prepare_Delete_Specific_Can_Engine_Rule_Command(Send_Data_Binary_CheckBox.Checked, rule_id, 0));
               Send_Delete_Rule_Command = true;
               Set_Button_States(true);
            }
         }
         else if (Selected_menu_item.Name == ("Remove_Rule_From_List_And_Device"))
         {
            if (MessageBox.Show("Are You Sure That You Want To Delete Rule " + rule_name + " From Device And Rules List?", "IData FD Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
               Reset_Communication_Variabels();
               // The flag is set before Remove_Rule_Button_Click runs so that call sees it. The
               // user has already confirmed the combined delete above.
               Dont_Show_Message_Before_Delete = true;

               Remove_Rule_Button_Click(null, null);
               Commands_List.Add(Message_Builder.Prepare_Delete_Specific_Can_Engine_Rule_Command(Send_Data_Binary_CheckBox.Checked, rule_id, 0));
               Send_Delete_Rule_Command = true;
               Set_Button_States(true);
            }
         }
        #endregion

        #region SEND & LOAD
         else if (Selected_menu_item.Name == ("Send_Rule_To_Device"))
         {
             // The selected row is parsed into a rule on the spot. A row that does not parse gives
             // null, which fails the pattern test and shows the invalid-rule message.
             if (new RULES.Rule_Struct().Get_Rule_From_Row(Rules_Grid.Rows[selected_index]) is RULES.Rule_Struct rule_struct)
             {
                 List<Rule_Struct> rules_list = new List<Rule_Struct>();

                 rules_list.Add(rule_struct);

                 Reset_Communication_Variabels();

                 List<string> commands_list = Message_Builder.Prepare_Send_Can_Engine_Rules_Commands(rules_list, Send_Data_Binary_CheckBox.Checked, (int)this.Send_Params_Max_Message_Size.Value, false, 0);

                 // Commands_List is replaced by the builder's result whether or not that result
                 // has entries. Only the flag and button update depend on it being non-empty.
                 Commands_List = commands_list;

                 if (commands_list != null && commands_list.Count != 0)
                 {
                     Send_Update_Rules_Command = true;
                     Set_Button_States(true);
                 }
                 else
                 {
                     MessageBox.Show("Cant Send Invalid Rule.", "IData FD Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                 }
             }
            else
            {
                MessageBox.Show("Cant Send Invalid Rule.", "IData FD Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
         }
         else if (Selected_menu_item.Name == ("Load_Rule_From_Device"))
         {
            Reset_Communication_Variabels();
            // The load request for a single rule uses the ID read from column 0 of the selected
            // row.
            Commands_List.Add(Message_Builder.Prepare_Load_Specific_Can_Engine_Rule_Command(Send_Data_Binary_CheckBox.Checked, rule_id, 0));
            Send_Load_Rules_Command = true;
            Set_Button_States(true);
         }
         else if (Selected_menu_item.Name == ("Send_All_Rules_To_Device"))
         {
            Send_Rules_Button_Click(null, null);
         }
         else if (Selected_menu_item.Name == ("Load_All_Rules_From_Device"))
         {
            Load_Rules_Button_Click(null, null);
         }
         #endregion

         #region DELETE
         else if (Selected_menu_item.Name == "Delete_All_Rules_Local_Only")
         {
            // The local-only delete also empties the rule edit and result text boxes, so no text
            // from a deleted rule stays on screen.
            if (MessageBox.Show("Are You Sure That You Want To Delete All Rules (Local Only) ?", "IData FD Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
               Rules_Grid.Rows.Clear();
               Rules_List.Clear();
               Rules_Grid.Enabled = Rules_Grid.RowCount > 0;
               // Rule_Resut_TextBox is cleared here as well as in the combined delete below.
               Rule_Resut_TextBox.Text = "";
               Edit_Rule_TextBox.Text = "";
               Total_Valid_Rules_Label.Text = "0";
            }
         }
         else if (Selected_menu_item.Name == "Delete_All_Rules_In_Device")
         {
            if (MessageBox.Show("Are You Sure That You Want To Delete All Rules In Device ?", "IData FD Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
               Reset_Communication_Variabels();
               // Deletes every rule in the device while leaving the local grid and Rules_List as
               // they are.
               Commands_List.Add(Message_Builder.Prepare_Delete_All_Can_Engine_Rules_Command(Send_Data_Binary_CheckBox.Checked, 0));
               Send_Delete_Rule_Command = true;
               Set_Button_States(true);
            }
         }
         else if (Selected_menu_item.Name == "Delete_All_Rules_In_Device_And_Application")
         {
            if (MessageBox.Show("Are You Sure That You Want To Delete All Rules In Application And Device ?", "IData FD Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
               // Clears the grid, Rules_List, both text boxes and the count label before resetting
               // and queuing the delete-all command for the device.
               Rules_Grid.Rows.Clear();
               Rules_List.Clear();
               Rules_Grid.Enabled = Rules_Grid.RowCount > 0;
               Rule_Resut_TextBox.Text = "";
               Edit_Rule_TextBox.Text = "";
               Total_Valid_Rules_Label.Text = "0";
               Reset_Communication_Variabels();
               Commands_List.Add(Message_Builder.Prepare_Delete_All_Can_Engine_Rules_Command(Send_Data_Binary_CheckBox.Checked, 0));
               Send_Delete_Rule_Command = true;
               Set_Button_States(true);
            }
         }
         #endregion
      }
      #endregion

      #region HISTOGRAMS
      /// <summary>
      /// Handles the histogram grid's context menu. Unlike the other three handlers, there is no
      /// zero-ID check here, so device actions go ahead with histogram_id as parsed, which is 0 if
      /// the cell could not be read.
      /// </summary>
      private void On_Histogram_Grid_Right_Click_Selected(object sender, System.EventArgs e)
      {
         #region DECLARE
         ToolStripMenuItem Selected_menu_item = (ToolStripMenuItem)sender;

         DataGridViewSelectedCellCollection selected_cells = Histogram_Grid.SelectedCells;

         UInt16    histogram_id        = 0;
         string    histogram_name      = "";
         int       selected_index = -1;

         if (selected_cells != null && selected_cells.Count > 0)
         {
            try
            {
                selected_index = selected_cells[0].RowIndex;

               // The histogram ID is in column 0 and is read as decimal. A failure here leaves
               // histogram_id at 0, and the name stays empty.
               histogram_id = Convert.ToUInt16((string)(Histogram_Grid.Rows[selected_index].Cells[0].Value));
               histogram_name = Convert.ToString((string)(Histogram_Grid.Rows[selected_index].Cells[1].Value));

               if (histogram_name.Trim() != "")
               {
                  histogram_name = "\"" + histogram_name;
                  histogram_name = histogram_name + "\"";
               }
            }
            catch (Exception) { }
         }
        #endregion

        #region ADD & REMOVE
        // Removing a histogram from the list only is passed to the Remove Histogram button's
        // handler.
        if (Selected_menu_item.Name == ("Remove_Histogram_From_List"))
        {
            Remove_Histogram_Button_Click(null, null);
        }
        else if (Selected_menu_item.Name == ("Remove_Histogram_From_Device"))
        {
            if (MessageBox.Show("Are You Sure That You Want To Delete Histogram " + histogram_name + " From Device ?", "IData FD Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
               Reset_Communication_Variabels();
               // Uses histogram_id as parsed, with no check that it names an existing histogram.
               Commands_List.Add(Message_Builder.Prepare_Delete_Specific_Can_Engine_Histogram_Command(Send_Data_Binary_CheckBox.Checked, histogram_id, 0));
               Send_Delete_Histogram_Command = true;
               Set_Button_States(true);
            }
         }
         else if (Selected_menu_item.Name == ("Remove_Histogram_From_List_And_Device"))
         {
            if (MessageBox.Show("Are You Sure That You Want To Delete Histogram " + histogram_name + " From Device And Histograms List?", "IData FD Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
               Reset_Communication_Variabels();
               // The flag is set before Remove_Histogram_Button_Click runs so that call sees it.
               // The user has already confirmed above.
               Dont_Show_Message_Before_Delete = true;

               Remove_Histogram_Button_Click(null, null);
               Commands_List.Add(Message_Builder.Prepare_Delete_Specific_Can_Engine_Histogram_Command(Send_Data_Binary_CheckBox.Checked, histogram_id, 0));
               Send_Delete_Histogram_Command = true;
               Set_Button_States(true);
            }
         }
        #endregion

        #region SEND & LOAD
        else if (Selected_menu_item.Name == ("Send_Histogram_To_Device"))
         {
            // Sending one histogram looks it up in Histograms_List by ID rather than parsing the
            // grid row. If no entry matches, nothing is queued and no message is shown.
            for (int i = 0; i < Histograms_List.Count; i++) 
            {
               // Only the first entry whose Histogram_ID matches is sent, because of the break
               // below. Later entries with the same ID are never reached.
               if (Histograms_List[i].Histogram_ID == histogram_id)
               {
                  List<Histogram_Parameter_Struct> histograms_list = new List<Histogram_Parameter_Struct>();

                  histograms_list.Add(Histograms_List[i]);

                  Reset_Communication_Variabels();
                  var commands_list = Message_Builder.Prepare_Send_Can_Engine_Histograms_Commands(histograms_list, Send_Data_Binary_CheckBox.Checked, (int)this.Send_Params_Max_Message_Size.Value, false, 0);

                  Commands_List = commands_list;

                  if (commands_list != null && commands_list.Count != 0)
                  {
                     Send_Update_Histograms_Command = true;
                     Set_Button_States(true);
                  }
                  else
                  {
                     MessageBox.Show("Cant Send Invalid Histogram.", "IData FD Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                  }

                  // Stops the search once a matching histogram has been handled, whether or not
                  // any messages were built for it.
                  break;
               }
            }
         }
         else if (Selected_menu_item.Name == ("Load_Histogram_From_Device"))
         {
            Reset_Communication_Variabels();
            // Queues a load for histogram_id as parsed. Because this handler has no zero-ID check,
            // an unreadable cell queues a load for ID 0.
            Commands_List.Add(Message_Builder.Prepare_Load_Specific_Can_Engine_Histogram_Command(Send_Data_Binary_CheckBox.Checked, histogram_id, 0));
            Send_Load_Histograms_Command = true;
            Set_Button_States(true);
         }
         else if (Selected_menu_item.Name == ("Send_All_Histograms_To_Device"))
         {
            Send_Histograms_Button_Click(null, null);
         }
         else if (Selected_menu_item.Name == ("Load_All_Histograms_From_Device"))
         {
            Load_Histograms_Button_Click(null, null);
         }
         #endregion

         #region DELETE
         else if (Selected_menu_item.Name == "Delete_All_Histograms_Local_Only")
         {
            if (MessageBox.Show("Are You Sure That You Want To Delete All Histograms (Local Only) ?", "IData FD Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
               Histogram_Grid.Rows.Clear();
               Histograms_List.Clear();
               Histogram_Grid.Enabled = Histogram_Grid.RowCount > 0;
               Total_Valid_Histograms_Label.Text = "0";

               // Clearing histograms locally also resets the histogram editing fields by calling
               // Set_Histogram_Params_To_Defaults.
               Set_Histogram_Params_To_Defaults();
            }
         }
         else if (Selected_menu_item.Name == "Delete_All_Histograms_In_Device")
         {
            if (MessageBox.Show("Are You Sure That You Want To Delete All Histograms In Device ?", "IData FD Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
               Reset_Communication_Variabels();
               Commands_List.Add(Message_Builder.Prepare_Delete_All_Can_Engine_Histograms_Command(Send_Data_Binary_CheckBox.Checked, 0));
               Send_Delete_Histogram_Command = true;
               Set_Button_States(true);
            }
         }
         else if (Selected_menu_item.Name == "Delete_All_Histograms_In_Device_And_Application")
         {
            // Clears the local histogram grid, list and label and resets the histogram fields
            // before queuing the device-wide delete.
            if (MessageBox.Show("Are You Sure That You Want To Delete All Histograms In Application And Device ?", "IData FD Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
               Histogram_Grid.Rows.Clear();
               Histograms_List.Clear();
               Histogram_Grid.Enabled = Histogram_Grid.RowCount > 0;
               Total_Valid_Histograms_Label.Text = "0";
               Set_Histogram_Params_To_Defaults();

               Reset_Communication_Variabels();
               Commands_List.Add(Message_Builder.Prepare_Delete_All_Can_Engine_Histograms_Command(Send_Data_Binary_CheckBox.Checked, 0));
               Send_Delete_Histogram_Command = true;
               Set_Button_States(true);
            }
         }
         #endregion
      }
      #endregion

      #region PERIODIC COMMANDS TO SEND
      /// <summary>
      /// Handles the periodic command grid's context menu. Commands are identified by a number in
      /// column 0, and there is no name to quote in the prompts.
      /// </summary>
      private void On_Commands_To_Send_Grid_Right_Click_Menu_Selected(object sender, System.EventArgs e)
      {
         #region DECLARE
         ToolStripMenuItem Selected_menu_item = (ToolStripMenuItem)sender;

         DataGridViewSelectedCellCollection selected_cells = Commands_To_Send_Grid.SelectedCells;

         Byte     command_number  = 0;
         int      selected_index = -1;

         if (selected_cells != null && selected_cells.Count > 0)
         {
            try
            {
               selected_index = selected_cells[0].RowIndex;

               // The command number is read as a decimal Byte, so "256" or more overflows and
               // throws, leaving command_number at 0. The zero check then refuses device actions
               // for that command.
               command_number = Convert.ToByte((string)(Commands_To_Send_Grid.Rows[selected_index].Cells[0].Value));
            }
            catch (Exception) { }
         }
        #endregion

        // A blank or unreadable ID cell leaves command_number at 0, which names no command, so the
        // actions on the selected command in the device stop here.
        if (command_number == 0 && (Selected_menu_item.Name == "Remove_CMD_From_Device" || Selected_menu_item.Name == "Remove_CMD_From_List_And_Device" || Selected_menu_item.Name == "Load_CMD_From_Device"))
        {
            MessageBox.Show("You must choose valid Command", "IData FD Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        #region ADD & REMOVE
        if (Selected_menu_item.Name == ("Remove_CMD_From_List"))
        {
            Remove_Command_Button_Click(null, null);
        }
        else if (Selected_menu_item.Name == ("Remove_CMD_From_Device"))
        {
            // The prompt shows the command number itself, since this grid supplies no name.
            if (MessageBox.Show("Are You Sure That You Want To Delete Command #  " + command_number.ToString() + " From Device ?", "IData FD Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
               Reset_Communication_Variabels();
               Commands_List.Add(Message_Builder.Prepare_Delete_Can_Engine_Specific_Periodic_Command_To_Send_Command(Send_Data_Binary_CheckBox.Checked, command_number, 0));
               Send_Delete_Periodic_Commands_To_Send_On_CAN_Command = true;
               Set_Button_States(true);
            }
         }
         else if (Selected_menu_item.Name == ("Remove_CMD_From_List_And_Device"))
         {
            if (MessageBox.Show("Are You Sure That You Want To Delete Command # " + command_number.ToString() + " From Device And Commands List ?", "IData FD Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
               Reset_Communication_Variabels();
               // The flag is set before Remove_Command_Button_Click runs so that call sees it. The
               // user has already confirmed above.
               Dont_Show_Message_Before_Delete = true;

               Remove_Command_Button_Click(null, null);
               Commands_List.Add(Message_Builder.Prepare_Delete_Can_Engine_Specific_Periodic_Command_To_Send_Command(Send_Data_Binary_CheckBox.Checked, command_number, 0));
               Send_Delete_Periodic_Commands_To_Send_On_CAN_Command = true;
               Set_Button_States(true);
            }
         }
        #endregion

        #region SEND & LOAD
        else if (Selected_menu_item.Name == ("Send_CMD_To_Device"))
        {
            // The selected row is parsed into a Period_Cmd_Object on the spot. A row that does not
            // parse gives null and leads to the invalid-command message.
            if (new PERIODIC_COMMAND_TO_SEND.Period_Cmd_Object().Get_Command_To_Send_From_Row(Commands_To_Send_Grid.Rows[selected_index]) is 
                    PERIODIC_COMMAND_TO_SEND.Period_Cmd_Object command_to_send)
            {
                List<Period_Cmd_Object> commands_to_send_on_can_list = new List<Period_Cmd_Object>();
                commands_to_send_on_can_list.Add(command_to_send);

                Reset_Communication_Variabels();
                List<string> commands_list = Message_Builder.Prepare_Send_Can_Engine_Periodic_Commands_To_Send_Commands(commands_to_send_on_can_list, Send_Data_Binary_CheckBox.Checked, (int)this.Send_Params_Max_Message_Size.Value, false, 0);

                // Commands_List is replaced by the builder's result even when that result is null
                // or empty. The update flag is set only if it has entries.
                Commands_List = commands_list;

                if (commands_list != null && commands_list.Count != 0)
                {
                    Send_Update_Periodic_Commands_To_Send_On_CAN_Command = true;
                    Set_Button_States(true);
                }
                else
                {
                    MessageBox.Show("Cant Send Invalid Command.", "IData FD Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            else
            {
                MessageBox.Show("Cant Send Invalid Command.", "IData FD Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
         }
         else if (Selected_menu_item.Name == ("Load_CMD_From_Device"))
         {
            Reset_Communication_Variabels();
            // Queues a load for the single command number read from the selected row.
            Commands_List.Add(Message_Builder.Prepare_Load_Can_Engine_Specific_Periodic_Command_To_Send_Command(Send_Data_Binary_CheckBox.Checked, command_number, 0));
            Send_Load_Periodic_Commands_To_Send_On_CAN_Command = true;
            Set_Button_States(true);
         }
         else if (Selected_menu_item.Name == ("Send_All_CMDs_To_Device"))
         {
            Send_Commands_Button_Click(null, null);
         }
         else if (Selected_menu_item.Name == ("Load_All_CMDs_From_Device"))
         {
            Load_Commands_Button_Click(null, null);
         }
         #endregion

         #region DELETE
         else if (Selected_menu_item.Name == "Delete_All_CMDs_Local_Only")
         {
            // The local-only delete clears the grid, Periodic_Commands_List and the count label,
            // and queues nothing for the device.
            if (MessageBox.Show("Are You Sure That You Want To Delete All Commands (Local Only) ?", "IData FD Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
               Commands_To_Send_Grid.Rows.Clear();
               Periodic_Commands_List.Clear();
               Commands_To_Send_Grid.Enabled = Commands_To_Send_Grid.RowCount > 0;
               Total_Valid_Commands_Label.Text = "0";
            }
         }
         else if (Selected_menu_item.Name == "Delete_All_CMDs_In_Device")
         {
            if (MessageBox.Show("Are You Sure That You Want To Delete All Commands In Device ?", "IData FD Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
               Reset_Communication_Variabels();
               Commands_List.Add(Message_Builder.Prepare_Delete_All_Can_Engine_Periodic_Command_To_Send_Command(Send_Data_Binary_CheckBox.Checked, 0));
               Send_Delete_Periodic_Commands_To_Send_On_CAN_Command = true;
               Set_Button_States(true);
            }
         }
         else if (Selected_menu_item.Name == "Delete_All_CMDs_In_Device_And_Application")
         {
            // Clears the local command grid, list and label, then resets and queues the delete-all
            // command for the device.
            if (MessageBox.Show("Are You Sure That You Want To Delete All Commands In Application And Device ?", "IData FD Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
               Commands_To_Send_Grid.Rows.Clear();
               Periodic_Commands_List.Clear();
               Commands_To_Send_Grid.Enabled = Commands_To_Send_Grid.RowCount > 0;
               Total_Valid_Commands_Label.Text = "0";
               Reset_Communication_Variabels();
               Commands_List.Add(Message_Builder.Prepare_Delete_All_Can_Engine_Periodic_Command_To_Send_Command(Send_Data_Binary_CheckBox.Checked, 0));
               Send_Delete_Periodic_Commands_To_Send_On_CAN_Command = true;
               Set_Button_States(true);
            }
         }
         #endregion
      }
      #endregion
   }
}
