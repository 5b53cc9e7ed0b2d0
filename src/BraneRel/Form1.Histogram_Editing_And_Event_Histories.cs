/*
 * Runs the histogram editor on the main form and a few related grid and export handlers. A
 * two-state edit button opens the settings group box. On the second click it validates the
 * controls, rebuilds a histogram from them and checks the combined device RAM size of all
 * histograms against a limit. It then replaces the Histograms_List entry that has the same ID.
 * Selecting a histogram row resets the controls to defaults and reloads them from that list entry.
 * Double-clicking the parameters grid opens builder dialogs whose results are written back before
 * Update_Params_List runs. Three save handlers export grid rows or histogram objects to CSV
 * through the shared Save_File_Dlg.
 */
namespace BraneRel
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Drawing;
	using System.IO;
	using System.Windows.Forms;

	public partial class Form1 : Form
	{
		/// <summary>
		/// Histogram_Edit_Current_State is 0 while browsing and 1 while the settings are open. The
		/// first click locks the list buttons and the grid and unlocks the settings. The second
		/// click tries to save. It does nothing unless a histogram row is selected. A save only
		/// replaces an existing entry, and every failure path either keeps edit mode (Retry or OK)
		/// or restores browsing (Cancel).
		/// </summary>
		private void Edit_Histogram_Button_Click(object sender, EventArgs e)
		{
			if ((this.Histogram_Grid.CurrentCell == null) || (this.Histogram_Grid.CurrentCell.RowIndex >= this.Histogram_Grid.RowCount))
			{
				return;
			}
			// Enter edit mode; the grid is disabled so the selection, and with it the entry being
			// edited, cannot change mid-edit.
			if (this.Histogram_Edit_Current_State == 0)
			{
				this.Histogram_Edit_Current_State = 1;
				this.Edit_Histogram_Button.Text = "Finish Edit Histogram";
				this.Add_Histogram_Button.Enabled = false;
				this.Remove_Histogram_Button.Enabled = false;
				this.Histogram_Settings_GroupBox.Enabled = true;
				this.Histogram_Grid.Enabled = false;
				this.Send_Histograms_Button.Enabled = false;
				this.Load_Histograms_Button.Enabled = false;
				return;
			}
			// An empty string means valid. Retry keeps edit mode so the user can correct the
			// fields. Cancel restores the buttons and reloads the saved values, which discards the
			// edits.
			string validationMessage = this.Check_If_Histogram_GUI_Data_Is_Valid();
			if (validationMessage != "")
			{
				if (MessageBox.Show(validationMessage, "IData FD Monitor", MessageBoxButtons.RetryCancel, MessageBoxIcon.Hand) == DialogResult.Cancel)
				{
					this.Histogram_Edit_Current_State = 0;
					this.Edit_Histogram_Button.Text = "Start Edit Histogram";
					this.Add_Histogram_Button.Enabled = true;
					this.Remove_Histogram_Button.Enabled = true;
					this.Histogram_Grid.Enabled = true;
					this.Histogram_Settings_GroupBox.Enabled = false;
					// Send and Load are re-enabled only while a device is connected; otherwise
					// they stay disabled.
					if (this.Device_Connection_Status == (int) Device_Connection_Status_Enum.DEVICE_IS_CONNECTED)
					{
						this.Send_Histograms_Button.Enabled = true;
						this.Load_Histograms_Button.Enabled = true;
					}
					// Null arguments are fine because the handler reads only
					// Histogram_Grid.CurrentCell, never its parameters.
					this.On_Histogram_Grid_Click(null, null);
				}
				return;
			}
			// Validation does not look at the related-parameter rows, so a conversion failure
			// there still reaches this null check.
			HISTOGRAM_PARAMETER.Histogram_Parameter_Struct histogram = this.Get_Histogram_From_GUI();
			if (histogram == null)
			{
				MessageBox.Show("Have Error In Histogram Data Can't Add To Histograms List", "IData FD Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			// The total starts with the edited histogram and adds every list entry with a
			// different ID, so the old copy of the edited one is not counted twice. For example, 2
			// parameters and 10 columns give 2*10*4 + 10*5 + 2 = 132 bytes.
			int totalSize = this.Get_Histogram_Size_In_Device_Ram_Memory(histogram);
			int index = -1;
			for (int i = 0; i < this.Histograms_List.Count; i++)
			{
				if (histogram.Histogram_ID != this.Histograms_List[i].Histogram_ID)
				{
					totalSize += this.Get_Histogram_Size_In_Device_Ram_Memory(this.Histograms_List[i]);
				}
				else
				{
					index = i;
				}
			}
			// The comparison is strict, so a total exactly equal to the limit is refused.
			if (totalSize < (int) Histogram_Constants.MAXIMUM_DEVICE_RAM_ALLOCATION_FOR_MULTIPLE_HISTOGRAMS_IN_BYTES)
			{
				// Index -1 means no list entry has the ID typed in the textbox, for example after
				// the ID was changed. Editing cannot create a new entry, so edit mode stays on.
				if (index != -1)
				{
					this.Histograms_List[index] = histogram;
					this.Histogram_Edit_Current_State = 0;
					this.Edit_Histogram_Button.Text = "Start Edit Histogram";
					this.Add_Histogram_Button.Enabled = true;
					this.Remove_Histogram_Button.Enabled = true;
					this.Histogram_Grid.Enabled = true;
					this.Histogram_Settings_GroupBox.Enabled = false;
					if (this.Device_Connection_Status == (int) Device_Connection_Status_Enum.DEVICE_IS_CONNECTED)
					{
						this.Send_Histograms_Button.Enabled = true;
						this.Load_Histograms_Button.Enabled = true;
					}
					// The reload that follows reads the ID of the currently selected grid row and
					// fills the controls from the updated list entry.
					this.Update_Histograms_On_GUI();
					this.On_Histogram_Grid_Click(null, null);
				}
				else
				{
					MessageBox.Show("Have Error In Histogram Data Can't Add To Histograms List", "IData FD Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			else if (MessageBox.Show("Histogram Size Is Too Large Can't Save The Histogram", "IData FD Monitor", MessageBoxButtons.RetryCancel, MessageBoxIcon.Hand) == DialogResult.Cancel)
			{
				// Cancel on the size warning leaves edit mode and drops the edits; Retry keeps
				// edit mode so the columns or parameters can be reduced.
				this.Histogram_Edit_Current_State = 0;
				this.Edit_Histogram_Button.Text = "Start Edit Histogram";
				this.Add_Histogram_Button.Enabled = true;
				this.Remove_Histogram_Button.Enabled = true;
				this.Histogram_Grid.Enabled = true;
				this.Histogram_Settings_GroupBox.Enabled = false;
				if (this.Device_Connection_Status == (int) Device_Connection_Status_Enum.DEVICE_IS_CONNECTED)
				{
					this.Send_Histograms_Button.Enabled = true;
					this.Load_Histograms_Button.Enabled = true;
				}
				this.On_Histogram_Grid_Click(null, null);
			}
		}

		/// <summary>
		/// The histogram ID is parsed as decimal, while the main and related parameter IDs are
		/// parsed as hex. Any exception, such as empty text, a non-hex cell or more than 255
		/// columns, returns null, so callers never get a partly filled histogram.
		/// </summary>
		private HISTOGRAM_PARAMETER.Histogram_Parameter_Struct Get_Histogram_From_GUI()
		{
			try
			{
				HISTOGRAM_PARAMETER.Histogram_Parameter_Struct histogram = new HISTOGRAM_PARAMETER.Histogram_Parameter_Struct();
				histogram.Histogram_ID = Convert.ToUInt16(this.Histogram_ID_Textbox.Text);
				histogram.Histogram_Name = this.Histogram_Name_Textbox.Text;
				histogram.Main_Parameter_ID = Convert.ToUInt16(this.Histogram_Main_Parameter_ID_Textbox.Text, 16);
				histogram.Start_Range = Convert.ToInt32(this.Start_Histogram_Range_Numeric.Value);
				histogram.End_Range = Convert.ToInt32(this.End_Histogram_Range_Numeric.Value);
				histogram.Total_Columns = Convert.ToByte(this.Histogram_Total_Columns_Numeric.Value);
				histogram.Time_Interval = Convert.ToUInt16(this.Histogram_Time_Interval_Numeric.Value);
				// Each row of the related-parameter grid becomes one connected parameter, with the
				// hex ID taken from column 0 and the name from column 1.
				foreach (DataGridViewRow row in this.Histogram_Parameters_Grid.Rows)
				{
					GLOBAL_STRUCTS.Simple_Parameter_Details_Struct parameter = new GLOBAL_STRUCTS.Simple_Parameter_Details_Struct();
					parameter.Parameter_ID = Convert.ToUInt16((string) row.Cells[0].Value, 16);
					parameter.Parameter_Name = Convert.ToString((string) row.Cells[1].Value);
					histogram.Connected_Parameters_List.Add(parameter);
				}
				return histogram;
			}
			catch (Exception)
			{
				return null;
			}
		}

		/// <summary>
		/// Estimated bytes: 4 per column for each connected parameter, plus 5 per column, plus 2.
		/// For example, 5 parameters and 20 columns give 400 + 102 = 502. Null returns -1.
		/// </summary>
		private int Get_Histogram_Size_In_Device_Ram_Memory(HISTOGRAM_PARAMETER.Histogram_Parameter_Struct Histogram)
		{
			if (Histogram == null)
			{
				return -1;
			}
			return ((Histogram.Connected_Parameters_List.Count * Histogram.Total_Columns) * 4) + ((Histogram.Total_Columns * 5) + 2);
		}

		/// <summary>
		/// Returns the message of the first failed check, or an empty string when all pass. The
		/// emptiness checks run first, so the parse messages appear only for text that is present
		/// but malformed. Related-parameter rows are not checked here.
		/// </summary>
		private string Check_If_Histogram_GUI_Data_Is_Valid()
		{
			if (this.Histogram_Name_Textbox.Text == "")
			{
				return "You Must Insert Name To Histogram";
			}
			if (this.Histogram_Main_Parameter_ID_Textbox.Text == "")
			{
				return "You Must Insert Main Parameter To Histogram";
			}
			if (!this.Check_If_Histogram_Range_Is_Valid())
			{
				return "You Must Insert Valid Range To Histogram";
			}
			try
			{
				// The parse is only a test and its result is discarded.
				Convert.ToUInt16(this.Histogram_Main_Parameter_ID_Textbox.Text, 16);
			}
			catch (Exception)
			{
				return "You Must Insert Valid Parameter Number (Number Between 0x0001 - 0xFFFF)";
			}
			try
			{
				Convert.ToUInt16(this.Histogram_ID_Textbox.Text);
			}
			catch (Exception)
			{
				return "You Must Insert Valid Histogram Decimal Number (Number Between 1 - 65535)";
			}
			return "";
		}

		/// <summary>
		/// Uses the same arithmetic as Calcultae_Column_Range. It needs start &lt; end, at least 2
		/// columns, and a whole column width of at least 1 across the inclusive range. For example,
		/// 0..9 with 4 columns gives 10/4 = 2, which is valid; 0..2 with 5 columns gives 3/5 = 0,
		/// which is invalid.
		/// </summary>
		private bool Check_If_Histogram_Range_Is_Valid()
		{
			int startRange = Convert.ToInt32(this.Start_Histogram_Range_Numeric.Value);
			int endRange = Convert.ToInt32(this.End_Histogram_Range_Numeric.Value);
			byte totalColumns = Convert.ToByte(this.Histogram_Total_Columns_Numeric.Value);
			if ((startRange < endRange) && (totalColumns >= 2) && ((uint) (((endRange - startRange) + 1) / totalColumns) > 0))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Shows a live preview of one column's width. It is blue when positive and a red "0" in
		/// every case that Check_If_Histogram_Range_Is_Valid rejects. For example, 10..30 with 4
		/// columns shows 21/4 = 5.
		/// </summary>
		private void Calcultae_Column_Range(object sender, EventArgs e)
		{
			int startRange = Convert.ToInt32(this.Start_Histogram_Range_Numeric.Value);
			int endRange = Convert.ToInt32(this.End_Histogram_Range_Numeric.Value);
			byte totalColumns = Convert.ToByte(this.Histogram_Total_Columns_Numeric.Value);
			if (startRange < endRange)
			{
				if (totalColumns >= 2)
				{
					// Integer division truncates, so 21 values over 4 columns shows 5 and the
					// leftover value is not reflected.
					uint columnRange = (uint) (((endRange - startRange) + 1) / totalColumns);
					if (columnRange > 0)
					{
						this.One_Column_Range_Result.ForeColor = Color.Blue;
						this.One_Column_Range_Result.Text = columnRange.ToString();
					}
					else
					{
						this.One_Column_Range_Result.ForeColor = Color.Red;
						this.One_Column_Range_Result.Text = "0";
					}
				}
				else
				{
					this.One_Column_Range_Result.ForeColor = Color.Red;
					this.One_Column_Range_Result.Text = "0";
				}
			}
			else
			{
				this.One_Column_Range_Result.ForeColor = Color.Red;
				this.One_Column_Range_Result.Text = "0";
			}
		}

		/// <summary>
		/// The default range 0..0 fails range validation, so a new edit must set a range before it
		/// can be saved. This runs first in On_Histogram_Grid_Click so values from a previous
		/// selection never remain.
		/// </summary>
		private void Set_Histogram_Params_To_Defaults()
		{
			int defaultRange = 0;
			int defaultTotalColumns = 2;
			int defaultTimeInterval = 60;
			this.Histogram_ID_Textbox.Text = "";
			this.Histogram_Name_Textbox.Text = "";
			this.Histogram_Main_Parameter_ID_Textbox.Text = "";
			this.Start_Histogram_Range_Numeric.Value = defaultRange;
			this.End_Histogram_Range_Numeric.Value = defaultRange;
			this.Histogram_Total_Columns_Numeric.Value = defaultTotalColumns;
			this.Histogram_Time_Interval_Numeric.Value = defaultTimeInterval;
			this.Histogram_Parameters_Grid.Rows.Clear();
		}

		/// <summary>
		/// The picker signals an approved choice by returning Cancel with
		/// User_Click_On_Approve_Button set. An ID of 0xFFFF is ignored. The ID is written as
		/// uppercase hex without a prefix, which matches the hex parse in Get_Histogram_From_GUI.
		/// </summary>
		private void Add_Main_Parameter_To_Histogram_Button_Click(object sender, EventArgs e)
		{
			Show_Simple_Params_Dlg paramsDialog = new Show_Simple_Params_Dlg(this.Params_List);
			if ((paramsDialog.ShowDialog(this) == DialogResult.Cancel) && paramsDialog.User_Click_On_Approve_Button)
			{
				ushort chosenParamID = paramsDialog.Choosen_Param_ID;
				if (chosenParamID != 0xffff)
				{
					this.Histogram_Main_Parameter_ID_Textbox.Text = chosenParamID.ToString("X");
				}
			}
		}

		/// <summary>
		/// The limit of 5 rows is checked before the picker opens. Duplicates are compared as
		/// parsed hex numbers, so "1A" and "001A" match. Rows whose ID cell does not parse are
		/// skipped by the empty catch. The new row becomes the current cell.
		/// </summary>
		private void Add_Related_Parameter_To_Histogram_Button_Click(object sender, EventArgs e)
		{
			if (this.Histogram_Parameters_Grid.RowCount >= 5)
			{
				MessageBox.Show("Software Support In Maximum " + 5 + " Parameter Per One Histograms", "IData FD Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			Show_Simple_Params_Dlg paramsDialog = new Show_Simple_Params_Dlg(this.Params_List);
			if ((paramsDialog.ShowDialog(this) != DialogResult.Cancel) || !paramsDialog.User_Click_On_Approve_Button)
			{
				return;
			}
			ushort chosenParamID = paramsDialog.Choosen_Param_ID;
			if (chosenParamID == 0xffff)
			{
				return;
			}
			string chosenParamName = paramsDialog.Choosen_Param_Name;
			foreach (DataGridViewRow existingRow in this.Histogram_Parameters_Grid.Rows)
			{
				try
				{
					if (chosenParamID == Convert.ToUInt16((string) existingRow.Cells[0].Value, 16))
					{
						MessageBox.Show("Parameter Already Exist In Histogram Parameters List ", "IData FD Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
				}
				catch (Exception)
				{
				}
			}
			int rowIndex = this.Histogram_Parameters_Grid.Rows.Add();
			DataGridViewRow row = this.Histogram_Parameters_Grid.Rows[rowIndex];
			row.Cells[0].Value = chosenParamID.ToString("X");
			row.Cells[1].Value = chosenParamName;
			this.Histogram_Parameters_Grid.CurrentCell = this.Histogram_Parameters_Grid.Rows[row.Index].Cells[0];
			this.Histogram_Parameters_Grid.Refresh();
		}

		private void Remove_Related_Parameter_From_Histogram_Button_Click(object sender, EventArgs e)
		{
			if ((this.Histogram_Parameters_Grid.CurrentCell == null) || (this.Histogram_Parameters_Grid.CurrentCell.RowIndex >= this.Histogram_Parameters_Grid.RowCount))
			{
				MessageBox.Show("You must choose valid Parameter to delete", "IData FD Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			// The name is quoted only when it is not blank, so the prompt reads naturally. Removal
			// changes only this grid; Histograms_List changes only when Finish Edit saves.
			string parameterName = Convert.ToString((string) this.Histogram_Parameters_Grid.Rows[this.Histogram_Parameters_Grid.CurrentCell.RowIndex].Cells[1].Value);
			if (parameterName.Trim() != "")
			{
				parameterName = "\"" + parameterName;
				parameterName = parameterName + "\"";
			}
			if (MessageBox.Show(("Are You Sure That You Want To Delete Parameter " + parameterName) + " From Histogram Parameters List (Local Only) ?", "IData FD Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				this.Histogram_Parameters_Grid.Rows.RemoveAt(this.Histogram_Parameters_Grid.CurrentCell.RowIndex);
			}
		}

		/// <summary>
		/// Resets the controls, then fills them from the list entry whose ID equals the decimal
		/// value in column 0 of the selected row. That value matches the decimal ToString used when
		/// the entry is displayed. With no match the defaults remain, and the loop stops at the
		/// first match.
		/// </summary>
		private void On_Histogram_Grid_Click(object sender, DataGridViewCellEventArgs e)
		{
			this.Set_Histogram_Params_To_Defaults();
			if ((this.Histogram_Grid.CurrentCell == null) || (this.Histogram_Grid.CurrentCell.RowIndex >= this.Histogram_Grid.RowCount))
			{
				return;
			}
			ushort histogramID = Convert.ToUInt16((string) this.Histogram_Grid.Rows[this.Histogram_Grid.CurrentCell.RowIndex].Cells[0].Value);
			for (int i = 0; i < this.Histograms_List.Count; i++)
			{
				if (this.Histograms_List[i].Histogram_ID != histogramID)
				{
					continue;
				}
				this.Histogram_ID_Textbox.Text = this.Histograms_List[i].Histogram_ID.ToString();
				this.Histogram_Name_Textbox.Text = this.Histograms_List[i].Histogram_Name;
				this.Histogram_Main_Parameter_ID_Textbox.Text = this.Histograms_List[i].Main_Parameter_ID.ToString("X");
				this.Start_Histogram_Range_Numeric.Value = this.Histograms_List[i].Start_Range;
				this.End_Histogram_Range_Numeric.Value = this.Histograms_List[i].End_Range;
				this.Histogram_Total_Columns_Numeric.Value = this.Histograms_List[i].Total_Columns;
				this.Histogram_Time_Interval_Numeric.Value = this.Histograms_List[i].Time_Interval;
				for (int j = 0; j < this.Histograms_List[i].Connected_Parameters_List.Count; j++)
				{
					int rowIndex = this.Histogram_Parameters_Grid.Rows.Add();
					DataGridViewRow row = this.Histogram_Parameters_Grid.Rows[rowIndex];
					row.Cells[0].Value = this.Histograms_List[i].Connected_Parameters_List[j].Parameter_ID.ToString("X");
					row.Cells[1].Value = this.Histograms_List[i].Connected_Parameters_List[j].Parameter_Name;
					// Each added row becomes current in turn, so the last related parameter ends
					// up selected.
					this.Histogram_Parameters_Grid.CurrentCell = this.Histogram_Parameters_Grid.Rows[row.Index].Cells[0];
				}
				this.Histogram_Parameters_Grid.Refresh();
				break;
			}
		}

		/// <summary>
		/// Closes each display object showing this histogram ID, removes it from the list and
		/// refreshes the objects area.
		/// </summary>
		private void Remove_Histogram_Object_From_GUI(ushort HistogramID)
		{
			for (int i = 0; i < this.Histograms_Objects_List.Count; i++)
			{
				if (this.Histograms_Objects_List[i].Histogram_Details.Histogram_ID == HistogramID)
				{
					this.Histograms_Objects_List[i].Close_Object();
					this.Histograms_Objects_List.RemoveAt(i);
					this.Update_Histograms_Objects_On_GUI();
				}
			}
		}

		/// <summary>
		/// Every object is closed before the list is cleared, so no display stays open after its
		/// reference is dropped.
		/// </summary>
		private void Clear_All_Histogram_Objects_From_GUI()
		{
			for (int i = 0; i < this.Histograms_Objects_List.Count; i++)
			{
				this.Histograms_Objects_List[i].Close_Object();
			}
			this.Histograms_Objects_List.Clear();
		}

		/// <summary>
		/// Builds a 24-hour, zero-padded "HH:MM:SS:mmm" string, for example 14:05:09:007.
		/// </summary>
		private string Get_Time_In_Long_Format()
		{
			return DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00") + ":"
				+ DateTime.Now.Second.ToString("00") + ":" + DateTime.Now.Millisecond.ToString("000");
		}

		/// <summary>
		/// Acts only on data rows, since RowIndex -1 is the header. Column 2 opens the header ID
		/// builder and columns 11 and 12 open the bit-mask filter builder. Unparsable cells fall
		/// back to 0, so the dialogs still open on empty rows.
		/// </summary>
		private void On_Parameter_Header_ID_Double_Click(object sender, DataGridViewCellEventArgs e)
		{
			if ((e.RowIndex != -1) && (e.ColumnIndex == 2))
			{
				uint headerID = 0;
				byte startBit = 0;
				byte bitCount = 0;
				// The header dialog receives only the ID and name of each rule, copied into a new
				// list.
				List<GLOBAL_STRUCTS.Rule_Details> rulesDetails = new List<GLOBAL_STRUCTS.Rule_Details>();
				try
				{
					headerID = Convert.ToUInt32((string) this.Parameters_Grid[e.ColumnIndex, e.RowIndex].Value, 16);
				}
				catch (Exception)
				{
					headerID = 0;
				}
				try
				{
					// Columns 5 and 6 hold the start bit and bit count as decimal text.
					startBit = Convert.ToByte((string) this.Parameters_Grid[5, e.RowIndex].Value);
				}
				catch (Exception)
				{
					startBit = 0;
				}
				try
				{
					bitCount = Convert.ToByte((string) this.Parameters_Grid[6, e.RowIndex].Value);
				}
				catch (Exception)
				{
					bitCount = 0;
				}
				for (int i = 0; i < this.Rules_List.Count; i++)
				{
					GLOBAL_STRUCTS.Rule_Details ruleDetails = new GLOBAL_STRUCTS.Rule_Details();
					ruleDetails.Rule_ID = this.Rules_List[i].Rule_ID;
					ruleDetails.Rule_Name = this.Rules_List[i].Rule_Name;
					rulesDetails.Add(ruleDetails);
				}
				Build_Header_ID_Dlg headerDialog = new Build_Header_ID_Dlg(rulesDetails, headerID, startBit, bitCount);
				// The double-click left the cell in edit mode: end it, or its editor commits the old text over the result.
				this.Parameters_Grid.EndEdit();
				// As with the parameter picker, Cancel plus the approve flag means an accepted
				// result. The grid reselection and Update_Params_List still run when the dialog
				// was closed without approval.
				if (headerDialog.ShowDialog(this) == DialogResult.Cancel)
				{
					if (headerDialog.User_Click_On_Approve_Button)
					{
						uint resultID = headerDialog.Result_ID;
						// A result of uint.MaxValue leaves the whole row unchanged.
						if (resultID != uint.MaxValue)
						{
							this.Parameters_Grid[e.ColumnIndex, e.RowIndex].Value = resultID.ToString("X");
							// When the upper 16 bits equal 0x8501, the row is forced to start bit
							// 0, count 32, column 14 false and column 15 true. For example,
							// 0x85010042 & 0xFFFF0000 = 0x85010000 matches. The dialog's own start
							// bit and count below still override these when they are not -1.
							if ((headerDialog.Result_ID & 0xffff0000) == 0x85010000)
							{
								this.Parameters_Grid[5, e.RowIndex].Value = "0";
								this.Parameters_Grid[6, e.RowIndex].Value = "32";
								this.Parameters_Grid[14, e.RowIndex].Value = false;
								this.Parameters_Grid[15, e.RowIndex].Value = true;
							}
							if ((headerDialog.Result_Parameter_Name != null) && (headerDialog.Result_Parameter_Name != ""))
							{
								this.Parameters_Grid[0, e.RowIndex].Value = headerDialog.Result_Parameter_Name;
							}
							// -1 means the dialog supplied no value, so the existing cell is kept.
							int resultStartBit = headerDialog.Result_Start_Bit;
							if (resultStartBit != -1)
							{
								this.Parameters_Grid[5, e.RowIndex].Value = resultStartBit.ToString();
							}
							int resultBitCount = headerDialog.Result_Bit_Count;
							if (resultBitCount != -1)
							{
								this.Parameters_Grid[6, e.RowIndex].Value = resultBitCount.ToString();
							}
						}
					}
					// The edit was ended before the dialog opened; moving the current cell away and
					// back leaves the header cell current before Update_Params_List reads the grid.
					this.Parameters_Grid.CurrentCell = this.Parameters_Grid[0, e.RowIndex];
					this.Parameters_Grid.CurrentCell = this.Parameters_Grid[e.ColumnIndex, e.RowIndex];
					this.Update_Params_List();
				}
			}
			else if (e.RowIndex != -1)
			{
				if ((e.ColumnIndex == 11) || (e.ColumnIndex == 12))
				{
					// Both values start at 0. One try covers both parses, so if the mask parses
					// and the filter fails, the mask keeps its value and the filter stays 0.
					ushort bitMask = 0;
					ushort filterValue = 0;
					try
					{
						bitMask = Convert.ToUInt16((string) this.Parameters_Grid[11, e.RowIndex].Value, 16);
						filterValue = Convert.ToUInt16((string) this.Parameters_Grid[12, e.RowIndex].Value, 16);
					}
					catch (Exception)
					{
					}
					Build_Parameter_BitMask_Filter_Dlg bitMaskDialog = new Build_Parameter_BitMask_Filter_Dlg(bitMask, filterValue);
					this.Parameters_Grid.EndEdit();
					// Unlike the other dialogs here, this one signals acceptance with OK. The
					// results are written as uppercase hex, and the current cell moves to column
					// 10 so Update_Params_List reads committed values.
					if (bitMaskDialog.ShowDialog(this) == DialogResult.OK)
					{
						this.Parameters_Grid[11, e.RowIndex].Value = bitMaskDialog.Result_Bit_Mask.ToString("X");
						this.Parameters_Grid[12, e.RowIndex].Value = bitMaskDialog.Result_Value.ToString("X");
						this.Parameters_Grid.CurrentCell = this.Parameters_Grid[10, e.RowIndex];
						this.Update_Params_List();
					}
				}
			}
		}

		/// <summary>
		/// Does nothing when the grid is empty. The shared Save_File_Dlg is reconfigured on every
		/// call because the same dialog serves all three exports. Each row writes six cells joined
		/// by commas, and string.Concat turns null cells into empty fields. Any exception,
		/// including failing to open the file, shows the error box.
		/// </summary>
		private void Save_Rules_Events_History_Button_Click(object sender, EventArgs e)
		{
			if (this.Rules_Events_Grid.RowCount <= 0)
			{
				return;
			}
			try
			{
				this.Save_File_Dlg.Title = "Create Rules Events Log file";
				this.Save_File_Dlg.DefaultExt = "Csv";
				this.Save_File_Dlg.FileName = "*.Csv";
				this.Save_File_Dlg.Filter = "Rules Events Log file(*.Csv)|*.Csv";
				if (this.Save_File_Dlg.ShowDialog() != DialogResult.OK)
				{
					return;
				}
				using StreamWriter writer = new StreamWriter(this.Save_File_Dlg.FileName);
				// AutoFlush pushes each line to the file immediately, and the using declaration
				// disposes the writer if a write throws.
				writer.AutoFlush = true;
				writer.BaseStream.Position = 0L;
				writer.WriteLine("Rule ID,Rule Name,Event ID,Rule Total Time,Rule Total Count,Update Time");
				foreach (DataGridViewRow row in this.Rules_Events_Grid.Rows)
				{
					writer.WriteLine(string.Concat(row.Cells[0].Value, ",", row.Cells[1].Value, ",", row.Cells[2].Value, ",", row.Cells[3].Value, ",", row.Cells[4].Value, ",", row.Cells[5].Value));
				}
				writer.Close();
				MessageBox.Show("Successfuly Finish To Save Rules Events History.", "IData FD Monitor", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			catch (Exception)
			{
				MessageBox.Show(" Have Error In File Can't Save Rules Events History.", "IData FD Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Uses the same six-column row format as the rules export, with its own header line and
		/// dialog texts.
		/// </summary>
		private void Save_Parameters_Events_History_Button_Click(object sender, EventArgs e)
		{
			if (this.Parameters_Events_Grid.RowCount <= 0)
			{
				return;
			}
			try
			{
				this.Save_File_Dlg.Title = "Create Parameters Data Report Log file";
				this.Save_File_Dlg.DefaultExt = "Csv";
				this.Save_File_Dlg.FileName = "*.Csv";
				this.Save_File_Dlg.Filter = "Parameters Data Report Log file(*.Csv)|*.Csv";
				if (this.Save_File_Dlg.ShowDialog() != DialogResult.OK)
				{
					return;
				}
				using StreamWriter writer = new StreamWriter(this.Save_File_Dlg.FileName);
				writer.AutoFlush = true;
				writer.BaseStream.Position = 0L;
				writer.WriteLine("Parameter ID,Parameter Name,Parameter Type,Parameter Last Value,Update Time,Message Type");
				foreach (DataGridViewRow row in this.Parameters_Events_Grid.Rows)
				{
					writer.WriteLine(string.Concat(row.Cells[0].Value, ",", row.Cells[1].Value, ",", row.Cells[2].Value, ",", row.Cells[3].Value, ",", row.Cells[4].Value, ",", row.Cells[5].Value));
				}
				writer.Close();
				MessageBox.Show("Successfuly Finish To Save Parameters Values Report History.", "IData FD Monitor", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			catch (Exception)
			{
				MessageBox.Show("Have Error In File Can't Save Parameters Values Report History.", "IData FD Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Needs at least one histogram display object. Each object supplies its own lines, and
		/// every object, even one returning null or no lines, is followed by a separator line of
		/// spaces plus an extra newline.
		/// </summary>
		private void Save_Histograms_Events_History_Button_Click(object sender, EventArgs e)
		{
			if (this.Histograms_Objects_List.Count <= 0)
			{
				return;
			}
			try
			{
				this.Save_File_Dlg.Title = "Create Histograms Events Log file";
				this.Save_File_Dlg.DefaultExt = "Csv";
				this.Save_File_Dlg.FileName = "*.Csv";
				this.Save_File_Dlg.Filter = "Histograms Events Log file(*.Csv)|*.Csv";
				if (this.Save_File_Dlg.ShowDialog() != DialogResult.OK)
				{
					return;
				}
				using StreamWriter writer = new StreamWriter(this.Save_File_Dlg.FileName);
				writer.AutoFlush = true;
				writer.BaseStream.Position = 0L;
				for (int objectIndex = 0; objectIndex < this.Histograms_Objects_List.Count; objectIndex++)
				{
					List<string> lines = this.Histograms_Objects_List[objectIndex].Get_Object_To_Save_To_File();
					if ((lines != null) && (lines.Count > 0))
					{
						for (int lineIndex = 0; lineIndex < lines.Count; lineIndex++)
						{
							writer.WriteLine(lines[lineIndex]);
						}
					}
					writer.WriteLine("                      \n");
				}
				writer.Close();
				MessageBox.Show("Successfuly Finish To Save Histograms Values Report History.", "IData FD Monitor", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			catch (Exception)
			{
				MessageBox.Show("Have Error In File Can't Save Histograms Values Report History.", "IData FD Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
	}
}
