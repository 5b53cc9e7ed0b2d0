#pragma warning disable 1591

namespace BraneRel {
    using System.ComponentModel;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// Form1
    /// </summary>
    public partial class Form1 : System.Windows.Forms.Form {
        
        /// <summary>
        /// IContainer disposes each component added to it when it is itself disposed. Timer and
        /// ToolTip derive from Component and can be registered here, so disposing the form also
        /// disposes them and stops the timer.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// A Windows Forms Timer raises Tick on the UI thread through the message loop. A Tick
        /// handler may touch controls directly, but ticks never run in parallel, and a slow handler
        /// freezes the window and delays the next tick. Interval is in milliseconds and must be at
        /// least 1, otherwise setting it throws. For example, Interval = 100 gives at most about
        /// ten ticks a second.
        /// </summary>
        private System.Windows.Forms.Timer Communication_Timer;
        
        private System.Windows.Forms.Button DisconnectButton;
        
        private System.Windows.Forms.Button ConnectButton;
        
        private System.Windows.Forms.Button Send_Params_Button;
        
        private System.Windows.Forms.Button Load_Parameters_Button;
        
        /// <summary>
        /// ComboBox.SelectedItem is null and SelectedIndex is -1 while nothing is chosen, so
        /// reading the chosen item without a check can yield null.
        /// </summary>
        private System.Windows.Forms.ComboBox ComComboBox;
        
        private System.Windows.Forms.MenuStrip mainMenu;
        
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem1;
        
        private System.Windows.Forms.ToolStripMenuItem MnuItemOpen;
        
        private System.Windows.Forms.ToolStripMenuItem mnuItemSave;
        
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        
        private System.Windows.Forms.SplitContainer splitContainer1;
        
        /// <summary>
        /// SerialPort raises DataReceived on a secondary thread, not the UI thread, so any
        /// DataReceived handler must go through Invoke or BeginInvoke before touching a control of
        /// this form. Open throws InvalidOperationException when the port is already open, and
        /// UnauthorizedAccessException when another process holds it.
        /// </summary>
        private System.IO.Ports.SerialPort PortConection;
        
        private System.Windows.Forms.StatusStrip statusStrip1;
        
        private System.Windows.Forms.ToolStripStatusLabel Status_Label;
        
        /// <summary>
        /// Led_RX and Led_TX are plain Panel controls with no on/off state of their own. Whatever
        /// they show comes only from visual properties, such as BackColor, set on them.
        /// </summary>
        private System.Windows.Forms.Panel Led_RX;
        
        private System.Windows.Forms.Panel Led_TX;
        
        private System.Windows.Forms.TabControl tabControl1;
        
        private System.Windows.Forms.TabPage Page2;
        
        private System.Windows.Forms.SplitContainer splitContainer2;
        
        /// <summary>
        /// A RichTextBox lets text carry formatting per range through SelectionStart,
        /// SelectionLength and SelectionColor, while its Text property returns only the plain
        /// characters without that formatting.
        /// </summary>
        private System.Windows.Forms.RichTextBox Rule_Resut_TextBox;
        
        private System.Windows.Forms.ListBox Rules_Params_List_Box;
        
        /// <summary>
        /// While AllowUserToAddRows keeps its default of true, a DataGridView holds a trailing new
        /// row with empty cells. Any loop over Rows that reads every row must skip the row whose
        /// IsNewRow is true, or it will read null cell values.
        /// </summary>
        private System.Windows.Forms.DataGridView Rules_Grid;
        
        private System.Windows.Forms.GroupBox groupBox2;
        
        private System.Windows.Forms.GroupBox Edit_Rule_GroupBox;
        
        private System.Windows.Forms.ContextMenuStrip Params_Grid_Right_Click_Menu;
        
        private System.Windows.Forms.ToolStripMenuItem Remove_Param_From_List;
        
        private System.Windows.Forms.ToolStripMenuItem Remove_Param_From_Device;
        
        private System.Windows.Forms.ToolStripMenuItem Send_Param_To_Device;
        
        private System.Windows.Forms.ToolStripMenuItem Load_Param_From_Device;
        
        private System.Windows.Forms.ToolStripMenuItem Add_Param_To_List;
        
        private System.Windows.Forms.Label Total_Valid_Rules_Label;
        
        private System.Windows.Forms.Button Send_Rules_Button;
        
