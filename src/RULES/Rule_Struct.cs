/*
 * Holds one rule with its events, debounce time and condition bytes, builds one from a
 * DataGridView row, and turns it into bytes, a character string or hex text. The condition is
 * stored as hex text in Rule_Binary_Data_As_Text and is parsed into bytes only during
 * serialization, by Get_Condition_As_Binary_Array. As a result, a malformed condition appears as
 * an empty condition in the output rather than as a rejected row.
 */
using System;
// For clr list - using only
using System.Collections.Generic;
// For using DataGridViewRow
using System.Windows.Forms;


namespace RULES
{
    class Rule_Struct
    {
        public ushort   Rule_ID                         ;
        public string   Rule_Name                       ;
        public ushort   Event_ID_When_Rule_Become_True  ;
        public ushort   Event_ID_When_Rule_Become_False ;
        /// <summary>
        /// The top bit, 0x8000, is a flag taken from the row, and the low 15 bits hold the time.
        /// </summary>
        public ushort   Debounce_Time                   ;
        public byte     Rule_Data_Length                ;
        public string   Rule_Equation                   ;
        /// <summary>
        /// Two hex characters encode each condition byte.
        /// </summary>
        public string   Rule_Binary_Data_As_Text        ;

        public Rule_Struct()
        {
            Rule_ID                         = 0         ;
            Rule_Name                       = "Unknown Rule Name";
            Event_ID_When_Rule_Become_True  = 0         ;
            Event_ID_When_Rule_Become_False = 0         ;
            Debounce_Time                   = 0         ;
            Rule_Equation                   = "";
            Rule_Binary_Data_As_Text        = "";
        }

        /// <summary>
        /// Returns null when the debounce time is 0 or above 0x7FFF, or when any cell fails to
        /// convert. The debounce cells are read first, so a bad debounce value rejects the row
        /// before the other cells are read.
        /// </summary>
        public Rule_Struct Get_Rule_From_Row(DataGridViewRow Row)
        {
            Rule_Struct newRule;
            bool        Debounce_Time_Added_Signed_Bit;
            ushort      Debounce_Ushort;
            try
            {
               newRule   = new Rule_Struct();
 
               Debounce_Ushort                  = Convert.ToUInt16    ((string)Row.Cells[4].Value);
               Debounce_Time_Added_Signed_Bit   = Convert.ToBoolean   (Row.Cells[5].Value);

               if(Debounce_Ushort > 0 && Debounce_Ushort <= 0x7FFF)
               {
                    // The flag sets the top bit above the 15-bit time, so 100 with the flag
                    // becomes 0x8064, which is 32868.
                    if(Debounce_Time_Added_Signed_Bit)
                        Debounce_Ushort |= 0x8000;

                    newRule.Debounce_Time    = Debounce_Ushort;
                    newRule.Rule_ID          = Convert.ToUInt16 ((string)Row.Cells[0].Value);
                    newRule.Rule_Name        = Convert.ToString ((string)Row.Cells[1].Value);
                    newRule.Event_ID_When_Rule_Become_True  = Convert.ToUInt16 ((string)Row.Cells[2].Value, 16);
                    newRule.Event_ID_When_Rule_Become_False = Convert.ToUInt16 ((string)Row.Cells[3].Value, 16);
                    // Convert.ToString on the raw cell value gives an empty string for a null cell
                    // instead of throwing, so empty equation and condition cells are accepted.
                    newRule.Rule_Equation    = Convert.ToString (Row.Cells[6].Value);
                    newRule.Rule_Binary_Data_As_Text = Convert.ToString (Row.Cells[7].Value);

                    return newRule;
               }
            }
            catch (Exception)
            {
            }

            return null;
        } 


        public string Get_Rule_As_Text_String()
        {   
            byte   One_Byte      ;
            string Text_To_Enter = "";
            int    Counter       ;

            string Rule_Data_Binary_Array = Get_Rule_As_Binary_String();

            // Read as Binary and convert it to Text   
            for (Counter = 0; Counter < Rule_Data_Binary_Array.Length; Counter++)
            {   
                One_Byte = Convert.ToByte(Rule_Data_Binary_Array[Counter]);
                
                //Add a byte in text to the main text
                if (One_Byte < 16)
                    Text_To_Enter += "0";
                // Uses the same two-digit uppercase form as the other classes, so a rule with a
                // 3-byte condition gives 12 bytes and 24 characters.
                Text_To_Enter += One_Byte.ToString("X");
            }

            return Text_To_Enter;
        }

        public string Get_Rule_As_Binary_String()
        {   
            string Text_To_Enter = "";
            int    Counter;

            List<byte> Rule_Data_Binary_Array = Get_Rule_As_Binary_Array();

            // Read as Binary and convert it to string
            for (Counter = 0; Counter < Rule_Data_Binary_Array.Count; Counter++)
            {   
                Text_To_Enter =  Text_To_Enter + Convert.ToChar(Rule_Data_Binary_Array[Counter]);
            }

            return Text_To_Enter;
        }

        /// <summary>
        /// Layout: rule ID, true event, false event and debounce time at 2 bytes each, then a
        /// 1-byte condition length followed by the condition bytes. The name and equation are not
        /// included.
        /// </summary>
        List<byte> Get_Rule_As_Binary_Array()
        {
            List<byte>  Condition_As_Binary_Data ;
            List<byte>  binary_array ;

            binary_array = new List<byte>();

            Condition_As_Binary_Data = Get_Condition_As_Binary_Array();

            Global_Functions.Set_Binary_UInt16_Data_To_List( ref binary_array, Rule_ID);
            Global_Functions.Set_Binary_UInt16_Data_To_List( ref binary_array, Event_ID_When_Rule_Become_True);
            Global_Functions.Set_Binary_UInt16_Data_To_List( ref binary_array, Event_ID_When_Rule_Become_False);
            Global_Functions.Set_Binary_UInt16_Data_To_List( ref binary_array, Debounce_Time);

            if(Condition_As_Binary_Data != null && Condition_As_Binary_Data.Count > 0)
            {
                // The length is cast to byte, so it matches the bytes that follow only while the
                // condition is at most 255 bytes long.
                byte string_length = (byte)Condition_As_Binary_Data.Count;
                
                binary_array.Add( string_length);

                for (int counter = 0; counter < Condition_As_Binary_Data.Count; counter++)
                {   
                    byte data_byte  = Condition_As_Binary_Data[counter]; 
                    binary_array.Add(data_byte);
                }
            }
            else
            {
                // A null result from bad hex and an empty condition both produce a length byte of
                // 0 with nothing after it, giving 9 bytes in all.
                binary_array.Add( 0);
            }

            return binary_array;
        }


        /// <summary>
        /// Reads two characters at a time as one hex byte, so "0A1F" gives 0x0A, then 0x1F. An odd
        /// length makes the last pair read past the end, and that, like any non-hex character,
        /// turns the whole result into null.
        /// </summary>
        List<byte>  Get_Condition_As_Binary_Array()
        {
            string  One_Byte_Text  ;
            List<byte>  Binary_Data_List = new List<byte>();

            for (int Counter = 0; Counter < Rule_Binary_Data_As_Text.Length; Counter += 2)
            {   
                try
                {
                    One_Byte_Text = "";
                    One_Byte_Text += Rule_Binary_Data_As_Text[Counter];
                    One_Byte_Text += Rule_Binary_Data_As_Text[Counter+1];

                    //Add a byte in text to the main text
                    Binary_Data_List.Add(Convert.ToByte(One_Byte_Text,16));
                }
                catch (Exception)
                {
                    return null;
                }
            }

            return Binary_Data_List;
        }
    }
}
