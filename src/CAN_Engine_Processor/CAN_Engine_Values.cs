using System;

namespace CAN_Engine_Processor
{
    /// <summary>
    /// A whole number: the 8-, 16- or 32-bit positive or negative opcode (the smallest that holds
    /// the magnitude), then the magnitude, high byte first. -300 is 0x13 0x01 0x2C.
    /// </summary>
    public class CAN_Engine_Raw_Value : CAN_Engine_Base_Object
    {
        int Value;

        /// <summary>
        /// Throws when the text is not a whole number that fits an int.
        /// </summary>
        public CAN_Engine_Raw_Value(string Value_Text)
        {
            Value = Int32.Parse(Value_Text);
        }

        public override string Get_Binary_Data()
        {
            long              Magnitude = Math.Abs((long)Value);
            Get_Object_As_Int Type;
            int               Total_Bytes;

            if (Magnitude <= 0xFF)
            {
                Type        = (Value < 0) ? Get_Object_As_Int.GET_RAW_VALUE_8_NEGATIVE : Get_Object_As_Int.GET_RAW_VALUE_8_POSITIVE;
                Total_Bytes = 1;
            }
            else if (Magnitude <= 0xFFFF)
            {
                Type        = (Value < 0) ? Get_Object_As_Int.GET_RAW_VALUE_16_NEGATIVE : Get_Object_As_Int.GET_RAW_VALUE_16_POSITIVE;
                Total_Bytes = 2;
            }
            else
            {
                Type        = (Value < 0) ? Get_Object_As_Int.GET_RAW_VALUE_32_NEGATIVE : Get_Object_As_Int.GET_RAW_VALUE_32_POSITIVE;
                Total_Bytes = 4;
            }

            string Data = "" + (char)((int)Type + 1);
            for (int Index = Total_Bytes - 1; Index >= 0; Index--)
            {
                Data += (char)((Magnitude >> (8 * Index)) & 0xFF);
            }
            return Data;
        }

        public override string Get_Display_Text()
        {
            return Value.ToString();
        }
    }

    /// <summary>
    /// A parameter: opcode, then its ID, high byte first. Shown as "[name]".
    /// </summary>
    public class CAN_Engine_CAN_Parameter : CAN_Engine_Base_Object
    {
        ushort Parameter_ID;
        string Parameter_Name;

        public CAN_Engine_CAN_Parameter(ushort ID, string Name)
        {
            Parameter_ID   = ID;
            Parameter_Name = Name;
        }

        public override string Get_Binary_Data()
        {
            return "" + (char)((int)Get_Object_As_Int.GET_PARAMETER + 1) + (char)(Parameter_ID >> 8) + (char)(Parameter_ID & 0xFF);
        }

        public override string Get_Display_Text()
        {
            return "[" + Parameter_Name + "]";
        }
    }
}
