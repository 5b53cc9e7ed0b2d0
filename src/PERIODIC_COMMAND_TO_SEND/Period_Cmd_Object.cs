/*
 * Holds one periodic CAN command, builds one from a DataGridView row, and turns it into bytes, a
 * character string or hex text. Get_Command_To_Send_From_Row returns null for any row it cannot
 * convert or that fails its checks. The three output methods chain into one another, so all of
 * them carry the same 20 bytes.
 */
using System;
// For clr list - using only
using System.Collections.Generic;
// For using DataGridViewRow
using System.Windows.Forms;

namespace PERIODIC_COMMAND_TO_SEND
{
   class Period_Cmd_Object
   {
      public byte   ID;
      public string Description;
      /// <summary>
      /// CAN_Type holds the position of the selected combo box item, not the item's text.
      /// </summary>
      public byte   CAN_Type;
      public uint   Header_ID;
      /// <summary>
      /// Length must be between 1 and 8 for a row to be accepted. All eight data byte fields are
      /// serialized whatever its value.
      /// </summary>
      public byte   Length;
      public uint   Time_Interval;
      public byte   Data_Byte_1;
      public byte   Data_Byte_2;
      public byte   Data_Byte_3;
      public byte   Data_Byte_4;
      public byte   Data_Byte_5;
      public byte   Data_Byte_6;
      public byte   Data_Byte_7;
      public byte   Data_Byte_8;
      public byte   Dependence_Cmd_ID;

      public Period_Cmd_Object()
      {
         ID    = 0 ;
         Description="";
         CAN_Type = 0;
         Header_ID = 0;
         Length   = 0 ;
         Time_Interval    = 0 ;
         Data_Byte_1  = 0 ;
         Data_Byte_2  = 0 ;
         Data_Byte_3  = 0 ;
         Data_Byte_4  = 0 ;
         Data_Byte_5  = 0 ;
         Data_Byte_6  = 0 ;
         Data_Byte_7  = 0 ;
         Data_Byte_8  = 0 ;
         Dependence_Cmd_ID = 0;
      }

      /// <summary>
      /// A null Row, a text cell holding a non-string value, or a non-combo cell at position 2 each
      /// throws inside the try, and the method then returns null.
      /// </summary>
      public Period_Cmd_Object Get_Command_To_Send_From_Row(DataGridViewRow Row)
      {
         Period_Cmd_Object  newCmd;
         byte Len;
         DataGridViewComboBoxCell Combo_Cell;
         try
         {
            newCmd   = new Period_Cmd_Object();

            Combo_Cell = (DataGridViewComboBoxCell)Row.Cells[2];

            newCmd.ID         = Convert.ToByte      ((string)Row.Cells[0].Value);
            newCmd.Description= Convert.ToString    ((string)Row.Cells[1].Value);
            // When the value is not among the items, IndexOf gives -1, and the byte cast in the
            // default unchecked context turns that into 255.
            newCmd.CAN_Type    = (byte)Combo_Cell.Items.IndexOf(Combo_Cell.Value);
            newCmd.Header_ID  = Convert.ToUInt32    ((string)Row.Cells[3].Value,16);
            newCmd.Length     = Convert.ToByte      ((string)Row.Cells[4].Value);
            newCmd.Time_Interval= Convert.ToUInt32  ((string)Row.Cells[5].Value);
            // The eight data bytes are parsed as hex, so each cell takes one or two hex digits
            // such as "FF". A value above FF throws and the row is rejected.
            newCmd.Data_Byte_1= Convert.ToByte      ((string)Row.Cells[6].Value,16);
            newCmd.Data_Byte_2= Convert.ToByte      ((string)Row.Cells[7].Value,16);
            newCmd.Data_Byte_3= Convert.ToByte      ((string)Row.Cells[8].Value,16);
            newCmd.Data_Byte_4= Convert.ToByte      ((string)Row.Cells[9].Value,16);
            newCmd.Data_Byte_5= Convert.ToByte      ((string)Row.Cells[10].Value,16);
            newCmd.Data_Byte_6= Convert.ToByte      ((string)Row.Cells[11].Value,16);
            newCmd.Data_Byte_7= Convert.ToByte      ((string)Row.Cells[12].Value,16);
            newCmd.Data_Byte_8= Convert.ToByte      ((string)Row.Cells[13].Value,16);
            newCmd.Dependence_Cmd_ID=Convert.ToByte      ((string)Row.Cells[14].Value);

            // A command is kept only with a nonzero ID and header, a Length from 1 to 8 and a
            // nonzero Time_Interval. Description, CAN_Type and Dependence_Cmd_ID are not checked.
            if(newCmd.ID         > 0 &&
               newCmd.Header_ID  > 0)
            {
                Len = newCmd.Length;
                if(Len > 0 && Len < 9 &&
                   newCmd.Time_Interval > 0)
                {
                    return newCmd;
                }
            }

         }
         catch (Exception)
         {
         }
         return null;
      } 


        public string Get_Cmd_To_Send_As_Text_String()
        {   
            byte   One_Byte;
            string Text_To_Enter = "";
            int    Counter;

            string Cmd_Data_Binary_String = Get_Cmd_To_Send_As_Binary_String();

            // Read as Binary and convert it to Text   
            for (Counter = 0; Counter < Cmd_Data_Binary_String.Length; Counter++)
            {   
                One_Byte = Convert.ToByte(Cmd_Data_Binary_String[Counter]);
                
                //Add a byte in text to the main text
                if (One_Byte < 16)
                    Text_To_Enter += "0";
                // Writes two uppercase hex digits per byte, so the 20-byte binary form becomes 40
                // characters.
                Text_To_Enter += One_Byte.ToString("X");
            }

            return Text_To_Enter;
        }

        public string  Get_Cmd_To_Send_As_Binary_String()
        {   
            string Text_To_Enter = "";
            int    Counter;

            byte[] Cmd_Data_Binary_Array = Get_Cmd_To_Send_As_Binary_Array();

            // Read as Binary and convert it to string
            for (Counter = 0; Counter < Cmd_Data_Binary_Array.Length; Counter++)
            {   
                Text_To_Enter +=  Convert.ToChar(Cmd_Data_Binary_Array[Counter]);
            }

            return Text_To_Enter;
        }

        /// <summary>
        /// Layout: ID 1, CAN type 1, header 4, length 1, interval 4, eight data bytes, dependence
        /// ID 1, for 20 bytes. Description is not included.
        /// </summary>
        byte[] Get_Cmd_To_Send_As_Binary_Array()
        {
            List<byte> binary_array = null;

            binary_array = new List<byte>();

            binary_array.Add(ID);
            binary_array.Add(CAN_Type);
            Global_Functions.Set_Binary_UInt32_Data_To_List(ref binary_array, Header_ID);
            binary_array.Add(Length);
            Global_Functions.Set_Binary_UInt32_Data_To_List(ref binary_array, Time_Interval);
            binary_array.Add(Data_Byte_1);
            binary_array.Add(Data_Byte_2);
            binary_array.Add(Data_Byte_3);
            binary_array.Add(Data_Byte_4);
            binary_array.Add(Data_Byte_5);
            binary_array.Add(Data_Byte_6);
            binary_array.Add(Data_Byte_7);
            binary_array.Add(Data_Byte_8);
            binary_array.Add(Dependence_Cmd_ID);

            return binary_array.ToArray();
        }
   }
}
