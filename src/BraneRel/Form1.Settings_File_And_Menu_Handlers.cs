/*
 * Connects the form's buttons, grids and input controls to the routines that rebuild the command
 * to send, the rules list and the periodic command list. It also opens and saves settings files,
 * starts a version upgrade and writes the server commands to a text file. These handlers share the
 * form's Params_List, Rules_List, Histograms_List and Periodic_Commands_List, and the file name
 * fields OpenFileName, SaveFileName and the upgrade file and section names. A version upgrade
 * needs a file chosen by the open-version button and a section chosen in the version combo before
 * the start button will send anything.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Collections.Generic;
using System.Windows.Forms;
using GLOBAL_STRUCTS;
using HISTOGRAM_PARAMETER;
using PARAMETERS;
using GLOBAL_PARAMETERS;
using RULES;
using PERIODIC_COMMAND_TO_SEND;

namespace BraneRel
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Each command-to-send control (CAN type, arbitration ID, length, the eight data bytes,
		/// retries, interval and link type) calls Update_Command_To_Send, so any single change
		/// rebuilds the command from the values of all controls.
		/// </summary>
		private void Command_To_Send_Can_Type_ComboBox_SelectedIndexChanged(Object sender, EventArgs e)
		{
			Update_Command_To_Send();
		}

		private void Command_To_Send_Arb_ID_Numeric_ValueChanged(Object sender, EventArgs e)
		{
			Update_Command_To_Send();
		}

		private void Command_To_Send_Length_Numeric_ValueChanged(Object sender, EventArgs e)
		{
			Update_Command_To_Send();
		}

		private void Command_To_Send_Byte_1_Numeric_ValueChanged(Object sender, EventArgs e)
		{
			Update_Command_To_Send();
		}

		private void Command_To_Send_Byte_2_Numeric_ValueChanged(Object sender, EventArgs e)
		{
			Update_Command_To_Send();
		}

		private void Command_To_Send_Byte_3_Numeric_ValueChanged(Object sender, EventArgs e)
		{
			Update_Command_To_Send();
		}

		private void Command_To_Send_Byte_4_Numeric_ValueChanged(Object sender, EventArgs e)
		{
			Update_Command_To_Send();
		}

		private void Command_To_Send_Byte_5_Numeric_ValueChanged(Object sender, EventArgs e)
		{
			Update_Command_To_Send();
		}

		private void Command_To_Send_Byte_6_Numeric_ValueChanged(Object sender, EventArgs e)
		{
			Update_Command_To_Send();
		}

		private void Command_To_Send_Byte_7_Numeric_ValueChanged(Object sender, EventArgs e)
		{
			Update_Command_To_Send();
		}

		private void Command_To_Send_Byte_8_Numeric_ValueChanged(Object sender, EventArgs e)
		{
			Update_Command_To_Send();
		}

		private void Command_To_Send_Total_Retries_Numeric_ValueChanged(Object sender, EventArgs e)
		{
			Update_Command_To_Send();
		}

		private void Command_To_Send_Time_Interval_Numeric_ValueChanged(Object sender, EventArgs e)
		{
			Update_Command_To_Send();
		}

		private void Star_Link_Type_Combo_SelectedIndexChanged(Object sender, EventArgs e)
		{
			Update_Command_To_Send();
		}



		/// <summary>
		/// Runs when a rules grid cell edit ends, so the rules list is rebuilt from the grid before
		/// it is saved or exported.
		/// </summary>
		private void On_Ruls_Grid_End_Edit(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			Update_Rules_List();
		}

		private void Save_Button_Click(Object sender, EventArgs e)
		{
			Save_Settings(false);
		}

		private void Save_As_Button_Click(Object sender, EventArgs e)
		{
			Save_Settings(true);
		}

		private void DisconnectButton_Click(Object sender, EventArgs e)
		{
			Do_Disconnect_Operations();
		}

		private void Version_Id_Combo_Box_SelectedIndexChanged(Object sender, EventArgs e)
		{
			// The combo text is stored as the section name; Start_Burn_Button_Click requires it
			// and passes it to the progress calculator.
			Vesrion_Upgrade_Section_Name = Version_Id_Combo_Box.Text;
		}

		private void Exit_Button_Click(Object sender, EventArgs e)
		{
			Application.Exit();
		}

		private void On_Edit_Rule_Text_Changed(Object sender, EventArgs e)
		{
			// The whole text is passed to Prepare_Rules on every change, not just the edited part.
			Prepare_Rules(Edit_Rule_TextBox.Text);
		}

		private void On_Rule_TextBox_keyUp(Object sender, KeyEventArgs e)
		{
			// Called after each key release so the colors follow caret moves made with the
			// keyboard.
			Set_Closers_Colors();
		}

		private void On_Mouse_Capture_Changed(Object sender, EventArgs e)
		{
			// Covers caret moves made with the mouse, which raise no key event.
			Set_Closers_Colors();
		}

		private void On_Commnds_To_Send_Grid_End_Edit(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			Update_Periodic_Commands_To_Send_List();
		}

		private void Start_Burn_Button_Click(Object sender, EventArgs e)
		{
			// The file is checked before the section, so when both are missing the user is told
			// about the file first; null and empty count alike.
			if ((Vesrion_Upgrade_File_Name != "") && (Vesrion_Upgrade_File_Name != null))
			{
				if ((Vesrion_Upgrade_Section_Name != "") && (Vesrion_Upgrade_Section_Name != null))
				{
					// Communication state is reset before the start command goes out, so the reply
					// is not mixed with earlier traffic.
					Reset_Communication_Variabels();
						// Only when the command is sent successfully are the upgrade flags set; if
						// sending fails nothing changes and no message is shown.
						if(ENET3.Send_Command_To_Comm(PortConection,Message_Builder.Prepare_Start_Version_Upgrade_Command(true, (byte)this.Device_ID_Numeric.Value), false))
						{
                            ENET3.Do_Init();
							ENET3.Process_Version_Upgrade_Protocol=true;
							Send_Version_Upgrade_Command = true;
							if (Upgrade_Progress_Calculator != null) { Upgrade_Progress_Calculator = null; };
							// A new progress calculator is built for each start from the current
							// file and section, so no count from an earlier upgrade carries over.
							Upgrade_Progress_Calculator = new IniFile.VERSION_UPGRADE_PROGRESS(Vesrion_Upgrade_File_Name, Vesrion_Upgrade_Section_Name);
						}
					}
					else
					{
						MessageBox.Show("You must choose Relevant version from a file","IData FD Monitor Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
					}
			}
			else
			{
				MessageBox.Show("You must choose version upgrade file","IData FD Monitor Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
				
		}

		private void About_Button_Click(Object sender, EventArgs e)
		{
			// The about text is built by concatenation, with blank padded lines between entries;
			// the minor version uses the "00" format, so 4 shows as "04".
			int Version_Number, Minor_Version;
			String About_String;

			About_String = "";

			About_String = About_String + "            " + "IData FD Monitor" + "            " + "\n";
			About_String = About_String + "                                                                              " + "\n";

			Version_Number = 1;
			About_String = About_String + "            " + "Major Version Number :  " + Version_Number.ToString() + "\n";
			About_String = About_String + "                                                                              " + "\n";

			Minor_Version = 4;
			About_String = About_String + "            " + "Minor Version Number :  " + Minor_Version.ToString("00") + "\n";
			About_String = About_String + "                                                                              " + "\n";
			About_String = About_String + "            " + "Copyright (c) Acme Corp,2023                    " + "\n";
			About_String = About_String + "                                                                              " + "\n";
			About_String = About_String + "            " + "http://www.acme.example" + "\n";


			MessageBox.Show(About_String, "IData FD Monitor", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void Open_Version_File_Button_Click(Object sender, EventArgs e)
		{
			Open_File_Dlg.Title = "Open Version Upgrad File";
			Open_File_Dlg.DefaultExt = "ini";
			Open_File_Dlg.Filter = "Version Upgrad File(*.ini)|*.ini";
			Open_File_Dlg.FileName = "*.ini";
			// On OK the chosen path is stored and GetAvailableVersions is called with it in place;
			// on cancel the earlier file name stays.
			if (Open_File_Dlg.ShowDialog() == DialogResult.OK)
			{
				Vesrion_Upgrade_File_Name = Open_File_Dlg.FileName;
				GetAvailableVersions();
			}
		}


  


		private void Open_Settings_Button_Click(Object sender, EventArgs e)
		{
			int Err_Num;
			GLOBAL_STRUCTS.Command_To_Send_Details_Object Comm_Details;
			GLOBAL_PARAMETERS.Global_Params_Struct Global_Params = null;
			Comm_Details = null;
			Open_File_Dlg.Title = "Open Settings File";
			Open_File_Dlg.DefaultExt = "INI";
			Open_File_Dlg.Filter = "Settings File(*.Ini)|*.Ini";
			Open_File_Dlg.FilterIndex = 1;
			Open_File_Dlg.FileName = "*.Ini";
			if (Open_File_Dlg.ShowDialog() == DialogResult.OK)
			{
				try
				{
					OpenFileName = Open_File_Dlg.FileName;
					// Save writes back to the file just opened, without asking for a name, only
					// once it has loaded without errors; until then Save asks for a name.
					SaveFileName = "";
					// Every list and grid is emptied first, so the loaded file replaces the
					// current settings rather than being appended to them.
					Params_List.Clear();
					Rules_List.Clear();
					Histograms_List.Clear();
					Periodic_Commands_List.Clear();
					Parameters_Grid.Rows.Clear();
					Rules_Grid.Rows.Clear();
					Histogram_Grid.Rows.Clear();
					Commands_To_Send_Grid.Rows.Clear();
					Parameters_Events_Grid.Rows.Clear();
					Rules_Events_Grid.Rows.Clear();
					Fault_Codes_Grid.Rows.Clear();
					Clear_All_Histogram_Objects_From_GUI();
					Total_Histograms_Event_Count_Label.Text = "0";
					Total_Parameters_Event_Count_Label.Text = "0";
					Total_Rules_Event_Count_Label.Text = "0";
					Total_Fault_Codes_Count_Label.Text = "0";
					
					// New objects are handed to the loader by ref, so values from an earlier load
					// cannot leak into this one.
					Global_Params = new GLOBAL_PARAMETERS.Global_Params_Struct();
					Comm_Details = new GLOBAL_STRUCTS.Command_To_Send_Details_Object();

					// Err_Num counts the entries that failed to load; the grids below are filled
					// anyway, so a file with errors shows whatever did load.
					Err_Num = App_Settings.Load_Application_Settings(ref Params_List, ref Rules_List, ref Histograms_List, ref Periodic_Commands_List, ref Global_Params, ref Comm_Details, OpenFileName);

					Add_Parameters_To_Grid(Params_List);
					Add_Rules_To_Grid(Rules_List);
					Update_Histograms_On_GUI();
					Add_Periodic_Commands_To_Grid(Periodic_Commands_List);
					Set_Global_Parameters_Values_On_Gui_From_Object(Global_Params);
					Set_Command_To_Send_Details_On_GUI(Comm_Details);
					// The click handlers are called with null sender and args to refresh the
					// detail views for the newly loaded grids.
					On_Rules_Grid_Click(null, null);
					On_Histogram_Grid_Click(null, null);



					if (Err_Num == 0)
					{
						SaveFileName = OpenFileName;
						this.Text = "CAN-G Programmer Version: " + 1 + "." + 4.ToString("00") + "    Current Settings File ==> " + OpenFileName;
						MessageBox.Show("Successfuly Finish To Load Settings.", "IData FD Monitor", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
					else
					{
						MessageBox.Show("Load Settings From File With " + Err_Num + " Errors", "IData FD Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
				catch (Exception)
				{
					// Any exception lands here after the lists may already have been cleared, so
					// the form can be left empty or partly filled.
					MessageBox.Show(" Have Error In File Can't Load Settings.", "IData FD Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}

		}



		/// <summary>
		/// Asks for a file name when none is set or when Save_As is true; cancelling returns
		/// without writing anything.
		/// </summary>
		private void Save_Settings(bool Save_As)
		{

			if ((SaveFileName == null) || (SaveFileName == "") || (Save_As))
			{
				Save_File_Dlg.Title = "Create Configuration file";
				Save_File_Dlg.DefaultExt = "INI";
				Save_File_Dlg.FileName = "*.Ini";

				Save_File_Dlg.Filter = "Settings file(*.Ini)|*.Ini";
				if (Save_File_Dlg.ShowDialog() != DialogResult.Cancel)
				{
					// The chosen name is kept, so a later plain Save writes to it without asking
					// again.
					SaveFileName = Save_File_Dlg.FileName;
				}
				else
				{
					return;
				}
			}


			try
			{
				// Global parameters and command details are read from the controls at save time,
				// while the four lists are saved as they are held in memory.
				App_Settings.Save_Application_Settings(Params_List, Rules_List, Histograms_List, Periodic_Commands_List, this.Get_Global_Parameters_Object_From_GUI(), this.Get_Command_To_Send_Details_From_GUI(), SaveFileName);
				MessageBox.Show("Successfuly Finish To Save Settings.", "IData FD Monitor", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch (Exception)
			{
				// SaveFileName keeps the chosen name even when writing fails.
				MessageBox.Show(" Have Error In File Can't Save Settings.", "IData FD Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}


		private void Create_Server_Commands_Click(Object sender, EventArgs e)
		{
			Save_File_Dlg.Title = "Create Commands File";
			Save_File_Dlg.DefaultExt = "txt";
			Save_File_Dlg.FileName = "*.txt";
			Save_File_Dlg.Filter = "Commands File(*.Txt)|*.Txt";
			decimal Num_To_Send, Device_Id, Rpt_To, Rpt_Td;

			if (Save_File_Dlg.ShowDialog() == DialogResult.OK)
			{
				try
				{
					StreamWriter Report_File;
					int i;

					Global_Params_Struct Gbl_Params = Get_Global_Parameters_Object_From_GUI();
					// Values come from the controls and are cast for the builder: report times to
					// ushort, device ID to byte, and message size to int.
					Num_To_Send = Send_Params_Max_Message_Size.Value;
					Device_Id = Device_ID_Numeric.Value;
					Rpt_Td = DashBoard_Report_Time_Diff.Value;
					Rpt_To = DashBoard_Report_Total_Time.Value;

					List<String> Com_Txt_List = Message_Builder.Create_All_Serevr_Commands(Params_List, Rules_List, Histograms_List, Periodic_Commands_List, Gbl_Params.Get_Params_As_Binary_List(),  Get_Command_To_Send_Details_From_GUI(), (ushort)Rpt_To, (ushort)Rpt_Td, (byte)Device_Id, (int)Num_To_Send, false, false);

					// A null or empty result is treated as an error and no file is written.
					if ((Com_Txt_List != null) && (Com_Txt_List.Count > 0))
					{
					    // The writer creates the file, or overwrites an existing one, at the
					    // chosen path.
					    Report_File = new StreamWriter(Save_File_Dlg.FileName);
						Report_File.AutoFlush = true;
						Report_File.BaseStream.Position = 0;
						// Each command string becomes one line of the file, in the order the
						// builder returned them.
						for (i = 0; i < Com_Txt_List.Count; i++)
						{
							Report_File.WriteLine(Com_Txt_List[i]);
						}
						Report_File.Close();

						MessageBox.Show("Successfuly Finish To Create Commands File.", "IData FD Monitor", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
					else
					{
						MessageBox.Show("Have Error In Application Data Can't Create Server Commands.", "IData FD Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
				catch (Exception)
				{
					MessageBox.Show("Have Error In Application Data Can't Create Server Commands.", "IData FD Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

	}



}
