/*
 * Builds command strings for a device from configuration lists and single values. Each Prepare
 * method writes a comma-separated header (device ID, a command code, a binary flag of 1 or 0, a
 * last-part flag and a part number) and then a payload. The payload is written either as raw chars
 * with one char per byte value or as two uppercase hex digits per byte. The list-based Send
 * methods pack whole items into numbered parts up to a length limit and then fill in the
 * placeholder marks. Create_Command wraps any built string in one of two outer frames. The two
 * Create_All methods combine the builders into a printable listing or into one joined
 * configuration string.
 */
namespace MESSAGE_BUILDER {
using System;
using System.Data;
using System.Collections.Generic;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Drawing.Imaging;

    partial class Message_Builder_Class {
        /// <summary>
        /// Packs the parameters, in list order, into one or more message strings and returns them
        /// in send order. A null or empty Params returns an empty list. Each parameter supplies its
        /// own encoded string, binary or text as Binary selects. The split point is only chosen
        /// before a whole parameter is appended, so no parameter is ever divided between parts.
        /// Max_Message_Size is measured in chars against header plus payload so far, while the XX
        /// and YY marks are still in place.
        /// </summary>
        public List<string> Prepare_Send_Can_Engine_Parameters_Commands(List<PARAMETERS.Parameter_Struct> Params, bool Binary, int Max_Message_Size, bool Delete_And_Update, byte DeviceID, bool Is_Zaltazo) { 

            List<string> Messages_List = new List<string>();
            string Msg;
            string Params_In_Msg;
            int Ind;
            int Msg_Number;
            bool Is_First_Time;


            if (Params != null && Params.Count > 0) {
                Msg = "";
                // Is_First_Time starts false so that the very first parameter opens a header even
                // though Msg is still empty. After that it stays true, and only the length test
                // can start a new part.
                Is_First_Time = false;
                for (Ind = 0; Ind < Params.Count; Ind++) {
                    if (Binary == true) {
                        // Only the length of the returned string matters to the packing. In binary
                        // mode that is one char per byte; in text mode it is whatever the text
                        // form of Parameter_Struct produces.
                        Params_In_Msg = Params[Ind].Get_Parameter_As_Binary_String();
                    } else {
                        Params_In_Msg = Params[Ind].Get_Parameter_As_Text_String();
                    }
                    // The test counts every char already in Msg, header included. Example in
                    // binary mode with device 5 and a limit of 40: the header "5,301,1,XX,YY," is
                    // 14 chars and the command char makes 15. Two 12-char parameters give 27 and
                    // then 39, since 12 + 27 is not above 40. A third gives 12 + 39 = 51 > 40, so
                    // the 39-char part is closed and a fresh header starts. A parameter longer
                    // than the limit on its own still goes into a part by itself.
                    if ( (Params_In_Msg.Length + Msg.Length) > Max_Message_Size || Is_First_Time == false) {
                        // Msg is empty only on the first pass, so this keeps an empty string from
                        // becoming a part ahead of the first real header.
                        if (Msg != "") {
                            Messages_List.Add(Msg);
                        }
                        Is_First_Time = true;

                        if (Binary == true) {
                            // The header keeps the literal marks XX (last-part flag) and YY (part
                            // number) because the number of parts is unknown until every parameter
                            // has been placed. Both marks are filled in after the loop.
                            Msg = DeviceID.ToString() + "," + (301).ToString() + ",1,XX,YY,";
                        } else {
                            Msg = DeviceID.ToString() + "," + (301).ToString() + ",0,XX,YY,";
                        }
                        // Delete_And_Update is a by-value parameter, so clearing it here affects
                        // only this call. The first part carries the update-and-remove-old code,
                        // and every later part carries the plain update code.
                        if (Delete_And_Update == true) {
                            Delete_And_Update = false;
                            if(Binary == true){
                                // In binary mode the command code becomes one char with that code
                                // value. The text branch writes it as two hex digits, so the
                                // header grows by one or two chars, and the limit test on the next
                                // parameter counts them.
                                Msg += System.Convert.ToChar((byte)(CAN_Protocol.Can_Engine_Params_Configuration_Command.CAN_UPDATE_PARAMETER_AND_REMOVE_OLD));
                            } else {
                                Msg += Get_Byte_As_String_Hex( (byte)(CAN_Protocol.Can_Engine_Params_Configuration_Command.CAN_UPDATE_PARAMETER_AND_REMOVE_OLD) );
                            }
                        } else {
                            if(Binary == true){
                                Msg += System.Convert.ToChar((byte)(CAN_Protocol.Can_Engine_Params_Configuration_Command.CAN_UPDATE_PARAMETER));
                            } else {
                                Msg += Get_Byte_As_String_Hex( (byte)(CAN_Protocol.Can_Engine_Params_Configuration_Command.CAN_UPDATE_PARAMETER) );
                            }
                        }
                    }

                    // Appended after any new header, so each part reads header, command code, then
                    // whole parameters back to back.
                    Msg += Params_In_Msg;
                }
                
                // The loop closes a part only when the next one starts, so the part still open is
                // added here. Because the input was non-empty, at least one part exists at this
                // point.
                Messages_List.Add(Msg);

                if (Messages_List.Count > 0) {
                    for (Ind = 0; Ind < Messages_List.Count; Ind++) {
                        // Parts are numbered from 1 in list order. With three parts, part 1 gets
                        // YY=1 and XX=0, part 2 gets YY=2 and XX=0, and part 3 gets YY=3 and XX=1.
                        // The header "5,301,1,XX,YY," of the last part therefore becomes
                        // "5,301,1,1,3,".
                        Msg_Number = Ind + 1;
                        // Filling the two-char marks changes the length that was checked earlier.
                        // The flag is one char, so a part numbered 1 to 9 ends up two chars
                        // shorter, 10 to 99 one char shorter, and 100 to 999 the same length.
                        Messages_List[Ind] = Replace_Mark(Messages_List[Ind], "YY", (Msg_Number).ToString());
                        // Only the final part gets 1 in the XX slot. A single-part result is both
                        // first and last, giving "1,1,", the same pair the one-shot Prepare
                        // methods below write as a fixed string.
                        if (Ind == (Messages_List.Count - 1)) {
                            Messages_List[Ind] = Replace_Mark(Messages_List[Ind], "XX", "1");
                        } else {
                            Messages_List[Ind] = Replace_Mark(Messages_List[Ind], "XX", "0");
                        }
                    }
                }
            }
            
            // Callers get a list in every case, so testing Count is enough; an empty list means
            // there was nothing to send.
            return Messages_List;
        }
        /// <summary>
        /// Builds a one-part request (last flag 1, part 1) with the load-all-parameters code,
        /// followed by Max_Message_Size as two bytes, high byte first. Example: 300 is 0x012C, so
        /// binary mode appends chars with codes 1 and 44 and text mode appends "012C".
        /// </summary>
        public string Prepare_Load_Can_Engine_Parameters_Command(bool Binary, ushort Max_Message_Size, byte DeviceID) { 
            string Msg;

            if (Binary == true) {
                Msg = DeviceID.ToString() + "," + (301).ToString() + ",1," + "1,1," + (System.Convert.ToChar( (byte)(CAN_Protocol.Can_Engine_Params_Configuration_Command.CAN_LOAD_ALL_PARAMETERS)) );
                // ">> 8" yields an int of at most 255 and "& 255" keeps the low eight bits, so
                // each Convert.ToChar call gets a value in the byte range.
                Msg += System.Convert.ToChar(Max_Message_Size >> 8); //MSB
                Msg += System.Convert.ToChar(Max_Message_Size & 255);     //LSB
            } else {
                byte TempLSB;
                byte TempMSB;
                Msg = DeviceID.ToString() + "," + (301).ToString() + ",0," + "1,1," + Get_Byte_As_String_Hex((byte)(CAN_Protocol.Can_Engine_Params_Configuration_Command.CAN_LOAD_ALL_PARAMETERS));
                // The byte cast keeps the low eight bits. A value below 16 gets a leading zero, so
                // each byte is exactly two hex digits, the same result Get_Byte_As_String_Hex
                // gives for that byte.
                TempMSB = (byte)(Max_Message_Size >> 8); //MSB
                TempLSB = (byte)Max_Message_Size;        //LSB
                if (TempMSB < 16) {
                    Msg += "0";
                }
                Msg += TempMSB.ToString("X");
                if (TempLSB < 16) {
                    Msg += "0";
                }
                Msg += TempLSB.ToString("X");
            }
            
            return Msg;
        }
        /// <summary>
        /// Same frame as the load-all request, but the two trailing bytes are the parameter ID,
        /// high byte first. ID 0x0A05 becomes chars with codes 10 and 5, or the text "0A05".
        /// </summary>
        public string Prepare_Delete_Can_Engine_Specific_Parameter_Command(bool Binary, ushort ParameterID,byte DeviceID) {
            string Msg;

            if (Binary == true) {
                Msg = DeviceID.ToString() + "," + (301).ToString() + ",1," + "1,1," + (System.Convert.ToChar( (byte)(CAN_Protocol.Can_Engine_Params_Configuration_Command.CAN_DELETE_SPECIFIC_PARAMETER)) );
                Msg += System.Convert.ToChar(ParameterID >> 8); //MSB
                Msg += System.Convert.ToChar(ParameterID & 255);     //LSB
            } else {
                byte TempLSB;
                byte TempMSB;
                // Text mode writes the command code and both ID bytes as two hex digits each, so
                // the payload after the header is always six chars.
                Msg = DeviceID.ToString() + "," + (301).ToString() + ",0," + "1,1," + Get_Byte_As_String_Hex( (byte)(CAN_Protocol.Can_Engine_Params_Configuration_Command.CAN_DELETE_SPECIFIC_PARAMETER) );
                TempMSB = (byte)(ParameterID >> 8); //MSB
                TempLSB = (byte)ParameterID;        //LSB
                if (TempMSB < 16) {
                    Msg += "0";
                }
                Msg += TempMSB.ToString("X");
                if (TempLSB < 16) {
                    Msg += "0";
                }
                Msg += TempLSB.ToString("X");
            }
            
            return Msg;
        }
        /// <summary>
        /// No payload follows the command code: the whole request is the one-part header plus the
        /// delete-all code.
        /// </summary>
        public string Prepare_Delete_All_Can_Engine_Parameters_Command(bool Binary, byte DeviceID) { 
            string Msg;

            if (Binary == true) {
                Msg = DeviceID.ToString() + "," + (301).ToString() + ",1," + "1,1," + (System.Convert.ToChar( (byte)(CAN_Protocol.Can_Engine_Params_Configuration_Command.CAN_DELETE_ALL_PARAMETERS)) );
            } else {
                Msg = DeviceID.ToString() + "," + (301).ToString() + ",0," + "1,1," + Get_Byte_As_String_Hex( (byte)(CAN_Protocol.Can_Engine_Params_Configuration_Command.CAN_DELETE_ALL_PARAMETERS) );
            }
            
            return Msg;
        }
        /// <summary>
        /// Mirrors the delete-specific builder with the load-specific code, so the two requests
        /// differ only in the byte after the header.
        /// </summary>
        public string Prepare_Load_Can_Engine_Specific_Parameter_Command(bool Binary,ushort ParameterID,byte DeviceID) { 
            string Msg;

            if (Binary == true) {
                Msg = DeviceID.ToString() + "," + (301).ToString() + ",1," + "1,1," + (System.Convert.ToChar( (byte)(CAN_Protocol.Can_Engine_Params_Configuration_Command.CAN_LOAD_SPECIFIC_PARAMETER)) );
                Msg += System.Convert.ToChar(ParameterID >> 8); //MSB
                Msg += System.Convert.ToChar(ParameterID & 255);     //LSB
            } else {
                byte TempLSB;
                byte TempMSB; 
                Msg = DeviceID.ToString() + "," + (301).ToString() + ",0," + "1,1," + Get_Byte_As_String_Hex((byte)(CAN_Protocol.Can_Engine_Params_Configuration_Command.CAN_LOAD_SPECIFIC_PARAMETER));
                TempMSB = (byte)(ParameterID >> 8); //MSB
                TempLSB = (byte)ParameterID;        //LSB
                if (TempMSB < 16) {
                    Msg += "0";
                }
                Msg += TempMSB.ToString("X");
                if (TempLSB < 16) {
                    Msg += "0";
                }
                Msg += TempLSB.ToString("X");
            }
            
            return Msg;
        }
        /// <summary>
        /// Applies the same packing as the parameter builder to rules, using the rule command
        /// codes. Whole rules are added in order, and a new numbered part starts when the next rule
        /// would push the char count past Max_Message_Size. Only the first part carries the
        /// update-and-remove-old code when Delete_And_Update is set. A null or empty Rules returns
        /// an empty list.
        /// </summary>
        public List<string> Prepare_Send_Can_Engine_Rules_Commands(List<RULES.Rule_Struct> Rules, bool Binary, int Max_Message_Size, bool Delete_And_Update, byte DeviceID) { 
            
            List<string> Messages_List = new List<string>();
            string Msg;
            string Rules_In_Msg;
            int Ind;
            int Msg_Number;
            bool Is_First_Time;


            if (Rules != null && Rules.Count > 0) {
                Msg = "";
                // Forces a header before the first rule, since Msg is still empty then.
                Is_First_Time = false;
                for (Ind = 0; Ind < Rules.Count; Ind++) {
                    if (Binary == true) {
                        Rules_In_Msg = Rules[Ind].Get_Rule_As_Binary_String();
                    } else {
                        Rules_In_Msg = Rules[Ind].Get_Rule_As_Text_String();
                    }
                    // In text mode with device 7 the header "7,301,0,XX,YY," is 14 chars and the
                    // command code adds two hex digits. With a limit of 100, the first part can
                    // hold 84 chars of rule text before the next rule forces a new part.
                    if ((Rules_In_Msg.Length + Msg.Length) > Max_Message_Size || Is_First_Time == false) {
                        if (Msg != "") {
                            Messages_List.Add(Msg);
                        }
                        Is_First_Time = true;

                        if (Binary == true) {
                            Msg = DeviceID.ToString() + "," + (301).ToString() + ",1," + "XX,YY,";
                        } else {
                            Msg = DeviceID.ToString() + "," + (301).ToString() + ",0," + "XX,YY,";
                        }
                        if (Delete_And_Update == true) {
                            // Cleared after the first header so that every later part of this call
                            // uses the plain update-rule code.
                            Delete_And_Update = false;
                            if (Binary == true) {
                                Msg += System.Convert.ToChar((byte)(CAN_Protocol.Can_Engine_Rules_Configuration_Command.CAN_UPDATE_RULE_AND_REMOVE_OLD));
                            } else {
                                Msg += Get_Byte_As_String_Hex((byte)(CAN_Protocol.Can_Engine_Rules_Configuration_Command.CAN_UPDATE_RULE_AND_REMOVE_OLD));
                            }
                        } else {
                            if (Binary == true) {
                                Msg += System.Convert.ToChar((byte)(CAN_Protocol.Can_Engine_Rules_Configuration_Command.CAN_UPDATE_RULE));
                            } else {
                                Msg += Get_Byte_As_String_Hex((byte)(CAN_Protocol.Can_Engine_Rules_Configuration_Command.CAN_UPDATE_RULE));
                            }
                        }
                    }

                    Msg += Rules_In_Msg;
                }

                // Adds the part still open when the loop ends; there is always one because Rules
                // was non-empty.
                Messages_List.Add(Msg);

                if (Messages_List.Count > 0) {
                    for (Ind = 0; Ind < Messages_List.Count; Ind++) {
                        Msg_Number = Ind + 1;
                        // Each part gets its 1-based position in the YY slot. Then the last part's
                        // XX becomes 1 and all earlier parts' XX becomes 0.
                        Messages_List[Ind] = Replace_Mark(Messages_List[Ind], "YY", (Msg_Number).ToString());
                        if (Ind == (Messages_List.Count - 1)) {
                            Messages_List[Ind] = Replace_Mark(Messages_List[Ind], "XX", "1");
                        } else {
                            Messages_List[Ind] = Replace_Mark(Messages_List[Ind], "XX", "0");
                        }
                    }
                }
            }

            return Messages_List;
        }
        /// <summary>
        /// Load-all-rules request in the same one-part frame as the other load-all requests,
        /// carrying Max_Message_Size as two bytes, high first.
        /// </summary>
        public string Prepare_Load_Can_Engine_Rules_Command(bool Binary, ushort Max_Message_Size, byte DeviceID) { 
            string Msg;

            if (Binary == true) {
                Msg = DeviceID.ToString() + "," + (301).ToString() + ",1," + "1,1," + (System.Convert.ToChar((byte)(CAN_Protocol.Can_Engine_Rules_Configuration_Command.CAN_LOAD_ALL_RULES)));
                Msg += System.Convert.ToChar(Max_Message_Size >> 8); //MSB
                Msg += System.Convert.ToChar(Max_Message_Size & 255);     //LSB
            } else {
                byte TempLSB, TempMSB;
                Msg = DeviceID.ToString() + "," + (301).ToString() + ",0," + "1,1," + Get_Byte_As_String_Hex((byte)(CAN_Protocol.Can_Engine_Rules_Configuration_Command.CAN_LOAD_ALL_RULES));
                TempMSB = (byte)(Max_Message_Size >> 8); //MSB
                TempLSB = (byte)Max_Message_Size;        //LSB
                if (TempMSB < 16) {
                    Msg += "0";
                }
                Msg += TempMSB.ToString("X");
                if (TempLSB < 16) {
                    Msg += "0";
                }
                Msg += TempLSB.ToString("X");
            }
            
            return Msg;
        }
        /// <summary>
        /// RuleID goes out as two bytes, high first. For example 258 is 0x0102, which becomes chars
        /// with codes 1 and 2, or the text "0102".
        /// </summary>
        public string Prepare_Load_Specific_Can_Engine_Rule_Command(bool Binary, ushort RuleID, byte DeviceID) {
            string Msg;

            if (Binary == true) {
                Msg = DeviceID.ToString() + "," + (301).ToString() + ",1," + "1,1," + (System.Convert.ToChar((byte)(CAN_Protocol.Can_Engine_Rules_Configuration_Command.CAN_LOAD_SPECIFIC_RULE)));
                Msg += System.Convert.ToChar(RuleID >> 8); //MSB
                Msg += System.Convert.ToChar(RuleID & 255);     //LSB
            } else {
                byte TempLSB;
                byte TempMSB; 
                Msg = DeviceID.ToString() + "," + (301).ToString() + ",0," + "1,1," + Get_Byte_As_String_Hex((byte)(CAN_Protocol.Can_Engine_Rules_Configuration_Command.CAN_LOAD_SPECIFIC_RULE));
                TempMSB = (byte)(RuleID >> 8); //MSB
                TempLSB = (byte)RuleID;        //LSB
                if (TempMSB < 16) {
                    Msg += "0";
                }
                Msg += TempMSB.ToString("X");
                if (TempLSB < 16) {
                    Msg += "0";
                }
                Msg += TempLSB.ToString("X");
            } 

            return Msg;
        }
        /// <summary>
        /// Same layout as the load-specific rule request with the delete-specific code, so only the
        /// byte after the header tells the two apart.
        /// </summary>
        public string Prepare_Delete_Specific_Can_Engine_Rule_Command(bool Binary, ushort RuleID, byte DeviceID) {
            string Msg;

            if (Binary == true) {
                Msg = DeviceID.ToString() + "," + (301).ToString() + ",1," + "1,1," + (System.Convert.ToChar((byte)(CAN_Protocol.Can_Engine_Rules_Configuration_Command.CAN_DELETE_SPECIFIC_RULE)));
                Msg += System.Convert.ToChar(RuleID >> 8); //MSB
                Msg += System.Convert.ToChar(RuleID & 255);     //LSB
            } else {
                byte TempLSB;
                byte TempMSB; 
                Msg = DeviceID.ToString() + "," + (301).ToString() + ",0," + "1,1," + Get_Byte_As_String_Hex((byte)(CAN_Protocol.Can_Engine_Rules_Configuration_Command.CAN_DELETE_SPECIFIC_RULE));
                TempMSB = (byte)(RuleID >> 8); //MSB
                TempLSB = (byte)RuleID;        //LSB
                if (TempMSB < 16) {
                    Msg += "0";
                }
                Msg += TempMSB.ToString("X");
                if (TempLSB < 16) {
                    Msg += "0";
                }
                Msg += TempLSB.ToString("X");
            }

            return Msg;
        }
        /// <summary>
        /// Header plus the delete-all-rules code, with nothing after it.
        /// </summary>
        public string Prepare_Delete_All_Can_Engine_Rules_Command(bool Binary, byte DeviceID) { 
            string Msg;

            if (Binary == true) {
                Msg = DeviceID.ToString() + "," + (301).ToString() +  ",1," + "1,1," + (System.Convert.ToChar((byte)(CAN_Protocol.Can_Engine_Rules_Configuration_Command.CAN_DELETE_ALL_RULES)));
            } else {
                Msg = DeviceID.ToString() + "," + (301).ToString() + ",0," + "1,1," + Get_Byte_As_String_Hex((byte)(CAN_Protocol.Can_Engine_Rules_Configuration_Command.CAN_DELETE_ALL_RULES));
            }
            
            return Msg;
        }
        /// <summary>
        /// Uses command code 311 with a fixed one-part header and appends every byte of
        /// Global_Params_List in order, as one char or as two hex digits. For example, bytes 1 and
        /// 255 add "01FF" in text mode. A null or empty list still returns the bare header ending
        /// in a comma.
        /// </summary>
        public string Prepare_Send_Global_Parameters_Commands(List<byte> Global_Params_List, bool Binary, byte DeviceID) { 
            string Global_Params_Str;
            int Ind;

            if (Binary == true) {
                Global_Params_Str = DeviceID.ToString() + "," + (311).ToString() + ",1,1,1,";
            } else {
                Global_Params_Str = DeviceID.ToString() + "," + (311).ToString() + ",0,1,1,";
            }

            // No splitting by size happens here: all bytes go into the single returned string
            // however many there are.
            if (Global_Params_List != null && Global_Params_List.Count > 0) {
                for (Ind = 0; Ind < Global_Params_List.Count; Ind++) {
                    if (Binary == true) {
                        Global_Params_Str += System.Convert.ToChar(Global_Params_List[Ind]);
                    } else {
                        Global_Params_Str += Get_Byte_As_String_Hex(Global_Params_List[Ind]);
                    }
                }
            }
            
            return Global_Params_Str;
        }
        /// <summary>
        /// Payload-free request: the header alone, ending in a comma. This builder and the ones
        /// that follow it differ only in the command code.
        /// </summary>
        public string Prepare_Load_Global_Parameters_Command(bool Binary, byte DeviceID) {
            string Msg; 

            if (Binary == true) {
                Msg = DeviceID.ToString() + "," + (303).ToString() + ",1,1,1,";
            } else {
                Msg = DeviceID.ToString() + "," + (303).ToString() + ",0,1,1,";
            }
            return Msg;
        }
        /// <summary>
        /// Header-only request with its own command code. Binary changes only the flag field, since
        /// there is no payload to encode.
        /// </summary>
        public string Prepare_Start_Version_Upgrade_Command(bool Binary, byte DeviceID) { 
            string Msg;

            if (Binary == true) {
                Msg = DeviceID.ToString() + "," + (309).ToString() + ",1,1,1,";
            } else {
                Msg = DeviceID.ToString() + "," + (309).ToString() + ",0,1,1,";
            }
            return Msg;
        }
        /// <summary>
        /// Header-only request; only the command code separates it from the neighbouring builders.
        /// </summary>
        public string Prepare_Set_To_Defaults_Command(bool Binary, byte DeviceID) { 
            string Msg;

            if (Binary == true) {
                Msg = DeviceID.ToString() + "," + (304).ToString() + ",1,1,1,";
            } else {
                Msg = DeviceID.ToString() + "," + (304).ToString() + ",0,1,1,";
            }
            return Msg;
        }
        /// <summary>
        /// Header-only request built the same way as the ones around it, with its own command code.
        /// </summary>
        public string Prepare_Do_Reset_Command(bool Binary, byte DeviceID) { 
            string Msg;

            if (Binary == true) {
                Msg = DeviceID.ToString() + "," + (305).ToString() + ",1,1,1,";
            } else {
                Msg = DeviceID.ToString() + "," + (305).ToString() + ",0,1,1,";
            }
            return Msg;
        }
        /// <summary>
        /// Header-only request; the code here is below the other top-level codes, but the frame is
        /// the same.
        /// </summary>
        public string Prepare_Do_Test_Command(bool Binary, byte DeviceID) { 
            string Msg;

            if (Binary == true) {
                Msg = DeviceID.ToString() + "," + (299).ToString() + ",1,1,1,";
            } else {
                Msg = DeviceID.ToString() + "," + (299).ToString() + ",0,1,1,";
            }
            return Msg;
        }
        /// <summary>
        /// Header-only request with its own command code; nothing follows the trailing comma.
        /// </summary>
        public string Prepare_Get_Diagnostic_Command(bool Binary, byte DeviceID) {
            string Msg;

            if (Binary == true) {
                Msg = DeviceID.ToString() + "," + (306).ToString() + ",1,1,1,";
            } else {
                Msg = DeviceID.ToString() + "," + (306).ToString() + ",0,1,1,";
            }
            return Msg;
        }
        /// <summary>
        /// Header-only request in the same one-part frame as the others.
        /// </summary>
        public string Prepare_Load_Version_Command(bool Binary, byte DeviceID) { 
            string Msg;

            if (Binary == true) {
                Msg = DeviceID.ToString() + "," + (308).ToString() + ",1,1,1,";
            } else {
                Msg = DeviceID.ToString() + "," + (308).ToString() + ",0,1,1,";
            }
            return Msg;
        }
        /// <summary>
        /// Diagnostic requests share command code 301 with the CAN engine commands. They differ
        /// only by the diagnostic sub-command byte appended right after the header.
        /// </summary>
        public string Prepare_Get_Exist_Fault_Codes_Command(bool Binary, byte DeviceID) { 
            string Msg;

            if (Binary == true) {
                Msg = DeviceID.ToString() + "," + (301).ToString() + ",1,1,1,";
                Msg += System.Convert.ToChar( (byte)(CAN_Protocol.Diagnostic_Command.DIAGNOSTIC_LOAD_EXIST_FAULT_CODE_BUFFER) );
            } else {
                Msg = DeviceID.ToString() + "," + (301).ToString() + ",0,1,1,";
                Msg += Get_Byte_As_String_Hex((byte)(CAN_Protocol.Diagnostic_Command.DIAGNOSTIC_LOAD_EXIST_FAULT_CODE_BUFFER));
            }
            return Msg;
        }
        /// <summary>
        /// Same frame as the fault-code load request, with the reset sub-command byte in its place.
        /// </summary>
        public string Prepare_Reset_Exist_Fault_Codes_Command(bool Binary, byte DeviceID) { 
            string Msg;

            if (Binary == true) {
                Msg = DeviceID.ToString() + "," + (301).ToString() + ",1,1,1,";
                Msg += System.Convert.ToChar((byte)(CAN_Protocol.Diagnostic_Command.DIAGNOSTIC_RESET_EXIST_FAULT_CODE_BUFFER));
            } else {
                Msg = DeviceID.ToString() + "," + (301).ToString() + ",0,1,1,";
                Msg += Get_Byte_As_String_Hex((byte)(CAN_Protocol.Diagnostic_Command.DIAGNOSTIC_RESET_EXIST_FAULT_CODE_BUFFER));
            }
            return Msg;
        }
        /// <summary>
        /// One-part diagnostic request whose only payload is its sub-command byte.
        /// </summary>
        public string Prepare_Reset_DTCs_From_Car_Command(bool Binary, byte DeviceID) {
            string Msg;

            if (Binary == true) {
                Msg = DeviceID.ToString() + "," + (301).ToString() + ",1,1,1,";
                Msg += System.Convert.ToChar((byte)(CAN_Protocol.Diagnostic_Command.DIAGNOSTIC_RESET_DTCS_FROM_CAR));
            } else {
                Msg = DeviceID.ToString() + "," + (301).ToString() + ",0,1,1,";
                Msg += Get_Byte_As_String_Hex((byte)(CAN_Protocol.Diagnostic_Command.DIAGNOSTIC_RESET_DTCS_FROM_CAR));
            }

            return Msg;
        }
        /// <summary>
        /// Same shape as the other diagnostic requests: header, then one sub-command byte, binary
        /// or hex.
        /// </summary>
        public string Prepare_GET_Vin_Number_Command(bool Binary, byte DeviceID) {
            string Msg;

            if (Binary == true) {
                Msg = DeviceID.ToString() + "," + (301).ToString() + ",1,1,1,";
                Msg += System.Convert.ToChar((byte)(CAN_Protocol.Diagnostic_Command.DIAGNOSTIC_LOAD_VIN_NUMBER));
            } else {
                Msg = DeviceID.ToString() + "," + (301).ToString() + ",0,1,1,";
                Msg += Get_Byte_As_String_Hex((byte)(CAN_Protocol.Diagnostic_Command.DIAGNOSTIC_LOAD_VIN_NUMBER));
            }
            return Msg;
        }
        /// <summary>
        /// Appends two 16-bit values back to back, each high byte first: Total_Time, then
        /// Time_Intreval. Example: 600 and 10 are 0x0258 and 0x000A. They become the text
        /// "0258000A", or in binary mode four chars with codes 2, 88, 0 and 10.
        /// </summary>
        public string Prepare_Start_Dashboard_Command(bool Binary, ushort Total_Time, ushort Time_Intreval, byte DeviceID){ 
            string Msg;

            if (Binary == true) {
                Msg = DeviceID.ToString() + "," + (307).ToString() + ",1,1,1,";
                Msg += System.Convert.ToChar(Total_Time >> 8); //MSB
                Msg += System.Convert.ToChar(Total_Time & 255);     //LSB
                Msg += System.Convert.ToChar(Time_Intreval >> 8); //MSB
                Msg += System.Convert.ToChar(Time_Intreval & 255);     //LSB
            } else {
                byte TempLSB, TempMSB;
                Msg = DeviceID.ToString() + "," + (307).ToString() + ",0,1,1,";
                TempMSB = (byte)(Total_Time >> 8); //MSB
                TempLSB = (byte)Total_Time;             //LSB
                if (TempMSB < 16) {
                    Msg += "0";
                }
                Msg += TempMSB.ToString("X");
                if (TempLSB < 16) {
                    Msg += "0";
                }
                Msg += TempLSB.ToString("X");
                // TempMSB and TempLSB are reused for the second value after the first value has
                // already been written out.
                TempMSB = (byte)(Time_Intreval>> 8); //MSB
                TempLSB = (byte)Time_Intreval;             //LSB
                if (TempMSB < 16) {
                    Msg += "0";
                }
                Msg += TempMSB.ToString("X");
                if (TempLSB < 16) {
                    Msg += "0";
                }
                Msg += TempLSB.ToString("X");
            }
            return Msg;
        }
        /// <summary>
        /// Applies the same packing as the parameter and rule builders to histograms, with the
        /// histogram command codes. Whole histograms are added in order. A new numbered part starts
        /// when the next one would exceed Max_Message_Size counting the header, and only the first
        /// part may carry the update-and-remove-old code. A null or empty list returns an empty
        /// list.
        /// </summary>
        public List<string> Prepare_Send_Can_Engine_Histograms_Commands(List<HISTOGRAM_PARAMETER.Histogram_Parameter_Struct> Histograms, bool Binary, int Max_Message_Size, bool Delete_And_Update, byte DeviceID) { 

            List<string> Messages_List = new List<string>();
            string Msg;
            string Histograms_In_Msg;
            int Ind;
            int Msg_Number;
            bool Is_First_Time;


            if (Histograms != null && Histograms.Count > 0) {
                Msg = "";
                // Starts false so the first histogram always gets a header before its data.
                Is_First_Time = false;
                for (Ind = 0; Ind < Histograms.Count; Ind++) {
                    if (Binary == true) {
                        Histograms_In_Msg = Histograms[Ind].Get_Histogram_As_Binary_String();
                    } else {
                        Histograms_In_Msg = Histograms[Ind].Get_Histogram_As_Text_String();
                    }
                    // The check runs before each histogram is appended, so a part is closed at its
                    // current length and the histogram that did not fit opens the next part.
                    if ( (Histograms_In_Msg.Length + Msg.Length) > Max_Message_Size || Is_First_Time == false) {
                        if (Msg != "") {
                            Messages_List.Add(Msg);
                        }
                        Is_First_Time = true;

                        if (Binary == true) {
                            Msg = DeviceID.ToString() + "," + (301).ToString() + ",1," + "XX,YY,";
                        } else {
                            Msg = DeviceID.ToString() + "," + (301).ToString() + ",0,"  + "XX,YY,";
                        }
                        // Only the first header sees true here; clearing the local copy means
                        // later parts carry the plain update-histogram code.
                        if (Delete_And_Update == true) {
                            Delete_And_Update = false;
                            if (Binary == true) {
                                Msg += System.Convert.ToChar((byte)(CAN_Protocol.Can_Engine_Histograms_Configuration_Command.CAN_UPDATE_HISTOGRAM_AND_REMOVE_OLD));
                            } else {
                                Msg += Get_Byte_As_String_Hex((byte)(CAN_Protocol.Can_Engine_Histograms_Configuration_Command.CAN_UPDATE_HISTOGRAM_AND_REMOVE_OLD));
                            }
                        } else {
                            if(Binary == true){
                                Msg += System.Convert.ToChar((byte)(CAN_Protocol.Can_Engine_Histograms_Configuration_Command.CAN_UPDATE_HISTOGRAM));
                            } else {
                                Msg += Get_Byte_As_String_Hex((byte)(CAN_Protocol.Can_Engine_Histograms_Configuration_Command.CAN_UPDATE_HISTOGRAM));
                            }
                        }
                    }

                    Msg += Histograms_In_Msg;
                }
                
                // Adds the last, still-open part.
                Messages_List.Add(Msg);

                if (Messages_List.Count > 0) {
                    for (Ind = 0; Ind < Messages_List.Count; Ind++) {
                        Msg_Number = Ind + 1;
                        // Numbering and last-part flag follow the same rule as the other Send
                        // builders: YY is the 1-based position, and XX is 1 only on the final
                        // part.
                        Messages_List[Ind] = Replace_Mark(Messages_List[Ind], "YY", (Msg_Number).ToString());
                        if (Ind == (Messages_List.Count - 1)) {
                            Messages_List[Ind] = Replace_Mark(Messages_List[Ind], "XX", "1");
                        } else {
                            Messages_List[Ind] = Replace_Mark(Messages_List[Ind], "XX", "0");
                        }
                    }
                }
            }
            
            return Messages_List;
        }
        /// <summary>
        /// Load-all-histograms request carrying Max_Message_Size as two bytes, high first, in the
        /// one-part frame.
        /// </summary>
        public string Prepare_Load_Can_Engine_Histograms_Command(bool Binary, ushort Max_Message_Size, byte DeviceID) { 
            string Msg;

            if (Binary == true) {
                Msg = DeviceID.ToString() + "," + (301).ToString() + ",1," + "1,1," + (System.Convert.ToChar( (byte)(CAN_Protocol.Can_Engine_Histograms_Configuration_Command.CAN_LOAD_ALL_HISTOGRAMS)) );
                Msg += System.Convert.ToChar(Max_Message_Size >> 8); //MSB
                Msg += System.Convert.ToChar(Max_Message_Size & 255);     //LSB
            } else {
                byte TempLSB;
                byte TempMSB;
                Msg = DeviceID.ToString() + "," + (301).ToString() + ",0," + "1,1," + Get_Byte_As_String_Hex( (byte)(CAN_Protocol.Can_Engine_Histograms_Configuration_Command.CAN_LOAD_ALL_HISTOGRAMS) );
                TempMSB = (byte)(Max_Message_Size >> 8); //MSB
                TempLSB = (byte)Max_Message_Size;     //LSB
                if (TempMSB < 16) {
                    Msg += "0";
                }
                Msg += TempMSB.ToString("X");
                if (TempLSB < 16) {
                    Msg += "0";
                }
                Msg += TempLSB.ToString("X");
            }
            
            return Msg;
        }
        /// <summary>
        /// HistogramID is sent as two bytes, high first, after the load-specific code.
        /// </summary>
        public string Prepare_Load_Specific_Can_Engine_Histogram_Command(bool Binary, ushort HistogramID, byte DeviceID) {
            string Msg; 

            if (Binary == true) {
                Msg = DeviceID.ToString() + "," + (301).ToString() + ",1," + "1,1," + (System.Convert.ToChar( (byte)(CAN_Protocol.Can_Engine_Histograms_Configuration_Command.CAN_LOAD_SPECIFIC_HISTOGRAM)) );
                Msg += System.Convert.ToChar(HistogramID >> 8); //MSB
                Msg += System.Convert.ToChar(HistogramID & 255);     //LSB
            } else {
                byte TempLSB, TempMSB; 
                Msg = DeviceID.ToString() + "," + (301).ToString() + ",0," + "1,1," + Get_Byte_As_String_Hex((byte)(CAN_Protocol.Can_Engine_Histograms_Configuration_Command.CAN_LOAD_SPECIFIC_HISTOGRAM));
                TempMSB = (byte)(HistogramID >> 8); //MSB
                TempLSB = (byte)HistogramID;        //LSB
                if (TempMSB < 16) {
                    Msg += "0";
                }
                Msg += TempMSB.ToString("X");
                if (TempLSB < 16) {
                    Msg += "0";
                }
                Msg += TempLSB.ToString("X");
            }
            
            return Msg;
        }
        /// <summary>
        /// Same layout as the load-specific histogram request with the delete-specific code.
        /// </summary>
        public string Prepare_Delete_Specific_Can_Engine_Histogram_Command(bool Binary, ushort HistogramID, byte DeviceID) {
            string Msg;

            if (Binary == true) {
                Msg = DeviceID.ToString() + "," + (301).ToString() + ",1," + "1,1," + (System.Convert.ToChar( (byte)(CAN_Protocol.Can_Engine_Histograms_Configuration_Command.CAN_DELETE_SPECIFIC_HISTOGRAM)) );
                Msg += System.Convert.ToChar(HistogramID >> 8); //MSB
                Msg += System.Convert.ToChar(HistogramID & 255);     //LSB
            } else {
                byte TempLSB;
                byte TempMSB; 
                Msg = DeviceID.ToString() + "," + (301).ToString() + ",0," + "1,1," + Get_Byte_As_String_Hex((byte)(CAN_Protocol.Can_Engine_Histograms_Configuration_Command.CAN_DELETE_SPECIFIC_HISTOGRAM));
                TempMSB = (byte)(HistogramID >> 8); //MSB
                TempLSB = (byte)HistogramID;        //LSB
                if (TempMSB < 16) {
                    Msg += "0";
                }
                Msg += TempMSB.ToString("X");
                if (TempLSB < 16) {
                    Msg += "0";
                }
                Msg += TempLSB.ToString("X");
            }

            return Msg;
        }
        /// <summary>
        /// Header plus the delete-all-histograms code, with no payload.
        /// </summary>
        public string Prepare_Delete_All_Can_Engine_Histograms_Command(bool Binary, byte DeviceID) { 
            string Msg;
            
            if (Binary == true) {
                Msg = DeviceID.ToString() + "," + (301).ToString() + ",1," + "1,1," + (System.Convert.ToChar( (byte)(CAN_Protocol.Can_Engine_Histograms_Configuration_Command.CAN_DELETE_ALL_HISTOGRAMS)) );
            } else {
                Msg = DeviceID.ToString() + "," + (301).ToString() + ",0," + "1,1," + Get_Byte_As_String_Hex( (byte)(CAN_Protocol.Can_Engine_Histograms_Configuration_Command.CAN_DELETE_ALL_HISTOGRAMS) );
            }
            return Msg;
        }
		/// <summary>
		/// Applies the same packing as the other Send builders to periodic commands. Each object
		/// supplies its binary or text form, whole objects are grouped into numbered parts up to
		/// Max_Message_Size, and only the first part may carry the update-and-remove-old code. A
		/// null or empty list returns an empty list.
		/// </summary>
		public List<string> Prepare_Send_Can_Engine_Periodic_Commands_To_Send_Commands(List<PERIODIC_COMMAND_TO_SEND.Period_Cmd_Object> Commands_To_Send_List, bool Binary, int Max_Message_Size, bool Delete_And_Update, byte DeviceID) { 

            List<string> Messages_List = new List<string>();
            string Msg;
            string Periodic_Commands_In_Msg;
            int Ind;
            int Msg_Number;
            bool Is_First_Time;


            if (Commands_To_Send_List != null && Commands_To_Send_List.Count > 0) {
                Msg = "";
                // Starts false so the first periodic command always opens a header.
                Is_First_Time = false;
                for (Ind = 0; Ind < Commands_To_Send_List.Count; Ind++) {
                    if (Binary == true) {
                        Periodic_Commands_In_Msg = Commands_To_Send_List[Ind].Get_Cmd_To_Send_As_Binary_String();
                    } else {
                        Periodic_Commands_In_Msg = Commands_To_Send_List[Ind].Get_Cmd_To_Send_As_Text_String();
                    }
                    // Counts header and payload already in Msg; a command that would take the
                    // total past the limit starts a new part instead.
                    if ((Periodic_Commands_In_Msg.Length + Msg.Length) > Max_Message_Size || Is_First_Time == false) {
                        if (Msg != "") {
                            Messages_List.Add(Msg);
                        }
                        Is_First_Time = true;

                        if (Binary == true) {
                            Msg = DeviceID.ToString() + "," + (301).ToString() + ",1," + "XX,YY,";
                        } else {
                            Msg = DeviceID.ToString() + "," + (301).ToString() + ",0," + "XX,YY,";
                        }
                        if (Delete_And_Update == true) {
                            // Cleared so that the parts after the first carry the plain update
                            // code.
                            Delete_And_Update = false;
                            if(Binary == true){
                                Msg += System.Convert.ToChar((byte)(Can_Engine_Periodic_Command_To_Send_Command_Command.CAN_UPDATE_PERIODIC_COMMAND_TO_SEND_AND_REMOVE_OLD));
                            } else {
                                Msg += Get_Byte_As_String_Hex((byte)(Can_Engine_Periodic_Command_To_Send_Command_Command.CAN_UPDATE_PERIODIC_COMMAND_TO_SEND_AND_REMOVE_OLD));
                            }
                        } else {
                            if(Binary == true){
                                Msg += System.Convert.ToChar((byte)(Can_Engine_Periodic_Command_To_Send_Command_Command.CAN_UPDATE_PERIODIC_COMMAND_TO_SEND));
                            } else {
                                Msg += Get_Byte_As_String_Hex((byte)(Can_Engine_Periodic_Command_To_Send_Command_Command.CAN_UPDATE_PERIODIC_COMMAND_TO_SEND));
                            }
                        }
                    }

                    Msg += Periodic_Commands_In_Msg;
                }
                
                // Adds the final part, which the loop leaves open.
                Messages_List.Add(Msg);

                if (Messages_List.Count > 0) {
                    for (Ind = 0; Ind < Messages_List.Count; Ind++) {
                        Msg_Number = Ind + 1;
                        // YY becomes the part's 1-based position; XX becomes 1 for the last part
                        // and 0 for the others.
                        Messages_List[Ind] = Replace_Mark(Messages_List[Ind], "YY", (Msg_Number).ToString());
                        if (Ind == (Messages_List.Count - 1)) {
                            Messages_List[Ind] = Replace_Mark(Messages_List[Ind], "XX", "1");
                        } else {
                            Messages_List[Ind] = Replace_Mark(Messages_List[Ind], "XX", "0");
                        }
                    }
                }
            }
            
            return Messages_List;
        }
        /// <summary>
        /// Load-all request for periodic commands, carrying Max_Message_Size as two bytes, high
        /// first.
        /// </summary>
        public string Prepare_Load_Can_Engine_Periodic_Commands_To_Send_Command(bool Binary, ushort Max_Message_Size, byte DeviceID) { 
            string Msg;

            if (Binary == true) {
                Msg = DeviceID.ToString() + "," + (301).ToString() + ",1," + "1,1," + (System.Convert.ToChar( (byte)(Can_Engine_Periodic_Command_To_Send_Command_Command.CAN_LOAD_ALL_PERIODIC_COMMANDS_TO_SEND)) );
                Msg += System.Convert.ToChar(Max_Message_Size >> 8); //MSB
                Msg += System.Convert.ToChar(Max_Message_Size & 255);     //LSB
            } else {
                byte TempLSB;
                byte TempMSB;
                Msg = DeviceID.ToString() + "," + (301).ToString() + ",0," + "1,1," + Get_Byte_As_String_Hex( (byte)(Can_Engine_Periodic_Command_To_Send_Command_Command.CAN_LOAD_ALL_PERIODIC_COMMANDS_TO_SEND) );
                TempMSB = (byte)(Max_Message_Size >> 8); //MSB
                TempLSB = (byte)Max_Message_Size;        //LSB
                if (TempMSB < 16) {
                    Msg += "0";
                }
                Msg += TempMSB.ToString("X");
                if (TempLSB < 16) {
                    Msg += "0";
                }
                Msg += TempLSB.ToString("X");
            }
            
            return Msg;
        }
        /// <summary>
        /// Periodic command IDs are a single byte. Only one char or two hex digits follow the
        /// command code, unlike the two-byte IDs of parameters, rules and histograms.
        /// </summary>
        public string Prepare_Delete_Can_Engine_Specific_Periodic_Command_To_Send_Command(bool Binary, byte CommandID,byte DeviceID) {
            string Msg;

            if (Binary == true) {
                Msg = DeviceID.ToString() + "," + (301).ToString() + ",1," + "1,1," + (System.Convert.ToChar( (byte)(Can_Engine_Periodic_Command_To_Send_Command_Command.CAN_DELETE_SPECIFIC_PERIODIC_COMMAND_TO_SEND)) );
                Msg += System.Convert.ToChar(CommandID);
            } else {
                byte TempLSB;
                Msg = DeviceID.ToString() + "," + (301).ToString() + ",0," + "1,1," + Get_Byte_As_String_Hex( (byte)(Can_Engine_Periodic_Command_To_Send_Command_Command.CAN_DELETE_SPECIFIC_PERIODIC_COMMAND_TO_SEND) );
                // A value below 16 gets a leading zero, so ID 10 is written as "0A".
                TempLSB = CommandID;
                if (TempLSB < 16) {
                    Msg += "0";
                }
                Msg += TempLSB.ToString("X");
            }
            
            return Msg;
        }
        /// <summary>
        /// Header plus the delete-all code for periodic commands, with no payload.
        /// </summary>
        public string Prepare_Delete_All_Can_Engine_Periodic_Command_To_Send_Command(bool Binary, byte DeviceID) { 
            string Msg;

            if (Binary == true) {
                Msg = DeviceID.ToString() + "," + (301).ToString() + ",1," + "1,1," + (System.Convert.ToChar((byte)(Can_Engine_Periodic_Command_To_Send_Command_Command.CAN_DELETE_ALL_PERIODIC_COMMAND_TO_SEND)));
            } else {
                Msg = DeviceID.ToString() + "," + (301).ToString() + ",0," + "1,1," + Get_Byte_As_String_Hex((byte)(Can_Engine_Periodic_Command_To_Send_Command_Command.CAN_DELETE_ALL_PERIODIC_COMMAND_TO_SEND));
            }
            return Msg;
        }
        /// <summary>
        /// Same one-byte ID layout as the delete-specific periodic request, with the load-specific
        /// code.
        /// </summary>
        public string Prepare_Load_Can_Engine_Specific_Periodic_Command_To_Send_Command(bool Binary, byte CommandID, byte DeviceID) { 
            string Msg;

            if (Binary == true) {
                Msg = DeviceID.ToString() + "," + (301).ToString() + ",1," + "1,1," + (System.Convert.ToChar((byte)(Can_Engine_Periodic_Command_To_Send_Command_Command.CAN_LOAD_SPECIFIC_PERIODIC_COMMAND_TO_SEND)));
                Msg += System.Convert.ToChar(CommandID);
            } else {
                byte TempLSB;
                Msg = DeviceID.ToString() + "," + (301).ToString() + ",0," + "1,1," + Get_Byte_As_String_Hex((byte)(Can_Engine_Periodic_Command_To_Send_Command_Command.CAN_LOAD_SPECIFIC_PERIODIC_COMMAND_TO_SEND));
                TempLSB = CommandID;        //LSB
                if (TempLSB < 16) {
                    Msg += "0";
                }
                Msg += TempLSB.ToString("X");
            }
            
            return Msg;
        }

