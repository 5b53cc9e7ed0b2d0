/*
 * Checks the serial framing of Enet3_Manager and the message parsing of Message_Parser_Class and
 * Logs_Parser on byte lists built in the test. Build_Frame wraps a body in 0x02 and 0x03 and
 * escapes those bytes and 0x1B. Take_Frame_From_Recieved_Data collects incoming pieces into
 * Incoming_Data_Buffer and keeps bytes after a finished frame for its next call. The parser then
 * splits the comma header of a frame, checks it and turns the payload, raw bytes or hex text, into
 * Binary_Result_List.
 */
using System.Collections.Generic;
using System.IO.Ports;
using ENET3_Manage;
using INCOMING_MESSAGE_PARSER;
using Xunit;

namespace BraneRel.Tests
{
    // The framing is tested on byte lists: Mono's SerialPort.Open refuses a pseudo-terminal, so
    // the bytes a port would carry go straight to the code that Read_Data_From_Comm and the
    // Send_* methods run.
    public class Link_Tests
    {
        /// <summary>
        /// Each char becomes one byte by dropping its high bits, so only chars up to 0xFF keep
        /// their value; the Tail bytes follow unchanged.
        /// </summary>
        private static List<byte> Bytes(string Text, params byte[] Tail)
        {
            List<byte> Result = new List<byte>();
            foreach (char C in Text) Result.Add((byte)C);
            Result.AddRange(Tail);
            return Result;
        }

        /// <summary>
        /// An unescaped frame, the form Incoming_Data_Buffer holds after a frame is taken: 0x02,
        /// the body, 0x03.
        /// </summary>
        private static List<byte> Frame(string Text, params byte[] Tail)
        {
            List<byte> Result = Bytes(Text, Tail);
            Result.Insert(0, 0x02);
            Result.Add(0x03);
            return Result;
        }

        /// <summary>
        /// Feeds one whole built frame to a fresh manager in a single call, so each answer check
        /// starts from exactly one taken frame.
        /// </summary>
        private static Enet3_Manager Recieved(List<byte> Body)
        {
            Enet3_Manager Link = new Enet3_Manager();
            byte[] Wire = Enet3_Manager.Build_Frame(Body);
            Assert.True(Link.Take_Frame_From_Recieved_Data(Wire, Wire.Length));
            return Link;
        }

        [Fact]
        public void Escaped_Frame_Comes_Back_Whole_Also_In_Two_Pieces()
        {
            List<byte> Body = Bytes("1,401,1,1,1,", 0x02, 0x03, 0x1B, 0x41);
            byte[] Wire = Enet3_Manager.Build_Frame(Body);
            // Two marker bytes, plus one escape byte for each of 0x02, 0x03 and 0x1B in the body;
            // 0x41 needs none.
            Assert.Equal(Body.Count + 2 + 3, Wire.Length);
            // Each escaped byte becomes 0x1B followed by the byte plus 0x20: 02 to 22, 03 to 23,
            // 1B to 3B.
            Assert.Equal(new byte[] { 0x1B, 0x22, 0x1B, 0x23, 0x1B, 0x3B, 0x41, 0x03 },
                         new List<byte>(Wire).GetRange(Wire.Length - 8, 8).ToArray());

            // Split right after an escape byte, with noise before the frame and a second frame
            // behind it that waits for the next call.
            List<byte> Stream = new List<byte> { 0x55 };
            Stream.AddRange(Wire);
            Stream.AddRange(Enet3_Manager.Build_Frame(new List<byte> { 0x06 }));
            // The cut falls after the noise byte and all but the last 7 wire bytes, which are 22
            // 1B 23 1B 3B 41 03, so the first piece ends on the 0x1B before 0x22.
            int Split = 1 + Wire.Length - 7;
            Enet3_Manager Link = new Enet3_Manager();
            // LED_RX_Status is static, so it is reset here to see whether this call alone sets it.
            LED_RX_TX_Status.LED_RX_Status = 0;
            // A piece without its end marker takes no frame, yet still marks receive activity.
            Assert.False(Link.Take_Frame_From_Recieved_Data(Stream.GetRange(0, Split).ToArray(), Split));
            Assert.True(LED_RX_TX_Status.LED_RX_Status > 0);
            Assert.True(Link.Take_Frame_From_Recieved_Data(Stream.GetRange(Split, Stream.Count - Split).ToArray(), Stream.Count - Split));
            // The buffer holds the body unescaped between the markers, with the noise byte
            // dropped.
            Assert.Equal(Frame("1,401,1,1,1,", 0x02, 0x03, 0x1B, 0x41), Link.Incoming_Data_Buffer);

            Message_Parser_Class Parser = new Message_Parser_Class();
            Assert.True(Parser.Try_To_Parse_Message(Link.Incoming_Data_Buffer, false, false));
            // The payload is everything after the fifth comma, so the decoded 0x02 and 0x03 bytes
            // come back as data.
            Assert.Equal(new byte[] { 0x02, 0x03, 0x1B, 0x41 }, Parser.Binary_Result_List);

            // No new bytes arrive, but the 0x06 frame kept from the second piece is taken now.
            Assert.True(Link.Take_Frame_From_Recieved_Data(new byte[0], 0));
            Assert.True(Link.Is_Ack_Recieved());
            // Nothing is left over, so a further empty call takes nothing.
            Assert.False(Link.Take_Frame_From_Recieved_Data(new byte[0], 0));
        }

