using System;
using System.Collections.Generic;
using System.Text;

namespace INCOMING_MESSAGE_PARSER
{
    /// <summary>
    /// Reads one message from the unit, ID,TYPE,MODE,LAST,NUM,PAYLOAD: device id, message type,
    /// 1 binary or 0 text, 1 on the last part, part number, payload. MODE 1 carries the payload
    /// bytes as they are, MODE 0 two hex digits a byte. A message from the port comes as the
    /// frame Enet3_Manager holds, 0x02 message 0x03; one from a log file as ',' message.
    /// </summary>
    public class Message_Parser_Class
    {
        public List<byte> Binary_Result_List = new List<byte>();
        public byte       Is_Last_Message;
        public int        Current_Message_Type;

        /// <summary>
        /// True when the header reads and its type is Message_Type. Current_Message_Type and
        /// Is_Last_Message are set from any header that reads; the payload is not looked at.
        /// </summary>
        public bool Check_If_Message_Is_Match(int Message_Type, List<byte> Data_List, bool From_Log_File)
        {
            int  Payload_Start;
            bool Is_Binary;

            if (Parse_Header(Data_List, From_Log_File, out Payload_Start, out Is_Binary))
            {
                return (Current_Message_Type == Message_Type);
            }
            return false;
        }

        /// <summary>
        /// Puts the payload bytes in Binary_Result_List (emptied first). A single reply
        /// (Is_Multi_Part_Message false) must be its own last part.
        /// </summary>
        public bool Try_To_Parse_Message(List<byte> Data_List, bool Is_Multi_Part_Message, bool From_Log_File)
        {
            int  Payload_Start;
            bool Is_Binary;

            Binary_Result_List = new List<byte>();
            if (Parse_Header(Data_List, From_Log_File, out Payload_Start, out Is_Binary) == false)
            {
                return false;
            }
            if (Is_Multi_Part_Message == false && Is_Last_Message != 1)
            {
                return false;
            }

            int Payload_End = From_Log_File ? Data_List.Count : (Data_List.Count - 1);
            List<byte> Payload = Data_List.GetRange(Payload_Start, Payload_End - Payload_Start);
            if (Is_Binary)
            {
                Binary_Result_List = Payload;
                return true;
            }

            StringBuilder Hex_Text = new StringBuilder();
            for (int Index = 0; Index < Payload.Count; Index++)
            {
                Hex_Text.Append((char)Payload[Index]);
            }
            List<byte> Result_List = Get_Binary_Data_List(Hex_Text.ToString());
            if (Result_List == null)
            {
                return false;
            }
            Binary_Result_List = Result_List;
            return true;
        }

        /// <summary>
        /// A message as a log file holds it: ',' then the message, with no frame around it.
        /// </summary>
        public bool Parse_Message_From_Log_File(List<byte> Data_List, bool Is_Multi_Part_Message)
        {
            return Try_To_Parse_Message(Data_List, Is_Multi_Part_Message, true);
        }

        /// <summary>
        /// Hex text, two digits a byte, to bytes; null when the text isn't hex.
        /// </summary>
        public static List<byte> Get_Binary_Data_List(string Hex_Text)
        {
            if (Hex_Text == null || (Hex_Text.Length % 2) != 0)
            {
                return null;
            }
            List<byte> Result_List = new List<byte>();
            for (int Index = 0; Index < Hex_Text.Length; Index += 2)
            {
                if (Uri.IsHexDigit(Hex_Text[Index]) == false || Uri.IsHexDigit(Hex_Text[Index + 1]) == false)
                {
                    return null;
                }
                Result_List.Add(Convert.ToByte(Hex_Text.Substring(Index, 2), 16));
            }
            return Result_List;
        }

        /// <summary>
        /// Two upper-case hex digits for each char (chars hold byte values 0-255).
        /// </summary>
        public static string Convert_String_To_Hex(string Text)
        {
            StringBuilder Hex_Text = new StringBuilder();
            for (int Index = 0; Index < Text.Length; Index++)
            {
                Hex_Text.Append(((byte)Text[Index]).ToString("X2"));
            }
            return Hex_Text.ToString();
        }

        /// <summary>
        /// Reads ID, TYPE, MODE, LAST and NUM and the ',' before the payload. ID, TYPE and NUM are
        /// decimal digits, MODE and LAST are '0' or '1'.
        /// </summary>
        private bool Parse_Header(List<byte> Data_List, bool From_Log_File, out int Payload_Start, out bool Is_Binary)
        {
            Payload_Start = 0;
            Is_Binary = false;

            if (Data_List == null || Data_List.Count < 2)
            {
                return false;
            }
            int End;
            if (From_Log_File)
            {
                if (Data_List[0] != ',')
                {
                    return false;
                }
                End = Data_List.Count;
            }
            else
            {
                if (Data_List[0] != 0x02 || Data_List[Data_List.Count - 1] != 0x03)
                {
                    return false;
                }
                End = Data_List.Count - 1;
            }

            int[] Fields = new int[5];
            int Position = 1;
            for (int Field_Index = 0; Field_Index < 5; Field_Index++)
            {
                int Field_Start = Position;
                long Value = 0;
                while (Position < End && Data_List[Position] >= '0' && Data_List[Position] <= '9' && (Position - Field_Start) < 9)
                {
                    Value = (Value * 10) + (Data_List[Position] - '0');
                    Position++;
                }
                if (Position == Field_Start || Position >= End || Data_List[Position] != ',')
                {
                    return false;
                }
                // MODE and LAST are one digit, 0 or 1.
                if ((Field_Index == 2 || Field_Index == 3) && ((Position - Field_Start) != 1 || Value > 1))
                {
                    return false;
                }
                Fields[Field_Index] = (int)Value;
                Position++;
            }

            Current_Message_Type = Fields[1];
            Is_Binary            = (Fields[2] == 1);
            Is_Last_Message      = (byte)Fields[3];
            Payload_Start        = Position;
            return true;
        }
    }
}
