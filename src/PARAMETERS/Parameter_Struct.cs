/*
 * Holds one CAN parameter definition, builds one from a DataGridView row with validation, and
 * turns it into bytes, a character string or hex text. Get_Parameter_From_Row reads fixed cell
 * positions and packs five on/off cells into Parameter_Flags. It takes Type from a combo box cell
 * through Get_Parameter_ComboBox_Cell_Value. For any rejected or unreadable row it returns null
 * instead of throwing. Get_Parameter_As_Text_String calls Get_Parameter_As_Binary_String, which
 * calls the private Get_Parameter_As_Binary_Array, so all three forms carry the same bytes.
 */
using System;
// For clr list - using only
using System.Collections.Generic;
// For using DataGridViewRow
using System.Windows.Forms;

namespace PARAMETERS
{
    public class Parameter_Struct
    {
        public string   Parameter_Name;
        public ushort   Parameter_ID;
        public uint     Header_ID;
        /// <summary>
        /// The valid range bounds are signed and take 4 bytes each. The row parser does not compare
        /// the start bound with the end bound.
        /// </summary>
        public int      Parameter_Valid_Start_Range;
        public int      Parameter_Valid_End_Range;
        /// <summary>
        /// A row is accepted only when Start_Bit is below 512 and Bit_Count is from 1 to 32.
        /// </summary>
        public ushort   Start_Bit;
        public byte     Bit_Count;
        public uint     Multiplying;
        public uint     Divide;
        public int      Offset;
        public ushort   Filter_Mask;
        public ushort   Filter_Value;
        public byte     Type;
        /// <summary>
        /// Five options are packed into bits 7 down to 3. The row parser leaves bits 0 to 2 at
        /// zero.
        /// </summary>
        public byte     Parameter_Flags;
        public ushort   Send_Parameter_Time_Interval;

        public Parameter_Struct(string _Parameter_Name,ushort _Parameter_ID,uint _Header_ID,
                                int _Parameter_Valid_Start_Range,int _Parameter_Valid_End_Range,
                                ushort _Start_Bit, byte  _Bit_Count,uint _Multiplying,uint _Divide,
                                int _Offset, ushort _Filter_Mask,   ushort  _Filter_Value,
                                byte _Type, byte _Parameter_Flags,byte _Accepted_OBD_ECU,byte _Accepted_Source,
                                ushort _Send_Parameter_Time_Interval)
        {
            Parameter_Name       = _Parameter_Name;
            Parameter_ID         = _Parameter_ID;
            Header_ID            = _Header_ID;
            Parameter_Valid_Start_Range = _Parameter_Valid_Start_Range;
            Parameter_Valid_End_Range   = _Parameter_Valid_End_Range;
            Start_Bit            = _Start_Bit;
            Bit_Count            = _Bit_Count;
            Multiplying          = _Multiplying;
            Divide               = _Divide;
            Offset               = _Offset;
            Filter_Mask          = _Filter_Mask;
            Filter_Value         = _Filter_Value;
            Type                 = _Type;
            Parameter_Flags      = _Parameter_Flags;
            Send_Parameter_Time_Interval = _Send_Parameter_Time_Interval;
        }

        /// <summary>
        /// Multiplying and Divide default to 1, and the row parser rejects zero for either. Objects
        /// from this constructor or from a row therefore never hold zero in those fields.
        /// </summary>
        public Parameter_Struct()
        {
            Parameter_Name      = "Unknown Parameter Name";
            Parameter_ID        = 0;
            Header_ID           = 0;
            Parameter_Valid_Start_Range = 0;
            Parameter_Valid_End_Range   = 0;
            Start_Bit           = 0;
            Bit_Count           = 0;
            Multiplying         = 1;
            Divide              = 1;
            Offset              = 0;
            Filter_Mask         = 0;
            Filter_Value        = 0;
            Type                = 0;
            Parameter_Flags     = 0;
            Send_Parameter_Time_Interval = 0;
        }

