/*
 * Holds the device-wide settings as typed fields, fills them with defaults on construction, parses
 * a received byte block into them, and builds a byte block back from them. Update_Params_Values
 * walks the incoming list with one index that it shares across all of its reads. Each read names
 * the field's byte width and a fallback value. Get_Params_As_Binary_List appends the same fields
 * using the same sequence and widths. The fields are the only state. Set_Params_To_Default,
 * Update_Params_Values and Get_Params_As_Binary_List each assign or read all 21 of them.
 */
using System;
// For clr list - using only
using System.Collections.Generic;
// For using DataGridViewRow
using System.Windows.Forms;

namespace GLOBAL_PARAMETERS
{
    /// <summary>
    /// Device-wide settings. The field order in Update_Params_Values and Get_Params_As_Binary_List
    /// must stay the same and match the unit's layout: three 4-byte values, five 2-byte values,
    /// then thirteen single bytes, 35 bytes in total.
    /// </summary>
    class Global_Params_Struct
    {
        /// <summary>
        /// The two bitmask words are the first 4-byte values of the layout. Each is read and
        /// written as a whole uint, and no single bit is interpreted inside this class.
        /// </summary>
        public uint Global_Settings_BitMask ; // Bit masks
        public uint CAN_Settings_BitMask    ; // Bit masks
        /// <summary>
        /// Fuel_Server_Divide is the third 4-byte value, the last one before the 2-byte group.
        /// </summary>
        public uint Fuel_Server_Divide;
        /// <summary>
        /// These five ushort fields form the 2-byte group that follows the three uint values, both
        /// when reading and when writing.
        /// </summary>
        public ushort Configuration_ID;
        public ushort Message_Max_Size  ;
        public ushort Periodic_Report_Ignition_On_Global_Time;
        public ushort Periodic_Report_Ignition_Off_Global_Time;
        public ushort Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN;
        /// <summary>
        /// The remaining thirteen fields are single bytes, in the order they occupy after the
        /// 2-byte group. A new field has to be added at the matching point in
        /// Set_Params_To_Default, Update_Params_Values and Get_Params_As_Binary_List, or every
        /// later field shifts.
        /// </summary>
        public byte Debounce_Time_For_Ignition_On;
        public byte Debounce_Time_For_Ignition_Off;
        public byte Debounce_Cnt_Accept_DTC;
        public byte Debounce_Cnt_Decline_DTC;
        public byte Device_ID;
        public byte Send_Odometer_Options;
        public byte DTCs_Row_Data_Special_ID;
        public byte Minimal_Time_Before_Sending_CAN_Disconnection_Event;
        public byte Delay_Time_Between_OBD_Cycles;
        public byte OBD_ECU_Address_Options;
        public byte Max_Time_To_Search_For_Scanner_Connection;
        public byte Classical_CAN_Baud_Rate;
        public byte FD_CAN_Baud_Rate;

        /// <summary>
        /// A new object starts from the same values a reset gives, so a field holds zero only where
        /// its default is zero.
        /// </summary>
        public Global_Params_Struct()
        {
            Set_Params_To_Default();
        }

        /// <summary>
        /// Assigns every field its default. It can be called again at any time to reset an object
        /// that was already filled from a message.
        /// </summary>
        public void Set_Params_To_Default()
        {
            // These defaults match the fallback values passed in Update_Params_Values.
            Global_Settings_BitMask                       = 0xF1;

            // 0x3F0 is 11 1111 0000 in binary, so bits 4 to 9 start set.
            CAN_Settings_BitMask                      = 0x3F0;

            Fuel_Server_Divide                   =    0  ;
            // Configuration_ID and Message_Max_Size are ushort fields, so each takes 2 bytes in
            // the layout, and each default fits the 0 to 65535 range.
            Configuration_ID                     =    1001  ;
            Message_Max_Size                     =    1000  ;
            Periodic_Report_Ignition_On_Global_Time = 0;
            Periodic_Report_Ignition_Off_Global_Time= 0;
            // 2000 fits this ushort field. The byte fields below only hold 0 to 255, so every
            // default from here on stays within that range.
            Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN = 2000;
            Debounce_Time_For_Ignition_On        =    10   ;
            Debounce_Time_For_Ignition_Off       =    10   ;
            Debounce_Cnt_Accept_DTC              =    3   ;
            Debounce_Cnt_Decline_DTC             =    3   ;
            // Device_ID starts at 0x13, which is 19 in decimal.
            Device_ID                            =    0x13   ;
            Send_Odometer_Options                =    0   ;
            DTCs_Row_Data_Special_ID             =    0   ;
            Minimal_Time_Before_Sending_CAN_Disconnection_Event = 60;
            Delay_Time_Between_OBD_Cycles = 0;
            OBD_ECU_Address_Options = 2;
            Max_Time_To_Search_For_Scanner_Connection = 10;
            Classical_CAN_Baud_Rate = 9;
            FD_CAN_Baud_Rate = 1;
        }

