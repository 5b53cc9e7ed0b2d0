/*
 * Turns saved rule expressions and grid data back into objects and grid rows for the rule editor
 * form. A recursive decoder reads a prefix-encoded byte list into a tree of CAN engine objects,
 * removing bytes from the front of one shared list as it goes. Small factory methods map editor
 * tokens (operator symbols, function names, parameter names, number text) to the same engine
 * classes. Button handlers insert those tokens into the rule text box. The grid fillers add or
 * update rows for parameters, rules, periodic commands and histograms, then enable each grid only
 * when it has rows and call that grid's list-update method.
 */
#region Using Directives
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using System.Security.Permissions;

using CAN_Engine_Processor;
using PERIODIC_COMMAND_TO_SEND;
using HISTOGRAM_PARAMETER;
using PARAMETERS;
using RULES;
#endregion

namespace BraneRel
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Rebuilds one expression node from the front of Data_List and returns it, or null.
        /// Data_List is shared with every recursive call, so each call removes exactly the bytes it
        /// used and the next sibling starts at the new front. Operator records are [opcode, child
        /// count, children...], function records are [opcode, one child], and value records are
        /// [opcode, payload bytes]. Example: [PLUS+1, 2, RAW8+1, 5, RAW8+1, 7] builds a plus node
        /// with children 5 and 7 and leaves the list empty.
        /// </summary>
        CAN_Engine_Base_Object Get_Object_From_Binary_Data(List<byte> Data_List )
        {
            CAN_Engine_Base_Object Temp_Object = null;
            
            // A null list returns null. So does a list with fewer than two bytes, because the loop
            // below never runs.
            if(Data_List != null )
            {
                // Every branch ends in break, so the loop body runs at most once. The loop only
                // lets each opcode test exit early once it has matched.
                while( Data_List.Count > 1 )
                {
                    // The first byte is the record's opcode. Each test below compares it with a
                    // Get_Object_As_Int value plus one.
                    byte Compare_Option = Data_List[0];

                    if( Compare_Option == ( (int)Get_Object_As_Int.GET_OBJECT_ADD + 1 ) )
                    {
                        // Adding Sons
                        Temp_Object = new CanEngine_Op_Plus();
                        // The byte after the opcode says how many child records follow. The count
                        // is read before the two header bytes are removed.
                        byte Sons_Count = Data_List[1];
                        // Both header bytes are removed before recursing, so the first child call
                        // sees its own opcode at index 0.
                        Data_List.RemoveAt( 0 );
                        Data_List.RemoveAt( 0 );
                        // Each child is decoded in turn from the shrinking list. A count of 0
                        // leaves the operator with no children. A child record that cannot be
                        // decoded returns null, and that null result is still passed to Add_Child.
                        while( Sons_Count != 0 )
                        {
                            Sons_Count--;
                            Temp_Object.Add_Child( Get_Object_From_Binary_Data( Data_List ) );
                        }

                        // Without this break, control would fall through to the next opcode test
                        // and then to the final break. The result would be the same, but the extra
                        // tests would run for nothing.
                        break;
                    }

                    if( Compare_Option == ( (int)Get_Object_As_Int.GET_OBJECT_MINUS + 1 ) )
                    {
                        // Minus Sons
                        Temp_Object = new CanEngine_Op_Minus();
                        byte Sons_Count = Data_List[1];
                        Data_List.RemoveAt( 0 );
                        Data_List.RemoveAt( 0 );
                        while( Sons_Count != 0 )
                        {
                            Sons_Count--;
                            Temp_Object.Add_Child( Get_Object_From_Binary_Data( Data_List ) );
                        }

                        break;
                    }

                    if( Compare_Option == ( (int)Get_Object_As_Int.GET_OBJECT_MULTI + 1 ) )
                    {
                        // Multiply Sons
                        Temp_Object = new CanEngine_Op_Multiply();
                        byte Sons_Count = Data_List[1];
                        Data_List.RemoveAt( 0 );
                        Data_List.RemoveAt( 0 );
                        while( Sons_Count != 0 )
                        {
                            Sons_Count--;
                            Temp_Object.Add_Child( Get_Object_From_Binary_Data( Data_List ) );
                        }

                        break;
                    }

                    if( Compare_Option == ( (int)Get_Object_As_Int.GET_OBJECT_DIVIDE + 1 ) )
                    {
                        // Devide Sons
                        Temp_Object = new CanEngine_Op_Divide();
                        byte Sons_Count = Data_List[1];
                        Data_List.RemoveAt( 0 );
                        Data_List.RemoveAt( 0 );
                        while( Sons_Count != 0 )
                        {
                            Sons_Count--;
                            Temp_Object.Add_Child( Get_Object_From_Binary_Data( Data_List ) );
                        }

                        break;
                    }

                    if( Compare_Option == ( (int)Get_Object_As_Int.GET_OBJECT_EQUAL + 1 ) )
                    {
                        // Equall Sons
                        Temp_Object = new CanEngine_Op_Equal();
                        byte Sons_Count = Data_List[1];
                        Data_List.RemoveAt( 0 );
                        Data_List.RemoveAt( 0 );
                        while( Sons_Count != 0 )
                        {
                            Sons_Count--;
                            Temp_Object.Add_Child( Get_Object_From_Binary_Data( Data_List ) );
                        }

                        break;
                    }

                    if( Compare_Option == ( (int)Get_Object_As_Int.GET_OBJECT_NOT_EQUAL + 1 ) )
                    {
                        // Not Equall Sons
                        Temp_Object = new CanEngine_Op_Not_Equal();
                        byte Sons_Count = Data_List[1];
                        Data_List.RemoveAt( 0 );
                        Data_List.RemoveAt( 0 );
                        while( Sons_Count != 0 )
                        {
                            Sons_Count--;
                            Temp_Object.Add_Child( Get_Object_From_Binary_Data( Data_List ) );
                        }

                        break;
                    }

                    if( Compare_Option == ( (int)Get_Object_As_Int.GET_OBJECT_GREATER + 1 ) )
                    {
                        // Greater Sons
                        Temp_Object = new CanEngine_Op_Greater();
                        byte Sons_Count = Data_List[1];
                        Data_List.RemoveAt( 0 );
                        Data_List.RemoveAt( 0 );
                        while( Sons_Count != 0 )
                        {
                            Sons_Count--;
                            Temp_Object.Add_Child( Get_Object_From_Binary_Data( Data_List ) );
                        }

                        break;
                    }

                    if( Compare_Option == ( (int)Get_Object_As_Int.GET_OBJECT_GREATER_EQUALL + 1 ) )
                    {
                        // Greater Equall Sons
                        Temp_Object = new CanEngine_Op_Greater_Equall();
                        byte Sons_Count = Data_List[1];
                        Data_List.RemoveAt( 0 );
                        Data_List.RemoveAt( 0 );
                        while( Sons_Count != 0 )
                        {
                            Sons_Count--;
                            Temp_Object.Add_Child( Get_Object_From_Binary_Data( Data_List ) );
                        }

                        break;
                    }

                    if( Compare_Option == ( (int)Get_Object_As_Int.GET_OBJECT_LESS + 1 ) )
                    {
                        // Less Sons
                        Temp_Object = new CanEngine_Op_Less();
                        byte Sons_Count = Data_List[1];
                        Data_List.RemoveAt( 0 );
                        Data_List.RemoveAt( 0 );
                        while( Sons_Count != 0 )
                        {
                            Sons_Count--;
                            Temp_Object.Add_Child( Get_Object_From_Binary_Data( Data_List ) );
                        }

                        break;
                    }

                    if( Compare_Option == ( (int)Get_Object_As_Int.GET_OBJECT_LESS_EQUALL + 1 ) )
                    {
                        // Less Equall Sons
                        Temp_Object = new CanEngine_Op_Less_Equall();
                        byte Sons_Count = Data_List[1];
                        Data_List.RemoveAt( 0 );
                        Data_List.RemoveAt( 0 );
                        while( Sons_Count != 0 )
                        {
                            Sons_Count--;
                            Temp_Object.Add_Child( Get_Object_From_Binary_Data( Data_List ) );
                        }

                        break;
                    }

                    // The opcode named NOT builds CanEngine_Op_Diff, the same class that
                    // Get_Operator_Object creates for the "--" token.
                    if( Compare_Option == ( (int)Get_Object_As_Int.GET_OBJECT_NOT + 1 ) )
                    {
                        // Diff Sons
                        Temp_Object = new CanEngine_Op_Diff();
                        byte Sons_Count = Data_List[1];
                        Data_List.RemoveAt( 0 );
                        Data_List.RemoveAt( 0 );
                        while( Sons_Count != 0 )
                        {
                            Sons_Count--;
                            Temp_Object.Add_Child( Get_Object_From_Binary_Data( Data_List ) );
                        }

                        break;
                    }

                    if( Compare_Option == ( (int)Get_Object_As_Int.GET_OBJECT_OR + 1 ) )
                    {
                        // Or Sons
                        Temp_Object = new CanEngine_Op_Or();
                        byte Sons_Count = Data_List[1];
                        Data_List.RemoveAt( 0 );
                        Data_List.RemoveAt( 0 );
                        while( Sons_Count != 0 )
                        {
                            Sons_Count--;
                            Temp_Object.Add_Child( Get_Object_From_Binary_Data( Data_List ) );
                        }

                        break;
                    }

                    if( Compare_Option == ( (int)Get_Object_As_Int.GET_OBJECT_AND + 1 ) )
                    {
                        // And Sons
                        Temp_Object = new CanEngine_Op_And();
                        byte Sons_Count = Data_List[1];
                        Data_List.RemoveAt( 0 );
                        Data_List.RemoveAt( 0 );
                        while( Sons_Count != 0 )
                        {
                            Sons_Count--;
                            Temp_Object.Add_Child( Get_Object_From_Binary_Data( Data_List ) );
                        }

                        break;
                    }

                    if( Compare_Option == ( (int)Get_Object_As_Int.GET_OBJECT_MODULO + 1 ) )
                    {
                        // Modulo Sons
                        Temp_Object = new CanEngine_Op_Mod();
                        byte Sons_Count = Data_List[1];
                        Data_List.RemoveAt( 0 );
                        Data_List.RemoveAt( 0 );
                        while( Sons_Count != 0 )
                        {
                            Sons_Count--;
                            Temp_Object.Add_Child( Get_Object_From_Binary_Data( Data_List ) );
                        }

                        break;
                    }

                    if( Compare_Option == ( (int)Get_Object_As_Int.GET_RAW_VALUE_8_POSITIVE + 1 ) )
                    {
                        // Raw Value 8 bit
                        if( Data_List.Count >= 2 )
                        {
                            // An 8-bit value is the single payload byte shown in decimal. If the
                            // payload is short, the length guard above skips the branch, returns
                            // null and removes nothing.
                            string New_String = Data_List[1].ToString();
                            Temp_Object = new CAN_Engine_Raw_Value( New_String );
                            Data_List.RemoveAt( 0 );
                            Data_List.RemoveAt( 0 );
                        }

                        break;
                    }

                    if( Compare_Option == ( (int)Get_Object_As_Int.GET_RAW_VALUE_16_POSITIVE + 1 ) )
                    {
                        // Raw Value 16 bit
                        if( Data_List.Count >= 3 )
                        {
                            // The two payload bytes are big-endian. Example: bytes 0x01, 0x2C give
                            // 256 + 44 = 300, which is passed on as the text "300".
                            int Temp_Int = (ushort)(Data_List[1] << 8);
                            int New_Value = Data_List[2] | Temp_Int;
                            Temp_Object = new CAN_Engine_Raw_Value( New_Value.ToString() );
                            Data_List.RemoveAt( 0 );
                            Data_List.RemoveAt( 0 );
                            Data_List.RemoveAt( 0 );
                        }

                        break;
                    }

                    if( Compare_Option == ( (int)Get_Object_As_Int.GET_RAW_VALUE_32_POSITIVE + 1 ) )
                    {
                        // Raw Value 32 bit
                        if( Data_List.Count >= 5 )
                        {
                            // The four payload bytes are combined big-endian into an int. Example:
                            // 0x00, 0x01, 0x00, 0x00 give 65536.
                            int Temp_Int = ( Data_List[1] << 24 );
                            Temp_Int = Temp_Int | ( Data_List[2] << 16 );
                            Temp_Int = Temp_Int | ( Data_List[3] << 8 );
                            int New_Value = Data_List[4] | Temp_Int;
                            Temp_Object = new CAN_Engine_Raw_Value( New_Value.ToString() );
                            Data_List.RemoveAt( 0 );
                            Data_List.RemoveAt( 0 );
                            Data_List.RemoveAt( 0 );
                            Data_List.RemoveAt( 0 );
                            Data_List.RemoveAt( 0 );
                        }

                        break;
                    }

                    if( Compare_Option == ( (int)Get_Object_As_Int.GET_RAW_VALUE_8_NEGATIVE + 1 ) )
                    {
                        // Raw Value 8 bit Negative
                        if( Data_List.Count >= 2 )
                        {
                            // Negative records store the magnitude, and the sign comes from the
                            // opcode. Example: payload 0x05 becomes the text "-5".
                            int Temp_Int = -Data_List[1];
                            Temp_Object = new CAN_Engine_Raw_Value( Temp_Int.ToString() );
                            Data_List.RemoveAt( 0 );
                            Data_List.RemoveAt( 0 );
                        }

                        break;
                    }

                    if( Compare_Option == ( (int)Get_Object_As_Int.GET_RAW_VALUE_16_NEGATIVE + 1 ) )
                    {
                        // Raw Value 16 bit Negative
                        if( Data_List.Count >= 3 )
                        {
                            // The same big-endian layout as the positive 16-bit case is used, then
                            // negated. Example: 0x01, 0x2C gives "-300".
                            int Temp_Int = ( Data_List[1] << 8 );
                            int Temp_Int2 = -( Data_List[2] | Temp_Int );
                            Temp_Object = new CAN_Engine_Raw_Value( Temp_Int2.ToString() );
                            Data_List.RemoveAt( 0 );
                            Data_List.RemoveAt( 0 );
                            Data_List.RemoveAt( 0 );
                        }

                        break;
                    }

                    if( Compare_Option == ( (int)Get_Object_As_Int.GET_RAW_VALUE_32_NEGATIVE + 1 ) )
                    {
                        // Raw Value 32 bit Negative
                        if( Data_List.Count >= 5 )
                        {
                            int Temp_Int = ( Data_List[1] << 24 );
                            Temp_Int = Temp_Int | ( Data_List[2] << 16 );
                            Temp_Int = Temp_Int | ( Data_List[3] << 8 );
                            int Temp_Int2 = -( Data_List[4] | Temp_Int );
                            Temp_Object = new CAN_Engine_Raw_Value( Temp_Int2.ToString() );
                            Data_List.RemoveAt( 0 );
                            Data_List.RemoveAt( 0 );
                            Data_List.RemoveAt( 0 );
                            Data_List.RemoveAt( 0 );
                            Data_List.RemoveAt( 0 );
                        }

                        break;
                    }

                    if( Compare_Option == ( (int)Get_Object_As_Int.GET_PARAMETER + 1 ) )
                    {
                        // Get Parameter
                        if( Data_List.Count >= 3 )
                        {
                            // The parameter ID is two big-endian bytes. Example: 0x12, 0x34 gives
                            // ID 0x1234.
                            ushort Temp_Parameter = (ushort)( (uint)Data_List[1] << 8 );
                            Temp_Parameter = (ushort)( (uint)Data_List[2] | (uint)Temp_Parameter );
                            // The ID is turned back into a name so the node carries both.
                            // Get_Parameter_Object does the reverse lookup when the source is
                            // text.
                            string Parameter_Name = Get_Parameter_Name_From_Parameter_ID( Temp_Parameter );
                            // The three bytes are removed whether or not a name was found, so
                            // later siblings still line up.
                            Data_List.RemoveAt( 0 );
                            Data_List.RemoveAt( 0 );
                            Data_List.RemoveAt( 0 );
                            // A node is created only when the lookup returned a name. Otherwise
                            // the call returns null after consuming its bytes.
                            if( Parameter_Name != "" )
                            {
                                Temp_Object = new CAN_Engine_CAN_Parameter( Temp_Parameter, Parameter_Name );
                            }
                        }

                        break;
                    }

                    if( Compare_Option == ( (int)Get_Object_As_Int.GET_TIME_OF_FUNCTION + 1 ) )
                    {
                        // Get Time Of Function
                        Temp_Object = new CanEngine_Fn_Time();
                        Data_List.RemoveAt( 0 );
                        Temp_Object.Add_Child( Get_Object_From_Binary_Data( Data_List ) );

                        break;
                    }

                    if( Compare_Option == ( (int)Get_Object_As_Int.GET_COUNT_FUNCTION + 1 ) )
                    {
                        // Get Count Function
                        Temp_Object = new CanEngine_Fn_Count();
                        Data_List.RemoveAt( 0 );
                        Temp_Object.Add_Child( Get_Object_From_Binary_Data( Data_List ) );

                        break;
                    }

                    if( Compare_Option == ( (int)Get_Object_As_Int.GET_SUM_FUNCTION + 1 ) )
                    {
                        // Get Sum Function
                        Temp_Object = new CanEngine_Fn_Sum();
                        Data_List.RemoveAt( 0 );
                        Temp_Object.Add_Child( Get_Object_From_Binary_Data( Data_List ) );

                        break;
                    }

                    // An opcode that matches none of the tests ends here. Nothing is removed from
                    // the list, and the call returns null.
                    break;
                }
            }

            // Returns the root of the subtree built by this call. Callers rely on the list having
            // been advanced past it.
            return Temp_Object;
        }

        /// <summary>
        /// Maps an operator token from the rule text to a new operator node. The symbol tokens must
        /// match exactly, while "or", "and" and "mod" match in any letter case. An unknown token,
        /// or an exception from a constructor, returns null.
        /// </summary>
        private CAN_Engine_Base_Object Get_Operator_Object( string Operator )
        {
            CAN_Engine_Base_Object Temp_Object = null;
            try
            {
                // These are the same tokens that Add_Operator_Or_Function_Button_Click inserts. A
                // new token needs a branch both here and in that handler.
                if( Operator == "+" )
                {
                    Temp_Object = new CanEngine_Op_Plus();
                }
                else if( Operator == "-" )
                {
                    Temp_Object = new CanEngine_Op_Minus();
                }
                else if( Operator == "*" )
                {
                    Temp_Object = new CanEngine_Op_Multiply();
                }
                else if( Operator == "/" )
                {
                    Temp_Object = new CanEngine_Op_Divide();
                }
                else if( Operator == "=" )
                {
                    Temp_Object = new CanEngine_Op_Equal();
                }
                else if( Operator == "!=" )
                {
                    Temp_Object = new CanEngine_Op_Not_Equal();
                }
                else if( Operator == ">" )
                {
                    Temp_Object = new CanEngine_Op_Greater();
                }
                else if( Operator == ">=" )
                {
                    Temp_Object = new CanEngine_Op_Greater_Equall();
                }
                else if( Operator == "<" )
                {
                    Temp_Object = new CanEngine_Op_Less();
                }
                else if( Operator == "<=" )
                {
                    Temp_Object = new CanEngine_Op_Less_Equall();
                }
                else if( Operator == "--" )
                {
                    Temp_Object = new CanEngine_Op_Diff();
                }
                else if( String.Compare( Operator, "or", true ) == 0 )
                {
                    Temp_Object = new CanEngine_Op_Or();
                }
                else if( String.Compare( Operator, "and", true ) == 0 )
                {
                    Temp_Object = new CanEngine_Op_And();
                }
                else if( String.Compare( Operator, "mod", true ) == 0 )
                {
                    Temp_Object = new CanEngine_Op_Mod();
                }
            }
            catch( Exception )
            {
            }

            // Null tells the caller that the token is not an operator.
            return Temp_Object;
        }

        /// <summary>
        /// Maps a bare function name to a new function node. Comparison ignores letter case, so
        /// "count" and "COUNT" both give CanEngine_Fn_Count. Any other name returns null.
        /// </summary>
        private CAN_Engine_Base_Object Get_Function_Object( string Function_Name )
        {
            CAN_Engine_Base_Object Temp_Object = null;
            try
            {
                // The name is compared as given. The "$" prefix and the parentheses that the
                // editor buttons insert must already be removed, so "$TimeOf" would not match
                // here.
                if( String.Compare( Function_Name, "TimeOf", true ) == 0 )
                {
                    Temp_Object = new CanEngine_Fn_Time();
                }
                else if( String.Compare( Function_Name, "Count", true ) == 0 )
                {
                    Temp_Object = new CanEngine_Fn_Count();
                }
                else if( String.Compare( Function_Name, "Sum", true ) == 0 )
                {
                    Temp_Object = new CanEngine_Fn_Sum();
                }
            }
            catch( Exception )
            {
                return null;
            }

            return Temp_Object;
        }

        /// <summary>
        /// Builds a parameter node from a name by looking up its numeric ID. The result is null
        /// when the lookup gives ID 0 or the constructor throws.
        /// </summary>
        private CAN_Engine_Base_Object Get_Parameter_Object( string Parameter_Name )
        {
            CAN_Engine_Base_Object Temp_Object = null;

            ushort Temp_Parameter = Get_Parameter_ID_From_Parameter_Name( Parameter_Name );
            // ID 0 is treated as "no such parameter", so a parameter whose real ID is 0 cannot be
            // built from its name.
            if( Temp_Parameter != 0 )
            {
                try
                {
                    Temp_Object = new CAN_Engine_CAN_Parameter( Temp_Parameter, Parameter_Name );
                }
                catch( Exception )
                {
                }
            }

            return Temp_Object;
        }

        /// <summary>
        /// Wraps number text in a raw value node. Any exception from CAN_Engine_Raw_Value, such as
        /// text it rejects, comes back as null. The binary decoder feeds the same constructor with
        /// decimal strings.
        /// </summary>
        private CAN_Engine_Base_Object Get_Raw_Value_Object( string Value )
        {
            CAN_Engine_Base_Object Temp_Object = null;
            try
            {
                Temp_Object = new CAN_Engine_Raw_Value( Value );
            }
            catch( Exception )
            {
            }

            return Temp_Object;
        }

        /// <summary>
        /// Shared click handler for the operator and function buttons. It picks the token from the
        /// clicked button's Name, so renaming a button in the designer stops it from inserting
        /// anything.
        /// </summary>
        private void Add_Operator_Or_Function_Button_Click( Object sender, System.EventArgs e )
        {
            // A read-only editor means the current rule is not being edited, so the click does
            // nothing.
            if( !Edit_Rule_TextBox.ReadOnly )
            {
                string str;
                // The cast assumes the handler is wired only to Button controls. Any other sender
                // would throw.
                Button Caller_Button = (Button)sender;

                if( Caller_Button.Name == "Add_Plus_Operator_Button" )
                {
                    str = "+";
                }
                else if( Caller_Button.Name == "Add_Minus_Operator_Button" )
                {
                    str = "-";
                }
                else if( Caller_Button.Name == "Add_Divide_Operator_Button" )
                {
                    str = "/";
                }
                else if( Caller_Button.Name == "Add_Multi_Operator_Button" )
                {
                    str = "*";
                }
                else if( Caller_Button.Name == "Add_Greater_Operator_Button" )
                {
                    str = ">";
                }
                else if( Caller_Button.Name == "Add_Less_Operator_Button" )
                {
                    str = "<";
                }
                else if( Caller_Button.Name == "Add_Greater_Or_Equall_Operator_Button" )
                {
                    str = ">=";
                }
                else if( Caller_Button.Name == "Add_Less_Or_Equall_Operator_Button" )
                {
                    str = "<=";
                }
                else if( Caller_Button.Name == "Add_Equall_Operator_Button" )
                {
                    str = "=";
                }
                else if( Caller_Button.Name == "Add_Not_Equall_Operator_Button" )
                {
                    str = "!=";
                }
                else if( Caller_Button.Name == "Add_Diff_Operator_Button" )
                {
                    str = "--";
                }
                else if( Caller_Button.Name == "Add_Or_Operator_Button" )
                {
                    str = "or";
                }
                else if( Caller_Button.Name == "Add_And_Operator_Button" )
                {
                    str = "and";
                }
                else if( Caller_Button.Name == "Add_Modulo_Operator_Button" )
                {
                    str = "mod";
                }
                else if( Caller_Button.Name == "Add_TimeOf_Function" )
                {
                    // Function tokens carry a placeholder argument for the user to replace. They
                    // also start with their own space, so with the padding below they insert as "
                    // $TimeOf( ?????? ) ".
                    str = " $TimeOf( ?????? )";
                }
                else if( Caller_Button.Name == "Add_Count_Function" )
                {
                    str = " $Count( ?????? )";
                }
                else if( Caller_Button.Name == "Add_Sum_Function" )
                {
                    str = " $Sum( ?????? )";
                }
                else
                {
                    // A button whose name is not listed inserts nothing and leaves focus and
                    // colors unchanged.
                    return;
                }

                string Space = " ";

                // Setting SelectedText replaces the current selection, or inserts at the caret
                // when nothing is selected. The spaces on both sides keep the new token apart from
                // its neighbours.
                Edit_Rule_TextBox.SelectedText = Space + str + Space;
                Edit_Rule_TextBox.Focus();
                // Set_Closers_Colors is called after every edit in these handlers, so it always
                // works on the text as it now stands.
                Set_Closers_Colors();
            }
        }

        private void Rules_Clean_Spaces_Button_Click( Object sender, System.EventArgs e )
        {
            if( !Edit_Rule_TextBox.ReadOnly )
            {
                // Replaces the whole text with the result of Trim_Data rather than editing it in
                // place.
                Edit_Rule_TextBox.Text = Trim_Data( Edit_Rule_TextBox.Text );
                Edit_Rule_TextBox.Focus();
                Set_Closers_Colors();
            }
        }

        private void Reset_Text_Button_Click( Object sender, System.EventArgs e )
        {
            if( !Edit_Rule_TextBox.ReadOnly )
            {
                // Clears the rule text. Like the other editing buttons, it works only when the box
                // is editable.
                Edit_Rule_TextBox.Text = "";
                Edit_Rule_TextBox.Focus();
                Set_Closers_Colors();
            }
        }

        private void Rules_Add_Closers_Button_Click( Object sender, System.EventArgs e )
        {
            if( !Edit_Rule_TextBox.ReadOnly )
            {
                // Wraps the selection in spaced parentheses. With no selection this inserts an
                // empty pair, " (  ) ", at the caret.
                Edit_Rule_TextBox.SelectedText = " ( " + Edit_Rule_TextBox.SelectedText + " ) ";
                Edit_Rule_TextBox.Focus();
                Set_Closers_Colors();
            }
        }

        private void Rules_Params_List_Box_DoubleClick( Object sender, System.EventArgs e )
        {
            if( !Edit_Rule_TextBox.ReadOnly )
            {
                // Inserts the selected list entry's text inside square brackets, padded with
                // spaces like the other inserted tokens.
                Edit_Rule_TextBox.SelectedText = " [" + Rules_Params_List_Box.Text + "] ";
                Edit_Rule_TextBox.Focus();
                Set_Closers_Colors();
            }
        }

        /// <summary>
        /// Returns the index of the parameter grid row whose ID column holds Param_ID, or -1 if
        /// there is none. Column 1 is parsed as hexadecimal because Add_Parameters_To_Grid writes
        /// it with "X". Example: the cell "1A" matches ID 26.
        /// </summary>
        private int Get_Parameter_Row_Index( ushort Param_ID )
        {
            foreach( DataGridViewRow dr in Parameters_Grid.Rows )
            {
                // Try To Get " Parameters_Grid[ 1, Row ] " as ushort and if We succeed exit
                try
                {
                    // A cell that is null, not a string, or not valid hex throws. The exception is
                    // swallowed, so that row is just skipped.
                    if( Convert.ToUInt16( (string)dr.Cells[1].Value, 16 ) == Param_ID )
                    {
                        return dr.Index;
                    }
                }
                catch( Exception )
                {
                }
            }

            // -1 is the "not found" value that the fill methods use to decide whether to append a
            // new row.
            return -1;
        }

        /// <summary>
        /// Rule ID lookup works like Get_Parameter_Row_Index, but column 0 is parsed as decimal
        /// because Add_Rules_To_Grid writes it with plain ToString.
        /// </summary>
        private int Get_Rule_Row_Index( ushort Rule_ID )
        {
            foreach( DataGridViewRow dr in Rules_Grid.Rows )
            {
                // Try To Get " Rules_Grid[ 0, Row ] " as ushort and if We succeed exit
                try
                {
                    // The first row whose column 0 parses to Rule_ID wins. Rows that fail to parse
                    // are skipped through the empty catch.
                    if( Convert.ToUInt16( (string)dr.Cells[0].Value ) == Rule_ID )
                    {
                        return dr.Index;
                    }
                }
                catch( Exception )
                {
                }
            }

            return -1;
        }

        /// <summary>
        /// Adds or updates one grid row per parameter, keyed by Parameter_ID. An existing row keeps
        /// its name and ID cells, and all other columns are overwritten. A null or empty list
        /// changes nothing, and Update_Params_List is not called.
        /// </summary>
        private void Add_Parameters_To_Grid( List<Parameter_Struct> Params_To_Add_List )
        {
            if( Params_To_Add_List != null && Params_To_Add_List.Count > 0 )
            {
                int i = 0;

                while( i < Params_To_Add_List.Count )
                {
                    // The lookup runs once per item, so if the same ID appears twice in the list,
                    // the second entry overwrites the row the first one added.
                    int Row = Get_Parameter_Row_Index( Params_To_Add_List[i].Parameter_ID );

                    // Name and ID are written only for new rows. The ID is written in hex so
                    // Get_Parameter_Row_Index can find it again later.
                    if( Row == -1 )
                    {
                        Row = Parameters_Grid.Rows.Add();
                        Parameters_Grid[0, Row].Value = Params_To_Add_List[i].Parameter_Name;
                        Parameters_Grid[1, Row].Value = Params_To_Add_List[i].Parameter_ID.ToString( "X" );
                    }
                    // The header ID is shown in hex. Ranges, bit position, bit count, multiplier,
                    // divisor and offset are shown in decimal.
                    Parameters_Grid[2, Row].Value = Params_To_Add_List[i].Header_ID.ToString( "X" );
                    Parameters_Grid[3, Row].Value = Params_To_Add_List[i].Parameter_Valid_Start_Range.ToString();
                    Parameters_Grid[4, Row].Value = Params_To_Add_List[i].Parameter_Valid_End_Range.ToString();
                    Parameters_Grid[5, Row].Value = Params_To_Add_List[i].Start_Bit.ToString();
                    Parameters_Grid[6, Row].Value = Params_To_Add_List[i].Bit_Count.ToString();
                    Parameters_Grid[7, Row].Value = Params_To_Add_List[i].Multiplying.ToString();
                    Parameters_Grid[8, Row].Value = Params_To_Add_List[i].Divide.ToString();
                    Parameters_Grid[10, Row].Value = Params_To_Add_List[i].Offset.ToString();
                    // Column 9 is not taken from the struct. It is derived from the multiplier and
                    // divisor, each cast to ushort before Get_Parameter_Scaling_Factor is called.
                    Parameters_Grid[9, Row].Value = Get_Parameter_Scaling_Factor( (ushort)Params_To_Add_List[i].Multiplying, (ushort)Params_To_Add_List[i].Divide );
                    Parameters_Grid[11, Row].Value = Params_To_Add_List[i].Filter_Mask.ToString( "X" );
                    Parameters_Grid[12, Row].Value = Params_To_Add_List[i].Filter_Value.ToString( "X" );

                    DataGridViewComboBoxCell comboCell = (DataGridViewComboBoxCell)Parameters_Grid[13, Row];
                    // Type is used as an index into the combo box items. A value at or past the
                    // item count falls back to the first item, so the cell always shows one of its
                    // own items.
                    if( Params_To_Add_List[i].Type < comboCell.Items.Count )
                    {
                        comboCell.Value = comboCell.Items[Params_To_Add_List[i].Type];
                    }
                    else
                    {
                        comboCell.Value = comboCell.Items[0];
                    }
                    // The top five bits of Parameter_Flags map to columns 14-18, most significant
                    // bit first, as bools: Mono's check box cell shows only a bool as checked.
                    // Example: flags 0xA8 gives true,false,true,false,true.
                    Parameters_Grid[14, Row].Value = ( Params_To_Add_List[i].Parameter_Flags >> 7 ) != 0;
                    Parameters_Grid[15, Row].Value = ( ( Params_To_Add_List[i].Parameter_Flags >> 6 ) & 0x01 ) != 0;
                    Parameters_Grid[16, Row].Value = ( ( Params_To_Add_List[i].Parameter_Flags >> 5 ) & 0x01 ) != 0;
                    Parameters_Grid[17, Row].Value = ( ( Params_To_Add_List[i].Parameter_Flags >> 4 ) & 0x01 ) != 0;
                    Parameters_Grid[18, Row].Value = ( ( Params_To_Add_List[i].Parameter_Flags >> 3 ) & 0x01 ) != 0;
                    // Column 19 holds the send interval as decimal text.
                    Parameters_Grid[19, Row].Value = Params_To_Add_List[i].Send_Parameter_Time_Interval.ToString();
                    i++;
                }

                // The grid is enabled only when it holds at least one row.
                byte Grid_Enabled = (byte)( Parameters_Grid.RowCount > 0 ? 1 : (byte)0 );
                Parameters_Grid.Enabled = ( Grid_Enabled == 1 );

                // Update_Params_List runs once after all rows are written, not once per row.
                Update_Params_List();
            }
        }

        /// <summary>
        /// Adds or updates one rules grid row per rule, keyed by Rule_ID. An existing row keeps its
        /// ID and name, and all other columns are replaced. A null or empty list changes nothing.
        /// </summary>
        private void Add_Rules_To_Grid( List<Rule_Struct> Rules_To_Add_List )
        {
            if( Rules_To_Add_List != null && Rules_To_Add_List.Count > 0 )
            {
                int i = 0;

                while( i < Rules_To_Add_List.Count )
                {
                    // Looks for an existing row with this Rule_ID. Only when none is found are a
                    // new row and its ID and name cells created.
                    int Row = Get_Rule_Row_Index( Rules_To_Add_List[i].Rule_ID );
                    if( Row == -1 )
                    {
                        Row = Rules_Grid.Rows.Add();
                        Rules_Grid[0, Row].Value = Rules_To_Add_List[i].Rule_ID.ToString();
                        Rules_Grid[1, Row].Value = Rules_To_Add_List[i].Rule_Name;
                    }
                    // Debounce_Time packs two fields. The low 15 bits hold the time, and the top
                    // bit holds the rising/falling-only flag. Example: 0x8064 gives time 100 with
                    // the flag set, and 0x0064 gives time 100 with the flag clear.
                    UInt16 Time = (UInt16)( Rules_To_Add_List[i].Debounce_Time & 0x7FFF );
                    bool Send_Only_Rising_Falling = ( ( Rules_To_Add_List[i].Debounce_Time & 0x8000 ) != 0 );
                    Rules_Grid[2, Row].Value = Rules_To_Add_List[i].Event_ID_When_Rule_Become_True.ToString( "X" );
                    Rules_Grid[3, Row].Value = Rules_To_Add_List[i].Event_ID_When_Rule_Become_False.ToString( "X" );
                    Rules_Grid[4, Row].Value = Time.ToString();
                    // The flag is stored as a bool so the check box column shows it.
                    Rules_Grid[5, Row].Value = Send_Only_Rising_Falling;
                    Rules_Grid[6, Row].Value = Rules_To_Add_List[i].Rule_Equation;
                    Rules_Grid[7, Row].Value = Rules_To_Add_List[i].Rule_Binary_Data_As_Text;

                    // Moving the current cell to each row in turn leaves the last added or updated
                    // rule selected.
                    Rules_Grid.CurrentCell = Rules_Grid.Rows[Row].Cells[0];
                    i++;
                }

                // The grid is enabled only if it has rows, and Update_Rules_List runs once after
                // the loop.
                byte Grid_Enabled = (byte)( Rules_Grid.RowCount > 0 ? 1 : (byte)0 );
                Rules_Grid.Enabled = ( Grid_Enabled == 1 );

                Update_Rules_List();
            }
        }

        /// <summary>
        /// Appends one new row for every periodic command, with no check for an existing ID, so
        /// loading the same list twice duplicates rows. Each item is filled inside its own try
        /// block, so an exception for one command does not stop the rest.
        /// </summary>
        private void Add_Periodic_Commands_To_Grid( List<Period_Cmd_Object> Periodic_Commands_To_Add_List )
        {
            if( Periodic_Commands_To_Add_List != null && Periodic_Commands_To_Add_List.Count > 0 )
            {
                int i = 0;

                while( i < Periodic_Commands_To_Add_List.Count )
                {
                    // Get Row To Fill
                    try
                    {
                        // The row is added first and filled afterwards. Rows.Add returns the new
                        // row's index.
                        int Row = Commands_To_Send_Grid.Rows.Add();
                        DataGridViewRow dr = Commands_To_Send_Grid.Rows[Row];
                        DataGridViewComboBoxCell dgvcmb = (DataGridViewComboBoxCell)dr.Cells[2];
                        // CAN_Type is used directly as an index into the combo box items. An index
                        // out of range throws, and the catch below moves on to the next command.
                        dgvcmb.Value = dgvcmb.Items[Periodic_Commands_To_Add_List[i].CAN_Type];

                        byte Current_ID = Periodic_Commands_To_Add_List[i].ID;
                        dr.Cells[0].Value = Current_ID.ToString();
                        dr.Cells[1].Value = Periodic_Commands_To_Add_List[i].Description;
                        uint Current_Header_ID = Periodic_Commands_To_Add_List[i].Header_ID;
                        dr.Cells[3].Value = Current_Header_ID.ToString( "X" );
                        byte Current_Length = Periodic_Commands_To_Add_List[i].Length;
                        dr.Cells[4].Value = Current_Length.ToString();
                        uint Current_Time_Interval = Periodic_Commands_To_Add_List[i].Time_Interval;
                        dr.Cells[5].Value = Current_Time_Interval.ToString();

                        int Current_Data = Periodic_Commands_To_Add_List[i].Data_Byte_1;
                        // The eight data bytes are shown as two-digit hex. Example: 10 is shown as
                        // "0A" and 255 as "FF".
                        dr.Cells[6].Value = Current_Data.ToString( "X2" );
                        Current_Data = Periodic_Commands_To_Add_List[i].Data_Byte_2;
                        dr.Cells[7].Value = Current_Data.ToString( "X2" );
                        Current_Data = Periodic_Commands_To_Add_List[i].Data_Byte_3;
                        dr.Cells[8].Value = Current_Data.ToString( "X2" );
                        Current_Data = Periodic_Commands_To_Add_List[i].Data_Byte_4;
                        dr.Cells[9].Value = Current_Data.ToString( "X2" );
                        Current_Data = Periodic_Commands_To_Add_List[i].Data_Byte_5;
                        dr.Cells[10].Value = Current_Data.ToString( "X2" );
                        Current_Data = Periodic_Commands_To_Add_List[i].Data_Byte_6;
                        dr.Cells[11].Value = Current_Data.ToString( "X2" );
                        Current_Data = Periodic_Commands_To_Add_List[i].Data_Byte_7;
                        dr.Cells[12].Value = Current_Data.ToString( "X2" );
                        Current_Data = Periodic_Commands_To_Add_List[i].Data_Byte_8;
                        dr.Cells[13].Value = Current_Data.ToString( "X2" );

                        byte Current_Dependence = Periodic_Commands_To_Add_List[i].Dependence_Cmd_ID;
                        // The dependence command ID is shown in decimal, the same as the command
                        // ID in column 0.
                        dr.Cells[14].Value = Current_Dependence.ToString();

                        // Leaves the most recently added command selected.
                        Commands_To_Send_Grid.CurrentCell = Commands_To_Send_Grid.Rows[dr.Index].Cells[0];

                    }
                    catch( Exception )
                    {
                    }

                    i++;
                }

                byte Grid_Enabled = (byte)( Commands_To_Send_Grid.RowCount > 0 ? 1 : (byte)0 );
                Commands_To_Send_Grid.Enabled = ( Grid_Enabled == 1 );

                // Runs after every item has been tried, whether or not any of them threw.
                Update_Periodic_Commands_To_Send_List();
            }
        }

        /// <summary>
        /// Rebuilds the histogram grid from Histograms_List and tries to keep the user's selection.
        /// It records the selected histogram's ID and column, clears and refills the rows, and then
        /// selects the row with the same ID. If that row is gone, or nothing was selected, the last
        /// row is selected.
        /// </summary>
        void Update_Histograms_On_GUI()
        {
            int i;
            DataGridViewRow dr;
            // Old_ID 0 means "no previous selection", so a histogram with ID 0 is never restored
            // by ID and falls back to the last row.
            ushort Old_ID = 0;
            int Row = -1;
            int Old_Current_Column = 0;
        
            // The row index is checked against RowCount before Rows[...] is read.
            if( Histogram_Grid.CurrentCell != null && Histogram_Grid.CurrentCell.RowIndex < Histogram_Grid.RowCount )
            {
                // The ID is taken from column 0 before the grid is cleared. After Rows.Clear the
                // old row is gone.
                Old_ID = Convert.ToUInt16( (string)Histogram_Grid.Rows[Histogram_Grid.CurrentCell.RowIndex].Cells[0].Value );
                Old_Current_Column = Histogram_Grid.CurrentCell.ColumnIndex;
            }

            // Every row is dropped and rebuilt, so edits in the grid that were not saved to
            // Histograms_List are lost.
            Histogram_Grid.Rows.Clear();
            for( i = 0; i < Histograms_List.Count; i++ )
            {
                int Row_Offset = Histogram_Grid.Rows.Add();
                dr = Histogram_Grid.Rows[Row_Offset];
                ushort Temp_Histogram_ID = Histograms_List[i].Histogram_ID;
                dr.Cells[0].Value = Temp_Histogram_ID.ToString();
                dr.Cells[1].Value = Histograms_List[i].Histogram_Name;
                ushort Temp_Parameter = Histograms_List[i].Main_Parameter_ID;
                dr.Cells[2].Value = Temp_Parameter.ToString( "X" );
                int Temp_Start_Range = Histograms_List[i].Start_Range;
                dr.Cells[3].Value = Temp_Start_Range.ToString();
                int Temp_End_Range = Histograms_List[i].End_Range;
                dr.Cells[4].Value = Temp_End_Range.ToString();
                byte Temp_Total_Columns = Histograms_List[i].Total_Columns;
                dr.Cells[5].Value = Temp_Total_Columns.ToString();
                ushort Temp_Time_Interval = Histograms_List[i].Time_Interval;
                dr.Cells[6].Value = Temp_Time_Interval.ToString();

                // Column 7 shows the related parameters as text built by the histogram object
                // itself.
                dr.Cells[7].Value = Histograms_List[i].Get_Related_Params_As_String_For_GUI();
            }

            // Searches the new rows for the saved ID, skipping cells that do not parse. The first
            // match sets Row.
            if( Old_ID != 0 )
            {
                foreach( DataGridViewRow dr1 in Histogram_Grid.Rows )
                {
                    // Try To Get " Histogram_Grid[ 0, Row ] " as ushort and if We succeed exit
                    try
                    {
                        if( Convert.ToUInt16( (string)dr1.Cells[0].Value ) == Old_ID )
                        {
                            Row = dr1.Index;
                            break;
                        }
                    }
                    catch( Exception )
                    {
                    }
                }

                if( Row != -1 )
                {
                    // The saved column index is reused, so the caret stays in the same column on
                    // the restored row.
                    Histogram_Grid.CurrentCell = Histogram_Grid.Rows[Row].Cells[Old_Current_Column];
                }
                else
                {
                    if( Histogram_Grid.RowCount > 0 )
                    {
                        // The previous histogram no longer exists, so the last row is selected
                        // instead, if there is one.
                        Histogram_Grid.CurrentCell = Histogram_Grid.Rows[Histogram_Grid.RowCount - 1].Cells[Old_Current_Column];
                    }
                }
            }
            else
            {
                // With no previous selection, the last row becomes current, so a newly added
                // histogram is selected.
                if( Histogram_Grid.RowCount > 0 )
                {
                    Histogram_Grid.CurrentCell = Histogram_Grid.Rows[Histogram_Grid.RowCount - 1].Cells[Old_Current_Column];
                }
            }

            byte Grid_Enabled = (byte)( Histogram_Grid.RowCount > 0 ? 1 : (byte)0 ); 
            Histogram_Grid.Enabled = ( Grid_Enabled == 1 );

            // The label counts entries in Histograms_List, which equals the number of rows just
            // built.
            int Number_Of_Valid_Histograms = Histograms_List.Count;

            Total_Valid_Histograms_Label.Text = Number_Of_Valid_Histograms.ToString();

            Histogram_Grid.Refresh();

            // Calls the grid's click handler with null arguments, so the parts of the form tied to
            // the selected histogram update as if the restored row had been clicked.
            On_Histogram_Grid_Click( null, null );
        }
    }
}