        private System.Windows.Forms.Button Load_Rules_Button;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn Rule_ID_COlumn;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn Rule_Name_Column;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn Event_ID_On_True_Column;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn Event_ID_On_False_Column;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn Rule_Debounce_Time_Column;
        
        /// <summary>
        /// A DataGridViewCheckBoxColumn cell holds null until it is checked or set, then a bool
        /// while ThreeState is false (the default). Convert.ToBoolean(null) returns false, but
        /// unboxing the null Value with (bool) throws, so the unset case needs handling.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn Activate_Dashboard_When_Rule_Occures_Column;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn Rule_Equation_Column;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn Binary_Data_Column;
        
        private System.Windows.Forms.Label DTCs_Row_Data_Special_ID_Label;
        
        /// <summary>
        /// NumericUpDown.Value is a decimal kept between Minimum and Maximum, which are 0 and 100
        /// unless changed, and assigning a value outside that range throws
        /// ArgumentOutOfRangeException. Casting Value to an integer type drops the fraction and
        /// throws OverflowException outside the target range. For example, (int)12.9m gives 12 and
        /// (byte)300m throws.
        /// </summary>
        private System.Windows.Forms.NumericUpDown DTCs_Row_Data_Special_ID_Numeric;
        
        private System.Windows.Forms.Label label38;
        
        private System.Windows.Forms.NumericUpDown Fuel_Server_Divide_Numeric;
        
        private System.Windows.Forms.CheckBox Send_Request_For_FMS_DTCs_CheckBox;
        
        private System.Windows.Forms.Button Add_Modulo_Operator_Button;
        
        /// <summary>
        /// Changing Checked raises CheckedChanged even when the change comes from code, so loading
        /// stored settings into a check box runs the same handler a user click would.
        /// </summary>
        private System.Windows.Forms.CheckBox Show_Values_In_Hex_Format;
        
        private System.Windows.Forms.ComboBox Send_Odometer_Options_ComboBox;
        
        private System.Windows.Forms.Label label12;
        
        private System.Windows.Forms.ComboBox Star_Link_Type_Combo;
        
        private System.Windows.Forms.CheckBox Always_Add_Histogram_Event_CheckBox;
        
        private System.Windows.Forms.CheckBox Report_Params_When_Rule_Occures_Check_Box;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        
        private System.Windows.Forms.CheckBox Send_Histograms_In_Trip_End_CheckBox;
        
        private System.Windows.Forms.GroupBox groupBox3;
        
        private System.Windows.Forms.Button Add_Multi_Operator_Button;
        
        private System.Windows.Forms.Button Add_Divide_Operator_Button;
        
        private System.Windows.Forms.Button Add_Minus_Operator_Button;
        
        private System.Windows.Forms.Button Add_Plus_Operator_Button;
        
        private System.Windows.Forms.Button Clean_Spaces_Button;
        
        private System.Windows.Forms.Label label39;
        
        private System.Windows.Forms.NumericUpDown Global_Time_For_Periodic_Report_Ignition_On_Numeric;
        
        private System.Windows.Forms.Label label40;
        
        private System.Windows.Forms.NumericUpDown Minimal_Time_Before_Send_CAN_Disconnection_Event_Numeric;
        
        private System.Windows.Forms.CheckBox Process_Checking_For_CAN_WakeUps_CheckBox;
        
        private System.Windows.Forms.CheckBox Process_OBD_VIN_Number_CheckBox;
        
        private System.Windows.Forms.CheckBox Process_FMS_Fault_Codes_CheckBox;
        
        private System.Windows.Forms.CheckBox Process_FMI_Fault_Codes_CheckBox;
        
        private System.Windows.Forms.CheckBox Process_OBD_Fault_Codes_CheckBox;
        
        private System.Windows.Forms.TabPage Page10;
        
        private System.Windows.Forms.GroupBox groupBox14;
        
        private System.Windows.Forms.DataGridView Commands_To_Send_Grid;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        
        /// <summary>
        /// A DataGridViewComboBoxColumn cell accepts only values found in the column's Items or
        /// data source. Any other value raises the grid's DataError event when the cell is
        /// formatted or displayed.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn1;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn Column16;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn30;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn31;
        
        private System.Windows.Forms.CheckBox Send_Event_While_Scanner_Connected_To_Car_CheckBox;
        
        private System.Windows.Forms.CheckBox Stop_Process_OBD_While_Scanner_Connected_CheckBox;
        