        //*******************************************************
        //  Update Parameters Object New Values 
        //  Parameters:
        //      Binary_Data_List - Received Message
        //*******************************************************
        public void Update_Params_Values(List<byte> Binary_Data_List)
        {
            // The index starts at the first element, so the list passed in must begin with the
            // settings block itself. Passing the same index by ref to every call is what ties each
            // read to its position in the layout.
            int Binary_Data_List_Index = 0;
            
            // The widths given as third arguments run 4, 4, 4, then 2 five times, then 1 thirteen
            // times. Changing any one of them moves the starting point of every read after it.
            Global_Settings_BitMask                       = Global_Functions.Get_Data_From_List(
                                                            Binary_Data_List                                  ,
                                                            ref Binary_Data_List_Index                      ,
                                                            4                                          ,
                                                            0xF1);

            CAN_Settings_BitMask                      = Global_Functions.Get_Data_From_List(
                                                            Binary_Data_List                                  ,
                                                            ref Binary_Data_List_Index                      ,
                                                            4                                          ,
                                                            0x3F0);

            // The three uint fields take the helper's result with no cast. Every narrower field
            // below casts it down to its own type.
            Fuel_Server_Divide                   = Global_Functions.Get_Data_From_List(
                                                            Binary_Data_List                                  ,
                                                            ref Binary_Data_List_Index                      ,
                                                            4                                          ,
                                                            0);

            // The ushort cast keeps only the low 16 bits of whatever the helper returns, so a
            // result of 70000 would be stored as 4464.
            Configuration_ID                     = (ushort)Global_Functions.Get_Data_From_List(
                                                            Binary_Data_List                                  ,
                                                            ref Binary_Data_List_Index                      ,
                                                            2                                          ,
                                                            1001);

            Message_Max_Size                     = (ushort)Global_Functions.Get_Data_From_List(
                                                            Binary_Data_List                                  ,
                                                            ref Binary_Data_List_Index                      ,
                                                            2                                          ,
                                                            1000);

            Periodic_Report_Ignition_On_Global_Time = (ushort)Global_Functions.Get_Data_From_List(
                                                            Binary_Data_List                                  ,
                                                            ref Binary_Data_List_Index                      ,
                                                            2                                          ,
                                                            0);

            Periodic_Report_Ignition_Off_Global_Time = (ushort)Global_Functions.Get_Data_From_List(
                                                            Binary_Data_List                                  ,
                                                            ref Binary_Data_List_Index                      ,
                                                            2                                          ,
                                                            0);

            Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN = (ushort)Global_Functions.Get_Data_From_List(
                                                            Binary_Data_List                                  ,
                                                            ref Binary_Data_List_Index                      ,
                                                            2                                          ,
                                                            2000);

            // From here on each field is one byte wide and cast to byte, which keeps the low 8
            // bits. For example, a returned 300 would be stored as 44.
            Debounce_Time_For_Ignition_On        = (byte)Global_Functions.Get_Data_From_List(
                                                            Binary_Data_List                                  ,
                                                            ref Binary_Data_List_Index                      ,
                                                            1                                          ,
                                                            10);

            Debounce_Time_For_Ignition_Off       = (byte)Global_Functions.Get_Data_From_List(
                                                            Binary_Data_List                                  ,
                                                            ref Binary_Data_List_Index                      ,
                                                            1                                          ,
                                                            10);

            Debounce_Cnt_Accept_DTC              = (byte)Global_Functions.Get_Data_From_List(
                                                            Binary_Data_List                                  ,
                                                            ref Binary_Data_List_Index                      ,
                                                            1                                          ,
                                                            3);

            Debounce_Cnt_Decline_DTC             = (byte)Global_Functions.Get_Data_From_List(
                                                            Binary_Data_List                                  ,
                                                            ref Binary_Data_List_Index                      ,
                                                            1                                          ,
                                                            3);

            Device_ID                            = (byte)Global_Functions.Get_Data_From_List(
                                                            Binary_Data_List                                  ,
                                                            ref Binary_Data_List_Index                      ,
                                                            1                                          ,
                                                            0x13);

            Send_Odometer_Options                = (byte)Global_Functions.Get_Data_From_List(
                                                            Binary_Data_List                                  ,
                                                            ref Binary_Data_List_Index                      ,
                                                            1                                          ,
                                                            0);

            DTCs_Row_Data_Special_ID             = (byte)Global_Functions.Get_Data_From_List(
                                                            Binary_Data_List                                  ,
                                                            ref Binary_Data_List_Index                      ,
                                                            1                                          ,
                                                            0);

            Minimal_Time_Before_Sending_CAN_Disconnection_Event = (byte)Global_Functions.Get_Data_From_List(
                                                            Binary_Data_List                                  ,
                                                            ref Binary_Data_List_Index                      ,
                                                            1                                          ,
                                                            60);

            Delay_Time_Between_OBD_Cycles = (byte)Global_Functions.Get_Data_From_List(
                                                            Binary_Data_List                                  ,
                                                            ref Binary_Data_List_Index                      ,
                                                            1                                          ,
                                                            0);

            OBD_ECU_Address_Options = (byte)Global_Functions.Get_Data_From_List(
                                                            Binary_Data_List                                  ,
                                                            ref Binary_Data_List_Index                      ,
                                                            1                                          ,
                                                            2);
            Max_Time_To_Search_For_Scanner_Connection = (byte)Global_Functions.Get_Data_From_List(
                                                            Binary_Data_List                                  ,
                                                            ref Binary_Data_List_Index                      ,
                                                            1                                          ,
                                                            10);
            Classical_CAN_Baud_Rate = (byte)Global_Functions.Get_Data_From_List(
                                                            Binary_Data_List                                  ,
                                                            ref Binary_Data_List_Index                      ,
                                                            1                                          ,
                                                            9);
            // FD_CAN_Baud_Rate is the final single-byte read, so nothing in the list after this
            // position is consumed.
            FD_CAN_Baud_Rate = (byte)Global_Functions.Get_Data_From_List(
                                                            Binary_Data_List                                  ,
                                                            ref Binary_Data_List_Index                      ,
                                                            1                                          ,
                                                            1);
        }

