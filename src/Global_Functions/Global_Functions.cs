using System;
// For clr list - using only
using System.Collections.Generic;

/// <summary>
/// Byte helpers shared by the structs' binary writers and readers. Every multi-byte number is
/// big-endian, high byte first, as Form1.Get_Next_Data reads it and Message_Builder_Class writes it.
/// </summary>
static class Global_Functions
{
    public static void Set_Binary_UInt16_Data_To_List(ref List<byte> Data_List, ushort Value)
    {
        Data_List.Add((byte)(Value >> 8));
        Data_List.Add((byte)Value);
    }

    public static void Set_Binary_UInt32_Data_To_List(ref List<byte> Data_List, uint Value)
    {
        Set_Binary_UInt16_Data_To_List(ref Data_List, (ushort)(Value >> 16));
        Set_Binary_UInt16_Data_To_List(ref Data_List, (ushort)Value);
    }

    public static void Set_Binary_Int32_Data_To_List(ref List<byte> Data_List, int Value)
    {
        Set_Binary_UInt32_Data_To_List(ref Data_List, (uint)Value);
    }

    //*******************************************************
    //  Reads Data_Size bytes, high byte first, at Index and moves Index past them;
    //  gives Default_Value where the list runs short.
    //*******************************************************
    public static uint Get_Data_From_List(List<byte> Data_List, ref int Index, int Data_Size, uint Default_Value)
    {
        if (Data_List == null || Index + Data_Size > Data_List.Count)
        {
            Index += Data_Size;
            return Default_Value;
        }

        uint Value = 0;
        for (int Counter = 0; Counter < Data_Size; Counter++)
        {
            Value = (Value << 8) | Data_List[Index++];
        }
        return Value;
    }
}
