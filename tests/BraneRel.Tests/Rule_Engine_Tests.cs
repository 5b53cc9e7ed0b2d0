using System;
using CAN_Engine_Processor;
using Xunit;

namespace BraneRel.Tests
{
    // Trees built by hand, the way Get_Object_From_Closers_Data and Get_Object_From_Binary_Data
    // build them, until Form1 joins the build.
    public class Rule_Engine_Tests
    {
        static CAN_Engine_Base_Object Op(CAN_Engine_Base_Object Node, params CAN_Engine_Base_Object[] Sons)
        {
            foreach (CAN_Engine_Base_Object Son in Sons)
            {
                Node.Add_Child(Son);
            }
            return Node;
        }

        static CAN_Engine_Base_Object V(string Text)
        {
            return new CAN_Engine_Raw_Value(Text);
        }

        static string Hex(string Binary)
        {
            string Text = "";
            foreach (char One_Char in Binary)
            {
                Text += ((int)One_Char).ToString("X2");
            }
            return Text;
        }

        [Fact]
        public void Debug_Rule_Gives_Its_Hex_And_Its_Equation()
        {
            CAN_Engine_Base_Object Rule = Op(new CanEngine_Op_Or(),
                Op(new CanEngine_Op_Less_Equall(),
                    Op(new CanEngine_Op_Multiply(),
                        Op(new CanEngine_Op_Minus(),
                            Op(new CanEngine_Op_Plus(), V("0"), V("1"), V("2")),
                            Op(new CanEngine_Op_Divide(), V("3"), V("4"))),
                        Op(new CanEngine_Op_Less(),
                            Op(new CanEngine_Op_Greater(), V("5"), V("6")),
                            Op(new CanEngine_Op_Greater_Equall(), V("7"), V("8")))),
                    Op(new CanEngine_Op_Not_Equal(),
                        Op(new CanEngine_Op_Equal(), V("9"), V("10")),
                        Op(new CanEngine_Op_Diff(), V("11"), V("12")))),
                Op(new CanEngine_Op_And(),
                    V("13"),
                    Op(new CanEngine_Fn_Time(),
                        Op(new CanEngine_Op_Plus(), V("14"), Op(new CanEngine_Fn_Count(), V("15"))))));

            Assert.False(Rule.Get_Error());
            // Form1.14 Fill_Rules_For_Debug
            Assert.Equal("0C020A020302020201030F000F010F0204020F030F04090207020F050F0608020F070F08060205020F090F0A0B020F0B0F0C0D020F0D1601020F0E170F0F", Hex(Rule.Get_Binary_Data()));
            Assert.Equal("(((((0 + 1 + 2) - (3 / 4)) * ((5 > 6) < (7 >= 8))) <= ((9 = 10) != (11 -- 12))) or (13 and $TimeOf(14 + $Count(15))))", Rule.Get_Display_Text());
        }

        [Fact]
        public void Parameters_Signed_And_Wide_Numbers_Take_The_Smallest_Opcode()
        {
            CAN_Engine_Base_Object Rule = Op(new CanEngine_Op_Or(),
                Op(new CanEngine_Op_Greater(), new CAN_Engine_CAN_Parameter(0x0101, "Speed"), V("-300")),
                Op(new CanEngine_Op_Less_Equall(), Op(new CanEngine_Fn_Sum(), new CAN_Engine_CAN_Parameter(0x1234, "Brake")), V("70000")),
                Op(new CanEngine_Op_Mod(), V("255"), V("-256"), V("-255"), V("65535")),
                Op(new CanEngine_Op_Not_Equal(), V("2147483647"), V("-2147483648")));

            Assert.False(Rule.Get_Error());
            Assert.Equal("0C04" +
                         "0702" + "150101" + "13012C" +
                         "0A02" + "18" + "151234" + "1100011170" +
                         "0E04" + "0FFF" + "130100" + "12FF" + "10FFFF" +
                         "0602" + "117FFFFFFF" + "1480000000",
                         Hex(Rule.Get_Binary_Data()));
            Assert.Equal("(([Speed] > -300) or ($Sum([Brake]) <= 70000) or (255 mod -256 mod -255 mod 65535) or (2147483647 != -2147483648))", Rule.Get_Display_Text());
        }

        [Fact]
        public void Trees_That_Cannot_Be_Sent_Report_An_Error()
        {
            // A null child deep in the tree, as a failed sub-parse leaves it.
            Assert.True(Op(new CanEngine_Op_And(), V("1"), Op(new CanEngine_Fn_Count(), Op(new CanEngine_Op_Plus(), V("2"), null))).Get_Error());
            Assert.True(Op(new CanEngine_Op_Plus(), V("1")).Get_Error());
            Assert.True(new CanEngine_Fn_Sum().Get_Error());
            Assert.True(Op(new CanEngine_Fn_Time(), V("1"), V("2")).Get_Error());
            Assert.False(Op(new CanEngine_Op_Plus(), V("1"), Op(new CanEngine_Fn_Time(), V("2"))).Get_Error());

            // Get_Raw_Value_Object returns null only because the value throws.
            Assert.ThrowsAny<Exception>(() => V("?????"));
            Assert.ThrowsAny<Exception>(() => V("1.5"));
            Assert.ThrowsAny<Exception>(() => V("4294967295"));
        }
    }
}
