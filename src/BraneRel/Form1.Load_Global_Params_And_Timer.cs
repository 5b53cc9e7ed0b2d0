/*
 * Sets up the programmer's main form, copies the device's global settings between the form
 * controls and a settings object, and drives the command exchange with the unit on a timer.
 * On_Load fills the port list, resets the communication state, allows only the connection
 * controls, sets default combo selections and creates the manager and the empty lists the rest of
 * the form fills. Get_Global_Parameters_Object_From_GUI packs every checkbox into one of two
 * bitmasks and copies each numeric and combo value into a Global_Params_Struct, and
 * Set_Global_Parameters_Values_On_Gui_From_Object does the reverse, flag by flag. On each tick,
 * On_Communication_Timer_Tick sends the entry at Commands_List_Position, waits for a reply,
 * retries, and moves on or gives up. The tick and the tab handler share the connection status, the
 * command list, its position and the timeout and retry counters with code elsewhere in the class.
 */
namespace BraneRel
{
#region using

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using IniFile;
using ENET3_Manage;
#endregion

    public partial class Form1 : System.Windows.Forms.Form
    {
        #region Component Designer generated code (GUI Functions)

        /// <summary>
        /// On Laoded Function
        /// </summary>
        void On_Load(object sender, EventArgs e)
        {
            // The port list is filled and the communication counters are cleared before any
            // control is enabled, so the Connect button never acts on stale state.
            GetAvailableComPorts();
            Reset_Communication_Variabels();

            // Until a device is connected, only the connect, port, link-type and version-file
            // controls are usable; every send, load, burn, diagnostic and fault-code button starts
            // disabled, and DisconnectButton stays disabled until a connection exists.
            ConnectButton.Enabled = true;
            ComComboBox.Enabled = true;
            Star_Link_Type_Combo.Enabled = true;
            Star_Link_Type_Combo.Enabled = true;
            Open_Version_File_Button.Enabled = true;
            Version_Id_Combo_Box.Enabled = true;
            DisconnectButton.Enabled = false;
            Send_Params_Button.Enabled = false;
            Send_Commands_Button.Enabled = false;
            Load_Commands_Button.Enabled = false;
            Get_Diagnostic_From_Device_Button.Enabled = false;
            Get_VIN_Number_Button.Enabled = false;
            Send_Global_Parameters.Enabled = false;
            Start_Dash_Board_Button.Enabled = false;
            Command_To_Send_Start_Sending_Button.Enabled = false;
            Start_Burn_Button.Enabled = false;
            Load_Global_Parameters.Enabled = false;
            Load_Parameters_Button.Enabled = false;
            Send_Rules_Button.Enabled = false;
            Load_Rules_Button.Enabled = false;
            Send_Histograms_Button.Enabled = false;
            Load_Histograms_Button.Enabled = false;
            Start_Burn_Button.Enabled = false;
            Do_Reset_Button.Enabled = false;
            Test_Button.Enabled = false;
            Set_Globals_Params_To_Defult.Enabled = false;
            Get_Exist_Fault_Codes_Button.Enabled = false;
            Reset_Exist_Fault_Codes_Button.Enabled = false;
            Clear_DTCs_From_Car_Button.Enabled = false;

            //ENBALE CHANGE AT START
            Is_Can_Change_BaudRate = true;

            //Init
            this.Classical_CAN_BaudRate_ComboBox.SelectedIndex = 9;
            // These are default selections set by index, so they depend on the order of the items
            // in each combo box; reordering the items changes which default is picked. Setting
            // SelectedIndex in WinForms raises SelectedIndexChanged, so any handler on these boxes
            // runs here, after Is_Can_Change_BaudRate has been set to true.
            this.FD_CAN_BaudRate_ComboBox.SelectedIndex = 1;
            this.Command_To_Send_Can_Type_ComboBox.SelectedIndex = 1;
            this.Send_Odometer_Options_ComboBox.SelectedIndex = 0;
            this.OBD_Ecu_Address_ComboBox.SelectedIndex = 2;
            this.Star_Link_Type_Combo.SelectedIndex = 0;

            // A new manager and empty lists are created on every load, so anything the tick, the
            // send functions or the parsers append to these lists starts from zero items and never
            // from null.
            ENET3 = new Enet3_Manager();
            this.Params_List = new List<PARAMETERS.Parameter_Struct>();
            this.Rules_List = new List<RULES.Rule_Struct>();
            this.Histograms_List = new List<HISTOGRAM_PARAMETER.Histogram_Parameter_Struct>();
            this.Periodic_Commands_List = new List<PERIODIC_COMMAND_TO_SEND.Period_Cmd_Object>();
            this.App_Settings = new APPLICATION_SETTINGS();
            this.Message_Builder = new MESSAGE_BUILDER.Message_Builder_Class();
            this.Rules_Events_Data_List = new List<byte>();
            this.Params_Events_Data_List = new List<byte>();
            this.Histograms_Last_Values_Data_List = new List<byte>();
            this.Fault_Codes_Events_Data_List = new List<byte>();
            this.Histograms_Objects_List = new List<Histogram_Object>();

            // Status 0 is written before On_Tab_Ctrl_Page_Changed runs at the end of this method.
            // That handler changes buttons only when the status equals DEVICE_IS_CONNECTED, so the
            // disabled states set above stay as they are.
            this.Device_Connection_Status = 0;

            // The title shows the sub-version with two digits: with MainVersion 1 and SubVersion
            // 4, the suffix reads "1.04", and with SubVersion 12 it would read "1.12".
            int MainVersion = 1;
            int SubVersion = 4;
            this.Text = "MINONIA2E1 (ID20) Programmer Version: " + MainVersion + "." + SubVersion.ToString("00");
            
            // Editing of the rule text boxes is switched off at start, and the column-range
            // handler is called directly with null sender and arguments, so it runs once without a
            // real control event.
            this.Change_Edit_Rule_TextBox_State(false);
            this.Calcultae_Column_Range(null, null);

            Set_GUI_On_StartUp();
            // The tab handler is called by hand with null arguments so the startup state follows
            // the same tab rule used later. Here it only has an effect if the device already
            // counts as connected.
            On_Tab_Ctrl_Page_Changed(null, null);
            
        }

