/*
 * Checks the command text that Message_Builder_Class produces, with no window or port. The headers
 * share one form: the number passed in (7 here), the command type, mode 0 for hex text or 1 for
 * raw bytes, a last-part flag and a part number, then the payload. The tests cover one parameter
 * record in both modes, an upload split by a size limit, and the full server commands listing with
 * command 310.
 */
using System.Collections.Generic;
using GLOBAL_PARAMETERS;
using GLOBAL_STRUCTS;
using HISTOGRAM_PARAMETER;
using MESSAGE_BUILDER;
using PARAMETERS;
using PERIODIC_COMMAND_TO_SEND;
using RULES;
using Xunit;

namespace BraneRel.Tests
{
    public class Message_Builder_Tests
    {
        /// <summary>
        /// Fixed values that give a known record; the name is P plus the ID in hex.
        /// </summary>
        static Parameter_Struct Param(ushort ID, uint Header_ID)
        {
            return new Parameter_Struct("P" + ID.ToString("X"), ID, Header_ID, -1, 1000, 24, 16, 5, 100, -40, 0xFF00, 0x1200, 3, 0x88, 0, 0, 60);
        }

        [Fact]
        public void Parameter_Record_Is_37_Bytes_High_Byte_First_In_Text_And_Binary()
        {
            // Field by field: ID, header ID, -1 and 1000 as four-byte two's complement, start bit
            // 24 in two bytes, bit count 16 in one, 5, 100, -40, mask, value, 3, 0x88 and 60; 37
            // bytes in all.
            string Record = "1234" + "0CF00400" + "FFFFFFFF" + "000003E8" + "0018" + "10" + "00000005" + "00000064" + "FFFFFFD8" + "FF00" + "1200" + "03" + "88" + "003C";
            List<Parameter_Struct> Params = new List<Parameter_Struct> { Param(0x1234, 0x0CF00400) };

            // Arguments as used here: the list, binary mode off, a size limit of 1000, no removal
            // of old records, and 7 as the first header field.
            List<string> Text = new Message_Builder_Class().Prepare_Send_Can_Engine_Parameters_Commands(Params, false, 1000, false, 7, false);
            // 01 is the sub-command before the record; the split test shows 02 when old records
            // are removed.
            Assert.Equal(new List<string> { "7,301,0,1,1,01" + Record }, Text);

            string Binary = Assert.Single(new Message_Builder_Class().Prepare_Send_Can_Engine_Parameters_Commands(Params, true, 1000, false, 7, false));
            // In binary mode the sub-command and each record byte are single chars whose code is
            // the byte value.
            Assert.StartsWith("7,301,1,1,1,\u0001", Binary);
            string Payload = Binary.Substring("7,301,1,1,1,\u0001".Length);
            Assert.Equal(37, Payload.Length);
            for (int i = 0; i < 37; i++)
                Assert.Equal(System.Convert.ToByte(Record.Substring(2 * i, 2), 16), (int)Payload[i]);
        }

        [Fact]
        public void Split_Upload_Gets_Part_Marks_And_Remove_Old_Only_In_First_Part()
        {
            // Each text record is 74 chars and a header with its sub-command 16: two fit in 170.
            List<Parameter_Struct> Params = new List<Parameter_Struct> { Param(1, 0x100), Param(2, 0x200), Param(3, 0x300) };
            // A limit of 170, with removal of old records on.
            List<string> Parts = new Message_Builder_Class().Prepare_Send_Can_Engine_Parameters_Commands(Params, false, 170, true, 7, false);
            Assert.Equal(2, Parts.Count);
            // The first part has last flag 0, part 1 and sub-command 02; the second has last flag
            // 1, part 2 and 01, so the removal is asked for only once.
            Assert.Equal("7,301,0,0,1,02" + Params[0].Get_Parameter_As_Text_String() + Params[1].Get_Parameter_As_Text_String(), Parts[0]);
            Assert.Equal("7,301,0,1,2,01" + Params[2].Get_Parameter_As_Text_String(), Parts[1]);

            List<Rule_Struct> Rules = new List<Rule_Struct> { new Rule_Struct { Rule_ID = 1 }, new Rule_Struct { Rule_ID = 2 } };
            // With a limit of 30 each rule goes in its own part: 0C with removal and 0B without,
            // then the rule ID in two bytes and zeros for the empty fields.
            List<string> Rule_Parts = new Message_Builder_Class().Prepare_Send_Can_Engine_Rules_Commands(Rules, false, 30, true, 7);
            Assert.Equal(new List<string> { "7,301,0,0,1,0C000100000000000000", "7,301,0,1,2,0B000200000000000000" }, Rule_Parts);
        }

