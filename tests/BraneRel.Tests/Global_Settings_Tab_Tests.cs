/*
 * Checks that the main window's global settings tab shows a Global_Params_Struct and reads the
 * same values back, comparing field by field with Form_Harness.Fields.
 * Set_Global_Parameters_Values_On_Gui_From_Object writes the struct into the controls, and
 * Get_Global_Parameters_Object_From_GUI rebuilds one from them. Both are called by name through
 * the harness.
 */
using System.Collections.Generic;
using GLOBAL_PARAMETERS;
using Xunit;

namespace BraneRel.Tests
{
    public class Global_Settings_Tab_Tests
    {

        [Fact]
        public void Global_Settings_Go_To_The_Tab_And_Back_Unchanged()
        {
            // Every flag the tab shows except OBD processing (which locks silent mode off), and
            // each number at the top of its field.
            Global_Params_Struct Sent = new Global_Params_Struct
            {
                Global_Settings_BitMask = 0x1FD, CAN_Settings_BitMask = 0x7FF, Fuel_Server_Divide = 4000000000, Configuration_ID = 65535,
                Message_Max_Size = 65535, Periodic_Report_Ignition_On_Global_Time = 65535, Periodic_Report_Ignition_Off_Global_Time = 65535,
                Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN = 65535, Debounce_Time_For_Ignition_On = 255,
                Debounce_Time_For_Ignition_Off = 255, Debounce_Cnt_Accept_DTC = 255, Debounce_Cnt_Decline_DTC = 255, Device_ID = 255,
                Send_Odometer_Options = 1, DTCs_Row_Data_Special_ID = 255, Minimal_Time_Before_Sending_CAN_Disconnection_Event = 255,
                Delay_Time_Between_OBD_Cycles = 255, OBD_ECU_Address_Options = 0, Max_Time_To_Search_For_Scanner_Connection = 255,
                Classical_CAN_Baud_Rate = 0, FD_CAN_Baud_Rate = 3,
            };
            using (Form_Harness Window = new Form_Harness())
            {
                // A fresh window must already read as a default-constructed struct, so the tab's
                // starting values match the struct's defaults.
                Assert.Equal(Form_Harness.Fields(new Global_Params_Struct()), Form_Harness.Fields(Window.Call("Get_Global_Parameters_Object_From_GUI")));
                Window.Call("Set_Global_Parameters_Values_On_Gui_From_Object", Sent);
                // Every field, including those set to the top of their range, must survive the
                // trip through the controls unchanged.
                Assert.Equal(Form_Harness.Fields(Sent), Form_Harness.Fields(Window.Call("Get_Global_Parameters_Object_From_GUI")));

                // Ticking OBD processing switches silent mode off and locks it.
                Window.Get<System.Windows.Forms.CheckBox>("Process_OBD_Canbus_CheckBox").Checked = true;
                // Sent had CAN_Settings_BitMask 0x7FF. Ticking OBD processing clears bit 0, giving
                // 0x7FE, because it switches silent mode off.
                Assert.Equal(0x7FEu, ((Global_Params_Struct)Window.Call("Get_Global_Parameters_Object_From_GUI")).CAN_Settings_BitMask);
                Assert.False(Window.Get<System.Windows.Forms.CheckBox>("Cnabus_Silent_Mode_CheckBox").Enabled);
            }
        }
    }
}
