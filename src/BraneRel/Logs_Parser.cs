/*
 * Pulls one message of interest out of a single log line and reports its bytes and numeric type,
 * or returns false. When the Zaltazo flag is set, the line's tab-delimited payload is found as
 * dash-separated hex, long Base64 or plain text. It is decoded and shifted, and the quoted section
 * is unescaped and cut out. INCOMING_MESSAGE_PARSER then parses that section. Otherwise the line
 * is read as comma-separated fields and the message content is located by position. Both paths
 * accept only the types listed in Is_Relevant_Message_Type and swallow exceptions as a plain
 * false.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace BraneRel
{
    /// <summary>
    /// Holds no state, so every call depends only on its arguments.
    /// </summary>
    class Logs_Parser
    {
        /// <summary>
        /// The ref outputs can be overwritten on a false return as well, so callers should read
        /// them only after a true result.
        /// </summary>
        public bool Get_Event_From_Log_File(string Original_Data, ref List<byte> Result_Message_Data_List, ref int Result_Message_Type, bool Is_Zaltazo)
        {
            if (Is_Zaltazo)
            {
                return Get_IData_Event_Message_Details(Original_Data, ref Result_Message_Data_List, ref Result_Message_Type);
            }
            else
            {
                return Get_EData_Event_Message_Details(Original_Data, ref Result_Message_Data_List, ref Result_Message_Type);
            }
        }

        /// <summary>
        /// The three payload patterns are tried in a fixed order: dash-separated hex, then Base64
        /// of at least 80 characters, then text starting with '|', eight digits and a comma, each
        /// between tab characters. Only the first pattern that matches is decoded, and a later
        /// pattern is not tried if that decode fails.
        /// </summary>
        private bool Get_IData_Event_Message_Details(string Original_Data, ref List<byte> Result_Message_Data_List, ref int Result_Message_Type)
        {
            string String_Data;

            List<byte> Data_List = null;

            String_Data = Get_Match_Data_According_To_RegX(Original_Data, @"\t([A-F0-9]{2}(?:-[A-F0-9]{2})+)\t");
            if (String_Data != null && String_Data != "")
            {
                Data_List = Parse_Binary_Data(String_Data);
            }
            else
            {
                String_Data = Get_Match_Data_According_To_RegX(Original_Data, @"\t([a-zA-Z0-9\/\+]{80,}[\=]*)\t");
                if (String_Data != null && String_Data != "")
                {
                    Data_List = Parse_Base64_Data(String_Data);
                }
                else
                {
                    String_Data = Get_Match_Data_According_To_RegX(Original_Data, @"\t(\|\d{8},[^\t]+)\t");
                    if (String_Data != null && String_Data != "")
                    {
                        Data_List = Parse_Text_Data(String_Data);
                    }
                }
            }
            // The decoded bytes must begin with '|' and a digit for Parse_Zaltazo_Message to
            // accept them. Hex and Base64 payloads therefore meet that rule only after their 8 has
            // been subtracted.
            if (Data_List != null && Data_List.Count > 0)
            {
                Data_List = Parse_Zaltazo_Message(Data_List);
                if (Data_List != null && Data_List.Count > 0)
                {
                    try
                    {
                        INCOMING_MESSAGE_PARSER.Message_Parser_Class Temp_Message_Parser = new INCOMING_MESSAGE_PARSER.Message_Parser_Class();
                        // The true argument is passed to the parser as given. The type filter is
                        // checked only after a successful parse, so an irrelevant type yields
                        // false without touching the outputs.
                        if (Temp_Message_Parser.Parse_Message_From_Log_File(Data_List, true) && Is_Relevant_Message_Type((short)Temp_Message_Parser.Current_Message_Type))
                        {
                            Data_List = Temp_Message_Parser.Binary_Result_List;
                            // The output list is assigned before its emptiness check, so an empty
                            // parser result can leave the caller's list replaced while the method
                            // still returns false.
                            Result_Message_Data_List = Data_List;
                            if (Data_List != null && Data_List.Count > 0)
                            {
                                Result_Message_Type = Temp_Message_Parser.Current_Message_Type;

                                return true;
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Scans the comma-separated fields for a marker field of "19" or "8" followed by "0", the
        /// message type, and three flags that are each "0" or "1". The content is then taken from
        /// the field two places after the last flag. For example, "8,0,405,1,0,1,x,ABCD*5F" yields
        /// type 405 and content "ABCD".
        /// </summary>
        private bool Get_EData_Event_Message_Details(string Original_Data, ref List<byte> Result_Message_Data_List, ref int Result_Message_Type)
        {
            if (Original_Data != null && Original_Data != "")
            {
                string[] Result_Array = Original_Data.Trim().Split(',');
                if (Result_Array != null && Result_Array.Length > 0)
                {
                    for (int i = 0; i < Result_Array.Length; i++)
                    {
                        // A non-numeric type field makes Convert.ToInt16 throw, and reading past
                        // the end of the array throws too. Both are caught, so the scan just moves
                        // on to the next index.
                        try
                        {
                            if (Result_Array[i] == "19" || Result_Array[i] == "8")
                            {
                                if (Result_Array[i + 1] == "0")
                                {
                                    short MessageType = Convert.ToInt16(Result_Array[i + 2]); // message type
                                    if (Is_Relevant_Message_Type(MessageType))
                                    {
                                        if (Result_Array[i + 3] == "0" || Result_Array[i + 3] == "1")
                                        {
                                            if (Result_Array[i + 4] == "0" || Result_Array[i + 4] == "1")
                                            {
                                                if (Result_Array[i + 5] == "0" || Result_Array[i + 5] == "1")
                                                {
                                                    String MessageContent = Result_Array[i + 7];

                                                    // Everything from the first '*' on is dropped before
                                                    // the content is converted to bytes.
                                                    int Position_Of_Index = MessageContent.IndexOf("*");
                                                    if (Position_Of_Index != -1)
                                                    {
                                                        MessageContent = MessageContent.Remove(Position_Of_Index);
                                                    }

                                                    // If conversion gives an empty list, the loop
                                                    // continues searching, and the caller's list may be
                                                    // left null or empty on a false return.
                                                    Result_Message_Data_List = null;
                                                    Result_Message_Data_List = INCOMING_MESSAGE_PARSER.Message_Parser_Class.Get_Binary_Data_List(MessageContent);
                                                    if (Result_Message_Data_List != null && Result_Message_Data_List.Count > 0)
                                                    {
                                                        Result_Message_Type = MessageType;

                                                        return true;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Returns group 1 of the first match, or null when nothing matches. A null input throws
        /// inside Matches and is caught, which also gives null.
        /// </summary>
        private string Get_Match_Data_According_To_RegX(string Original_Data, string RegX_Value)
        {
            try
            {
                Regex MyRegex = new Regex(RegX_Value);
                MatchCollection Match_Collection = MyRegex.Matches(Original_Data);
                if (Match_Collection.Count > 0)
                {
                    GroupCollection Group_Collection = Match_Collection[0].Groups;
                    if (Group_Collection.Count > 1)
                    {
                        return Group_Collection[1].Value;
                    }
                }
            }
            catch (Exception)
            {
            }

            return null;
        }

        /// <summary>
        /// Each hex pair has 8 subtracted, so "4A-30" gives 0x42 and 0x28. In an unchecked context
        /// a value below 8 wraps around, so 0x03 becomes 0xFB. A pair that is not valid hex makes
        /// the whole result null.
        /// </summary>
        private List<byte> Parse_Binary_Data(string Original_Data)
        {
            if (Original_Data != null && Original_Data != "")
            {
                try
                {
                    string[] Sub_Data_Array = Original_Data.Split('-');
                    if (Sub_Data_Array != null && Sub_Data_Array.Length > 0)
                    {
                        List<byte> Result_Data_List = new List<byte>();

                        for (int i = 0; i < Sub_Data_Array.Length; i++)
                        {
                            byte Data = Convert.ToByte(Sub_Data_Array[i], 16);
                            Data = (byte)(Data - 8);

                            Result_Data_List.Add(Data);
                        }

                        return Result_Data_List;
                    }
                }
                catch (Exception)
                {
                }
            }

            return null;
        }

        /// <summary>
        /// Convert.FromBase64String throws on invalid length or characters, and that is returned as
        /// null. Every decoded byte is shifted down by 8, just as in the hex path.
        /// </summary>
        private List<byte> Parse_Base64_Data(string Original_Data)
        {
            if (Original_Data != null && Original_Data != "")
            {
                try
                {
                    byte[] Data_Array_Of_Bytes = Convert.FromBase64String(Original_Data);
                    if (Data_Array_Of_Bytes != null && Data_Array_Of_Bytes.Length > 0)
                    {
                        List<byte> Result_Data_List = new List<byte>();

                        for (int i = 0; i < Data_Array_Of_Bytes.Length; i++)
                        {
                            Result_Data_List.Add((byte)(Data_Array_Of_Bytes[i] - 8));
                        }

                        return Result_Data_List;
                    }
                }
                catch (Exception)
                {
                }
            }

            return null;
        }

        /// <summary>
        /// Unlike the other decoders, this one makes no shift. Encoding.ASCII turns any non-ASCII
        /// character that the regex let through into '?'.
        /// </summary>
        private List<byte> Parse_Text_Data(string Original_Data)
        {
            if (Original_Data != null && Original_Data != "")
            {
                try
                {
                    byte[] Data_Array_Of_Bytes = Encoding.ASCII.GetBytes(Original_Data);
                    if (Data_Array_Of_Bytes != null && Data_Array_Of_Bytes.Length > 0)
                    {
                        List<byte> Result_Data_List = new List<byte>();

                        for (int i = 0; i < Data_Array_Of_Bytes.Length; i++)
                        {
                            Result_Data_List.Add(Data_Array_Of_Bytes[i]);
                        }

                        return Result_Data_List;
                    }
                }
                catch (Exception)
                {
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the first quoted section with a comma byte prepended, after undoing escapes. For
        /// example, |12345678,"ABC" gives ',' 'A' 'B' 'C'. Input shorter than four bytes, input
        /// without a leading '|' and digit, and input with no closing quote after content all
        /// return null.
        /// </summary>
        private List<byte> Parse_Zaltazo_Message(List<byte> Original_Data_From_File)
        {
            if (Original_Data_From_File != null && Original_Data_From_File.Count > 3)
            {
                if (Original_Data_From_File[0] == '|' && Original_Data_From_File[1] >= '0' && Original_Data_From_File[1] <= '9')
                {
                    List<byte> Result_Data_List = new List<byte>();

                    bool Find_Start_Of_Message = false;
                    bool Find_Escape_Symbol = false;

                    for (int iLoop = 0; iLoop < Original_Data_From_File.Count; iLoop++)
                    {
                        byte Current_Byte = Original_Data_From_File[iLoop];
                        bool Is_Escaped_Byte = Find_Escape_Symbol;

                        // The byte after an escape byte (0x1b) is reduced by 0x20 and then treated
                        // as data. So an escaped quote (0x42 after 0x1b) becomes 0x22 and is
                        // copied without closing the message: the quote check below skips an
                        // escaped byte, and the escape check is skipped for it.
                        if (Find_Escape_Symbol)
                        {
                            Find_Escape_Symbol = false;
                            Current_Byte = (byte)(Current_Byte - 0x20);
                        }
                        else
                        {
                            if (Current_Byte == 0x1b)
                            {
                                Find_Escape_Symbol = true;

                                continue;
                            }
                        }

                        // Before the opening quote, bytes are only scanned and never copied.
                        if (Find_Start_Of_Message)
                        {
                            if (Current_Byte == 0x22 && !Is_Escaped_Byte)
                            {
                                // The leading comma alone is an empty section, which is skipped.
                                if (Result_Data_List.Count > 1)
                                {
                                    return Result_Data_List;
                                }
                            }
                            else
                            {
                                Result_Data_List.Add(Current_Byte);
                            }
                        }
                        else
                        {
                            if (Current_Byte == 0x22)
                            {
                                // The comma becomes the first byte of the result, so the list
                                // already holds one byte once copying begins.
                                Result_Data_List.Add(0x2c);
                                Find_Start_Of_Message = true;
                            }
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// The same accepted set applies to both log formats. The twelve type values are grouped
        /// into four case blocks that all return true.
        /// </summary>
        private bool Is_Relevant_Message_Type(short MessageType)
        {
            switch (MessageType)
            {
                case 404:
                case 405:
                case 406:
                case 407:
                case 415:

                case 408:
                case 409:
                case 413:

                case 418:
                case 419:

                case 426:
                case 427:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// For Zaltazo lines the timestamp is the second tab field, and for other lines it is the
        /// first. If there are too few fields it returns an empty string. Data must not be null
        /// because Split is called on it directly.
        /// </summary>
        public string Get_Event_Real_Date_And_Time(string Data, bool Is_Zaltazo)
        {
            string[] Sub_Data_Items = Data.Split('\t');
            if (Is_Zaltazo)
            {
                if (Sub_Data_Items.Length >= 2)
                {
                    return Sub_Data_Items[1];
                }
            }
            else
            {
                // Split always yields at least one element, so this branch returns the first
                // field, which is the whole line when it contains no tab.
                if (Sub_Data_Items.Length >= 1)
                {
                    return Sub_Data_Items[0];
                }
            }

            return "";
        }
    }
}