        private System.Windows.Forms.Label label41;
        
        private System.Windows.Forms.NumericUpDown Delay_Time_Between_OBD_Cycles_Numeric;
        
        private System.Windows.Forms.ComboBox OBD_Ecu_Address_ComboBox;
        
        private System.Windows.Forms.Label label42;
        
        private System.Windows.Forms.Button Add_Command_Button;
        
        private System.Windows.Forms.Button Remove_Command_Button;
        
        private System.Windows.Forms.Label Total_Valid_Commands_Label;
        
        private System.Windows.Forms.ContextMenuStrip Periodic_Commands_To_Send_Right_Click_Menu;
        
        private System.Windows.Forms.ToolStripMenuItem Remove_CMD_From_List;
        
        private System.Windows.Forms.ToolStripMenuItem Remove_CMD_From_Device;
        
        private System.Windows.Forms.ToolStripMenuItem Remove_CMD_From_List_And_Device;
        
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        
        private System.Windows.Forms.ToolStripMenuItem Send_CMD_To_Device;
        
        private System.Windows.Forms.ToolStripMenuItem Load_CMD_From_Device;
        
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        
        private System.Windows.Forms.ToolStripMenuItem Send_All_CMDs_To_Device;
        
        private System.Windows.Forms.ToolStripMenuItem Load_All_CMDs_From_Device;
        
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        
        private System.Windows.Forms.ToolStripMenuItem Delete_All_CMDs_Local_Only;
        
        private System.Windows.Forms.ToolStripMenuItem Delete_All_CMDs_In_Device;
        
        private System.Windows.Forms.ToolStripMenuItem Delete_All_CMDs_In_Device_And_Application;
        
        private System.Windows.Forms.Button Add_Closers_Button;
        
        private System.Windows.Forms.Button Add_TimeOf_Function;
        
        private System.Windows.Forms.Button Add_And_Operator_Button;
        
        private System.Windows.Forms.Button Add_Or_Operator_Button;
        
        private System.Windows.Forms.Button Add_Diff_Operator_Button;
        
        private System.Windows.Forms.Button Add_Not_Equall_Operator_Button;
        
        private System.Windows.Forms.Button Add_Equall_Operator_Button;
        
        private System.Windows.Forms.Button Add_Less_Or_Equall_Operator_Button;
        
        private System.Windows.Forms.Button Add_Greater_Or_Equall_Operator_Button;
        
        private System.Windows.Forms.Button Add_Less_Operator_Button;
        
        private System.Windows.Forms.Button Add_Greater_Operator_Button;
        
        private System.Windows.Forms.Button Add_Count_Function;
        
        private System.Windows.Forms.Button Reset_Text_Button;
        
        private System.Windows.Forms.GroupBox groupBox4;
        
        private System.Windows.Forms.RichTextBox Edit_Rule_TextBox;
        
        private System.Windows.Forms.TabPage Page5;
        
        /// <summary>
        /// A dialog's FileName is meaningful only after ShowDialog returns DialogResult.OK. Code
        /// should test that result before using the name.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog Open_File_Dlg;
        
        /// <summary>
        /// With OverwritePrompt at its default of true, SaveFileDialog asks for confirmation before
        /// the user picks an existing file.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog Save_File_Dlg;
        
        private System.Windows.Forms.Button Do_Reset_Button;
        
        private System.Windows.Forms.TabPage Page6;
        
        private System.Windows.Forms.SplitContainer splitContainer3;
        
        private System.Windows.Forms.Button Load_Histograms_Button;
        
        private System.Windows.Forms.Button Send_Histograms_Button;
        
        private System.Windows.Forms.Label Total_Valid_Histograms_Label;
        
        private System.Windows.Forms.DataGridView Histogram_Grid;
        
        private System.Windows.Forms.GroupBox Histogram_Settings_GroupBox;
        
        private System.Windows.Forms.NumericUpDown Histogram_Total_Columns_Numeric;
        
        private System.Windows.Forms.Label label18;
        
        private System.Windows.Forms.NumericUpDown End_Histogram_Range_Numeric;
        
        private System.Windows.Forms.Label label17;
        
        private System.Windows.Forms.NumericUpDown Start_Histogram_Range_Numeric;
        
        private System.Windows.Forms.Label label16;
        
        private System.Windows.Forms.Button Add_Main_Parameter_To_Histogram_Button;
        
