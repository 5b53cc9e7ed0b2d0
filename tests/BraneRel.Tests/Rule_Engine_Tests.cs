/*
 * Checks the rule editor through three helpers. New_Window seeds two named parameters, Compile
 * sets the editor text and reads the result box, and Decode turns a hex string into bytes for
 * Get_Object_From_Binary_Data. The tests cover an equation-to-hex-to-equation round trip, how IDs
 * are allocated after a removal, and the inputs either parser must reject.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CAN_Engine_Processor;
using PARAMETERS;
using RULES;
using Xunit;

namespace BraneRel.Tests
{
    // The Rules tab: a typed equation compiles to its hex (Prepare_Rules) and a rule body loaded
    // from the unit decodes back to its equation (Get_Object_From_Binary_Data).
    public class Rule_Engine_Tests
    {
        /// <summary>
        /// Nests each binary operator, or/and, and the $TimeOf and $Count functions. Debug_Hex is
        /// the text the tab must show for it.
        /// </summary>
        const string Debug_Equation = "(((((0 + 1 + 2) - (3 / 4)) * ((5 > 6) < (7 >= 8))) <= ((9 = 10) != (11 -- 12))) or (13 and $TimeOf(14 + $Count(15))))";
        const string Debug_Hex = "0C020A020302020201030F000F010F0204020F030F04090207020F050F0608020F070F08060205020F090F0A0B020F0B0F0C0D020F0D1601020F0E170F0F";

        // The window with parameters Speed (0x0101) and Brake (0x1234).
        static Form_Harness New_Window()
        {
            Form_Harness Window = new Form_Harness();
            Window.Call("Add_Parameters_To_Grid", new List<Parameter_Struct>
            {
                new Parameter_Struct("Speed", 0x0101, 0x100, 0, 100, 0, 8, 1, 1, 0, 0, 0, 0, 0, 0, 0, 60),
                new Parameter_Struct("Brake", 0x1234, 0x100, 0, 100, 8, 8, 1, 1, 0, 0, 0, 0, 0, 0, 0, 60),
            });
            return Window;
        }

        // What the Rules tab shows for a typed equation.
        static string Compile(Form_Harness Window, string Equation)
        {
            // Setting Text alone triggers compilation, with no button click, because the result
            // box is read immediately afterwards.
            Window.Get<RichTextBox>("Edit_Rule_TextBox").Text = Equation;
            return Window.Get<RichTextBox>("Rule_Resut_TextBox").Text;
        }

        // The tree Process_Recieved_Rules builds from a rule body loaded from the unit.
        static CAN_Engine_Base_Object Decode(Form_Harness Window, string Hex)
        {
            List<byte> Bytes = new List<byte>();
            // Reads two characters per byte, so Hex must have even length. An odd length makes
            // Substring throw ArgumentOutOfRangeException.
            for (int Index = 0; Index < Hex.Length; Index += 2)
            {
                Bytes.Add(Convert.ToByte(Hex.Substring(Index, 2), 16));
            }
            return (CAN_Engine_Base_Object)Window.Call("Get_Object_From_Binary_Data", Bytes);
        }

        [Fact]
        public void Added_Debug_Rule_Gets_Its_Hex_And_Loads_Back_As_Its_Equation()
        {
            using (Form_Harness Window = New_Window())
            {
                // The first click opens the editor for typing; the second click saves the rule.
                Window.Click("Add_Rule_Button_Click");
                Assert.False(Window.Get<RichTextBox>("Edit_Rule_TextBox").ReadOnly);
                // Leading spaces and tripled spaces give the same hex, so whitespace between
                // tokens does not affect compilation.
                Assert.Equal(Debug_Hex, Compile(Window, "  " + Debug_Equation.Replace(" ", "   ")));
                Window.Click("Add_Rule_Button_Click");
                Assert.Empty(Window.Messages);
                // The saved row gets ID 1 and the default name, with the equation and hex in its
                // last two columns.
                Assert.Equal(new object[] { "1", "Unknown Rule Name", "0", "0", "1", false, Debug_Equation, Debug_Hex },
                             Main_Window_Tests.Row(Window.Get<DataGridView>("Rules_Grid"), 0));
                Assert.Equal(Debug_Hex, Assert.Single(Window.Get<List<Rule_Struct>>("Rules_List")).Rule_Binary_Data_As_Text);

                CAN_Engine_Base_Object Rule = Decode(Window, Debug_Hex);
                Assert.False(Rule.Get_Error());
                // Decoding yields the canonical single-spaced equation rather than the padded text
                // that was typed.
                Assert.Equal(Debug_Equation, Rule.Get_Display_Text());
            }
        }

        [Fact]
        public void Rule_With_Parameters_Signed_And_Wide_Numbers_Round_Trips()
        {
            // Combines parameter references, negative numbers, a value above 65535 and both int32
            // extremes.
            string Equation = "(([Speed] > -300) or ($Sum([Brake]) <= 70000) or (255 mod -256 mod -255 mod 65535) or (2147483647 != -2147483648))";
            using (Form_Harness Window = New_Window())
            {
                Window.Click("Add_Rule_Button_Click");
                string Hex = Compile(Window, Equation);
                // The expected hex is grouped so that each of the four or-branches sits on its own
                // line.
                Assert.Equal("0C04" +
                             "0702" + "150101" + "13012C" +
                             "0A02" + "18" + "151234" + "1100011170" +
                             "0E04" + "0FFF" + "130100" + "12FF" + "10FFFF" +
                             "0602" + "117FFFFFFF" + "1480000000", Hex);
                Assert.Equal(Equation, Decode(Window, Hex).Get_Display_Text());
            }
        }

        [Fact]
        public void A_New_Rule_Takes_An_ID_Above_The_Highest_After_A_Removal()
        {
            using (Form_Harness Window = New_Window())
            {
                DataGridView Grid = Window.Get<DataGridView>("Rules_Grid");
                // IDs 1, 2 and 3 are added. Before the fourth rule the row with ID 2 is removed,
                // leaving 1 and 3, and the new rule takes 4, not the freed 2.
                foreach (string Equation in new[] { "[Speed] > 0", "[Brake] > 0", "[Speed] = 0", "[Brake] != 0" })
                {
                    if (Grid.RowCount == 3)
                    {
                        Grid.CurrentCell = Grid[0, 1];
                        Window.Answer = DialogResult.Yes;
                        Window.Click("Remove_Rule_Button_Click");
                    }
                    Window.Click("Add_Rule_Button_Click");
                    Compile(Window, Equation);
                    Window.Click("Add_Rule_Button_Click");
                }
                Assert.Equal(3, Grid.RowCount);
                Assert.Equal(new object[] { "1", "3", "4" }, new[] { Grid[0, 0].Value, Grid[0, 1].Value, Grid[0, 2].Value });
                // Column 6 holds the equation, so row 1 is the third rule typed.
                Assert.Equal("[Speed] = 0", Grid[6, 1].Value);
                Assert.Equal("3", Window.Get<Label>("Total_Valid_Rules_Label").Text);
            }
        }

        [Fact]
        public void Rules_That_Cannot_Be_Sent_Show_Have_Error_And_Are_Not_Added()
        {
            using (Form_Harness Window = New_Window())
            {
                Window.Click("Add_Rule_Button_Click");
                Assert.Equal("Have Error!", Compile(Window, "[Nope] > 1"));        // unknown parameter name
                Assert.Equal("Have Error!", Compile(Window, "([Speed] > 1"));      // unbalanced bracket
                Assert.Equal("Have Error!", Compile(Window, "1 + 2 - 3"));         // mixed operators at one level
                Assert.Equal("Have Error!", Compile(Window, "$Count(1 + ?????)")); // failed sub-parse: null child
                Assert.Equal("Have Error!", Compile(Window, "1 +"));               // even part count
                // A lone parenthesised number compiles, so the earlier failures come from their
                // errors, not from brackets as such.
                Assert.Equal("0F05", Compile(Window, "(5)"));

                // Saving an invalid rule is refused: Retry keeps editing, Cancel leaves it.
                Compile(Window, "1 + 2 - 3");
                Window.Answer = DialogResult.Retry;
                Window.Click("Add_Rule_Button_Click");
                Assert.Equal("Invalid Rule Could Not Be Added", Assert.Single(Window.Messages));
                Assert.Equal("Save Rule", Window.Get<Button>("Add_Rule_Button").Text);
                Window.Answer = DialogResult.None;
                // An answer of None ends editing without adding a row, the same as Cancel.
                Window.Click("Add_Rule_Button_Click");
                Assert.Equal("Add Rule", Window.Get<Button>("Add_Rule_Button").Text);
                Assert.Equal(0, Window.Get<DataGridView>("Rules_Grid").RowCount);

                // Loaded bodies that Process_Recieved_Rules must skip.
                Assert.True(Decode(Window, "0C020F01").Get_Error());               // cut short: null child
                Assert.True(Decode(Window, "01010F01").Get_Error());               // operator with one child
            }
            // A function needs exactly one child (neither parser can build another count).
            CAN_Engine_Base_Object Two_Sons = new CanEngine_Fn_Time();
            Two_Sons.Add_Child(new CAN_Engine_Raw_Value("1"));
            Two_Sons.Add_Child(new CAN_Engine_Raw_Value("2"));
            Assert.True(Two_Sons.Get_Error());
            // Zero children is an error too, so only exactly one child passes.
            Assert.True(new CanEngine_Fn_Sum().Get_Error());
        }
    }
}
