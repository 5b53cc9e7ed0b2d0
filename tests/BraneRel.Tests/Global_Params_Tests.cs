/*
 * Round-trips a Global_Params_Struct through its 35-byte binary form. It also checks that a list
 * that is too short makes Update_Params_Values reset fields to defaults instead of keeping earlier
 * values.
 */
using System.Collections.Generic;
using GLOBAL_PARAMETERS;
using Xunit;

namespace BraneRel.Tests
{
    public class Global_Params_Tests
    {
        [Fact]
        public void Binary_List_Reads_Back_And_Short_List_Falls_Back_To_Defaults()
        {
            Global_Params_Struct Sent = new Global_Params_Struct();
            Sent.Global_Settings_BitMask = 0x1FF;
            Sent.Fuel_Server_Divide = 0x01020304;
            Sent.Message_Max_Size = 1234;
            Sent.Device_ID = 7;
            Sent.FD_CAN_Baud_Rate = 3;
            List<byte> Binary = Sent.Get_Params_As_Binary_List();
            Assert.Equal(35, Binary.Count);
            // Bytes 8 to 11 hold Fuel_Server_Divide with the most significant byte first:
            // 0x01020304 becomes 1, 2, 3, 4.
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, Binary.GetRange(8, 4).ToArray());

            Global_Params_Struct Read = new Global_Params_Struct();
            Read.Update_Params_Values(Binary);
            Assert.Equal(0x1FFu, Read.Global_Settings_BitMask);
            Assert.Equal(0x01020304u, Read.Fuel_Server_Divide);
            Assert.Equal(1234, Read.Message_Max_Size);
            Assert.Equal(7, Read.Device_ID);
            Assert.Equal(3, Read.FD_CAN_Baud_Rate);

            // With only four bytes, Message_Max_Size drops from the 1234 just read to 1000, so
            // fields do not keep their previous values.
            Read.Update_Params_Values(Binary.GetRange(0, 4));
            Assert.Equal(0x1FFu, Read.Global_Settings_BitMask);
            Assert.Equal(0x3F0u, Read.CAN_Settings_BitMask);
            Assert.Equal(1000, Read.Message_Max_Size);
        }
    }
}
