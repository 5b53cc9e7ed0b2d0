using System;

namespace GLOBAL_STRUCTS
{
    /// <summary>
    /// The message that the unit sends on the bus (command 310), as the Command To Send panel and
    /// the settings file hold it.
    /// </summary>
    public class Command_To_Send_Details_Object
    {
        public byte   Can_Type;
        public uint   Arb_ID;
        public byte   Length;
        public byte   Data_Byte_1;
        public byte   Data_Byte_2;
        public byte   Data_Byte_3;
        public byte   Data_Byte_4;
        public byte   Data_Byte_5;
        public byte   Data_Byte_6;
        public byte   Data_Byte_7;
        public byte   Data_Byte_8;
        public ushort Total_Retries;
        public ushort Time_Interval;
        public byte   XOR;
    }

    /// <summary>
    /// A parameter linked to a histogram: its ID and name.
    /// </summary>
    public class Simple_Parameter_Details_Struct
    {
        public ushort Parameter_ID;
        public string Parameter_Name;
    }

    /// <summary>
    /// A rule as the header-ID dialog lists it.
    /// </summary>
    public class Rule_Details
    {
        public ushort Rule_ID;
        public string Rule_Name;
    }

    /// <summary>
    /// One rule event record: ID 2, event 2, time 4, counter 2.
    /// </summary>
    public class Rule_Result_Struct
    {
        public ushort Rule_ID;
        public ushort Event_ID;
        public uint   Rule_Time;
        public ushort Rule_Counter;
        public string Rule_Name;
    }

    /// <summary>
    /// One parameter value record: ID 2, type 1, size 1, then the value.
    /// </summary>
    public class Param_Result_Struct
    {
        public ushort Param_ID;
        public byte   Param_Type;
        public byte   Param_Size;
        public int    Param_Last_Value;
        public string Param_Name;
        public string Last_Update_Time;
    }
}