        /// <summary>
        /// Neither uses nor changes the object it is called on. It builds and returns a new object,
        /// or returns null when the row is null, a cell fails to convert, or a check fails.
        /// </summary>
        public Parameter_Struct Get_Parameter_From_Row(DataGridViewRow Row)
        {
            Parameter_Struct newParam;
            byte           Bit_Count;
          

            if(Row != null)
            {
                try
                {
                    newParam                = new Parameter_Struct();

                    //Save Parameter_Flags
                    newParam.Parameter_Flags = 0 ;
                    // Cells 14 to 18 map to bits 7 to 3 in that order, and each bit is set when
                    // its cell converts to a value above zero. A row with only cells 14 and 18 set
                    // gives 0x80 | 0x08 = 0x88.
                    if (Convert.ToByte(Row.Cells[14].Value) > 0)
                    {
                        newParam.Parameter_Flags |= 1 << 7;  //Save Parameter_Flags is_Percent
                    }
                    if (Convert.ToByte(Row.Cells[15].Value) > 0)
                    {
                        newParam.Parameter_Flags |= 1 << 6;  //Save Parameter_Flags is_KB
                    }
                    if (Convert.ToByte(Row.Cells[16].Value) > 0)
                    {
                        newParam.Parameter_Flags |= 1 << 5;  //Save Parameter_Flags is_Save_For_PCAP
                    }
                    if (Convert.ToByte(Row.Cells[17].Value) > 0)
                    {
                        newParam.Parameter_Flags |= 1 << 4;  //Save Parameter_Flags is_Save_For_Fuel_Consumption
                    }
                    if (Convert.ToByte(Row.Cells[18].Value) > 0)
                    {
                        newParam.Parameter_Flags |= 1 << 3;  //Save Parameter_Flags is_Save_For_Histogram
                    }
                
                    // Every text cell is cast to string before conversion. A cell holding any
                    // other type throws InvalidCastException, and the catch below turns that into
                    // a null result.
                    newParam.Parameter_Name             = Convert.ToString(  (string)Row.Cells[0].Value);
                    // Parameter_ID, Header_ID, Filter_Mask and Filter_Value are parsed as
                    // hexadecimal, so "1A" gives 26. The other numeric cells are parsed as
                    // decimal.
                    newParam.Parameter_ID               = Convert.ToUInt16(  (string)Row.Cells[1].Value,16);
                    newParam.Header_ID                  = Convert.ToUInt32(  (string)Row.Cells[2].Value,16);
                    newParam.Parameter_Valid_Start_Range= Convert.ToInt32 (  (string)Row.Cells[3].Value);
                    newParam.Parameter_Valid_End_Range  = Convert.ToInt32( (string)Row.Cells[4].Value);
                    newParam.Start_Bit                  = Convert.ToUInt16(  (string)Row.Cells[5].Value);
                    newParam.Bit_Count                  = Convert.ToByte(    (string)Row.Cells[6].Value);
                    newParam.Multiplying                = Convert.ToUInt32(  (string)Row.Cells[7].Value);
                    newParam.Divide                     = Convert.ToUInt32(  (string)Row.Cells[8].Value);
                    newParam.Offset                     = Convert.ToInt32 (  (string)Row.Cells[10].Value);
                    newParam.Filter_Mask                = Convert.ToUInt16(  (string)Row.Cells[11].Value,16);
                    newParam.Filter_Value               = Convert.ToUInt16(  (string)Row.Cells[12].Value,16);
                    newParam.Send_Parameter_Time_Interval= Convert.ToUInt16( (string)Row.Cells[19].Value);
                    // Type is the position of the selected item in the combo box at cell 13, not
                    // the item's text.
                    newParam.Type                       = Get_Parameter_ComboBox_Cell_Value(Row, 13);

                    // The checks run left to right and stop at the first one that fails. Bit_Count
                    // is copied into the local inside the chain, so that assignment must stay
                    // before the > 32 test or the compiler would see the local read unassigned.
                    if (    newParam.Parameter_Name == ""
                         || newParam.Parameter_Name == null
                         || newParam.Parameter_ID == 0
                         || newParam.Header_ID == 0
                         || (Bit_Count = newParam.Bit_Count) == 0
                         || newParam.Start_Bit >= 512
                         || Bit_Count > 32
                         || newParam.Multiplying == 0
                         || newParam.Divide == 0)
                        return null;

                    return newParam;
                }
                catch (Exception)
                {
                    // Any conversion error becomes a null result rather than an exception, such as
                    // text that is not a number or a value too large for its field.
                    return null;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the item index of the cell's current value. It returns 0 when the row is null,
        /// CellID is out of range, the cell is not a combo box cell, or the value is not among its
        /// items. Because 0 is also the index of the first item, the caller cannot tell these cases
        /// apart.
        /// </summary>
        byte    Get_Parameter_ComboBox_Cell_Value(DataGridViewRow Row, int CellID)
        {
            int index = -1;
            DataGridViewComboBoxCell Combo_Cell;

            try
            {
                if(Row != null && CellID < Row.Cells.Count)
                {
                    Combo_Cell = (DataGridViewComboBoxCell)Row.Cells[CellID];
                    // IndexOf returns -1 when the value is not among the items, and the range
                    // check below turns that into the 0 fallback.
                    index = Combo_Cell.Items.IndexOf(Combo_Cell.Value);

                    if(index >= 0 && index < Combo_Cell.Items.Count)
                        return Convert.ToByte(index);
                }
            }
            catch (Exception)
            {
            }

            return 0;
        }

        public string Get_Parameter_As_Text_String()
        {   
            byte   One_Byte;
            string Text_To_Enter = "";
            int    Counter;

            string Parameter_Data_Binary_String = Get_Parameter_As_Binary_String();

            // Read as Binary and convert it to Text   
            for (Counter = 0; Counter < Parameter_Data_Binary_String.Length; Counter++)
            {   
                // Each character came from Convert.ToChar on a byte, so Convert.ToByte only ever
                // sees codes from 0 to 255.
                One_Byte = Convert.ToByte(Parameter_Data_Binary_String[Counter]);
                
                //Add a byte in text to the main text
                if (One_Byte < 16)
                    Text_To_Enter += "0";
                // Writes two uppercase hex digits per byte, so the 37-byte binary form becomes 74
                // characters.
                Text_To_Enter += One_Byte.ToString("X");
            }

            return Text_To_Enter;
        }

        public string Get_Parameter_As_Binary_String()
        {   
            string Text_To_Enter = "";
            int    Counter;

            byte[] Parameter_Data_Binary_Array = Get_Parameter_As_Binary_Array();

            // Read as Binary and convert it to string
            for (Counter = 0; Counter < Parameter_Data_Binary_Array.Length; Counter++)
            {   
                Text_To_Enter =  Text_To_Enter + Convert.ToChar(Parameter_Data_Binary_Array[Counter]);
            }

            return Text_To_Enter;
        }

        /// <summary>
        /// Layout: ID 2, header 4, valid start 4, valid end 4, start bit 2, bit count 1, multiplier
        /// 4, divisor 4, offset 4, filter mask 2, filter value 2, type 1, flags 1, send interval 2,
        /// for 37 bytes in all. The name is not included.
        /// </summary>
        byte[] Get_Parameter_As_Binary_Array()
        {
            List<byte> binary_array = null;

            binary_array = new List<byte>();
           
            Global_Functions.Set_Binary_UInt16_Data_To_List(ref binary_array, Parameter_ID);
            Global_Functions.Set_Binary_UInt32_Data_To_List(ref binary_array, Header_ID);
            Global_Functions.Set_Binary_Int32_Data_To_List (ref binary_array, Parameter_Valid_Start_Range);
            Global_Functions.Set_Binary_Int32_Data_To_List (ref binary_array, Parameter_Valid_End_Range);
            Global_Functions.Set_Binary_UInt16_Data_To_List(ref binary_array, Start_Bit);
            binary_array.Add(Bit_Count);
            Global_Functions.Set_Binary_UInt32_Data_To_List(ref binary_array, Multiplying);
            Global_Functions.Set_Binary_UInt32_Data_To_List(ref binary_array, Divide);
            Global_Functions.Set_Binary_Int32_Data_To_List (ref binary_array, Offset);
            Global_Functions.Set_Binary_UInt16_Data_To_List(ref binary_array, Filter_Mask);
            Global_Functions.Set_Binary_UInt16_Data_To_List(ref binary_array, Filter_Value);
            binary_array.Add(Type);
            binary_array.Add(Parameter_Flags);
            Global_Functions.Set_Binary_UInt16_Data_To_List(ref binary_array,Send_Parameter_Time_Interval);

            // ToArray returns a new array, so a caller cannot change this object through the
            // result.
            return binary_array.ToArray();
        }
    }
}
