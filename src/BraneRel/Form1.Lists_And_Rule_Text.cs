/*
 * Keeps the form's parameter and periodic-command lists in step with their grids, and runs the
 * rule editor. The rule editor collapses spaces in the typed equation, checks that brackets
 * balance, and builds an object tree by recursive splitting. It turns that tree's binary data into
 * hex for the result box. The Add and Edit buttons each toggle between an editing state and a
 * saving state, and they refuse to save while that result box is empty or holds "Error". Lookup
 * helpers turn IDs, type codes, report codes and fault codes into display names, colours or grid
 * rows, using Params_List, Rules_List, Histograms_List and Periodic_Commands_List.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CAN_Engine_Processor;
using INCOMING_MESSAGE_PARSER;
using PARAMETERS;
using PERIODIC_COMMAND_TO_SEND;
using RULES;

namespace BraneRel
{
	public partial class Form1
	{
		/// <summary>
		/// Rebuilds Params_List and the rules parameter list box from every grid row. Rows that
		/// Get_Parameter_From_Row rejects turn pink with black text and are left out. Valid rows
		/// turn dark grey with white text, and column 9 gets their scaling factor. Both collections
		/// are cleared first, so calling this again never adds the same row twice.
		/// </summary>
		private void Update_Params_List()
		{
			Parameter_Struct parameter_Struct = null;
			this.Params_List.Clear();
			this.Rules_Params_List_Box.Items.Clear();
			foreach (DataGridViewRow dataGridViewRow in this.Parameters_Grid.Rows)
			{
				parameter_Struct = new Parameter_Struct().Get_Parameter_From_Row(dataGridViewRow);
				if (parameter_Struct == null)
				{
					this.Parameters_Grid.Rows[dataGridViewRow.Index].DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 192);
					this.Parameters_Grid.Rows[dataGridViewRow.Index].DefaultCellStyle.ForeColor = Color.Black;
				}
				else
				{
					this.Parameters_Grid.Rows[dataGridViewRow.Index].DefaultCellStyle.BackColor = Color.FromArgb(64, 64, 64);
					this.Parameters_Grid.Rows[dataGridViewRow.Index].DefaultCellStyle.ForeColor = Color.White;
					this.Parameters_Grid[9, dataGridViewRow.Index].Value = this.Get_Parameter_Scaling_Factor((ushort)parameter_Struct.Multiplying, (ushort)parameter_Struct.Divide);
					this.Params_List.Add(parameter_Struct);
					this.Rules_Params_List_Box.Items.Add(parameter_Struct.Parameter_Name);
				}
			}
			// The label counts only rows that parsed, not all grid rows.
			this.Total_Valid_Params_Label.Text = this.Params_List.Count.ToString();
			this.Parameters_Grid.Refresh();
		}

		/// <summary>
		/// Works the same way as Update_Params_List for the periodic command grid: invalid rows go
		/// pink, and only rows that parse reach Periodic_Commands_List.
		/// </summary>
		private void Update_Periodic_Commands_To_Send_List()
		{
			Period_Cmd_Object period_Cmd_Object = null;
			this.Periodic_Commands_List.Clear();
			foreach (DataGridViewRow dataGridViewRow in this.Commands_To_Send_Grid.Rows)
			{
				period_Cmd_Object = new Period_Cmd_Object().Get_Command_To_Send_From_Row(dataGridViewRow);
				if (period_Cmd_Object == null)
				{
					this.Commands_To_Send_Grid.Rows[dataGridViewRow.Index].DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 192);
					this.Commands_To_Send_Grid.Rows[dataGridViewRow.Index].DefaultCellStyle.ForeColor = Color.Black;
				}
				else
				{
					this.Commands_To_Send_Grid.Rows[dataGridViewRow.Index].DefaultCellStyle.BackColor = Color.FromArgb(64, 64, 64);
					this.Commands_To_Send_Grid.Rows[dataGridViewRow.Index].DefaultCellStyle.ForeColor = Color.White;
					this.Periodic_Commands_List.Add(period_Cmd_Object);
				}
			}
			this.Total_Valid_Commands_Label.Text = this.Periodic_Commands_List.Count.ToString();
			this.Commands_To_Send_Grid.Refresh();
		}

		/// <summary>
		/// Linear search by histogram ID; returns the first matching index, or -1 when no GUI
		/// object has that ID.
		/// </summary>
		private int Get_Histogram_Position_In_GUI_List(ushort HistogramID)
		{
			for (int i = 0; i < this.Histograms_Objects_List.Count; i++)
			{
				if (this.Histograms_Objects_List[i].Histogram_Details.Histogram_ID == HistogramID)
				{
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// Stacks the histogram controls down the form in list order, starting at y = 50 with a 25
		/// pixel gap. For example, heights 100 and 80 place them at y = 50 and y = 175.
		/// </summary>
		private void Update_Histograms_Objects_On_GUI()
		{
			try
			{
				// Layout is suspended while every Location changes, so the form lays out once at
				// ResumeLayout instead of once per control.
				this.SuspendLayout();
				Point location = new Point(0, 50);
				for (int i = 0; i < this.Histograms_Objects_List.Count; i++)
				{
					this.Histograms_Objects_List[i].Location = location;
					location.Y += this.Histograms_Objects_List[i].Height + 25;
				}
				this.ResumeLayout();
			}
			catch (Exception)
			{
				MessageBox.Show("ERROR IN CLIENT UPDATE IN GUI - ERROR ID 456 ", "Error");
			}
		}

		/// <summary>
		/// Reads Total_Data_Bytes bytes from Start_Pos, most significant byte first. For example,
		/// bytes 12 34 56 at Start_Pos 0 with 3 bytes give 0x123456. Each step shifts the uint left
		/// by 8, so with more than four bytes only the last four read remain.
		/// </summary>
		private uint Get_Next_Data(List<byte> Data_List, int Start_Pos, int Total_Data_Bytes)
		{
			// If the requested range runs past the end of the list, or the list is null, the
			// result is 0, the same value a read of zero bytes returns.
			if (Data_List == null || Total_Data_Bytes + Start_Pos - 1 >= Data_List.Count)
			{
				return 0u;
			}
			uint Data_Value = 0u;
			while (Total_Data_Bytes != 0)
			{
				Data_Value = Data_List[Start_Pos] | Data_Value << 8;
				Start_Pos++;
				Total_Data_Bytes--;
			}
			return Data_Value;
		}

		/// <summary>
		/// Builds a string with one character per byte, taking each byte as that character's code.
		/// It uses the same range guard as Get_Next_Data and returns an empty string when the range
		/// does not fit.
		/// </summary>
		private string Get_Next_String_Data(List<byte> Data_List, int Start_Pos, int Total_Data_Bytes)
		{
			if (Data_List == null || Total_Data_Bytes + Start_Pos - 1 >= Data_List.Count)
			{
				return "";
			}
			string Data_String = "";
			for (int i = 0; i < Total_Data_Bytes; i++)
			{
				Data_String += Convert.ToChar(Data_List[i + Start_Pos]);
			}
			return Data_String;
		}

		/// <summary>
		/// Checks a typed rule and shows the result in the result box. Steps run in order: collapse
		/// spaces, check that brackets balance, build the object tree, check the tree's error flag,
		/// then limit the binary data to 128 characters. Any failure stops the pipeline and shows
		/// red text containing "Error". The Add and Edit buttons look for that word before they
		/// save.
		/// </summary>
		private void Prepare_Rules(string Data)
		{
			this.Rule_Resut_TextBox.Text = "";
			// Input that is blank or only spaces clears the result to an empty green string, which
			// the save buttons then reject as an empty rule.
			if (Data.Trim() != "")
			{
				string Trimmed_Data = this.Trim_Data(Data);
				if (!this.Check_If_Rules_Data_Is_Valid(Trimmed_Data))
				{
					this.Set_Rule_Result_On_GUI(true, "Have Error!");
					return;
				}
				CAN_Engine_Base_Object Rule_Object = this.Get_Object_From_Closers_Data(Trimmed_Data);
				if (Rule_Object == null)
				{
					this.Set_Rule_Result_On_GUI(true, "Have Error!");
					return;
				}
				if (Rule_Object.Get_Error())
				{
					this.Set_Rule_Result_On_GUI(true, "Have Error!");
					return;
				}
				string Binary_Data = Rule_Object.Get_Binary_Data();
				if (Binary_Data.Length > 128)
				{
					this.Set_Rule_Result_On_GUI(true, "Have Error! Rule Is Too Long");
					return;
				}
				// Only data that passed the length check is converted to hex, so the 128 limit
				// applies to the text before conversion.
				Binary_Data = Message_Parser_Class.Convert_String_To_Hex(Binary_Data);
				Rule_Object.Get_Display_Text();
				this.Set_Rule_Result_On_GUI(false, Binary_Data);
				return;
			}
			this.Set_Rule_Result_On_GUI(false, "");
		}

		private void Set_Rule_Result_On_GUI(bool Is_Error, string Text_Value)
		{
			this.Rule_Resut_TextBox.Text = Text_Value;
			if (Is_Error)
			{
				this.Rule_Resut_TextBox.ForeColor = Color.Red;
				return;
			}
			this.Rule_Resut_TextBox.ForeColor = Color.PaleGreen;
		}

		/// <summary>
		/// Copies the selected row's equation (column 6) and hex result (column 7) into the two
		/// edit boxes. The save and cancel paths also call this with nulls, to reload the boxes
		/// from the grid.
		/// </summary>
		private void On_Rules_Grid_Click(object sender, DataGridViewCellEventArgs e)
		{
			if (this.Rules_Grid.CurrentCell != null && this.Rules_Grid.CurrentCell.RowIndex < this.Rules_Grid.RowCount)
			{
				this.Edit_Rule_TextBox.Text = (string)this.Rules_Grid.Rows[this.Rules_Grid.CurrentCell.RowIndex].Cells[6].Value;
				this.Rule_Resut_TextBox.Text = (string)this.Rules_Grid.Rows[this.Rules_Grid.CurrentCell.RowIndex].Cells[7].Value;
				return;
			}
			this.Edit_Rule_TextBox.Text = "";
			this.Rule_Resut_TextBox.Text = "";
		}

		/// <summary>
		/// Two-state toggle kept in Rules_Edit_Current_State. In state 0 it locks the other rule
		/// controls and makes the equation box editable. In state 1 it checks the result box. If
		/// the result is valid, it writes the result back into the selected row and leaves edit
		/// mode.
		/// </summary>
		private void Edit_Rule_Button_Click(object sender, EventArgs e)
		{
			if (this.Rules_Grid.CurrentCell == null || this.Rules_Grid.CurrentCell.RowIndex >= this.Rules_Grid.RowCount)
			{
				MessageBox.Show("You must choose valid Rule to Update", "MinoNia FD Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			if (this.Rules_Edit_Current_State == 0)
			{
				this.Rules_Edit_Current_State = 1;
				this.Add_Rule_Button.Enabled = false;
				this.Remove_Rule_Button.Enabled = false;
				this.Rules_Grid.Enabled = false;
				this.Send_Rules_Button.Enabled = false;
				this.Load_Rules_Button.Enabled = false;
				this.Edit_Rule_Button.Text = "Finish Edit Rule";
				this.Change_Edit_Rule_TextBox_State(true);
				return;
			}
			string Error_Message = "";
			// Both checks read the result box, not the equation, so a rule counts as valid only if
			// its last evaluation succeeded.
			if (Error_Message == "" && this.Rule_Resut_TextBox.Text == "")
			{
				Error_Message = "Empty Rule Could Not Be Added!";
			}
			if (Error_Message == "" && this.Rule_Resut_TextBox.Text.Contains("Error"))
			{
				Error_Message = "Invalid Rule Could Not Be Added";
			}
			if (Error_Message != "")
			{
				// Retry returns with the state still 1, so the user stays in edit mode and can
				// correct the rule.
				DialogResult dialogResult = MessageBox.Show(Error_Message, "MinoNia FD Monitor", MessageBoxButtons.RetryCancel, MessageBoxIcon.Hand);
				if (dialogResult == DialogResult.Cancel)
				{
					this.Rules_Edit_Current_State = 0;
					this.Add_Rule_Button.Enabled = true;
					this.Remove_Rule_Button.Enabled = true;
					this.Rules_Grid.Enabled = true;
					this.Edit_Rule_Button.Text = "Start Edit Rule";
					// Send and Load are only re-enabled while the device is connected.
					// Otherwise they stay disabled after editing ends.
					if (this.Device_Connection_Status == (int)Device_Connection_Status_Enum.DEVICE_IS_CONNECTED)
					{
						this.Send_Rules_Button.Enabled = true;
						this.Load_Rules_Button.Enabled = true;
					}
					this.Change_Edit_Rule_TextBox_State(false);
					this.On_Rules_Grid_Click(null, null);
					return;
				}
				return;
			}
			else
			{
				this.Rules_Edit_Current_State = 0;
				this.Add_Rule_Button.Enabled = true;
				this.Remove_Rule_Button.Enabled = true;
				this.Rules_Grid.Enabled = true;
				this.Edit_Rule_Button.Text = "Start Edit Rule";
				if (this.Device_Connection_Status == (int)Device_Connection_Status_Enum.DEVICE_IS_CONNECTED)
				{
					this.Send_Rules_Button.Enabled = true;
					this.Load_Rules_Button.Enabled = true;
				}
				this.Change_Edit_Rule_TextBox_State(false);
				// The row index comes from CurrentCell, and the grid was disabled during editing,
				// so the row edited is the one that was selected when editing began.
				this.Rules_Grid[6, this.Rules_Grid.CurrentCell.RowIndex].Value = this.Trim_Data(this.Edit_Rule_TextBox.Text);
				this.Rules_Grid[7, this.Rules_Grid.CurrentCell.RowIndex].Value = this.Rule_Resut_TextBox.Text;
				this.Update_Rules_List();
				this.On_Rules_Grid_Click(null, null);
				return;
			}
		}

		/// <summary>
		/// Same two-state pattern as the Edit button, using Add_Rule_Current_State. The first press
		/// clears both boxes for a new rule. The second press checks the result and appends a new
		/// row through Add_Rules_To_Grid.
		/// </summary>
		private void Add_Rule_Button_Click(object sender, EventArgs e)
		{
			if (this.Add_Rule_Current_State == 0)
			{
				// The 100-rule limit is checked against Rules_List only when adding starts, not
				// when the rule is saved.
				if (this.Rules_List.Count >= 100)
				{
					MessageBox.Show("Software Support In Maximum " + 100 + " Rules", "MinoNia FD Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				this.Add_Rule_Button.Text = "Save Rule";
				this.Add_Rule_Current_State = 1;
				this.Remove_Rule_Button.Enabled = false;
				this.Edit_Rule_Button.Enabled = false;
				this.Rules_Grid.Enabled = false;
				this.Send_Rules_Button.Enabled = false;
				this.Load_Rules_Button.Enabled = false;
				this.Edit_Rule_TextBox.Text = "";
				this.Rule_Resut_TextBox.Text = "";
				this.Change_Edit_Rule_TextBox_State(true);
				return;
			}
			else
			{
				string Error_Message = "";
				if (Error_Message == "" && this.Rule_Resut_TextBox.Text == "")
				{
					Error_Message = "Empty Rule Could Not Be Added!";
				}
				if (Error_Message == "" && this.Rule_Resut_TextBox.Text.Contains("Error"))
				{
					Error_Message = "Invalid Rule Could Not Be Added";
				}
				if (Error_Message != "")
				{
					DialogResult dialogResult = MessageBox.Show(Error_Message, "MinoNia FD Monitor", MessageBoxButtons.RetryCancel, MessageBoxIcon.Hand);
					if (dialogResult == DialogResult.Cancel)
					{
						this.Add_Rule_Button.Text = "Add Rule";
						this.Add_Rule_Current_State = 0;
						this.Remove_Rule_Button.Enabled = true;
						this.Edit_Rule_Button.Enabled = true;
						this.Rules_Grid.Enabled = true;
						if (this.Device_Connection_Status == (int)Device_Connection_Status_Enum.DEVICE_IS_CONNECTED)
						{
							this.Send_Rules_Button.Enabled = true;
							this.Load_Rules_Button.Enabled = true;
						}
						this.Change_Edit_Rule_TextBox_State(false);
						this.On_Rules_Grid_Click(null, null);
					}
					return;
				}
				this.Add_Rule_Button.Text = "Add Rule";
				this.Add_Rule_Current_State = 0;
				this.Remove_Rule_Button.Enabled = true;
				this.Edit_Rule_Button.Enabled = true;
				this.Rules_Grid.Enabled = true;
				if (this.Device_Connection_Status == (int)Device_Connection_Status_Enum.DEVICE_IS_CONNECTED)
				{
					this.Send_Rules_Button.Enabled = true;
					this.Load_Rules_Button.Enabled = true;
				}
				this.Change_Edit_Rule_TextBox_State(false);
				List<Rule_Struct> New_Rules_List = new List<Rule_Struct>();
				Rule_Struct rule_Struct = new Rule_Struct();
				// The new ID is one above the highest ID in the grid, so no row holds it.
				rule_Struct.Rule_ID = 1;
				foreach (DataGridViewRow row in this.Rules_Grid.Rows)
				{
					ushort rowID;
					// Rows whose first cell does not parse as a ushort are skipped. For example,
					// IDs 1, 4 and 2 give a new ID of 5, and an empty grid gives 1.
					if (ushort.TryParse((string)row.Cells[0].Value, out rowID) && rowID >= rule_Struct.Rule_ID)
					{
						rule_Struct.Rule_ID = (ushort)(rowID + 1);
					}
				}
				// The new rule starts with placeholder name, zero event IDs and a debounce of 1;
				// only the equation and its hex come from the edit boxes.
				rule_Struct.Rule_Name = "Unknown Rule Name";
				rule_Struct.Event_ID_When_Rule_Become_True = 0;
				rule_Struct.Event_ID_When_Rule_Become_False = 0;
				rule_Struct.Debounce_Time = 1;
				rule_Struct.Rule_Equation = this.Trim_Data(this.Edit_Rule_TextBox.Text);
				rule_Struct.Rule_Binary_Data_As_Text = this.Rule_Resut_TextBox.Text;
				New_Rules_List.Add(rule_Struct);
				this.Add_Rules_To_Grid(New_Rules_List);
				this.On_Rules_Grid_Click(null, null);
				return;
			}
		}

		/// <summary>
		/// Switches both rule boxes between editable (white background, black text) and read-only
		/// (dark grey background, green text). Only the equation box's ReadOnly flag changes.
		/// Set_Closers_Colors checks that flag to decide whether to run.
		/// </summary>
		private void Change_Edit_Rule_TextBox_State(bool Enable)
		{
			if (Enable)
			{
				this.Edit_Rule_TextBox.ReadOnly = false;
				this.Edit_Rule_TextBox.BackColor = Color.White;
				this.Edit_Rule_TextBox.ForeColor = Color.Black;
				this.Rule_Resut_TextBox.BackColor = Color.White;
				this.Rule_Resut_TextBox.ForeColor = Color.Black;
				return;
			}
			this.Edit_Rule_TextBox.ReadOnly = true;
			this.Edit_Rule_TextBox.BackColor = Color.FromArgb(64, 64, 64);
			this.Edit_Rule_TextBox.ForeColor = Color.PaleGreen;
			this.Rule_Resut_TextBox.BackColor = Color.FromArgb(64, 64, 64);
			this.Rule_Resut_TextBox.ForeColor = Color.PaleGreen;
		}

		/// <summary>
		/// Removes spaces at both ends and collapses every run of spaces inside to one. For
		/// example, "  a   b " becomes "a b". Only the space character counts, so tabs are kept as
		/// typed. Get_Equation_Parts splits on single spaces, so it depends on this step.
		/// </summary>
		private string Trim_Data(string Data)
		{
			string Trimmed_Text = Data.Trim();
			string Result = "";
			int Space_Added = 0;
			for (int i = 0; i < Trimmed_Text.Length; i++)
			{
				if (Trimmed_Text[i] != ' ')
				{
					Result += Trimmed_Text[i];
					Space_Added = 0;
				}
				else if (Space_Added == 0)
				{
					Result += Trimmed_Text[i];
					Space_Added = 1;
				}
			}
			return Result;
		}

		/// <summary>
		/// Returns the ID of the first parameter whose name matches exactly, or 0 when none
		/// matches.
		/// </summary>
		private ushort Get_Parameter_ID_From_Parameter_Name(string Param_Name)
		{
			for (int i = 0; i < this.Params_List.Count; i++)
			{
				if (this.Params_List[i].Parameter_Name == Param_Name)
				{
					return this.Params_List[i].Parameter_ID;
				}
			}
			return 0;
		}

		/// <summary>
		/// Reverse of the name lookup. When the ID is not found it returns a placeholder name
		/// instead of null.
		/// </summary>
		private string Get_Parameter_Name_From_Parameter_ID(ushort Parameter_ID)
		{
			for (int i = 0; i < this.Params_List.Count; i++)
			{
				if (this.Params_List[i].Parameter_ID == Parameter_ID)
				{
					return this.Params_List[i].Parameter_Name;
				}
			}
			return "Unknown Parameter Name";
		}

		/// <summary>
		/// Maps a parameter type code to its display name; codes above 14 fall to the unknown text.
		/// </summary>
		private string Get_Parameter_Type_Name(byte Type)
		{
			switch (Type)
			{
			case 0:
				return "Regular";
			case 1:
				return "Count";
			case 2:
				return "Difference";
			case 3:
				return "Absolute Difference";
			case 4:
				return "Time";
			case 5:
				return "Odometer";
			case 6:
				return "Sum";
			case 7:
				return "Vss";
			case 8:
				return "Difference Sum Parameter";
			case 9:
				return "Speed(Odometer) Parameter";
			case 10:
				return "Fuel(Sum) Parameter";
			case 11:
				return "Fuel(Difference Sum) Parameter";
			case 12:
				return "Parameter Appear On Car";
			case 13:
				return "Parameter Not Appear On Car";
			case 14:
				return "Ignition Output Parameter";
			default:
				return "Unknown Parameter Type";
			}
		}

		/// <summary>
		/// Uses the same message type codes as Get_Parameter_Row_Color_According_To_Message_Type,
		/// so a new report type needs an entry in both switches.
		/// </summary>
		private string Get_Parameter_Report_Type_Name(int Message_Type)
		{
			switch (Message_Type)
			{
			case 405:
				return "Periodic Report";
			case 406:
				return "Rule Report";
			case 407:
				return "Ignition Off Report";
			case 414:
				return "Fault Code Report";
			case 426:
				return "Parameter Appearance On CAN Wires";
			case 427:
				return "Parameter Not Appear On CAN Wires";
			default:
				return "Unknown Parameter Report Type";
			}
		}

		private Color Get_Parameter_Row_Color_According_To_Message_Type(int Message_Type)
		{
			switch (Message_Type)
			{
			case 405:
				return Color.Yellow;
			case 406:
				return Color.GreenYellow;
			case 407:
				return Color.Orange;
			case 414:
				return Color.PaleGreen;
			case 426:
				return Color.Red;
			case 427:
				return Color.HotPink;
			default:
				return Color.White;
			}
		}

		/// <summary>
		/// Finds the event row whose column 0, read as hex, equals the parameter ID. A cell that
		/// fails to convert ends the whole search with null, and later rows are not checked.
		/// </summary>
		private DataGridViewRow Get_Parameter_Event_Row_From_Parameter_ID(ushort Parameter_ID)
		{
			foreach (DataGridViewRow dataGridViewRow in this.Parameters_Events_Grid.Rows)
			{
				try
				{
					ushort Row_Parameter_ID = Convert.ToUInt16((string)dataGridViewRow.Cells[0].Value, 16);
					if (Row_Parameter_ID == Parameter_ID)
					{
						return dataGridViewRow;
					}
				}
				catch (Exception)
				{
					return null;
				}
			}
			return null;
		}

		/// <summary>
		/// Matches on two columns: column 0 read as decimal for the rule ID, and column 2 read as
		/// hex for the event ID. Conversion failures end the search with null, as in the parameter
		/// version.
		/// </summary>
		private DataGridViewRow Get_Rule_Event_Row_From_Rule_ID(ushort Rule_ID, ushort Event_ID)
		{
			foreach (DataGridViewRow dataGridViewRow in this.Rules_Events_Grid.Rows)
			{
				try
				{
					ushort Row_Rule_ID = Convert.ToUInt16((string)dataGridViewRow.Cells[0].Value);
					ushort Row_Event_ID = Convert.ToUInt16((string)dataGridViewRow.Cells[2].Value, 16);
					if (Row_Rule_ID == Rule_ID && Row_Event_ID == Event_ID)
					{
						return dataGridViewRow;
					}
				}
				catch (Exception)
				{
					return null;
				}
			}
			return null;
		}

		/// <summary>
		/// Formats a two-byte fault code in the OBD-II trouble code style. The top two bits choose
		/// the letter: 0 gives P, 0x4000 gives C, 0x8000 gives B and 0xC000 gives U. The next two
		/// bits give one digit, and each following nibble gives one hex digit. For example, 0x0301
		/// gives "P0301".
		/// </summary>
		private string Get_Fault_Code_Description(ushort Fault_Code)
		{
			string Fault_Code_Text = "";
			switch (Fault_Code & 49152)
			{
			case 0:
				Fault_Code_Text += "P";
				break;
			case 16384:
				Fault_Code_Text += "C";
				break;
			case 32768:
				Fault_Code_Text += "B";
				break;
			case 49152:
				Fault_Code_Text += "U";
				break;
			default:
				return "Unknown Fault Code";
			}
			Fault_Code_Text += ((ushort)(Fault_Code >> 12 & 3)).ToString("X");
			Fault_Code_Text += ((ushort)(Fault_Code >> 8 & 15)).ToString("X");
			Fault_Code_Text += ((ushort)(Fault_Code >> 4 & 15)).ToString("X");
			return Fault_Code_Text + ((ushort)(Fault_Code & 15)).ToString("X");
		}

		private string Get_Rule_Name_From_Rule_ID(ushort Rule_ID)
		{
			for (int i = 0; i < this.Rules_List.Count; i++)
			{
				if (this.Rules_List[i].Rule_ID == Rule_ID)
				{
					return this.Rules_List[i].Rule_Name;
				}
			}
			return "Unknown Rule Name";
		}

		private string Get_Histogram_Name_From_Histogram_ID(ushort Histogram_ID)
		{
			for (int i = 0; i < this.Histograms_List.Count; i++)
			{
				if (this.Histograms_List[i].Histogram_ID == Histogram_ID)
				{
					return this.Histograms_List[i].Histogram_Name;
				}
			}
			return "Unknown Histogram Name";
		}

		private string Get_Periodic_Command_Name_From_Command_ID(byte Command_ID)
		{
			for (int i = 0; i < this.Periodic_Commands_List.Count; i++)
			{
				if (this.Periodic_Commands_List[i].ID == Command_ID)
				{
					return this.Periodic_Commands_List[i].Description;
				}
			}
			return "Unknown Periodic Command Name";
		}

		/// <summary>
		/// Divides Multiplying by Divide and formats the result with three decimals. For example, 1
		/// and 8 give "0.125". If either value is 0 the factor stays 1.0, which avoids dividing by
		/// zero. The format uses the current culture's decimal separator.
		/// </summary>
		private string Get_Parameter_Scaling_Factor(ushort Multiplying, ushort Divide)
		{
			double Scaling_Factor = 1.0;
			if (Multiplying > 0 && Divide > 0)
			{
				Scaling_Factor = (double)Multiplying / (double)Divide;
			}
			return Scaling_Factor.ToString("0.000");
		}

		/// <summary>
		/// Highlights the bracket at the caret and its matching partner. The whole text is first
		/// reset to black in the box's own font, so earlier highlights are removed. The caret and
		/// selection are saved and put back at the end, so typing is not disturbed.
		/// </summary>
		private void Set_Closers_Colors()
		{
			if (this.Edit_Rule_TextBox.ReadOnly)
			{
				return;
			}
			int selectionStart = this.Edit_Rule_TextBox.SelectionStart;
			int selectionLength = this.Edit_Rule_TextBox.SelectionLength;
			Font font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 177);
			int Match_Position = -1;
			this.Edit_Rule_TextBox.SelectionStart = 0;
			this.Edit_Rule_TextBox.SelectionLength = this.Edit_Rule_TextBox.Text.Length;
			this.Edit_Rule_TextBox.SelectionColor = Color.Black;
			this.Edit_Rule_TextBox.SelectionFont = this.Edit_Rule_TextBox.Font;
			// Only a bracket directly at the caret is matched. An unmatched bracket leaves
			// Match_Position at -1, so nothing is highlighted.
			if (selectionStart < this.Edit_Rule_TextBox.Text.Length && this.Edit_Rule_TextBox.Text[selectionStart] == '(')
			{
				// Depth starts at 1 for the bracket at the caret. Counting forward in "(a(b))"
				// from index 0, depth goes 2 and then 1 and reaches 0 at index 5, which is the
				// match.
				int Depth = 1;
				for (int i = selectionStart + 1; i < this.Edit_Rule_TextBox.Text.Length; i++)
				{
					if (this.Edit_Rule_TextBox.Text[i] == ')')
					{
						Depth--;
					}
					else if (this.Edit_Rule_TextBox.Text[i] == '(')
					{
						Depth++;
					}
					if (Depth == 0)
					{
						Match_Position = i;
						break;
					}
				}
			}
			else if (selectionStart < this.Edit_Rule_TextBox.Text.Length && this.Edit_Rule_TextBox.Text[selectionStart] == ')')
			{
				// Scans backward with the roles of the two brackets swapped, so a ')' finds its
				// opening '('.
				int Depth = 1;
				for (int i = selectionStart - 1; i >= 0; i--)
				{
					if (this.Edit_Rule_TextBox.Text[i] == '(')
					{
						Depth--;
					}
					else if (this.Edit_Rule_TextBox.Text[i] == ')')
					{
						Depth++;
					}
					if (Depth == 0)
					{
						Match_Position = i;
						break;
					}
				}
			}
			if (selectionStart != -1 && Match_Position != -1)
			{
				this.Edit_Rule_TextBox.SelectionStart = selectionStart;
				this.Edit_Rule_TextBox.SelectionLength = 1;
				this.Edit_Rule_TextBox.SelectionColor = Color.OrangeRed;
				this.Edit_Rule_TextBox.SelectionFont = font;
				this.Edit_Rule_TextBox.SelectionStart = Match_Position;
				this.Edit_Rule_TextBox.SelectionLength = 1;
				this.Edit_Rule_TextBox.SelectionColor = Color.OrangeRed;
				this.Edit_Rule_TextBox.SelectionFont = font;
			}
			this.Edit_Rule_TextBox.SelectionStart = selectionStart;
			this.Edit_Rule_TextBox.SelectionLength = selectionLength;
		}

		/// <summary>
		/// Counts round and square brackets separately. A count dropping below zero means a closer
		/// came before its opener, so the check fails at once. Because the two kinds are counted
		/// apart, "([)]" still passes.
		/// </summary>
		private bool Check_If_Rules_Data_Is_Valid(string Data)
		{
			int Round_Count = 0;
			int Square_Count = 0;
			for (int i = 0; i < Data.Length; i++)
			{
				if (Data[i] == '(')
				{
					Round_Count++;
				}
				else if (Data[i] == ')')
				{
					Round_Count--;
				}
				else if (Data[i] == '[')
				{
					Square_Count++;
				}
				else if (Data[i] == ']')
				{
					Square_Count--;
				}
				if (Round_Count < 0 || Square_Count < 0)
				{
					return false;
				}
			}
			return Round_Count == 0 && Square_Count == 0;
		}

		/// <summary>
		/// Removes one outer pair of round brackets only when the text inside is balanced on its
		/// own. "(a + b)" becomes "a + b". "(a) + (b)" is returned unchanged, because its inner
		/// text "a) + (b" closes a bracket first.
		/// </summary>
		private string Remove_Closers(string Data)
		{
			if (Data == "")
			{
				return Data;
			}
			if (Data[0] != '(' || Data[Data.Length - 1] != ')')
			{
				return Data;
			}
			string Inner_Data = Data.Substring(1, Data.Length - 2);
			if (!this.Check_If_Rules_Data_Is_Valid(Inner_Data))
			{
				return Data;
			}
			return Inner_Data;
		}

		/// <summary>
		/// Splits an equation into top-level parts on single spaces. Text inside square brackets or
		/// nested round brackets stays in one part. For example, "[Speed] &gt; (a + b)" gives
		/// "[Speed]", "&gt;" and "(a + b)". At most one outer pair of brackets is removed first.
		/// </summary>
		private List<string> Get_Equation_Parts(string Data)
		{
			List<string> Parts_List = new List<string>();
			string Current_Part = "";
			int Round_Count = 0;
			int Square_Count = 0;
			Data = this.Remove_Closers(Data);
			for (int i = 0; i < Data.Length; i++)
			{
				if (Data[i] == '(')
				{
					Round_Count++;
				}
				else if (Data[i] == ')')
				{
					Round_Count--;
				}
				else if (Data[i] == '[')
				{
					Square_Count++;
				}
				else if (Data[i] == ']')
				{
					Square_Count--;
				}
				if (Square_Count > 0)
				{
					Current_Part += Data[i];
				}
				else
				{
					Current_Part += Data[i];
					string Trimmed_Part = Current_Part.Trim();
					// A part ends at a space, or at the last character, but only when no round
					// bracket is open. The closing ']' has already brought the square count back
					// to 0 when this check runs.
					if (Round_Count == 0 && Trimmed_Part != "" && (Data[i] == ' ' || i == Data.Length - 1))
					{
						Parts_List.Add(Trimmed_Part);
						Current_Part = "";
					}
				}
			}
			return Parts_List;
		}

		/// <summary>
		/// Builds the rule tree recursively. A single part becomes a function, a parameter or a raw
		/// value. An odd number of parts alternates operands and one operator, and that operator
		/// gets every operand as a child. An even count, including zero parts, returns null.
		/// </summary>
		private CAN_Engine_Base_Object Get_Object_From_Closers_Data(string Data)
		{
			List<string> equation_Parts = this.Get_Equation_Parts(Data);
			if (equation_Parts == null)
			{
				return null;
			}
			CAN_Engine_Base_Object result = null;
			if (equation_Parts.Count == 1)
			{
				// For a single part, '$' starts a function call: the name runs up to the first
				// '(', and the bracketed rest is parsed again as its argument. '[' marks a
				// parameter name, with its brackets removed. Anything else is a raw value.
				if (equation_Parts[0][0] == '$')
				{
					int Bracket_Position = equation_Parts[0].IndexOf("(");
					if (Bracket_Position != -1)
					{
						string function_Name = equation_Parts[0].Substring(1, Bracket_Position - 1);
						string Argument_Data = equation_Parts[0].Substring(Bracket_Position);
						result = this.Get_Function_Object(function_Name);
						if (result != null)
						{
							result.Add_Child(this.Get_Object_From_Closers_Data(Argument_Data));
						}
					}
				}
				else if (equation_Parts[0][0] == '[')
				{
					result = this.Get_Parameter_Object(equation_Parts[0].Substring(1, equation_Parts[0].Length - 2));
				}
				else
				{
					result = this.Get_Raw_Value_Object(equation_Parts[0]);
				}
			}
			else if (equation_Parts.Count % 2 == 1)
			{
				// Every operator at odd positions must equal the first one. "a + b + c" gives one
				// '+' node with three children, while "a + b - c" returns null, so mixed operators
				// need brackets.
				for (int i = 3; i < equation_Parts.Count; i += 2)
				{
					if (equation_Parts[i] != equation_Parts[1])
					{
						return null;
					}
				}
				result = this.Get_Operator_Object(equation_Parts[1]);
				if (result != null)
				{
					for (int j = 0; j < equation_Parts.Count; j += 2)
					{
						result.Add_Child(this.Get_Object_From_Closers_Data(equation_Parts[j]));
					}
				}
			}
			return result;
		}
	}
}