        //----------------------------------------

        // Replaces only the first Mark: the part marks stand in the header, before payload bytes that may look like them.
        private static string Replace_Mark(string Message, string Mark, string Value) {
            // Ordinal comparison matches the mark chars exactly, whatever the culture. The Send
            // builders write both marks into every header before this runs, so the search finds
            // them. Example: "5,301,1,XX,YY,..." for part 2 of 3 becomes "5,301,1,XX,2,..." and
            // then "5,301,1,0,2,...".
            int Pos = Message.IndexOf(Mark, StringComparison.Ordinal);
            return Message.Substring(0, Pos) + Value + Message.Substring(Pos + Mark.Length);
        }

        /// <summary>
        /// Returns exactly two uppercase hex digits: 10 gives "0A" and 200 gives "C8". The zero is
        /// added by hand because ToString("X") alone writes 10 as "A".
        /// </summary>
        private string Get_Byte_As_String_Hex(byte Data) {
            string Byte_Str = "";

            if (Data < 16) {
                Byte_Str += "0";
            }
            Byte_Str += Data.ToString("X");

            return Byte_Str;
        }
        /// <summary>
        /// Appends one byte to the caller's string, as a raw char in binary mode or as two padded
        /// hex digits otherwise. That matches what the Prepare methods write for a single byte.
        /// Result_Str is passed by ref because each += makes a new string that must replace the
        /// caller's variable.
        /// </summary>
        private void Add_Byte_Value_To_String(byte Value, bool Is_Binary, ref string Result_Str) {
            if (Is_Binary == true) {
                Result_Str += System.Convert.ToChar(Value);
            } else {
                if (Value < 16) {
                    Result_Str += "0";
                }
                Result_Str += Value.ToString("X");
            }
        }
        //----------------------------------------

