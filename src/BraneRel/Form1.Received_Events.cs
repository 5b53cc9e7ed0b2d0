/*
 * Handles incoming device messages and shows their contents in the form's grids, panels and
 * labels. Each Process_Recieved_ method creates a new Message_Parser_Class, checks the message
 * type and acknowledges it through ENET3. It then parses the payload. Most handlers append
 * payloads to a form-level byte list and decode it only when the parser reports the last part;
 * they then clear the list. The version-upgrade handler reads a block number from ENET3's incoming
 * buffer and either sends the matching block or ends the upgrade. The remaining helpers show the
 * connection state and merge received histogram settings and periodic commands into the form's
 * list and grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

using System.Threading;

using GLOBAL_STRUCTS;
using INCOMING_MESSAGE_PARSER;
using HISTOGRAM_PARAMETER;
using PERIODIC_COMMAND_TO_SEND;
using ENET3_Manage;
using IniFile;


namespace BraneRel
{
    public partial class Form1 : Form
    {
        // -- ------------------------------------------------------------------- 
		// ------------------------ Incoming Events Handlers-------------------
		// --
        
        private bool Process_Recieved_Rules_Events(List<byte> Data_List)
        {
            // A new parser is created for each call, so no parser state carries between messages.
            // A multi-part sequence is collected in the Rules_Events_Data_List field instead.
            Message_Parser_Class Msg_Parsr = new Message_Parser_Class();
            
            // Only message type 404 is handled here. Any other type goes straight to the false
            // return at the end.
            if (Msg_Parsr.Check_If_Message_Is_Match(404, Data_List, false))
            {
                // The acknowledgement goes out as soon as the type matches and before parsing, so
                // a message that then fails to parse is still acknowledged.
                ENET3.Send_ACK_Or_NCK(PortConection, true);
                
                if (Msg_Parsr.Try_To_Parse_Message(Data_List, true, false))
                {
                    // Payloads are appended in arrival order to a field that outlives this call. A
                    // sequence of parts builds up there until the final part arrives.
                    Rules_Events_Data_List.AddRange(Msg_Parsr.Binary_Result_List);
                    
                    // A zero flag leaves the bytes buffered and falls through to return false,
                    // even though the message was accepted and acknowledged. Any non-zero flag
                    // triggers the decode.
                    if (Msg_Parsr.Is_Last_Message != 0)
                    {
                        // One struct is reused for every record. Each pass overwrites all of its
                        // fields before they are used, so no values leak from the previous record.
                        Rule_Result_Struct Rule_Result = new Rule_Result_Struct();
                        
                        int i;
                        // The index moves only inside the body, and each record takes 10 bytes (2
                        // rule ID, 2 event ID, 4 time, 2 counter). For example, 30 buffered bytes
                        // give records at offsets 0, 10 and 20, and the loop stops at 30.
                        for (i = 0; i < Rules_Events_Data_List.Count; )
                        {
                            Rule_Result.Rule_ID = (ushort)Get_Next_Data(Rules_Events_Data_List, i, 2); i+=2;
                            Rule_Result.Event_ID = (ushort)Get_Next_Data(Rules_Events_Data_List, i, 2); i += 2;
                            Rule_Result.Rule_Time = Get_Next_Data(Rules_Events_Data_List, i, 4); i += 4;
                            Rule_Result.Rule_Counter = (ushort)Get_Next_Data(Rules_Events_Data_List, i, 2); i += 2;
                            Rule_Result.Rule_Name = Get_Rule_Name_From_Rule_ID(Rule_Result.Rule_ID);

                            //Check if the Always_Add if NOT check
                            DataGridViewRow Existing_Event_Row = null;
                            // With the checkbox ticked, the lookup is skipped and
                            // Existing_Event_Row stays null. Every record then adds a new row,
                            // even when it repeats a rule/event pair.
                            if (Always_Add_Rule_Event_CheckBox.Checked == false)
                            {
                                // A row counts as the same event only when both the rule ID and
                                // the event ID match.
                                Existing_Event_Row = Get_Rule_Event_Row_From_Rule_ID(Rule_Result.Rule_ID, Rule_Result.Event_ID);
                            }

                            //If Cmd ID dosn't exsit we nned to add new row into the grid else we need to update the existing
                            if (Existing_Event_Row == null)
                            {
                                // Rows.Add() returns the index of the new empty row. That index is
                                // used to fetch the row so its cells can be filled.
                                int InsIndx = Rules_Events_Grid.Rows.Add();
                                DataGridViewRow RowToAdd = Rules_Events_Grid.Rows[InsIndx];

                                RowToAdd.Cells[0].Value = Rule_Result.Rule_ID.ToString();
                                RowToAdd.Cells[1].Value = Rule_Result.Rule_Name;
                                // The event ID is shown in hex while the rule ID stays decimal.
                                // For example, event 255 appears as "FF" and rule 255 as "255".
                                RowToAdd.Cells[2].Value = Rule_Result.Event_ID.ToString("X");
                                RowToAdd.Cells[3].Value = Rule_Result.Rule_Time.ToString();
                                RowToAdd.Cells[4].Value = Rule_Result.Rule_Counter.ToString();
                                // Column 5 holds the local reception time, separate from the
                                // device-supplied Rule_Time in column 3.
                                RowToAdd.Cells[5].Value = Get_Time_In_Long_Format();

                                // Making the new row's first cell current keeps the newest entry
                                // selected as rows arrive.
                                Rules_Events_Grid.CurrentCell = Rules_Events_Grid.Rows[RowToAdd.Index].Cells[0];

                                // The label follows the grid's row count, not the number of
                                // records. Updates that rewrite an existing row leave it
                                // unchanged.
                                Total_Rules_Event_Count_Label.Text = Rules_Events_Grid.RowCount.ToString();
                            }
                            else
                            {
                                //Update the time, counter and update time
                                Existing_Event_Row.Cells[3].Value = Rule_Result.Rule_Time.ToString();
                                // An existing row keeps its ID, name and event columns. Only the
                                // counter, device time and reception time are rewritten.
                                Existing_Event_Row.Cells[4].Value = Rule_Result.Rule_Counter.ToString();
                                Existing_Event_Row.Cells[5].Value = Get_Time_In_Long_Format();
                            }
                        }

                        // The grid is repainted once after the whole batch rather than once per
                        // record.
                        Rules_Events_Grid.Refresh();
                        
                        //Clear rules event data list
                        Rules_Events_Data_List.Clear();

                        // True is returned only after a complete sequence has been decoded and the
                        // buffer cleared.
                        return true;
                    }
                }
            }

            // False covers other message types, parts that fail to parse and non-final parts that
            // are still buffered.
            return false;
        }
        //-------------------------------------------------------------
        private bool Process_Recieved_Params_Events(List<byte> Data_List)
        {
            // Follows the same buffered pattern as the rules handler, using
            // Params_Events_Data_List as the collection buffer.
            Message_Parser_Class Msg_Parsr = new Message_Parser_Class();
            
            // Four message types share one record layout. The type of the part that completes the
            // sequence (Current_Message_Type) sets the report-type column and row colour for every
            // record in the batch.
            if (Msg_Parsr.Check_If_Message_Is_Match(405, Data_List, false) ||
                Msg_Parsr.Check_If_Message_Is_Match(406, Data_List, false) ||
                Msg_Parsr.Check_If_Message_Is_Match(407, Data_List, false) ||
                Msg_Parsr.Check_If_Message_Is_Match(415, Data_List, false))
            {
               // The part is acknowledged before it is parsed, as in the other handlers.
               ENET3.Send_ACK_Or_NCK(PortConection, true);
                
                if (Msg_Parsr.Try_To_Parse_Message(Data_List, true, false))
                {
                    //Add parsed data into a parameter wide list
                    Params_Events_Data_List.AddRange(Msg_Parsr.Binary_Result_List);

                    if (Msg_Parsr.Is_Last_Message != 0) //If there are no more messages we can process all the data that we we receid
                    {
                        
                        // One struct is reused for all records. Each field is reassigned on every
                        // pass.
                        Param_Result_Struct Param_Result = new Param_Result_Struct();

                        int i;
                        // Each record has a 4-byte header (2 ID, 1 type, 1 size) followed by a
                        // value whose width depends on the size byte. A size-1 record takes 5
                        // bytes and a size-4 record takes 8.
                        for (i = 0; i < Params_Events_Data_List.Count; )
                        {
                            Param_Result.Param_ID = (ushort)Get_Next_Data(Params_Events_Data_List, i, 2); i += 2;
                            Param_Result.Param_Type = (byte)Get_Next_Data(Params_Events_Data_List, i, 1); i += 1;
                            Param_Result.Param_Size = (byte)Get_Next_Data(Params_Events_Data_List, i, 1); i += 1;

                            // The sbyte and short casts make one- and two-byte values signed. A
                            // size-1 byte 0xFF reads as -1, and a size-2 0xFFFF also reads as -1.
                            if (Param_Result.Param_Size == 1)
                            {
						        Param_Result.Param_Last_Value = (sbyte)Get_Next_Data(Params_Events_Data_List, i, 1); i += 1;
                            }
					        else if (Param_Result.Param_Size == 2)
                            {
                                Param_Result.Param_Last_Value = (short)Get_Next_Data(Params_Events_Data_List, i, 2); i += 2;
                            }
					        else
                            {
						        // Any size other than 1 or 2, including 0 or 3, reads a 4-byte
						        // value. This keeps the index moving by a known width.
						        Param_Result.Param_Last_Value = (int)Get_Next_Data(Params_Events_Data_List, i, 4); i+=4;
                            }
                                
                            //Build Results
                            Param_Result.Last_Update_Time = Get_Time_In_Long_Format();
                            // The name comes from the form's parameter lookup by ID. The record
                            // itself carries only the ID.
                            Param_Result.Param_Name = Get_Parameter_Name_From_Parameter_ID(Param_Result.Param_ID);
                            
                            // The hex checkbox is read when the record is decoded. Rows keep the
                            // format they were written in; toggling the box later does not rewrite
                            // them.
                            string Param_Result_Value = Show_Values_In_Hex_Format.Checked == true ? Param_Result.Param_Last_Value.ToString("X") : Param_Result.Param_Last_Value.ToString();

                            //Check if the Always_Add if NOT check
                            DataGridViewRow Existing_Event_Row = null;
                            // Matching is by parameter ID alone. The same parameter reported under
                            // different message types therefore shares one row unless the checkbox
                            // is ticked.
                            if (Always_Add_Parameter_Event_CheckBox.Checked == false)
                            {
                                Existing_Event_Row = Get_Parameter_Event_Row_From_Parameter_ID(Param_Result.Param_ID);
                            }
                            
                            //If Cmd ID dosn't exsit we nned to add new row into the grid else we need to update the existing
                            if (Existing_Event_Row == null)
                            {
                                int InsIndx = Parameters_Events_Grid.Rows.Add();
                                DataGridViewRow RowToAdd = Parameters_Events_Grid.Rows[InsIndx];

                                // The parameter ID is shown in hex here, unlike the decimal rule
                                // ID in the rules grid.
                                RowToAdd.Cells[0].Value = Param_Result.Param_ID.ToString("X");
                                RowToAdd.Cells[1].Value = Param_Result.Param_Name;
                                RowToAdd.Cells[2].Value = Get_Parameter_Type_Name(Param_Result.Param_Type);
                                RowToAdd.Cells[3].Value = Param_Result_Value;
                                RowToAdd.Cells[4].Value = Param_Result.Last_Update_Time;
                                // The report-type text comes from the parser's current message
                                // type, which belongs to the part that completed the sequence.
                                RowToAdd.Cells[5].Value = Get_Parameter_Report_Type_Name(Msg_Parsr.Current_Message_Type);

                                Parameters_Events_Grid.CurrentCell = Parameters_Events_Grid.Rows[RowToAdd.Index].Cells[0];

                                Total_Parameters_Event_Count_Label.Text = Parameters_Events_Grid.RowCount.ToString();

                                // The new row is assigned to Existing_Event_Row so the colour line
                                // after the if/else works on both paths. Without it, that line
                                // would dereference null for new rows.
                                Existing_Event_Row = RowToAdd;
                            }
                            else
                            {
                                //Update the value and time
                                Existing_Event_Row.Cells[3].Value = Param_Result_Value;
                                Existing_Event_Row.Cells[4].Value = Param_Result.Last_Update_Time;
                                Existing_Event_Row.Cells[5].Value = Get_Parameter_Report_Type_Name(Msg_Parsr.Current_Message_Type);
                            }

                            // The colour is reapplied on every update. A row therefore changes
                            // colour when the same parameter is next reported by a different
                            // message type.
                            Existing_Event_Row.DefaultCellStyle.ForeColor = Get_Parameter_Row_Color_According_To_Message_Type(Msg_Parsr.Current_Message_Type);
                        }

                        // The grid is repainted once for the whole batch.
                        Parameters_Events_Grid.Refresh();
                    
                        //Clear parameters event data list
                        Params_Events_Data_List.Clear();

                        // This path is reached only on a final part. The buffer has just been
                        // emptied, ready for the next sequence.
                        return true;
                    }
                }
            }

            // False means the type did not match, parsing failed, or more parts are still
            // expected.
            return false;
        }
        //-------------------------------------------------------------
        private bool Process_Recieved_Special_Apperance_Params_Events(List<byte> Data_List)
        {
            // Unlike the buffered handlers, each type-426 message is decoded on its own. There is
            // no collection list and no last-part check.
            Message_Parser_Class Msg_Parsr = new Message_Parser_Class();
               
            if (Msg_Parsr.Check_If_Message_Is_Match(426, Data_List, false))
            {
                ENET3.Send_ACK_Or_NCK(PortConection, true);
                
                if (Msg_Parsr.Try_To_Parse_Message(Data_List, true, false))
                {
                    int i;
                    // Each record is 6 bytes: a 2-byte parameter ID and a 4-byte value. A 12-byte
                    // payload yields two records.
                    for (i = 0; i < (Msg_Parsr.Binary_Result_List.Count); )
                    {
                        //Build Parameter
                        ushort Pid = (ushort)Get_Next_Data(Msg_Parsr.Binary_Result_List, i, 2); i+=2;
                        // The value stays unsigned, unlike the signed casts in the general
                        // parameter handler. 0xFFFFFFFF therefore shows as 4294967295 in decimal
                        // mode.
                        uint Param_Value = Get_Next_Data(Msg_Parsr.Binary_Result_List, i, 4); i+=4;
                                                    
                        string Param_Result_Value = Show_Values_In_Hex_Format.Checked == true ? Param_Value.ToString("X") : Param_Value.ToString();
                                                    
                        DataGridViewRow Existing_Event_Row = null;
                        if (Always_Add_Parameter_Event_CheckBox.Checked == false)
                        {
                            // This handler uses the same grid and the same ID lookup as the
                            // general parameter handler. A 426 report therefore overwrites the row
                            // another report type created for that ID.
                            Existing_Event_Row = Get_Parameter_Event_Row_From_Parameter_ID(Pid);
                        }
                        //If Cmd ID dosn't exsit we nned to add new row into the grid else we need to update the existing
                        if (Existing_Event_Row == null)
                        {
                            int InsIndx = Parameters_Events_Grid.Rows.Add();
                            DataGridViewRow RowToAdd = Parameters_Events_Grid.Rows[InsIndx];

                            RowToAdd.Cells[0].Value = Pid.ToString("X");
                            RowToAdd.Cells[1].Value = Get_Parameter_Name_From_Parameter_ID(Pid);
                            // The record has no type byte, so the type column always uses the
                            // fixed code 12.
                            RowToAdd.Cells[2].Value = Get_Parameter_Type_Name(12);
                            RowToAdd.Cells[3].Value = Param_Result_Value;
                            RowToAdd.Cells[4].Value = Get_Time_In_Long_Format();
                            // The report-type text and, below, the row colour are taken from the
                            // literal 426, because no parser type is read for them here.
                            RowToAdd.Cells[5].Value = Get_Parameter_Report_Type_Name(426);

                            Parameters_Events_Grid.CurrentCell = Parameters_Events_Grid.Rows[RowToAdd.Index].Cells[0];

                            Total_Parameters_Event_Count_Label.Text = Parameters_Events_Grid.RowCount.ToString();

                            // The new row is assigned to Existing_Event_Row so the colour line
                            // after the if/else has a row on both paths.
                            Existing_Event_Row = RowToAdd;
                        }
                        else
                        {
                            //Update the value and time
                            Existing_Event_Row.Cells[3].Value = Param_Result_Value;
                            Existing_Event_Row.Cells[4].Value = Get_Time_In_Long_Format();
                            Existing_Event_Row.Cells[5].Value = Get_Parameter_Report_Type_Name(426);
                        }

                        Existing_Event_Row.DefaultCellStyle.ForeColor = Get_Parameter_Row_Color_According_To_Message_Type(426);
                    }

                    Parameters_Events_Grid.Refresh();

                    // True follows any successful parse, even an empty payload where the loop
                    // never runs.
                    return true;
                }
            }

            // False means either the type did not match or the parse failed.
            return false;
        }
        //-------------------------------------------------------------
        private bool Process_Recieved_Special_NOT_Apperance_Params_Events(List<byte> Data_List)
        {
            // Mirrors the 426 handler for message type 427. It uses type code 13 and report type
            // 427 in place of 12 and 426.
            Message_Parser_Class Msg_Parsr = new Message_Parser_Class();

            if (Msg_Parsr.Check_If_Message_Is_Match(427, Data_List, false))
            {
                // The acknowledgement is sent before parsing, so a message that fails to parse is
                // still acknowledged.
                ENET3.Send_ACK_Or_NCK(PortConection, true);
                
                if (Msg_Parsr.Try_To_Parse_Message(Data_List, true, false))
                {
                    int i;
                    // Records are 6 bytes (2 ID, 4 value), and there is no buffering across
                    // messages.
                    for (i = 0; i < (Msg_Parsr.Binary_Result_List.Count); )
                    {
                        //Build Parameter
                        ushort Pid = (ushort)Get_Next_Data(Msg_Parsr.Binary_Result_List, i, 2); i += 2;
                        // The value is kept unsigned, as in the 426 handler.
                        uint Param_Value = Get_Next_Data(Msg_Parsr.Binary_Result_List, i, 4); i += 4;
                                                    
                        string Param_Result_Value = Show_Values_In_Hex_Format.Checked == true ? Param_Value.ToString("X") : Param_Value.ToString();
                                                   
                        DataGridViewRow Existing_Event_Row = null;
                        if (Always_Add_Parameter_Event_CheckBox.Checked == false)
                        {
                            // This looks up the same shared parameter rows used by the other
                            // parameter handlers.
                            Existing_Event_Row = Get_Parameter_Event_Row_From_Parameter_ID(Pid);
                        }

                        //If Cmd ID dosn't exsit we nned to add new row into the grid else we need to update the existing
                        if (Existing_Event_Row == null)
                        {
                            int InsIndx = Parameters_Events_Grid.Rows.Add();
                            DataGridViewRow RowToAdd = Parameters_Events_Grid.Rows[InsIndx];

                            RowToAdd.Cells[0].Value = Pid.ToString("X");
                            RowToAdd.Cells[1].Value = Get_Parameter_Name_From_Parameter_ID(Pid);
                            // The fixed type code 13 stands in for a type byte the record does not
                            // carry.
                            RowToAdd.Cells[2].Value = Get_Parameter_Type_Name(13);
                            RowToAdd.Cells[3].Value = Param_Result_Value;
                            RowToAdd.Cells[4].Value = Get_Time_In_Long_Format();
                            RowToAdd.Cells[5].Value = Get_Parameter_Report_Type_Name(427);

                            Parameters_Events_Grid.CurrentCell = Parameters_Events_Grid.Rows[RowToAdd.Index].Cells[0];

                            Total_Parameters_Event_Count_Label.Text = Parameters_Events_Grid.RowCount.ToString();

                            // The new row is assigned to Existing_Event_Row so the colour line
                            // below always has a row.
                            Existing_Event_Row = RowToAdd;
                        }
                        else
                        {
                            //Update the value and time
                            Existing_Event_Row.Cells[3].Value = Param_Result_Value;
                            Existing_Event_Row.Cells[4].Value = Get_Time_In_Long_Format();
                            Existing_Event_Row.Cells[5].Value = Get_Parameter_Report_Type_Name(427);
                        }

                        // The colour is set from 427 on both the add and update paths.
                        Existing_Event_Row.DefaultCellStyle.ForeColor = Get_Parameter_Row_Color_According_To_Message_Type(427);
                    }

                    Parameters_Events_Grid.Refresh();

                    // True follows any successful parse, whether or not any records were present.
                    return true;
                }
            }

            return false;
        }
        //-------------------------------------------------------------
        private bool  Process_Recieved_Histograms_Last_Values(List<byte> Data_List)
        {
            // Message types 408 and 409 are collected in Histograms_Last_Values_Data_List until
            // the last part arrives.
            Message_Parser_Class Msg_Parscr = new Message_Parser_Class();

            if (Msg_Parscr.Check_If_Message_Is_Match(408, Data_List, false) ||
                Msg_Parscr.Check_If_Message_Is_Match(409, Data_List, false))
            {
                // The part is acknowledged before it is parsed.
                ENET3.Send_ACK_Or_NCK(PortConection, true);
                
                if (Msg_Parscr.Try_To_Parse_Message(Data_List, true, false))
                {
                    Histograms_Last_Values_Data_List.AddRange(Msg_Parscr.Binary_Result_List);
                    
                    // Non-final parts stay buffered and the method returns false.
                    if (Msg_Parscr.Is_Last_Message != 0)
	                {
                        int i = 0;

                        // Records vary in length: a 4-byte header (2 ID, 1 column count, 1
                        // parameter count), 2 bytes per parameter ID, then for each column a
                        // 4-byte total plus 4 bytes per parameter. For example, 3 columns with 2
                        // parameters take 4 + 4 + 3 × (4 + 8) = 44 bytes.
                        for (i = 0; i < Histograms_Last_Values_Data_List.Count; )
                        {
                            // A fresh instance is made for each record so every histogram gets its
                            // own parameter and column lists. Reusing one would keep appending to
                            // the same lists.
                            HistogramDetails Histogram_Details = new HistogramDetails();

                            //Get Histogram ID
                            Histogram_Details.Histogram_ID = (ushort)Get_Next_Data(Histograms_Last_Values_Data_List, i, 2); i+=2;
                            //Get Histogram Total Columns Num
                            Histogram_Details.Histogram_Total_Columns = (byte)Get_Next_Data(Histograms_Last_Values_Data_List, i, 1); i++;
                            //Get Histogram Total Params Num
                            Histogram_Details.Histogram_Total_Params = (byte)Get_Next_Data(Histograms_Last_Values_Data_List, i, 1); i++;
                        
                            Histogram_Details.Histogram_Name = Get_Histogram_Name_From_Histogram_ID(Histogram_Details.Histogram_ID);
                            // The report type is taken from the part that completed the sequence
                            // and applies to every histogram in the batch.
                            Histogram_Details.Histogram_Report_Message_Type = Msg_Parscr.Current_Message_Type;
                            
                            //Get All Histogram Params
                            int j;
                            // The order of parameter IDs here matches the order of the per-column
                            // values read below.
                            for (j = 0; j < Histogram_Details.Histogram_Total_Params; j++)
                            {
                                HistogramParameter Histogram_Param = new HistogramParameter();
                                Histogram_Param.Parameter_ID = (ushort)Get_Next_Data(Histograms_Last_Values_Data_List, i, 2); i+=2;
                                Histogram_Param.Parameter_Name = Get_Parameter_Name_From_Parameter_ID(Histogram_Param.Parameter_ID);
                                Histogram_Details.Histogram_Related_Params_List.Add(Histogram_Param);
                            }
	            
                            //Get All Histogram Columns
                            int k;
                            for (k = 0; k < Histogram_Details.Histogram_Total_Columns; k++)
                            {
                                HistogramColumn Column = new HistogramColumn();
                                // The column ID is the loop position, not a byte from the data.
                                // Because the column count is a byte, k never exceeds 254.
                                Column.Column_ID = (byte)k;
                                // Each column begins with its 4-byte total count, followed by one
                                // 4-byte last value per parameter.
                                Column.Column_Total_Count = (int)Get_Next_Data(Histograms_Last_Values_Data_List, i, 4); i += 4;

                                for (j = 0; j < Histogram_Details.Histogram_Total_Params; j++)
					            {
                                    // j is reused. It restarts at 0 for every column so the values
                                    // line up with the parameter list built above.
                                    Column.Column_Parameters_Last_Values.Add((int)Get_Next_Data(Histograms_Last_Values_Data_List, i, 4)); i += 4;
                                }

                                Histogram_Details.Histogram_Columns_List.Add(Column);
                            }

                            // A result of -1 means the histogram has no object on screen yet.
                            int Position_In_Histogram_List = Get_Histogram_Position_In_GUI_List(Histogram_Details.Histogram_ID);

                            // There are three outcomes. If the histogram is found and its update
                            // succeeds, the loop moves on. If it is found and the update fails,
                            // the old object is removed and rebuilt below from the same details.
                            // If it is not found, a new object is created.
                            if (Position_In_Histogram_List >= 0 && Histograms_Objects_List[Position_In_Histogram_List].Update_Histogram_Values(Histogram_Details, Get_Time_In_Long_Format()) == false)
                            {
                                //We had a problem to update this histogram so we remvoe it to be sure that the data is not wrong
                                Remove_Histogram_Object_From_GUI(Histogram_Details.Histogram_ID);
                            }
                            else if (Position_In_Histogram_List != -1)
                            {
                                // The index is already past this record, so continue simply starts
                                // the next one.
                                continue; //We finish to update this histogram object values
                            }

                            // The constructor receives the parsed details and the reception time
                            // as its starting data.
                            Histogram_Object Histogram_Obj = new Histogram_Object(Histogram_Details, Get_Time_In_Long_Format());//Here the histogram will add its initial data

                            // The object is added to the list before the layout update runs, so
                            // that update already sees the new object.
                            Histograms_Objects_List.Add(Histogram_Obj);
                            
                            //Update all histogarm width
                            Update_Histograms_Objects_On_GUI();
                            
                            // The object becomes visible only once it is added to the panel's
                            // controls.
                            Active_Histograms_Panel.Controls.Add(Histogram_Obj);

                            // The label counts histogram objects, not received records.
                            Total_Histograms_Event_Count_Label.Text = Histograms_Objects_List.Count.ToString();
                        }

                        // The buffer is cleared only after every record in the sequence has been
                        // decoded.
                        Histograms_Last_Values_Data_List.Clear();
                    
                        return true;
                    }
                }
            }
            // False means the type did not match, parsing failed, or more parts are pending.
            return false;
        }
        //-------------------------------------------------------------
        private bool Process_Recieved_Fault_Codes(List<byte> Data_List)
        {
            // Message types 413, 418 and 419 are collected in Fault_Codes_Events_Data_List until
            // the last part arrives.
            Message_Parser_Class Msg_Parser = new Message_Parser_Class();
            if (Msg_Parser.Check_If_Message_Is_Match(413, Data_List, false) ||
                Msg_Parser.Check_If_Message_Is_Match(418, Data_List, false) ||
                Msg_Parser.Check_If_Message_Is_Match(419, Data_List, false))
            {
                    // The part is acknowledged before it is parsed.
                    ENET3.Send_ACK_Or_NCK(PortConection, true);
                
                    if (Msg_Parser.Try_To_Parse_Message(Data_List, true, false))
                    {
                        Fault_Codes_Events_Data_List.AddRange(Msg_Parser.Binary_Result_List);
                        // A zero flag keeps the data buffered and returns false.
                        if (Msg_Parser.Is_Last_Message != 0)
                        {
                            int i;
                            // The layout of every record is chosen by the type of the final part,
                            // so the whole buffer is decoded in that one layout.
                            for (i = 0; i < Fault_Codes_Events_Data_List.Count; )
                            {
                                string Fc;
                                string Fc_Dsc;
                                string Fc_Status;
                                // Type starts at 0 on every pass. It drives both the status text
                                // and the row colour.
                                byte Type = 0;
                                byte Oc = 0;

                                // A type-413 record is 3 bytes: a 2-byte code and a 1-byte type.
                                // For example, code 0x1234 with type 1 gives "1234" and "Fault
                                // Code Added".
                                if (Msg_Parser.Current_Message_Type == 413)
                                {
                                       ushort F_Code = (ushort)Get_Next_Data(Fault_Codes_Events_Data_List, i, 2);
                                       i+=2;
                                       
                                       Type = (byte)Get_Next_Data(Fault_Codes_Events_Data_List, i, 1);
                                       i++;
                                       
                                       Fc = F_Code.ToString("X");
                                       
                                       // Any type other than 1, including 0 or 2, is reported as
                                       // removed.
                                       Fc_Status = (Type == 1) ? "Fault Code Added" : "Fault Code Removed";
                                       
                                       Fc_Dsc = Get_Fault_Code_Description(F_Code);
                                }
                                else if (Msg_Parser.Current_Message_Type == 418)
                                {
                                    // A type-418 record is 6 bytes: a 5-byte description string
                                    // and a 1-byte type. The code column is left empty.
                                    Fc = "";
                                    Fc_Dsc = Get_Next_String_Data(Fault_Codes_Events_Data_List, i, 5);i += 5;
                                    Type = (byte)Get_Next_Data(Fault_Codes_Events_Data_List, i, 1);
                                    i ++;
                                    
                                    // The same 1-versus-anything-else rule as type 413 decides
                                    // added or removed.
                                    Fc_Status = (Type == 1) ? "Fault Code Added" : "Fault Code Removed";
                                }
                                else
                                {
                                    // Only 419 reaches this branch. Its record is 6 bytes (4 ID, 1
                                    // Oc, 1 type), and both the ID and Oc are shown in hex.
                                    uint Send_ID = Get_Next_Data(Fault_Codes_Events_Data_List, i, 4); i+=4;
                                    
                                    Oc = (byte)Get_Next_Data(Fault_Codes_Events_Data_List, i, 1);
                                    i+=1;

                                    Type = (byte)Get_Next_Data(Fault_Codes_Events_Data_List, i, 1);
                                    i += 1;
                               
                                    Fc = Send_ID.ToString("X");
 
                                    Fc_Dsc = Oc.ToString("X");
                                    Fc_Status = (Type == 1) ? "Fault Code Added" : "Fault Code Removed";
                                }
                            
                               // Nothing is merged here. Every record adds a new row, so repeated
                               // codes appear once per report.
                               int InsertIndx = Fault_Codes_Grid.Rows.Add();
                               DataGridViewRow RowToAdd = Fault_Codes_Grid.Rows[InsertIndx];

                               RowToAdd.Cells[0].Value = Fc;
                               RowToAdd.Cells[1].Value = Fc_Dsc;
                               RowToAdd.Cells[2].Value = Fc_Status;
                               RowToAdd.Cells[3].Value = Get_Time_In_Long_Format();

                               Fault_Codes_Grid.CurrentCell = Fault_Codes_Grid.Rows[RowToAdd.Index].Cells[0];
                               
                               // The count label follows the grid's row count after each added
                               // row.
                               Total_Fault_Codes_Count_Label.Text = Fault_Codes_Grid.RowCount.ToString();

                               // Red marks type 1 (added) and GreenYellow marks everything else.
                               // This matches the status text set above.
                               if (Type == 1)
                               {
                                    //Set Color That Is Diffrent From All Other Colors
                                    RowToAdd.DefaultCellStyle.ForeColor = Color.Red;
                               }
                               else
                               {
                                    //Set Color That Is Diffrent From All Other Colors
                                    RowToAdd.DefaultCellStyle.ForeColor = Color.GreenYellow;
                               }
                            }

                            // The grid is repainted once for the batch.
                            Fault_Codes_Grid.Refresh();

                            //Clear fault codes event data list
                            Fault_Codes_Events_Data_List.Clear();

                            // True is returned only after a final part has been decoded and the
                            // buffer cleared.
                            return true;
                        }
                    }
            }

            return false;
        }
        //-------------------------------------------------------------
        private bool Process_Recieved_FMI_DTCs_Row_Data(List<byte> Data_List)
        {
            // Types 422 and 423 are not buffered. Each message produces exactly one row in the
            // fault-code grid.
            Message_Parser_Class Msg_Parsr = new Message_Parser_Class();

            if (Msg_Parsr.Check_If_Message_Is_Match(422, Data_List, false) ||
                Msg_Parsr.Check_If_Message_Is_Match(423, Data_List, false))
            {
                ENET3.Send_ACK_Or_NCK(PortConection, true);
                
                if (Msg_Parsr.Try_To_Parse_Message(Data_List, false, false))
                {
                    // The first payload byte is the configuration ID. The remaining bytes are
                    // shown as raw hex.
                    byte Special_Config_ID = (byte)Get_Next_Data(Msg_Parsr.Binary_Result_List, 0, 1);

                    // The row is added before the hex text is built. Its cells are filled further
                    // down.
                    int InsertIndx = Fault_Codes_Grid.Rows.Add();
                    DataGridViewRow RowToAdd = Fault_Codes_Grid.Rows[InsertIndx];

                    //Build FMI DTCs Row String
                    string DTCs_Row_String = "";

                    int j;
                    // The loop starts at index 1 to skip the configuration byte. For example,
                    // [0x03, 0x0A, 0x1F] gives config 3 and the text "0A1F".
                    for (j = 1; j < Msg_Parsr.Binary_Result_List.Count; j++)
                    {
                        // Padding makes every byte exactly two hex digits. Without it, 0x0A would
                        // print as "A" and the text could not be split back into bytes.
                        if (Msg_Parsr.Binary_Result_List[j] < 16)
                        {
                            DTCs_Row_String = DTCs_Row_String + "0" + Msg_Parsr.Binary_Result_List[j].ToString("X");
                        }
                        else
                        {
                            DTCs_Row_String = DTCs_Row_String + Msg_Parsr.Binary_Result_List[j].ToString("X");
                        }
                    }

                    // 422 is labelled multi-frame; the only other type reaching here, 423, is
                    // labelled single-frame.
                    if (Msg_Parsr.Current_Message_Type == 422)
                    {
                        RowToAdd.Cells[0].Value = "Multi Frame DTC's Row Data (Special Configuration ID(" + Special_Config_ID.ToString() + "))";
                    }
                    else //Single frame row
                    {
                        RowToAdd.Cells[0].Value = "Single Frame DTC's Row Data (Special Configuration ID(" + Special_Config_ID.ToString() + "))";                    
                    }


                    RowToAdd.Cells[1].Value = DTCs_Row_String;
                    // The status is always "Fault Code Added". These rows get a purple background
                    // rather than the text colour used for ordinary fault codes.
                    RowToAdd.Cells[2].Value = "Fault Code Added";
                    RowToAdd.Cells[3].Value = Get_Time_In_Long_Format();

                    Fault_Codes_Grid.CurrentCell = Fault_Codes_Grid.Rows[RowToAdd.Index].Cells[0];

                    RowToAdd.DefaultCellStyle.BackColor = Color.MediumPurple;

                    Fault_Codes_Grid.Refresh();
                }

                // True is returned whenever the type matches, even if parsing failed and no row
                // was added.
                return true;
            }

            return false;
        }
        //-------------------------------------------------------------
        private void Process_Recieved_Version_Upgrade_Message()
        {
            ushort Data_Numer ;
            // A new INI reader is created for each call and supplies the block data for the
            // requested number.
            VERSION_UPGRADE_INI Upgrade_INI_File = new VERSION_UPGRADE_INI();

            // The handler reads ENET3's incoming buffer directly and acts only when it holds
            // exactly 4 bytes. Any other length does nothing.
            if (ENET3.Incoming_Data_Buffer.Count == 4)
            {
                // Bytes 1 and 2 form the block number, high byte first. For example, a buffer [_,
                // 0x01, 0x2C, _] gives 0x012C = 300.
                Data_Numer = (ushort)(ENET3.Incoming_Data_Buffer[1] << 8);
                Data_Numer = (ushort)(ENET3.Incoming_Data_Buffer[2] | Data_Numer);

                // The block number is extracted before Do_Init runs, so it is already stored in
                // Data_Numer.
                ENET3.Do_Init();
                               
                // This branch compares against the constant
                // VERSION_UPGRADE_INI.BLOCKS_COUNT_REQUEST. It enables the stop control, sets the
                // status text to the start message and sends that block's data.
                if (Data_Numer == VERSION_UPGRADE_INI.BLOCKS_COUNT_REQUEST)
                {
                    Set_Button_States(true); //We need the ability to stop the upgrade version
                    Status_Label.Text = "Start Version Upgrade";
                    // Block data is fetched by number from the configured section and file, the
                    // same lookup used for ordinary blocks.
                    ENET3.Send_Version_Upgrade_Array(Upgrade_INI_File.Get_Block_Data(Data_Numer, Vesrion_Upgrade_Section_Name, Vesrion_Upgrade_File_Name), PortConection);
                }
                else if (Data_Numer == 65535)
                {
                    // Block number 65535 ends the upgrade. It resets communication variables and
                    // ENET3, clears Process_Version_Upgrade_Protocol and sends no further data.
                    Reset_Communication_Variabels();
                    
                    // Do_Init runs a second time here, after Reset_Communication_Variabels.
                    ENET3.Do_Init();
                    ENET3.Process_Version_Upgrade_Protocol = false;

                    DisconnectButton_Click(null, null);//This function was called to enable the function buttons and update the GUI panel
                    
                    // The message box is modal, so this handler does not return until the user
                    // closes it.
                    MessageBox.Show("Succesfully finish to Upgrade version.", "IData FD Monitor", MessageBoxButtons.OK, MessageBoxIcon.Information); //Show last message
              }
                else
                {
                    // Any other number is treated as a block request. The block is sent first,
                    // then progress is updated.
                    ENET3.Send_Version_Upgrade_Array(Upgrade_INI_File.Get_Block_Data(Data_Numer, Vesrion_Upgrade_Section_Name, Vesrion_Upgrade_File_Name), PortConection);
                    //Calculate the current progress status
                    int Progress_Persentage = (int)Upgrade_Progress_Calculator.Calculate_Progress_Percentage(Data_Numer);
                    // The calculator's result must fall within the bar's Minimum and Maximum,
                    // because ProgressBar.Value throws when given a value outside that range.
                    Progress_Status_Bar.Value = Progress_Persentage;
                    //Update Progress In The Status bar field
                    Status_Label.Text = Progress_Persentage.ToString() + " % ";
                }
}
        }
        //-------------------------------------------------------------


        
        
        
        
        // -- ------------------------------------------------------------------- 
		// --------------- Communication With FD Device Functions------------
		// --
        
        private void Update_Status_Label(bool IsDeviceConnected)
        {
            if (IsDeviceConnected == true)
            {
                // Only 9600 is tested. Any other baud rate shows the 57600 text.
                if (PortConection.BaudRate == 9600)
                {
                    Status_Label.Text = "The Device Is Connected (BaudRate : 9600)";
                }
                else
                {
                    Status_Label.Text = "The Device Is Connected (BaudRate : 57600)";
                }
            }
            else
            {
                // False always produces the disconnected text, whatever the port state.
                Status_Label.Text = "The Device Is Disconnected";
            }
        }
        //--------------------------------------------------------------
        private void Update_Recieved_Histogram_From_Comm(Histogram_Parameter_Struct Histogram)
        {
            // Null input and histogram IDs 0 and 65535 are ignored, leaving the list unchanged.
            if (Histogram != null && Histogram.Histogram_ID != 0 && Histogram.Histogram_ID != 65535)
            {
             int Hist_index = 0;
             // With an empty list the search is skipped and the histogram is added at the end.
             if (Hist_index < Histograms_List.Count)
             {
              for (Hist_index = 0; Hist_index < Histograms_List.Count; Hist_index++)
              {
                  // Matching is by Histogram_ID. The first matching entry is updated in place, so
                  // the existing object keeps its identity and the received object is not stored.
                  if (Histograms_List[Hist_index].Histogram_ID == Histogram.Histogram_ID)
                  {
                      //We found a match and we should update it
                      Histograms_List[Hist_index].Main_Parameter_ID = Histogram.Main_Parameter_ID;
                      Histograms_List[Hist_index].Start_Range = Histogram.Start_Range;
                      Histograms_List[Hist_index].End_Range = Histogram.End_Range;
                      Histograms_List[Hist_index].Total_Columns = Histogram.Total_Columns;
                      Histograms_List[Hist_index].Time_Interval = Histogram.Time_Interval;

                      //Clear data about old connected parameters
                      Histograms_List[Hist_index].Connected_Parameters_List.Clear();

                      for (int j = 0; j < Histogram.Connected_Parameters_List.Count; j++)
                      {
                          Histograms_List[Hist_index].Connected_Parameters_List.Add(Histogram.Connected_Parameters_List[j]);
                      }

                      // Returning here prevents the matched histogram from also being appended as
                      // a duplicate.
                      return;
                  }
              }
             }
                    //Add a new histogram at the end of the array
                    Histograms_List.Add(Histogram);
            }
        }
        //-------------------------------------------------------------  
        private void Update_Recieved_Command_To_Send_From_Comm(Period_Cmd_Object Cmd_To_Send)
        {
            // Null commands and command ID 0 are ignored.
            if (Cmd_To_Send != null && Cmd_To_Send.ID != 0)
            {
                // The value stays -1 unless a row's ID matches, which selects the add path below.
                int Cmd_Index = -1;
                foreach (DataGridViewRow Row in Commands_To_Send_Grid.Rows)
                {
                    try
                    {
                        // Column 0 is parsed as decimal text. Text that is not a number or exceeds
                        // 255 throws and that row is skipped. An empty cell converts to 0, which
                        // never matches because ID 0 is rejected above.
                        byte Row_Cmd_ID = Convert.ToByte((string)Row.Cells[0].Value);
                    
                        if (Row_Cmd_ID == Cmd_To_Send.ID)
                        {
                            // The first matching row is used, and the search stops there.
                            Cmd_Index = Row.Index;
                            break;
                        }
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                }
                
                //We need to update this command
                if (Cmd_Index != -1)
                {
                    // The header and data bytes are written in hex; length, interval and the
                    // dependence ID are written in decimal.
                    Commands_To_Send_Grid[3, Cmd_Index].Value = Cmd_To_Send.Header_ID.ToString("X");
                    Commands_To_Send_Grid[4, Cmd_Index].Value = Cmd_To_Send.Length.ToString();
                    Commands_To_Send_Grid[5, Cmd_Index].Value = Cmd_To_Send.Time_Interval.ToString();
                    Commands_To_Send_Grid[6, Cmd_Index].Value = Cmd_To_Send.Data_Byte_1.ToString("X");
                    Commands_To_Send_Grid[7, Cmd_Index].Value = Cmd_To_Send.Data_Byte_2.ToString("X");
                    Commands_To_Send_Grid[8, Cmd_Index].Value = Cmd_To_Send.Data_Byte_3.ToString("X");
                    Commands_To_Send_Grid[9, Cmd_Index].Value = Cmd_To_Send.Data_Byte_4.ToString("X");
                    Commands_To_Send_Grid[10, Cmd_Index].Value = Cmd_To_Send.Data_Byte_5.ToString("X");
                    Commands_To_Send_Grid[11, Cmd_Index].Value = Cmd_To_Send.Data_Byte_6.ToString("X");
                    Commands_To_Send_Grid[12, Cmd_Index].Value = Cmd_To_Send.Data_Byte_7.ToString("X");
                    Commands_To_Send_Grid[13, Cmd_Index].Value = Cmd_To_Send.Data_Byte_8.ToString("X");
                    Commands_To_Send_Grid[14, Cmd_Index].Value = Cmd_To_Send.Dependence_Cmd_ID.ToString();
                    
                    // Column 2 is a combo-box cell. CAN_Type is used as an index into its Items,
                    // so it must be below the item count or the indexer throws.
                    DataGridViewComboBoxCell Cell = (DataGridViewComboBoxCell)Commands_To_Send_Grid[2, Cmd_Index];
                    Cell.Value = Cell.Items[Cmd_To_Send.CAN_Type];
                }
                else //Add new command
                {
                    // The single command is wrapped in a one-item list so the bulk
                    // Add_Periodic_Commands_To_Grid method can add it as a new row.
                    List<Period_Cmd_Object> Update_Command_List = new List<Period_Cmd_Object>();
                    Update_Command_List.Add(Cmd_To_Send);
					
					//Add all commands to the grid
					Add_Periodic_Commands_To_Grid(Update_Command_List);
                }
            }
        }
        //-------------------------------------------------------------
    }
}
