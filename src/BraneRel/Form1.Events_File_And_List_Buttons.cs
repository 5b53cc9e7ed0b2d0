/*
 * Event handlers of the main form: one reads an event log file line by line, decodes each line's
 * history packet by its message type and fills the rule, parameter, histogram and fault-code event
 * views. The other handlers react to parameter-grid edits, COM port selection, and the add, remove
 * and clear buttons. The decoding handler empties all four event views and their count labels
 * before reading, so a loaded file replaces whatever was shown. The three remove handlers share
 * the Dont_Show_Message_Before_Delete flag, which skips one confirmation dialog and is then
 * cleared.
 */
namespace BraneRel
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;
	using System.IO;
	using System.IO.Ports;

	public partial class Form1 : System.Windows.Forms.Form {

		/// <summary>
		/// Lets the user pick a .Txt or .log file. For each line it asks Logs_Parser for the packet
		/// bytes and message type, then walks the packet as a run of fixed-layout records, giving
		/// one grid row or histogram object per record. Total_Valid_Lines counts decoded records,
		/// not lines. Total_Invalid_Lines counts lines whose decoding threw. Lines the parser
		/// rejects and unhandled message types are counted in neither. A message box reports the
		/// totals at the end.
		/// </summary>
		private void Open_Events_File(object sender, System.EventArgs e)
		{
			List<byte> Packet_DATA = null;

			this.Open_File_Dlg.Title = "Open Event Log File";
			this.Open_File_Dlg.DefaultExt = "Txt";
			this.Open_File_Dlg.Filter = "Event Log File (*.Txt)|*.Txt|Log Files (*.log)|*.log";
			this.Open_File_Dlg.FilterIndex = 1;
			this.Open_File_Dlg.FileName = "*.Txt";

			if (this.Open_File_Dlg.ShowDialog() == DialogResult.OK) {
				int Total_Valid_Lines;
				int Total_Invalid_Lines;

				/* clear gui windows */
				Clear_All_Histogram_Objects_From_GUI();
				// Clearing happens before the file is read, so even a file with no valid data
				// leaves the event views empty.
				this.Parameters_Events_Grid.Rows.Clear();
				this.Rules_Events_Grid.Rows.Clear();
				this.Fault_Codes_Grid.Rows.Clear();

				this.Total_Histograms_Event_Count_Label.Text = "0";
				this.Total_Parameters_Event_Count_Label.Text = "0";
				this.Total_Rules_Event_Count_Label.Text = "0";
				this.Total_Fault_Codes_Count_Label.Text = "0";
				Total_Valid_Lines = 0;
				Total_Invalid_Lines = 0;
				StreamReader Event_Log_File = new StreamReader(this.Open_File_Dlg.FileName);
				Event_Log_File.BaseStream.Position = 0;

				Logs_Parser Event_Log_File_Parser = new Logs_Parser();

				/* go over each line */
				while (!Event_Log_File.EndOfStream) {
					string One_Line_Data;
					int History_Message_Type;
					// The message type picks the record layout below: 404 rules; 405, 406, 407 and
					// 415 parameters; 426 and 427 fixed-size parameters; 408 and 409 histograms;
					// 413, 418 and 419 fault codes.
					History_Message_Type = 0;
					One_Line_Data = Event_Log_File.ReadLine();
					// Cleared for every line so the ref argument starts empty for each parse.
					Packet_DATA = null;

					/* try to extract packed from line packet data field */
					if (Event_Log_File_Parser.Get_Event_From_Log_File(One_Line_Data, ref Packet_DATA, ref History_Message_Type, false)) {
						string One_Line_Time;
						
						// This timestamp from the log line is written to rule, parameter and
						// histogram rows. Fault rows take their time from elsewhere.
						One_Line_Time = Event_Log_File_Parser.Get_Event_Real_Date_And_Time(One_Line_Data, false);

						// An exception while decoding a line is caught below and counts that line
						// as invalid. Records already added from the same line stay in the grids
						// and stay in Total_Valid_Lines.
						try {
							/* to protect from bug in case of invalid Event file can't parse data corectly */
							if (History_Message_Type == 404) {
								/* get rules from packet data field */
								GLOBAL_STRUCTS.Rule_Result_Struct Rule_Results;
								int Packet_Data_Offset;

								// Byte 0 of the packet is skipped. Each rule record is 10 bytes:
								// rule ID (2), event ID (2), rule time (4) and counter (2). For a
								// 21-byte packet the loop reads records at offsets 1 and 11 and
								// stops at 21.
								Packet_Data_Offset = 1;
								// One struct is reused for every record of the packet. Each field
								// is overwritten before it is used.
								Rule_Results = new GLOBAL_STRUCTS.Rule_Result_Struct();

								while (Packet_Data_Offset < Packet_DATA.Count) {
									DataGridViewRow Event_Row;
									int Event_Index;

									Rule_Results.Rule_ID = (ushort)Get_Next_Data(Packet_DATA, Packet_Data_Offset, 2);
									Packet_Data_Offset += 2;
									Rule_Results.Event_ID = (ushort)Get_Next_Data(Packet_DATA, Packet_Data_Offset, 2);
									Packet_Data_Offset += 2;
									Rule_Results.Rule_Time = Get_Next_Data(Packet_DATA, Packet_Data_Offset, 4);
									Packet_Data_Offset += 4;
									Rule_Results.Rule_Counter = (ushort)Get_Next_Data(Packet_DATA, Packet_Data_Offset, 2);
									Packet_Data_Offset += 2;
									Rule_Results.Rule_Name = Get_Rule_Name_From_Rule_ID(Rule_Results.Rule_ID);
									Event_Row = null;
									Total_Valid_Lines++;

									// Unless always-add is checked, an existing row with the same
									// rule ID and event ID is updated in place instead of adding a
									// duplicate.
									if (Always_Add_Rule_Event_CheckBox.Checked == false) {
										Event_Row = Get_Rule_Event_Row_From_Rule_ID(Rule_Results.Rule_ID, Rule_Results.Event_ID);
									}

									if (Event_Row == null) {
										Event_Index = Rules_Events_Grid.Rows.Add();
										Event_Row = Rules_Events_Grid.Rows[Event_Index];

										Event_Row.Cells[0].Value = Rule_Results.Rule_ID.ToString();
										Event_Row.Cells[1].Value = Rule_Results.Rule_Name;
										// The event ID is shown in hex, while the rule ID is shown
										// in decimal.
										Event_Row.Cells[2].Value = Rule_Results.Event_ID.ToString("X");
										Event_Row.Cells[3].Value = Rule_Results.Rule_Time.ToString();
										Event_Row.Cells[4].Value = Rule_Results.Rule_Counter.ToString();
										Event_Row.Cells[5].Value = One_Line_Time;

										// Making the new row's first cell current brings the
										// latest event into view.
										Rules_Events_Grid.CurrentCell = Rules_Events_Grid.Rows[Event_Row.Index].Cells[0];
										Total_Rules_Event_Count_Label.Text = Rules_Events_Grid.RowCount.ToString();
									}
									else {
										// On an existing row only the time, the counter and the
										// line timestamp change. The ID and name columns keep
										// their first values.
										Event_Row.Cells[3].Value = Rule_Results.Rule_Time.ToString();
										Event_Row.Cells[4].Value = Rule_Results.Rule_Counter.ToString();
										Event_Row.Cells[5].Value = One_Line_Time;
									}
								}
							}
							// Type 404 was handled above and lands in the default case here, which
							// moves on to the next line.
							switch (History_Message_Type) {
									
								case 405:  /* 405 Serial History Type */
								case 406: /* 406 History Local Integer Param Type */
								case 407: /* 407 History Local Float Param Type */
								case 415:  /* 415 History Local External Integer Type */
								{
									GLOBAL_STRUCTS.Param_Result_Struct Parameter_Results;
									int Packet_Data_Offset;
									
									// Parameter records are ID (2), type (1) and size (1),
									// followed by a value whose width follows the size byte: 1 or
									// 2 bytes, and 4 bytes for any other size. For example, size 2
									// makes the record 6 bytes long.
									Packet_Data_Offset = 1;
									Parameter_Results = new GLOBAL_STRUCTS.Param_Result_Struct();

									while (Packet_Data_Offset < Packet_DATA.Count) {
										DataGridViewRow Event_Row;
										int Event_Index;
										string Param_Value;

										Parameter_Results.Param_ID = (ushort)Get_Next_Data(Packet_DATA, Packet_Data_Offset, 2);
										Packet_Data_Offset += 2;
										Parameter_Results.Param_Type = (byte)Get_Next_Data(Packet_DATA, Packet_Data_Offset, 1);
										Packet_Data_Offset += 1;
										Parameter_Results.Param_Size = (byte)Get_Next_Data(Packet_DATA, Packet_Data_Offset, 1);
										Packet_Data_Offset += 1;
										Parameter_Results.Param_Name = Get_Parameter_Name_From_Parameter_ID(Parameter_Results.Param_ID);

										switch (Parameter_Results.Param_Size) {
											case 1:
												// The sbyte and short casts make narrow values
												// signed, so a 1-byte 0xFF is read as -1.
												Parameter_Results.Param_Last_Value = (sbyte)Get_Next_Data(Packet_DATA, Packet_Data_Offset, 1);
												Packet_Data_Offset += 1;
												break;
											case 2:
												Parameter_Results.Param_Last_Value = (short)Get_Next_Data(Packet_DATA, Packet_Data_Offset, 2);
												Packet_Data_Offset += 2;
												break;
											default:
												Parameter_Results.Param_Last_Value = (int)Get_Next_Data(Packet_DATA,Packet_Data_Offset,4);
												Packet_Data_Offset += 4;
												break;
										}


										Event_Row = null;
										// The hex checkbox is read as each record is formatted. A
										// negative value in hex shows its two's complement, so -1
										// becomes FFFFFFFF.
										Param_Value = Show_Values_In_Hex_Format.Checked == true ? Parameter_Results.Param_Last_Value.ToString("X") : Parameter_Results.Param_Last_Value.ToString();
										Total_Valid_Lines++;

										// Parameter rows are matched by parameter ID alone, so a
										// later report of the same ID overwrites the value, time
										// and report type.
										if (Always_Add_Parameter_Event_CheckBox.Checked == false) {
											Event_Row = Get_Parameter_Event_Row_From_Parameter_ID(Parameter_Results.Param_ID);
										}
										
										if (Event_Row == null) {
											Event_Index = Parameters_Events_Grid.Rows.Add();
											Event_Row = Parameters_Events_Grid.Rows[Event_Index];

											Event_Row.Cells[0].Value = Parameter_Results.Param_ID.ToString("X");
											Event_Row.Cells[1].Value = Parameter_Results.Param_Name;
											Event_Row.Cells[2].Value = Get_Parameter_Type_Name(Parameter_Results.Param_Type);
											Event_Row.Cells[3].Value = Param_Value;
											Event_Row.Cells[4].Value = One_Line_Time;
											Event_Row.Cells[5].Value = Get_Parameter_Report_Type_Name(History_Message_Type);

											Parameters_Events_Grid.CurrentCell = Parameters_Events_Grid.Rows[Event_Row.Index].Cells[0];
											Total_Parameters_Event_Count_Label.Text = Parameters_Events_Grid.RowCount.ToString();
										}										
										else {
											Event_Row.Cells[3].Value = Param_Value;
											Event_Row.Cells[4].Value = One_Line_Time;
											Event_Row.Cells[5].Value = Get_Parameter_Report_Type_Name(History_Message_Type);
										}

										// The colour is set on both new and updated rows, so a
										// row's colour always follows the latest message type that
										// touched it.
										Event_Row.DefaultCellStyle.ForeColor = Get_Parameter_Row_Color_According_To_Message_Type(History_Message_Type);
									}
								}
								break;
									
								case 426: /* 426 */
								{
									int Packet_Data_Offset;
									// Records of type 426 are a 2-byte ID and a 4-byte value, 6
									// bytes each after the skipped first byte. The packet carries
									// no type byte, so the type column is filled from
									// Get_Parameter_Type_Name(12).
									Packet_Data_Offset = 1;

									while (Packet_Data_Offset < Packet_DATA.Count) {
										DataGridViewRow Event_Row;
										int Event_Index;
										string Param_Value;
										ushort Param_ID;

										Param_ID = (ushort)Get_Next_Data(Packet_DATA, Packet_Data_Offset, 2);
										Packet_Data_Offset += 2;
										uint Param_Last_Value = Get_Next_Data(Packet_DATA, Packet_Data_Offset, 4);
										Packet_Data_Offset += 4;
										Event_Row = null;
										// The value stays a uint here, so no sign extension takes
										// place, unlike the sized values above.
										Param_Value = Show_Values_In_Hex_Format.Checked == true ? Param_Last_Value.ToString("X") : Param_Last_Value.ToString();
										Total_Valid_Lines++;

										if (Always_Add_Parameter_Event_CheckBox.Checked == false) {
											Event_Row = Get_Parameter_Event_Row_From_Parameter_ID(Param_ID);
										}
										
										if (Event_Row == null) {
											Event_Index = Parameters_Events_Grid.Rows.Add();
											Event_Row = Parameters_Events_Grid.Rows[Event_Index];

											Event_Row.Cells[0].Value = Param_ID.ToString("X");
											Event_Row.Cells[1].Value = Get_Parameter_Name_From_Parameter_ID(Param_ID);
											Event_Row.Cells[2].Value = Get_Parameter_Type_Name(12);
											Event_Row.Cells[3].Value = Param_Value;
											Event_Row.Cells[4].Value = One_Line_Time;
											Event_Row.Cells[5].Value = Get_Parameter_Report_Type_Name(426);

											Parameters_Events_Grid.CurrentCell = Parameters_Events_Grid.Rows[Event_Row.Index].Cells[0];
											Total_Parameters_Event_Count_Label.Text = Parameters_Events_Grid.RowCount.ToString();
										}										
										else {
											Event_Row.Cells[3].Value = Param_Value;
											Event_Row.Cells[4].Value = One_Line_Time;
											Event_Row.Cells[5].Value = Get_Parameter_Report_Type_Name(History_Message_Type);
										}

										Event_Row.DefaultCellStyle.ForeColor = Get_Parameter_Row_Color_According_To_Message_Type(426);
									}
								}
								break;
									
								case 427: /* 427 */
								{
									int Packet_Data_Offset;
									// Type 427 uses the same 6-byte layout as 426, with type name
									// 13 and report type 427.
									Packet_Data_Offset = 1;

									while (Packet_Data_Offset < Packet_DATA.Count) {
										DataGridViewRow Event_Row;
										int Event_Index;
										string Param_Value;
										ushort Param_ID;

										Param_ID = (ushort)Get_Next_Data(Packet_DATA, Packet_Data_Offset, 2);
										Packet_Data_Offset += 2;
										uint Param_Last_Value = Get_Next_Data(Packet_DATA, Packet_Data_Offset, 4);
										Packet_Data_Offset += 4;
										Event_Row = null;
										Param_Value = Show_Values_In_Hex_Format.Checked == true ? Param_Last_Value.ToString("X") : Param_Last_Value.ToString();
										Total_Valid_Lines++;

										if (Always_Add_Parameter_Event_CheckBox.Checked == false) {
											Event_Row = Get_Parameter_Event_Row_From_Parameter_ID(Param_ID);
										}
										
										if (Event_Row == null) {
											Event_Index = Parameters_Events_Grid.Rows.Add();
											Event_Row = Parameters_Events_Grid.Rows[Event_Index];

											Event_Row.Cells[0].Value = Param_ID.ToString("X");
											Event_Row.Cells[1].Value = Get_Parameter_Name_From_Parameter_ID(Param_ID);
											Event_Row.Cells[2].Value = Get_Parameter_Type_Name(13);
											Event_Row.Cells[3].Value = Param_Value;
											Event_Row.Cells[4].Value = One_Line_Time;
											Event_Row.Cells[5].Value = Get_Parameter_Report_Type_Name(427);

											Parameters_Events_Grid.CurrentCell = Parameters_Events_Grid.Rows[Event_Row.Index].Cells[0];
											Total_Parameters_Event_Count_Label.Text = Parameters_Events_Grid.RowCount.ToString();
										}										
										else {
											Event_Row.Cells[3].Value = Param_Value;
											Event_Row.Cells[4].Value = One_Line_Time;
											Event_Row.Cells[5].Value = Get_Parameter_Report_Type_Name(History_Message_Type);
										}

										Event_Row.DefaultCellStyle.ForeColor = Get_Parameter_Row_Color_According_To_Message_Type(427);
									}
								}
								break;
									
								case 409: /* 409 */
								case 408: /* 408 */
								{
									int Packet_Data_Offset;

									// Histogram record: ID (2), column count (1) and parameter
									// count (1), then 2 bytes per parameter ID, then for each
									// column a 4-byte total plus 4 bytes per parameter. With 2
									// columns and 3 parameters this is 4 + 6 + 2 × (4 + 12) = 42
									// bytes.
									Packet_Data_Offset = 1;

									while (Packet_Data_Offset < Packet_DATA.Count) {
										HistogramDetails Histo_Data;
										HistogramParameter Param_Rec;
										HistogramColumn Column_Rec;
										int Event_Index;
										ushort Histo_ID;
										int column;
										int param;
										// A new HistogramDetails is made per record, so the
										// parameter and column lists filled below belong to this
										// record only.
										Histo_Data = new HistogramDetails();

										Histo_ID = (ushort)Get_Next_Data(Packet_DATA, Packet_Data_Offset, 2);
										Histo_Data.Histogram_ID = Histo_ID;
										// The message type is kept on the details, so the
										// histogram records whether it came from 408 or 409.
										Histo_Data.Histogram_Report_Message_Type = History_Message_Type;
										Packet_Data_Offset += 2;
										Histo_Data.Histogram_Name = Get_Histogram_Name_From_Histogram_ID(Histo_ID);
										Histo_Data.Histogram_Total_Columns = (byte)Get_Next_Data(Packet_DATA, Packet_Data_Offset, 1);
										Packet_Data_Offset += 1;
										Histo_Data.Histogram_Total_Params = (byte)Get_Next_Data(Packet_DATA, Packet_Data_Offset, 1);
										Packet_Data_Offset += 1;

										for(param = 0; param < Histo_Data.Histogram_Total_Params; param ++) {
											Param_Rec = new HistogramParameter();
											ushort Param_ID = (ushort)Get_Next_Data(Packet_DATA, Packet_Data_Offset, 2);
											Param_Rec.Parameter_ID = Param_ID;
											Packet_Data_Offset += 2;
											Param_Rec.Parameter_Name = Get_Parameter_Name_From_Parameter_ID(Param_ID);
											Histo_Data.Histogram_Related_Params_List.Add(Param_Rec);
										}

										// Column_ID is simply the column's position in the packet.
										for(column = 0; column < Histo_Data.Histogram_Total_Columns; column ++) {
											Column_Rec = new HistogramColumn();
											Column_Rec.Column_ID = (byte)column;
											Column_Rec.Column_Total_Count = (int)Get_Next_Data(Packet_DATA, Packet_Data_Offset, 4);
											Packet_Data_Offset += 4;

											// Each column carries one 4-byte value per parameter,
											// in the same order as the parameter IDs read above.
											for(param = 0; param < Histo_Data.Histogram_Total_Params; param ++) {
												Column_Rec.Column_Parameters_Last_Values.Add((int)Get_Next_Data(Packet_DATA, Packet_Data_Offset,4));
												Packet_Data_Offset += 4;
											}

											Histo_Data.Histogram_Columns_List.Add(Column_Rec);
										}

										// -1 means a new histogram object is built for this
										// record.
										Event_Index = -1;
										Total_Valid_Lines++;

										if (Always_Add_Histogram_Event_CheckBox.Checked == false) {
											Event_Index = Get_Histogram_Position_In_GUI_List(Histo_Data.Histogram_ID);
											
											/* Histogram already exist no need to add a new Histogram object */
											if(Event_Index >= 0) {
												// If the existing object rejects the update, it is
												// removed and rebuilt below from this record. On
												// success, continue skips creation and moves to the
												// next record of the same packet.
												if (Histograms_Objects_List[Event_Index].Update_Histogram_Values(Histo_Data, One_Line_Time) == false) {
													Remove_Histogram_Object_From_GUI(Histo_Data.Histogram_ID);
													Event_Index = -1;
												}
												else {
													continue;
												}
											}
										}										

										Histogram_Object New_Histogram_Object;
										New_Histogram_Object = new Histogram_Object(Histo_Data,One_Line_Time);
										// The object joins Histograms_Objects_List before
										// Update_Histograms_Objects_On_GUI runs, and it joins the
										// panel afterwards.
										this.Histograms_Objects_List.Add(New_Histogram_Object);

										Update_Histograms_Objects_On_GUI();

										this.Active_Histograms_Panel.Controls.Add(New_Histogram_Object);

										// This counts histogram objects, not records, so updates
										// in place leave the number unchanged.
										this.Total_Histograms_Event_Count_Label.Text = this.Histograms_Objects_List.Count.ToString();
									}
								}
								break;
									
								case 413: /* 413 */
								case 418: /* 418 */
								case 419: /* 419 */ {
									int Rule_Fault_Offset;
									byte Fault_Action;
									string Temp_ID;
									string Temp_Action;
									string Temp_Description;

									// Fault records start at byte 0, unlike the other types. Type
									// 413 is ID (2) plus action (1), 3 bytes. Type 418 is a 5-byte
									// text code plus action (1), 6 bytes. Type 419 is ID (4),
									// language (1) and action (1), 6 bytes.
									Rule_Fault_Offset = 0;
									Fault_Action = 0;
									Temp_ID = "";
									Temp_Action = "";
									Temp_Description = "";

									while (Rule_Fault_Offset < Packet_DATA.Count) {
										DataGridViewRow Event_Row;

										Event_Row= null;

										if (History_Message_Type == 413) {
											ushort Fault_ID;

											Fault_ID = (ushort)Get_Next_Data(Packet_DATA, Rule_Fault_Offset, 2);
											Rule_Fault_Offset += 2;
											Fault_Action = (byte)Get_Next_Data(Packet_DATA, Rule_Fault_Offset, 1);
											Rule_Fault_Offset += 1;
											Temp_ID = Fault_ID.ToString("X");
											// Action 0x01 means the code was added. Any other
											// value is shown as removed, and the same test picks
											// the red or green-yellow background below.
											Temp_Action = Fault_Action == 0x01 ? "Fault Code Added" : "Fault Code Removed";
											Temp_Description = Get_Fault_Code_Description(Fault_ID);										
										}
										else if (History_Message_Type == 418) {
											string TruncatedCode;
											// Type 418 has no numeric ID, so the ID column is
											// blank and the description column holds the 5-byte
											// text code.
											Temp_ID = "";
											TruncatedCode = Get_Next_String_Data(Packet_DATA, Rule_Fault_Offset, 5);
											Rule_Fault_Offset += 5;
											Fault_Action = (byte)Get_Next_Data(Packet_DATA, Rule_Fault_Offset, 1);
											Rule_Fault_Offset += 1;
											Temp_Action = Fault_Action == 0x01 ? "Fault Code Added" : "Fault Code Removed";
											Temp_Description = TruncatedCode;
										}
										else {
											uint Fault_ID;
											byte Language;
											Fault_ID = Get_Next_Data(Packet_DATA, Rule_Fault_Offset, 4);
											Rule_Fault_Offset += 4;
											Language = (byte)Get_Next_Data(Packet_DATA, Rule_Fault_Offset,1);
											Rule_Fault_Offset += 1;
											Fault_Action = (byte)Get_Next_Data(Packet_DATA, Rule_Fault_Offset, 1);
											Rule_Fault_Offset += 1;
											Temp_ID = Fault_ID.ToString("X");
											Temp_Action = Fault_Action == 0x01 ? "Fault Code Added" : "Fault Code Removed";
											// For 419 the description column shows the language
											// byte in hex.
											Temp_Description = Language.ToString("X");
										}

										Total_Valid_Lines++;
										// Fault rows are always appended. Unlike rules and
										// parameters, there is no lookup of an existing row.
										int Event_Index = Fault_Codes_Grid.Rows.Add();
										Event_Row = Fault_Codes_Grid.Rows[Event_Index];
										Event_Row.Cells[0].Value = Temp_ID;
										Event_Row.Cells[1].Value = Temp_Description;
										Event_Row.Cells[2].Value = Temp_Action;
										// The time comes from Get_Time_In_Long_Format rather than
										// from One_Line_Time.
										Event_Row.Cells[3].Value = Get_Time_In_Long_Format();
										Fault_Codes_Grid.CurrentCell = Fault_Codes_Grid.Rows[Event_Row.Index].Cells[0];
										Total_Fault_Codes_Count_Label.Text = Fault_Codes_Grid.RowCount.ToString();

										if (Fault_Action == 0x01) {
											Event_Row.DefaultCellStyle.BackColor = System.Drawing.Color.Red;
										}
										else {
											Event_Row.DefaultCellStyle.BackColor = System.Drawing.Color.GreenYellow;
										}
									}
								}
								break;

								default:
									// Unhandled message types skip the line without adding to
									// either counter.
									continue;
							}
						}
						catch (System.Exception) {
							Total_Invalid_Lines++;
							continue;
						}
					}
				}

				// The reader is closed only after every line has been read, and then the grids are
				// repainted.
				Event_Log_File.Close();
				this.Parameters_Events_Grid.Refresh();
				this.Rules_Events_Grid.Refresh();
				this.Fault_Codes_Grid.Refresh();

				// Because valid counts records, 12 decoded records plus 2 lines that threw give
				// "Process File With 12 Events Succssesfully And 2 Errors."
				if (Total_Valid_Lines == 0) {
					MessageBox.Show("Have No Valid Data In File Can't Process.", "IData FD Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				else if (Total_Valid_Lines > 0) {
					if (Total_Invalid_Lines > 0) {
						MessageBox.Show("Process File With " + Total_Valid_Lines.ToString() + " Events Succssesfully And " + Total_Invalid_Lines.ToString() + " Errors.", "IData FD Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					else if (Total_Invalid_Lines == 0) {
						MessageBox.Show("Process File With " + Total_Valid_Lines.ToString() + " Events Succssesfully", "IData FD Monitor", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
			}		
			else return;
		}

		/// <summary>
		/// When column 9 of a parameter row is edited, it finds integers A and B in 1..999 whose
		/// ratio A/B is closest to the entered value. It writes A to column 7 and B to column 8,
		/// then refreshes the parameter list.
		/// </summary>
		private void On_Params_Grid_End_Edit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			// Header edits (row -1) and other columns skip the search, but Update_Params_List
			// still runs.
			if (e.RowIndex != -1 && e.ColumnIndex == 9) {
				double Desired_multiple;
				ushort A, B, UpperLimit = 1000;
				ushort LowerLimit = 1;
				double Multiple = 0;
				Boolean search = false;
				int A_Temp = UpperLimit, B_Temp = LowerLimit;
				// An empty cell converts to 0, and then the closest ratio found is 1/999.
				Desired_multiple = Convert.ToDouble(this.Parameters_Grid[9, e.RowIndex].Value);

				// The search starts from the pair 1/1, which is also the first candidate the loops
				// produce.
				A_Temp = LowerLimit;
				B_Temp = LowerLimit;
				
				// Both loops test the search flag, so an exact match ends the whole search at
				// once. Otherwise about 998 × 998 ratios are tried.
				for (A = LowerLimit; (A < UpperLimit) && search == false; A = (ushort)(A + 1)) {// Check all posibilities of A
					for (B = LowerLimit; (B < UpperLimit) && search == false; B = (ushort)(B + 1)) { // Check all posibilities of B
						double Temp_Multiple = (double)A / B;
						// This is an exact double comparison. For example, 0.5 matches at A=1, B=2
						// and stops the search there.
						if (Temp_Multiple == Desired_multiple) { //look for precise multiple
							A_Temp = A;
							B_Temp = B;
							search = true;
						}
						else if (Multiple == 0) { //first candidate multiple
							// All ratios are positive, so Multiple is 0 only for the first pair,
							// 1/1.
							A_Temp = A;
							B_Temp = B;
							Multiple = Temp_Multiple;
						}
						else if(Math.Abs(Temp_Multiple - Desired_multiple) < Math.Abs(Multiple - Desired_multiple)) {
							A_Temp = A;
							B_Temp = B;
							Multiple = Temp_Multiple;							
						}
					}
				}
				Parameters_Grid[7, e.RowIndex].Value = A_Temp.ToString();
				Parameters_Grid[8, e.RowIndex].Value = B_Temp.ToString();				
			}
			// This runs on every end-edit in the parameter grid, whatever column was changed.
			Update_Params_List();
		}

		private void ComComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try {
				// SerialPort does not allow PortName to change while the port is open, so the port
				// is closed first. This handler does not reopen it.
				if (this.PortConection.IsOpen) {
					this.PortConection.Close();
				}
				this.PortConection.PortName = ComComboBox.Text;
			}
			catch (System.Exception ex) {
				// Errors such as an invalid port name are shown to the user instead of being
				// thrown.
				MessageBox.Show(ex.Message, "IData FD Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void Add_New_Param_Button_Click(System.Object sender, System.EventArgs e)
		{
			// The limit of 100 is checked against Params_List, not against the grid's row count.
			if (Params_List.Count < 100) {
				List<PARAMETERS.Parameter_Struct> Special_Params_List;
				Special_Params_List = new List<PARAMETERS.Parameter_Struct>();
				// A single default Parameter_Struct is passed in a one-element list, so the grid
				// gains one blank row.
				Special_Params_List.Add(new PARAMETERS.Parameter_Struct());
				Add_Parameters_To_Grid(Special_Params_List);
			}
			else {
				MessageBox.Show("Software Support In Maximum 100 Parameters!!!","IData FD Monitor Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);
			}
		}

		private void Remove_Parameter_Button_Click(System.Object sender, System.EventArgs e)
		{
			if ((this.Parameters_Grid.CurrentCell != null) && (this.Parameters_Grid.CurrentCell.RowIndex < this.Parameters_Grid.RowCount)) {
				String Param_Name;
				String Show_Param_Name;
				int Rule_Pos;
				ushort Param_ID;

				// The ID is read from cell 1 as hex and the name from cell 0. An empty ID cell
				// converts to 0.
				Param_ID = Convert.ToUInt16((string)this.Parameters_Grid.Rows[this.Parameters_Grid.CurrentCell.RowIndex].Cells[1].Value, 16);
				Param_Name = Convert.ToString((string)this.Parameters_Grid.Rows[this.Parameters_Grid.CurrentCell.RowIndex].Cells[0].Value);
				Show_Param_Name = Param_Name;

				// A row with ID 0 is removed at once: there is no confirmation, no change to the
				// rules parameter list, no Update_Params_List call and no change to the flag.
				if (Param_ID == 0) {
					this.Parameters_Grid.Rows.RemoveAt(this.Parameters_Grid.CurrentCell.RowIndex);
					return;
				}

				// Only a non-blank name is wrapped in quotes for the confirmation text.
				if (Param_Name.Trim() != "") {
					Show_Param_Name = "\"" + Param_Name;
					Show_Param_Name += "\"";
				}
				// The flag suppresses the dialog for a single delete and is cleared here, so the
				// next delete asks again.
				if (Dont_Show_Message_Before_Delete) {
					Dont_Show_Message_Before_Delete = false;
					this.Parameters_Grid.Rows.RemoveAt(this.Parameters_Grid.CurrentCell.RowIndex);
					
					// The rules list box is searched with the raw name, not the quoted display
					// name.
					Rule_Pos = this.Rules_Params_List_Box.Items.IndexOf(Param_Name);
					if (Rule_Pos != -1) {
						this.Rules_Params_List_Box.Items.RemoveAt(Rule_Pos);
					}
					
					// The grid is disabled once no rows remain.
					this.Parameters_Grid.Enabled = this.Parameters_Grid.RowCount > 0;
					Update_Params_List();
				}
				else if (MessageBox.Show("Are You Sure That You Want To Delete Parameter " + Show_Param_Name + " From Parameters List (Local Only) ?", "IData FD Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
					this.Parameters_Grid.Rows.RemoveAt(this.Parameters_Grid.CurrentCell.RowIndex);

					Rule_Pos = this.Rules_Params_List_Box.Items.IndexOf(Param_Name);
					
					if(Rule_Pos != -1 && Rule_Pos < this.Rules_Params_List_Box.Items.Count) {
						this.Rules_Params_List_Box.Items.RemoveAt(Rule_Pos);						
					}
					
					this.Parameters_Grid.Enabled = this.Parameters_Grid.RowCount > 0;
					Update_Params_List();
				}
			}
			else {
				MessageBox.Show("You must choose valid Parameter to delete", "IData FD Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void Remove_Rule_Button_Click(System.Object sender, System.EventArgs e)
		{
			if ((this.Rules_Grid.CurrentCell != null) && (this.Rules_Grid.CurrentCell.RowIndex < this.Rules_Grid.RowCount)) {
				String Rule_Name;
				// Rules are identified by the name in cell 1, which is quoted only for the message
				// text.
				Rule_Name = Convert.ToString((string)this.Rules_Grid.Rows[this.Rules_Grid.CurrentCell.RowIndex].Cells[1].Value);
				
				if (Rule_Name.Trim() != "") {
					Rule_Name = "\"" + Rule_Name;
					Rule_Name += "\"";
				}
				if (Dont_Show_Message_Before_Delete) {
					Dont_Show_Message_Before_Delete = false;
					this.Rules_Grid.Rows.RemoveAt(this.Rules_Grid.CurrentCell.RowIndex);

					this.Rules_Grid.Enabled = this.Rules_Grid.RowCount > 0;
					Update_Rules_List();
					// On_Rules_Grid_Click is re-run with null sender and arguments after the row
					// is gone, so it has to cope with nulls.
					On_Rules_Grid_Click(null, null);
				}
				else if (MessageBox.Show("Are You Sure That You Want To Delete Rule " + Rule_Name + " From Rules List (Local Only) ?", "IData FD Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
					this.Rules_Grid.Rows.RemoveAt(this.Rules_Grid.CurrentCell.RowIndex);
					
					this.Rules_Grid.Enabled = this.Rules_Grid.RowCount > 0;
					Update_Rules_List();
					On_Rules_Grid_Click(null, null);
				}
			}
			else {
				MessageBox.Show("You must choose valid Rule to delete", "IData FD Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void Remove_Histogram_Button_Click(System.Object sender, System.EventArgs e)
		{
			if ((this.Histogram_Grid.CurrentCell != null) && (this.Histogram_Grid.CurrentCell.RowIndex < this.Histogram_Grid.RowCount)) {
				
				String Histo_Name;
				int Histo_Index;
				int i;
				ushort Histo_ID;

				// The histogram ID in cell 0 is parsed as decimal here, unlike the hex parameter
				// IDs.
				Histo_ID = Convert.ToUInt16((string)this.Histogram_Grid.Rows[this.Histogram_Grid.CurrentCell.RowIndex].Cells[0].Value);
				Histo_Name = Convert.ToString((string)this.Histogram_Grid.Rows[this.Histogram_Grid.CurrentCell.RowIndex].Cells[1].Value);
				Histo_Index = -1;

				// Only the first entry in Histograms_List with this ID is found and removed.
				for (i = 0; i < this.Histograms_List.Count; i++) {
					if (this.Histograms_List[i].Histogram_ID == Histo_ID) {
						Histo_Index = i;
						break;
					}
				}

				if (Histo_Name.Trim() != "") {
					Histo_Name = "\"" + Histo_Name;
					Histo_Name += "\"";
				}
				if (Dont_Show_Message_Before_Delete) {
					Dont_Show_Message_Before_Delete = false;
					this.Histogram_Grid.Rows.RemoveAt(this.Histogram_Grid.CurrentCell.RowIndex);
					
					this.Histogram_Grid.Enabled = this.Histogram_Grid.RowCount > 0;

					// If no list entry has the ID, only the grid row is removed. The label always
					// shows the list count, not the grid's row count.
					if (Histo_Index != -1) {
						this.Histograms_List.RemoveAt(Histo_Index);
					}
					this.Total_Valid_Histograms_Label.Text = this.Histograms_List.Count.ToString();
					On_Histogram_Grid_Click(null, null);
				}
				else if (MessageBox.Show("Are You Sure That You Want To Delete Histogram " + Histo_Name + " From Rules List (Local Only) ?", "IData FD Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
					this.Histogram_Grid.Rows.RemoveAt(this.Histogram_Grid.CurrentCell.RowIndex);
					
					this.Histogram_Grid.Enabled = this.Histogram_Grid.RowCount > 0;
					if (Histo_Index != -1) {
						this.Histograms_List.RemoveAt(Histo_Index);
					}
					this.Total_Valid_Histograms_Label.Text = this.Histograms_List.Count.ToString();
					On_Histogram_Grid_Click(null, null);
				}
			}
			else {
				MessageBox.Show("You must choose valid Histogram to delete", "IData FD Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void Clear_Histograms_Events_History_Button_Click(System.Object sender, System.EventArgs e)
		{
			// The && operator stops early, so no dialog appears when there are no histogram
			// objects to clear.
			if (Histograms_Objects_List.Count > 0 && MessageBox.Show("Are You Sure That You Want To Delete All Histograms Event History ?", "IData FD Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
				Clear_All_Histogram_Objects_From_GUI();
				this.Total_Histograms_Event_Count_Label.Text = "0";
			}
		}

		private void Clear_Rules_Events_History_Button_Click(System.Object sender, System.EventArgs e)
		{
			// The confirmation appears only when the rules event grid has rows.
			if (Rules_Events_Grid.RowCount > 0 && MessageBox.Show("Are You Sure That You Want To Delete All Rules Event History ?", "IData FD Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
				this.Rules_Events_Grid.Rows.Clear();
				this.Total_Rules_Event_Count_Label.Text = "0";
			}
		}

		private void Clear_Parameters_Events_History_Button_Click(System.Object sender, System.EventArgs e)
		{
			// The confirmation appears only when the parameter event grid has rows.
			if (Parameters_Events_Grid.RowCount > 0 && MessageBox.Show("Are You Sure That You Want To Delete All Params Event History ?", "IData FD Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
				this.Parameters_Events_Grid.Rows.Clear();
				this.Total_Parameters_Event_Count_Label.Text = "0";
			}
		}

		private void Clear_Fault_Codes_History_Button_Click(System.Object sender, System.EventArgs e)
		{
			// The confirmation appears only when the fault code grid has rows.
			if (Fault_Codes_Grid.RowCount > 0 && MessageBox.Show("Are You Sure That You Want To Delete All Fault Codes History ?", "IData FD Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
				this.Fault_Codes_Grid.Rows.Clear();
				this.Total_Fault_Codes_Count_Label.Text = "0";
			}
		}
	}
}