        [Fact]
        public void Server_Commands_Listing_Holds_Its_Sections()
        {
            Parameter_Struct P = Param(0x1234, 0x0CF00400);
            Histogram_Parameter_Struct H = new Histogram_Parameter_Struct { Histogram_ID = 5, Main_Parameter_ID = 0x1234 };
            Period_Cmd_Object C = new Period_Cmd_Object { ID = 3, Header_ID = 0x7DF, Length = 8, Time_Interval = 1000 };
            Command_To_Send_Details_Object Send = new Command_To_Send_Details_Object { Can_Type = 2, Arb_ID = 0x18DAF110, Length = 3, Data_Byte_1 = 0x22, Data_Byte_2 = 0xF1, Data_Byte_3 = 0x90, Data_Byte_8 = 0x0F, Total_Retries = 500, Time_Interval = 250, XOR = 0x5A };
            Message_Builder_Class Builder = new Message_Builder_Class();

            List<string> Listing = Builder.Create_All_Serevr_Commands(new List<Parameter_Struct> { P }, new List<Rule_Struct> { new Rule_Struct { Rule_ID = 9 } },
                new List<Histogram_Parameter_Struct> { H }, new List<Period_Cmd_Object> { C }, new Global_Params_Struct().Get_Params_As_Binary_List(),
                Send, 60, 5, 7, 1000, false, false);

            foreach (string Banner in new[] { "SEND GLOBAL SETTINGS PARAMETERS", "LOAD GLOBAL SETTINGS PARAMETERS", "START DASHBOARD ENGINE",
                                              "START MESSAGE SENDING ON CANBUS", "READ VIN NUMBER FROM DEVICE", "SEND ALL CAN ENGINE PARAMETERS",
                                              "SINGLE RULE COMMANDS", "SEND ALL CAN ENGINE HISTOGRAMS", "SINGLE PERIODIC COMMANDS TO SEND COMMANDS" })
                Assert.Contains(Listing, Line => Line.StartsWith("****** " + Banner + " *"));
            Assert.DoesNotContain(Listing, Line => Line.Contains("ALL UNIT CONFIGURATION"));
            // Command 303 carries no payload.
            Assert.Contains("30,1,7,0,7,303,0,1,1,", Listing);
            // The 60 and 5 passed to the builder appear as 003C and 0005.
            Assert.Contains("30,1,7,0,7,307,0,1,1,003C0005", Listing);
            Assert.Contains("Parameter #1234\t(P1234) Operations", Listing);
            // The single rule line uses sub-command 0E and rule ID 9 as 0009.
            Assert.Contains("Load Rule:  \t\t30,1,7,0,7,301,0,1,1,0E0009", Listing);

            // Command 310 as the listing holds it is the on-screen preview; the bare command is
            // what the Start Sending button queues.
            string Bare = "7,310,0,1,1," + "02" + "18DAF110" + "03" + "22F19000000000" + "0F" + "01F4" + "00FA" + "5A";
            // The bare command ends with Send's XOR field, 0x5A, as given; the preview test works
            // the same bytes out to 0x61.
            Assert.Equal(Bare, Builder.Prepare_Start_To_Send_Message_Command(Send, false, 7, false, false));
            Assert.Contains("30,1,7,0," + Bare, Listing);
            // The last flag adds the 30,1,7,0, prefix that the listing line carries.
            Assert.Equal("30,1,7,0," + Bare, Builder.Prepare_Start_To_Send_Message_Command(Send, false, 7, false, true));
        }
    }
}
