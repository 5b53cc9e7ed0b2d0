namespace BraneRel {
    public partial class Form1 {

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Communication_Timer = new System.Windows.Forms.Timer (this.components);
            this.DisconnectButton = new System.Windows.Forms.Button();
            this.ConnectButton = new System.Windows.Forms.Button();
            this.Send_Params_Button = new System.Windows.Forms.Button();
            this.Load_Parameters_Button = new System.Windows.Forms.Button();
            this.ComComboBox = new System.Windows.Forms.ComboBox();
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuItemOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemSave = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.PortConection = new System.IO.Ports.SerialPort (this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.Status_Label = new System.Windows.Forms.ToolStripStatusLabel();
            this.Led_RX = new System.Windows.Forms.Panel();
            this.Led_TX = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.Page2 = new System.Windows.Forms.TabPage();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.Rule_Resut_TextBox = new System.Windows.Forms.RichTextBox();
            this.Rules_Params_List_Box = new System.Windows.Forms.ListBox();
            this.Rules_Grid = new System.Windows.Forms.DataGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Edit_Rule_GroupBox = new System.Windows.Forms.GroupBox();
            this.Params_Grid_Right_Click_Menu = new System.Windows.Forms.ContextMenuStrip (this.components);
            this.Remove_Param_From_List = new System.Windows.Forms.ToolStripMenuItem();
            this.Remove_Param_From_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.Send_Param_To_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.Load_Param_From_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.Add_Param_To_List = new System.Windows.Forms.ToolStripMenuItem();
            this.Total_Valid_Rules_Label = new System.Windows.Forms.Label();
            this.Send_Rules_Button = new System.Windows.Forms.Button();
            this.Load_Rules_Button = new System.Windows.Forms.Button();
            this.Rule_ID_COlumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rule_Name_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Event_ID_On_True_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Event_ID_On_False_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rule_Debounce_Time_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Activate_Dashboard_When_Rule_Occures_Column = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Rule_Equation_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Binary_Data_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DTCs_Row_Data_Special_ID_Label = new System.Windows.Forms.Label();
            this.DTCs_Row_Data_Special_ID_Numeric = new System.Windows.Forms.NumericUpDown();
            this.label38 = new System.Windows.Forms.Label();
            this.Fuel_Server_Divide_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Send_Request_For_FMS_DTCs_CheckBox = new System.Windows.Forms.CheckBox();
            this.Add_Modulo_Operator_Button = new System.Windows.Forms.Button();
            this.Show_Values_In_Hex_Format = new System.Windows.Forms.CheckBox();
            this.Send_Odometer_Options_ComboBox = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.Star_Link_Type_Combo = new System.Windows.Forms.ComboBox();
            this.Always_Add_Histogram_Event_CheckBox = new System.Windows.Forms.CheckBox();
            this.Report_Params_When_Rule_Occures_Check_Box = new System.Windows.Forms.CheckBox();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Send_Histograms_In_Trip_End_CheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Add_Multi_Operator_Button = new System.Windows.Forms.Button();
            this.Add_Divide_Operator_Button = new System.Windows.Forms.Button();
            this.Add_Minus_Operator_Button = new System.Windows.Forms.Button();
            this.Add_Plus_Operator_Button = new System.Windows.Forms.Button();
            this.Clean_Spaces_Button = new System.Windows.Forms.Button();
            this.label39 = new System.Windows.Forms.Label();
            this.Global_Time_For_Periodic_Report_Ignition_On_Numeric = new System.Windows.Forms.NumericUpDown();
            this.label40 = new System.Windows.Forms.Label();
            this.Minimal_Time_Before_Send_CAN_Disconnection_Event_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Process_Checking_For_CAN_WakeUps_CheckBox = new System.Windows.Forms.CheckBox();
            this.Process_OBD_VIN_Number_CheckBox = new System.Windows.Forms.CheckBox();
            this.Process_FMS_Fault_Codes_CheckBox = new System.Windows.Forms.CheckBox();
            this.Process_FMI_Fault_Codes_CheckBox = new System.Windows.Forms.CheckBox();
            this.Process_OBD_Fault_Codes_CheckBox = new System.Windows.Forms.CheckBox();
            this.Page10 = new System.Windows.Forms.TabPage();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.Commands_To_Send_Grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewComboBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Send_Event_While_Scanner_Connected_To_Car_CheckBox = new System.Windows.Forms.CheckBox();
            this.Stop_Process_OBD_While_Scanner_Connected_CheckBox = new System.Windows.Forms.CheckBox();
            this.label41 = new System.Windows.Forms.Label();
            this.Delay_Time_Between_OBD_Cycles_Numeric = new System.Windows.Forms.NumericUpDown();
            this.OBD_Ecu_Address_ComboBox = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.Add_Command_Button = new System.Windows.Forms.Button();
            this.Remove_Command_Button = new System.Windows.Forms.Button();
            this.Total_Valid_Commands_Label = new System.Windows.Forms.Label();
            this.Periodic_Commands_To_Send_Right_Click_Menu = new System.Windows.Forms.ContextMenuStrip (this.components);
            this.Remove_CMD_From_List = new System.Windows.Forms.ToolStripMenuItem();
            this.Remove_CMD_From_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.Remove_CMD_From_List_And_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.Send_CMD_To_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.Load_CMD_From_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.Send_All_CMDs_To_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.Load_All_CMDs_From_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.Delete_All_CMDs_Local_Only = new System.Windows.Forms.ToolStripMenuItem();
            this.Delete_All_CMDs_In_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.Delete_All_CMDs_In_Device_And_Application = new System.Windows.Forms.ToolStripMenuItem();
            this.Add_Closers_Button = new System.Windows.Forms.Button();
            this.Add_TimeOf_Function = new System.Windows.Forms.Button();
            this.Add_And_Operator_Button = new System.Windows.Forms.Button();
            this.Add_Or_Operator_Button = new System.Windows.Forms.Button();
            this.Add_Diff_Operator_Button = new System.Windows.Forms.Button();
            this.Add_Not_Equall_Operator_Button = new System.Windows.Forms.Button();
            this.Add_Equall_Operator_Button = new System.Windows.Forms.Button();
            this.Add_Less_Or_Equall_Operator_Button = new System.Windows.Forms.Button();
            this.Add_Greater_Or_Equall_Operator_Button = new System.Windows.Forms.Button();
            this.Add_Less_Operator_Button = new System.Windows.Forms.Button();
            this.Add_Greater_Operator_Button = new System.Windows.Forms.Button();
            this.Add_Count_Function = new System.Windows.Forms.Button();
            this.Reset_Text_Button = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.Edit_Rule_TextBox = new System.Windows.Forms.RichTextBox();
            this.Page5 = new System.Windows.Forms.TabPage();
            this.Open_File_Dlg = new System.Windows.Forms.OpenFileDialog();
            this.Save_File_Dlg = new System.Windows.Forms.SaveFileDialog();
            this.Do_Reset_Button = new System.Windows.Forms.Button();
            this.Page6 = new System.Windows.Forms.TabPage();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.Load_Histograms_Button = new System.Windows.Forms.Button();
            this.Send_Histograms_Button = new System.Windows.Forms.Button();
            this.Total_Valid_Histograms_Label = new System.Windows.Forms.Label();
            this.Histogram_Grid = new System.Windows.Forms.DataGridView();
            this.Histogram_Settings_GroupBox = new System.Windows.Forms.GroupBox();
            this.Histogram_Total_Columns_Numeric = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.End_Histogram_Range_Numeric = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.Start_Histogram_Range_Numeric = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.Add_Main_Parameter_To_Histogram_Button = new System.Windows.Forms.Button();
            this.Histogram_Main_Parameter_ID_Textbox = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.Histogram_Name_Textbox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Histogram_ID_Textbox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.Histogram_Parameters_Grid = new System.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip (this.components);
            this.Remove_Param_From_List_And_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.Send_All_Params_To_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.Load_All_Params_From_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.Rules_Grid_Right_Click_Menu = new System.Windows.Forms.ContextMenuStrip (this.components);
            this.Remove_Rule_From_List = new System.Windows.Forms.ToolStripMenuItem();
            this.Remove_Rule_From_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.Remove_Rule_From_List_And_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.Send_Rule_To_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.Load_Rule_From_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.Send_All_Rules_To_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.Load_All_Rules_From_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.Delete_All_Parameters_Local_Only = new System.Windows.Forms.ToolStripMenuItem();
            this.Delete_All_Parameters_In_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.Delete_All_Parameters_In_Device_And_Application = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.Delete_All_Rules_Local_Only = new System.Windows.Forms.ToolStripMenuItem();
            this.Delete_All_Rules_In_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.Delete_All_Rules_In_Device_And_Application = new System.Windows.Forms.ToolStripMenuItem();
            this.Page3 = new System.Windows.Forms.TabPage();
            this.Page4 = new System.Windows.Forms.TabPage();
            this.label11 = new System.Windows.Forms.Label();
            this.Debounce_Decline_DTC_Numeric = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.Debounce_Accept_DTC_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Total_Parameters_Event_Count_Label = new System.Windows.Forms.Label();
            this.Parameters_Events_Grid = new System.Windows.Forms.DataGridView();
            this.Open_Events_File_Menu_Item = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Send_Params_Max_Message_Size = new System.Windows.Forms.NumericUpDown();
            this.Report_Params_When_FaultCode_Occures_Check_Box = new System.Windows.Forms.CheckBox();
            this.Send_Data_Binary_CheckBox = new System.Windows.Forms.CheckBox();
            this.Send_Params_In_Trip_End_CheckBox = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.Config_ID_Numeric = new System.Windows.Forms.NumericUpDown();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.DashBoard_Report_Time_Diff = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.DashBoard_Report_Total_Time = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.Load_Global_Parameters = new System.Windows.Forms.Button();
            this.Send_Global_Parameters = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.Start_Burn_Button = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.Version_Id_Combo_Box = new System.Windows.Forms.ComboBox();
            this.Open_Version_File_Button = new System.Windows.Forms.Button();
            this.Ignition_Debounce_Settings_GroupBox = new System.Windows.Forms.GroupBox();
            this.Process_OBD_KLINE_CheckBox = new System.Windows.Forms.CheckBox();
            this.Process_OBD_Canbus_CheckBox = new System.Windows.Forms.CheckBox();
            this.CAN_BaudRate_Settings_GroupBox = new System.Windows.Forms.GroupBox();
            this.label47 = new System.Windows.Forms.Label();
            this.Max_Time_To_Search_For_Scanner_Connection_Numeric = new System.Windows.Forms.NumericUpDown();
            this.FD_CAN_BaudRate_ComboBox = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.Process_Communication_On_57600_BaudRate_CheckBox = new System.Windows.Forms.CheckBox();
            this.label48 = new System.Windows.Forms.Label();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.label50 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.Process_Car_Canbus_CheckBox = new System.Windows.Forms.CheckBox();
            this.Cnabus_Silent_Mode_CheckBox = new System.Windows.Forms.CheckBox();
            this.Classical_CAN_BaudRate_ComboBox = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.Debounce_Ignition_Off_Numeric = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.Total_Histograms_Event_Count_Label = new System.Windows.Forms.Label();
            this.Debounce_Ignition_On_Numeric = new System.Windows.Forms.NumericUpDown();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Histograms_Right_Click_Menu = new System.Windows.Forms.ContextMenuStrip (this.components);
            this.Remove_Histogram_From_List = new System.Windows.Forms.ToolStripMenuItem();
            this.Remove_Histogram_From_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.Remove_Histogram_From_List_And_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.Send_Histogram_To_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.Load_Histogram_From_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.Send_All_Histograms_To_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.Load_All_Histograms_From_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.Delete_All_Histograms_Local_Only = new System.Windows.Forms.ToolStripMenuItem();
            this.Delete_All_Histograms_In_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.Delete_All_Histograms_In_Device_And_Application = new System.Windows.Forms.ToolStripMenuItem();
            this.One_Column_Range_Result = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.Histogram_Time_Interval_Numeric = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Start_Dash_Board_Button = new System.Windows.Forms.Button();
            this.Set_Globals_Params_To_Defult = new System.Windows.Forms.Button();
            this.Add_Sum_Function = new System.Windows.Forms.Button();
            this.Get_Diagnostic_From_Device_Button = new System.Windows.Forms.ToolStripMenuItem();
            this.label2 = new System.Windows.Forms.Label();
            this.Get_VIN_Number_Button = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_ID_Numeric = new System.Windows.Forms.NumericUpDown();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.CreateServerCommandsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.Page7 = new System.Windows.Forms.TabPage();
            this.Active_Histograms_Panel = new System.Windows.Forms.Panel();
            this.Page8 = new System.Windows.Forms.TabPage();
            this.Load_Commands_Button = new System.Windows.Forms.Button();
            this.Send_Commands_Button = new System.Windows.Forms.Button();
            this.Edit_Rule_Button = new System.Windows.Forms.Button();
            this.Add_Rule_Button = new System.Windows.Forms.Button();
            this.Remove_Rule_Button = new System.Windows.Forms.Button();
            this.Edit_Histogram_Button = new System.Windows.Forms.Button();
            this.Add_Histogram_Button = new System.Windows.Forms.Button();
            this.Remove_Histogram_Button = new System.Windows.Forms.Button();
            this.Add_Related_Parameter_To_Histogram_Button = new System.Windows.Forms.Button();
            this.Remove_Related_Parameter_From_Histogram_Button = new System.Windows.Forms.Button();
            this.Save_Rules_Events_History_Button = new System.Windows.Forms.Button();
            this.Clear_Rules_Events_History_Button = new System.Windows.Forms.Button();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.Rules_Events_Grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Save_Parameters_Events_History_Button = new System.Windows.Forms.Button();
            this.Clear_Parameters_Events_History_Button = new System.Windows.Forms.Button();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.Save_Histograms_Events_History_Button = new System.Windows.Forms.Button();
            this.Clear_Histograms_Events_History_Button = new System.Windows.Forms.Button();
            this.Get_Exist_Fault_Codes_Button = new System.Windows.Forms.Button();
            this.Save_Fault_Codes_History_Button = new System.Windows.Forms.Button();
            this.Clear_Fault_Codes_History_Button = new System.Windows.Forms.Button();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.Fault_Codes_Grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label43 = new System.Windows.Forms.Label();
            this.Global_Time_For_Periodic_Report_Ignition_Off_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Process_Canbus_When_Ign_Off_In_High_Speed_Mode_CheckBox = new System.Windows.Forms.CheckBox();
            this.label45 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Clear_DTCs_From_Car_Button = new System.Windows.Forms.Button();
            this.Reset_Exist_Fault_Codes_Button = new System.Windows.Forms.Button();
            this.Total_Fault_Codes_Count_Label = new System.Windows.Forms.Label();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.Command_To_Send_Start_Sending_Button = new System.Windows.Forms.Button();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.Command_To_Send_Result_Command_TextBox = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.Command_To_Send_Total_Retries_Numeric = new System.Windows.Forms.NumericUpDown();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.Command_To_Send_Time_Interval_Numeric = new System.Windows.Forms.NumericUpDown();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.Command_To_Send_Byte_3_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Command_To_Send_Can_Type_ComboBox = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.Command_To_Send_Arb_ID_Numeric = new System.Windows.Forms.NumericUpDown();
            this.label25 = new System.Windows.Forms.Label();
            this.Command_To_Send_Length_Numeric = new System.Windows.Forms.NumericUpDown();
            this.label26 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.Command_To_Send_Byte_1_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Command_To_Send_Byte_8_Numeric = new System.Windows.Forms.NumericUpDown();
            this.label27 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.Command_To_Send_Byte_2_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Command_To_Send_Byte_7_Numeric = new System.Windows.Forms.NumericUpDown();
            this.label28 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.Command_To_Send_Byte_6_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Command_To_Send_Byte_4_Numeric = new System.Windows.Forms.NumericUpDown();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.Command_To_Send_Byte_5_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Process_Canbus_When_Ign_Off_CheckBox = new System.Windows.Forms.CheckBox();
            this.Always_Add_Rule_Event_CheckBox = new System.Windows.Forms.CheckBox();
            this.Always_Add_Parameter_Event_CheckBox = new System.Windows.Forms.CheckBox();
            this.Total_Rules_Event_Count_Label = new System.Windows.Forms.Label();
            this.Progress_Status_Bar = new System.Windows.Forms.ToolStripProgressBar();
            this.Version_Status_Label = new System.Windows.Forms.ToolStripStatusLabel();
            this.Test_Button = new System.Windows.Forms.Button();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.Add_New_Param_Button = new System.Windows.Forms.Button();
            this.Remove_Parameter_Button = new System.Windows.Forms.Button();
            this.Total_Valid_Params_Label = new System.Windows.Forms.Label();
            this.Parameters_Grid = new System.Windows.Forms.DataGridView();
            this.Column_Send_Parameter_Time_Interval = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Is_Reset_On_Ignition_Changes = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column_Is_Signed = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column_Send_On_Deshboard = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column_Little_End = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column_FMS = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column_Parameter_Type = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_Filter_Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Filter_Mask = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Offset = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Divide = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Multiply = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Bit_Count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Start_Bit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Header_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Param_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Param_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize) (this.splitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.splitContainer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.Rules_Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.DTCs_Row_Data_Special_ID_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.Fuel_Server_Divide_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.Global_Time_For_Periodic_Report_Ignition_On_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.Minimal_Time_Before_Send_CAN_Disconnection_Event_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.Commands_To_Send_Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.Delay_Time_Between_OBD_Cycles_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.splitContainer3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.Histogram_Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.Histogram_Total_Columns_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.End_Histogram_Range_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.Start_Histogram_Range_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.Histogram_Parameters_Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.Debounce_Decline_DTC_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.Debounce_Accept_DTC_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.Parameters_Events_Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.Send_Params_Max_Message_Size)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.Config_ID_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.DashBoard_Report_Time_Diff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.DashBoard_Report_Total_Time)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.Max_Time_To_Search_For_Scanner_Connection_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.Debounce_Ignition_Off_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.Debounce_Ignition_On_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.Histogram_Time_Interval_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.Device_ID_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.Rules_Events_Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.Fault_Codes_Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.Global_Time_For_Periodic_Report_Ignition_Off_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.splitContainer4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.Command_To_Send_Total_Retries_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.Command_To_Send_Time_Interval_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.Command_To_Send_Byte_3_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.Command_To_Send_Arb_ID_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.Command_To_Send_Length_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.Command_To_Send_Byte_1_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.Command_To_Send_Byte_8_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.Command_To_Send_Byte_2_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.Command_To_Send_Byte_7_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.Command_To_Send_Byte_6_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.Command_To_Send_Byte_4_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.Command_To_Send_Byte_5_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.Parameters_Grid)).BeginInit();
            this.mainMenu.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.Led_RX.SuspendLayout();
            this.Led_TX.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.Page2.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.Edit_Rule_GroupBox.SuspendLayout();
            this.Params_Grid_Right_Click_Menu.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.Page10.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.Periodic_Commands_To_Send_Right_Click_Menu.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.Page5.SuspendLayout();
            this.Page6.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.Histogram_Settings_GroupBox.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.Rules_Grid_Right_Click_Menu.SuspendLayout();
            this.Page3.SuspendLayout();
            this.Page4.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.Ignition_Debounce_Settings_GroupBox.SuspendLayout();
            this.CAN_BaudRate_Settings_GroupBox.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.Histograms_Right_Click_Menu.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.Page7.SuspendLayout();
            this.Active_Histograms_Panel.SuspendLayout();
            this.Page8.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.SuspendLayout();
            // 
            // Communication_Timer
            // 
            this.Communication_Timer.Tick += new System.EventHandler (this.On_Communication_Timer_Tick);
            this.Communication_Timer.Interval = 10;
            // 
            // DisconnectButton
            // 
            this.DisconnectButton.Location = new System.Drawing.Point (421, 22);
            this.DisconnectButton.Size = new System.Drawing.Size (97, 26);
            this.DisconnectButton.Click += new System.EventHandler (this.DisconnectButton_Click);
            this.DisconnectButton.UseVisualStyleBackColor = true;
            this.DisconnectButton.Text = "Disconnect";
            this.DisconnectButton.Name = "DisconnectButton";
            // 
            // ConnectButton
            // 
            this.ConnectButton.Location = new System.Drawing.Point (325, 22);
            this.ConnectButton.Size = new System.Drawing.Size (90, 26);
            this.ConnectButton.Click += new System.EventHandler (this.ConnectButton_Click);
            this.ConnectButton.UseVisualStyleBackColor = true;
            this.ConnectButton.Text = "Connect";
            this.ConnectButton.Name = "ConnectButton";
            // 
            // Send_Params_Button
            // 
            this.Send_Params_Button.Location = new System.Drawing.Point (281, 20);
            this.Send_Params_Button.Size = new System.Drawing.Size (134, 26);
            this.Send_Params_Button.Click += new System.EventHandler (this.Send_Params_Button_Click);
            this.Send_Params_Button.UseVisualStyleBackColor = true;
            this.Send_Params_Button.Text = "Send Parameters";
            this.Send_Params_Button.Name = "Send_Params_Button";
            // 
            // Load_Parameters_Button
            // 
            this.Load_Parameters_Button.Location = new System.Drawing.Point (421, 20);
            this.Load_Parameters_Button.Size = new System.Drawing.Size (134, 26);
            this.Load_Parameters_Button.Click += new System.EventHandler (this.Load_Parameters_Button_Click);
            this.Load_Parameters_Button.UseVisualStyleBackColor = true;
            this.Load_Parameters_Button.Text = "Load Parameters";
            this.Load_Parameters_Button.Name = "Load_Parameters_Button";
            // 
            // ComComboBox
            // 
            this.ComComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComComboBox.FormattingEnabled = true;
            this.ComComboBox.Location = new System.Drawing.Point (209, 22);
            this.ComComboBox.Size = new System.Drawing.Size (110, 21);
            this.ComComboBox.SelectedIndexChanged += new System.EventHandler (this.ComComboBox_SelectedIndexChanged);
            this.ComComboBox.Name = "ComComboBox";
            // 
            // mainMenu
            // 
            this.mainMenu.Items.AddRange (new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem1,
            this.helpToolStripMenuItem});
            this.mainMenu.Location = new System.Drawing.Point (0, 0);
            this.mainMenu.Size = new System.Drawing.Size (1280, 24);
            this.mainMenu.Name = "mainMenu";
            // 
            // fileToolStripMenuItem1
            // 
            this.fileToolStripMenuItem1.DropDownItems.AddRange (new System.Windows.Forms.ToolStripItem[] {
            this.MnuItemOpen,
            this.mnuItemSave,
            this.saveAsToolStripMenuItem,
            this.toolStripSeparator14,
            this.Open_Events_File_Menu_Item,
            this.toolStripSeparator12,
            this.CreateServerCommandsMenuItem,
            this.toolStripSeparator13,
            this.Get_Diagnostic_From_Device_Button,
            this.Get_VIN_Number_Button,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem1.Text = "&File";
            this.fileToolStripMenuItem1.Name = "fileToolStripMenuItem1";
            // 
            // MnuItemOpen
            // 
            this.MnuItemOpen.Click += new System.EventHandler (this.Open_Settings_Button_Click);
            this.MnuItemOpen.Text = "&Open...";
            this.MnuItemOpen.Name = "MnuItemOpen";
            // 
            // mnuItemSave
            // 
            this.mnuItemSave.Click += new System.EventHandler (this.Save_Button_Click);
            this.mnuItemSave.Text = "&Save";
            this.mnuItemSave.Name = "mnuItemSave";
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Click += new System.EventHandler (this.Save_As_Button_Click);
            this.saveAsToolStripMenuItem.Text = "Save &As...";
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Click += new System.EventHandler (this.Exit_Button_Click);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange (new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Text = "&Help";
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Click += new System.EventHandler (this.About_Button_Click);
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1.Controls.Add (this.groupBox10);
            this.splitContainer1.Panel2.Controls.Add (this.tabControl1);
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Size = new System.Drawing.Size (1280, 774);
            this.splitContainer1.SplitterDistance = 62;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // PortConection
            // 
            this.PortConection.BaudRate = 57600;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange (new System.Windows.Forms.ToolStripItem[] {
            this.Status_Label,
            this.Progress_Status_Bar,
            this.Version_Status_Label});
            this.statusStrip1.Location = new System.Drawing.Point (0, 798);
            this.statusStrip1.Size = new System.Drawing.Size (1280, 22);
            this.statusStrip1.Name = "statusStrip1";
            // 
            // Status_Label
            // 
            this.Status_Label.Spring = true;
            this.Status_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Status_Label.Text = "Not Connected";
            this.Status_Label.Name = "Status_Label";
            // 
            // Led_RX
            // 
            this.Led_RX.BackColor = System.Drawing.Color.Gray;
            this.Led_RX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Led_RX.Location = new System.Drawing.Point (524, 22);
            this.Led_RX.Size = new System.Drawing.Size (18, 18);
            this.Led_RX.Name = "Led_RX";
            // 
            // Led_TX
            // 
            this.Led_TX.BackColor = System.Drawing.Color.Gray;
            this.Led_TX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Led_TX.Location = new System.Drawing.Point (548, 22);
            this.Led_TX.Size = new System.Drawing.Size (18, 18);
            this.Led_TX.Name = "Led_TX";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add (this.Page5);
            this.tabControl1.Controls.Add (this.Page2);
            this.tabControl1.Controls.Add (this.Page6);
            this.tabControl1.Controls.Add (this.Page10);
            this.tabControl1.Controls.Add (this.Page3);
            this.tabControl1.Controls.Add (this.Page4);
            this.tabControl1.Controls.Add (this.Page7);
            this.tabControl1.Controls.Add (this.Page8);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Size = new System.Drawing.Size (1280, 708);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler (this.On_Tab_Ctrl_Page_Changed);
            this.tabControl1.Name = "tabControl1";
            // 
            // Page2
            // 
            this.Page2.Controls.Add (this.splitContainer2);
            this.Page2.Location = new System.Drawing.Point (0, 0);
            this.Page2.Size = new System.Drawing.Size (0, 0);
            this.Page2.Text = "Rules";
            this.Page2.Size = new System.Drawing.Size (1272, 682);
            this.Page2.UseVisualStyleBackColor = true;
            this.Page2.Name = "Page2";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Panel1.Controls.Add (this.groupBox2);
            this.splitContainer2.Panel2.Controls.Add (this.Edit_Rule_GroupBox);
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Size = new System.Drawing.Size (1272, 682);
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.SplitterDistance = 330;
            this.splitContainer2.Name = "splitContainer2";
            // 
            // Rule_Resut_TextBox
            // 
            this.Rule_Resut_TextBox.Location = new System.Drawing.Point (308, 252);
            this.Rule_Resut_TextBox.Size = new System.Drawing.Size (724, 64);
            this.Rule_Resut_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Rule_Resut_TextBox.ReadOnly = true;
            this.Rule_Resut_TextBox.Name = "Rule_Resut_TextBox";
            // 
            // Rules_Params_List_Box
            // 
            this.Rules_Params_List_Box.Location = new System.Drawing.Point (1046, 22);
            this.Rules_Params_List_Box.Size = new System.Drawing.Size (214, 294);
            this.Rules_Params_List_Box.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.Rules_Params_List_Box.FormattingEnabled = true;
            this.Rules_Params_List_Box.DoubleClick += new System.EventHandler (this.Rules_Params_List_Box_DoubleClick);
            this.Rules_Params_List_Box.Name = "Rules_Params_List_Box";
            // 
            // Rules_Grid
            // 
            this.Rules_Grid.Location = new System.Drawing.Point (8, 54);
            this.Rules_Grid.Size = new System.Drawing.Size (1256, 268);
            this.Rules_Grid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Rules_Grid.AllowUserToAddRows = false;
            this.Rules_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Rules_Grid.RowHeadersWidth = 24;
            this.Rules_Grid.ContextMenuStrip = this.Rules_Grid_Right_Click_Menu;
            this.Rules_Grid.Columns.AddRange (new System.Windows.Forms.DataGridViewColumn[] {
            this.Rule_ID_COlumn,
            this.Rule_Name_Column,
            this.Event_ID_On_True_Column,
            this.Event_ID_On_False_Column,
            this.Rule_Debounce_Time_Column,
            this.Activate_Dashboard_When_Rule_Occures_Column,
            this.Rule_Equation_Column,
            this.Binary_Data_Column});
            this.Rules_Grid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler (this.On_Ruls_Grid_End_Edit);
            this.Rules_Grid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler (this.On_Rules_Grid_Click);
            this.Rules_Grid.Name = "Rules_Grid";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add (this.Add_Rule_Button);
            this.groupBox2.Controls.Add (this.Edit_Rule_Button);
            this.groupBox2.Controls.Add (this.Remove_Rule_Button);
            this.groupBox2.Controls.Add (this.Send_Rules_Button);
            this.groupBox2.Controls.Add (this.Load_Rules_Button);
            this.groupBox2.Controls.Add (this.Total_Valid_Rules_Label);
            this.groupBox2.Controls.Add (this.Rules_Grid);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Size = new System.Drawing.Size (1272, 330);
            this.groupBox2.Text = "Rules";
            this.groupBox2.Name = "groupBox2";
            // 
            // Edit_Rule_GroupBox
            // 
            this.Edit_Rule_GroupBox.Controls.Add (this.groupBox3);
            this.Edit_Rule_GroupBox.Controls.Add (this.groupBox4);
            this.Edit_Rule_GroupBox.Controls.Add (this.Edit_Rule_TextBox);
            this.Edit_Rule_GroupBox.Controls.Add (this.Rule_Resut_TextBox);
            this.Edit_Rule_GroupBox.Controls.Add (this.Rules_Params_List_Box);
            this.Edit_Rule_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Edit_Rule_GroupBox.Size = new System.Drawing.Size (1272, 348);
            this.Edit_Rule_GroupBox.Text = "Edit Rule";
            this.Edit_Rule_GroupBox.Name = "Edit_Rule_GroupBox";
            // 
            // Params_Grid_Right_Click_Menu
            // 
            this.Params_Grid_Right_Click_Menu.Items.AddRange (new System.Windows.Forms.ToolStripItem[] {
            this.Add_Param_To_List,
            this.toolStripSeparator5,
            this.Remove_Param_From_List,
            this.Remove_Param_From_Device,
            this.Remove_Param_From_List_And_Device,
            this.toolStripSeparator2,
            this.Send_Param_To_Device,
            this.Load_Param_From_Device,
            this.toolStripSeparator3,
            this.Send_All_Params_To_Device,
            this.Load_All_Params_From_Device,
            this.toolStripSeparator4,
            this.Delete_All_Parameters_Local_Only,
            this.Delete_All_Parameters_In_Device,
            this.Delete_All_Parameters_In_Device_And_Application});
            this.Params_Grid_Right_Click_Menu.Opening += new System.ComponentModel.CancelEventHandler (this.On_Params_Grid_Right_Click_Menu_Opening);
            this.Params_Grid_Right_Click_Menu.Name = "Params_Grid_Right_Click_Menu";
            // 
            // Remove_Param_From_List
            // 
            this.Remove_Param_From_List.Click += new System.EventHandler (this.On_Params_Grid_Right_Click_Selected);
            this.Remove_Param_From_List.Text = "Remove Parameter From List";
            this.Remove_Param_From_List.Name = "Remove_Param_From_List";
            // 
            // Remove_Param_From_Device
            // 
            this.Remove_Param_From_Device.Click += new System.EventHandler (this.On_Params_Grid_Right_Click_Selected);
            this.Remove_Param_From_Device.Text = "Remove Parameter From Device";
            this.Remove_Param_From_Device.Name = "Remove_Param_From_Device";
            // 
            // Send_Param_To_Device
            // 
            this.Send_Param_To_Device.Click += new System.EventHandler (this.On_Params_Grid_Right_Click_Selected);
            this.Send_Param_To_Device.Text = "Send Parameter To Device";
            this.Send_Param_To_Device.Name = "Send_Param_To_Device";
            // 
            // Load_Param_From_Device
            // 
            this.Load_Param_From_Device.Click += new System.EventHandler (this.On_Params_Grid_Right_Click_Selected);
            this.Load_Param_From_Device.Text = "Load Parameter From Device";
            this.Load_Param_From_Device.Name = "Load_Param_From_Device";
            // 
            // Add_Param_To_List
            // 
            this.Add_Param_To_List.Click += new System.EventHandler (this.On_Params_Grid_Right_Click_Selected);
            this.Add_Param_To_List.Text = "Add Parameter To List";
            this.Add_Param_To_List.Name = "Add_Param_To_List";
            // 
            // Total_Valid_Rules_Label
            // 
            this.Total_Valid_Rules_Label.Location = new System.Drawing.Point (516, 23);
            this.Total_Valid_Rules_Label.Size = new System.Drawing.Size (20, 20);
            this.Total_Valid_Rules_Label.AutoSize = true;
            this.Total_Valid_Rules_Label.DoubleClick += new System.EventHandler (this.Fill_Rules_For_Debug);
            this.Total_Valid_Rules_Label.Text = "0";
            this.Total_Valid_Rules_Label.Name = "Total_Valid_Rules_Label";
            this.Total_Valid_Rules_Label.ForeColor = System.Drawing.Color.Blue;
            // 
            // Send_Rules_Button
            // 
            this.Send_Rules_Button.Location = new System.Drawing.Point (310, 20);
            this.Send_Rules_Button.Size = new System.Drawing.Size (97, 26);
            this.Send_Rules_Button.Click += new System.EventHandler (this.Send_Rules_Button_Click);
            this.Send_Rules_Button.UseVisualStyleBackColor = true;
            this.Send_Rules_Button.Text = "Send Rules";
            this.Send_Rules_Button.Name = "Send_Rules_Button";
            // 
            // Load_Rules_Button
            // 
            this.Load_Rules_Button.Location = new System.Drawing.Point (413, 20);
            this.Load_Rules_Button.Size = new System.Drawing.Size (97, 26);
            this.Load_Rules_Button.Click += new System.EventHandler (this.Load_Rules_Button_Click);
            this.Load_Rules_Button.UseVisualStyleBackColor = true;
            this.Load_Rules_Button.Text = "Load Rules";
            this.Load_Rules_Button.Name = "Load_Rules_Button";
            // 
            // Rule_ID_COlumn
            // 
            this.Rule_ID_COlumn.HeaderText = "Rule ID";
            this.Rule_ID_COlumn.Name = "Rule_ID_COlumn";
            this.Rule_ID_COlumn.Width = 60;
            this.Rule_ID_COlumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Rule_Name_Column
            // 
            this.Rule_Name_Column.HeaderText = "Name";
            this.Rule_Name_Column.Name = "Rule_Name_Column";
            this.Rule_Name_Column.Width = 150;
            this.Rule_Name_Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Event_ID_On_True_Column
            // 
            this.Event_ID_On_True_Column.HeaderText = "Event ID On True (hex)";
            this.Event_ID_On_True_Column.Name = "Event_ID_On_True_Column";
            this.Event_ID_On_True_Column.Width = 90;
            this.Event_ID_On_True_Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Event_ID_On_False_Column
            // 
            this.Event_ID_On_False_Column.HeaderText = "Event ID On False (hex)";
            this.Event_ID_On_False_Column.Name = "Event_ID_On_False_Column";
            this.Event_ID_On_False_Column.Width = 90;
            this.Event_ID_On_False_Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Rule_Debounce_Time_Column
            // 
            this.Rule_Debounce_Time_Column.HeaderText = "Debounce Time";
            this.Rule_Debounce_Time_Column.Name = "Rule_Debounce_Time_Column";
            this.Rule_Debounce_Time_Column.Width = 70;
            this.Rule_Debounce_Time_Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Activate_Dashboard_When_Rule_Occures_Column
            // 
            this.Activate_Dashboard_When_Rule_Occures_Column.HeaderText = "Rising / Falling Only";
            this.Activate_Dashboard_When_Rule_Occures_Column.Name = "Activate_Dashboard_When_Rule_Occures_Column";
            this.Activate_Dashboard_When_Rule_Occures_Column.Width = 70;
            // 
            // Rule_Equation_Column
            // 
            this.Rule_Equation_Column.HeaderText = "Equation";
            this.Rule_Equation_Column.Name = "Rule_Equation_Column";
            this.Rule_Equation_Column.Width = 400;
            this.Rule_Equation_Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Binary_Data_Column
            // 
            this.Binary_Data_Column.HeaderText = "Binary Data";
            this.Binary_Data_Column.Name = "Binary_Data_Column";
            this.Binary_Data_Column.Width = 280;
            this.Binary_Data_Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DTCs_Row_Data_Special_ID_Label
            // 
            this.DTCs_Row_Data_Special_ID_Label.Location = new System.Drawing.Point (8, 77);
            this.DTCs_Row_Data_Special_ID_Label.Size = new System.Drawing.Size (192, 20);
            this.DTCs_Row_Data_Special_ID_Label.Text = "DTCs Raw Data Special ID";
            this.DTCs_Row_Data_Special_ID_Label.Name = "DTCs_Row_Data_Special_ID_Label";
            // 
            // DTCs_Row_Data_Special_ID_Numeric
            // 
            this.DTCs_Row_Data_Special_ID_Numeric.Maximum = new decimal (new int[] {
            255,
            0,
            0,
            0});
            this.DTCs_Row_Data_Special_ID_Numeric.Location = new System.Drawing.Point (206, 74);
            this.DTCs_Row_Data_Special_ID_Numeric.Size = new System.Drawing.Size (90, 21);
            this.DTCs_Row_Data_Special_ID_Numeric.Name = "DTCs_Row_Data_Special_ID_Numeric";
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point (8, 50);
            this.label38.Size = new System.Drawing.Size (147, 20);
            this.label38.Text = "Fuel Server Divide";
            this.label38.Name = "label38";
            // 
            // Fuel_Server_Divide_Numeric
            // 
            this.Fuel_Server_Divide_Numeric.Maximum = new decimal (new int[] {
            -1,
            0,
            0,
            0});
            this.Fuel_Server_Divide_Numeric.Location = new System.Drawing.Point (161, 47);
            this.Fuel_Server_Divide_Numeric.Size = new System.Drawing.Size (110, 21);
            this.Fuel_Server_Divide_Numeric.Name = "Fuel_Server_Divide_Numeric";
            // 
            // Send_Request_For_FMS_DTCs_CheckBox
            // 
            this.Send_Request_For_FMS_DTCs_CheckBox.Location = new System.Drawing.Point (8, 185);
            this.Send_Request_For_FMS_DTCs_CheckBox.Size = new System.Drawing.Size (201, 22);
            this.Send_Request_For_FMS_DTCs_CheckBox.Text = "Send Request For FMS DTCs";
            this.Send_Request_For_FMS_DTCs_CheckBox.Name = "Send_Request_For_FMS_DTCs_CheckBox";
            // 
            // Add_Modulo_Operator_Button
            // 
            this.Add_Modulo_Operator_Button.Location = new System.Drawing.Point (232, 20);
            this.Add_Modulo_Operator_Button.Size = new System.Drawing.Size (50, 26);
            this.Add_Modulo_Operator_Button.Click += new System.EventHandler (this.Add_Operator_Or_Function_Button_Click);
            this.Add_Modulo_Operator_Button.UseVisualStyleBackColor = true;
            this.Add_Modulo_Operator_Button.Text = "mod";
            this.Add_Modulo_Operator_Button.Name = "Add_Modulo_Operator_Button";
            // 
            // Show_Values_In_Hex_Format
            // 
            this.Show_Values_In_Hex_Format.Location = new System.Drawing.Point (679, 20);
            this.Show_Values_In_Hex_Format.Size = new System.Drawing.Size (152, 22);
            this.Show_Values_In_Hex_Format.Text = "Show Values In Hex";
            this.Show_Values_In_Hex_Format.Name = "Show_Values_In_Hex_Format";
            // 
            // Send_Odometer_Options_ComboBox
            // 
            this.Send_Odometer_Options_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Send_Odometer_Options_ComboBox.FormattingEnabled = true;
            this.Send_Odometer_Options_ComboBox.Items.AddRange (new object[] {
            "Odometer From CAN",
            "Odometer From GPS",
            "Odometer From CAN, Else GPS"});
            this.Send_Odometer_Options_ComboBox.Location = new System.Drawing.Point (183, 20);
            this.Send_Odometer_Options_ComboBox.Size = new System.Drawing.Size (200, 21);
            this.Send_Odometer_Options_ComboBox.Name = "Send_Odometer_Options_ComboBox";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point (8, 25);
            this.label12.Size = new System.Drawing.Size (79, 20);
            this.label12.Text = "Link Type";
            this.label12.Name = "label12";
            // 
            // Star_Link_Type_Combo
            // 
            this.Star_Link_Type_Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Star_Link_Type_Combo.FormattingEnabled = true;
            this.Star_Link_Type_Combo.Items.AddRange (new object[] {
            "Standard",
            "Alternative"});
            this.Star_Link_Type_Combo.Location = new System.Drawing.Point (93, 22);
            this.Star_Link_Type_Combo.Size = new System.Drawing.Size (110, 21);
            this.Star_Link_Type_Combo.SelectedIndexChanged += new System.EventHandler (this.Star_Link_Type_Combo_SelectedIndexChanged);
            this.Star_Link_Type_Combo.Name = "Star_Link_Type_Combo";
            // 
            // Always_Add_Histogram_Event_CheckBox
            // 
            this.Always_Add_Histogram_Event_CheckBox.Location = new System.Drawing.Point (521, 8);
            this.Always_Add_Histogram_Event_CheckBox.Size = new System.Drawing.Size (159, 22);
            this.Always_Add_Histogram_Event_CheckBox.Text = "Always Add New View";
            this.Always_Add_Histogram_Event_CheckBox.Name = "Always_Add_Histogram_Event_CheckBox";
            // 
            // Report_Params_When_Rule_Occures_Check_Box
            // 
            this.Report_Params_When_Rule_Occures_Check_Box.Location = new System.Drawing.Point (8, 158);
            this.Report_Params_When_Rule_Occures_Check_Box.Size = new System.Drawing.Size (201, 22);
            this.Report_Params_When_Rule_Occures_Check_Box.Checked = true;
            this.Report_Params_When_Rule_Occures_Check_Box.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Report_Params_When_Rule_Occures_Check_Box.Text = "Report Parameters On Rule";
            this.Report_Params_When_Rule_Occures_Check_Box.Name = "Report_Params_When_Rule_Occures_Check_Box";
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "Parameter ID (hex)";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Width = 90;
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "Parameter Name";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.Width = 200;
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Type";
            this.Column4.Name = "Column4";
            this.Column4.Width = 180;
            this.Column4.ReadOnly = true;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "Value";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.Width = 120;
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.HeaderText = "Update Time";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.Width = 200;
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "Report Type";
            this.Column7.Name = "Column7";
            this.Column7.Width = 220;
            this.Column7.ReadOnly = true;
            this.Column7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Send_Histograms_In_Trip_End_CheckBox
            // 
            this.Send_Histograms_In_Trip_End_CheckBox.Location = new System.Drawing.Point (8, 130);
            this.Send_Histograms_In_Trip_End_CheckBox.Size = new System.Drawing.Size (215, 22);
            this.Send_Histograms_In_Trip_End_CheckBox.Checked = true;
            this.Send_Histograms_In_Trip_End_CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Send_Histograms_In_Trip_End_CheckBox.Text = "Send Histograms At Trip End";
            this.Send_Histograms_In_Trip_End_CheckBox.Name = "Send_Histograms_In_Trip_End_CheckBox";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add (this.Add_Plus_Operator_Button);
            this.groupBox3.Controls.Add (this.Add_Minus_Operator_Button);
            this.groupBox3.Controls.Add (this.Add_Multi_Operator_Button);
            this.groupBox3.Controls.Add (this.Add_Divide_Operator_Button);
            this.groupBox3.Controls.Add (this.Add_Modulo_Operator_Button);
            this.groupBox3.Controls.Add (this.Add_Greater_Operator_Button);
            this.groupBox3.Controls.Add (this.Add_Less_Operator_Button);
            this.groupBox3.Controls.Add (this.Add_Greater_Or_Equall_Operator_Button);
            this.groupBox3.Controls.Add (this.Add_Less_Or_Equall_Operator_Button);
            this.groupBox3.Controls.Add (this.Add_Equall_Operator_Button);
            this.groupBox3.Controls.Add (this.Add_Not_Equall_Operator_Button);
            this.groupBox3.Controls.Add (this.Add_Diff_Operator_Button);
            this.groupBox3.Controls.Add (this.Add_Or_Operator_Button);
            this.groupBox3.Controls.Add (this.Add_And_Operator_Button);
            this.groupBox3.Controls.Add (this.Add_Closers_Button);
            this.groupBox3.Location = new System.Drawing.Point (8, 18);
            this.groupBox3.Size = new System.Drawing.Size (292, 120);
            this.groupBox3.Text = "Operators";
            this.groupBox3.Name = "groupBox3";
            // 
            // Add_Multi_Operator_Button
            // 
            this.Add_Multi_Operator_Button.Location = new System.Drawing.Point (120, 20);
            this.Add_Multi_Operator_Button.Size = new System.Drawing.Size (50, 26);
            this.Add_Multi_Operator_Button.Click += new System.EventHandler (this.Add_Operator_Or_Function_Button_Click);
            this.Add_Multi_Operator_Button.UseVisualStyleBackColor = true;
            this.Add_Multi_Operator_Button.Text = "*";
            this.Add_Multi_Operator_Button.Name = "Add_Multi_Operator_Button";
            // 
            // Add_Divide_Operator_Button
            // 
            this.Add_Divide_Operator_Button.Location = new System.Drawing.Point (176, 20);
            this.Add_Divide_Operator_Button.Size = new System.Drawing.Size (50, 26);
            this.Add_Divide_Operator_Button.Click += new System.EventHandler (this.Add_Operator_Or_Function_Button_Click);
            this.Add_Divide_Operator_Button.UseVisualStyleBackColor = true;
            this.Add_Divide_Operator_Button.Text = "/";
            this.Add_Divide_Operator_Button.Name = "Add_Divide_Operator_Button";
            // 
            // Add_Minus_Operator_Button
            // 
            this.Add_Minus_Operator_Button.Location = new System.Drawing.Point (64, 20);
            this.Add_Minus_Operator_Button.Size = new System.Drawing.Size (50, 26);
            this.Add_Minus_Operator_Button.Click += new System.EventHandler (this.Add_Operator_Or_Function_Button_Click);
            this.Add_Minus_Operator_Button.UseVisualStyleBackColor = true;
            this.Add_Minus_Operator_Button.Text = "-";
            this.Add_Minus_Operator_Button.Name = "Add_Minus_Operator_Button";
            // 
            // Add_Plus_Operator_Button
            // 
            this.Add_Plus_Operator_Button.Location = new System.Drawing.Point (8, 20);
            this.Add_Plus_Operator_Button.Size = new System.Drawing.Size (50, 26);
            this.Add_Plus_Operator_Button.Click += new System.EventHandler (this.Add_Operator_Or_Function_Button_Click);
            this.Add_Plus_Operator_Button.UseVisualStyleBackColor = true;
            this.Add_Plus_Operator_Button.Text = "+";
            this.Add_Plus_Operator_Button.Name = "Add_Plus_Operator_Button";
            // 
            // Clean_Spaces_Button
            // 
            this.Clean_Spaces_Button.Location = new System.Drawing.Point (144, 20);
            this.Clean_Spaces_Button.Size = new System.Drawing.Size (130, 26);
            this.Clean_Spaces_Button.Click += new System.EventHandler (this.Rules_Clean_Spaces_Button_Click);
            this.Clean_Spaces_Button.UseVisualStyleBackColor = true;
            this.Clean_Spaces_Button.Text = "Clean Spaces";
            this.Clean_Spaces_Button.Name = "Clean_Spaces_Button";
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point (8, 23);
            this.label39.Size = new System.Drawing.Size (259, 20);
            this.label39.Text = "Periodic Report Ignition On (sec)";
            this.label39.Name = "label39";
            // 
            // Global_Time_For_Periodic_Report_Ignition_On_Numeric
            // 
            this.Global_Time_For_Periodic_Report_Ignition_On_Numeric.Maximum = new decimal (new int[] {
            65535,
            0,
            0,
            0});
            this.Global_Time_For_Periodic_Report_Ignition_On_Numeric.Location = new System.Drawing.Point (273, 20);
            this.Global_Time_For_Periodic_Report_Ignition_On_Numeric.Size = new System.Drawing.Size (90, 21);
            this.Global_Time_For_Periodic_Report_Ignition_On_Numeric.Name = "Global_Time_For_Periodic_Report_Ignition_On_Numeric";
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point (8, 245);
            this.label40.Size = new System.Drawing.Size (304, 20);
            this.label40.Text = "Min Time Before CAN Disconnection Event";
            this.label40.Name = "label40";
            // 
            // Minimal_Time_Before_Send_CAN_Disconnection_Event_Numeric
            // 
            this.Minimal_Time_Before_Send_CAN_Disconnection_Event_Numeric.Maximum = new decimal (new int[] {
            255,
            0,
            0,
            0});
            this.Minimal_Time_Before_Send_CAN_Disconnection_Event_Numeric.Value = new decimal (new int[] {
            60,
            0,
            0,
            0});
            this.Minimal_Time_Before_Send_CAN_Disconnection_Event_Numeric.Location = new System.Drawing.Point (318, 242);
            this.Minimal_Time_Before_Send_CAN_Disconnection_Event_Numeric.Size = new System.Drawing.Size (90, 21);
            this.Minimal_Time_Before_Send_CAN_Disconnection_Event_Numeric.Name = "Minimal_Time_Before_Send_CAN_Disconnection_Event_Numeric";
            // 
            // Process_Checking_For_CAN_WakeUps_CheckBox
            // 
            this.Process_Checking_For_CAN_WakeUps_CheckBox.Location = new System.Drawing.Point (8, 214);
            this.Process_Checking_For_CAN_WakeUps_CheckBox.Size = new System.Drawing.Size (180, 22);
            this.Process_Checking_For_CAN_WakeUps_CheckBox.Checked = true;
            this.Process_Checking_For_CAN_WakeUps_CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Process_Checking_For_CAN_WakeUps_CheckBox.Text = "Check For CAN Wake-Ups";
            this.Process_Checking_For_CAN_WakeUps_CheckBox.Name = "Process_Checking_For_CAN_WakeUps_CheckBox";
            // 
            // Process_OBD_VIN_Number_CheckBox
            // 
            this.Process_OBD_VIN_Number_CheckBox.Location = new System.Drawing.Point (8, 76);
            this.Process_OBD_VIN_Number_CheckBox.Size = new System.Drawing.Size (180, 22);
            this.Process_OBD_VIN_Number_CheckBox.Checked = true;
            this.Process_OBD_VIN_Number_CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Process_OBD_VIN_Number_CheckBox.Text = "Process OBD VIN Number";
            this.Process_OBD_VIN_Number_CheckBox.Name = "Process_OBD_VIN_Number_CheckBox";
            // 
            // Process_FMS_Fault_Codes_CheckBox
            // 
            this.Process_FMS_Fault_Codes_CheckBox.Location = new System.Drawing.Point (8, 157);
            this.Process_FMS_Fault_Codes_CheckBox.Size = new System.Drawing.Size (187, 22);
            this.Process_FMS_Fault_Codes_CheckBox.Checked = true;
            this.Process_FMS_Fault_Codes_CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Process_FMS_Fault_Codes_CheckBox.Text = "Process FMS Fault Codes";
            this.Process_FMS_Fault_Codes_CheckBox.Name = "Process_FMS_Fault_Codes_CheckBox";
            // 
            // Process_FMI_Fault_Codes_CheckBox
            // 
            this.Process_FMI_Fault_Codes_CheckBox.Location = new System.Drawing.Point (8, 129);
            this.Process_FMI_Fault_Codes_CheckBox.Size = new System.Drawing.Size (187, 22);
            this.Process_FMI_Fault_Codes_CheckBox.Checked = true;
            this.Process_FMI_Fault_Codes_CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Process_FMI_Fault_Codes_CheckBox.Text = "Process FMI Fault Codes";
            this.Process_FMI_Fault_Codes_CheckBox.Name = "Process_FMI_Fault_Codes_CheckBox";
            // 
            // Process_OBD_Fault_Codes_CheckBox
            // 
            this.Process_OBD_Fault_Codes_CheckBox.Location = new System.Drawing.Point (8, 101);
            this.Process_OBD_Fault_Codes_CheckBox.Size = new System.Drawing.Size (187, 22);
            this.Process_OBD_Fault_Codes_CheckBox.Checked = true;
            this.Process_OBD_Fault_Codes_CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Process_OBD_Fault_Codes_CheckBox.Text = "Process OBD Fault Codes";
            this.Process_OBD_Fault_Codes_CheckBox.Name = "Process_OBD_Fault_Codes_CheckBox";
            // 
            // Page10
            // 
            this.Page10.Controls.Add (this.groupBox14);
            this.Page10.Location = new System.Drawing.Point (0, 0);
            this.Page10.Size = new System.Drawing.Size (0, 0);
            this.Page10.Text = "Periodic Commands";
            this.Page10.Size = new System.Drawing.Size (1272, 682);
            this.Page10.UseVisualStyleBackColor = true;
            this.Page10.Name = "Page10";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add (this.Add_Command_Button);
            this.groupBox14.Controls.Add (this.Remove_Command_Button);
            this.groupBox14.Controls.Add (this.Send_Commands_Button);
            this.groupBox14.Controls.Add (this.Load_Commands_Button);
            this.groupBox14.Controls.Add (this.Total_Valid_Commands_Label);
            this.groupBox14.Controls.Add (this.Commands_To_Send_Grid);
            this.groupBox14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox14.Size = new System.Drawing.Size (1272, 682);
            this.groupBox14.Text = "Periodic Commands To Send On CAN";
            this.groupBox14.Name = "groupBox14";
            // 
            // Commands_To_Send_Grid
            // 
            this.Commands_To_Send_Grid.Location = new System.Drawing.Point (8, 54);
            this.Commands_To_Send_Grid.Size = new System.Drawing.Size (1256, 620);
            this.Commands_To_Send_Grid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Commands_To_Send_Grid.AllowUserToAddRows = false;
            this.Commands_To_Send_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Commands_To_Send_Grid.RowHeadersWidth = 24;
            this.Commands_To_Send_Grid.ContextMenuStrip = this.Periodic_Commands_To_Send_Right_Click_Menu;
            this.Commands_To_Send_Grid.Columns.AddRange (new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn18,
            this.Column9,
            this.dataGridViewComboBoxColumn1,
            this.dataGridViewTextBoxColumn19,
            this.dataGridViewTextBoxColumn20,
            this.Column16,
            this.dataGridViewTextBoxColumn23,
            this.dataGridViewTextBoxColumn24,
            this.dataGridViewTextBoxColumn25,
            this.dataGridViewTextBoxColumn26,
            this.dataGridViewTextBoxColumn27,
            this.dataGridViewTextBoxColumn28,
            this.dataGridViewTextBoxColumn29,
            this.dataGridViewTextBoxColumn30,
            this.dataGridViewTextBoxColumn31});
            this.Commands_To_Send_Grid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler (this.On_Commnds_To_Send_Grid_End_Edit);
            this.Commands_To_Send_Grid.Name = "Commands_To_Send_Grid";
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.HeaderText = "ID";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.Width = 40;
            this.dataGridViewTextBoxColumn18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "Description";
            this.Column9.Name = "Column9";
            this.Column9.Width = 160;
            this.Column9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewComboBoxColumn1
            // 
            this.dataGridViewComboBoxColumn1.HeaderText = "CAN Type";
            this.dataGridViewComboBoxColumn1.Name = "dataGridViewComboBoxColumn1";
            this.dataGridViewComboBoxColumn1.Width = 170;
            this.dataGridViewComboBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewComboBoxColumn1.Items.AddRange (new object[] {
            "Standard CAN (11 Bit ID)",
            "Extended CAN (29 Bit ID)",
            "FD CAN (11 Bit ID)",
            "FD CAN (29 Bit ID)"});
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.HeaderText = "Header ID (hex)";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.Width = 90;
            this.dataGridViewTextBoxColumn19.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn20
            // 
            this.dataGridViewTextBoxColumn20.HeaderText = "Length";
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.Width = 50;
            this.dataGridViewTextBoxColumn20.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column16
            // 
            this.Column16.HeaderText = "Time Interval";
            this.Column16.Name = "Column16";
            this.Column16.Width = 70;
            this.Column16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn23
            // 
            this.dataGridViewTextBoxColumn23.HeaderText = "Byte 1 (hex)";
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            this.dataGridViewTextBoxColumn23.Width = 60;
            this.dataGridViewTextBoxColumn23.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn24
            // 
            this.dataGridViewTextBoxColumn24.HeaderText = "Byte 2 (hex)";
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            this.dataGridViewTextBoxColumn24.Width = 60;
            this.dataGridViewTextBoxColumn24.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn25
            // 
            this.dataGridViewTextBoxColumn25.HeaderText = "Byte 3 (hex)";
            this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            this.dataGridViewTextBoxColumn25.Width = 60;
            this.dataGridViewTextBoxColumn25.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn26
            // 
            this.dataGridViewTextBoxColumn26.HeaderText = "Byte 4 (hex)";
            this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
            this.dataGridViewTextBoxColumn26.Width = 60;
            this.dataGridViewTextBoxColumn26.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn27
            // 
            this.dataGridViewTextBoxColumn27.HeaderText = "Byte 5 (hex)";
            this.dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
            this.dataGridViewTextBoxColumn27.Width = 60;
            this.dataGridViewTextBoxColumn27.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn28
            // 
            this.dataGridViewTextBoxColumn28.HeaderText = "Byte 6 (hex)";
            this.dataGridViewTextBoxColumn28.Name = "dataGridViewTextBoxColumn28";
            this.dataGridViewTextBoxColumn28.Width = 60;
            this.dataGridViewTextBoxColumn28.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn29
            // 
            this.dataGridViewTextBoxColumn29.HeaderText = "Byte 7 (hex)";
            this.dataGridViewTextBoxColumn29.Name = "dataGridViewTextBoxColumn29";
            this.dataGridViewTextBoxColumn29.Width = 60;
            this.dataGridViewTextBoxColumn29.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn30
            // 
            this.dataGridViewTextBoxColumn30.HeaderText = "Byte 8 (hex)";
            this.dataGridViewTextBoxColumn30.Name = "dataGridViewTextBoxColumn30";
            this.dataGridViewTextBoxColumn30.Width = 60;
            this.dataGridViewTextBoxColumn30.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn31
            // 
            this.dataGridViewTextBoxColumn31.HeaderText = "Depends On ID";
            this.dataGridViewTextBoxColumn31.Name = "dataGridViewTextBoxColumn31";
            this.dataGridViewTextBoxColumn31.Width = 80;
            this.dataGridViewTextBoxColumn31.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Send_Event_While_Scanner_Connected_To_Car_CheckBox
            // 
            this.Send_Event_While_Scanner_Connected_To_Car_CheckBox.Location = new System.Drawing.Point (8, 48);
            this.Send_Event_While_Scanner_Connected_To_Car_CheckBox.Size = new System.Drawing.Size (257, 22);
            this.Send_Event_While_Scanner_Connected_To_Car_CheckBox.Text = "Send Event When Scanner Connected";
            this.Send_Event_While_Scanner_Connected_To_Car_CheckBox.Name = "Send_Event_While_Scanner_Connected_To_Car_CheckBox";
            // 
            // Stop_Process_OBD_While_Scanner_Connected_CheckBox
            // 
            this.Stop_Process_OBD_While_Scanner_Connected_CheckBox.Location = new System.Drawing.Point (8, 20);
            this.Stop_Process_OBD_While_Scanner_Connected_CheckBox.Size = new System.Drawing.Size (250, 22);
            this.Stop_Process_OBD_While_Scanner_Connected_CheckBox.Checked = true;
            this.Stop_Process_OBD_While_Scanner_Connected_CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Stop_Process_OBD_While_Scanner_Connected_CheckBox.Text = "Stop OBD While Scanner Connected";
            this.Stop_Process_OBD_While_Scanner_Connected_CheckBox.Name = "Stop_Process_OBD_While_Scanner_Connected_CheckBox";
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point (8, 134);
            this.label41.Size = new System.Drawing.Size (192, 20);
            this.label41.Text = "Delay Between OBD Cycles";
            this.label41.Name = "label41";
            // 
            // Delay_Time_Between_OBD_Cycles_Numeric
            // 
            this.Delay_Time_Between_OBD_Cycles_Numeric.Maximum = new decimal (new int[] {
            255,
            0,
            0,
            0});
            this.Delay_Time_Between_OBD_Cycles_Numeric.Location = new System.Drawing.Point (206, 131);
            this.Delay_Time_Between_OBD_Cycles_Numeric.Size = new System.Drawing.Size (90, 21);
            this.Delay_Time_Between_OBD_Cycles_Numeric.Name = "Delay_Time_Between_OBD_Cycles_Numeric";
            // 
            // OBD_Ecu_Address_ComboBox
            // 
            this.OBD_Ecu_Address_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OBD_Ecu_Address_ComboBox.FormattingEnabled = true;
            this.OBD_Ecu_Address_ComboBox.Items.AddRange (new object[] {
            "Engine ECU (7E0)",
            "Transmission ECU (7E1)",
            "All ECUs (7DF)"});
            this.OBD_Ecu_Address_ComboBox.Location = new System.Drawing.Point (138, 104);
            this.OBD_Ecu_Address_ComboBox.Size = new System.Drawing.Size (170, 21);
            this.OBD_Ecu_Address_ComboBox.Name = "OBD_Ecu_Address_ComboBox";
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point (8, 107);
            this.label42.Size = new System.Drawing.Size (124, 20);
            this.label42.Text = "OBD ECU Address";
            this.label42.Name = "label42";
            // 
            // Add_Command_Button
            // 
            this.Add_Command_Button.Location = new System.Drawing.Point (8, 20);
            this.Add_Command_Button.Size = new System.Drawing.Size (104, 26);
            this.Add_Command_Button.Click += new System.EventHandler (this.Add_Command_Button_Click);
            this.Add_Command_Button.UseVisualStyleBackColor = true;
            this.Add_Command_Button.Text = "Add Command";
            this.Add_Command_Button.Name = "Add_Command_Button";
            // 
            // Remove_Command_Button
            // 
            this.Remove_Command_Button.Location = new System.Drawing.Point (118, 20);
            this.Remove_Command_Button.Size = new System.Drawing.Size (127, 26);
            this.Remove_Command_Button.Click += new System.EventHandler (this.Remove_Command_Button_Click);
            this.Remove_Command_Button.UseVisualStyleBackColor = true;
            this.Remove_Command_Button.Text = "Remove Command";
            this.Remove_Command_Button.Name = "Remove_Command_Button";
            // 
            // Total_Valid_Commands_Label
            // 
            this.Total_Valid_Commands_Label.Location = new System.Drawing.Point (501, 23);
            this.Total_Valid_Commands_Label.Size = new System.Drawing.Size (20, 20);
            this.Total_Valid_Commands_Label.AutoSize = true;
            this.Total_Valid_Commands_Label.DoubleClick += new System.EventHandler (this.Fill_Debug_Commands_To_Send);
            this.Total_Valid_Commands_Label.Text = "0";
            this.Total_Valid_Commands_Label.Name = "Total_Valid_Commands_Label";
            this.Total_Valid_Commands_Label.ForeColor = System.Drawing.Color.Blue;
            // 
            // Periodic_Commands_To_Send_Right_Click_Menu
            // 
            this.Periodic_Commands_To_Send_Right_Click_Menu.Items.AddRange (new System.Windows.Forms.ToolStripItem[] {
            this.Remove_CMD_From_List,
            this.Remove_CMD_From_Device,
            this.Remove_CMD_From_List_And_Device,
            this.toolStripSeparator15,
            this.Send_CMD_To_Device,
            this.Load_CMD_From_Device,
            this.toolStripSeparator16,
            this.Send_All_CMDs_To_Device,
            this.Load_All_CMDs_From_Device,
            this.toolStripSeparator17,
            this.Delete_All_CMDs_Local_Only,
            this.Delete_All_CMDs_In_Device,
            this.Delete_All_CMDs_In_Device_And_Application});
            this.Periodic_Commands_To_Send_Right_Click_Menu.Opening += new System.ComponentModel.CancelEventHandler (this.On_Commands_To_Send_Grid_Right_Click_Menu_Opening);
            this.Periodic_Commands_To_Send_Right_Click_Menu.Name = "Periodic_Commands_To_Send_Right_Click_Menu";
            // 
            // Remove_CMD_From_List
            // 
            this.Remove_CMD_From_List.Click += new System.EventHandler (this.On_Commands_To_Send_Grid_Right_Click_Menu_Selected);
            this.Remove_CMD_From_List.Text = "Remove Command From List";
            this.Remove_CMD_From_List.Name = "Remove_CMD_From_List";
            // 
            // Remove_CMD_From_Device
            // 
            this.Remove_CMD_From_Device.Click += new System.EventHandler (this.On_Commands_To_Send_Grid_Right_Click_Menu_Selected);
            this.Remove_CMD_From_Device.Text = "Remove Command From Device";
            this.Remove_CMD_From_Device.Name = "Remove_CMD_From_Device";
            // 
            // Remove_CMD_From_List_And_Device
            // 
            this.Remove_CMD_From_List_And_Device.Click += new System.EventHandler (this.On_Commands_To_Send_Grid_Right_Click_Menu_Selected);
            this.Remove_CMD_From_List_And_Device.Text = "Remove Command From List And Device";
            this.Remove_CMD_From_List_And_Device.Name = "Remove_CMD_From_List_And_Device";
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            // 
            // Send_CMD_To_Device
            // 
            this.Send_CMD_To_Device.Click += new System.EventHandler (this.On_Commands_To_Send_Grid_Right_Click_Menu_Selected);
            this.Send_CMD_To_Device.Text = "Send Command To Device";
            this.Send_CMD_To_Device.Name = "Send_CMD_To_Device";
            // 
            // Load_CMD_From_Device
            // 
            this.Load_CMD_From_Device.Click += new System.EventHandler (this.On_Commands_To_Send_Grid_Right_Click_Menu_Selected);
            this.Load_CMD_From_Device.Text = "Load Command From Device";
            this.Load_CMD_From_Device.Name = "Load_CMD_From_Device";
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            // 
            // Send_All_CMDs_To_Device
            // 
            this.Send_All_CMDs_To_Device.Click += new System.EventHandler (this.On_Commands_To_Send_Grid_Right_Click_Menu_Selected);
            this.Send_All_CMDs_To_Device.Text = "Send All Commands To Device";
            this.Send_All_CMDs_To_Device.Name = "Send_All_CMDs_To_Device";
            // 
            // Load_All_CMDs_From_Device
            // 
            this.Load_All_CMDs_From_Device.Click += new System.EventHandler (this.On_Commands_To_Send_Grid_Right_Click_Menu_Selected);
            this.Load_All_CMDs_From_Device.Text = "Load All Commands From Device";
            this.Load_All_CMDs_From_Device.Name = "Load_All_CMDs_From_Device";
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            // 
            // Delete_All_CMDs_Local_Only
            // 
            this.Delete_All_CMDs_Local_Only.Click += new System.EventHandler (this.On_Commands_To_Send_Grid_Right_Click_Menu_Selected);
            this.Delete_All_CMDs_Local_Only.Text = "Delete All Commands Local Only";
            this.Delete_All_CMDs_Local_Only.Name = "Delete_All_CMDs_Local_Only";
            // 
            // Delete_All_CMDs_In_Device
            // 
            this.Delete_All_CMDs_In_Device.Click += new System.EventHandler (this.On_Commands_To_Send_Grid_Right_Click_Menu_Selected);
            this.Delete_All_CMDs_In_Device.Text = "Delete All Commands In Device";
            this.Delete_All_CMDs_In_Device.Name = "Delete_All_CMDs_In_Device";
            // 
            // Delete_All_CMDs_In_Device_And_Application
            // 
            this.Delete_All_CMDs_In_Device_And_Application.Click += new System.EventHandler (this.On_Commands_To_Send_Grid_Right_Click_Menu_Selected);
            this.Delete_All_CMDs_In_Device_And_Application.Text = "Delete All Commands In Device And Application";
            this.Delete_All_CMDs_In_Device_And_Application.Name = "Delete_All_CMDs_In_Device_And_Application";
            // 
            // Add_Closers_Button
            // 
            this.Add_Closers_Button.Location = new System.Drawing.Point (232, 84);
            this.Add_Closers_Button.Size = new System.Drawing.Size (50, 26);
            this.Add_Closers_Button.Click += new System.EventHandler (this.Rules_Add_Closers_Button_Click);
            this.Add_Closers_Button.UseVisualStyleBackColor = true;
            this.Add_Closers_Button.Text = "( )";
            this.Add_Closers_Button.Name = "Add_Closers_Button";
            // 
            // Add_TimeOf_Function
            // 
            this.Add_TimeOf_Function.Location = new System.Drawing.Point (8, 20);
            this.Add_TimeOf_Function.Size = new System.Drawing.Size (130, 26);
            this.Add_TimeOf_Function.Click += new System.EventHandler (this.Add_Operator_Or_Function_Button_Click);
            this.Add_TimeOf_Function.UseVisualStyleBackColor = true;
            this.Add_TimeOf_Function.Text = "$TimeOf";
            this.Add_TimeOf_Function.Name = "Add_TimeOf_Function";
            // 
            // Add_And_Operator_Button
            // 
            this.Add_And_Operator_Button.Location = new System.Drawing.Point (176, 84);
            this.Add_And_Operator_Button.Size = new System.Drawing.Size (50, 26);
            this.Add_And_Operator_Button.Click += new System.EventHandler (this.Add_Operator_Or_Function_Button_Click);
            this.Add_And_Operator_Button.UseVisualStyleBackColor = true;
            this.Add_And_Operator_Button.Text = "and";
            this.Add_And_Operator_Button.Name = "Add_And_Operator_Button";
            // 
            // Add_Or_Operator_Button
            // 
            this.Add_Or_Operator_Button.Location = new System.Drawing.Point (120, 84);
            this.Add_Or_Operator_Button.Size = new System.Drawing.Size (50, 26);
            this.Add_Or_Operator_Button.Click += new System.EventHandler (this.Add_Operator_Or_Function_Button_Click);
            this.Add_Or_Operator_Button.UseVisualStyleBackColor = true;
            this.Add_Or_Operator_Button.Text = "or";
            this.Add_Or_Operator_Button.Name = "Add_Or_Operator_Button";
            // 
            // Add_Diff_Operator_Button
            // 
            this.Add_Diff_Operator_Button.Location = new System.Drawing.Point (64, 84);
            this.Add_Diff_Operator_Button.Size = new System.Drawing.Size (50, 26);
            this.Add_Diff_Operator_Button.Click += new System.EventHandler (this.Add_Operator_Or_Function_Button_Click);
            this.Add_Diff_Operator_Button.UseVisualStyleBackColor = true;
            this.Add_Diff_Operator_Button.Text = "--";
            this.Add_Diff_Operator_Button.Name = "Add_Diff_Operator_Button";
            // 
            // Add_Not_Equall_Operator_Button
            // 
            this.Add_Not_Equall_Operator_Button.Location = new System.Drawing.Point (8, 84);
            this.Add_Not_Equall_Operator_Button.Size = new System.Drawing.Size (50, 26);
            this.Add_Not_Equall_Operator_Button.Click += new System.EventHandler (this.Add_Operator_Or_Function_Button_Click);
            this.Add_Not_Equall_Operator_Button.UseVisualStyleBackColor = true;
            this.Add_Not_Equall_Operator_Button.Text = "!=";
            this.Add_Not_Equall_Operator_Button.Name = "Add_Not_Equall_Operator_Button";
            // 
            // Add_Equall_Operator_Button
            // 
            this.Add_Equall_Operator_Button.Location = new System.Drawing.Point (232, 52);
            this.Add_Equall_Operator_Button.Size = new System.Drawing.Size (50, 26);
            this.Add_Equall_Operator_Button.Click += new System.EventHandler (this.Add_Operator_Or_Function_Button_Click);
            this.Add_Equall_Operator_Button.UseVisualStyleBackColor = true;
            this.Add_Equall_Operator_Button.Text = "=";
            this.Add_Equall_Operator_Button.Name = "Add_Equall_Operator_Button";
            // 
            // Add_Less_Or_Equall_Operator_Button
            // 
            this.Add_Less_Or_Equall_Operator_Button.Location = new System.Drawing.Point (176, 52);
            this.Add_Less_Or_Equall_Operator_Button.Size = new System.Drawing.Size (50, 26);
            this.Add_Less_Or_Equall_Operator_Button.Click += new System.EventHandler (this.Add_Operator_Or_Function_Button_Click);
            this.Add_Less_Or_Equall_Operator_Button.UseVisualStyleBackColor = true;
            this.Add_Less_Or_Equall_Operator_Button.Text = "<=";
            this.Add_Less_Or_Equall_Operator_Button.Name = "Add_Less_Or_Equall_Operator_Button";
            // 
            // Add_Greater_Or_Equall_Operator_Button
            // 
            this.Add_Greater_Or_Equall_Operator_Button.Location = new System.Drawing.Point (120, 52);
            this.Add_Greater_Or_Equall_Operator_Button.Size = new System.Drawing.Size (50, 26);
            this.Add_Greater_Or_Equall_Operator_Button.Click += new System.EventHandler (this.Add_Operator_Or_Function_Button_Click);
            this.Add_Greater_Or_Equall_Operator_Button.UseVisualStyleBackColor = true;
            this.Add_Greater_Or_Equall_Operator_Button.Text = ">=";
            this.Add_Greater_Or_Equall_Operator_Button.Name = "Add_Greater_Or_Equall_Operator_Button";
            // 
            // Add_Less_Operator_Button
            // 
            this.Add_Less_Operator_Button.Location = new System.Drawing.Point (64, 52);
            this.Add_Less_Operator_Button.Size = new System.Drawing.Size (50, 26);
            this.Add_Less_Operator_Button.Click += new System.EventHandler (this.Add_Operator_Or_Function_Button_Click);
            this.Add_Less_Operator_Button.UseVisualStyleBackColor = true;
            this.Add_Less_Operator_Button.Text = "<";
            this.Add_Less_Operator_Button.Name = "Add_Less_Operator_Button";
            // 
            // Add_Greater_Operator_Button
            // 
            this.Add_Greater_Operator_Button.Location = new System.Drawing.Point (8, 52);
            this.Add_Greater_Operator_Button.Size = new System.Drawing.Size (50, 26);
            this.Add_Greater_Operator_Button.Click += new System.EventHandler (this.Add_Operator_Or_Function_Button_Click);
            this.Add_Greater_Operator_Button.UseVisualStyleBackColor = true;
            this.Add_Greater_Operator_Button.Text = ">";
            this.Add_Greater_Operator_Button.Name = "Add_Greater_Operator_Button";
            // 
            // Add_Count_Function
            // 
            this.Add_Count_Function.Location = new System.Drawing.Point (8, 52);
            this.Add_Count_Function.Size = new System.Drawing.Size (130, 26);
            this.Add_Count_Function.Click += new System.EventHandler (this.Add_Operator_Or_Function_Button_Click);
            this.Add_Count_Function.UseVisualStyleBackColor = true;
            this.Add_Count_Function.Text = "$Count";
            this.Add_Count_Function.Name = "Add_Count_Function";
            // 
            // Reset_Text_Button
            // 
            this.Reset_Text_Button.Location = new System.Drawing.Point (144, 52);
            this.Reset_Text_Button.Size = new System.Drawing.Size (130, 26);
            this.Reset_Text_Button.Click += new System.EventHandler (this.Reset_Text_Button_Click);
            this.Reset_Text_Button.UseVisualStyleBackColor = true;
            this.Reset_Text_Button.Text = "Reset Text";
            this.Reset_Text_Button.Name = "Reset_Text_Button";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add (this.Add_TimeOf_Function);
            this.groupBox4.Controls.Add (this.Clean_Spaces_Button);
            this.groupBox4.Controls.Add (this.Add_Count_Function);
            this.groupBox4.Controls.Add (this.Reset_Text_Button);
            this.groupBox4.Controls.Add (this.Add_Sum_Function);
            this.groupBox4.Location = new System.Drawing.Point (8, 142);
            this.groupBox4.Size = new System.Drawing.Size (284, 120);
            this.groupBox4.Text = "Functions";
            this.groupBox4.Name = "groupBox4";
            // 
            // Edit_Rule_TextBox
            // 
            this.Edit_Rule_TextBox.Location = new System.Drawing.Point (308, 22);
            this.Edit_Rule_TextBox.Size = new System.Drawing.Size (724, 224);
            this.Edit_Rule_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Edit_Rule_TextBox.TextChanged += new System.EventHandler (this.On_Edit_Rule_Text_Changed);
            this.Edit_Rule_TextBox.KeyUp += new System.Windows.Forms.KeyEventHandler (this.On_Rule_TextBox_keyUp);
            this.Edit_Rule_TextBox.MouseCaptureChanged += new System.EventHandler (this.On_Mouse_Capture_Changed);
            this.Edit_Rule_TextBox.Name = "Edit_Rule_TextBox";
            // 
            // Page5
            // 
            this.Page5.Controls.Add (this.groupBox15);
            this.Page5.Location = new System.Drawing.Point (0, 0);
            this.Page5.Size = new System.Drawing.Size (0, 0);
            this.Page5.Text = "Parameters";
            this.Page5.Size = new System.Drawing.Size (1272, 682);
            this.Page5.UseVisualStyleBackColor = true;
            this.Page5.Name = "Page5";
            // 
            // Do_Reset_Button
            // 
            this.Do_Reset_Button.Location = new System.Drawing.Point (788, 22);
            this.Do_Reset_Button.Size = new System.Drawing.Size (97, 26);
            this.Do_Reset_Button.Click += new System.EventHandler (this.Do_Reset_Button_Click);
            this.Do_Reset_Button.UseVisualStyleBackColor = true;
            this.Do_Reset_Button.Text = "Reset Unit";
            this.Do_Reset_Button.Name = "Do_Reset_Button";
            // 
            // Page6
            // 
            this.Page6.Controls.Add (this.splitContainer3);
            this.Page6.Location = new System.Drawing.Point (0, 0);
            this.Page6.Size = new System.Drawing.Size (0, 0);
            this.Page6.Text = "Histograms";
            this.Page6.Size = new System.Drawing.Size (1272, 682);
            this.Page6.UseVisualStyleBackColor = true;
            this.Page6.Name = "Page6";
            // 
            // splitContainer3
            // 
            this.splitContainer3.Panel1.Controls.Add (this.Add_Histogram_Button);
            this.splitContainer3.Panel1.Controls.Add (this.Edit_Histogram_Button);
            this.splitContainer3.Panel1.Controls.Add (this.Remove_Histogram_Button);
            this.splitContainer3.Panel1.Controls.Add (this.Send_Histograms_Button);
            this.splitContainer3.Panel1.Controls.Add (this.Load_Histograms_Button);
            this.splitContainer3.Panel1.Controls.Add (this.Total_Valid_Histograms_Label);
            this.splitContainer3.Panel1.Controls.Add (this.Histogram_Grid);
            this.splitContainer3.Panel2.Controls.Add (this.Histogram_Settings_GroupBox);
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Size = new System.Drawing.Size (1272, 682);
            this.splitContainer3.SplitterDistance = 780;
            this.splitContainer3.Name = "splitContainer3";
            // 
            // Load_Histograms_Button
            // 
            this.Load_Histograms_Button.Location = new System.Drawing.Point (554, 8);
            this.Load_Histograms_Button.Size = new System.Drawing.Size (134, 26);
            this.Load_Histograms_Button.Click += new System.EventHandler (this.Load_Histograms_Button_Click);
            this.Load_Histograms_Button.UseVisualStyleBackColor = true;
            this.Load_Histograms_Button.Text = "Load Histograms";
            this.Load_Histograms_Button.Name = "Load_Histograms_Button";
            // 
            // Send_Histograms_Button
            // 
            this.Send_Histograms_Button.Location = new System.Drawing.Point (414, 8);
            this.Send_Histograms_Button.Size = new System.Drawing.Size (134, 26);
            this.Send_Histograms_Button.Click += new System.EventHandler (this.Send_Histograms_Button_Click);
            this.Send_Histograms_Button.UseVisualStyleBackColor = true;
            this.Send_Histograms_Button.Text = "Send Histograms";
            this.Send_Histograms_Button.Name = "Send_Histograms_Button";
            // 
            // Total_Valid_Histograms_Label
            // 
            this.Total_Valid_Histograms_Label.Location = new System.Drawing.Point (694, 11);
            this.Total_Valid_Histograms_Label.Size = new System.Drawing.Size (20, 20);
            this.Total_Valid_Histograms_Label.AutoSize = true;
            this.Total_Valid_Histograms_Label.DoubleClick += new System.EventHandler (this.Fill_Histograms_For_Debug);
            this.Total_Valid_Histograms_Label.Text = "0";
            this.Total_Valid_Histograms_Label.Name = "Total_Valid_Histograms_Label";
            this.Total_Valid_Histograms_Label.ForeColor = System.Drawing.Color.Blue;
            // 
            // Histogram_Grid
            // 
            this.Histogram_Grid.Location = new System.Drawing.Point (4, 42);
            this.Histogram_Grid.Size = new System.Drawing.Size (772, 636);
            this.Histogram_Grid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Histogram_Grid.AllowUserToAddRows = false;
            this.Histogram_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Histogram_Grid.RowHeadersWidth = 24;
            this.Histogram_Grid.ContextMenuStrip = this.Histograms_Right_Click_Menu;
            this.Histogram_Grid.Columns.AddRange (new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn11,
            this.Column1,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14,
            this.Column2,
            this.Column3});
            this.Histogram_Grid.ReadOnly = true;
            this.Histogram_Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Histogram_Grid.AllowUserToDeleteRows = false;
            this.Histogram_Grid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler (this.On_Histogram_Grid_Click);
            this.Histogram_Grid.Name = "Histogram_Grid";
            // 
            // Histogram_Settings_GroupBox
            // 
            this.Histogram_Settings_GroupBox.Controls.Add (this.label3);
            this.Histogram_Settings_GroupBox.Controls.Add (this.Histogram_ID_Textbox);
            this.Histogram_Settings_GroupBox.Controls.Add (this.label5);
            this.Histogram_Settings_GroupBox.Controls.Add (this.Histogram_Name_Textbox);
            this.Histogram_Settings_GroupBox.Controls.Add (this.label15);
            this.Histogram_Settings_GroupBox.Controls.Add (this.Histogram_Main_Parameter_ID_Textbox);
            this.Histogram_Settings_GroupBox.Controls.Add (this.Add_Main_Parameter_To_Histogram_Button);
            this.Histogram_Settings_GroupBox.Controls.Add (this.label16);
            this.Histogram_Settings_GroupBox.Controls.Add (this.Start_Histogram_Range_Numeric);
            this.Histogram_Settings_GroupBox.Controls.Add (this.label17);
            this.Histogram_Settings_GroupBox.Controls.Add (this.End_Histogram_Range_Numeric);
            this.Histogram_Settings_GroupBox.Controls.Add (this.label18);
            this.Histogram_Settings_GroupBox.Controls.Add (this.Histogram_Total_Columns_Numeric);
            this.Histogram_Settings_GroupBox.Controls.Add (this.label19);
            this.Histogram_Settings_GroupBox.Controls.Add (this.One_Column_Range_Result);
            this.Histogram_Settings_GroupBox.Controls.Add (this.label20);
            this.Histogram_Settings_GroupBox.Controls.Add (this.Histogram_Time_Interval_Numeric);
            this.Histogram_Settings_GroupBox.Controls.Add (this.label21);
            this.Histogram_Settings_GroupBox.Controls.Add (this.groupBox12);
            this.Histogram_Settings_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Histogram_Settings_GroupBox.Size = new System.Drawing.Size (488, 682);
            this.Histogram_Settings_GroupBox.Text = "Histogram Settings";
            this.Histogram_Settings_GroupBox.Enabled = false;
            this.Histogram_Settings_GroupBox.Name = "Histogram_Settings_GroupBox";
            // 
            // Histogram_Total_Columns_Numeric
            // 
            this.Histogram_Total_Columns_Numeric.Maximum = new decimal (new int[] {
            255,
            0,
            0,
            0});
            this.Histogram_Total_Columns_Numeric.Value = new decimal (new int[] {
            2,
            0,
            0,
            0});
            this.Histogram_Total_Columns_Numeric.Location = new System.Drawing.Point (134, 158);
            this.Histogram_Total_Columns_Numeric.Size = new System.Drawing.Size (90, 21);
            this.Histogram_Total_Columns_Numeric.ValueChanged += new System.EventHandler (this.Calcultae_Column_Range);
            this.Histogram_Total_Columns_Numeric.Name = "Histogram_Total_Columns_Numeric";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point (8, 161);
            this.label18.Size = new System.Drawing.Size (120, 20);
            this.label18.Text = "Total Columns";
            this.label18.Name = "label18";
            // 
            // End_Histogram_Range_Numeric
            // 
            this.End_Histogram_Range_Numeric.Minimum = new decimal (new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.End_Histogram_Range_Numeric.Maximum = new decimal (new int[] {
            2147483647,
            0,
            0,
            0});
            this.End_Histogram_Range_Numeric.Location = new System.Drawing.Point (134, 131);
            this.End_Histogram_Range_Numeric.Size = new System.Drawing.Size (110, 21);
            this.End_Histogram_Range_Numeric.ValueChanged += new System.EventHandler (this.Calcultae_Column_Range);
            this.End_Histogram_Range_Numeric.Name = "End_Histogram_Range_Numeric";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point (8, 134);
            this.label17.Size = new System.Drawing.Size (120, 20);
            this.label17.Text = "End Range";
            this.label17.Name = "label17";
            // 
            // Start_Histogram_Range_Numeric
            // 
            this.Start_Histogram_Range_Numeric.Minimum = new decimal (new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.Start_Histogram_Range_Numeric.Maximum = new decimal (new int[] {
            2147483647,
            0,
            0,
            0});
            this.Start_Histogram_Range_Numeric.Location = new System.Drawing.Point (134, 104);
            this.Start_Histogram_Range_Numeric.Size = new System.Drawing.Size (110, 21);
            this.Start_Histogram_Range_Numeric.ValueChanged += new System.EventHandler (this.Calcultae_Column_Range);
            this.Start_Histogram_Range_Numeric.Name = "Start_Histogram_Range_Numeric";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point (8, 107);
            this.label16.Size = new System.Drawing.Size (120, 20);
            this.label16.Text = "Start Range";
            this.label16.Name = "label16";
            // 
            // Add_Main_Parameter_To_Histogram_Button
            // 
            this.Add_Main_Parameter_To_Histogram_Button.Location = new System.Drawing.Point (240, 74);
            this.Add_Main_Parameter_To_Histogram_Button.Size = new System.Drawing.Size (80, 24);
            this.Add_Main_Parameter_To_Histogram_Button.Click += new System.EventHandler (this.Add_Main_Parameter_To_Histogram_Button_Click);
            this.Add_Main_Parameter_To_Histogram_Button.UseVisualStyleBackColor = true;
            this.Add_Main_Parameter_To_Histogram_Button.Text = "Choose";
            this.Add_Main_Parameter_To_Histogram_Button.Name = "Add_Main_Parameter_To_Histogram_Button";
            // 
            // Histogram_Main_Parameter_ID_Textbox
            // 
            this.Histogram_Main_Parameter_ID_Textbox.Location = new System.Drawing.Point (134, 74);
            this.Histogram_Main_Parameter_ID_Textbox.Size = new System.Drawing.Size (100, 21);
            this.Histogram_Main_Parameter_ID_Textbox.Name = "Histogram_Main_Parameter_ID_Textbox";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point (8, 77);
            this.label15.Size = new System.Drawing.Size (120, 20);
            this.label15.Text = "Main Parameter ID";
            this.label15.Name = "label15";
            // 
            // Histogram_Name_Textbox
            // 
            this.Histogram_Name_Textbox.Location = new System.Drawing.Point (134, 47);
            this.Histogram_Name_Textbox.Size = new System.Drawing.Size (160, 21);
            this.Histogram_Name_Textbox.Name = "Histogram_Name_Textbox";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point (8, 50);
            this.label5.Size = new System.Drawing.Size (120, 20);
            this.label5.Text = "Name";
            this.label5.Name = "label5";
            // 
            // Histogram_ID_Textbox
            // 
            this.Histogram_ID_Textbox.Location = new System.Drawing.Point (134, 20);
            this.Histogram_ID_Textbox.Size = new System.Drawing.Size (160, 21);
            this.Histogram_ID_Textbox.Name = "Histogram_ID_Textbox";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point (8, 23);
            this.label3.Size = new System.Drawing.Size (120, 20);
            this.label3.Text = "Histogram ID";
            this.label3.Name = "label3";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add (this.Add_Related_Parameter_To_Histogram_Button);
            this.groupBox12.Controls.Add (this.Remove_Related_Parameter_From_Histogram_Button);
            this.groupBox12.Controls.Add (this.Histogram_Parameters_Grid);
            this.groupBox12.Location = new System.Drawing.Point (8, 242);
            this.groupBox12.Size = new System.Drawing.Size (468, 432);
            this.groupBox12.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox12.Text = "Related Parameters";
            this.groupBox12.Name = "groupBox12";
            // 
            // Histogram_Parameters_Grid
            // 
            this.Histogram_Parameters_Grid.Location = new System.Drawing.Point (8, 54);
            this.Histogram_Parameters_Grid.Size = new System.Drawing.Size (452, 370);
            this.Histogram_Parameters_Grid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Histogram_Parameters_Grid.AllowUserToAddRows = false;
            this.Histogram_Parameters_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Histogram_Parameters_Grid.RowHeadersWidth = 24;
            this.Histogram_Parameters_Grid.Columns.AddRange (new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16});
            this.Histogram_Parameters_Grid.ReadOnly = true;
            this.Histogram_Parameters_Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Histogram_Parameters_Grid.AllowUserToDeleteRows = false;
            this.Histogram_Parameters_Grid.Name = "Histogram_Parameters_Grid";
            // 
            // toolTip1
            // 
            this.toolTip1.SetToolTip (this.Total_Valid_Params_Label, "Valid parameters");
            this.toolTip1.SetToolTip (this.Total_Valid_Rules_Label, "Valid rules");
            this.toolTip1.SetToolTip (this.Total_Valid_Histograms_Label, "Valid histograms");
            this.toolTip1.SetToolTip (this.Total_Valid_Commands_Label, "Valid periodic commands");
            this.toolTip1.SetToolTip (this.Total_Histograms_Event_Count_Label, "Count");
            this.toolTip1.SetToolTip (this.Total_Parameters_Event_Count_Label, "Count");
            this.toolTip1.SetToolTip (this.Total_Rules_Event_Count_Label, "Count");
            this.toolTip1.SetToolTip (this.Total_Fault_Codes_Count_Label, "Count");
            // 
            // Remove_Param_From_List_And_Device
            // 
            this.Remove_Param_From_List_And_Device.Click += new System.EventHandler (this.On_Params_Grid_Right_Click_Selected);
            this.Remove_Param_From_List_And_Device.Text = "Remove Parameter From List And Device";
            this.Remove_Param_From_List_And_Device.Name = "Remove_Param_From_List_And_Device";
            // 
            // Send_All_Params_To_Device
            // 
            this.Send_All_Params_To_Device.Click += new System.EventHandler (this.On_Params_Grid_Right_Click_Selected);
            this.Send_All_Params_To_Device.Text = "Send All Parameters To Device";
            this.Send_All_Params_To_Device.Name = "Send_All_Params_To_Device";
            // 
            // Load_All_Params_From_Device
            // 
            this.Load_All_Params_From_Device.Click += new System.EventHandler (this.On_Params_Grid_Right_Click_Selected);
            this.Load_All_Params_From_Device.Text = "Load All Parameters From Device";
            this.Load_All_Params_From_Device.Name = "Load_All_Params_From_Device";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // Rules_Grid_Right_Click_Menu
            // 
            this.Rules_Grid_Right_Click_Menu.Items.AddRange (new System.Windows.Forms.ToolStripItem[] {
            this.Remove_Rule_From_List,
            this.Remove_Rule_From_Device,
            this.Remove_Rule_From_List_And_Device,
            this.toolStripSeparator6,
            this.Send_Rule_To_Device,
            this.Load_Rule_From_Device,
            this.toolStripSeparator7,
            this.Send_All_Rules_To_Device,
            this.Load_All_Rules_From_Device,
            this.toolStripSeparator8,
            this.Delete_All_Rules_Local_Only,
            this.Delete_All_Rules_In_Device,
            this.Delete_All_Rules_In_Device_And_Application});
            this.Rules_Grid_Right_Click_Menu.Opening += new System.ComponentModel.CancelEventHandler (this.On_Rules_Grid_Right_Click_Menu_Opening);
            this.Rules_Grid_Right_Click_Menu.Name = "Rules_Grid_Right_Click_Menu";
            // 
            // Remove_Rule_From_List
            // 
            this.Remove_Rule_From_List.Click += new System.EventHandler (this.On_Rules_Grid_Right_Click_Selected);
            this.Remove_Rule_From_List.Text = "Remove Rule From List";
            this.Remove_Rule_From_List.Name = "Remove_Rule_From_List";
            // 
            // Remove_Rule_From_Device
            // 
            this.Remove_Rule_From_Device.Click += new System.EventHandler (this.On_Rules_Grid_Right_Click_Selected);
            this.Remove_Rule_From_Device.Text = "Remove Rule From Device";
            this.Remove_Rule_From_Device.Name = "Remove_Rule_From_Device";
            // 
            // Remove_Rule_From_List_And_Device
            // 
            this.Remove_Rule_From_List_And_Device.Click += new System.EventHandler (this.On_Rules_Grid_Right_Click_Selected);
            this.Remove_Rule_From_List_And_Device.Text = "Remove Rule From List And Device";
            this.Remove_Rule_From_List_And_Device.Name = "Remove_Rule_From_List_And_Device";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // Send_Rule_To_Device
            // 
            this.Send_Rule_To_Device.Click += new System.EventHandler (this.On_Rules_Grid_Right_Click_Selected);
            this.Send_Rule_To_Device.Text = "Send Rule To Device";
            this.Send_Rule_To_Device.Name = "Send_Rule_To_Device";
            // 
            // Load_Rule_From_Device
            // 
            this.Load_Rule_From_Device.Click += new System.EventHandler (this.On_Rules_Grid_Right_Click_Selected);
            this.Load_Rule_From_Device.Text = "Load Rule From Device";
            this.Load_Rule_From_Device.Name = "Load_Rule_From_Device";
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // Send_All_Rules_To_Device
            // 
            this.Send_All_Rules_To_Device.Click += new System.EventHandler (this.On_Rules_Grid_Right_Click_Selected);
            this.Send_All_Rules_To_Device.Text = "Send All Rules To Device";
            this.Send_All_Rules_To_Device.Name = "Send_All_Rules_To_Device";
            // 
            // Load_All_Rules_From_Device
            // 
            this.Load_All_Rules_From_Device.Click += new System.EventHandler (this.On_Rules_Grid_Right_Click_Selected);
            this.Load_All_Rules_From_Device.Text = "Load All Rules From Device";
            this.Load_All_Rules_From_Device.Name = "Load_All_Rules_From_Device";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // Delete_All_Parameters_Local_Only
            // 
            this.Delete_All_Parameters_Local_Only.Click += new System.EventHandler (this.On_Params_Grid_Right_Click_Selected);
            this.Delete_All_Parameters_Local_Only.Text = "Delete All Parameters Local Only";
            this.Delete_All_Parameters_Local_Only.Name = "Delete_All_Parameters_Local_Only";
            // 
            // Delete_All_Parameters_In_Device
            // 
            this.Delete_All_Parameters_In_Device.Click += new System.EventHandler (this.On_Params_Grid_Right_Click_Selected);
            this.Delete_All_Parameters_In_Device.Text = "Delete All Parameters In Device";
            this.Delete_All_Parameters_In_Device.Name = "Delete_All_Parameters_In_Device";
            // 
            // Delete_All_Parameters_In_Device_And_Application
            // 
            this.Delete_All_Parameters_In_Device_And_Application.Click += new System.EventHandler (this.On_Params_Grid_Right_Click_Selected);
            this.Delete_All_Parameters_In_Device_And_Application.Text = "Delete All Parameters In Device And Application";
            this.Delete_All_Parameters_In_Device_And_Application.Name = "Delete_All_Parameters_In_Device_And_Application";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // 
            // Delete_All_Rules_Local_Only
            // 
            this.Delete_All_Rules_Local_Only.Click += new System.EventHandler (this.On_Rules_Grid_Right_Click_Selected);
            this.Delete_All_Rules_Local_Only.Text = "Delete All Rules Local Only";
            this.Delete_All_Rules_Local_Only.Name = "Delete_All_Rules_Local_Only";
            // 
            // Delete_All_Rules_In_Device
            // 
            this.Delete_All_Rules_In_Device.Click += new System.EventHandler (this.On_Rules_Grid_Right_Click_Selected);
            this.Delete_All_Rules_In_Device.Text = "Delete All Rules In Device";
            this.Delete_All_Rules_In_Device.Name = "Delete_All_Rules_In_Device";
            // 
            // Delete_All_Rules_In_Device_And_Application
            // 
            this.Delete_All_Rules_In_Device_And_Application.Click += new System.EventHandler (this.On_Rules_Grid_Right_Click_Selected);
            this.Delete_All_Rules_In_Device_And_Application.Text = "Delete All Rules In Device And Application";
            this.Delete_All_Rules_In_Device_And_Application.Name = "Delete_All_Rules_In_Device_And_Application";
            // 
            // Page3
            // 
            this.Page3.Controls.Add (this.groupBox7);
            this.Page3.Controls.Add (this.groupBox1);
            this.Page3.Controls.Add (this.Ignition_Debounce_Settings_GroupBox);
            this.Page3.Controls.Add (this.CAN_BaudRate_Settings_GroupBox);
            this.Page3.Controls.Add (this.groupBox23);
            this.Page3.Controls.Add (this.groupBox19);
            this.Page3.Controls.Add (this.groupBox21);
            this.Page3.Controls.Add (this.groupBox22);
            this.Page3.Controls.Add (this.Send_Global_Parameters);
            this.Page3.Controls.Add (this.Load_Global_Parameters);
            this.Page3.Controls.Add (this.Set_Globals_Params_To_Defult);
            this.Page3.Location = new System.Drawing.Point (0, 0);
            this.Page3.Size = new System.Drawing.Size (0, 0);
            this.Page3.Text = "Global Settings";
            this.Page3.Size = new System.Drawing.Size (1272, 682);
            this.Page3.UseVisualStyleBackColor = true;
            this.Page3.Name = "Page3";
            // 
            // Page4
            // 
            this.Page4.Controls.Add (this.groupBox16);
            this.Page4.Controls.Add (this.groupBox17);
            this.Page4.Controls.Add (this.groupBox18);
            this.Page4.Location = new System.Drawing.Point (0, 0);
            this.Page4.Size = new System.Drawing.Size (0, 0);
            this.Page4.Text = "Events";
            this.Page4.Size = new System.Drawing.Size (1272, 682);
            this.Page4.UseVisualStyleBackColor = true;
            this.Page4.Name = "Page4";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point (8, 50);
            this.label11.Size = new System.Drawing.Size (162, 20);
            this.label11.Text = "Debounce Decline DTC";
            this.label11.Name = "label11";
            // 
            // Debounce_Decline_DTC_Numeric
            // 
            this.Debounce_Decline_DTC_Numeric.Maximum = new decimal (new int[] {
            255,
            0,
            0,
            0});
            this.Debounce_Decline_DTC_Numeric.Value = new decimal (new int[] {
            3,
            0,
            0,
            0});
            this.Debounce_Decline_DTC_Numeric.Location = new System.Drawing.Point (176, 47);
            this.Debounce_Decline_DTC_Numeric.Size = new System.Drawing.Size (90, 21);
            this.Debounce_Decline_DTC_Numeric.Name = "Debounce_Decline_DTC_Numeric";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point (8, 23);
            this.label22.Size = new System.Drawing.Size (154, 20);
            this.label22.Text = "Debounce Accept DTC";
            this.label22.Name = "label22";
            // 
            // Debounce_Accept_DTC_Numeric
            // 
            this.Debounce_Accept_DTC_Numeric.Maximum = new decimal (new int[] {
            255,
            0,
            0,
            0});
            this.Debounce_Accept_DTC_Numeric.Value = new decimal (new int[] {
            3,
            0,
            0,
            0});
            this.Debounce_Accept_DTC_Numeric.Location = new System.Drawing.Point (168, 20);
            this.Debounce_Accept_DTC_Numeric.Size = new System.Drawing.Size (90, 21);
            this.Debounce_Accept_DTC_Numeric.Name = "Debounce_Accept_DTC_Numeric";
            // 
            // Total_Parameters_Event_Count_Label
            // 
            this.Total_Parameters_Event_Count_Label.Location = new System.Drawing.Point (837, 23);
            this.Total_Parameters_Event_Count_Label.Size = new System.Drawing.Size (20, 20);
            this.Total_Parameters_Event_Count_Label.AutoSize = true;
            this.Total_Parameters_Event_Count_Label.Text = "0";
            this.Total_Parameters_Event_Count_Label.Name = "Total_Parameters_Event_Count_Label";
            this.Total_Parameters_Event_Count_Label.ForeColor = System.Drawing.Color.Blue;
            // 
            // Parameters_Events_Grid
            // 
            this.Parameters_Events_Grid.Location = new System.Drawing.Point (8, 52);
            this.Parameters_Events_Grid.Size = new System.Drawing.Size (1248, 162);
            this.Parameters_Events_Grid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Parameters_Events_Grid.AllowUserToAddRows = false;
            this.Parameters_Events_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Parameters_Events_Grid.RowHeadersWidth = 24;
            this.Parameters_Events_Grid.Columns.AddRange (new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn6,
            this.Column4,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn10,
            this.Column7});
            this.Parameters_Events_Grid.ReadOnly = true;
            this.Parameters_Events_Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Parameters_Events_Grid.AllowUserToDeleteRows = false;
            this.Parameters_Events_Grid.Name = "Parameters_Events_Grid";
            // 
            // Open_Events_File_Menu_Item
            // 
            this.Open_Events_File_Menu_Item.Click += new System.EventHandler (this.Open_Events_File);
            this.Open_Events_File_Menu_Item.Text = "Open &Events File...";
            this.Open_Events_File_Menu_Item.Name = "Open_Events_File_Menu_Item";
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add (this.label1);
            this.groupBox7.Controls.Add (this.Send_Params_Max_Message_Size);
            this.groupBox7.Controls.Add (this.label14);
            this.groupBox7.Controls.Add (this.Config_ID_Numeric);
            this.groupBox7.Controls.Add (this.Send_Data_Binary_CheckBox);
            this.groupBox7.Controls.Add (this.Send_Params_In_Trip_End_CheckBox);
            this.groupBox7.Controls.Add (this.Send_Histograms_In_Trip_End_CheckBox);
            this.groupBox7.Controls.Add (this.Report_Params_When_Rule_Occures_Check_Box);
            this.groupBox7.Controls.Add (this.Report_Params_When_FaultCode_Occures_Check_Box);
            this.groupBox7.Location = new System.Drawing.Point (8, 8);
            this.groupBox7.Size = new System.Drawing.Size (300, 218);
            this.groupBox7.Text = "Reports";
            this.groupBox7.Name = "groupBox7";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point (8, 23);
            this.label1.Size = new System.Drawing.Size (132, 20);
            this.label1.Text = "Max Message Size";
            this.label1.Name = "label1";
            // 
            // Send_Params_Max_Message_Size
            // 
            this.Send_Params_Max_Message_Size.Maximum = new decimal (new int[] {
            65535,
            0,
            0,
            0});
            this.Send_Params_Max_Message_Size.Value = new decimal (new int[] {
            1000,
            0,
            0,
            0});
            this.Send_Params_Max_Message_Size.Location = new System.Drawing.Point (146, 20);
            this.Send_Params_Max_Message_Size.Size = new System.Drawing.Size (90, 21);
            this.Send_Params_Max_Message_Size.Name = "Send_Params_Max_Message_Size";
            // 
            // Report_Params_When_FaultCode_Occures_Check_Box
            // 
            this.Report_Params_When_FaultCode_Occures_Check_Box.Location = new System.Drawing.Point (8, 186);
            this.Report_Params_When_FaultCode_Occures_Check_Box.Size = new System.Drawing.Size (243, 22);
            this.Report_Params_When_FaultCode_Occures_Check_Box.Checked = true;
            this.Report_Params_When_FaultCode_Occures_Check_Box.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Report_Params_When_FaultCode_Occures_Check_Box.Text = "Report Parameters On Fault Code";
            this.Report_Params_When_FaultCode_Occures_Check_Box.Name = "Report_Params_When_FaultCode_Occures_Check_Box";
            // 
            // Send_Data_Binary_CheckBox
            // 
            this.Send_Data_Binary_CheckBox.Location = new System.Drawing.Point (8, 74);
            this.Send_Data_Binary_CheckBox.Size = new System.Drawing.Size (138, 22);
            this.Send_Data_Binary_CheckBox.Text = "Send Data Binary";
            this.Send_Data_Binary_CheckBox.Name = "Send_Data_Binary_CheckBox";
            // 
            // Send_Params_In_Trip_End_CheckBox
            // 
            this.Send_Params_In_Trip_End_CheckBox.Location = new System.Drawing.Point (8, 102);
            this.Send_Params_In_Trip_End_CheckBox.Size = new System.Drawing.Size (215, 22);
            this.Send_Params_In_Trip_End_CheckBox.Checked = true;
            this.Send_Params_In_Trip_End_CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Send_Params_In_Trip_End_CheckBox.Text = "Send Parameters At Trip End";
            this.Send_Params_In_Trip_End_CheckBox.Name = "Send_Params_In_Trip_End_CheckBox";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point (8, 50);
            this.label14.Size = new System.Drawing.Size (132, 20);
            this.label14.Text = "Configuration ID";
            this.label14.Name = "label14";
            // 
            // Config_ID_Numeric
            // 
            this.Config_ID_Numeric.Maximum = new decimal (new int[] {
            65535,
            0,
            0,
            0});
            this.Config_ID_Numeric.Value = new decimal (new int[] {
            1001,
            0,
            0,
            0});
            this.Config_ID_Numeric.Location = new System.Drawing.Point (146, 47);
            this.Config_ID_Numeric.Size = new System.Drawing.Size (90, 21);
            this.Config_ID_Numeric.Name = "Config_ID_Numeric";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add (this.label6);
            this.groupBox6.Controls.Add (this.DashBoard_Report_Total_Time);
            this.groupBox6.Controls.Add (this.label7);
            this.groupBox6.Controls.Add (this.label8);
            this.groupBox6.Controls.Add (this.DashBoard_Report_Time_Diff);
            this.groupBox6.Controls.Add (this.label9);
            this.groupBox6.Controls.Add (this.Start_Dash_Board_Button);
            this.groupBox6.Location = new System.Drawing.Point (4, 125);
            this.groupBox6.Size = new System.Drawing.Size (408, 110);
            this.groupBox6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox6.Text = "Dashboard";
            this.groupBox6.Name = "groupBox6";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point (8, 50);
            this.label8.Size = new System.Drawing.Size (177, 20);
            this.label8.Text = "Report Time Difference";
            this.label8.Name = "label8";
            // 
            // DashBoard_Report_Time_Diff
            // 
            this.DashBoard_Report_Time_Diff.Maximum = new decimal (new int[] {
            65535,
            0,
            0,
            0});
            this.DashBoard_Report_Time_Diff.Value = new decimal (new int[] {
            1,
            0,
            0,
            0});
            this.DashBoard_Report_Time_Diff.Location = new System.Drawing.Point (191, 47);
            this.DashBoard_Report_Time_Diff.Size = new System.Drawing.Size (90, 21);
            this.DashBoard_Report_Time_Diff.Name = "DashBoard_Report_Time_Diff";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point (287, 50);
            this.label9.Size = new System.Drawing.Size (34, 20);
            this.label9.Text = "sec";
            this.label9.Name = "label9";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point (249, 23);
            this.label7.Size = new System.Drawing.Size (34, 20);
            this.label7.Text = "sec";
            this.label7.Name = "label7";
            // 
            // DashBoard_Report_Total_Time
            // 
            this.DashBoard_Report_Total_Time.Maximum = new decimal (new int[] {
            65535,
            0,
            0,
            0});
            this.DashBoard_Report_Total_Time.Value = new decimal (new int[] {
            60,
            0,
            0,
            0});
            this.DashBoard_Report_Total_Time.Location = new System.Drawing.Point (153, 20);
            this.DashBoard_Report_Total_Time.Size = new System.Drawing.Size (90, 21);
            this.DashBoard_Report_Total_Time.Name = "DashBoard_Report_Total_Time";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point (8, 23);
            this.label6.Size = new System.Drawing.Size (139, 20);
            this.label6.Text = "Report Total Time";
            this.label6.Name = "label6";
            // 
            // Load_Global_Parameters
            // 
            this.Load_Global_Parameters.Location = new System.Drawing.Point (186, 514);
            this.Load_Global_Parameters.Size = new System.Drawing.Size (172, 26);
            this.Load_Global_Parameters.Click += new System.EventHandler (this.Load_Global_Parameters_Click);
            this.Load_Global_Parameters.UseVisualStyleBackColor = true;
            this.Load_Global_Parameters.Text = "Load Global Settings";
            this.Load_Global_Parameters.Name = "Load_Global_Parameters";
            // 
            // Send_Global_Parameters
            // 
            this.Send_Global_Parameters.Location = new System.Drawing.Point (8, 514);
            this.Send_Global_Parameters.Size = new System.Drawing.Size (172, 26);
            this.Send_Global_Parameters.Click += new System.EventHandler (this.Send_Global_Parameters_Click);
            this.Send_Global_Parameters.UseVisualStyleBackColor = true;
            this.Send_Global_Parameters.Text = "Send Global Settings";
            this.Send_Global_Parameters.Name = "Send_Global_Parameters";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add (this.Open_Version_File_Button);
            this.groupBox5.Controls.Add (this.label4);
            this.groupBox5.Controls.Add (this.Version_Id_Combo_Box);
            this.groupBox5.Controls.Add (this.Start_Burn_Button);
            this.groupBox5.Location = new System.Drawing.Point (4, 4);
            this.groupBox5.Size = new System.Drawing.Size (408, 115);
            this.groupBox5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox5.Text = "Version Upgrade";
            this.groupBox5.Name = "groupBox5";
            // 
            // Start_Burn_Button
            // 
            this.Start_Burn_Button.Location = new System.Drawing.Point (8, 79);
            this.Start_Burn_Button.Size = new System.Drawing.Size (112, 26);
            this.Start_Burn_Button.Click += new System.EventHandler (this.Start_Burn_Button_Click);
            this.Start_Burn_Button.UseVisualStyleBackColor = true;
            this.Start_Burn_Button.Text = "Burn Version";
            this.Start_Burn_Button.Name = "Start_Burn_Button";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point (8, 55);
            this.label4.Size = new System.Drawing.Size (64, 20);
            this.label4.Text = "Version";
            this.label4.Name = "label4";
            // 
            // Version_Id_Combo_Box
            // 
            this.Version_Id_Combo_Box.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Version_Id_Combo_Box.FormattingEnabled = true;
            this.Version_Id_Combo_Box.Location = new System.Drawing.Point (78, 52);
            this.Version_Id_Combo_Box.Size = new System.Drawing.Size (200, 21);
            this.Version_Id_Combo_Box.SelectedIndexChanged += new System.EventHandler (this.Version_Id_Combo_Box_SelectedIndexChanged);
            this.Version_Id_Combo_Box.Name = "Version_Id_Combo_Box";
            // 
            // Open_Version_File_Button
            // 
            this.Open_Version_File_Button.Location = new System.Drawing.Point (8, 20);
            this.Open_Version_File_Button.Size = new System.Drawing.Size (149, 26);
            this.Open_Version_File_Button.Click += new System.EventHandler (this.Open_Version_File_Button_Click);
            this.Open_Version_File_Button.UseVisualStyleBackColor = true;
            this.Open_Version_File_Button.Text = "Open Version File";
            this.Open_Version_File_Button.Name = "Open_Version_File_Button";
            // 
            // Ignition_Debounce_Settings_GroupBox
            // 
            this.Ignition_Debounce_Settings_GroupBox.Controls.Add (this.label10);
            this.Ignition_Debounce_Settings_GroupBox.Controls.Add (this.Debounce_Ignition_On_Numeric);
            this.Ignition_Debounce_Settings_GroupBox.Controls.Add (this.label13);
            this.Ignition_Debounce_Settings_GroupBox.Controls.Add (this.Debounce_Ignition_Off_Numeric);
            this.Ignition_Debounce_Settings_GroupBox.Location = new System.Drawing.Point (8, 343);
            this.Ignition_Debounce_Settings_GroupBox.Size = new System.Drawing.Size (261, 78);
            this.Ignition_Debounce_Settings_GroupBox.Text = "Ignition Debounce";
            this.Ignition_Debounce_Settings_GroupBox.Name = "Ignition_Debounce_Settings_GroupBox";
            // 
            // Process_OBD_KLINE_CheckBox
            // 
            this.Process_OBD_KLINE_CheckBox.Location = new System.Drawing.Point (8, 48);
            this.Process_OBD_KLINE_CheckBox.Size = new System.Drawing.Size (152, 22);
            this.Process_OBD_KLINE_CheckBox.Text = "Process OBD K-Line";
            this.Process_OBD_KLINE_CheckBox.Name = "Process_OBD_KLINE_CheckBox";
            // 
            // Process_OBD_Canbus_CheckBox
            // 
            this.Process_OBD_Canbus_CheckBox.Location = new System.Drawing.Point (8, 20);
            this.Process_OBD_Canbus_CheckBox.Size = new System.Drawing.Size (159, 22);
            this.Process_OBD_Canbus_CheckBox.CheckedChanged += new System.EventHandler (this.Process_OBD_Canbus_CheckBox_CheckedChanged);
            this.Process_OBD_Canbus_CheckBox.Text = "Process OBD CAN Bus";
            this.Process_OBD_Canbus_CheckBox.Name = "Process_OBD_Canbus_CheckBox";
            // 
            // CAN_BaudRate_Settings_GroupBox
            // 
            this.CAN_BaudRate_Settings_GroupBox.Controls.Add (this.Process_Car_Canbus_CheckBox);
            this.CAN_BaudRate_Settings_GroupBox.Controls.Add (this.Cnabus_Silent_Mode_CheckBox);
            this.CAN_BaudRate_Settings_GroupBox.Controls.Add (this.label23);
            this.CAN_BaudRate_Settings_GroupBox.Controls.Add (this.Classical_CAN_BaudRate_ComboBox);
            this.CAN_BaudRate_Settings_GroupBox.Controls.Add (this.label46);
            this.CAN_BaudRate_Settings_GroupBox.Controls.Add (this.FD_CAN_BaudRate_ComboBox);
            this.CAN_BaudRate_Settings_GroupBox.Controls.Add (this.Process_Communication_On_57600_BaudRate_CheckBox);
            this.CAN_BaudRate_Settings_GroupBox.Controls.Add (this.Process_Canbus_When_Ign_Off_CheckBox);
            this.CAN_BaudRate_Settings_GroupBox.Controls.Add (this.Process_Canbus_When_Ign_Off_In_High_Speed_Mode_CheckBox);
            this.CAN_BaudRate_Settings_GroupBox.Controls.Add (this.Process_Checking_For_CAN_WakeUps_CheckBox);
            this.CAN_BaudRate_Settings_GroupBox.Controls.Add (this.label40);
            this.CAN_BaudRate_Settings_GroupBox.Controls.Add (this.Minimal_Time_Before_Send_CAN_Disconnection_Event_Numeric);
            this.CAN_BaudRate_Settings_GroupBox.Controls.Add (this.label50);
            this.CAN_BaudRate_Settings_GroupBox.Location = new System.Drawing.Point (452, 8);
            this.CAN_BaudRate_Settings_GroupBox.Size = new System.Drawing.Size (458, 273);
            this.CAN_BaudRate_Settings_GroupBox.Text = "CAN Bus";
            this.CAN_BaudRate_Settings_GroupBox.Name = "CAN_BaudRate_Settings_GroupBox";
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point (8, 79);
            this.label47.Size = new System.Drawing.Size (237, 20);
            this.label47.Text = "Max Time To Search For Scanner";
            this.label47.Name = "label47";
            // 
            // Max_Time_To_Search_For_Scanner_Connection_Numeric
            // 
            this.Max_Time_To_Search_For_Scanner_Connection_Numeric.Maximum = new decimal (new int[] {
            255,
            0,
            0,
            0});
            this.Max_Time_To_Search_For_Scanner_Connection_Numeric.Value = new decimal (new int[] {
            10,
            0,
            0,
            0});
            this.Max_Time_To_Search_For_Scanner_Connection_Numeric.Location = new System.Drawing.Point (251, 76);
            this.Max_Time_To_Search_For_Scanner_Connection_Numeric.Size = new System.Drawing.Size (90, 21);
            this.Max_Time_To_Search_For_Scanner_Connection_Numeric.Name = "Max_Time_To_Search_For_Scanner_Connection_Numeric";
            // 
            // FD_CAN_BaudRate_ComboBox
            // 
            this.FD_CAN_BaudRate_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FD_CAN_BaudRate_ComboBox.FormattingEnabled = true;
            this.FD_CAN_BaudRate_ComboBox.Items.AddRange (new object[] {
            "1 Mbit/s",
            "2 Mbit/s",
            "4 Mbit/s",
            "5 Mbit/s",
            "8 Mbit/s"});
            this.FD_CAN_BaudRate_ComboBox.Location = new System.Drawing.Point (146, 103);
            this.FD_CAN_BaudRate_ComboBox.Size = new System.Drawing.Size (120, 21);
            this.FD_CAN_BaudRate_ComboBox.Name = "FD_CAN_BaudRate_ComboBox";
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point (8, 106);
            this.label46.Size = new System.Drawing.Size (132, 20);
            this.label46.Text = "FD CAN Baud Rate";
            this.label46.Name = "label46";
            // 
            // Process_Communication_On_57600_BaudRate_CheckBox
            // 
            this.Process_Communication_On_57600_BaudRate_CheckBox.Location = new System.Drawing.Point (8, 130);
            this.Process_Communication_On_57600_BaudRate_CheckBox.Size = new System.Drawing.Size (215, 22);
            this.Process_Communication_On_57600_BaudRate_CheckBox.Text = "Communication On 57600 Baud";
            this.Process_Communication_On_57600_BaudRate_CheckBox.Name = "Process_Communication_On_57600_BaudRate_CheckBox";
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point (347, 79);
            this.label48.Size = new System.Drawing.Size (34, 20);
            this.label48.Text = "sec";
            this.label48.Name = "label48";
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add (this.label22);
            this.groupBox19.Controls.Add (this.Debounce_Accept_DTC_Numeric);
            this.groupBox19.Controls.Add (this.label11);
            this.groupBox19.Controls.Add (this.Debounce_Decline_DTC_Numeric);
            this.groupBox19.Controls.Add (this.DTCs_Row_Data_Special_ID_Label);
            this.groupBox19.Controls.Add (this.DTCs_Row_Data_Special_ID_Numeric);
            this.groupBox19.Controls.Add (this.Process_OBD_Fault_Codes_CheckBox);
            this.groupBox19.Controls.Add (this.Process_FMI_Fault_Codes_CheckBox);
            this.groupBox19.Controls.Add (this.Process_FMS_Fault_Codes_CheckBox);
            this.groupBox19.Controls.Add (this.Send_Request_For_FMS_DTCs_CheckBox);
            this.groupBox19.Location = new System.Drawing.Point (918, 8);
            this.groupBox19.Size = new System.Drawing.Size (306, 217);
            this.groupBox19.Text = "Fault Codes";
            this.groupBox19.Name = "groupBox19";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add (this.label39);
            this.groupBox1.Controls.Add (this.Global_Time_For_Periodic_Report_Ignition_On_Numeric);
            this.groupBox1.Controls.Add (this.label43);
            this.groupBox1.Controls.Add (this.Global_Time_For_Periodic_Report_Ignition_Off_Numeric);
            this.groupBox1.Controls.Add (this.label44);
            this.groupBox1.Controls.Add (this.Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN_Numeric);
            this.groupBox1.Controls.Add (this.label45);
            this.groupBox1.Location = new System.Drawing.Point (8, 232);
            this.groupBox1.Size = new System.Drawing.Size (436, 105);
            this.groupBox1.Text = "Periodic Report";
            this.groupBox1.Name = "groupBox1";
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add (this.label49);
            this.groupBox23.Controls.Add (this.Send_Odometer_Options_ComboBox);
            this.groupBox23.Controls.Add (this.label38);
            this.groupBox23.Controls.Add (this.Fuel_Server_Divide_Numeric);
            this.groupBox23.Location = new System.Drawing.Point (452, 287);
            this.groupBox23.Size = new System.Drawing.Size (393, 78);
            this.groupBox23.Text = "Odometer And Fuel";
            this.groupBox23.Name = "groupBox23";
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add (this.Stop_Process_OBD_While_Scanner_Connected_CheckBox);
            this.groupBox22.Controls.Add (this.Send_Event_While_Scanner_Connected_To_Car_CheckBox);
            this.groupBox22.Controls.Add (this.label47);
            this.groupBox22.Controls.Add (this.Max_Time_To_Search_For_Scanner_Connection_Numeric);
            this.groupBox22.Controls.Add (this.label48);
            this.groupBox22.Location = new System.Drawing.Point (918, 399);
            this.groupBox22.Size = new System.Drawing.Size (391, 107);
            this.groupBox22.Text = "Scanner";
            this.groupBox22.Name = "groupBox22";
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add (this.Process_OBD_Canbus_CheckBox);
            this.groupBox21.Controls.Add (this.Process_OBD_KLINE_CheckBox);
            this.groupBox21.Controls.Add (this.Process_OBD_VIN_Number_CheckBox);
            this.groupBox21.Controls.Add (this.label42);
            this.groupBox21.Controls.Add (this.OBD_Ecu_Address_ComboBox);
            this.groupBox21.Controls.Add (this.label41);
            this.groupBox21.Controls.Add (this.Delay_Time_Between_OBD_Cycles_Numeric);
            this.groupBox21.Location = new System.Drawing.Point (918, 231);
            this.groupBox21.Size = new System.Drawing.Size (318, 162);
            this.groupBox21.Text = "OBD";
            this.groupBox21.Name = "groupBox21";
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point (414, 245);
            this.label50.Size = new System.Drawing.Size (34, 20);
            this.label50.Text = "sec";
            this.label50.Name = "label50";
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point (8, 23);
            this.label49.Size = new System.Drawing.Size (169, 20);
            this.label49.Text = "Send Odometer Options";
            this.label49.Name = "label49";
            // 
            // Process_Car_Canbus_CheckBox
            // 
            this.Process_Car_Canbus_CheckBox.Location = new System.Drawing.Point (8, 20);
            this.Process_Car_Canbus_CheckBox.Size = new System.Drawing.Size (159, 22);
            this.Process_Car_Canbus_CheckBox.Checked = true;
            this.Process_Car_Canbus_CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Process_Car_Canbus_CheckBox.Text = "Process Car CAN Bus";
            this.Process_Car_Canbus_CheckBox.Name = "Process_Car_Canbus_CheckBox";
            // 
            // Cnabus_Silent_Mode_CheckBox
            // 
            this.Cnabus_Silent_Mode_CheckBox.Location = new System.Drawing.Point (8, 48);
            this.Cnabus_Silent_Mode_CheckBox.Size = new System.Drawing.Size (159, 22);
            this.Cnabus_Silent_Mode_CheckBox.Text = "CAN Bus Silent Mode";
            this.Cnabus_Silent_Mode_CheckBox.Name = "Cnabus_Silent_Mode_CheckBox";
            // 
            // Classical_CAN_BaudRate_ComboBox
            // 
            this.Classical_CAN_BaudRate_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Classical_CAN_BaudRate_ComboBox.FormattingEnabled = true;
            this.Classical_CAN_BaudRate_ComboBox.Items.AddRange (new object[] {
            "10 kbit/s",
            "20 kbit/s",
            "33.3 kbit/s",
            "47.6 kbit/s",
            "50 kbit/s",
            "83.3 kbit/s",
            "95.2 kbit/s",
            "100 kbit/s",
            "125 kbit/s",
            "250 kbit/s",
            "500 kbit/s",
            "800 kbit/s",
            "1000 kbit/s"});
            this.Classical_CAN_BaudRate_ComboBox.Location = new System.Drawing.Point (198, 76);
            this.Classical_CAN_BaudRate_ComboBox.Size = new System.Drawing.Size (120, 21);
            this.Classical_CAN_BaudRate_ComboBox.Name = "Classical_CAN_BaudRate_ComboBox";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point (8, 79);
            this.label23.Size = new System.Drawing.Size (184, 20);
            this.label23.Text = "Classical CAN Baud Rate";
            this.label23.Name = "label23";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point (8, 50);
            this.label13.Size = new System.Drawing.Size (147, 20);
            this.label13.Text = "Ignition Off (sec)";
            this.label13.Name = "label13";
            // 
            // Debounce_Ignition_Off_Numeric
            // 
            this.Debounce_Ignition_Off_Numeric.Maximum = new decimal (new int[] {
            255,
            0,
            0,
            0});
            this.Debounce_Ignition_Off_Numeric.Value = new decimal (new int[] {
            10,
            0,
            0,
            0});
            this.Debounce_Ignition_Off_Numeric.Location = new System.Drawing.Point (161, 47);
            this.Debounce_Ignition_Off_Numeric.Size = new System.Drawing.Size (90, 21);
            this.Debounce_Ignition_Off_Numeric.Name = "Debounce_Ignition_Off_Numeric";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point (8, 23);
            this.label10.Size = new System.Drawing.Size (139, 20);
            this.label10.Text = "Ignition On (sec)";
            this.label10.Name = "label10";
            // 
            // Total_Histograms_Event_Count_Label
            // 
            this.Total_Histograms_Event_Count_Label.Location = new System.Drawing.Point (686, 11);
            this.Total_Histograms_Event_Count_Label.Size = new System.Drawing.Size (20, 20);
            this.Total_Histograms_Event_Count_Label.AutoSize = true;
            this.Total_Histograms_Event_Count_Label.DoubleClick += new System.EventHandler (this.Fill_Demo_Histograms_Last_Values);
            this.Total_Histograms_Event_Count_Label.Text = "0";
            this.Total_Histograms_Event_Count_Label.Name = "Total_Histograms_Event_Count_Label";
            this.Total_Histograms_Event_Count_Label.ForeColor = System.Drawing.Color.Blue;
            // 
            // Debounce_Ignition_On_Numeric
            // 
            this.Debounce_Ignition_On_Numeric.Maximum = new decimal (new int[] {
            255,
            0,
            0,
            0});
            this.Debounce_Ignition_On_Numeric.Value = new decimal (new int[] {
            10,
            0,
            0,
            0});
            this.Debounce_Ignition_On_Numeric.Location = new System.Drawing.Point (153, 20);
            this.Debounce_Ignition_On_Numeric.Size = new System.Drawing.Size (90, 21);
            this.Debounce_Ignition_On_Numeric.Name = "Debounce_Ignition_On_Numeric";
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.HeaderText = "Parameter ID (hex)";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.Width = 110;
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            this.dataGridViewTextBoxColumn15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.HeaderText = "Parameter Name";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.Width = 250;
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            this.dataGridViewTextBoxColumn16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Histograms_Right_Click_Menu
            // 
            this.Histograms_Right_Click_Menu.Items.AddRange (new System.Windows.Forms.ToolStripItem[] {
            this.Remove_Histogram_From_List,
            this.Remove_Histogram_From_Device,
            this.Remove_Histogram_From_List_And_Device,
            this.toolStripSeparator9,
            this.Send_Histogram_To_Device,
            this.Load_Histogram_From_Device,
            this.toolStripSeparator10,
            this.Send_All_Histograms_To_Device,
            this.Load_All_Histograms_From_Device,
            this.toolStripSeparator11,
            this.Delete_All_Histograms_Local_Only,
            this.Delete_All_Histograms_In_Device,
            this.Delete_All_Histograms_In_Device_And_Application});
            this.Histograms_Right_Click_Menu.Opening += new System.ComponentModel.CancelEventHandler (this.On_Histograms_Grid_Right_Click_Menu_Opening);
            this.Histograms_Right_Click_Menu.Name = "Histograms_Right_Click_Menu";
            // 
            // Remove_Histogram_From_List
            // 
            this.Remove_Histogram_From_List.Click += new System.EventHandler (this.On_Histogram_Grid_Right_Click_Selected);
            this.Remove_Histogram_From_List.Text = "Remove Histogram From List";
            this.Remove_Histogram_From_List.Name = "Remove_Histogram_From_List";
            // 
            // Remove_Histogram_From_Device
            // 
            this.Remove_Histogram_From_Device.Click += new System.EventHandler (this.On_Histogram_Grid_Right_Click_Selected);
            this.Remove_Histogram_From_Device.Text = "Remove Histogram From Device";
            this.Remove_Histogram_From_Device.Name = "Remove_Histogram_From_Device";
            // 
            // Remove_Histogram_From_List_And_Device
            // 
            this.Remove_Histogram_From_List_And_Device.Click += new System.EventHandler (this.On_Histogram_Grid_Right_Click_Selected);
            this.Remove_Histogram_From_List_And_Device.Text = "Remove Histogram From List And Device";
            this.Remove_Histogram_From_List_And_Device.Name = "Remove_Histogram_From_List_And_Device";
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            // 
            // Send_Histogram_To_Device
            // 
            this.Send_Histogram_To_Device.Click += new System.EventHandler (this.On_Histogram_Grid_Right_Click_Selected);
            this.Send_Histogram_To_Device.Text = "Send Histogram To Device";
            this.Send_Histogram_To_Device.Name = "Send_Histogram_To_Device";
            // 
            // Load_Histogram_From_Device
            // 
            this.Load_Histogram_From_Device.Click += new System.EventHandler (this.On_Histogram_Grid_Right_Click_Selected);
            this.Load_Histogram_From_Device.Text = "Load Histogram From Device";
            this.Load_Histogram_From_Device.Name = "Load_Histogram_From_Device";
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            // 
            // Send_All_Histograms_To_Device
            // 
            this.Send_All_Histograms_To_Device.Click += new System.EventHandler (this.On_Histogram_Grid_Right_Click_Selected);
            this.Send_All_Histograms_To_Device.Text = "Send All Histograms To Device";
            this.Send_All_Histograms_To_Device.Name = "Send_All_Histograms_To_Device";
            // 
            // Load_All_Histograms_From_Device
            // 
            this.Load_All_Histograms_From_Device.Click += new System.EventHandler (this.On_Histogram_Grid_Right_Click_Selected);
            this.Load_All_Histograms_From_Device.Text = "Load All Histograms From Device";
            this.Load_All_Histograms_From_Device.Name = "Load_All_Histograms_From_Device";
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            // 
            // Delete_All_Histograms_Local_Only
            // 
            this.Delete_All_Histograms_Local_Only.Click += new System.EventHandler (this.On_Histogram_Grid_Right_Click_Selected);
            this.Delete_All_Histograms_Local_Only.Text = "Delete All Histograms Local Only";
            this.Delete_All_Histograms_Local_Only.Name = "Delete_All_Histograms_Local_Only";
            // 
            // Delete_All_Histograms_In_Device
            // 
            this.Delete_All_Histograms_In_Device.Click += new System.EventHandler (this.On_Histogram_Grid_Right_Click_Selected);
            this.Delete_All_Histograms_In_Device.Text = "Delete All Histograms In Device";
            this.Delete_All_Histograms_In_Device.Name = "Delete_All_Histograms_In_Device";
            // 
            // Delete_All_Histograms_In_Device_And_Application
            // 
            this.Delete_All_Histograms_In_Device_And_Application.Click += new System.EventHandler (this.On_Histogram_Grid_Right_Click_Selected);
            this.Delete_All_Histograms_In_Device_And_Application.Text = "Delete All Histograms In Device And Application";
            this.Delete_All_Histograms_In_Device_And_Application.Name = "Delete_All_Histograms_In_Device_And_Application";
            // 
            // One_Column_Range_Result
            // 
            this.One_Column_Range_Result.Location = new System.Drawing.Point (134, 188);
            this.One_Column_Range_Result.Size = new System.Drawing.Size (20, 20);
            this.One_Column_Range_Result.AutoSize = true;
            this.One_Column_Range_Result.Text = "0";
            this.One_Column_Range_Result.Name = "One_Column_Range_Result";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point (8, 188);
            this.label19.Size = new System.Drawing.Size (120, 20);
            this.label19.Text = "One Column Range:";
            this.label19.Name = "label19";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point (230, 214);
            this.label21.Size = new System.Drawing.Size (34, 20);
            this.label21.Text = "sec";
            this.label21.Name = "label21";
            // 
            // Histogram_Time_Interval_Numeric
            // 
            this.Histogram_Time_Interval_Numeric.Maximum = new decimal (new int[] {
            65535,
            0,
            0,
            0});
            this.Histogram_Time_Interval_Numeric.Value = new decimal (new int[] {
            60,
            0,
            0,
            0});
            this.Histogram_Time_Interval_Numeric.Location = new System.Drawing.Point (134, 211);
            this.Histogram_Time_Interval_Numeric.Size = new System.Drawing.Size (90, 21);
            this.Histogram_Time_Interval_Numeric.Name = "Histogram_Time_Interval_Numeric";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point (8, 214);
            this.label20.Size = new System.Drawing.Size (120, 20);
            this.label20.Text = "Time Interval";
            this.label20.Name = "label20";
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.HeaderText = "ID";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.Width = 40;
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.HeaderText = "Name";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.Width = 140;
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Main Parameter (hex)";
            this.Column1.Name = "Column1";
            this.Column1.Width = 90;
            this.Column1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.HeaderText = "Start Range";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.Width = 80;
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.HeaderText = "End Range";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.Width = 80;
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.HeaderText = "Total Columns";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.Width = 60;
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Time Interval";
            this.Column2.Name = "Column2";
            this.Column2.Width = 60;
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Related Parameters";
            this.Column3.Name = "Column3";
            this.Column3.Width = 200;
            this.Column3.ReadOnly = true;
            // 
            // Start_Dash_Board_Button
            // 
            this.Start_Dash_Board_Button.Location = new System.Drawing.Point (8, 74);
            this.Start_Dash_Board_Button.Size = new System.Drawing.Size (134, 26);
            this.Start_Dash_Board_Button.Click += new System.EventHandler (this.Start_Dash_Board_Button_Click);
            this.Start_Dash_Board_Button.UseVisualStyleBackColor = true;
            this.Start_Dash_Board_Button.Text = "Start Dashboard";
            this.Start_Dash_Board_Button.Name = "Start_Dash_Board_Button";
            // 
            // Set_Globals_Params_To_Defult
            // 
            this.Set_Globals_Params_To_Defult.Location = new System.Drawing.Point (364, 514);
            this.Set_Globals_Params_To_Defult.Size = new System.Drawing.Size (134, 26);
            this.Set_Globals_Params_To_Defult.Click += new System.EventHandler (this.Set_Globals_Params_To_Defult_Click);
            this.Set_Globals_Params_To_Defult.UseVisualStyleBackColor = true;
            this.Set_Globals_Params_To_Defult.Text = "Set To Defaults";
            this.Set_Globals_Params_To_Defult.Name = "Set_Globals_Params_To_Defult";
            // 
            // Add_Sum_Function
            // 
            this.Add_Sum_Function.Location = new System.Drawing.Point (8, 84);
            this.Add_Sum_Function.Size = new System.Drawing.Size (130, 26);
            this.Add_Sum_Function.Click += new System.EventHandler (this.Add_Operator_Or_Function_Button_Click);
            this.Add_Sum_Function.UseVisualStyleBackColor = true;
            this.Add_Sum_Function.Text = "$Sum";
            this.Add_Sum_Function.Name = "Add_Sum_Function";
            // 
            // Get_Diagnostic_From_Device_Button
            // 
            this.Get_Diagnostic_From_Device_Button.Click += new System.EventHandler (this.Get_Diagnostic_From_Device_Button_Click);
            this.Get_Diagnostic_From_Device_Button.Text = "Get &Diagnostic";
            this.Get_Diagnostic_From_Device_Button.Name = "Get_Diagnostic_From_Device_Button";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point (582, 25);
            this.label2.Size = new System.Drawing.Size (124, 20);
            this.label2.Text = "Device ID (hex)";
            this.label2.Name = "label2";
            // 
            // Get_VIN_Number_Button
            // 
            this.Get_VIN_Number_Button.Click += new System.EventHandler (this.Get_VIN_Number_Button_Click);
            this.Get_VIN_Number_Button.Text = "Get &VIN";
            this.Get_VIN_Number_Button.Name = "Get_VIN_Number_Button";
            // 
            // Device_ID_Numeric
            // 
            this.Device_ID_Numeric.Maximum = new decimal (new int[] {
            255,
            0,
            0,
            0});
            this.Device_ID_Numeric.Value = new decimal (new int[] {
            19,
            0,
            0,
            0});
            this.Device_ID_Numeric.Hexadecimal = true;
            this.Device_ID_Numeric.Location = new System.Drawing.Point (712, 22);
            this.Device_ID_Numeric.Size = new System.Drawing.Size (60, 21);
            this.Device_ID_Numeric.Name = "Device_ID_Numeric";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add (this.label12);
            this.groupBox10.Controls.Add (this.Star_Link_Type_Combo);
            this.groupBox10.Controls.Add (this.ComComboBox);
            this.groupBox10.Controls.Add (this.ConnectButton);
            this.groupBox10.Controls.Add (this.DisconnectButton);
            this.groupBox10.Controls.Add (this.Led_RX);
            this.groupBox10.Controls.Add (this.Led_TX);
            this.groupBox10.Controls.Add (this.label2);
            this.groupBox10.Controls.Add (this.Device_ID_Numeric);
            this.groupBox10.Controls.Add (this.Do_Reset_Button);
            this.groupBox10.Controls.Add (this.Test_Button);
            this.groupBox10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox10.Size = new System.Drawing.Size (1280, 62);
            this.groupBox10.Text = "Unit";
            this.groupBox10.Name = "groupBox10";
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            // 
            // CreateServerCommandsMenuItem
            // 
            this.CreateServerCommandsMenuItem.Click += new System.EventHandler (this.Create_Server_Commands_Click);
            this.CreateServerCommandsMenuItem.Text = "Create Server &Commands...";
            this.CreateServerCommandsMenuItem.Name = "CreateServerCommandsMenuItem";
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            // 
            // Page7
            // 
            this.Page7.Controls.Add (this.Save_Histograms_Events_History_Button);
            this.Page7.Controls.Add (this.Clear_Histograms_Events_History_Button);
            this.Page7.Controls.Add (this.Always_Add_Histogram_Event_CheckBox);
            this.Page7.Controls.Add (this.Total_Histograms_Event_Count_Label);
            this.Page7.Controls.Add (this.Active_Histograms_Panel);
            this.Page7.Location = new System.Drawing.Point (0, 0);
            this.Page7.Size = new System.Drawing.Size (0, 0);
            this.Page7.Text = "Histogram Views";
            this.Page7.Size = new System.Drawing.Size (1272, 682);
            this.Page7.UseVisualStyleBackColor = true;
            this.Page7.Name = "Page7";
            // 
            // Active_Histograms_Panel
            // 
            this.Active_Histograms_Panel.Location = new System.Drawing.Point (4, 40);
            this.Active_Histograms_Panel.Size = new System.Drawing.Size (1264, 638);
            this.Active_Histograms_Panel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Active_Histograms_Panel.AutoScroll = true;
            this.Active_Histograms_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Active_Histograms_Panel.Name = "Active_Histograms_Panel";
            // 
            // Page8
            // 
            this.Page8.Controls.Add (this.splitContainer4);
            this.Page8.Location = new System.Drawing.Point (0, 0);
            this.Page8.Size = new System.Drawing.Size (0, 0);
            this.Page8.Text = "Device";
            this.Page8.Size = new System.Drawing.Size (1272, 682);
            this.Page8.UseVisualStyleBackColor = true;
            this.Page8.Name = "Page8";
            // 
            // Load_Commands_Button
            // 
            this.Load_Commands_Button.Location = new System.Drawing.Point (376, 20);
            this.Load_Commands_Button.Size = new System.Drawing.Size (119, 26);
            this.Load_Commands_Button.Click += new System.EventHandler (this.Load_Commands_Button_Click);
            this.Load_Commands_Button.UseVisualStyleBackColor = true;
            this.Load_Commands_Button.Text = "Load Commands";
            this.Load_Commands_Button.Name = "Load_Commands_Button";
            // 
            // Send_Commands_Button
            // 
            this.Send_Commands_Button.Location = new System.Drawing.Point (251, 20);
            this.Send_Commands_Button.Size = new System.Drawing.Size (119, 26);
            this.Send_Commands_Button.Click += new System.EventHandler (this.Send_Commands_Button_Click);
            this.Send_Commands_Button.UseVisualStyleBackColor = true;
            this.Send_Commands_Button.Text = "Send Commands";
            this.Send_Commands_Button.Name = "Send_Commands_Button";
            // 
            // Edit_Rule_Button
            // 
            this.Edit_Rule_Button.Location = new System.Drawing.Point (104, 20);
            this.Edit_Rule_Button.Size = new System.Drawing.Size (90, 26);
            this.Edit_Rule_Button.Click += new System.EventHandler (this.Edit_Rule_Button_Click);
            this.Edit_Rule_Button.UseVisualStyleBackColor = true;
            this.Edit_Rule_Button.Text = "Edit Rule";
            this.Edit_Rule_Button.Name = "Edit_Rule_Button";
            // 
            // Add_Rule_Button
            // 
            this.Add_Rule_Button.Location = new System.Drawing.Point (8, 20);
            this.Add_Rule_Button.Size = new System.Drawing.Size (90, 26);
            this.Add_Rule_Button.Click += new System.EventHandler (this.Add_Rule_Button_Click);
            this.Add_Rule_Button.UseVisualStyleBackColor = true;
            this.Add_Rule_Button.Text = "Add Rule";
            this.Add_Rule_Button.Name = "Add_Rule_Button";
            // 
            // Remove_Rule_Button
            // 
            this.Remove_Rule_Button.Location = new System.Drawing.Point (200, 20);
            this.Remove_Rule_Button.Size = new System.Drawing.Size (104, 26);
            this.Remove_Rule_Button.Click += new System.EventHandler (this.Remove_Rule_Button_Click);
            this.Remove_Rule_Button.UseVisualStyleBackColor = true;
            this.Remove_Rule_Button.Text = "Remove Rule";
            this.Remove_Rule_Button.Name = "Remove_Rule_Button";
            // 
            // Edit_Histogram_Button
            // 
            this.Edit_Histogram_Button.Location = new System.Drawing.Point (133, 8);
            this.Edit_Histogram_Button.Size = new System.Drawing.Size (127, 26);
            this.Edit_Histogram_Button.Click += new System.EventHandler (this.Edit_Histogram_Button_Click);
            this.Edit_Histogram_Button.UseVisualStyleBackColor = true;
            this.Edit_Histogram_Button.Text = "Edit Histogram";
            this.Edit_Histogram_Button.Name = "Edit_Histogram_Button";
            // 
            // Add_Histogram_Button
            // 
            this.Add_Histogram_Button.Location = new System.Drawing.Point (8, 8);
            this.Add_Histogram_Button.Size = new System.Drawing.Size (119, 26);
            this.Add_Histogram_Button.Click += new System.EventHandler (this.Add_Histogram_Button_Click);
            this.Add_Histogram_Button.UseVisualStyleBackColor = true;
            this.Add_Histogram_Button.Text = "Add Histogram";
            this.Add_Histogram_Button.Name = "Add_Histogram_Button";
            // 
            // Remove_Histogram_Button
            // 
            this.Remove_Histogram_Button.Location = new System.Drawing.Point (266, 8);
            this.Remove_Histogram_Button.Size = new System.Drawing.Size (142, 26);
            this.Remove_Histogram_Button.Click += new System.EventHandler (this.Remove_Histogram_Button_Click);
            this.Remove_Histogram_Button.UseVisualStyleBackColor = true;
            this.Remove_Histogram_Button.Text = "Remove Histogram";
            this.Remove_Histogram_Button.Name = "Remove_Histogram_Button";
            // 
            // Add_Related_Parameter_To_Histogram_Button
            // 
            this.Add_Related_Parameter_To_Histogram_Button.Location = new System.Drawing.Point (8, 20);
            this.Add_Related_Parameter_To_Histogram_Button.Size = new System.Drawing.Size (119, 26);
            this.Add_Related_Parameter_To_Histogram_Button.Click += new System.EventHandler (this.Add_Related_Parameter_To_Histogram_Button_Click);
            this.Add_Related_Parameter_To_Histogram_Button.UseVisualStyleBackColor = true;
            this.Add_Related_Parameter_To_Histogram_Button.Text = "Add Parameter";
            this.Add_Related_Parameter_To_Histogram_Button.Name = "Add_Related_Parameter_To_Histogram_Button";
            // 
            // Remove_Related_Parameter_From_Histogram_Button
            // 
            this.Remove_Related_Parameter_From_Histogram_Button.Location = new System.Drawing.Point (133, 20);
            this.Remove_Related_Parameter_From_Histogram_Button.Size = new System.Drawing.Size (142, 26);
            this.Remove_Related_Parameter_From_Histogram_Button.Click += new System.EventHandler (this.Remove_Related_Parameter_From_Histogram_Button_Click);
            this.Remove_Related_Parameter_From_Histogram_Button.UseVisualStyleBackColor = true;
            this.Remove_Related_Parameter_From_Histogram_Button.Text = "Remove Parameter";
            this.Remove_Related_Parameter_From_Histogram_Button.Name = "Remove_Related_Parameter_From_Histogram_Button";
            // 
            // Save_Rules_Events_History_Button
            // 
            this.Save_Rules_Events_History_Button.Location = new System.Drawing.Point (8, 20);
            this.Save_Rules_Events_History_Button.Size = new System.Drawing.Size (209, 26);
            this.Save_Rules_Events_History_Button.Click += new System.EventHandler (this.Save_Rules_Events_History_Button_Click);
            this.Save_Rules_Events_History_Button.UseVisualStyleBackColor = true;
            this.Save_Rules_Events_History_Button.Text = "Save Rules Events History";
            this.Save_Rules_Events_History_Button.Name = "Save_Rules_Events_History_Button";
            // 
            // Clear_Rules_Events_History_Button
            // 
            this.Clear_Rules_Events_History_Button.Location = new System.Drawing.Point (223, 20);
            this.Clear_Rules_Events_History_Button.Size = new System.Drawing.Size (217, 26);
            this.Clear_Rules_Events_History_Button.Click += new System.EventHandler (this.Clear_Rules_Events_History_Button_Click);
            this.Clear_Rules_Events_History_Button.UseVisualStyleBackColor = true;
            this.Clear_Rules_Events_History_Button.Text = "Clear Rules Events History";
            this.Clear_Rules_Events_History_Button.Name = "Clear_Rules_Events_History_Button";
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add (this.Save_Rules_Events_History_Button);
            this.groupBox16.Controls.Add (this.Clear_Rules_Events_History_Button);
            this.groupBox16.Controls.Add (this.Always_Add_Rule_Event_CheckBox);
            this.groupBox16.Controls.Add (this.Total_Rules_Event_Count_Label);
            this.groupBox16.Controls.Add (this.Rules_Events_Grid);
            this.groupBox16.Location = new System.Drawing.Point (4, 4);
            this.groupBox16.Size = new System.Drawing.Size (1264, 220);
            this.groupBox16.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox16.Text = "Rules Events";
            this.groupBox16.Name = "groupBox16";
            // 
            // Rules_Events_Grid
            // 
            this.Rules_Events_Grid.Location = new System.Drawing.Point (8, 52);
            this.Rules_Events_Grid.Size = new System.Drawing.Size (1248, 162);
            this.Rules_Events_Grid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Rules_Events_Grid.AllowUserToAddRows = false;
            this.Rules_Events_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Rules_Events_Grid.RowHeadersWidth = 24;
            this.Rules_Events_Grid.Columns.AddRange (new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn7,
            this.Column5});
            this.Rules_Events_Grid.ReadOnly = true;
            this.Rules_Events_Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Rules_Events_Grid.AllowUserToDeleteRows = false;
            this.Rules_Events_Grid.Name = "Rules_Events_Grid";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Rule ID";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 60;
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Rule Name";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 200;
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Event ID (hex)";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 90;
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "Rule Time";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.Width = 90;
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "Counter";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.Width = 80;
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "Update Time";
            this.Column5.Name = "Column5";
            this.Column5.Width = 200;
            this.Column5.ReadOnly = true;
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Save_Parameters_Events_History_Button
            // 
            this.Save_Parameters_Events_History_Button.Location = new System.Drawing.Point (8, 20);
            this.Save_Parameters_Events_History_Button.Size = new System.Drawing.Size (247, 26);
            this.Save_Parameters_Events_History_Button.Click += new System.EventHandler (this.Save_Parameters_Events_History_Button_Click);
            this.Save_Parameters_Events_History_Button.UseVisualStyleBackColor = true;
            this.Save_Parameters_Events_History_Button.Text = "Save Parameters Events History";
            this.Save_Parameters_Events_History_Button.Name = "Save_Parameters_Events_History_Button";
            // 
            // Clear_Parameters_Events_History_Button
            // 
            this.Clear_Parameters_Events_History_Button.Location = new System.Drawing.Point (261, 20);
            this.Clear_Parameters_Events_History_Button.Size = new System.Drawing.Size (254, 26);
            this.Clear_Parameters_Events_History_Button.Click += new System.EventHandler (this.Clear_Parameters_Events_History_Button_Click);
            this.Clear_Parameters_Events_History_Button.UseVisualStyleBackColor = true;
            this.Clear_Parameters_Events_History_Button.Text = "Clear Parameters Events History";
            this.Clear_Parameters_Events_History_Button.Name = "Clear_Parameters_Events_History_Button";
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add (this.Save_Parameters_Events_History_Button);
            this.groupBox17.Controls.Add (this.Clear_Parameters_Events_History_Button);
            this.groupBox17.Controls.Add (this.Always_Add_Parameter_Event_CheckBox);
            this.groupBox17.Controls.Add (this.Show_Values_In_Hex_Format);
            this.groupBox17.Controls.Add (this.Total_Parameters_Event_Count_Label);
            this.groupBox17.Controls.Add (this.Parameters_Events_Grid);
            this.groupBox17.Location = new System.Drawing.Point (4, 230);
            this.groupBox17.Size = new System.Drawing.Size (1264, 220);
            this.groupBox17.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox17.Text = "Parameters Values";
            this.groupBox17.Name = "groupBox17";
            // 
            // Save_Histograms_Events_History_Button
            // 
            this.Save_Histograms_Events_History_Button.Location = new System.Drawing.Point (8, 8);
            this.Save_Histograms_Events_History_Button.Size = new System.Drawing.Size (247, 26);
            this.Save_Histograms_Events_History_Button.Click += new System.EventHandler (this.Save_Histograms_Events_History_Button_Click);
            this.Save_Histograms_Events_History_Button.UseVisualStyleBackColor = true;
            this.Save_Histograms_Events_History_Button.Text = "Save Histograms Events History";
            this.Save_Histograms_Events_History_Button.Name = "Save_Histograms_Events_History_Button";
            // 
            // Clear_Histograms_Events_History_Button
            // 
            this.Clear_Histograms_Events_History_Button.Location = new System.Drawing.Point (261, 8);
            this.Clear_Histograms_Events_History_Button.Size = new System.Drawing.Size (254, 26);
            this.Clear_Histograms_Events_History_Button.Click += new System.EventHandler (this.Clear_Histograms_Events_History_Button_Click);
            this.Clear_Histograms_Events_History_Button.UseVisualStyleBackColor = true;
            this.Clear_Histograms_Events_History_Button.Text = "Clear Histograms Events History";
            this.Clear_Histograms_Events_History_Button.Name = "Clear_Histograms_Events_History_Button";
            // 
            // Get_Exist_Fault_Codes_Button
            // 
            this.Get_Exist_Fault_Codes_Button.Location = new System.Drawing.Point (8, 20);
            this.Get_Exist_Fault_Codes_Button.Size = new System.Drawing.Size (179, 26);
            this.Get_Exist_Fault_Codes_Button.Click += new System.EventHandler (this.Get_Exist_Fault_Codes_Button_Click);
            this.Get_Exist_Fault_Codes_Button.UseVisualStyleBackColor = true;
            this.Get_Exist_Fault_Codes_Button.Text = "Get Exist Fault Codes";
            this.Get_Exist_Fault_Codes_Button.Name = "Get_Exist_Fault_Codes_Button";
            // 
            // Save_Fault_Codes_History_Button
            // 
            this.Save_Fault_Codes_History_Button.Location = new System.Drawing.Point (548, 20);
            this.Save_Fault_Codes_History_Button.Size = new System.Drawing.Size (202, 26);
            this.Save_Fault_Codes_History_Button.Click += new System.EventHandler (this.Save_Fault_Codes_History_Button_Click);
            this.Save_Fault_Codes_History_Button.UseVisualStyleBackColor = true;
            this.Save_Fault_Codes_History_Button.Text = "Save Fault Codes History";
            this.Save_Fault_Codes_History_Button.Name = "Save_Fault_Codes_History_Button";
            // 
            // Clear_Fault_Codes_History_Button
            // 
            this.Clear_Fault_Codes_History_Button.Location = new System.Drawing.Point (756, 20);
            this.Clear_Fault_Codes_History_Button.Size = new System.Drawing.Size (209, 26);
            this.Clear_Fault_Codes_History_Button.Click += new System.EventHandler (this.Clear_Fault_Codes_History_Button_Click);
            this.Clear_Fault_Codes_History_Button.UseVisualStyleBackColor = true;
            this.Clear_Fault_Codes_History_Button.Text = "Clear Fault Codes History";
            this.Clear_Fault_Codes_History_Button.Name = "Clear_Fault_Codes_History_Button";
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add (this.Get_Exist_Fault_Codes_Button);
            this.groupBox18.Controls.Add (this.Reset_Exist_Fault_Codes_Button);
            this.groupBox18.Controls.Add (this.Clear_DTCs_From_Car_Button);
            this.groupBox18.Controls.Add (this.Save_Fault_Codes_History_Button);
            this.groupBox18.Controls.Add (this.Clear_Fault_Codes_History_Button);
            this.groupBox18.Controls.Add (this.Total_Fault_Codes_Count_Label);
            this.groupBox18.Controls.Add (this.Fault_Codes_Grid);
            this.groupBox18.Location = new System.Drawing.Point (4, 456);
            this.groupBox18.Size = new System.Drawing.Size (1264, 220);
            this.groupBox18.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox18.Text = "Fault Codes";
            this.groupBox18.Name = "groupBox18";
            // 
            // Fault_Codes_Grid
            // 
            this.Fault_Codes_Grid.Location = new System.Drawing.Point (8, 52);
            this.Fault_Codes_Grid.Size = new System.Drawing.Size (1248, 162);
            this.Fault_Codes_Grid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Fault_Codes_Grid.AllowUserToAddRows = false;
            this.Fault_Codes_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Fault_Codes_Grid.RowHeadersWidth = 24;
            this.Fault_Codes_Grid.Columns.AddRange (new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn21,
            this.dataGridViewTextBoxColumn22,
            this.dataGridViewTextBoxColumn32});
            this.Fault_Codes_Grid.ReadOnly = true;
            this.Fault_Codes_Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Fault_Codes_Grid.AllowUserToDeleteRows = false;
            this.Fault_Codes_Grid.Name = "Fault_Codes_Grid";
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.HeaderText = "Fault Code";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.Width = 120;
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            this.dataGridViewTextBoxColumn17.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn21
            // 
            this.dataGridViewTextBoxColumn21.HeaderText = "Description";
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            this.dataGridViewTextBoxColumn21.Width = 400;
            this.dataGridViewTextBoxColumn21.ReadOnly = true;
            this.dataGridViewTextBoxColumn21.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.HeaderText = "Status";
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.Width = 200;
            this.dataGridViewTextBoxColumn22.ReadOnly = true;
            this.dataGridViewTextBoxColumn22.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn32
            // 
            this.dataGridViewTextBoxColumn32.HeaderText = "Update Time";
            this.dataGridViewTextBoxColumn32.Name = "dataGridViewTextBoxColumn32";
            this.dataGridViewTextBoxColumn32.Width = 200;
            this.dataGridViewTextBoxColumn32.ReadOnly = true;
            this.dataGridViewTextBoxColumn32.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point (8, 50);
            this.label43.Size = new System.Drawing.Size (267, 20);
            this.label43.Text = "Periodic Report Ignition Off (sec)";
            this.label43.Name = "label43";
            // 
            // Global_Time_For_Periodic_Report_Ignition_Off_Numeric
            // 
            this.Global_Time_For_Periodic_Report_Ignition_Off_Numeric.Maximum = new decimal (new int[] {
            65535,
            0,
            0,
            0});
            this.Global_Time_For_Periodic_Report_Ignition_Off_Numeric.Location = new System.Drawing.Point (281, 47);
            this.Global_Time_For_Periodic_Report_Ignition_Off_Numeric.Size = new System.Drawing.Size (90, 21);
            this.Global_Time_For_Periodic_Report_Ignition_Off_Numeric.Name = "Global_Time_For_Periodic_Report_Ignition_Off_Numeric";
            // 
            // Process_Canbus_When_Ign_Off_In_High_Speed_Mode_CheckBox
            // 
            this.Process_Canbus_When_Ign_Off_In_High_Speed_Mode_CheckBox.Location = new System.Drawing.Point (8, 186);
            this.Process_Canbus_When_Ign_Off_In_High_Speed_Mode_CheckBox.Size = new System.Drawing.Size (355, 22);
            this.Process_Canbus_When_Ign_Off_In_High_Speed_Mode_CheckBox.Text = "Process CAN When Ignition Off (High Speed Mode)";
            this.Process_Canbus_When_Ign_Off_In_High_Speed_Mode_CheckBox.Name = "Process_Canbus_When_Ign_Off_In_High_Speed_Mode_CheckBox";
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point (399, 77);
            this.label45.Size = new System.Drawing.Size (27, 20);
            this.label45.Text = "ms";
            this.label45.Name = "label45";
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point (8, 77);
            this.label44.Size = new System.Drawing.Size (289, 20);
            this.label44.Text = "Max Wait Before Parameters Not On CAN";
            this.label44.Name = "label44";
            // 
            // Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN_Numeric
            // 
            this.Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN_Numeric.Maximum = new decimal (new int[] {
            65535,
            0,
            0,
            0});
            this.Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN_Numeric.Value = new decimal (new int[] {
            2000,
            0,
            0,
            0});
            this.Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN_Numeric.Location = new System.Drawing.Point (303, 74);
            this.Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN_Numeric.Size = new System.Drawing.Size (90, 21);
            this.Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN_Numeric.Name = "Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN_Numeric";
            // 
            // Clear_DTCs_From_Car_Button
            // 
            this.Clear_DTCs_From_Car_Button.Location = new System.Drawing.Point (393, 20);
            this.Clear_DTCs_From_Car_Button.Size = new System.Drawing.Size (149, 26);
            this.Clear_DTCs_From_Car_Button.Click += new System.EventHandler (this.Clear_DTCs_From_Car_Button_Click);
            this.Clear_DTCs_From_Car_Button.UseVisualStyleBackColor = true;
            this.Clear_DTCs_From_Car_Button.Text = "Clear DTCs In Car";
            this.Clear_DTCs_From_Car_Button.Name = "Clear_DTCs_From_Car_Button";
            // 
            // Reset_Exist_Fault_Codes_Button
            // 
            this.Reset_Exist_Fault_Codes_Button.Location = new System.Drawing.Point (193, 20);
            this.Reset_Exist_Fault_Codes_Button.Size = new System.Drawing.Size (194, 26);
            this.Reset_Exist_Fault_Codes_Button.Click += new System.EventHandler (this.Reset_Exist_Fault_Codes_Button_Click);
            this.Reset_Exist_Fault_Codes_Button.UseVisualStyleBackColor = true;
            this.Reset_Exist_Fault_Codes_Button.Text = "Reset Exist Fault Codes";
            this.Reset_Exist_Fault_Codes_Button.Name = "Reset_Exist_Fault_Codes_Button";
            // 
            // Total_Fault_Codes_Count_Label
            // 
            this.Total_Fault_Codes_Count_Label.Location = new System.Drawing.Point (971, 23);
            this.Total_Fault_Codes_Count_Label.Size = new System.Drawing.Size (20, 20);
            this.Total_Fault_Codes_Count_Label.AutoSize = true;
            this.Total_Fault_Codes_Count_Label.Text = "0";
            this.Total_Fault_Codes_Count_Label.Name = "Total_Fault_Codes_Count_Label";
            this.Total_Fault_Codes_Count_Label.ForeColor = System.Drawing.Color.Blue;
            // 
            // splitContainer4
            // 
            this.splitContainer4.Panel1.Controls.Add (this.groupBox5);
            this.splitContainer4.Panel1.Controls.Add (this.groupBox6);
            this.splitContainer4.Panel2.Controls.Add (this.groupBox8);
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.Size = new System.Drawing.Size (1272, 682);
            this.splitContainer4.SplitterDistance = 420;
            this.splitContainer4.Name = "splitContainer4";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add (this.groupBox9);
            this.groupBox8.Controls.Add (this.groupBox11);
            this.groupBox8.Controls.Add (this.groupBox13);
            this.groupBox8.Controls.Add (this.Command_To_Send_Start_Sending_Button);
            this.groupBox8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox8.Size = new System.Drawing.Size (848, 682);
            this.groupBox8.Text = "Command To Send On The Bus";
            this.groupBox8.Name = "groupBox8";
            // 
            // Command_To_Send_Start_Sending_Button
            // 
            this.Command_To_Send_Start_Sending_Button.Location = new System.Drawing.Point (8, 283);
            this.Command_To_Send_Start_Sending_Button.Size = new System.Drawing.Size (119, 26);
            this.Command_To_Send_Start_Sending_Button.Click += new System.EventHandler (this.Command_To_Send_Start_Sending_Button_Click);
            this.Command_To_Send_Start_Sending_Button.UseVisualStyleBackColor = true;
            this.Command_To_Send_Start_Sending_Button.Text = "Start Sending";
            this.Command_To_Send_Start_Sending_Button.Name = "Command_To_Send_Start_Sending_Button";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add (this.label35);
            this.groupBox13.Controls.Add (this.Command_To_Send_Result_Command_TextBox);
            this.groupBox13.Location = new System.Drawing.Point (8, 157);
            this.groupBox13.Size = new System.Drawing.Size (822, 120);
            this.groupBox13.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox13.Text = "Command";
            this.groupBox13.Name = "groupBox13";
            // 
            // Command_To_Send_Result_Command_TextBox
            // 
            this.Command_To_Send_Result_Command_TextBox.Location = new System.Drawing.Point (8, 40);
            this.Command_To_Send_Result_Command_TextBox.Size = new System.Drawing.Size (792, 70);
            this.Command_To_Send_Result_Command_TextBox.Multiline = true;
            this.Command_To_Send_Result_Command_TextBox.ReadOnly = true;
            this.Command_To_Send_Result_Command_TextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Command_To_Send_Result_Command_TextBox.Name = "Command_To_Send_Result_Command_TextBox";
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point (8, 21);
            this.label35.Size = new System.Drawing.Size (64, 20);
            this.label35.Text = "Command";
            this.label35.Name = "label35";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add (this.label36);
            this.groupBox11.Controls.Add (this.Command_To_Send_Total_Retries_Numeric);
            this.groupBox11.Controls.Add (this.label37);
            this.groupBox11.Controls.Add (this.Command_To_Send_Time_Interval_Numeric);
            this.groupBox11.Location = new System.Drawing.Point (476, 20);
            this.groupBox11.Size = new System.Drawing.Size (223, 78);
            this.groupBox11.Text = "Sending";
            this.groupBox11.Name = "groupBox11";
            // 
            // Command_To_Send_Total_Retries_Numeric
            // 
            this.Command_To_Send_Total_Retries_Numeric.Maximum = new decimal (new int[] {
            65535,
            0,
            0,
            0});
            this.Command_To_Send_Total_Retries_Numeric.Location = new System.Drawing.Point (123, 20);
            this.Command_To_Send_Total_Retries_Numeric.Size = new System.Drawing.Size (90, 21);
            this.Command_To_Send_Total_Retries_Numeric.ValueChanged += new System.EventHandler (this.Command_To_Send_Total_Retries_Numeric_ValueChanged);
            this.Command_To_Send_Total_Retries_Numeric.Name = "Command_To_Send_Total_Retries_Numeric";
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point (8, 23);
            this.label36.Size = new System.Drawing.Size (109, 20);
            this.label36.Text = "Total Retries";
            this.label36.Name = "label36";
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point (8, 50);
            this.label37.Size = new System.Drawing.Size (109, 20);
            this.label37.Text = "Time Interval";
            this.label37.Name = "label37";
            // 
            // Command_To_Send_Time_Interval_Numeric
            // 
            this.Command_To_Send_Time_Interval_Numeric.Maximum = new decimal (new int[] {
            65535,
            0,
            0,
            0});
            this.Command_To_Send_Time_Interval_Numeric.Location = new System.Drawing.Point (123, 47);
            this.Command_To_Send_Time_Interval_Numeric.Size = new System.Drawing.Size (90, 21);
            this.Command_To_Send_Time_Interval_Numeric.ValueChanged += new System.EventHandler (this.Command_To_Send_Time_Interval_Numeric_ValueChanged);
            this.Command_To_Send_Time_Interval_Numeric.Name = "Command_To_Send_Time_Interval_Numeric";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add (this.label24);
            this.groupBox9.Controls.Add (this.Command_To_Send_Can_Type_ComboBox);
            this.groupBox9.Controls.Add (this.label25);
            this.groupBox9.Controls.Add (this.Command_To_Send_Arb_ID_Numeric);
            this.groupBox9.Controls.Add (this.label26);
            this.groupBox9.Controls.Add (this.Command_To_Send_Length_Numeric);
            this.groupBox9.Controls.Add (this.label27);
            this.groupBox9.Controls.Add (this.label28);
            this.groupBox9.Controls.Add (this.label29);
            this.groupBox9.Controls.Add (this.label30);
            this.groupBox9.Controls.Add (this.label31);
            this.groupBox9.Controls.Add (this.label32);
            this.groupBox9.Controls.Add (this.label33);
            this.groupBox9.Controls.Add (this.label34);
            this.groupBox9.Controls.Add (this.Command_To_Send_Byte_1_Numeric);
            this.groupBox9.Controls.Add (this.Command_To_Send_Byte_2_Numeric);
            this.groupBox9.Controls.Add (this.Command_To_Send_Byte_3_Numeric);
            this.groupBox9.Controls.Add (this.Command_To_Send_Byte_4_Numeric);
            this.groupBox9.Controls.Add (this.Command_To_Send_Byte_5_Numeric);
            this.groupBox9.Controls.Add (this.Command_To_Send_Byte_6_Numeric);
            this.groupBox9.Controls.Add (this.Command_To_Send_Byte_7_Numeric);
            this.groupBox9.Controls.Add (this.Command_To_Send_Byte_8_Numeric);
            this.groupBox9.Location = new System.Drawing.Point (8, 20);
            this.groupBox9.Size = new System.Drawing.Size (460, 131);
            this.groupBox9.Text = "CAN Message";
            this.groupBox9.Name = "groupBox9";
            // 
            // Command_To_Send_Byte_3_Numeric
            // 
            this.Command_To_Send_Byte_3_Numeric.Maximum = new decimal (new int[] {
            255,
            0,
            0,
            0});
            this.Command_To_Send_Byte_3_Numeric.Hexadecimal = true;
            this.Command_To_Send_Byte_3_Numeric.Location = new System.Drawing.Point (120, 100);
            this.Command_To_Send_Byte_3_Numeric.Size = new System.Drawing.Size (50, 21);
            this.Command_To_Send_Byte_3_Numeric.ValueChanged += new System.EventHandler (this.Command_To_Send_Byte_3_Numeric_ValueChanged);
            this.Command_To_Send_Byte_3_Numeric.Name = "Command_To_Send_Byte_3_Numeric";
            // 
            // Command_To_Send_Can_Type_ComboBox
            // 
            this.Command_To_Send_Can_Type_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Command_To_Send_Can_Type_ComboBox.FormattingEnabled = true;
            this.Command_To_Send_Can_Type_ComboBox.Items.AddRange (new object[] {
            "Standard CAN (11 Bit ID)",
            "Extended CAN (29 Bit ID)",
            "FD CAN (11 Bit ID)",
            "FD CAN (29 Bit ID)"});
            this.Command_To_Send_Can_Type_ComboBox.Location = new System.Drawing.Point (86, 20);
            this.Command_To_Send_Can_Type_ComboBox.Size = new System.Drawing.Size (170, 21);
            this.Command_To_Send_Can_Type_ComboBox.SelectedIndexChanged += new System.EventHandler (this.Command_To_Send_Can_Type_ComboBox_SelectedIndexChanged);
            this.Command_To_Send_Can_Type_ComboBox.Name = "Command_To_Send_Can_Type_ComboBox";
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point (8, 23);
            this.label24.Size = new System.Drawing.Size (72, 20);
            this.label24.Text = "CAN Type";
            this.label24.Name = "label24";
            // 
            // Command_To_Send_Arb_ID_Numeric
            // 
            this.Command_To_Send_Arb_ID_Numeric.Maximum = new decimal (new int[] {
            536870911,
            0,
            0,
            0});
            this.Command_To_Send_Arb_ID_Numeric.Hexadecimal = true;
            this.Command_To_Send_Arb_ID_Numeric.Location = new System.Drawing.Point (116, 47);
            this.Command_To_Send_Arb_ID_Numeric.Size = new System.Drawing.Size (100, 21);
            this.Command_To_Send_Arb_ID_Numeric.ValueChanged += new System.EventHandler (this.Command_To_Send_Arb_ID_Numeric_ValueChanged);
            this.Command_To_Send_Arb_ID_Numeric.Name = "Command_To_Send_Arb_ID_Numeric";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point (8, 50);
            this.label25.Size = new System.Drawing.Size (102, 20);
            this.label25.Text = "Arb ID (hex)";
            this.label25.Name = "label25";
            // 
            // Command_To_Send_Length_Numeric
            // 
            this.Command_To_Send_Length_Numeric.Maximum = new decimal (new int[] {
            255,
            0,
            0,
            0});
            this.Command_To_Send_Length_Numeric.Value = new decimal (new int[] {
            8,
            0,
            0,
            0});
            this.Command_To_Send_Length_Numeric.Location = new System.Drawing.Point (285, 47);
            this.Command_To_Send_Length_Numeric.Size = new System.Drawing.Size (90, 21);
            this.Command_To_Send_Length_Numeric.ValueChanged += new System.EventHandler (this.Command_To_Send_Length_Numeric_ValueChanged);
            this.Command_To_Send_Length_Numeric.Name = "Command_To_Send_Length_Numeric";
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point (222, 50);
            this.label26.Size = new System.Drawing.Size (57, 20);
            this.label26.Text = "Length";
            this.label26.Name = "label26";
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point (400, 77);
            this.label34.Size = new System.Drawing.Size (50, 20);
            this.label34.Text = "Byte 8";
            this.label34.Name = "label34";
            // 
            // Command_To_Send_Byte_1_Numeric
            // 
            this.Command_To_Send_Byte_1_Numeric.Maximum = new decimal (new int[] {
            255,
            0,
            0,
            0});
            this.Command_To_Send_Byte_1_Numeric.Hexadecimal = true;
            this.Command_To_Send_Byte_1_Numeric.Location = new System.Drawing.Point (8, 100);
            this.Command_To_Send_Byte_1_Numeric.Size = new System.Drawing.Size (50, 21);
            this.Command_To_Send_Byte_1_Numeric.ValueChanged += new System.EventHandler (this.Command_To_Send_Byte_1_Numeric_ValueChanged);
            this.Command_To_Send_Byte_1_Numeric.Name = "Command_To_Send_Byte_1_Numeric";
            // 
            // Command_To_Send_Byte_8_Numeric
            // 
            this.Command_To_Send_Byte_8_Numeric.Maximum = new decimal (new int[] {
            255,
            0,
            0,
            0});
            this.Command_To_Send_Byte_8_Numeric.Hexadecimal = true;
            this.Command_To_Send_Byte_8_Numeric.Location = new System.Drawing.Point (400, 100);
            this.Command_To_Send_Byte_8_Numeric.Size = new System.Drawing.Size (50, 21);
            this.Command_To_Send_Byte_8_Numeric.ValueChanged += new System.EventHandler (this.Command_To_Send_Byte_8_Numeric_ValueChanged);
            this.Command_To_Send_Byte_8_Numeric.Name = "Command_To_Send_Byte_8_Numeric";
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point (8, 77);
            this.label27.Size = new System.Drawing.Size (50, 20);
            this.label27.Text = "Byte 1";
            this.label27.Name = "label27";
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point (344, 77);
            this.label33.Size = new System.Drawing.Size (50, 20);
            this.label33.Text = "Byte 7";
            this.label33.Name = "label33";
            // 
            // Command_To_Send_Byte_2_Numeric
            // 
            this.Command_To_Send_Byte_2_Numeric.Maximum = new decimal (new int[] {
            255,
            0,
            0,
            0});
            this.Command_To_Send_Byte_2_Numeric.Hexadecimal = true;
            this.Command_To_Send_Byte_2_Numeric.Location = new System.Drawing.Point (64, 100);
            this.Command_To_Send_Byte_2_Numeric.Size = new System.Drawing.Size (50, 21);
            this.Command_To_Send_Byte_2_Numeric.ValueChanged += new System.EventHandler (this.Command_To_Send_Byte_2_Numeric_ValueChanged);
            this.Command_To_Send_Byte_2_Numeric.Name = "Command_To_Send_Byte_2_Numeric";
            // 
            // Command_To_Send_Byte_7_Numeric
            // 
            this.Command_To_Send_Byte_7_Numeric.Maximum = new decimal (new int[] {
            255,
            0,
            0,
            0});
            this.Command_To_Send_Byte_7_Numeric.Hexadecimal = true;
            this.Command_To_Send_Byte_7_Numeric.Location = new System.Drawing.Point (344, 100);
            this.Command_To_Send_Byte_7_Numeric.Size = new System.Drawing.Size (50, 21);
            this.Command_To_Send_Byte_7_Numeric.ValueChanged += new System.EventHandler (this.Command_To_Send_Byte_7_Numeric_ValueChanged);
            this.Command_To_Send_Byte_7_Numeric.Name = "Command_To_Send_Byte_7_Numeric";
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point (64, 77);
            this.label28.Size = new System.Drawing.Size (50, 20);
            this.label28.Text = "Byte 2";
            this.label28.Name = "label28";
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point (288, 77);
            this.label32.Size = new System.Drawing.Size (50, 20);
            this.label32.Text = "Byte 6";
            this.label32.Name = "label32";
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point (120, 77);
            this.label29.Size = new System.Drawing.Size (50, 20);
            this.label29.Text = "Byte 3";
            this.label29.Name = "label29";
            // 
            // Command_To_Send_Byte_6_Numeric
            // 
            this.Command_To_Send_Byte_6_Numeric.Maximum = new decimal (new int[] {
            255,
            0,
            0,
            0});
            this.Command_To_Send_Byte_6_Numeric.Hexadecimal = true;
            this.Command_To_Send_Byte_6_Numeric.Location = new System.Drawing.Point (288, 100);
            this.Command_To_Send_Byte_6_Numeric.Size = new System.Drawing.Size (50, 21);
            this.Command_To_Send_Byte_6_Numeric.ValueChanged += new System.EventHandler (this.Command_To_Send_Byte_6_Numeric_ValueChanged);
            this.Command_To_Send_Byte_6_Numeric.Name = "Command_To_Send_Byte_6_Numeric";
            // 
            // Command_To_Send_Byte_4_Numeric
            // 
            this.Command_To_Send_Byte_4_Numeric.Maximum = new decimal (new int[] {
            255,
            0,
            0,
            0});
            this.Command_To_Send_Byte_4_Numeric.Hexadecimal = true;
            this.Command_To_Send_Byte_4_Numeric.Location = new System.Drawing.Point (176, 100);
            this.Command_To_Send_Byte_4_Numeric.Size = new System.Drawing.Size (50, 21);
            this.Command_To_Send_Byte_4_Numeric.ValueChanged += new System.EventHandler (this.Command_To_Send_Byte_4_Numeric_ValueChanged);
            this.Command_To_Send_Byte_4_Numeric.Name = "Command_To_Send_Byte_4_Numeric";
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point (232, 77);
            this.label31.Size = new System.Drawing.Size (50, 20);
            this.label31.Text = "Byte 5";
            this.label31.Name = "label31";
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point (176, 77);
            this.label30.Size = new System.Drawing.Size (50, 20);
            this.label30.Text = "Byte 4";
            this.label30.Name = "label30";
            // 
            // Command_To_Send_Byte_5_Numeric
            // 
            this.Command_To_Send_Byte_5_Numeric.Maximum = new decimal (new int[] {
            255,
            0,
            0,
            0});
            this.Command_To_Send_Byte_5_Numeric.Hexadecimal = true;
            this.Command_To_Send_Byte_5_Numeric.Location = new System.Drawing.Point (232, 100);
            this.Command_To_Send_Byte_5_Numeric.Size = new System.Drawing.Size (50, 21);
            this.Command_To_Send_Byte_5_Numeric.ValueChanged += new System.EventHandler (this.Command_To_Send_Byte_5_Numeric_ValueChanged);
            this.Command_To_Send_Byte_5_Numeric.Name = "Command_To_Send_Byte_5_Numeric";
            // 
            // Process_Canbus_When_Ign_Off_CheckBox
            // 
            this.Process_Canbus_When_Ign_Off_CheckBox.Location = new System.Drawing.Point (8, 158);
            this.Process_Canbus_When_Ign_Off_CheckBox.Size = new System.Drawing.Size (229, 22);
            this.Process_Canbus_When_Ign_Off_CheckBox.Text = "Process CAN When Ignition Off";
            this.Process_Canbus_When_Ign_Off_CheckBox.Name = "Process_Canbus_When_Ign_Off_CheckBox";
            // 
            // Always_Add_Rule_Event_CheckBox
            // 
            this.Always_Add_Rule_Event_CheckBox.Location = new System.Drawing.Point (446, 20);
            this.Always_Add_Rule_Event_CheckBox.Size = new System.Drawing.Size (152, 22);
            this.Always_Add_Rule_Event_CheckBox.Text = "Always Add New Row";
            this.Always_Add_Rule_Event_CheckBox.Name = "Always_Add_Rule_Event_CheckBox";
            // 
            // Always_Add_Parameter_Event_CheckBox
            // 
            this.Always_Add_Parameter_Event_CheckBox.Location = new System.Drawing.Point (521, 20);
            this.Always_Add_Parameter_Event_CheckBox.Size = new System.Drawing.Size (152, 22);
            this.Always_Add_Parameter_Event_CheckBox.Text = "Always Add New Row";
            this.Always_Add_Parameter_Event_CheckBox.Name = "Always_Add_Parameter_Event_CheckBox";
            // 
            // Total_Rules_Event_Count_Label
            // 
            this.Total_Rules_Event_Count_Label.Location = new System.Drawing.Point (604, 23);
            this.Total_Rules_Event_Count_Label.Size = new System.Drawing.Size (20, 20);
            this.Total_Rules_Event_Count_Label.AutoSize = true;
            this.Total_Rules_Event_Count_Label.Text = "0";
            this.Total_Rules_Event_Count_Label.Name = "Total_Rules_Event_Count_Label";
            this.Total_Rules_Event_Count_Label.ForeColor = System.Drawing.Color.Blue;
            // 
            // Progress_Status_Bar
            // 
            this.Progress_Status_Bar.Size = new System.Drawing.Size (200, 16);
            this.Progress_Status_Bar.Name = "Progress_Status_Bar";
            // 
            // Version_Status_Label
            // 
            this.Version_Status_Label.Text = "Version: -";
            this.Version_Status_Label.Name = "Version_Status_Label";
            // 
            // Test_Button
            // 
            this.Test_Button.Location = new System.Drawing.Point (891, 22);
            this.Test_Button.Size = new System.Drawing.Size (90, 26);
            this.Test_Button.Click += new System.EventHandler (this.Test_Button_Click);
            this.Test_Button.UseVisualStyleBackColor = true;
            this.Test_Button.Text = "Test";
            this.Test_Button.Name = "Test_Button";
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add (this.Add_New_Param_Button);
            this.groupBox15.Controls.Add (this.Remove_Parameter_Button);
            this.groupBox15.Controls.Add (this.Send_Params_Button);
            this.groupBox15.Controls.Add (this.Load_Parameters_Button);
            this.groupBox15.Controls.Add (this.Total_Valid_Params_Label);
            this.groupBox15.Controls.Add (this.Parameters_Grid);
            this.groupBox15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox15.Size = new System.Drawing.Size (1272, 682);
            this.groupBox15.Text = "Parameters";
            this.groupBox15.Name = "groupBox15";
            // 
            // Add_New_Param_Button
            // 
            this.Add_New_Param_Button.Location = new System.Drawing.Point (8, 20);
            this.Add_New_Param_Button.Size = new System.Drawing.Size (119, 26);
            this.Add_New_Param_Button.Click += new System.EventHandler (this.Add_New_Param_Button_Click);
            this.Add_New_Param_Button.UseVisualStyleBackColor = true;
            this.Add_New_Param_Button.Text = "Add Parameter";
            this.Add_New_Param_Button.Name = "Add_New_Param_Button";
            // 
            // Remove_Parameter_Button
            // 
            this.Remove_Parameter_Button.Location = new System.Drawing.Point (133, 20);
            this.Remove_Parameter_Button.Size = new System.Drawing.Size (142, 26);
            this.Remove_Parameter_Button.Click += new System.EventHandler (this.Remove_Parameter_Button_Click);
            this.Remove_Parameter_Button.UseVisualStyleBackColor = true;
            this.Remove_Parameter_Button.Text = "Remove Parameter";
            this.Remove_Parameter_Button.Name = "Remove_Parameter_Button";
            // 
            // Total_Valid_Params_Label
            // 
            this.Total_Valid_Params_Label.Location = new System.Drawing.Point (561, 23);
            this.Total_Valid_Params_Label.Size = new System.Drawing.Size (20, 20);
            this.Total_Valid_Params_Label.AutoSize = true;
            this.Total_Valid_Params_Label.DoubleClick += new System.EventHandler (this.Fill_Params_For_Debug);
            this.Total_Valid_Params_Label.Text = "0";
            this.Total_Valid_Params_Label.Name = "Total_Valid_Params_Label";
            this.Total_Valid_Params_Label.ForeColor = System.Drawing.Color.Blue;
            // 
            // Parameters_Grid
            // 
            this.Parameters_Grid.Location = new System.Drawing.Point (8, 54);
            this.Parameters_Grid.Size = new System.Drawing.Size (1256, 620);
            this.Parameters_Grid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Parameters_Grid.AllowUserToAddRows = false;
            this.Parameters_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Parameters_Grid.RowHeadersWidth = 24;
            this.Parameters_Grid.ContextMenuStrip = this.Params_Grid_Right_Click_Menu;
            this.Parameters_Grid.Columns.AddRange (new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Param_Name,
            this.Column_Param_ID,
            this.Column_Header_ID,
            this.Column10,
            this.Column11,
            this.Column_Start_Bit,
            this.Column_Bit_Count,
            this.Column_Multiply,
            this.Column_Divide,
            this.Column6,
            this.Column_Offset,
            this.Column_Filter_Mask,
            this.Column_Filter_Value,
            this.Column_Parameter_Type,
            this.Column_FMS,
            this.Column_Little_End,
            this.Column_Send_On_Deshboard,
            this.Column_Is_Signed,
            this.Column_Is_Reset_On_Ignition_Changes,
            this.Column_Send_Parameter_Time_Interval});
            this.Parameters_Grid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler (this.On_Params_Grid_End_Edit);
            this.Parameters_Grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler (this.On_Parameter_Header_ID_Double_Click);
            this.Parameters_Grid.Name = "Parameters_Grid";
            // 
            // Column_Send_Parameter_Time_Interval
            // 
            this.Column_Send_Parameter_Time_Interval.HeaderText = "Time Interval";
            this.Column_Send_Parameter_Time_Interval.Name = "Column_Send_Parameter_Time_Interval";
            this.Column_Send_Parameter_Time_Interval.Width = 60;
            this.Column_Send_Parameter_Time_Interval.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_Is_Reset_On_Ignition_Changes
            // 
            this.Column_Is_Reset_On_Ignition_Changes.HeaderText = "Reset On Ignition";
            this.Column_Is_Reset_On_Ignition_Changes.Name = "Column_Is_Reset_On_Ignition_Changes";
            this.Column_Is_Reset_On_Ignition_Changes.Width = 65;
            // 
            // Column_Is_Signed
            // 
            this.Column_Is_Signed.HeaderText = "Signed";
            this.Column_Is_Signed.Name = "Column_Is_Signed";
            this.Column_Is_Signed.Width = 45;
            // 
            // Column_Send_On_Deshboard
            // 
            this.Column_Send_On_Deshboard.HeaderText = "On Dashboard";
            this.Column_Send_On_Deshboard.Name = "Column_Send_On_Deshboard";
            this.Column_Send_On_Deshboard.Width = 65;
            // 
            // Column_Little_End
            // 
            this.Column_Little_End.HeaderText = "Little Endian";
            this.Column_Little_End.Name = "Column_Little_End";
            this.Column_Little_End.Width = 50;
            // 
            // Column_FMS
            // 
            this.Column_FMS.HeaderText = "FMS";
            this.Column_FMS.Name = "Column_FMS";
            this.Column_FMS.Width = 40;
            // 
            // Column_Parameter_Type
            // 
            this.Column_Parameter_Type.HeaderText = "Type";
            this.Column_Parameter_Type.Name = "Column_Parameter_Type";
            this.Column_Parameter_Type.Width = 150;
            this.Column_Parameter_Type.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Parameter_Type.Items.AddRange (new object[] {
            "Regular",
            "Count",
            "Difference",
            "Absolute Difference",
            "Time",
            "Odometer",
            "Sum",
            "Vss",
            "Difference Sum Parameter",
            "Speed(Odometer) Parameter",
            "Fuel(Sum) Parameter",
            "Fuel(Difference Sum) Parameter",
            "Parameter Appear On Car",
            "Parameter Not Appear On Car",
            "Ignition Output Parameter"});
            // 
            // Column_Filter_Value
            // 
            this.Column_Filter_Value.HeaderText = "Filter Value (hex)";
            this.Column_Filter_Value.Name = "Column_Filter_Value";
            this.Column_Filter_Value.Width = 70;
            this.Column_Filter_Value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_Filter_Mask
            // 
            this.Column_Filter_Mask.HeaderText = "Filter Mask (hex)";
            this.Column_Filter_Mask.Name = "Column_Filter_Mask";
            this.Column_Filter_Mask.Width = 70;
            this.Column_Filter_Mask.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_Offset
            // 
            this.Column_Offset.HeaderText = "Offset";
            this.Column_Offset.Name = "Column_Offset";
            this.Column_Offset.Width = 55;
            this.Column_Offset.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "Scale Factor";
            this.Column6.Name = "Column6";
            this.Column6.Width = 70;
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_Divide
            // 
            this.Column_Divide.HeaderText = "Divide";
            this.Column_Divide.Name = "Column_Divide";
            this.Column_Divide.Width = 60;
            this.Column_Divide.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_Multiply
            // 
            this.Column_Multiply.HeaderText = "Multiply";
            this.Column_Multiply.Name = "Column_Multiply";
            this.Column_Multiply.Width = 60;
            this.Column_Multiply.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_Bit_Count
            // 
            this.Column_Bit_Count.HeaderText = "Bit Count";
            this.Column_Bit_Count.Name = "Column_Bit_Count";
            this.Column_Bit_Count.Width = 50;
            this.Column_Bit_Count.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_Start_Bit
            // 
            this.Column_Start_Bit.HeaderText = "Start Bit";
            this.Column_Start_Bit.Name = "Column_Start_Bit";
            this.Column_Start_Bit.Width = 50;
            this.Column_Start_Bit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column11
            // 
            this.Column11.HeaderText = "Valid End";
            this.Column11.Name = "Column11";
            this.Column11.Width = 70;
            this.Column11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "Valid Start";
            this.Column10.Name = "Column10";
            this.Column10.Width = 70;
            this.Column10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_Header_ID
            // 
            this.Column_Header_ID.HeaderText = "Header ID (hex)";
            this.Column_Header_ID.Name = "Column_Header_ID";
            this.Column_Header_ID.Width = 80;
            this.Column_Header_ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_Param_ID
            // 
            this.Column_Param_ID.HeaderText = "ID (hex)";
            this.Column_Param_ID.Name = "Column_Param_ID";
            this.Column_Param_ID.Width = 60;
            this.Column_Param_ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_Param_Name
            // 
            this.Column_Param_Name.HeaderText = "Name";
            this.Column_Param_Name.Name = "Column_Param_Name";
            this.Column_Param_Name.Width = 120;
            this.Column_Param_Name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size (1280, 820);
            this.Controls.Add (this.splitContainer1);
            this.Controls.Add (this.statusStrip1);
            this.Controls.Add (this.mainMenu);
            this.MainMenuStrip = this.mainMenu;
            this.MinimumSize = new System.Drawing.Size (1024, 700);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BraneRel";
            this.Load += new System.EventHandler (this.On_Load);
            ((System.ComponentModel.ISupportInitialize) (this.splitContainer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.splitContainer2)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.Rules_Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.DTCs_Row_Data_Special_ID_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.Fuel_Server_Divide_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.Global_Time_For_Periodic_Report_Ignition_On_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.Minimal_Time_Before_Send_CAN_Disconnection_Event_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.Commands_To_Send_Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.Delay_Time_Between_OBD_Cycles_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.splitContainer3)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.Histogram_Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.Histogram_Total_Columns_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.End_Histogram_Range_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.Start_Histogram_Range_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.Histogram_Parameters_Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.Debounce_Decline_DTC_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.Debounce_Accept_DTC_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.Parameters_Events_Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.Send_Params_Max_Message_Size)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.Config_ID_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.DashBoard_Report_Time_Diff)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.DashBoard_Report_Total_Time)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.Max_Time_To_Search_For_Scanner_Connection_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.Debounce_Ignition_Off_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.Debounce_Ignition_On_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.Histogram_Time_Interval_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.Device_ID_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.Rules_Events_Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.Fault_Codes_Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.Global_Time_For_Periodic_Report_Ignition_Off_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.splitContainer4)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.Command_To_Send_Total_Retries_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.Command_To_Send_Time_Interval_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.Command_To_Send_Byte_3_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.Command_To_Send_Arb_ID_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.Command_To_Send_Length_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.Command_To_Send_Byte_1_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.Command_To_Send_Byte_8_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.Command_To_Send_Byte_2_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.Command_To_Send_Byte_7_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.Command_To_Send_Byte_6_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.Command_To_Send_Byte_4_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.Command_To_Send_Byte_5_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.Parameters_Grid)).EndInit();
            this.groupBox15.ResumeLayout (false);
            this.groupBox15.PerformLayout();
            this.groupBox9.ResumeLayout (false);
            this.groupBox9.PerformLayout();
            this.groupBox11.ResumeLayout (false);
            this.groupBox11.PerformLayout();
            this.groupBox13.ResumeLayout (false);
            this.groupBox13.PerformLayout();
            this.groupBox8.ResumeLayout (false);
            this.groupBox8.PerformLayout();
            this.splitContainer4.Panel1.ResumeLayout (false);
            this.splitContainer4.Panel2.ResumeLayout (false);
            this.splitContainer4.ResumeLayout (false);
            this.groupBox18.ResumeLayout (false);
            this.groupBox18.PerformLayout();
            this.groupBox17.ResumeLayout (false);
            this.groupBox17.PerformLayout();
            this.groupBox16.ResumeLayout (false);
            this.groupBox16.PerformLayout();
            this.Page8.ResumeLayout (false);
            this.Page8.PerformLayout();
            this.Active_Histograms_Panel.ResumeLayout (false);
            this.Page7.ResumeLayout (false);
            this.Page7.PerformLayout();
            this.groupBox10.ResumeLayout (false);
            this.groupBox10.PerformLayout();
            this.Histograms_Right_Click_Menu.ResumeLayout (false);
            this.groupBox21.ResumeLayout (false);
            this.groupBox21.PerformLayout();
            this.groupBox22.ResumeLayout (false);
            this.groupBox22.PerformLayout();
            this.groupBox23.ResumeLayout (false);
            this.groupBox23.PerformLayout();
            this.groupBox1.ResumeLayout (false);
            this.groupBox1.PerformLayout();
            this.groupBox19.ResumeLayout (false);
            this.groupBox19.PerformLayout();
            this.CAN_BaudRate_Settings_GroupBox.ResumeLayout (false);
            this.CAN_BaudRate_Settings_GroupBox.PerformLayout();
            this.Ignition_Debounce_Settings_GroupBox.ResumeLayout (false);
            this.Ignition_Debounce_Settings_GroupBox.PerformLayout();
            this.groupBox5.ResumeLayout (false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout (false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout (false);
            this.groupBox7.PerformLayout();
            this.Page4.ResumeLayout (false);
            this.Page4.PerformLayout();
            this.Page3.ResumeLayout (false);
            this.Page3.PerformLayout();
            this.Rules_Grid_Right_Click_Menu.ResumeLayout (false);
            this.groupBox12.ResumeLayout (false);
            this.groupBox12.PerformLayout();
            this.Histogram_Settings_GroupBox.ResumeLayout (false);
            this.Histogram_Settings_GroupBox.PerformLayout();
            this.splitContainer3.Panel1.ResumeLayout (false);
            this.splitContainer3.Panel2.ResumeLayout (false);
            this.splitContainer3.ResumeLayout (false);
            this.Page6.ResumeLayout (false);
            this.Page6.PerformLayout();
            this.Page5.ResumeLayout (false);
            this.Page5.PerformLayout();
            this.groupBox4.ResumeLayout (false);
            this.groupBox4.PerformLayout();
            this.Periodic_Commands_To_Send_Right_Click_Menu.ResumeLayout (false);
            this.groupBox14.ResumeLayout (false);
            this.groupBox14.PerformLayout();
            this.Page10.ResumeLayout (false);
            this.Page10.PerformLayout();
            this.groupBox3.ResumeLayout (false);
            this.groupBox3.PerformLayout();
            this.Params_Grid_Right_Click_Menu.ResumeLayout (false);
            this.Edit_Rule_GroupBox.ResumeLayout (false);
            this.Edit_Rule_GroupBox.PerformLayout();
            this.groupBox2.ResumeLayout (false);
            this.groupBox2.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout (false);
            this.splitContainer2.Panel2.ResumeLayout (false);
            this.splitContainer2.ResumeLayout (false);
            this.Page2.ResumeLayout (false);
            this.Page2.PerformLayout();
            this.tabControl1.ResumeLayout (false);
            this.Led_TX.ResumeLayout (false);
            this.Led_RX.ResumeLayout (false);
            this.statusStrip1.ResumeLayout (false);
            this.statusStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout (false);
            this.splitContainer1.Panel2.ResumeLayout (false);
            this.splitContainer1.ResumeLayout (false);
            this.mainMenu.ResumeLayout (false);
            this.mainMenu.PerformLayout();
            this.ResumeLayout (false);
            this.PerformLayout();
        }

        #endregion
    }
}