        [Fact]
        public void Closed_Port_Reads_Nothing_And_Takes_No_Frame()
        {
            Enet3_Manager Link = new Enet3_Manager();
            // This SerialPort is never opened, so both calls meet a closed port and report
            // failure.
            SerialPort Port = new SerialPort();
            Assert.False(Link.Read_Data_From_Comm(Port));
            Assert.False(Link.Send_Command_To_Comm(Port, "1,299,1,1,1,", send_to_player: false));
        }

        [Fact]
        public void Plain_And_Special_Ack_Nck_Are_Told_Apart()
        {
            // 0x06 alone is the plain acknowledgement and 0x15 alone the plain negative one;
            // neither counts as a special answer.
            Enet3_Manager Plain_Ack = Recieved(new List<byte> { 0x06 });
            Assert.True(Plain_Ack.Is_Ack_Recieved());
            Assert.False(Plain_Ack.Is_Special_Ack_Recieved(false));

            Enet3_Manager Plain_Nck = Recieved(new List<byte> { 0x15 });
            Assert.False(Plain_Nck.Is_Ack_Recieved());
            Assert.False(Plain_Nck.Is_Special_Nck_Recieved(false));

            // A type 301 message whose raw payload is exactly ACK is the special acknowledgement,
            // and it is not a plain one.
            Enet3_Manager Special_Ack = Recieved(Bytes("1,301,1,1,1,ACK"));
            Assert.True(Special_Ack.Is_Special_Ack_Recieved(false));
            Assert.False(Special_Ack.Is_Special_Nck_Recieved(false));
            Assert.False(Special_Ack.Is_Ack_Recieved());

            // The same kind of check on a message in mode 0, whose hex payload is decoded before
            // it is compared.
            Enet3_Manager Special_Nck = Recieved(Bytes("1,301,0,1,1,4E434B"));
            Assert.True(Special_Nck.Is_Special_Nck_Recieved(false));
            Assert.False(Special_Nck.Is_Special_Ack_Recieved(false));

            // Any other payload is no answer at all.
            Assert.False(Recieved(Bytes("1,301,1,1,1,ACKS")).Is_Special_Ack_Recieved(false));
        }