        private System.Windows.Forms.TextBox Histogram_Main_Parameter_ID_Textbox;
        
        private System.Windows.Forms.Label label15;
        
        private System.Windows.Forms.TextBox Histogram_Name_Textbox;
        
        private System.Windows.Forms.Label label5;
        
        private System.Windows.Forms.TextBox Histogram_ID_Textbox;
        
        private System.Windows.Forms.Label label3;
        
        private System.Windows.Forms.GroupBox groupBox12;
        
        private System.Windows.Forms.DataGridView Histogram_Parameters_Grid;
        
        /// <summary>
        /// One ToolTip instance serves many controls; each control's text is attached with
        /// SetToolTip(control, text).
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        
        private System.Windows.Forms.ToolStripMenuItem Remove_Param_From_List_And_Device;
        
        private System.Windows.Forms.ToolStripMenuItem Send_All_Params_To_Device;
        
        private System.Windows.Forms.ToolStripMenuItem Load_All_Params_From_Device;
        
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;

        private System.Windows.Forms.ContextMenuStrip Rules_Grid_Right_Click_Menu;

        private System.Windows.Forms.ToolStripMenuItem Remove_Rule_From_List;

        private System.Windows.Forms.ToolStripMenuItem Remove_Rule_From_Device;

        private System.Windows.Forms.ToolStripMenuItem Remove_Rule_From_List_And_Device;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;

        private System.Windows.Forms.ToolStripMenuItem Send_Rule_To_Device;

        private System.Windows.Forms.ToolStripMenuItem Load_Rule_From_Device;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;

        private System.Windows.Forms.ToolStripMenuItem Send_All_Rules_To_Device;

        private System.Windows.Forms.ToolStripMenuItem Load_All_Rules_From_Device;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;

        private System.Windows.Forms.ToolStripMenuItem Delete_All_Parameters_Local_Only;

        private System.Windows.Forms.ToolStripMenuItem Delete_All_Parameters_In_Device;

        private System.Windows.Forms.ToolStripMenuItem Delete_All_Parameters_In_Device_And_Application;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;

        private System.Windows.Forms.ToolStripMenuItem Delete_All_Rules_Local_Only;

        private System.Windows.Forms.ToolStripMenuItem Delete_All_Rules_In_Device;