        public string Create_All_Settings_Special_Comand_For_zaltazo_Only(List<PARAMETERS.Parameter_Struct> Params,List<RULES.Rule_Struct> Rules,List<HISTOGRAM_PARAMETER.Histogram_Parameter_Struct> Histograms,
            List<PERIODIC_COMMAND_TO_SEND.Period_Cmd_Object> Periodic_Commands, List<byte> Global_Parameters_Binary_List, byte Device_ID){
            // Result_Str collects up to five wrapped sections in a fixed order: parameters, rules,
            // histograms, periodic commands and global settings, separated by "&". A section stays
            // an empty string when its input is null or empty, so it adds no separator.
            string Result_Str = "";
            string Engine_Params_Str = "";
            string Engine_Rules_Str = "";
            string Histograms_Str = "";
            string Periodic_Commands_To_Send_Str = "";
            string Global_Parameters_Str = "";
            List<string> Temp_Commands_List;

                 //--------------------------------       


                    if (Params != null && Params.Count > 0) {
                        
                        //Prepare_Send_Can_Engine_Parameters_Commands - Return List of Commands!!
                        Temp_Commands_List = Prepare_Send_Can_Engine_Parameters_Commands(Params, false, int.MaxValue, true, Device_ID,true);
                        // Text encoding and int.MaxValue as the limit keep each list in one part,
                        // because the sum of two string lengths stays below int.MaxValue. That is
                        // why only element 0 is used. Delete_And_Update is true, so that part
                        // carries the update-and-remove-old code.
                        if (Temp_Commands_List != null && Temp_Commands_List.Count > 0) {
                            // Passing true to Create_Command always selects the quoted frame, so
                            // the section looks like 153,5,"5,301,0,1,1,..." for device 5.
                            Engine_Params_Str = Create_Command(true, Device_ID, Temp_Commands_List[0]);
                        }
                    }

                    //--------------------------------

                    if (Rules != null && Rules.Count > 0) {
                        //Prepare_Send_Can_Engine_Rules_Commands - Return List of Commands!!
                        Temp_Commands_List = Prepare_Send_Can_Engine_Rules_Commands(Rules, false, int.MaxValue, true,Device_ID);
                        if (Temp_Commands_List != null && Temp_Commands_List.Count > 0) {
                            // Same single-part, remove-old, text-mode build as the parameters
                            // section, wrapped in the quoted frame.
                            Engine_Rules_Str = Create_Command(true, Device_ID, Temp_Commands_List[0]);
                        }
                    }

                    //--------------------------------

                    if (Histograms != null && Histograms.Count > 0) {
                        //Prepare_Send_Can_Engine_Histograms_Commands - Return List of Commands!!
                        Temp_Commands_List = Prepare_Send_Can_Engine_Histograms_Commands(Histograms, false, int.MaxValue, true, Device_ID);
                        if (Temp_Commands_List != null && Temp_Commands_List.Count > 0) {
                            // Histograms are built and wrapped like the two sections above; only
                            // element 0 exists because of the int.MaxValue limit.
                            Histograms_Str = Create_Command(true, Device_ID, Temp_Commands_List[0]);
                        }
                    }

                    //--------------------------------

                    if (Periodic_Commands != null && Periodic_Commands.Count > 0) {
                        //Prepare_Send_Can_Engine_Periodic_Commands_To_Send_Commands - Return List of Commands!!
                        Temp_Commands_List = Prepare_Send_Can_Engine_Periodic_Commands_To_Send_Commands(Periodic_Commands, false, int.MaxValue, true, Device_ID);
                        if (Temp_Commands_List != null && Temp_Commands_List.Count > 0) {
                            // Periodic commands follow the same pattern, giving one quoted frame
                            // for the whole list.
                            Periodic_Commands_To_Send_Str = Create_Command(true, Device_ID, Temp_Commands_List[0]);
                        }
                    }

                    //--------------------------------

                    if (Global_Parameters_Binary_List != null && Global_Parameters_Binary_List.Count > 0) {
                        // Global settings are hex-encoded as well and need no splitting, since
                        // that builder returns one string.
                        Global_Parameters_Str = Create_Command(true, Device_ID, Prepare_Send_Global_Parameters_Commands(Global_Parameters_Binary_List, false, Device_ID));
                     }  


                //--------------------------------       


                    if (Engine_Params_Str != "") {
                        // The "&" is added only when something is already in Result_Str, so
                        // sections join as A&B&C with no leading or trailing separator. If only
                        // rules and global settings are present, the result is their two frames
                        // joined by one "&".
                        if (Result_Str != "") {
                            Result_Str += "&";
                        }
                        Result_Str += Engine_Params_Str;
                    }

                    if (Engine_Rules_Str != "") {
                        if (Result_Str != "") {
                            Result_Str += "&";
                        }
                        Result_Str += Engine_Rules_Str;
                    }

                    if (Histograms_Str != "") {
                        if (Result_Str != "") {
                            Result_Str += "&";
                        }
                        Result_Str += Histograms_Str;
                    }

                    if (Periodic_Commands_To_Send_Str != "") {
                        if (Result_Str != "") {
                            Result_Str += "&";
                        }
                        Result_Str += Periodic_Commands_To_Send_Str;
                    }

                    if (Global_Parameters_Str != "") {
                        if (Result_Str != "") {
                            Result_Str += "&";
                        }
                        Result_Str += Global_Parameters_Str;
                    }

                    // An empty string means none of the five inputs had content.
                    return Result_Str;


        }
        //-------------------------------------------------      
        public List<string> Create_All_Serevr_Commands(List<PARAMETERS.Parameter_Struct> Params, List<RULES.Rule_Struct> Rules, List<HISTOGRAM_PARAMETER.Histogram_Parameter_Struct> Histograms,
                                                      List<PERIODIC_COMMAND_TO_SEND.Period_Cmd_Object> Periodic_Commands, List<byte> Global_Parameters_Binary_List, 
                                                        GLOBAL_STRUCTS.Command_To_Send_Details_Object Command_To_Send_Data, ushort Total_Dashboard_Time, ushort Dashboard_Message_Time_Interval, byte Device_ID,
                                                        int Max_Message_Size, bool Binary, bool Zaltazo_Protocol) {
            
            // Builds a printable listing: banner lines and blank spacer lines sit in the same list
            // as the framed commands, so the result is display text, not a pure sequence of
            // commands to send. Every command is wrapped by Create_Command with the caller's
            // Zaltazo_Protocol. The fixed requests come first, then the optional message-sending
            // and combined-configuration entries, then per-list sections with full sends and
            // single-item send, load and remove lines.
            List<string> All_Commands_List = new List<string>();
            List<string> Temp_Commands_List;
            int Ind;


            //------------------------

                    //Prepare_Send_Global_Parameters_Commands
                    All_Commands_List.Add("****** SEND GLOBAL SETTINGS PARAMETERS ***************");
                    All_Commands_List.Add("                                                      ");
                    // The global settings command is listed in every case; a null or empty
                    // Global_Parameters_Binary_List only leaves it with no payload.
                    All_Commands_List.Add( Create_Command(Zaltazo_Protocol,Device_ID, Prepare_Send_Global_Parameters_Commands(Global_Parameters_Binary_List, Binary, Device_ID)));

                    //Prepare_Load_Global_Parameters_Command
                    All_Commands_List.Add("                                                      ");
                    All_Commands_List.Add("****** LOAD GLOBAL SETTINGS PARAMETERS ***************");
                    All_Commands_List.Add("                                                      ");
                    All_Commands_List.Add(Create_Command(Zaltazo_Protocol,Device_ID, Prepare_Load_Global_Parameters_Command(Binary, Device_ID)));

                    //Prepare_Set_To_Defaults_Command
                    All_Commands_List.Add("                                                      ");
                    All_Commands_List.Add("****** SET GLOBAL SETTINGS PARAMETERS TO DEFAULTS ****");
                    All_Commands_List.Add("                                                      ");
                    All_Commands_List.Add(Create_Command(Zaltazo_Protocol,Device_ID, Prepare_Set_To_Defaults_Command(Binary, Device_ID)));

                    //Prepare_Load_Can_Engine_Parameters_Command
                    All_Commands_List.Add("                                                      ");
                    All_Commands_List.Add("****** LOAD ALL CAN ENGINE PARAMS ********************");
                    All_Commands_List.Add("                                                      ");
                    // In the default unchecked context, the ushort cast keeps only the low 16 bits
                    // of Max_Message_Size, so 70000 would be written as 4464. The same cast is
                    // applied to the rules, histograms and periodic load requests below.
                    All_Commands_List.Add(Create_Command(Zaltazo_Protocol,Device_ID, Prepare_Load_Can_Engine_Parameters_Command(Binary, ((ushort)Max_Message_Size), Device_ID)));

                    //Prepare_Delete_All_Can_Engine_Parameters_Command
                    All_Commands_List.Add("                                                      ");
                    All_Commands_List.Add("****** DELETE ALL CAN ENGINE PARAMS ******************");
                    All_Commands_List.Add("                                                      ");
                    All_Commands_List.Add(Create_Command(Zaltazo_Protocol,Device_ID, Prepare_Delete_All_Can_Engine_Parameters_Command(Binary, Device_ID)));

                    //Prepare_Load_Can_Engine_Rules_Command
                    All_Commands_List.Add("                                                      ");
                    All_Commands_List.Add("****** LOAD ALL CAN ENGINE RULES *********************");
                    All_Commands_List.Add("                                                      ");
                    All_Commands_List.Add(Create_Command(Zaltazo_Protocol,Device_ID, Prepare_Load_Can_Engine_Rules_Command(Binary, ((ushort)Max_Message_Size), Device_ID)));

                    //Prepare_Delete_All_Can_Engine_Rules_Command
                    All_Commands_List.Add("                                                      ");
                    All_Commands_List.Add("****** DELETE ALL CAN ENGINE RULES *******************");
                    All_Commands_List.Add("                                                      ");
                    All_Commands_List.Add(Create_Command(Zaltazo_Protocol,Device_ID, Prepare_Delete_All_Can_Engine_Rules_Command(Binary, Device_ID)));

                    //Prepare_Load_Can_Engine_Histograms_Command
                    All_Commands_List.Add("                                                      ");
                    All_Commands_List.Add("****** LOAD ALL CAN ENGINE HISTOGRAMS ****************");
                    All_Commands_List.Add("                                                      ");
                    All_Commands_List.Add(Create_Command(Zaltazo_Protocol,Device_ID, Prepare_Load_Can_Engine_Histograms_Command(Binary, ((ushort)Max_Message_Size), Device_ID)));

                    //Prepare_Delete_All_Can_Engine_Histograms_Command
                    All_Commands_List.Add("                                                      ");
                    All_Commands_List.Add("****** DELETE ALL CAN ENGINE HISTOGRAMS **************");
                    All_Commands_List.Add("                                                      ");
                    All_Commands_List.Add(Create_Command(Zaltazo_Protocol,Device_ID, Prepare_Delete_All_Can_Engine_Histograms_Command(Binary, Device_ID)));

                    //Prepare_Load_Can_Engine_Periodic_Commands_To_Send_Command
                    All_Commands_List.Add("                                                      ");
                    All_Commands_List.Add("****** LOAD ALL CAN ENGINE PERIODIC COMMANDS *********");
                    All_Commands_List.Add("                                                      ");
                    All_Commands_List.Add(Create_Command(Zaltazo_Protocol,Device_ID, Prepare_Load_Can_Engine_Periodic_Commands_To_Send_Command(Binary, ((ushort)Max_Message_Size), Device_ID)));

                    //Prepare_Delete_All_Can_Engine_Periodic_Command_To_Send_Command
                    All_Commands_List.Add("                                                      ");
                    All_Commands_List.Add("****** DELETE ALL CAN ENGINE PERIODIC COMMANDS *******");
                    All_Commands_List.Add("                                                      ");
                    All_Commands_List.Add(Create_Command(Zaltazo_Protocol,Device_ID, Prepare_Delete_All_Can_Engine_Periodic_Command_To_Send_Command(Binary, Device_ID)));

                    //Prepare_Do_Reset_Command
                    All_Commands_List.Add("                                                      ");
                    All_Commands_List.Add("****** DO RESET TO DEVICE ***************/************");
                    All_Commands_List.Add("                                                      ");
                    All_Commands_List.Add(Create_Command(Zaltazo_Protocol,Device_ID, Prepare_Do_Reset_Command(Binary, Device_ID)));

                    //Prepare_Get_Diagnostic_Command
                    All_Commands_List.Add("                                                      ");
                    All_Commands_List.Add("****** GET DIAGNOSTIC FROM DEVICE ********************");
                    All_Commands_List.Add("                                                      ");
                    All_Commands_List.Add(Create_Command(Zaltazo_Protocol,Device_ID, Prepare_Get_Diagnostic_Command(Binary, Device_ID)));

                    //Prepare_Start_Dashboard_Command
                    All_Commands_List.Add("                                                      ");
                    All_Commands_List.Add("****** START DASHBOARD ENGINE ************************");
                    All_Commands_List.Add("                                                      ");
                    All_Commands_List.Add(Create_Command(Zaltazo_Protocol,Device_ID, Prepare_Start_Dashboard_Command(Binary, Total_Dashboard_Time, Dashboard_Message_Time_Interval, Device_ID)));

                    // Skipped entirely when Command_To_Send_Data is null, so the listing then has
                    // no message-sending section.
                    if (Command_To_Send_Data != null) {
                        //Prepare_Start_To_Send_Message_Command
                        All_Commands_List.Add("                                                      ");
                        All_Commands_List.Add("****** START MESSAGE SENDING ON CANBUS ***************");
                        All_Commands_List.Add("                                                      ");
                        All_Commands_List.Add(Create_Command(Zaltazo_Protocol,Device_ID, Prepare_Start_To_Send_Message_Command(Command_To_Send_Data, Binary, Device_ID, Zaltazo_Protocol, false)));
                    }                    

                    //Prepare_Load_Version_Command
                    All_Commands_List.Add("                                                      ");
                    All_Commands_List.Add("****** LOAD VERSION FROM DEVICE **********************");
                    All_Commands_List.Add("                                                      ");
                    All_Commands_List.Add(Create_Command(Zaltazo_Protocol,Device_ID, Prepare_Load_Version_Command(Binary, Device_ID)));
                    
                    //Prepare_Get_Exist_Fault_Codes_Command
                    All_Commands_List.Add("                                                      ");
                    All_Commands_List.Add("****** LOAD EXIST FAULT CODES FROM DEVICE BUFFER******");
                    All_Commands_List.Add("                                                      ");
                    All_Commands_List.Add(Create_Command(Zaltazo_Protocol,Device_ID, Prepare_Get_Exist_Fault_Codes_Command(Binary, Device_ID)));

                    //Prepare_Reset_Exist_Fault_Codes_Command
                    All_Commands_List.Add("                                                      ");
                    All_Commands_List.Add("****** RESET EXIST FAULT CODES FROM DEVICE BUFFER*****");
                    All_Commands_List.Add("                                                      ");
                    All_Commands_List.Add(Create_Command(Zaltazo_Protocol,Device_ID, Prepare_Reset_Exist_Fault_Codes_Command(Binary, Device_ID)));

                    //Prepare_Reset_DTCs_From_Car_Command
                    All_Commands_List.Add("                                                      ");
                    All_Commands_List.Add("****** RESET DTC's FROM CAR **************************");
                    All_Commands_List.Add("                                                      ");
                    All_Commands_List.Add(Create_Command(Zaltazo_Protocol,Device_ID, Prepare_Reset_DTCs_From_Car_Command(Binary, Device_ID)));

                    //Prepare_GET_Vin_Number_Command
                    All_Commands_List.Add("                                                      ");
                    All_Commands_List.Add("****** READ VIN NUMBER FROM DEVICE *******************");
                    All_Commands_List.Add("                                                      ");
                    All_Commands_List.Add(Create_Command(Zaltazo_Protocol,Device_ID, Prepare_GET_Vin_Number_Command(Binary, Device_ID)));


                    // The combined string is added only with Zaltazo_Protocol, and it is added as
                    // it is: that method already wraps each section in the quoted frame. It also
                    // always uses text encoding, whatever Binary says.
                    if (Zaltazo_Protocol == true) {
                        //Create_All_Settings_Special_Comand_For_zaltazo_Only
                        All_Commands_List.Add("                                                      ");
                        All_Commands_List.Add("****** ALL UNIT CONFIGURATION NOT SEND TO DEVICE *****");
                        All_Commands_List.Add("                                                      ");
                        All_Commands_List.Add(Create_All_Settings_Special_Comand_For_zaltazo_Only(Params, Rules, Histograms, Periodic_Commands, Global_Parameters_Binary_List, Device_ID));
                    }
                    
                    



                //------------------------------------


                                //ENGINE PARAMETERS

                    //Prepare_Send_Can_Engine_Parameters_Commands
                    if (Params != null && Params.Count > 0) {
                        // The full set is built with Delete_And_Update true, so its first part
                        // carries the remove-old code. Each part is then listed with its position
                        // and the total, for example "Message #", 2, "From", 3, "Messages"
                        // separated by tabs.
                        Temp_Commands_List = Prepare_Send_Can_Engine_Parameters_Commands(Params, Binary, Max_Message_Size, true, Device_ID, Zaltazo_Protocol);
                        if (Temp_Commands_List != null && Temp_Commands_List.Count > 0) {
                            All_Commands_List.Add("                                                      ");
                            All_Commands_List.Add("****** SEND ALL CAN ENGINE PARAMETERS ****************");
                            All_Commands_List.Add("                                                      ");
                            for (Ind = 0; Ind < Temp_Commands_List.Count; Ind++) {
                                All_Commands_List.Add("Message #" + "\t" + (Ind + 1) + "\t" + "From" + "\t" + (Temp_Commands_List.Count) + "\t" + "Messages" + "\t\t" + Create_Command(Zaltazo_Protocol,Device_ID, Temp_Commands_List[Ind]));
                            }
                        }

                        //Prepare_Send_Can_Engine_Parameters_Commands - single params
                        All_Commands_List.Add("                                                      ");
                        All_Commands_List.Add("****** SINGLE PARAMETER COMMANDS *********************");
                        All_Commands_List.Add("                                                      ");
                        // Each parameter is also built alone with Delete_And_Update false, so its
                        // send line carries the plain update code. A one-item list always yields
                        // exactly one part, which is element 0.
                        for (Ind = 0; Ind < Params.Count; Ind++){
                            List<PARAMETERS.Parameter_Struct> Single_Param_List = new List<PARAMETERS.Parameter_Struct>();
                            Single_Param_List.Add(Params[Ind]);
                            List<string> Temp_Single_Commands_List = Prepare_Send_Can_Engine_Parameters_Commands(Single_Param_List, Binary, Max_Message_Size, false, Device_ID,Zaltazo_Protocol);

                            All_Commands_List.Add("=======================================================================================================================");
                            // Parameter IDs are printed here in hex, while rule and histogram IDs
                            // below use their default ToString.
                            All_Commands_List.Add("Parameter #" + Params[Ind].Parameter_ID.ToString("X") + "\t" + "(" + Params[Ind].Parameter_Name + ") Operations");
                            All_Commands_List.Add("=======================================================================================================================");
                            if (Temp_Single_Commands_List != null && Temp_Single_Commands_List.Count > 0) {
                                All_Commands_List.Add("Send Parameter:  " + "\t\t" + Create_Command(Zaltazo_Protocol,Device_ID, Temp_Single_Commands_List[0]));
                            }

                            // The load and remove lines reuse the ID-based builders, so each entry
                            // shows send, load and remove for the same parameter in that order.
                            All_Commands_List.Add("Load Parameter:  " + "\t\t" + Create_Command(Zaltazo_Protocol,Device_ID, Prepare_Load_Can_Engine_Specific_Parameter_Command(Binary, (Params[Ind].Parameter_ID), Device_ID)));
                            All_Commands_List.Add("Remove Parameter:" + "\t\t" + Create_Command(Zaltazo_Protocol,Device_ID, Prepare_Delete_Can_Engine_Specific_Parameter_Command(Binary, (Params[Ind].Parameter_ID), Device_ID)));
                        }                        
                    }
                    


                   //ENGINE RULES

                    //Prepare_Send_Can_Engine_Rules_Commands
                    if (Rules != null && Rules.Count > 0) {
                        // Rules get the same treatment as parameters: one full build with the
                        // remove-old code, listed part by part with its position and the total.
                        Temp_Commands_List = Prepare_Send_Can_Engine_Rules_Commands(Rules, Binary, Max_Message_Size, true, Device_ID);
                        if (Temp_Commands_List != null && Temp_Commands_List.Count > 0) {
                            All_Commands_List.Add("                                                      ");
                            All_Commands_List.Add("****** SEND ALL CAN ENGINE RULES *********************");
                            All_Commands_List.Add("                                                      ");
                            for (Ind = 0; Ind < Temp_Commands_List.Count; Ind++)
                            {
                                All_Commands_List.Add("Message #" + "\t" + (Ind + 1) + "\t" + "From" + "\t" + (Temp_Commands_List.Count) + "\t" + "Messages" + "\t\t" + Create_Command(Zaltazo_Protocol, Device_ID, Temp_Commands_List[Ind]));
                            }
                        }

                        //Prepare_Send_Can_Engine_Rules_Commands - single rules
                        All_Commands_List.Add("                                                      ");
                        All_Commands_List.Add("****** SINGLE RULE COMMANDS **************************");
                        All_Commands_List.Add("                                                      ");
                        // Each rule is built alone with Delete_And_Update false, giving a
                        // single-part send line with the plain update-rule code, followed by its
                        // load and remove requests by Rule_ID.
                        for (Ind = 0; Ind < Rules.Count; Ind++){
                            List<RULES.Rule_Struct> Single_Rule_List = new List<RULES.Rule_Struct>();
                            Single_Rule_List.Add(Rules[Ind]);
                            List<string> Temp_Single_Commands_List = Prepare_Send_Can_Engine_Rules_Commands(Single_Rule_List, Binary, Max_Message_Size, false, Device_ID);

                            All_Commands_List.Add("=======================================================================================================================");
                            All_Commands_List.Add("Rule #" + (Rules[Ind].Rule_ID) + "\t" + "(" + Rules[Ind].Rule_Name + ") Operations");
                            All_Commands_List.Add("=======================================================================================================================");
                            if (Temp_Single_Commands_List != null && Temp_Single_Commands_List.Count > 0) {
                                All_Commands_List.Add("Send Rule:  " + "\t\t" + Create_Command(Zaltazo_Protocol, Device_ID, Temp_Single_Commands_List[0]));
                            }

                            All_Commands_List.Add("Load Rule:  " + "\t\t" + Create_Command(Zaltazo_Protocol, Device_ID, Prepare_Load_Specific_Can_Engine_Rule_Command(Binary, (Rules[Ind].Rule_ID), Device_ID)));
                            All_Commands_List.Add("Remove Rule:" + "\t\t" + Create_Command(Zaltazo_Protocol, Device_ID, Prepare_Delete_Specific_Can_Engine_Rule_Command(Binary, (Rules[Ind].Rule_ID), Device_ID)));
                        }  
                    }


                    //ENGINE NHISTOGRAMS
                    
                    //Prepare_Send_Can_Engine_Histograms_Commands
                    if (Histograms != null && Histograms.Count > 0) {
                        // Histograms are listed the same way: the full multi-part build first,
                        // then per-histogram entries.
                        Temp_Commands_List = Prepare_Send_Can_Engine_Histograms_Commands(Histograms, Binary, Max_Message_Size, true, Device_ID);
                        if (Temp_Commands_List != null && Temp_Commands_List.Count > 0) {
                            All_Commands_List.Add("                                                      ");
                            All_Commands_List.Add("****** SEND ALL CAN ENGINE HISTOGRAMS ****************");
                            All_Commands_List.Add("                                                      ");
                            for (Ind = 0; Ind < Temp_Commands_List.Count; Ind++)
                            {
                                All_Commands_List.Add("Message #" + "\t" + (Ind + 1) + "\t" + "From" + "\t" + (Temp_Commands_List.Count) + "\t" + "Messages" + "\t\t" + Create_Command(Zaltazo_Protocol, Device_ID, Temp_Commands_List[Ind]));
                            }
                        }

                        //Prepare_Send_Can_Engine_Histograms_Commands - single histosgrams
                        All_Commands_List.Add("                                                      ");
                        All_Commands_List.Add("****** SINGLE HISTOGRAM COMMANDS *********************");
                        All_Commands_List.Add("                                                      ");
                        // One-item lists give exactly one part each, so element 0 holds the whole
                        // send line for that histogram.
                        for (Ind = 0; Ind < Histograms.Count; Ind++){
                            List<HISTOGRAM_PARAMETER.Histogram_Parameter_Struct> Single_Histogram_List = new List<HISTOGRAM_PARAMETER.Histogram_Parameter_Struct>();
                            Single_Histogram_List.Add(Histograms[Ind]);
                            List<string> Temp_Single_Commands_List = Prepare_Send_Can_Engine_Histograms_Commands(Single_Histogram_List, Binary, Max_Message_Size, false, Device_ID);

                            All_Commands_List.Add("=======================================================================================================================");
                            All_Commands_List.Add("Histogram #" + (Histograms[Ind].Histogram_ID) + "\t" + "(" + Histograms[Ind].Histogram_Name + ") Operations");
                            All_Commands_List.Add("=======================================================================================================================");
                            if (Temp_Single_Commands_List != null && Temp_Single_Commands_List.Count > 0) {
                                All_Commands_List.Add("Send Histogram:  " + "\t\t" + Create_Command(Zaltazo_Protocol, Device_ID, Temp_Single_Commands_List[0]));
                            }

                            All_Commands_List.Add("Load Histogram:  " + "\t\t" + Create_Command(Zaltazo_Protocol, Device_ID, Prepare_Load_Specific_Can_Engine_Histogram_Command(Binary, (Histograms[Ind].Histogram_ID), Device_ID)));
                            All_Commands_List.Add("Remove Histogram:" + "\t\t" + Create_Command(Zaltazo_Protocol, Device_ID, Prepare_Delete_Specific_Can_Engine_Histogram_Command(Binary, (Histograms[Ind].Histogram_ID), Device_ID)));
                        }
                    }



                    //ENGINE PERIODIC COMMANDS

                    //Prepare_Send_Can_Engine_Periodic_Commands_To_Send_Commands
                    if (Periodic_Commands != null && Periodic_Commands.Count > 0) {
                        // Periodic commands are listed last, in the same full-then-single pattern.
                        Temp_Commands_List = Prepare_Send_Can_Engine_Periodic_Commands_To_Send_Commands(Periodic_Commands, Binary, Max_Message_Size, true, Device_ID);
                        if (Temp_Commands_List != null && Temp_Commands_List.Count > 0) {
                            All_Commands_List.Add("                                                      ");
                            All_Commands_List.Add("****** SEND ALL CAN ENGINE PERIODIC COMMANDS *********");
                            All_Commands_List.Add("                                                      ");
                            for (Ind = 0; Ind < Temp_Commands_List.Count; Ind++)
                            {
                                All_Commands_List.Add("Message #" + "\t" + (Ind + 1) + "\t" + "From" + "\t" + (Temp_Commands_List.Count) + "\t" + "Messages" + "\t\t" + Create_Command(Zaltazo_Protocol, Device_ID, Temp_Commands_List[Ind]));
                            }
                        }

                        //Prepare_Send_Can_Engine_Periodic_Commands_To_Send_Commands - single commands
                        All_Commands_List.Add("                                                      ");
                        All_Commands_List.Add("****** SINGLE PERIODIC COMMANDS TO SEND COMMANDS *****");
                        All_Commands_List.Add("                                                      ");
                        // Each periodic command is sent alone without remove-old. Its load and
                        // remove lines use the one-byte ID form.
                        for (Ind = 0; Ind < Periodic_Commands.Count; Ind++){
                            List<PERIODIC_COMMAND_TO_SEND.Period_Cmd_Object> Single_Commands_To_send_List = new List<PERIODIC_COMMAND_TO_SEND.Period_Cmd_Object>();
                            Single_Commands_To_send_List.Add(Periodic_Commands[Ind]);
                            List<string> Temp_Single_Commands_List = Prepare_Send_Can_Engine_Periodic_Commands_To_Send_Commands(Single_Commands_To_send_List, Binary, Max_Message_Size, false, Device_ID);

                            All_Commands_List.Add("=======================================================================================================================");
                            All_Commands_List.Add("Periodic Command #" + (Periodic_Commands[Ind].ID) + " Operations");
                            All_Commands_List.Add("=======================================================================================================================");
                            if (Temp_Single_Commands_List != null && Temp_Single_Commands_List.Count > 0) {
                                All_Commands_List.Add("Save Periodic Command To Send On CAN:" + "\t\t" + Create_Command(Zaltazo_Protocol, Device_ID, Temp_Single_Commands_List[0]));
                            }

                            All_Commands_List.Add("Load Periodic Command To Send On CAN:" + "\t\t" + Create_Command(Zaltazo_Protocol, Device_ID, Prepare_Load_Can_Engine_Specific_Periodic_Command_To_Send_Command(Binary, (Periodic_Commands[Ind].ID), Device_ID)));
                            All_Commands_List.Add("Remove Periodic Command To Send On CAN:" + "\t\t" + Create_Command(Zaltazo_Protocol, Device_ID, Prepare_Delete_Can_Engine_Specific_Periodic_Command_To_Send_Command(Binary, (Periodic_Commands[Ind].ID), Device_ID)));
                        }
                    }


                   //---------------------

                return All_Commands_List;
        }

        /// <summary>
        /// Wraps a built message in one of two outer frames. With Zaltazo_Protocol the message is
        /// placed in double quotes after "153," and the device ID, e.g. 153,5,"5,306,0,1,1,".
        /// Otherwise it follows "30,1,", the device ID and ",0,", e.g. 30,1,5,0,5,306,0,1,1,. In
        /// both cases the device ID appears twice, once in the frame and once in the inner header,
        /// written in decimal.
        /// </summary>
        private string Create_Command(bool Zaltazo_Protocol, byte Device_ID,string Command) {
            if (Zaltazo_Protocol == true) {
                return "153," + Device_ID + "," + "\"" + Command + "\"";
            } else {
                return "30,1," + Device_ID + ",0," + Command;
            }
        }
    }
}