        [Fact]
        public void Text_And_Binary_Messages_Parse_To_The_Same_Bytes()
        {
            // 0x2C is the value of ',' and 0x0A a line feed; the test expects both back as payload
            // bytes in every form.
            byte[] Expected = { 0x00, 0x2C, 0xFF, 0x0A };
            Message_Parser_Class Binary = new Message_Parser_Class();
            List<byte> Binary_Frame = Frame("7,404,1,0,2,", Expected);
            // Check_If_Message_Is_Match compares the type field with the number given.
            Assert.True(Binary.Check_If_Message_Is_Match(404, Binary_Frame, false));
            Assert.False(Binary.Check_If_Message_Is_Match(405, Binary_Frame, false));
            Assert.True(Binary.Try_To_Parse_Message(Binary_Frame, true, false));
            Assert.Equal(Expected, Binary.Binary_Result_List);
            Assert.Equal(404, Binary.Current_Message_Type);
            // Is_Last_Message comes from the fourth field: 0 here and 1 in the next message.
            Assert.Equal(0, Binary.Is_Last_Message);

            Message_Parser_Class Text = new Message_Parser_Class();
            // Mode 0 carries the payload as hex text; lower-case digits are accepted too.
            Assert.True(Text.Try_To_Parse_Message(Frame("7,415,0,1,3,002cFF0A"), true, false));
            Assert.Equal(Expected, Text.Binary_Result_List);
            Assert.Equal(415, Text.Current_Message_Type);
            Assert.Equal(1, Text.Is_Last_Message);

            Message_Parser_Class Log = new Message_Parser_Class();
            // A log line starts with a comma and has no frame markers, so it goes through
            // Parse_Message_From_Log_File instead.
            Assert.True(Log.Parse_Message_From_Log_File(Bytes(",7,404,0,1,1,002CFF0A"), true));
            Assert.Equal(Expected, Log.Binary_Result_List);
            // Convert_String_To_Hex writes two upper-case hex digits per char, the reverse of the
            // mode 0 decoding.
            Assert.Equal("002CFF0A", Message_Parser_Class.Convert_String_To_Hex("\u0000,\u00FF\n"));
        }

        [Theory]
        [InlineData("7,404,0,1,1,ABC")]     // odd count of hex digits
        [InlineData("7,404,0,1,1,0G")]      // not hex
        [InlineData("7,404,2,1,1,00")]      // mode neither 0 nor 1
        [InlineData("7,404,1,1,00")]        // a field missing
        [InlineData("7,4x4,1,1,1,00")]      // type not a number
        [InlineData("7,400,1,0,1,00")]      // a single reply that is not its last part
        public void Malformed_Message_Is_Refused(string Message)
        {
            Message_Parser_Class Parser = new Message_Parser_Class();
            // A refused message leaves Binary_Result_List empty.
            Assert.False(Parser.Try_To_Parse_Message(Frame(Message), false, false));
            Assert.Empty(Parser.Binary_Result_List);

            List<byte> Unframed = Frame(Message);
            Unframed.RemoveAt(Unframed.Count - 1);
            // Without its end marker the message is refused even when the second flag is set.
            Assert.False(Parser.Try_To_Parse_Message(Unframed, true, false));
        }

        [Fact]
        public void Event_Log_Line_Gives_Type_And_Bytes_And_Other_Type_Is_Skipped()
        {
            Logs_Parser Parser = new Logs_Parser();
            List<byte> Data = null;
            int Type = 0;
            // Type 405 is read from the line, and the hex run up to '*' becomes the six bytes of
            // Data; the digits after '*' are not part of it.
            Assert.True(Parser.Get_Event_From_Log_File("2026-05-01 10:00:00,x,19,0,405,1,1,1,5,0001000000FF*3A\r\n", ref Data, ref Type, false));
            Assert.Equal(405, Type);
            Assert.Equal(new byte[] { 0x00, 0x01, 0x00, 0x00, 0x00, 0xFF }, Data);

            Type = 0;
            // A line of type 400 returns false and leaves Type as it was.
            Assert.False(Parser.Get_Event_From_Log_File("2026-05-01 10:00:01,19,0,400,1,1,1,5,0001", ref Data, ref Type, false));
            Assert.Equal(0, Type);

            // A framed line: an escaped quote (1B 42) in the payload is data, not the payload's end.
            Assert.True(Parser.Get_Event_From_Log_File("10:00:02\t|12345678,\"1,405,1,1,1,\u001bBQ\"\t", ref Data, ref Type, true));
            // 1B 42 decodes to 0x22, the escape rule of Build_Frame run backwards, and Q stays
            // 0x51.
            Assert.Equal(new byte[] { 0x22, 0x51 }, Data);
        }
    }
}