        private System.Windows.Forms.ToolStripMenuItem Delete_All_Rules_In_Device_And_Application;
        /// <summary>
        /// A TabControl lays out and paints only the selected page, but the controls on unselected
        /// pages still exist and their values can be read or set at any time.
        /// </summary>
        private System.Windows.Forms.TabPage Page3;
        private System.Windows.Forms.TabPage Page4;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown Debounce_Decline_DTC_Numeric;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.NumericUpDown Debounce_Accept_DTC_Numeric;
        private System.Windows.Forms.Label Total_Parameters_Event_Count_Label;
        private System.Windows.Forms.DataGridView Parameters_Events_Grid;
        private System.Windows.Forms.ToolStripMenuItem Open_Events_File_Menu_Item;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown Send_Params_Max_Message_Size;
        private System.Windows.Forms.CheckBox Report_Params_When_FaultCode_Occures_Check_Box;
        private System.Windows.Forms.CheckBox Send_Data_Binary_CheckBox;
        private System.Windows.Forms.CheckBox Send_Params_In_Trip_End_CheckBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown Config_ID_Numeric;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown DashBoard_Report_Time_Diff;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown DashBoard_Report_Total_Time;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button Load_Global_Parameters;
        private System.Windows.Forms.Button Send_Global_Parameters;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button Start_Burn_Button;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox Version_Id_Combo_Box;
        private System.Windows.Forms.Button Open_Version_File_Button;
        private System.Windows.Forms.GroupBox Ignition_Debounce_Settings_GroupBox;
        private System.Windows.Forms.CheckBox Process_OBD_KLINE_CheckBox;
        private System.Windows.Forms.CheckBox Process_OBD_Canbus_CheckBox;
        private System.Windows.Forms.GroupBox CAN_BaudRate_Settings_GroupBox;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.NumericUpDown Max_Time_To_Search_For_Scanner_Connection_Numeric;
        /// <summary>
        /// With DropDownStyle left as DropDown, the user can type text that is not in Items. Text
        /// may then hold a value that matches no entry while SelectedIndex stays -1, so code that
        /// reads Text must handle an unknown entry.
        /// </summary>
        private System.Windows.Forms.ComboBox FD_CAN_BaudRate_ComboBox;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.CheckBox Process_Communication_On_57600_BaudRate_CheckBox;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox23;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.CheckBox Process_Car_Canbus_CheckBox;
        private System.Windows.Forms.CheckBox Cnabus_Silent_Mode_CheckBox;
        private System.Windows.Forms.ComboBox Classical_CAN_BaudRate_ComboBox;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown Debounce_Ignition_Off_Numeric;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label Total_Histograms_Event_Count_Label;
        private System.Windows.Forms.NumericUpDown Debounce_Ignition_On_Numeric;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.ContextMenuStrip Histograms_Right_Click_Menu;
        private System.Windows.Forms.ToolStripMenuItem Remove_Histogram_From_List;
        private System.Windows.Forms.ToolStripMenuItem Remove_Histogram_From_Device;
        private System.Windows.Forms.ToolStripMenuItem Remove_Histogram_From_List_And_Device;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem Send_Histogram_To_Device;
        private System.Windows.Forms.ToolStripMenuItem Load_Histogram_From_Device;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem Send_All_Histograms_To_Device;
        private System.Windows.Forms.ToolStripMenuItem Load_All_Histograms_From_Device;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem Delete_All_Histograms_Local_Only;
        private System.Windows.Forms.ToolStripMenuItem Delete_All_Histograms_In_Device;
        private System.Windows.Forms.ToolStripMenuItem Delete_All_Histograms_In_Device_And_Application;
        private System.Windows.Forms.Label One_Column_Range_Result;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.NumericUpDown Histogram_Time_Interval_Numeric;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.Button Start_Dash_Board_Button;
        private System.Windows.Forms.Button Set_Globals_Params_To_Defult;
        private System.Windows.Forms.Button Add_Sum_Function;
        private System.Windows.Forms.ToolStripMenuItem Get_Diagnostic_From_Device_Button;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripMenuItem Get_VIN_Number_Button;
        private System.Windows.Forms.NumericUpDown Device_ID_Numeric;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem CreateServerCommandsMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.TabPage Page7;
        private System.Windows.Forms.Panel Active_Histograms_Panel;
        private System.Windows.Forms.TabPage Page8;
        private System.Windows.Forms.Button Load_Commands_Button;
        private System.Windows.Forms.Button Send_Commands_Button;
        private System.Windows.Forms.Button Edit_Rule_Button;
        private System.Windows.Forms.Button Add_Rule_Button;
        private System.Windows.Forms.Button Remove_Rule_Button;
        private System.Windows.Forms.Button Edit_Histogram_Button;
        private System.Windows.Forms.Button Add_Histogram_Button;
        private System.Windows.Forms.Button Remove_Histogram_Button;
        private System.Windows.Forms.Button Add_Related_Parameter_To_Histogram_Button;
        private System.Windows.Forms.Button Remove_Related_Parameter_From_Histogram_Button;
        private System.Windows.Forms.Button Save_Rules_Events_History_Button;
        private System.Windows.Forms.Button Clear_Rules_Events_History_Button;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.DataGridView Rules_Events_Grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.Button Save_Parameters_Events_History_Button;
        private System.Windows.Forms.Button Clear_Parameters_Events_History_Button;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.Button Save_Histograms_Events_History_Button;
        private System.Windows.Forms.Button Clear_Histograms_Events_History_Button;
        private System.Windows.Forms.Button Get_Exist_Fault_Codes_Button;
        private System.Windows.Forms.Button Save_Fault_Codes_History_Button;
        private System.Windows.Forms.Button Clear_Fault_Codes_History_Button;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.DataGridView Fault_Codes_Grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn32;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.NumericUpDown Global_Time_For_Periodic_Report_Ignition_Off_Numeric;
        private System.Windows.Forms.CheckBox Process_Canbus_When_Ign_Off_In_High_Speed_Mode_CheckBox;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.NumericUpDown Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN_Numeric;
        private System.Windows.Forms.Button Clear_DTCs_From_Car_Button;
        private System.Windows.Forms.Button Reset_Exist_Fault_Codes_Button;
        private System.Windows.Forms.Label Total_Fault_Codes_Count_Label;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Button Command_To_Send_Start_Sending_Button;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.TextBox Command_To_Send_Result_Command_TextBox;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.NumericUpDown Command_To_Send_Total_Retries_Numeric;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.NumericUpDown Command_To_Send_Time_Interval_Numeric;
        private System.Windows.Forms.GroupBox groupBox9;
        /// <summary>
        /// Command_To_Send_Byte_1 to Command_To_Send_Byte_8 are eight separate controls, not an
        /// array, so code that builds bytes from them must name each one. An explicit (byte) cast
        /// of Value throws OverflowException above 255: (byte)255m yields 255, while (byte)256m
        /// throws.
        /// </summary>
        private System.Windows.Forms.NumericUpDown Command_To_Send_Byte_3_Numeric;
        private System.Windows.Forms.ComboBox Command_To_Send_Can_Type_ComboBox;
        private System.Windows.Forms.Label label24;
        /// <summary>
        /// When a NumericUpDown's Hexadecimal property is true, only the display changes and Value
        /// stays a decimal number. Typing 1F gives Value 31, and Value 256 is shown as 100.
        /// </summary>
        private System.Windows.Forms.NumericUpDown Command_To_Send_Arb_ID_Numeric;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.NumericUpDown Command_To_Send_Length_Numeric;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.NumericUpDown Command_To_Send_Byte_1_Numeric;
        private System.Windows.Forms.NumericUpDown Command_To_Send_Byte_8_Numeric;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.NumericUpDown Command_To_Send_Byte_2_Numeric;
        private System.Windows.Forms.NumericUpDown Command_To_Send_Byte_7_Numeric;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.NumericUpDown Command_To_Send_Byte_6_Numeric;
        private System.Windows.Forms.NumericUpDown Command_To_Send_Byte_4_Numeric;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.NumericUpDown Command_To_Send_Byte_5_Numeric;
        private System.Windows.Forms.CheckBox Process_Canbus_When_Ign_Off_CheckBox;
        private System.Windows.Forms.CheckBox Always_Add_Rule_Event_CheckBox;
        private System.Windows.Forms.CheckBox Always_Add_Parameter_Event_CheckBox;
        private System.Windows.Forms.Label Total_Rules_Event_Count_Label;
        /// <summary>
        /// ToolStripProgressBar.Value must lie between Minimum and Maximum, which are 0 and 100 by
        /// default, or setting it throws ArgumentOutOfRangeException. To show 3 of 12 steps in the
        /// default range, Value = 3 * 100 / 12 = 25.
        /// </summary>
        private System.Windows.Forms.ToolStripProgressBar Progress_Status_Bar;
        private System.Windows.Forms.ToolStripStatusLabel Version_Status_Label;
        /// <summary>
        /// Upgrade_Progress_Calculator, App_Settings, Message_Builder and ENET3 have types from
        /// other namespaces and start as null. Each must be constructed before any of its members
        /// is called, or a NullReferenceException follows.
        /// </summary>
        private IniFile.VERSION_UPGRADE_PROGRESS Upgrade_Progress_Calculator;
        private IniFile.APPLICATION_SETTINGS App_Settings;
        private MESSAGE_BUILDER.Message_Builder_Class Message_Builder;
        /// <summary>
        /// Each list field starts null, so it must be created, for example with new
        /// List&lt;T&gt;(), before Add, Count or Clear is used on it. List&lt;T&gt; is not safe to
        /// change on one thread while another thread reads or changes it.
        /// </summary>
        private System.Collections.Generic.List<BraneRel.Histogram_Object> Histograms_Objects_List;
        private ENET3_Manage.Enet3_Manager ENET3;
        private System.Collections.Generic.List<PERIODIC_COMMAND_TO_SEND.Period_Cmd_Object> Periodic_Commands_List;
        private System.Collections.Generic.List<PARAMETERS.Parameter_Struct> Params_List;
        private System.Collections.Generic.List<HISTOGRAM_PARAMETER.Histogram_Parameter_Struct> Histograms_List;
        private System.Collections.Generic.List<RULES.Rule_Struct> Rules_List;
        private System.Collections.Generic.List<string> Commands_List;
        /// <summary>
        /// This is a list of byte lists, and each inner List&lt;byte&gt; is a separate object.
        /// Clearing the outer list drops only its references, so an inner list still held elsewhere
        /// is left intact. Adding the same inner list twice stores two references to one object, so
        /// a change through either reference shows in both.
        /// </summary>
        private System.Collections.Generic.List<System.Collections.Generic.List<byte>> Recieved_Messages_List;
        /// <summary>
        /// A List&lt;byte&gt; grows with no fixed cap as bytes are appended. AddRange copies the
        /// given bytes in, so later writes to the source array do not reach the list.
        /// </summary>
        private System.Collections.Generic.List<byte> Rules_Events_Data_List;
        private System.Collections.Generic.List<byte> Params_Events_Data_List;
        private System.Collections.Generic.List<byte> Fault_Codes_Events_Data_List;
        private System.Collections.Generic.List<byte> Histograms_Last_Values_Data_List;
        /// <summary>
        /// String fields start as null, not empty. string.IsNullOrEmpty treats null and empty the
        /// same, while reading a member such as Length on the initial null throws.
        /// </summary>
        private string OpenFileName;
        private string SaveFileName;
        private string Vesrion_Upgrade_File_Name;
        private string Vesrion_Upgrade_Section_Name;
        /// <summary>
        /// Int fields start at 0, so 0 is the value read before any code sets them. An int used as
        /// an index into a list is valid only from 0 up to one less than that list's Count.
        /// </summary>
        private int Commands_List_Position;
        private int Send_Command_Timeout_Timer;
        private int Send_Command_Total_Retries;
        private int Rules_Edit_Current_State;
        private int Histogram_Edit_Current_State;
        private int Add_Rule_Current_State;
        private int Add_Histogram_Current_State;
        private int Device_Connection_Status;
        /// <summary>
        /// Each Send_ flag is its own bool and starts as false. Nothing in these declarations ties
        /// the flags together, so any number of them can be true at once unless code clears the
        /// others.
        /// </summary>
        private bool Send_Version_Upgrade_Command;
        private bool Send_Load_Version_Command;
        private bool Send_Update_Parameters_Command;
        private bool Send_Load_Parameters_Command;
        private bool Send_Update_Global_Parameters_Command;
        private bool Send_Test_Command;
        private bool Send_Load_Global_Parameters_Command;
        private bool Send_Delete_Parameter_Command;
        private bool Send_Delete_Rule_Command;
        private bool Send_Delete_Histogram_Command;
        private bool Send_Update_Rules_Command;
        private bool Send_Update_Histograms_Command;
        private bool Send_Load_Rules_Command;
        private bool Send_Load_Histograms_Command;
        private bool Send_Update_Periodic_Commands_To_Send_On_CAN_Command;
        private bool Send_Load_Periodic_Commands_To_Send_On_CAN_Command;
        private bool Send_Delete_Periodic_Commands_To_Send_On_CAN_Command;
        private bool Send_Set_To_Defaults_Command;
        private bool Send_Do_Reset_Command;
        private bool Send_Get_Diagnostic_Command;
        private bool Send_Read_VIN_Number_Command;
        private bool Send_Start_Dashboard_Command;
        private bool Send_Start_Send_Messages_On_Canbus;
        private bool Send_Get_Exist_Fault_Codes_Command;
        private bool Send_Reset_Exist_Fault_Codes_Command;
        private bool Send_Reset_DTCs_From_Car_Command;
        private bool Dont_Show_Message_Before_Delete;
        private System.Windows.Forms.Button Test_Button;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.Button Add_New_Param_Button;
        private System.Windows.Forms.Button Remove_Parameter_Button;
        private System.Windows.Forms.Label Total_Valid_Params_Label;
        /// <summary>
        /// A text column's cell Value is an object that may be null, so numeric columns such as
        /// Column_Start_Bit or Column_Bit_Count need a parse step before arithmetic. For example,
        /// int.TryParse succeeds on "12" with 12 and fails on an empty string.
        /// </summary>
        private System.Windows.Forms.DataGridView Parameters_Grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Send_Parameter_Time_Interval;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column_Is_Reset_On_Ignition_Changes;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column_Is_Signed;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column_Send_On_Deshboard;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column_Little_End;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column_FMS;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column_Parameter_Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Filter_Value;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Filter_Mask;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Offset;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Divide;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Multiply;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Bit_Count;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Start_Bit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Header_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Param_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Param_Name;
        /// <summary>
        /// Like the other bool fields, Is_Can_Change_BaudRate reads false until code assigns it.
        /// </summary>
        private bool Is_Can_Change_BaudRate;
    }
}

#pragma warning restore 1591
