using System;
using System.Collections.Generic;
using System.IO.Ports;
using BraneRel;
using INCOMING_MESSAGE_PARSER;

namespace ENET3_Manage
{
    /// <summary>
    /// The program's end of the serial link to the unit. A frame is 0x02, the body, 0x03; inside
    /// the body each 0x02, 0x03 and 0x1B byte goes as 0x1B and the byte plus 0x20. Plain ACK and
    /// NCK are a body of the one byte 0x06 or 0x15; a special ACK or NCK is a message whose
    /// payload is the text ACK or NCK.
    /// </summary>
    public class Enet3_Manager
    {
        private const byte STX = 0x02;
        private const byte ETX = 0x03;
        private const byte ESC = 0x1B;
        private const byte ACK = 0x06;
        private const byte NCK = 0x15;

        // Timer ticks an LED stays lit after a frame goes out or bytes come in.
        private const int LED_On_Ticks = 5;

        /// <summary>The last whole frame, with its 0x02 and 0x03, escape undone.</summary>
        public List<byte> Incoming_Data_Buffer = new List<byte>();
        public bool Process_Version_Upgrade_Protocol;

        // Bytes read from the port that no whole frame has taken yet, still escaped.
        private List<byte> Recieved_Data_List = new List<byte>();

        public void Do_Init()
        {
            Incoming_Data_Buffer.Clear();
        }

        /// <summary>
        /// Reads what the port holds; true once a whole frame has come (it is then in
        /// Incoming_Data_Buffer). Bytes after that frame wait for the next call.
        /// </summary>
        public bool Read_Data_From_Comm(SerialPort Port)
        {
            byte[] Data;
            int Count;

            try
            {
                if (Port.IsOpen == false)
                {
                    return false;
                }
                Data = new byte[Port.BytesToRead];
                Count = (Data.Length > 0) ? Port.Read(Data, 0, Data.Length) : 0;
            }
            catch (Exception)
            {
                return false;
            }
            return Take_Frame_From_Recieved_Data(Data, Count);
        }

        /// <summary>
        /// Sends the command as one frame, one byte for each char. False when the port can't take
        /// it. Every caller passes send_to_player false: the frame always goes to the port.
        /// </summary>
        public bool Send_Command_To_Comm(SerialPort Port, string Command, bool send_to_player)
        {
            List<byte> Body = new List<byte>();
            for (int Index = 0; Index < Command.Length; Index++)
            {
                Body.Add((byte)Command[Index]);
            }
            return Send_Frame_To_Comm(Port, Body);
        }

        public void Send_ACK_Or_NCK(SerialPort Port, bool Is_Ack)
        {
            Send_Frame_To_Comm(Port, new List<byte> { Is_Ack ? ACK : NCK });
        }

        public void Send_Version_Upgrade_Array(byte[] Block_Data, SerialPort Port)
        {
            Send_Frame_To_Comm(Port, new List<byte>(Block_Data));
        }

        public bool Is_Ack_Recieved()
        {
            return (Incoming_Data_Buffer.Count == 3 && Incoming_Data_Buffer[1] == ACK);
        }

        public bool Is_Special_Ack_Recieved(bool Is_Multi_Part_Message)
        {
            return Is_Special_Answer_Recieved("ACK", Is_Multi_Part_Message);
        }

        public bool Is_Special_Nck_Recieved(bool Is_Multi_Part_Message)
        {
            return Is_Special_Answer_Recieved("NCK", Is_Multi_Part_Message);
        }

        private bool Is_Special_Answer_Recieved(string Answer, bool Is_Multi_Part_Message)
        {
            Message_Parser_Class Parser = new Message_Parser_Class();

            if (Parser.Try_To_Parse_Message(Incoming_Data_Buffer, Is_Multi_Part_Message, false) && Parser.Binary_Result_List.Count == Answer.Length)
            {
                for (int Index = 0; Index < Answer.Length; Index++)
                {
                    if (Parser.Binary_Result_List[Index] != Answer[Index])
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        private bool Send_Frame_To_Comm(SerialPort Port, List<byte> Body)
        {
            try
            {
                byte[] Frame = Build_Frame(Body);
                Port.Write(Frame, 0, Frame.Length);
            }
            catch (Exception)
            {
                return false;
            }
            LED_RX_TX_Status.LED_TX_Status = LED_On_Ticks;
            return true;
        }

        internal static byte[] Build_Frame(List<byte> Body)
        {
            List<byte> Frame = new List<byte>();

            Frame.Add(STX);
            for (int Index = 0; Index < Body.Count; Index++)
            {
                if (Body[Index] == STX || Body[Index] == ETX || Body[Index] == ESC)
                {
                    Frame.Add(ESC);
                    Frame.Add((byte)(Body[Index] + 0x20));
                }
                else
                {
                    Frame.Add(Body[Index]);
                }
            }
            Frame.Add(ETX);
            return Frame.ToArray();
        }

        /// <summary>
        /// Adds the bytes read to those waiting and takes the first whole frame out of them.
        /// Bytes before a frame's 0x02 are dropped, and a 0x02 inside an unfinished frame starts
        /// the frame again.
        /// </summary>
        internal bool Take_Frame_From_Recieved_Data(byte[] Data, int Count)
        {
            for (int Index = 0; Index < Count; Index++)
            {
                Recieved_Data_List.Add(Data[Index]);
            }
            if (Count > 0)
            {
                LED_RX_TX_Status.LED_RX_Status = LED_On_Ticks;
            }

            int Start = Recieved_Data_List.IndexOf(STX);
            if (Start < 0)
            {
                Recieved_Data_List.Clear();
                return false;
            }
            List<byte> Frame = new List<byte> { STX };
            bool Is_Escaped = false;
            for (int Index = Start + 1; Index < Recieved_Data_List.Count; Index++)
            {
                byte Current_Byte = Recieved_Data_List[Index];
                if (Is_Escaped)
                {
                    Is_Escaped = false;
                    Frame.Add((byte)(Current_Byte - 0x20));
                }
                else if (Current_Byte == ESC)
                {
                    Is_Escaped = true;
                }
                else if (Current_Byte == STX)
                {
                    Start = Index;
                    Frame = new List<byte> { STX };
                }
                else if (Current_Byte == ETX)
                {
                    Frame.Add(ETX);
                    Incoming_Data_Buffer = Frame;
                    Recieved_Data_List.RemoveRange(0, Index + 1);
                    return true;
                }
                else
                {
                    Frame.Add(Current_Byte);
                }
            }
            Recieved_Data_List.RemoveRange(0, Start);
            return false;
        }
    }
}