        /// <summary>
        /// Set GUI
        /// </summary>
        void Set_GUI_On_StartUp()
        {

        }

        /// <summary>
        /// Tab Control Page Changed
        /// </summary>
        void On_Tab_Ctrl_Page_Changed(object sender, EventArgs e)
        {
            // Nothing changes while no device is connected, so the buttons keep whatever state the
            // load or disconnect code left them in.
            if (Device_Connection_Status == (int)Device_Connection_Status_Enum.DEVICE_IS_CONNECTED)
            {
                // All send and load buttons are disabled first, so that after the index check at
                // most one tab's group is enabled and the buttons of a tab left behind never stay
                // active.
                Send_Params_Button.Enabled = false;
                Load_Parameters_Button.Enabled = false;
                Send_Rules_Button.Enabled = false;
                Load_Rules_Button.Enabled = false;
                Send_Histograms_Button.Enabled = false;
                Load_Histograms_Button.Enabled = false;
                Send_Global_Parameters.Enabled = false;
                Load_Global_Parameters.Enabled = false;
                Set_Globals_Params_To_Defult.Enabled = false;
                Send_Commands_Button.Enabled = false;
                Load_Commands_Button.Enabled = false;

                // The tab order maps to the groups as 0 parameters, 1 rules, 2 histograms, 3
                // commands, 4 global parameters (which also gets the reset-to-defaults button).
                // Any other index leaves every button in this set disabled.
                if (tabControl1.SelectedIndex == 0)//Params
                {
                    Send_Params_Button.Enabled = true;
                    Load_Parameters_Button.Enabled = true;
                }
                else if (tabControl1.SelectedIndex == 1)
                {
                    Send_Rules_Button.Enabled = true;
                    Load_Rules_Button.Enabled = true;
                }
                else if (tabControl1.SelectedIndex == 2)
                {
                    Send_Histograms_Button.Enabled = true;
                    Load_Histograms_Button.Enabled = true;
                }
                else if (tabControl1.SelectedIndex == 3)
                {
                    Send_Commands_Button.Enabled = true;
                    Load_Commands_Button.Enabled = true;
                }
                else if (tabControl1.SelectedIndex == 4)
                {
                    Send_Global_Parameters.Enabled = true;
                    Load_Global_Parameters.Enabled = true;
                    Set_Globals_Params_To_Defult.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Builds the global-settings object from the current form state. Each option checkbox adds
        /// either its YES/ENABLE value or its NO/DISABLE value to one of two masks, and each
        /// numeric or combo control is narrowed to the width of its field. If anything in the body
        /// throws, the caller gets a freshly constructed default object instead of an exception, so
        /// the caller cannot tell a failure apart from real data.
        /// </summary>
        private GLOBAL_PARAMETERS.Global_Params_Struct Get_Global_Parameters_Object_From_GUI()
        {
            try
            {
                GLOBAL_PARAMETERS.Global_Params_Struct Config_Obj = new GLOBAL_PARAMETERS.Global_Params_Struct();
                // The two masks start at zero, and the first option of each mask is assigned with
                // "=" rather than "|=", so no bit from an earlier call carries over.
                uint Configuration_BitMask = 0x0;
                uint CAN_Setting_BitMask = 0x0;

                // The nine options from here on go into Global_Settings_BitMask. Each enum pair
                // supplies the bits for one option, so a checked box contributes YES and an
                // unchecked box contributes NO, combined with a bitwise OR.
                Configuration_BitMask = (Process_Car_Canbus_CheckBox.Checked == true) ? (uint)GLOBAL_PARAMETERS.Process_Car_Canbus_Radio.YES
                                                                                        : (uint)GLOBAL_PARAMETERS.Process_Car_Canbus_Radio.NO;
                Configuration_BitMask |= (Process_OBD_Canbus_CheckBox.Checked == true) ? (uint)GLOBAL_PARAMETERS.Process_OBD_Canbus_Radio.YES
                                                                                         : (uint)GLOBAL_PARAMETERS.Process_OBD_Canbus_Radio.NO;
                Configuration_BitMask |= (Process_OBD_KLINE_CheckBox.Checked == true) ? (uint)GLOBAL_PARAMETERS.Process_OBD_KLINE_Bus_Radio.YES
                                                                                        : (uint)GLOBAL_PARAMETERS.Process_OBD_KLINE_Bus_Radio.NO;
                Configuration_BitMask |= (Send_Data_Binary_CheckBox.Checked == true) ? (uint)GLOBAL_PARAMETERS.Send_Binary_Data_To_Server_Radio.YES
                                                                                      : (uint)GLOBAL_PARAMETERS.Send_Binary_Data_To_Server_Radio.NO;
                Configuration_BitMask |= (Send_Params_In_Trip_End_CheckBox.Checked == true) ? (uint)GLOBAL_PARAMETERS.Report_Params_At_The_End_Of_Trip_Radio.YES
                                                                                              : (uint)GLOBAL_PARAMETERS.Report_Params_At_The_End_Of_Trip_Radio.NO;
                Configuration_BitMask |= (Send_Histograms_In_Trip_End_CheckBox.Checked == true) ? (uint)GLOBAL_PARAMETERS.Report_Histograms_At_The_End_Of_Trip_Radio.YES
                                                                                                 : (uint)GLOBAL_PARAMETERS.Report_Histograms_At_The_End_Of_Trip_Radio.NO;
                Configuration_BitMask |= (Report_Params_When_Rule_Occures_Check_Box.Checked == true) ? (uint)GLOBAL_PARAMETERS.Report_Params_On_Rule_Event_Radio.YES
                                                                                                     : (uint)GLOBAL_PARAMETERS.Report_Params_On_Rule_Event_Radio.NO;
                Configuration_BitMask |= (Report_Params_When_FaultCode_Occures_Check_Box.Checked == true) ? (uint)GLOBAL_PARAMETERS.Report_Params_On_Faultcode_Event_Radio.YES
                                                                                                           : (uint)GLOBAL_PARAMETERS.Report_Params_On_Faultcode_Event_Radio.NO;
                Configuration_BitMask |= (Process_Communication_On_57600_BaudRate_CheckBox.Checked == true) ? (uint)GLOBAL_PARAMETERS.Process_Canbus_On_57600_Radio.YES
                                                                                                             : (uint)GLOBAL_PARAMETERS.Process_Canbus_On_57600_Radio.NO;
                 

                // These eleven options make up CAN_Settings_BitMask. From the third option on, the
                // enums use ENABLE/DISABLE instead of YES/NO, but they are combined the same way.
                CAN_Setting_BitMask = (Cnabus_Silent_Mode_CheckBox.Checked == true) ? (uint)GLOBAL_PARAMETERS.Canbus_Silent_Mode_Radio.YES
                                                                                 : (uint)GLOBAL_PARAMETERS.Canbus_Silent_Mode_Radio.NO;
                CAN_Setting_BitMask |= (Process_Canbus_When_Ign_Off_CheckBox.Checked == true) ? (uint)GLOBAL_PARAMETERS.Process_Canbus_When_Ign_Off_Radio.YES
                                                                                              : (uint)GLOBAL_PARAMETERS.Process_Canbus_When_Ign_Off_Radio.NO;
                CAN_Setting_BitMask |=  (Process_Canbus_When_Ign_Off_In_High_Speed_Mode_CheckBox.Checked == true) ? (uint)GLOBAL_PARAMETERS.Power_From_Battery_CanBus_Bitmask.ENABLE
                                                                                              : (uint)GLOBAL_PARAMETERS.Power_From_Battery_CanBus_Bitmask.DISABLE; 
                CAN_Setting_BitMask |= (Send_Request_For_FMS_DTCs_CheckBox.Checked == true) ? (uint)GLOBAL_PARAMETERS.Send_Request_For_Fault_Codes_Bitmask.ENABLE
                                                                                             : (uint)GLOBAL_PARAMETERS.Send_Request_For_Fault_Codes_Bitmask.DISABLE;
                CAN_Setting_BitMask |= (Process_OBD_VIN_Number_CheckBox.Checked == true) ? (uint)GLOBAL_PARAMETERS.Process_OBD_VIN_Bitmask.ENABLE 
                                                                                          : (uint)GLOBAL_PARAMETERS.Process_OBD_VIN_Bitmask.DISABLE;
                CAN_Setting_BitMask |= (Process_OBD_Fault_Codes_CheckBox.Checked == true) ? (uint)GLOBAL_PARAMETERS.Process_OBD_Fault_Codes_Bitmask.ENABLE 
                                                                                           : (uint)GLOBAL_PARAMETERS.Process_OBD_Fault_Codes_Bitmask.DISABLE;
                CAN_Setting_BitMask |= (Process_FMI_Fault_Codes_CheckBox.Checked == true) ? (uint)GLOBAL_PARAMETERS.Process_FMI_Fault_Codes_Bitmask.ENABLE 
                                                                                            : (uint)GLOBAL_PARAMETERS.Process_FMI_Fault_Codes_Bitmask.DISABLE;
                CAN_Setting_BitMask |= (Process_FMS_Fault_Codes_CheckBox.Checked == true) ? (uint)GLOBAL_PARAMETERS.Process_FMS_Fault_Codes_Bitmask.ENABLE 
                                                                                           : (uint)GLOBAL_PARAMETERS.Process_FMS_Fault_Codes_Bitmask.DISABLE;
                CAN_Setting_BitMask |= (Process_Checking_For_CAN_WakeUps_CheckBox.Checked == true) ? (uint)GLOBAL_PARAMETERS.Process_Checking_For_Can_WakeUps_Bitmask.ENABLE 
                                                                                                    : (uint)GLOBAL_PARAMETERS.Process_Checking_For_Can_WakeUps_Bitmask.DISABLE;
                CAN_Setting_BitMask |= (Stop_Process_OBD_While_Scanner_Connected_CheckBox.Checked == true) ? (uint)GLOBAL_PARAMETERS.When_Scanner_Is_Connected_To_Car_Process_OBD_Bitmask.ENABLE
	                                                                                                        : (uint)GLOBAL_PARAMETERS.When_Scanner_Is_Connected_To_Car_Process_OBD_Bitmask.DISABLE;
                CAN_Setting_BitMask |= (Send_Event_While_Scanner_Connected_To_Car_CheckBox.Checked == true) ? (uint)GLOBAL_PARAMETERS.Send_Data_To_Server_That_Scanner_Connected_To_Car_Bitmask.ENABLE
		                                                                                                      : (uint)GLOBAL_PARAMETERS.Send_Data_To_Server_That_Scanner_Connected_To_Car_Bitmask.DISABLE;
	              
                // The masks are copied only after both are complete.
                // Set_Global_Parameters_Values_On_Gui_From_Object reads them back using the same
                // enum members, so adding an option means changing both methods together.
                Config_Obj.Global_Settings_BitMask = Configuration_BitMask;
                Config_Obj.CAN_Settings_BitMask = CAN_Setting_BitMask;
                // Each NumericUpDown value is a decimal cast down to the field's type (uint,
                // ushort or byte). An explicit conversion from decimal throws OverflowException
                // when the value does not fit, for example 300 into a byte, and that exception
                // sends control to the catch below.
                Config_Obj.Fuel_Server_Divide = (uint)Fuel_Server_Divide_Numeric.Value;
                Config_Obj.Configuration_ID = (ushort)Config_ID_Numeric.Value;
                Config_Obj.Message_Max_Size = (ushort)Send_Params_Max_Message_Size.Value;
                Config_Obj.Periodic_Report_Ignition_On_Global_Time = (ushort)Global_Time_For_Periodic_Report_Ignition_On_Numeric.Value;
                Config_Obj.Periodic_Report_Ignition_Off_Global_Time = (ushort)Global_Time_For_Periodic_Report_Ignition_Off_Numeric.Value;
                Config_Obj.Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN = (ushort)Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN_Numeric.Value;
                Config_Obj.Debounce_Time_For_Ignition_On = (byte)Debounce_Ignition_On_Numeric.Value;
                Config_Obj.Debounce_Time_For_Ignition_Off = (byte)Debounce_Ignition_Off_Numeric.Value;
                Config_Obj.Debounce_Cnt_Accept_DTC = (byte)Debounce_Accept_DTC_Numeric.Value;
                Config_Obj.Debounce_Cnt_Decline_DTC = (byte)Debounce_Decline_DTC_Numeric.Value;
                Config_Obj.Device_ID = (byte)Device_ID_Numeric.Value;
                // Combo selections are stored as their index, not their text. Odometer options,
                // ECU address and both baud rates therefore depend on the item order in each box.
                Config_Obj.Send_Odometer_Options = (byte)Send_Odometer_Options_ComboBox.SelectedIndex;
                Config_Obj.DTCs_Row_Data_Special_ID = (byte)DTCs_Row_Data_Special_ID_Numeric.Value;
                Config_Obj.Minimal_Time_Before_Sending_CAN_Disconnection_Event = (byte)Minimal_Time_Before_Send_CAN_Disconnection_Event_Numeric.Value;
                Config_Obj.Delay_Time_Between_OBD_Cycles = (byte)Delay_Time_Between_OBD_Cycles_Numeric.Value;
                Config_Obj.OBD_ECU_Address_Options = (byte)OBD_Ecu_Address_ComboBox.SelectedIndex;
                Config_Obj.Max_Time_To_Search_For_Scanner_Connection = (byte)Max_Time_To_Search_For_Scanner_Connection_Numeric.Value;
                Config_Obj.Classical_CAN_Baud_Rate = (byte)Classical_CAN_BaudRate_ComboBox.SelectedIndex;
                Config_Obj.FD_CAN_Baud_Rate = (byte)FD_CAN_BaudRate_ComboBox.SelectedIndex;

                return Config_Obj;
            }
            catch (Exception)
            {
                // Any exception in the body lands here, and a new default object replaces the
                // partly filled one, so none of the values already read reach the caller.
                return new GLOBAL_PARAMETERS.Global_Params_Struct();
            }

        }

        /// <summary>
        /// Shows a settings object on the form, reversing Get_Global_Parameters_Object_From_GUI. A
        /// null object leaves every control unchanged. Nothing here is caught, so a value outside a
        /// NumericUpDown's Minimum/Maximum, or an index past a combo box's item count, throws
        /// ArgumentOutOfRangeException to the caller, and controls already set keep their new
        /// values.
        /// </summary>
        private void Set_Global_Parameters_Values_On_Gui_From_Object(GLOBAL_PARAMETERS.Global_Params_Struct Object)
        {
            if (Object != null)
            {
                // A box is checked when any bit of its YES or ENABLE value is set in the matching
                // mask. NO and DISABLE are never tested, so only the YES/ENABLE bits decide the
                // state shown.
                Process_Car_Canbus_CheckBox.Checked = ((Object.Global_Settings_BitMask & (uint)GLOBAL_PARAMETERS.Process_Car_Canbus_Radio.YES) != 0) ? true : false;
                Process_OBD_Canbus_CheckBox.Checked = ((Object.Global_Settings_BitMask & (uint)GLOBAL_PARAMETERS.Process_OBD_Canbus_Radio.YES) != 0) ? true : false;
                Process_OBD_KLINE_CheckBox.Checked = ((Object.Global_Settings_BitMask & (uint)GLOBAL_PARAMETERS.Process_OBD_KLINE_Bus_Radio.YES) != 0) ? true : false;
                Send_Data_Binary_CheckBox.Checked = ((Object.Global_Settings_BitMask & (uint)GLOBAL_PARAMETERS.Send_Binary_Data_To_Server_Radio.YES) != 0) ? true : false;
                Send_Params_In_Trip_End_CheckBox.Checked = ((Object.Global_Settings_BitMask & (uint)GLOBAL_PARAMETERS.Report_Params_At_The_End_Of_Trip_Radio.YES) != 0) ? true : false;
                Send_Histograms_In_Trip_End_CheckBox.Checked = ((Object.Global_Settings_BitMask & (uint)GLOBAL_PARAMETERS.Report_Histograms_At_The_End_Of_Trip_Radio.YES) != 0) ? true : false;
                Report_Params_When_Rule_Occures_Check_Box.Checked = ((Object.Global_Settings_BitMask & (uint)GLOBAL_PARAMETERS.Report_Params_On_Rule_Event_Radio.YES) != 0) ? true : false;
                Report_Params_When_FaultCode_Occures_Check_Box.Checked = ((Object.Global_Settings_BitMask & (uint)GLOBAL_PARAMETERS.Report_Params_On_Faultcode_Event_Radio.YES) != 0) ? true : false;
                Process_Communication_On_57600_BaudRate_CheckBox.Checked = ((Object.Global_Settings_BitMask & (uint)GLOBAL_PARAMETERS.Process_Canbus_On_57600_Radio.YES) != 0) ? true : false;
                // From this line on, the flags are read from CAN_Settings_BitMask, in the same
                // order in which the builder packs them.
                Cnabus_Silent_Mode_CheckBox.Checked = ((Object.CAN_Settings_BitMask & (uint)GLOBAL_PARAMETERS.Canbus_Silent_Mode_Radio.YES) != 0) ? true : false;
                Process_Canbus_When_Ign_Off_CheckBox.Checked = ((Object.CAN_Settings_BitMask & (uint)GLOBAL_PARAMETERS.Process_Canbus_When_Ign_Off_Radio.YES) != 0) ? true : false;
                Process_Canbus_When_Ign_Off_In_High_Speed_Mode_CheckBox.Checked = ((Object.CAN_Settings_BitMask & (uint)GLOBAL_PARAMETERS.Power_From_Battery_CanBus_Bitmask.ENABLE) != 0) ? true : false;
                Send_Request_For_FMS_DTCs_CheckBox.Checked = ((Object.CAN_Settings_BitMask & (uint)GLOBAL_PARAMETERS.Send_Request_For_Fault_Codes_Bitmask.ENABLE) != 0) ? true : false;
                Process_OBD_VIN_Number_CheckBox.Checked = ((Object.CAN_Settings_BitMask & (uint)GLOBAL_PARAMETERS.Process_OBD_VIN_Bitmask.ENABLE) != 0) ? true : false;
                Process_OBD_Fault_Codes_CheckBox.Checked = ((Object.CAN_Settings_BitMask & (uint)GLOBAL_PARAMETERS.Process_OBD_Fault_Codes_Bitmask.ENABLE) != 0) ? true : false;
                Process_FMI_Fault_Codes_CheckBox.Checked = ((Object.CAN_Settings_BitMask & (uint)GLOBAL_PARAMETERS.Process_FMI_Fault_Codes_Bitmask.ENABLE) != 0) ? true : false;
                Process_FMS_Fault_Codes_CheckBox.Checked = ((Object.CAN_Settings_BitMask & (uint)GLOBAL_PARAMETERS.Process_FMS_Fault_Codes_Bitmask.ENABLE) != 0) ? true : false;
                Process_Checking_For_CAN_WakeUps_CheckBox.Checked = ((Object.CAN_Settings_BitMask & (uint)GLOBAL_PARAMETERS.Process_Checking_For_Can_WakeUps_Bitmask.ENABLE) != 0) ? true : false;
                Stop_Process_OBD_While_Scanner_Connected_CheckBox.Checked = ((Object.CAN_Settings_BitMask & (uint)GLOBAL_PARAMETERS.When_Scanner_Is_Connected_To_Car_Process_OBD_Bitmask.ENABLE) != 0) ? true : false;
                Send_Event_While_Scanner_Connected_To_Car_CheckBox.Checked = ((Object.CAN_Settings_BitMask & (uint)GLOBAL_PARAMETERS.Send_Data_To_Server_That_Scanner_Connected_To_Car_Bitmask.ENABLE) != 0) ? true : false;
                // Each stored number is widened to decimal and written to its control's Value
                // property. Assigning Value raises ValueChanged in WinForms, so handlers on these
                // controls fire during the load.
                Fuel_Server_Divide_Numeric.Value = (decimal)Object.Fuel_Server_Divide;
                Config_ID_Numeric.Value = (decimal)Object.Configuration_ID;
                Send_Params_Max_Message_Size.Value = (decimal)Object.Message_Max_Size;
                Global_Time_For_Periodic_Report_Ignition_On_Numeric.Value = (decimal)Object.Periodic_Report_Ignition_On_Global_Time;
                Global_Time_For_Periodic_Report_Ignition_Off_Numeric.Value = (decimal)Object.Periodic_Report_Ignition_Off_Global_Time;
                Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN_Numeric.Value = (decimal)Object.Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN;
                Debounce_Ignition_On_Numeric.Value = (decimal)Object.Debounce_Time_For_Ignition_On;
                Debounce_Ignition_Off_Numeric.Value = (decimal)Object.Debounce_Time_For_Ignition_Off;
                Debounce_Accept_DTC_Numeric.Value = (decimal)Object.Debounce_Cnt_Accept_DTC;
                Debounce_Decline_DTC_Numeric.Value = (decimal)Object.Debounce_Cnt_Decline_DTC;
                Device_ID_Numeric.Value = (decimal)Object.Device_ID;
                // The stored option bytes are used directly as SelectedIndex, so a byte saved from
                // one item order selects a different entry if the items are reordered.
                Send_Odometer_Options_ComboBox.SelectedIndex = (int)Object.Send_Odometer_Options;
                DTCs_Row_Data_Special_ID_Numeric.Value = (decimal)Object.DTCs_Row_Data_Special_ID;
                Minimal_Time_Before_Send_CAN_Disconnection_Event_Numeric.Value = (decimal)Object.Minimal_Time_Before_Sending_CAN_Disconnection_Event;
                Delay_Time_Between_OBD_Cycles_Numeric.Value = (decimal)Object.Delay_Time_Between_OBD_Cycles;
                OBD_Ecu_Address_ComboBox.SelectedIndex = (int)Object.OBD_ECU_Address_Options;
                Max_Time_To_Search_For_Scanner_Connection_Numeric.Value = (decimal)Object.Max_Time_To_Search_For_Scanner_Connection;
                Classical_CAN_BaudRate_ComboBox.SelectedIndex = (int)Object.Classical_CAN_Baud_Rate;
                FD_CAN_BaudRate_ComboBox.SelectedIndex = (int)Object.FD_CAN_Baud_Rate;
            }
        }
        #endregion

        /*
         * SEND PARAMS FUNCTIONS
         */
        #region Params Functions

        #endregion /*End Params Functions*/

        /*
         * RULES FUNCTIONS
         */
        #region Rules Functions

        #endregion /*End Rules Functions*/

        /*
         * HISTOGRAMS FUNCTIONS
         */
        #region Histograms Functions


        #endregion /* End Histograms Functions */

        #region Other Functions

        #endregion /* End Other Operation Functions */

        #region Start Communication Logic Functions

        /// <summary>
        /// Communication timer tick (Communication Logic)
        /// </summary>
        private void On_Communication_Timer_Tick(object sender, EventArgs e)
        {
            // The LEDs are refreshed on every tick, before any send or receive work, so they
            // update even while a transfer is in progress.
            Process_Leds();

            // While a version upgrade is running, the whole command and retry logic is skipped,
            // and incoming data is passed only to the upgrade handler.
            if (Send_Version_Upgrade_Command == false)
            {
                /* Check if need to send command */
                if ((Commands_List != null) && (Commands_List.Count > 0))
                {
                    // Send_Command_Timeout_Timer counts timer ticks. A value of 0 means send now,
                    // either the first attempt for the current entry or a retry after a timeout;
                    // otherwise it counts down by one each tick.
                    if (Send_Command_Timeout_Timer != 0)
                    {
                        Send_Command_Timeout_Timer--;
                    }
                    if (Send_Command_Timeout_Timer == 0)
                    {
                        /* Retry sending the cmd */
                        if (Send_Command_Total_Retries < 3)
                        {
                            // Retries counts sends of the current entry, so this branch sends it
                            // at most three times (retries 0, 1, 2). Each send reloads the wait to
                            // 150 ticks, and when a wait runs out the same entry is sent again.
                            ENET3.Send_Command_To_Comm(PortConection, Commands_List[Commands_List_Position], send_to_player: false);
                            // The wait must be reloaded here, because on the next tick a nonzero
                            // timer is what lets the code reach the read branch below instead of
                            // sending again.
                            Send_Command_Timeout_Timer = 150;
                            Send_Command_Total_Retries++;
                        }
                        else
                        {
                            // After three unanswered sends, the baud-rate check gets a chance to
                            // switch rates. If it reports true, both counters go back to 0, so the
                            // same entry is sent again with a fresh three tries on the next tick.
                            if (Check_If_Need_To_Change_BaudRate() == true)
                            {
                                Send_Command_Timeout_Timer = 0;
                                Send_Command_Total_Retries = 0;
                            }
                            else
                            {
                                // Giving up clears the communication state, tells the user, and
                                // runs the disconnect handler with null arguments, as if the
                                // button had been pressed.
                                Reset_Communication_Variabels();
                                System.Windows.Forms.MessageBox.Show("No Respone From Unit Please Try To Reconnect",
                                    "MinoNia FD Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                DisconnectButton_Click(null, null);
                            }
                        }
                    }
                    /* Check if some data came from the minoNia */
                    else if (ENET3.Read_Data_From_Comm(PortConection))
                    {
                        // Data is read only on ticks where the timer is still above zero after the
                        // decrement, so a reply is looked for only during the waiting window after
                        // a send.
                        Process_Message_Result Proc_Res = Process_Recieved_Message(ENET3.Incoming_Data_Buffer);
                        byte Message_Result = Proc_Res.Message_Result;

                        switch (Message_Result)
                        {
                            // These two results both count as acceptance of the current command.
                            // They also permit baud-rate changes again and advance
                            // Commands_List_Position to the next entry.
                            case Communication_Constants.Port_Connection_Right_Device_True:
                            case Communication_Constants.Port_Connection_Right_Device_Unknown:
                                {
                                    Is_Can_Change_BaudRate = true;
                                    //For New Version Returns Yes/No
                                    if (Proc_Res.Message_Result == Communication_Constants.Port_Connection_Right_Device_Unknown)
                                    {
                                        // Only the Unknown result gets an acknowledgement from
                                        // this side before moving on; the True result is accepted
                                        // without one.
                                        ENET3.Send_ACK_Or_NCK(PortConection, true);
                                    }
                                    Commands_List_Position++;

                                    /* Check if finished */
                                    if (Commands_List_Position < Commands_List.Count)
                                    {
                                        // Progress is the share of entries already confirmed,
                                        // using integer division: after the 3rd of 8 commands, 3 *
                                        // 100 / 8 gives 37. Clearing both counters makes the next
                                        // tick send the next entry at once.
                                        int Tmp_Val = ((Commands_List_Position * 100) / Commands_List.Count);
                                        Status_Label.Text = (Tmp_Val + " % ");
                                        Progress_Status_Bar.Value = Tmp_Val;

                                        Send_Command_Timeout_Timer = 0;
                                        Send_Command_Total_Retries = 0;
                                    }
                                    else
                                    {
                                        // Past the last entry, the state is reset and the buttons
                                        // are restored. If the final reply carried text, the user
                                        // sees it in an information box.
                                        Reset_Communication_Variabels();
                                        Set_Button_States(false);
                                        //Take Care of the Start Burn Command
                                        if (Proc_Res.Text_Result != "")
                                        {
                                            MessageBox.Show(Proc_Res.Text_Result,
                                                "MinoNia FD Monitor", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        }
                                    }
                                } break;

                            // A False result, or a result of 4, ends the sequence at once and
                            // shows the reply text as an error. Only a result of 4 is acknowledged
                            // first.
                            case Communication_Constants.Port_Connection_Right_Device_False:
                            case 4:
                                {
                                    if (Message_Result == 4)
                                    {
                                        ENET3.Send_ACK_Or_NCK(PortConection, true);
                                    }
                                    Reset_Communication_Variabels();
                                    Set_Button_States(false);
                                    MessageBox.Show(Proc_Res.Text_Result,
                                            "MinoNia FD Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                } break;

                            // Any other result leaves the position and counters unchanged. The
                            // timer keeps counting down, so the entry is sent again when the wait
                            // expires.
                            default: break;
                        }
                    }
                }
                else if (ENET3.Read_Data_From_Comm(PortConection))
                {
                    // With no commands queued, incoming data is still read and parsed, so messages
                    // the unit sends on its own are handled, but the result is not used.
                    Process_Recieved_Message(ENET3.Incoming_Data_Buffer);
                }
            }
            else
            {
                if (ENET3.Read_Data_From_Comm(PortConection))
                {
                    // During an upgrade, each received block goes to the version-upgrade processor
                    // instead of Process_Recieved_Message.
                    Process_Recieved_Version_Upgrade_Message();
                }
            }

        }
        #endregion /* End Start Communication Logic Functions */

    }
}
