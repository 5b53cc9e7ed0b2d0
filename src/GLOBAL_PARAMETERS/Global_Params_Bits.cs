/*
 * Defines one enum for each on/off setting, each holding a single bit. NO or DISABLE is 0, and YES
 * or ENABLE is that bit's value, so a mask is the bitwise OR of the chosen members. There are two
 * groups, one for Global_Settings_BitMask and one for CAN_Settings_BitMask. Bit numbers restart at
 * 0 in each group, so a member is only meaningful against its own mask. Reordering members changes
 * the bit each setting uses.
 */
namespace GLOBAL_PARAMETERS
{
    // Global_Settings_BitMask: one bit each, bit 0 upward, in the order the global settings tab
    // lists them (Form1.Get_Global_Parameters_Object_From_GUI).
    enum Process_Car_Canbus_Radio                    : uint { NO = 0, YES = 1 << 0 }
    enum Process_OBD_Canbus_Radio                    : uint { NO = 0, YES = 1 << 1 }
    enum Process_OBD_KLINE_Bus_Radio                 : uint { NO = 0, YES = 1 << 2 }
    enum Send_Binary_Data_To_Server_Radio            : uint { NO = 0, YES = 1 << 3 }
    enum Report_Params_At_The_End_Of_Trip_Radio      : uint { NO = 0, YES = 1 << 4 }
    enum Report_Histograms_At_The_End_Of_Trip_Radio  : uint { NO = 0, YES = 1 << 5 }
    enum Report_Params_On_Rule_Event_Radio           : uint { NO = 0, YES = 1 << 6 }
    enum Report_Params_On_Faultcode_Event_Radio      : uint { NO = 0, YES = 1 << 7 }
    /// <summary>
    /// Bit 8 is 0x100, the highest global bit. All nine set give 0x1FF.
    /// </summary>
    enum Process_Canbus_On_57600_Radio               : uint { NO = 0, YES = 1 << 8 }

    // CAN_Settings_BitMask, in the same way.
    enum Canbus_Silent_Mode_Radio                                 : uint { NO = 0, YES = 1 << 0 }
    /// <summary>
    /// For example, a CAN_Settings_BitMask of 0x3 turns on silent mode (bit 0) and processing with
    /// ignition off (bit 1).
    /// </summary>
    enum Process_Canbus_When_Ign_Off_Radio                        : uint { NO = 0, YES = 1 << 1 }
    /// <summary>
    /// From here the members are named DISABLE/ENABLE instead of NO/YES, but the bits follow the
    /// same scheme.
    /// </summary>
    enum Power_From_Battery_CanBus_Bitmask                        : uint { DISABLE = 0, ENABLE = 1 << 2 }
    enum Send_Request_For_Fault_Codes_Bitmask                     : uint { DISABLE = 0, ENABLE = 1 << 3 }
    enum Process_OBD_VIN_Bitmask                                  : uint { DISABLE = 0, ENABLE = 1 << 4 }
    enum Process_OBD_Fault_Codes_Bitmask                          : uint { DISABLE = 0, ENABLE = 1 << 5 }
    enum Process_FMI_Fault_Codes_Bitmask                          : uint { DISABLE = 0, ENABLE = 1 << 6 }
    enum Process_FMS_Fault_Codes_Bitmask                          : uint { DISABLE = 0, ENABLE = 1 << 7 }
    enum Process_Checking_For_Can_WakeUps_Bitmask                 : uint { DISABLE = 0, ENABLE = 1 << 8 }
    enum When_Scanner_Is_Connected_To_Car_Process_OBD_Bitmask     : uint { DISABLE = 0, ENABLE = 1 << 9 }
    /// <summary>
    /// Bit 10 is 0x400. All eleven CAN bits set give 0x7FF.
    /// </summary>
    enum Send_Data_To_Server_That_Scanner_Connected_To_Car_Bitmask : uint { DISABLE = 0, ENABLE = 1 << 10 }
}