        /// <summary>
        /// Builds a fresh list on every call, so the caller owns the result and changing it does
        /// not touch the fields. The sequence of appends is exactly the layout that
        /// Update_Params_Values reads.
        /// </summary>
        public List<byte> Get_Params_As_Binary_List()
        {
            List<byte>  binary_params_List = null;
            
            binary_params_List = new List<byte>();

            // The two masks go first as full 4-byte values, followed by Fuel_Server_Divide,
            // matching the first three reads of Update_Params_Values.
            Global_Functions.Set_Binary_UInt32_Data_To_List(ref binary_params_List, Global_Settings_BitMask);
            Global_Functions.Set_Binary_UInt32_Data_To_List(ref binary_params_List, CAN_Settings_BitMask);
            
            Global_Functions.Set_Binary_UInt32_Data_To_List(ref binary_params_List, Fuel_Server_Divide);
            // The five ushort fields go through the 16-bit helper, in the same order as the five
            // 2-byte reads.
            Global_Functions.Set_Binary_UInt16_Data_To_List(ref binary_params_List, Configuration_ID);
            Global_Functions.Set_Binary_UInt16_Data_To_List(ref binary_params_List, Message_Max_Size);
            Global_Functions.Set_Binary_UInt16_Data_To_List(ref binary_params_List, Periodic_Report_Ignition_On_Global_Time);
            Global_Functions.Set_Binary_UInt16_Data_To_List(ref binary_params_List, Periodic_Report_Ignition_Off_Global_Time);
            Global_Functions.Set_Binary_UInt16_Data_To_List(ref binary_params_List, Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN);
            
            // Single-byte fields need no helper. Each is appended directly as one list element, in
            // the same order as the thirteen 1-byte reads.
            binary_params_List.Add(Debounce_Time_For_Ignition_On)      ;
            binary_params_List.Add(Debounce_Time_For_Ignition_Off)     ;
            binary_params_List.Add(Debounce_Cnt_Accept_DTC)            ;
            binary_params_List.Add(Debounce_Cnt_Decline_DTC)           ;
            binary_params_List.Add(Device_ID)                          ;
            binary_params_List.Add(Send_Odometer_Options)              ;
            binary_params_List.Add(DTCs_Row_Data_Special_ID)           ;
            binary_params_List.Add(Minimal_Time_Before_Sending_CAN_Disconnection_Event);
            binary_params_List.Add(Delay_Time_Between_OBD_Cycles);
            binary_params_List.Add(OBD_ECU_Address_Options);
            binary_params_List.Add(Max_Time_To_Search_For_Scanner_Connection);
            binary_params_List.Add(Classical_CAN_Baud_Rate);
            binary_params_List.Add(FD_CAN_Baud_Rate);


            // The list's Count is the sum of the widths above, so a caller can check it against
            // the size the unit expects before sending.
            return binary_params_List;
        }
    }
}
