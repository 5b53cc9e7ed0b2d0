/*
 * Prepares the right-click menus of four grids just before each opens, and also drives two other
 * controls on the same form. Each menu handler reads the row of the first selected cell and builds
 * item captions that name that row's entry. Device-side items are enabled only when
 * Device_Connection_Status reports a connection and Commands_List is empty, while items that touch
 * only the local list stay usable. A checkbox handler keeps the silent-mode option off while OBD
 * processing is on, and the histogram button runs a two-click add-then-save cycle whose step is
 * held in Add_Histogram_Current_State, checking count and combined device memory before appending
 * to Histograms_List.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;
using System.Collections.Generic;

namespace BraneRel
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs as the parameters menu opens and leaves it in one of three enable patterns. With a
        /// selected row and a connected, idle device, every item is on. With a selected row but no
        /// usable device, only the local items are on. With no selection, only the add and local
        /// delete-all items are on. e.Cancel is never set here, so the menu opens in every case.
        /// </summary>
        private void On_Params_Grid_Right_Click_Menu_Opening(object sender, System.ComponentModel.CancelEventArgs e)		
		{
			int Current_Row_On_Grid_Under_Mouse_Cursor;						
			string Current_Param_Name_On_Grid_Under_Mouse_Cursor;
						
			// The row is taken from the first entry of the grid's selection, not from the mouse
			// position, so the captions follow whichever row is currently selected.
			DataGridViewSelectedCellCollection Current_Cells_Selected_On_Grid = Parameters_Grid.SelectedCells;
			
			// Any exception inside this block is swallowed, such as an item key that is missing
			// from the menu's Items collection. Items handled before the failure keep their new
			// state, items after it keep their old one, and the menu still opens.
			try
			{
				// A null or empty selection skips the caption code entirely, so the item texts
				// keep whatever they were set to on the last opening that had a selection.
				if ((Current_Cells_Selected_On_Grid != null) && (Current_Cells_Selected_On_Grid.Count > 0))
				{
					Current_Row_On_Grid_Under_Mouse_Cursor = Current_Cells_Selected_On_Grid[0].RowIndex;
					// Column 0 holds the parameter name. An empty cell gives an empty name.
					Current_Param_Name_On_Grid_Under_Mouse_Cursor = Convert.ToString(Parameters_Grid.Rows[Current_Row_On_Grid_Under_Mouse_Cursor].Cells[0].Value);

					// Only a non-blank name is quoted. A name Speed gives Remove Parameter "Speed"
					// From List, while a blank name leaves two spaces between Parameter and From.
					if (Current_Param_Name_On_Grid_Under_Mouse_Cursor.Trim() != "")
					{					
						Current_Param_Name_On_Grid_Under_Mouse_Cursor = "\"" + Current_Param_Name_On_Grid_Under_Mouse_Cursor;

						Current_Param_Name_On_Grid_Under_Mouse_Cursor = Current_Param_Name_On_Grid_Under_Mouse_Cursor + "\"";
					}

					// Captions that name no entry are also reassigned on each opening with a
					// selection, so any text set for these items elsewhere is replaced here.
					Params_Grid_Right_Click_Menu.Items["Add_Param_To_List"].Text = "Add New Parameter To List";

					Params_Grid_Right_Click_Menu.Items["Remove_Param_From_List"].Text = "Remove Parameter " + Current_Param_Name_On_Grid_Under_Mouse_Cursor + " From List";						
					Params_Grid_Right_Click_Menu.Items["Remove_Param_From_Device"].Text = "Remove Parameter " + Current_Param_Name_On_Grid_Under_Mouse_Cursor + " From Device";
					Params_Grid_Right_Click_Menu.Items["Remove_Param_From_List_And_Device"].Text = "Remove Parameter " + Current_Param_Name_On_Grid_Under_Mouse_Cursor + " From List And Device";

					// The send and load captions name the same row as the remove captions, so
					// every single-entry item refers to one parameter.
					Params_Grid_Right_Click_Menu.Items["Send_Param_To_Device"].Text = "Send Parameter " + Current_Param_Name_On_Grid_Under_Mouse_Cursor + " To Device";
					Params_Grid_Right_Click_Menu.Items["Load_Param_From_Device"].Text = "Load Parameter " + Current_Param_Name_On_Grid_Under_Mouse_Cursor + " From Device";

					Params_Grid_Right_Click_Menu.Items["Send_All_Params_To_Device"].Text = "Send All Parameters To Device";
					Params_Grid_Right_Click_Menu.Items["Load_All_Params_From_Device"].Text = "Load All Parameters From Device";

					Params_Grid_Right_Click_Menu.Items["Delete_All_Parameters_Local_Only"].Text = "Delete All Parameters (Local Only)";
					Params_Grid_Right_Click_Menu.Items["Delete_All_Parameters_In_Device"].Text = "Delete All Parameters In Device";
					Params_Grid_Right_Click_Menu.Items["Delete_All_Parameters_In_Device_And_Application"].Text = "Delete All Parameters In Device And Application";
					
					// Device-side actions need both a connected device and an empty Commands_List.
					// Failing either one sends control to the else branch, for example a connected
					// device while Commands_List holds one entry.
					if ((Device_Connection_Status == ((int)Device_Connection_Status_Enum.DEVICE_IS_CONNECTED)) && (Commands_List.Count == 0))
					{
						Params_Grid_Right_Click_Menu.Items["Add_Param_To_List"].Enabled = true;
						Params_Grid_Right_Click_Menu.Items["Remove_Param_From_List"].Enabled = true;
						Params_Grid_Right_Click_Menu.Items["Remove_Param_From_Device"].Enabled = true;
						Params_Grid_Right_Click_Menu.Items["Remove_Param_From_List_And_Device"].Enabled = true;
						
						Params_Grid_Right_Click_Menu.Items["Send_Param_To_Device"].Enabled = true;
						Params_Grid_Right_Click_Menu.Items["Load_Param_From_Device"].Enabled = true;
						Params_Grid_Right_Click_Menu.Items["Send_All_Params_To_Device"].Enabled = true;
						Params_Grid_Right_Click_Menu.Items["Load_All_Params_From_Device"].Enabled = true;
						
						Params_Grid_Right_Click_Menu.Items["Delete_All_Parameters_Local_Only"].Enabled = true;
						Params_Grid_Right_Click_Menu.Items["Delete_All_Parameters_In_Device"].Enabled = true;
						Params_Grid_Right_Click_Menu.Items["Delete_All_Parameters_In_Device_And_Application"].Enabled = true;
					}
					else
					{
						// Only the items that change the local list stay enabled here: add, remove
						// from list, and delete all locally.
						Params_Grid_Right_Click_Menu.Items["Add_Param_To_List"].Enabled = true;
						Params_Grid_Right_Click_Menu.Items["Remove_Param_From_List"].Enabled = true;
						Params_Grid_Right_Click_Menu.Items["Remove_Param_From_Device"].Enabled = false;
						Params_Grid_Right_Click_Menu.Items["Remove_Param_From_List_And_Device"].Enabled = false;
						
						Params_Grid_Right_Click_Menu.Items["Send_Param_To_Device"].Enabled = false;
						Params_Grid_Right_Click_Menu.Items["Load_Param_From_Device"].Enabled = false;
						Params_Grid_Right_Click_Menu.Items["Send_All_Params_To_Device"].Enabled = false;
						Params_Grid_Right_Click_Menu.Items["Load_All_Params_From_Device"].Enabled = false;
						
						Params_Grid_Right_Click_Menu.Items["Delete_All_Parameters_Local_Only"].Enabled = true;
						Params_Grid_Right_Click_Menu.Items["Delete_All_Parameters_In_Device"].Enabled = false;
						Params_Grid_Right_Click_Menu.Items["Delete_All_Parameters_In_Device_And_Application"].Enabled = false;
					}
				}
				else
				{
					// With no selection there is no entry to act on, so single-entry items are
					// off. The connection check is skipped on this path, so send-all and load-all
					// are off even when the device is connected.
					Params_Grid_Right_Click_Menu.Items["Add_Param_To_List"].Enabled = true;
					Params_Grid_Right_Click_Menu.Items["Remove_Param_From_List"].Enabled = false;
					Params_Grid_Right_Click_Menu.Items["Remove_Param_From_Device"].Enabled = false;
					Params_Grid_Right_Click_Menu.Items["Remove_Param_From_List_And_Device"].Enabled = false;
					
					Params_Grid_Right_Click_Menu.Items["Send_Param_To_Device"].Enabled = false;
					Params_Grid_Right_Click_Menu.Items["Load_Param_From_Device"].Enabled = false;
					Params_Grid_Right_Click_Menu.Items["Send_All_Params_To_Device"].Enabled = false;
					Params_Grid_Right_Click_Menu.Items["Load_All_Params_From_Device"].Enabled = false;
					
					Params_Grid_Right_Click_Menu.Items["Delete_All_Parameters_Local_Only"].Enabled = true;
					Params_Grid_Right_Click_Menu.Items["Delete_All_Parameters_In_Device"].Enabled = false;
					Params_Grid_Right_Click_Menu.Items["Delete_All_Parameters_In_Device_And_Application"].Enabled = false;
				}
			}
			catch (Exception E)
			{
				// Do Nothing
			}						
		}
		
		/// <summary>
		/// Prepares the rules menu with the same structure as the parameters menu. The differences
		/// are that the rule name is read from column 1 and that there is no add item to manage.
		/// </summary>
		private void On_Rules_Grid_Right_Click_Menu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			int Current_Row_On_Grid_Under_Mouse_Cursor;						
			string Current_Rule_Name_On_Grid_Under_Mouse_Cursor;
						
			DataGridViewSelectedCellCollection Current_Cells_Selected_On_Grid = Rules_Grid.SelectedCells;
			
			try
			{
				if ((Current_Cells_Selected_On_Grid != null) && (Current_Cells_Selected_On_Grid.Count > 0))
				{
					Current_Row_On_Grid_Under_Mouse_Cursor = Current_Cells_Selected_On_Grid[0].RowIndex;
					// Column 1, not column 0, supplies the rule name. Convert.ToString turns an
					// empty cell into an empty string, which then stays unquoted.
					Current_Rule_Name_On_Grid_Under_Mouse_Cursor = Convert.ToString(Rules_Grid.Rows[Current_Row_On_Grid_Under_Mouse_Cursor].Cells[1].Value);
					
					if (Current_Rule_Name_On_Grid_Under_Mouse_Cursor.Trim() != "")
					{
						Current_Rule_Name_On_Grid_Under_Mouse_Cursor = "\"" + Current_Rule_Name_On_Grid_Under_Mouse_Cursor;
						
						Current_Rule_Name_On_Grid_Under_Mouse_Cursor = Current_Rule_Name_On_Grid_Under_Mouse_Cursor + "\"";
					}
					
					// Rule captions use the same quoting as the parameters menu, for example Send
					// Rule "Idle" To Device.
					Rules_Grid_Right_Click_Menu.Items["Remove_Rule_From_List"].Text = "Remove Rule " + Current_Rule_Name_On_Grid_Under_Mouse_Cursor + " From List";						
					Rules_Grid_Right_Click_Menu.Items["Remove_Rule_From_Device"].Text = "Remove Rule " + Current_Rule_Name_On_Grid_Under_Mouse_Cursor + " From Device";
					Rules_Grid_Right_Click_Menu.Items["Remove_Rule_From_List_And_Device"].Text = "Remove Rule " + Current_Rule_Name_On_Grid_Under_Mouse_Cursor + " From List And Device";

					Rules_Grid_Right_Click_Menu.Items["Send_Rule_To_Device"].Text = "Send Rule " + Current_Rule_Name_On_Grid_Under_Mouse_Cursor + " To Device";
					Rules_Grid_Right_Click_Menu.Items["Load_Rule_From_Device"].Text = "Load Rule " + Current_Rule_Name_On_Grid_Under_Mouse_Cursor + " From Device";

					Rules_Grid_Right_Click_Menu.Items["Send_All_Rules_To_Device"].Text = "Send All Rules To Device";
					Rules_Grid_Right_Click_Menu.Items["Load_All_Rules_From_Device"].Text = "Load All Rules From Device";

					Rules_Grid_Right_Click_Menu.Items["Delete_All_Rules_Local_Only"].Text = "Delete All Rules (Local Only)";
					Rules_Grid_Right_Click_Menu.Items["Delete_All_Rules_In_Device"].Text = "Delete All Rules In Device";
					Rules_Grid_Right_Click_Menu.Items["Delete_All_Rules_In_Device_And_Application"].Text = "Delete All Rules In Device And Application";
					
					if ((Device_Connection_Status == ((int)Device_Connection_Status_Enum.DEVICE_IS_CONNECTED)) && (Commands_List.Count == 0))
					{
						Rules_Grid_Right_Click_Menu.Items["Remove_Rule_From_List"].Enabled = true;
						Rules_Grid_Right_Click_Menu.Items["Remove_Rule_From_Device"].Enabled = true;
						Rules_Grid_Right_Click_Menu.Items["Remove_Rule_From_List_And_Device"].Enabled = true;
						
						Rules_Grid_Right_Click_Menu.Items["Send_Rule_To_Device"].Enabled = true;
						Rules_Grid_Right_Click_Menu.Items["Load_Rule_From_Device"].Enabled = true;
						Rules_Grid_Right_Click_Menu.Items["Send_All_Rules_To_Device"].Enabled = true;
						Rules_Grid_Right_Click_Menu.Items["Load_All_Rules_From_Device"].Enabled = true;
						
						Rules_Grid_Right_Click_Menu.Items["Delete_All_Rules_Local_Only"].Enabled = true;
						Rules_Grid_Right_Click_Menu.Items["Delete_All_Rules_In_Device"].Enabled = true;
						Rules_Grid_Right_Click_Menu.Items["Delete_All_Rules_In_Device_And_Application"].Enabled = true;
					}
					else
					{
						// Removing a rule from the local list and deleting all rules locally stay
						// possible while the device is disconnected or Commands_List is not empty.
						Rules_Grid_Right_Click_Menu.Items["Remove_Rule_From_List"].Enabled = true;
						Rules_Grid_Right_Click_Menu.Items["Remove_Rule_From_Device"].Enabled = false;
						Rules_Grid_Right_Click_Menu.Items["Remove_Rule_From_List_And_Device"].Enabled = false;
						
						Rules_Grid_Right_Click_Menu.Items["Send_Rule_To_Device"].Enabled = false;
						Rules_Grid_Right_Click_Menu.Items["Load_Rule_From_Device"].Enabled = false;
						Rules_Grid_Right_Click_Menu.Items["Send_All_Rules_To_Device"].Enabled = false;
						Rules_Grid_Right_Click_Menu.Items["Load_All_Rules_From_Device"].Enabled = false;
						
						Rules_Grid_Right_Click_Menu.Items["Delete_All_Rules_Local_Only"].Enabled = true;
						Rules_Grid_Right_Click_Menu.Items["Delete_All_Rules_In_Device"].Enabled = false;
						Rules_Grid_Right_Click_Menu.Items["Delete_All_Rules_In_Device_And_Application"].Enabled = false;
						
					}
				}
				else
				{
					// Unlike the parameters menu, removal from the list is also disabled when
					// nothing is selected; only the local delete-all item stays on.
					Rules_Grid_Right_Click_Menu.Items["Remove_Rule_From_List"].Enabled = false;
					Rules_Grid_Right_Click_Menu.Items["Remove_Rule_From_Device"].Enabled = false;
					Rules_Grid_Right_Click_Menu.Items["Remove_Rule_From_List_And_Device"].Enabled = false;
					
					Rules_Grid_Right_Click_Menu.Items["Send_Rule_To_Device"].Enabled = false;
					Rules_Grid_Right_Click_Menu.Items["Load_Rule_From_Device"].Enabled = false;
					Rules_Grid_Right_Click_Menu.Items["Send_All_Rules_To_Device"].Enabled = false;
					Rules_Grid_Right_Click_Menu.Items["Load_All_Rules_From_Device"].Enabled = false;
					
					Rules_Grid_Right_Click_Menu.Items["Delete_All_Rules_Local_Only"].Enabled = true;
					Rules_Grid_Right_Click_Menu.Items["Delete_All_Rules_In_Device"].Enabled = false;
					Rules_Grid_Right_Click_Menu.Items["Delete_All_Rules_In_Device_And_Application"].Enabled = false;
				}
			}
			catch (Exception E)
			{
				// Do Nothing
			}						
		}
		
		/// <summary>
		/// Prepares the histogram menu the same way as the rules menu. The menu field here is
		/// Histograms_Right_Click_Menu, while the grid it reads from is Histogram_Grid.
		/// </summary>
		private void On_Histograms_Grid_Right_Click_Menu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			int Current_Row_On_Grid_Under_Mouse_Cursor;						
			string Current_Histogram_Name_On_Grid_Under_Mouse_Cursor;
						
			DataGridViewSelectedCellCollection Current_Cells_Selected_On_Grid = Histogram_Grid.SelectedCells;
			
			try
			{
				if ((Current_Cells_Selected_On_Grid != null) && (Current_Cells_Selected_On_Grid.Count > 0))
				{
					Current_Row_On_Grid_Under_Mouse_Cursor = Current_Cells_Selected_On_Grid[0].RowIndex;
					Current_Histogram_Name_On_Grid_Under_Mouse_Cursor = Convert.ToString(Histogram_Grid.Rows[Current_Row_On_Grid_Under_Mouse_Cursor].Cells[1].Value);
					
					// A name made only of spaces counts as blank, so it is shown unquoted with its
					// spaces as they are.
					if (Current_Histogram_Name_On_Grid_Under_Mouse_Cursor.Trim() != "")
					{
						Current_Histogram_Name_On_Grid_Under_Mouse_Cursor = "\"" + Current_Histogram_Name_On_Grid_Under_Mouse_Cursor;
						
						Current_Histogram_Name_On_Grid_Under_Mouse_Cursor = Current_Histogram_Name_On_Grid_Under_Mouse_Cursor + "\"";
					}
					
					// Each named caption is rebuilt on every opening with a selection, so a
					// histogram renamed in the grid shows its new name the next time the menu
					// opens.
					Histograms_Right_Click_Menu.Items["Remove_Histogram_From_List"].Text = "Remove Histogram " + Current_Histogram_Name_On_Grid_Under_Mouse_Cursor + " From List";						
					Histograms_Right_Click_Menu.Items["Remove_Histogram_From_Device"].Text = "Remove Histogram " + Current_Histogram_Name_On_Grid_Under_Mouse_Cursor + " From Device";
					Histograms_Right_Click_Menu.Items["Remove_Histogram_From_List_And_Device"].Text = "Remove Histogram " + Current_Histogram_Name_On_Grid_Under_Mouse_Cursor + " From List And Device";

					Histograms_Right_Click_Menu.Items["Send_Histogram_To_Device"].Text = "Send Histogram " + Current_Histogram_Name_On_Grid_Under_Mouse_Cursor + " To Device";
					Histograms_Right_Click_Menu.Items["Load_Histogram_From_Device"].Text = "Load Histogram " + Current_Histogram_Name_On_Grid_Under_Mouse_Cursor + " From Device";

					Histograms_Right_Click_Menu.Items["Send_All_Histograms_To_Device"].Text = "Send All Histograms To Device";
					Histograms_Right_Click_Menu.Items["Load_All_Histograms_From_Device"].Text = "Load All Histograms From Device";

					Histograms_Right_Click_Menu.Items["Delete_All_Histograms_Local_Only"].Text = "Delete All Histograms (Local Only)";
					Histograms_Right_Click_Menu.Items["Delete_All_Histograms_In_Device"].Text = "Delete All Histograms In Device";
					Histograms_Right_Click_Menu.Items["Delete_All_Histograms_In_Device_And_Application"].Text = "Delete All Histograms In Device And Application";
					
					// Histogram transfers use the same gate as the other grids, so no histogram
					// can be sent or loaded while Commands_List holds entries.
					if ((Device_Connection_Status == ((int)Device_Connection_Status_Enum.DEVICE_IS_CONNECTED)) && (Commands_List.Count == 0))
					{
						Histograms_Right_Click_Menu.Items["Remove_Histogram_From_List"].Enabled = true;
						Histograms_Right_Click_Menu.Items["Remove_Histogram_From_Device"].Enabled = true;
						Histograms_Right_Click_Menu.Items["Remove_Histogram_From_List_And_Device"].Enabled = true;
						
						Histograms_Right_Click_Menu.Items["Send_Histogram_To_Device"].Enabled = true;
						Histograms_Right_Click_Menu.Items["Load_Histogram_From_Device"].Enabled = true;
						Histograms_Right_Click_Menu.Items["Send_All_Histograms_To_Device"].Enabled = true;
						Histograms_Right_Click_Menu.Items["Load_All_Histograms_From_Device"].Enabled = true;
						
						Histograms_Right_Click_Menu.Items["Delete_All_Histograms_Local_Only"].Enabled = true;
						Histograms_Right_Click_Menu.Items["Delete_All_Histograms_In_Device"].Enabled = true;
						Histograms_Right_Click_Menu.Items["Delete_All_Histograms_In_Device_And_Application"].Enabled = true;
					}
					else
					{
						Histograms_Right_Click_Menu.Items["Remove_Histogram_From_List"].Enabled = true;
						Histograms_Right_Click_Menu.Items["Remove_Histogram_From_Device"].Enabled = false;
						Histograms_Right_Click_Menu.Items["Remove_Histogram_From_List_And_Device"].Enabled = false;
						
						Histograms_Right_Click_Menu.Items["Send_Histogram_To_Device"].Enabled = false;
						Histograms_Right_Click_Menu.Items["Load_Histogram_From_Device"].Enabled = false;
						Histograms_Right_Click_Menu.Items["Send_All_Histograms_To_Device"].Enabled = false;
						Histograms_Right_Click_Menu.Items["Load_All_Histograms_From_Device"].Enabled = false;
						
						Histograms_Right_Click_Menu.Items["Delete_All_Histograms_Local_Only"].Enabled = true;
						Histograms_Right_Click_Menu.Items["Delete_All_Histograms_In_Device"].Enabled = false;
						Histograms_Right_Click_Menu.Items["Delete_All_Histograms_In_Device_And_Application"].Enabled = false;
					}
				}
				else
				{
					// These values match the disconnected branch above, except that removal from
					// the list is also off.
					Histograms_Right_Click_Menu.Items["Remove_Histogram_From_List"].Enabled = false;
					Histograms_Right_Click_Menu.Items["Remove_Histogram_From_Device"].Enabled = false;
					Histograms_Right_Click_Menu.Items["Remove_Histogram_From_List_And_Device"].Enabled = false;
					
					Histograms_Right_Click_Menu.Items["Send_Histogram_To_Device"].Enabled = false;
					Histograms_Right_Click_Menu.Items["Load_Histogram_From_Device"].Enabled = false;
					Histograms_Right_Click_Menu.Items["Send_All_Histograms_To_Device"].Enabled = false;
					Histograms_Right_Click_Menu.Items["Load_All_Histograms_From_Device"].Enabled = false;
					
					Histograms_Right_Click_Menu.Items["Delete_All_Histograms_Local_Only"].Enabled = true;
					Histograms_Right_Click_Menu.Items["Delete_All_Histograms_In_Device"].Enabled = false;
					Histograms_Right_Click_Menu.Items["Delete_All_Histograms_In_Device_And_Application"].Enabled = false;
				}
			}
			catch (Exception E)
			{
				// Do Nothing
			}						
		}
			
		
		/// <summary>
		/// For the commands menu the entry is named by number rather than by text. The first cell
		/// of the selected row is parsed as a byte and shown after a # sign without quotes, for
		/// example Remove Command # 12 From List.
		/// </summary>
		private void On_Commands_To_Send_Grid_Right_Click_Menu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			int Current_Row_On_Grid_Under_Mouse_Cursor;
			
			// TryParse writes 0 into this byte when it fails, so the variable always holds a value
			// before the captions use it.
			byte Current_Cmd_Number_On_Grid_Under_Mouse_Cursor;
						
			DataGridViewSelectedCellCollection Current_Cells_Selected_On_Grid = Commands_To_Send_Grid.SelectedCells;
			
			try
			{
				if ((Current_Cells_Selected_On_Grid != null) && (Current_Cells_Selected_On_Grid.Count > 0))
				{
					// The cast to string throws when the cell holds a value of another type. The
					// catch then swallows that exception before any caption or flag is set, so the
					// menu keeps its previous state.
					Current_Row_On_Grid_Under_Mouse_Cursor = Current_Cells_Selected_On_Grid[0].RowIndex;
					// The cell holds a whole number from 0 to 255. An empty, non-numeric or
					// out-of-range value shows as 0, and the texts and enabled flags are still set.
					byte.TryParse((string)Commands_To_Send_Grid.Rows[Current_Row_On_Grid_Under_Mouse_Cursor].Cells[0].Value, out Current_Cmd_Number_On_Grid_Under_Mouse_Cursor);

					Periodic_Commands_To_Send_Right_Click_Menu.Items["Remove_CMD_From_List"].Text = "Remove Command # " + Current_Cmd_Number_On_Grid_Under_Mouse_Cursor + " From List";
					Periodic_Commands_To_Send_Right_Click_Menu.Items["Remove_CMD_From_Device"].Text = "Remove Command # " + Current_Cmd_Number_On_Grid_Under_Mouse_Cursor + " From Device";
					Periodic_Commands_To_Send_Right_Click_Menu.Items["Remove_CMD_From_List_And_Device"].Text = "Remove Command # " + Current_Cmd_Number_On_Grid_Under_Mouse_Cursor + " From List And Device";

					Periodic_Commands_To_Send_Right_Click_Menu.Items["Send_CMD_To_Device"].Text = "Send Command # " + Current_Cmd_Number_On_Grid_Under_Mouse_Cursor + " To Device";
					Periodic_Commands_To_Send_Right_Click_Menu.Items["Load_CMD_From_Device"].Text = "Load Command # " + Current_Cmd_Number_On_Grid_Under_Mouse_Cursor + " From Device";

					Periodic_Commands_To_Send_Right_Click_Menu.Items["Send_All_CMDs_To_Device"].Text = "Send All Commands To Device";
					Periodic_Commands_To_Send_Right_Click_Menu.Items["Load_All_CMDs_From_Device"].Text = "Load All Commands From Device";

					Periodic_Commands_To_Send_Right_Click_Menu.Items["Delete_All_CMDs_Local_Only"].Text = "Delete All Commands (Local Only)";
					Periodic_Commands_To_Send_Right_Click_Menu.Items["Delete_All_CMDs_In_Device"].Text = "Delete All Commands In Device";
					Periodic_Commands_To_Send_Right_Click_Menu.Items["Delete_All_CMDs_In_Device_And_Application"].Text = "Delete All Commands In Device And Application";
					
					// The same connection and empty-Commands_List check used by the other menus
					// guards sending, loading and device deletion of these commands.
					if ((Device_Connection_Status == ((int)Device_Connection_Status_Enum.DEVICE_IS_CONNECTED)) && (Commands_List.Count == 0))
					{
						Periodic_Commands_To_Send_Right_Click_Menu.Items["Remove_CMD_From_List"].Enabled = true;
						Periodic_Commands_To_Send_Right_Click_Menu.Items["Remove_CMD_From_Device"].Enabled = true;
						Periodic_Commands_To_Send_Right_Click_Menu.Items["Remove_CMD_From_List_And_Device"].Enabled = true;
						
						Periodic_Commands_To_Send_Right_Click_Menu.Items["Send_CMD_To_Device"].Enabled = true;
						Periodic_Commands_To_Send_Right_Click_Menu.Items["Load_CMD_From_Device"].Enabled = true;
						Periodic_Commands_To_Send_Right_Click_Menu.Items["Send_All_CMDs_To_Device"].Enabled = true;
						Periodic_Commands_To_Send_Right_Click_Menu.Items["Load_All_CMDs_From_Device"].Enabled = true;
						
						Periodic_Commands_To_Send_Right_Click_Menu.Items["Delete_All_CMDs_Local_Only"].Enabled = true;
						Periodic_Commands_To_Send_Right_Click_Menu.Items["Delete_All_CMDs_In_Device"].Enabled = true;
						Periodic_Commands_To_Send_Right_Click_Menu.Items["Delete_All_CMDs_In_Device_And_Application"].Enabled = true;
					}
					else
					{
						// When the device cannot be used, removing the command from the local list
						// and deleting all commands locally stay enabled.
						Periodic_Commands_To_Send_Right_Click_Menu.Items["Remove_CMD_From_List"].Enabled = true;
						Periodic_Commands_To_Send_Right_Click_Menu.Items["Remove_CMD_From_Device"].Enabled = false;
						Periodic_Commands_To_Send_Right_Click_Menu.Items["Remove_CMD_From_List_And_Device"].Enabled = false;
						
						Periodic_Commands_To_Send_Right_Click_Menu.Items["Send_CMD_To_Device"].Enabled = false;
						Periodic_Commands_To_Send_Right_Click_Menu.Items["Load_CMD_From_Device"].Enabled = false;
						Periodic_Commands_To_Send_Right_Click_Menu.Items["Send_All_CMDs_To_Device"].Enabled = false;
						Periodic_Commands_To_Send_Right_Click_Menu.Items["Load_All_CMDs_From_Device"].Enabled = false;
						
						Periodic_Commands_To_Send_Right_Click_Menu.Items["Delete_All_CMDs_Local_Only"].Enabled = true;
						Periodic_Commands_To_Send_Right_Click_Menu.Items["Delete_All_CMDs_In_Device"].Enabled = false;
						Periodic_Commands_To_Send_Right_Click_Menu.Items["Delete_All_CMDs_In_Device_And_Application"].Enabled = false;
					}
				}
				else
				{
					// With no selection, everything is disabled except the local delete-all item.
					Periodic_Commands_To_Send_Right_Click_Menu.Items["Remove_CMD_From_List"].Enabled = false;
					Periodic_Commands_To_Send_Right_Click_Menu.Items["Remove_CMD_From_Device"].Enabled = false;
					Periodic_Commands_To_Send_Right_Click_Menu.Items["Remove_CMD_From_List_And_Device"].Enabled = false;
					
					Periodic_Commands_To_Send_Right_Click_Menu.Items["Send_CMD_To_Device"].Enabled = false;
					Periodic_Commands_To_Send_Right_Click_Menu.Items["Load_CMD_From_Device"].Enabled = false;
					Periodic_Commands_To_Send_Right_Click_Menu.Items["Send_All_CMDs_To_Device"].Enabled = false;
					Periodic_Commands_To_Send_Right_Click_Menu.Items["Load_All_CMDs_From_Device"].Enabled = false;
					
					Periodic_Commands_To_Send_Right_Click_Menu.Items["Delete_All_CMDs_Local_Only"].Enabled = true;
					Periodic_Commands_To_Send_Right_Click_Menu.Items["Delete_All_CMDs_In_Device"].Enabled = false;
					Periodic_Commands_To_Send_Right_Click_Menu.Items["Delete_All_CMDs_In_Device_And_Application"].Enabled = false;
				}
			}
			catch (Exception E)
			{
				// Do Nothing
			}
		}

		/// <summary>
		/// Keeps the two options from being on at the same time. Checking OBD processing clears the
		/// silent-mode box and locks it. Unchecking only unlocks it, so silent mode stays off until
		/// the user checks it again.
		/// </summary>
		private void Process_OBD_Canbus_CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (Process_OBD_Canbus_CheckBox.Checked)
			{
				Cnabus_Silent_Mode_CheckBox.Checked = false;
				Cnabus_Silent_Mode_CheckBox.Enabled = false;
			}
			else
			{
				Cnabus_Silent_Mode_CheckBox.Enabled = true;
			}
		}


        /// <summary>
        /// A two-step button. The first click opens the settings group for a new histogram and
        /// relabels the button Save Histogram. The second click validates the settings and either
        /// appends them or offers Retry or Cancel. Retry stays in save mode with the entered values
        /// kept; Cancel returns to add mode and resets the settings to defaults.
        /// </summary>
        private void Add_Histogram_Button_Click(object sender, EventArgs e)
        {
            int histo_idx;
            int total_histos_size;
            HISTOGRAM_PARAMETER.Histogram_Parameter_Struct Current_Histogram_Data_From_GUI;
            string Data_Check_Message;

            // Add_Histogram_Current_State records which step the button is in. Every path that
            // leaves save mode resets it and the button text together.
            if (Add_Histogram_Current_State == ((int)Add_Histogram_Current_State_Enum.ADD_HISTOGRAM))
            {
                // The count limit is checked only when an add is started. If the list already
                // holds MAXIMUM_HISTOGRAMS_AVAILABLE entries, the form stays in add mode and only
                // a message is shown.
                if (Histograms_List.Count < ((int)Histogram_Constants.MAXIMUM_HISTOGRAMS_AVAILABLE))
                {
                    Add_Histogram_Button.Text = "Save Histogram";
                    Add_Histogram_Current_State = ((int)Add_Histogram_Current_State_Enum.SAVE_HISTOGRAM);

                    // The grid and the other histogram buttons are locked while editing so the
                    // list cannot change between this click and the save. The settings group is
                    // then opened and filled with defaults.
                    Remove_Histogram_Button.Enabled = false;
                    Edit_Histogram_Button.Enabled = false;
                    Histogram_Grid.Enabled = false;
                    Send_Histograms_Button.Enabled = false;
                    Load_Histograms_Button.Enabled = false;
                    Histogram_Settings_GroupBox.Enabled = true;

                    Set_Histogram_Params_To_Defaults();
                }
                else
                {
                    MessageBox.Show( "Software Support In Maximum " + ((int)Histogram_Constants.MAXIMUM_HISTOGRAMS_AVAILABLE) + " Histograms", "MinoNia FD Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // An empty string means the GUI data passed the check; any other text is shown to
                // the user as the reason it failed.
                Data_Check_Message = Check_If_Histogram_GUI_Data_Is_Valid();
                
                if (Data_Check_Message != "")
                {
                    // Choosing Retry does nothing here, which leaves save mode and the entered
                    // values in place for correction.
                    if (MessageBox.Show(Data_Check_Message, "MinoNia FD Monitor", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) == DialogResult.Cancel)
                    {
                        // Cancel restores the controls that were locked on entering save mode and
                        // discards the entered values.
                        Add_Histogram_Button.Text = "Add Histogram";
                        Add_Histogram_Current_State = ((int)Add_Histogram_Current_State_Enum.ADD_HISTOGRAM);

                        Remove_Histogram_Button.Enabled = true;
                        Edit_Histogram_Button.Enabled = true;
                        Histogram_Grid.Enabled = true;
                        Histogram_Settings_GroupBox.Enabled = false;

                        // Send and load were disabled on entering save mode and are turned back on
                        // only for a connected device; otherwise they stay disabled.
                        if (Device_Connection_Status == ((int)Device_Connection_Status_Enum.DEVICE_IS_CONNECTED))
                        {
                            Send_Histograms_Button.Enabled = true;
                            Load_Histograms_Button.Enabled = true;
                        }

                        Set_Histogram_Params_To_Defaults();
                    }
                }
                else
                {
                    // A null result means the GUI values could not be turned into a histogram.
                    // After the error message the form stays in save mode.
                    Current_Histogram_Data_From_GUI = Get_Histogram_From_GUI();

                    if (Current_Histogram_Data_From_GUI != null)
                    {
                        // The new histogram's device memory size is added to that of every stored
                        // one. For example, stored sizes of 100 and 200 plus 150 for the new one
                        // give 450. That histogram is saved only if 450 is strictly below
                        // MAXIMUM_DEVICE_RAM_ALLOCATION_FOR_MULTIPLE_HISTOGRAMS_IN_BYTES, so a
                        // total exactly equal to the limit is rejected.
                        total_histos_size = Get_Histogram_Size_In_Device_Ram_Memory(Current_Histogram_Data_From_GUI);

                        for (histo_idx = 0; histo_idx < Histograms_List.Count; histo_idx++)
                        {
                            total_histos_size = Get_Histogram_Size_In_Device_Ram_Memory(Histograms_List[histo_idx]) + total_histos_size;
                        }

                        if (total_histos_size < ((int)Histogram_Constants.MAXIMUM_DEVICE_RAM_ALLOCATION_FOR_MULTIPLE_HISTOGRAMS_IN_BYTES))
                        {
                            // The histogram is appended only after both the count and memory
                            // checks pass. Update_Histograms_On_GUI runs right after the append,
                            // so it sees the new entry.
                            Histograms_List.Add(Current_Histogram_Data_From_GUI);

                            Update_Histograms_On_GUI();

                            // On success the defaults are not reloaded, so the saved values stay
                            // in the now disabled settings group until the next add resets them.
                            Add_Histogram_Button.Text = "Add Histogram";
                            Add_Histogram_Current_State = ((int)Add_Histogram_Current_State_Enum.ADD_HISTOGRAM);

                            Remove_Histogram_Button.Enabled = true;
                            Edit_Histogram_Button.Enabled = true;
                            Histogram_Grid.Enabled = true;
                            Histogram_Settings_GroupBox.Enabled = false;

                            if (Device_Connection_Status == ((int)Device_Connection_Status_Enum.DEVICE_IS_CONNECTED))
                            {
                                Send_Histograms_Button.Enabled = true;
                                Load_Histograms_Button.Enabled = true;
                            }
                        }
                        else
                        {							
                            // Retry keeps save mode so the user can make the histogram smaller.
                            // Cancel abandons the add, as in the validation failure path above.
                            if (MessageBox.Show("Histogram Size Is Too Large Can't Save The Histogram", "MinoNia FD Monitor", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) == DialogResult.Cancel)
                            {
                                Add_Histogram_Button.Text = "Add Histogram";
                                Add_Histogram_Current_State = ((int)Add_Histogram_Current_State_Enum.ADD_HISTOGRAM);

                                Remove_Histogram_Button.Enabled = true;
                                Edit_Histogram_Button.Enabled = true;
                                Histogram_Grid.Enabled = true;
                                Histogram_Settings_GroupBox.Enabled = false;

                                if (Device_Connection_Status == ((int)Device_Connection_Status_Enum.DEVICE_IS_CONNECTED))
                                {
                                    Send_Histograms_Button.Enabled = true;
                                    Load_Histograms_Button.Enabled = true;
                                }

                                Set_Histogram_Params_To_Defaults();
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Have Error In Histogram Data Can't Add To Histograms List", "MinoNia FD Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

        }

    }
}
