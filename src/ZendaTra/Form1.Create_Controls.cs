/*
 * Creates every control of the main form, sets styles and handlers for the first few, then calls
 * the InitializeComponent_ methods of the other pieces in page order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Timers;
using System.Windows.Forms;


namespace ZendaTra
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The page methods run last, after every control here has been created and its layout
        /// suspended.
        /// </summary>
        private void InitializeComponent()
        {
        	this.components = new System.ComponentModel.Container();
        	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
        	this.Communication_Timer = new System.Windows.Forms.Timer(this.components);
        	this.DisconnectButton = new System.Windows.Forms.Button();
        	this.ConnectButton = new System.Windows.Forms.Button();
        	this.Send_Params_Button = new System.Windows.Forms.Button();
        	this.Load_Parameters_Button = new System.Windows.Forms.Button();
        	this.ComComboBox = new System.Windows.Forms.ComboBox();
        	this.mainMenu = new System.Windows.Forms.MenuStrip();
        	this.fileToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
        	this.MnuItemOpen = new System.Windows.Forms.ToolStripMenuItem();
        	this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
        	this.Open_Events_File_Menu_Item = new System.Windows.Forms.ToolStripMenuItem();
        	this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
        	this.mnuItemSave = new System.Windows.Forms.ToolStripMenuItem();
        	this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        	this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        	this.CreateServerCommandsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        	this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
        	this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        	this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        	this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        	this.Get_Diagnostic_From_Device_Button = new System.Windows.Forms.ToolStripMenuItem();
        	this.Get_VIN_Number_Button = new System.Windows.Forms.ToolStripMenuItem();
        	this.splitContainer1 = new System.Windows.Forms.SplitContainer();
        	this.Load_Commands_Button = new System.Windows.Forms.Button();
        	this.Send_Commands_Button = new System.Windows.Forms.Button();
        	this.Set_Globals_Params_To_Defult = new System.Windows.Forms.Button();
        	this.Star_Link_Type_Combo = new System.Windows.Forms.ComboBox();
        	this.Do_Reset_Button = new System.Windows.Forms.Button();
        	this.Load_Global_Parameters = new System.Windows.Forms.Button();
        	this.Load_Rules_Button = new System.Windows.Forms.Button();
        	this.Send_Global_Parameters = new System.Windows.Forms.Button();
        	this.Load_Histograms_Button = new System.Windows.Forms.Button();
        	this.Send_Histograms_Button = new System.Windows.Forms.Button();
        	this.Send_Rules_Button = new System.Windows.Forms.Button();
        	this.tabControl1 = new System.Windows.Forms.TabControl();
        	this.Page1 = new System.Windows.Forms.TabPage();
        	this.groupBox15 = new System.Windows.Forms.GroupBox();
        	this.Parameters_Grid = new System.Windows.Forms.DataGridView();
        	this.Column_Param_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.Column_Param_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.Column_Header_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.Column_Start_Bit = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.Column_Bit_Count = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.Column_Multiply = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.Column_Divide = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.Column_Offset = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.Column_Filter_Mask = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.Column_Filter_Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.Column_Parameter_Type = new System.Windows.Forms.DataGridViewComboBoxColumn();
        	this.Column_FMS = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        	this.Column_Little_End = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        	this.Column_Send_On_Deshboard = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        	this.Column_Is_Signed = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        	this.Column_Is_Reset_On_Ignition_Changes = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        	this.dataGridViewComboBoxColumn2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
        	this.Column12 = new System.Windows.Forms.DataGridViewComboBoxColumn();
        	this.Column_Send_Parameter_Time_Interval = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.Params_Grid_Right_Click_Menu = new System.Windows.Forms.ContextMenuStrip(this.components);
        	this.Add_Param_To_List = new System.Windows.Forms.ToolStripMenuItem();
        	this.Remove_Param_From_List = new System.Windows.Forms.ToolStripMenuItem();
        	this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        	this.Remove_Param_From_Device = new System.Windows.Forms.ToolStripMenuItem();
        	this.Remove_Param_From_List_And_Device = new System.Windows.Forms.ToolStripMenuItem();
        	this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
        	this.Send_Param_To_Device = new System.Windows.Forms.ToolStripMenuItem();
        	this.Load_Param_From_Device = new System.Windows.Forms.ToolStripMenuItem();
        	this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
        	this.Send_All_Params_To_Device = new System.Windows.Forms.ToolStripMenuItem();
        	this.Load_All_Params_From_Device = new System.Windows.Forms.ToolStripMenuItem();
        	this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
        	this.Delete_All_Parameters_Local_Only = new System.Windows.Forms.ToolStripMenuItem();
        	this.Delete_All_Parameters_In_Device = new System.Windows.Forms.ToolStripMenuItem();
        	this.Delete_All_Parameters_In_Device_And_Application = new System.Windows.Forms.ToolStripMenuItem();
        	this.Add_New_Param_Button = new System.Windows.Forms.Button();
        	this.Remove_Parameter_Button = new System.Windows.Forms.Button();
        	this.Total_Valid_Params_Label = new System.Windows.Forms.Label();
        	this.Page2 = new System.Windows.Forms.TabPage();
        	this.splitContainer2 = new System.Windows.Forms.SplitContainer();
        	this.Edit_Rule_Button = new System.Windows.Forms.Button();
        	this.Add_Rule_Button = new System.Windows.Forms.Button();
        	this.Remove_Rule_Button = new System.Windows.Forms.Button();
        	this.groupBox4 = new System.Windows.Forms.GroupBox();
        	this.Rules_Params_List_Box = new System.Windows.Forms.ListBox();
        	this.groupBox3 = new System.Windows.Forms.GroupBox();
        	this.Add_Modulo_Operator_Button = new System.Windows.Forms.Button();
        	this.Add_Sum_Function = new System.Windows.Forms.Button();
        	this.Add_Count_Function = new System.Windows.Forms.Button();
        	this.Reset_Text_Button = new System.Windows.Forms.Button();
        	this.Clean_Spaces_Button = new System.Windows.Forms.Button();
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
        	this.Add_Multi_Operator_Button = new System.Windows.Forms.Button();
        	this.Add_Divide_Operator_Button = new System.Windows.Forms.Button();
        	this.Add_Minus_Operator_Button = new System.Windows.Forms.Button();
        	this.Add_Plus_Operator_Button = new System.Windows.Forms.Button();
        	this.groupBox2 = new System.Windows.Forms.GroupBox();
        	this.Rule_Resut_TextBox = new System.Windows.Forms.RichTextBox();
        	this.Edit_Rule_GroupBox = new System.Windows.Forms.GroupBox();
        	this.Edit_Rule_TextBox = new System.Windows.Forms.RichTextBox();
        	this.Total_Valid_Rules_Label = new System.Windows.Forms.Label();
        	this.Rules_Grid = new System.Windows.Forms.DataGridView();
        	this.Rule_ID_COlumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.Rule_Name_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.Event_ID_On_True_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.Event_ID_On_False_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.Rule_Debounce_Time_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.Activate_Dashboard_When_Rule_Occures_Column = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        	this.Rule_Equation_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.Binary_Data_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.Rules_Grid_Right_Click_Menu = new System.Windows.Forms.ContextMenuStrip(this.components);
        	this.Remove_Rule_From_List = new System.Windows.Forms.ToolStripMenuItem();
        	this.Remove_Rule_From_Device = new System.Windows.Forms.ToolStripMenuItem();
        	this.Remove_Rule_From_List_And_Device = new System.Windows.Forms.ToolStripMenuItem();
        	this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
        	this.Send_Rule_To_Device = new System.Windows.Forms.ToolStripMenuItem();
        	this.Load_Rule_From_Device = new System.Windows.Forms.ToolStripMenuItem();
        	this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
        	this.Send_All_Rules_To_Device = new System.Windows.Forms.ToolStripMenuItem();
        	this.Load_All_Rules_From_Device = new System.Windows.Forms.ToolStripMenuItem();
        	this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
        	this.Delete_All_Rules_Local_Only = new System.Windows.Forms.ToolStripMenuItem();
        	this.Delete_All_Rules_In_Device = new System.Windows.Forms.ToolStripMenuItem();
        	this.Delete_All_Rules_In_Device_And_Application = new System.Windows.Forms.ToolStripMenuItem();
        	this.Page6 = new System.Windows.Forms.TabPage();
        	this.splitContainer3 = new System.Windows.Forms.SplitContainer();
        	this.Edit_Histogram_Button = new System.Windows.Forms.Button();
        	this.Add_Histogram_Button = new System.Windows.Forms.Button();
        	this.Remove_Histogram_Button = new System.Windows.Forms.Button();
        	this.Histogram_Settings_GroupBox = new System.Windows.Forms.GroupBox();
        	this.Add_Related_Parameter_To_Histogram_Button = new System.Windows.Forms.Button();
        	this.Remove_Related_Parameter_From_Histogram_Button = new System.Windows.Forms.Button();
        	this.label21 = new System.Windows.Forms.Label();
        	this.Histogram_Time_Interval_Numeric = new System.Windows.Forms.NumericUpDown();
        	this.label20 = new System.Windows.Forms.Label();
        	this.One_Column_Range_Result = new System.Windows.Forms.Label();
        	this.label19 = new System.Windows.Forms.Label();
        	this.groupBox12 = new System.Windows.Forms.GroupBox();
        	this.Histogram_Parameters_Grid = new System.Windows.Forms.DataGridView();
        	this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
        	this.Total_Valid_Histograms_Label = new System.Windows.Forms.Label();
        	this.Histogram_Grid = new System.Windows.Forms.DataGridView();
        	this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.Histograms_Right_Click_Menu = new System.Windows.Forms.ContextMenuStrip(this.components);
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
        	this.Page10 = new System.Windows.Forms.TabPage();
        	this.splitContainer4 = new System.Windows.Forms.SplitContainer();
        	this.groupBox14 = new System.Windows.Forms.GroupBox();
        	this.Total_Valid_Commands_Label = new System.Windows.Forms.Label();
        	this.Add_Command_Button = new System.Windows.Forms.Button();
        	this.Commands_To_Send_Grid = new System.Windows.Forms.DataGridView();
        	this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.dataGridViewComboBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
        	this.Column10 = new System.Windows.Forms.DataGridViewComboBoxColumn();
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
        	this.Periodic_Commands_To_Send_Right_Click_Menu = new System.Windows.Forms.ContextMenuStrip(this.components);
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
        	this.Remove_Command_Button = new System.Windows.Forms.Button();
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
        	this.groupBox34 = new System.Windows.Forms.GroupBox();
        	this.Command_To_Send_Byte_8_Numeric = new System.Windows.Forms.NumericUpDown();
        	this.groupBox33 = new System.Windows.Forms.GroupBox();
        	this.Command_To_Send_Byte_7_Numeric = new System.Windows.Forms.NumericUpDown();
        	this.groupBox32 = new System.Windows.Forms.GroupBox();
        	this.Command_To_Send_Byte_6_Numeric = new System.Windows.Forms.NumericUpDown();
        	this.groupBox31 = new System.Windows.Forms.GroupBox();
        	this.Command_To_Send_Byte_5_Numeric = new System.Windows.Forms.NumericUpDown();
        	this.groupBox30 = new System.Windows.Forms.GroupBox();
        	this.Command_To_Send_Byte_4_Numeric = new System.Windows.Forms.NumericUpDown();
        	this.groupBox29 = new System.Windows.Forms.GroupBox();
        	this.Command_To_Send_Byte_3_Numeric = new System.Windows.Forms.NumericUpDown();
        	this.groupBox28 = new System.Windows.Forms.GroupBox();
        	this.Command_To_Send_Byte_2_Numeric = new System.Windows.Forms.NumericUpDown();
        	this.groupBox27 = new System.Windows.Forms.GroupBox();
        	this.Command_To_Send_Byte_1_Numeric = new System.Windows.Forms.NumericUpDown();
        	this.groupBox26 = new System.Windows.Forms.GroupBox();
        	this.Command_To_Send_Length_Numeric = new System.Windows.Forms.NumericUpDown();
        	this.groupBox25 = new System.Windows.Forms.GroupBox();
        	this.Command_To_Send_Arb_ID_Numeric = new System.Windows.Forms.NumericUpDown();
        	this.groupBox24 = new System.Windows.Forms.GroupBox();
        	this.Command_To_Send_Can_Number_ComboBox = new System.Windows.Forms.ComboBox();
        	this.groupBox23 = new System.Windows.Forms.GroupBox();
        	this.Command_To_Send_Can_Type_ComboBox = new System.Windows.Forms.ComboBox();
        	this.Page5 = new System.Windows.Forms.TabPage();
        	this.groupBox10 = new System.Windows.Forms.GroupBox();
        	this.groupBox19 = new System.Windows.Forms.GroupBox();
        	this.CAN_2_FD_Baudrate_ComboBox = new System.Windows.Forms.ComboBox();
        	this.label27 = new System.Windows.Forms.Label();
        	this.Can2_Woring_Mode_ComboBox = new System.Windows.Forms.ComboBox();
        	this.label43 = new System.Windows.Forms.Label();
        	this.CAN_2_Regular_BaudRate_ComboBox = new System.Windows.Forms.ComboBox();
        	this.label44 = new System.Windows.Forms.Label();
        	this.groupBox1 = new System.Windows.Forms.GroupBox();
        	this.Process_Car_J1708_CheckBox = new System.Windows.Forms.CheckBox();
        	this.OBD_Protocol_Settings_GroupBox = new System.Windows.Forms.GroupBox();
        	this.Process_OBD_KWP_CheckBox = new System.Windows.Forms.CheckBox();
        	this.Process_OBD_KLINE_CheckBox = new System.Windows.Forms.CheckBox();
        	this.OBD_Unit_Check_Box = new System.Windows.Forms.CheckBox();
        	this.groupBox20 = new System.Windows.Forms.GroupBox();
        	this.CAN_1_FD_Baudrate_ComboBox = new System.Windows.Forms.ComboBox();
        	this.label26 = new System.Windows.Forms.Label();
        	this.Can1_Woring_Mode_ComboBox = new System.Windows.Forms.ComboBox();
        	this.label45 = new System.Windows.Forms.Label();
        	this.CAN_1_Regular_BaudRate_ComboBox = new System.Windows.Forms.ComboBox();
        	this.label46 = new System.Windows.Forms.Label();
        	this.groupBox5 = new System.Windows.Forms.GroupBox();
        	this.Start_Burn_Button = new System.Windows.Forms.Button();
        	this.label4 = new System.Windows.Forms.Label();
        	this.Version_Id_Combo_Box = new System.Windows.Forms.ComboBox();
        	this.Open_Version_File_Button = new System.Windows.Forms.Button();
        	this.groupBox7 = new System.Windows.Forms.GroupBox();
        	this.label24 = new System.Windows.Forms.Label();
        	this.label25 = new System.Windows.Forms.Label();
        	this.Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN_Numeric = new System.Windows.Forms.NumericUpDown();
        	this.label23 = new System.Windows.Forms.Label();
        	this.Global_Time_For_Periodic_Report_Ignition_Off_Numeric = new System.Windows.Forms.NumericUpDown();
        	this.label47 = new System.Windows.Forms.Label();
        	this.Max_Time_To_Search_For_Scanner_Connection_Numeric = new System.Windows.Forms.NumericUpDown();
        	this.groupBox22 = new System.Windows.Forms.GroupBox();
        	this.Send_FMS_DTCs_Requests_CAN2_CheckBox = new System.Windows.Forms.CheckBox();
        	this.Send_FMS_DTCs_Requests_CAN1_CheckBox = new System.Windows.Forms.CheckBox();
        	this.groupBox21 = new System.Windows.Forms.GroupBox();
        	this.Process_CAN_Ign_Off_CAN2_CheckBox = new System.Windows.Forms.CheckBox();
        	this.Process_CAN_Ign_Off_CAN1_CheckBox = new System.Windows.Forms.CheckBox();
        	this.OBD_Ecu_Address_ComboBox = new System.Windows.Forms.ComboBox();
        	this.label42 = new System.Windows.Forms.Label();
        	this.label41 = new System.Windows.Forms.Label();
        	this.Delay_Time_Between_OBD_Cycles_Numeric = new System.Windows.Forms.NumericUpDown();
        	this.Send_Event_While_Scanner_Connected_To_Car_CheckBox = new System.Windows.Forms.CheckBox();
        	this.Stop_Process_OBD_While_Scanner_Connected_CheckBox = new System.Windows.Forms.CheckBox();
        	this.label40 = new System.Windows.Forms.Label();
        	this.Minimal_Time_Before_Send_CAN_Disconnection_Event_Numeric = new System.Windows.Forms.NumericUpDown();
        	this.Process_Checking_For_CAN_WakeUps_CheckBox = new System.Windows.Forms.CheckBox();
        	this.Process_OBD_VIN_Number_CheckBox = new System.Windows.Forms.CheckBox();
        	this.Process_FMS_Fault_Codes_CheckBox = new System.Windows.Forms.CheckBox();
        	this.Process_FMI_Fault_Codes_CheckBox = new System.Windows.Forms.CheckBox();
        	this.Process_OBD_Fault_Codes_CheckBox = new System.Windows.Forms.CheckBox();
        	this.label39 = new System.Windows.Forms.Label();
        	this.Global_Time_For_Periodic_Report_Ignition_On_Numeric = new System.Windows.Forms.NumericUpDown();
        	this.label38 = new System.Windows.Forms.Label();
        	this.Fuel_Server_Divide_Numeric = new System.Windows.Forms.NumericUpDown();
        	this.DTCs_Row_Data_Special_ID_Label = new System.Windows.Forms.Label();
        	this.DTCs_Row_Data_Special_ID_Numeric = new System.Windows.Forms.NumericUpDown();
        	this.Report_Params_When_FaultCode_Occures_Check_Box = new System.Windows.Forms.CheckBox();
        	this.label11 = new System.Windows.Forms.Label();
        	this.Debounce_Decline_DTC_Numeric = new System.Windows.Forms.NumericUpDown();
        	this.label22 = new System.Windows.Forms.Label();
        	this.Debounce_Accept_DTC_Numeric = new System.Windows.Forms.NumericUpDown();
        	this.Send_Odometer_Options_ComboBox = new System.Windows.Forms.ComboBox();
        	this.label12 = new System.Windows.Forms.Label();
        	this.Send_Histograms_In_Trip_End_CheckBox = new System.Windows.Forms.CheckBox();
        	this.Report_Params_When_Rule_Occures_Check_Box = new System.Windows.Forms.CheckBox();
        	this.label2 = new System.Windows.Forms.Label();
        	this.Device_ID_Numeric = new System.Windows.Forms.NumericUpDown();
        	this.label13 = new System.Windows.Forms.Label();
        	this.Debounce_Ignition_Off_Numeric = new System.Windows.Forms.NumericUpDown();
        	this.label10 = new System.Windows.Forms.Label();
        	this.Debounce_Ignition_On_Numeric = new System.Windows.Forms.NumericUpDown();
        	this.label1 = new System.Windows.Forms.Label();
        	this.Send_Params_Max_Message_Size = new System.Windows.Forms.NumericUpDown();
        	this.Send_Data_Binary_CheckBox = new System.Windows.Forms.CheckBox();
        	this.Send_Params_In_Trip_End_CheckBox = new System.Windows.Forms.CheckBox();
        	this.label14 = new System.Windows.Forms.Label();
        	this.Config_ID_Numeric = new System.Windows.Forms.NumericUpDown();
        	this.groupBox6 = new System.Windows.Forms.GroupBox();
        	this.Start_Dash_Board_Button = new System.Windows.Forms.Button();
        	this.label8 = new System.Windows.Forms.Label();
        	this.DashBoard_Report_Time_Diff = new System.Windows.Forms.NumericUpDown();
        	this.label9 = new System.Windows.Forms.Label();
        	this.label7 = new System.Windows.Forms.Label();
        	this.DashBoard_Report_Total_Time = new System.Windows.Forms.NumericUpDown();
        	this.label6 = new System.Windows.Forms.Label();
        	this.Page4 = new System.Windows.Forms.TabPage();
        	this.groupBox17 = new System.Windows.Forms.GroupBox();
        	this.Parameters_Events_Grid = new System.Windows.Forms.DataGridView();
        	this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.Save_Parameters_Events_History_Button = new System.Windows.Forms.Button();
        	this.Clear_Parameters_Events_History_Button = new System.Windows.Forms.Button();
        	this.Show_Values_In_Hex_Format = new System.Windows.Forms.CheckBox();
        	this.Always_Add_Parameter_Event_CheckBox = new System.Windows.Forms.CheckBox();
        	this.Total_Parameters_Event_Count_Label = new System.Windows.Forms.Label();
        	this.Page3 = new System.Windows.Forms.TabPage();
        	this.groupBox16 = new System.Windows.Forms.GroupBox();
        	this.Rules_Events_Grid = new System.Windows.Forms.DataGridView();
        	this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.Save_Rules_Events_History_Button = new System.Windows.Forms.Button();
        	this.Clear_Rules_Events_History_Button = new System.Windows.Forms.Button();
        	this.Always_Add_Rule_Event_CheckBox = new System.Windows.Forms.CheckBox();
        	this.Total_Rules_Event_Count_Label = new System.Windows.Forms.Label();
        	this.Page7 = new System.Windows.Forms.TabPage();
        	this.Always_Add_Histogram_Event_CheckBox = new System.Windows.Forms.CheckBox();
        	this.Save_Histograms_Events_History_Button = new System.Windows.Forms.Button();
        	this.Active_Histograms_Panel = new System.Windows.Forms.Panel();
        	this.Clear_Histograms_Events_History_Button = new System.Windows.Forms.Button();
        	this.Total_Histograms_Event_Count_Label = new System.Windows.Forms.Label();
        	this.Page8 = new System.Windows.Forms.TabPage();
        	this.Get_Exist_Fault_Codes_Button = new System.Windows.Forms.Button();
        	this.Save_Fault_Codes_History_Button = new System.Windows.Forms.Button();
        	this.Clear_Fault_Codes_History_Button = new System.Windows.Forms.Button();
        	this.groupBox18 = new System.Windows.Forms.GroupBox();
        	this.Fault_Codes_Grid = new System.Windows.Forms.DataGridView();
        	this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.dataGridViewTextBoxColumn32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.Clear_DTCs_From_Car_Button = new System.Windows.Forms.Button();
        	this.Reset_Exist_Fault_Codes_Button = new System.Windows.Forms.Button();
        	this.Total_Fault_Codes_Count_Label = new System.Windows.Forms.Label();
        	this.PortConection = new System.IO.Ports.SerialPort(this.components);
        	this.statusStrip1 = new System.Windows.Forms.StatusStrip();
        	this.Status_Label = new System.Windows.Forms.ToolStripStatusLabel();
        	this.Progress_Status_Bar = new System.Windows.Forms.ToolStripProgressBar();
        	this.Version_Status_Label = new System.Windows.Forms.ToolStripStatusLabel();
        	this.Led_RX = new System.Windows.Forms.Panel();
        	this.Led_TX = new System.Windows.Forms.Panel();
        	this.Open_File_Dlg = new System.Windows.Forms.OpenFileDialog();
        	this.Save_File_Dlg = new System.Windows.Forms.SaveFileDialog();
        	this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
        	this.mainMenu.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
        	this.splitContainer1.Panel1.SuspendLayout();
        	this.splitContainer1.Panel2.SuspendLayout();
        	this.splitContainer1.SuspendLayout();
        	this.tabControl1.SuspendLayout();
        	this.Page1.SuspendLayout();
        	this.groupBox15.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.Parameters_Grid)).BeginInit();
        	this.Params_Grid_Right_Click_Menu.SuspendLayout();
        	this.Page2.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
        	this.splitContainer2.Panel1.SuspendLayout();
        	this.splitContainer2.Panel2.SuspendLayout();
        	this.splitContainer2.SuspendLayout();
        	this.groupBox4.SuspendLayout();
        	this.groupBox3.SuspendLayout();
        	this.groupBox2.SuspendLayout();
        	this.Edit_Rule_GroupBox.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.Rules_Grid)).BeginInit();
        	this.Rules_Grid_Right_Click_Menu.SuspendLayout();
        	this.Page6.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
        	this.splitContainer3.Panel1.SuspendLayout();
        	this.splitContainer3.Panel2.SuspendLayout();
        	this.splitContainer3.SuspendLayout();
        	this.Histogram_Settings_GroupBox.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.Histogram_Time_Interval_Numeric)).BeginInit();
        	this.groupBox12.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.Histogram_Parameters_Grid)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.Histogram_Total_Columns_Numeric)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.End_Histogram_Range_Numeric)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.Start_Histogram_Range_Numeric)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.Histogram_Grid)).BeginInit();
        	this.Histograms_Right_Click_Menu.SuspendLayout();
        	this.Page10.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
        	this.splitContainer4.Panel1.SuspendLayout();
        	this.splitContainer4.Panel2.SuspendLayout();
        	this.splitContainer4.SuspendLayout();
        	this.groupBox14.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.Commands_To_Send_Grid)).BeginInit();
        	this.Periodic_Commands_To_Send_Right_Click_Menu.SuspendLayout();
        	this.groupBox8.SuspendLayout();
        	this.groupBox13.SuspendLayout();
        	this.groupBox11.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.Command_To_Send_Total_Retries_Numeric)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.Command_To_Send_Time_Interval_Numeric)).BeginInit();
        	this.groupBox9.SuspendLayout();
        	this.groupBox34.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.Command_To_Send_Byte_8_Numeric)).BeginInit();
        	this.groupBox33.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.Command_To_Send_Byte_7_Numeric)).BeginInit();
        	this.groupBox32.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.Command_To_Send_Byte_6_Numeric)).BeginInit();
        	this.groupBox31.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.Command_To_Send_Byte_5_Numeric)).BeginInit();
        	this.groupBox30.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.Command_To_Send_Byte_4_Numeric)).BeginInit();
        	this.groupBox29.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.Command_To_Send_Byte_3_Numeric)).BeginInit();
        	this.groupBox28.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.Command_To_Send_Byte_2_Numeric)).BeginInit();
        	this.groupBox27.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.Command_To_Send_Byte_1_Numeric)).BeginInit();
        	this.groupBox26.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.Command_To_Send_Length_Numeric)).BeginInit();
        	this.groupBox25.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.Command_To_Send_Arb_ID_Numeric)).BeginInit();
        	this.groupBox24.SuspendLayout();
        	this.groupBox23.SuspendLayout();
        	this.Page5.SuspendLayout();
        	this.groupBox10.SuspendLayout();
        	this.groupBox19.SuspendLayout();
        	this.groupBox1.SuspendLayout();
        	this.OBD_Protocol_Settings_GroupBox.SuspendLayout();
        	this.groupBox20.SuspendLayout();
        	this.groupBox5.SuspendLayout();
        	this.groupBox7.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN_Numeric)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.Global_Time_For_Periodic_Report_Ignition_Off_Numeric)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.Max_Time_To_Search_For_Scanner_Connection_Numeric)).BeginInit();
        	this.groupBox22.SuspendLayout();
        	this.groupBox21.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.Delay_Time_Between_OBD_Cycles_Numeric)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.Minimal_Time_Before_Send_CAN_Disconnection_Event_Numeric)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.Global_Time_For_Periodic_Report_Ignition_On_Numeric)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.Fuel_Server_Divide_Numeric)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.DTCs_Row_Data_Special_ID_Numeric)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.Debounce_Decline_DTC_Numeric)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.Debounce_Accept_DTC_Numeric)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.Device_ID_Numeric)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.Debounce_Ignition_Off_Numeric)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.Debounce_Ignition_On_Numeric)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.Send_Params_Max_Message_Size)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.Config_ID_Numeric)).BeginInit();
        	this.groupBox6.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.DashBoard_Report_Time_Diff)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.DashBoard_Report_Total_Time)).BeginInit();
        	this.Page4.SuspendLayout();
        	this.groupBox17.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.Parameters_Events_Grid)).BeginInit();
        	this.Page3.SuspendLayout();
        	this.groupBox16.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.Rules_Events_Grid)).BeginInit();
        	this.Page7.SuspendLayout();
        	this.Page8.SuspendLayout();
        	this.groupBox18.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.Fault_Codes_Grid)).BeginInit();
        	this.statusStrip1.SuspendLayout();
        	this.SuspendLayout();
        	// 
        	// Communication_Timer
        	// 
        	this.Communication_Timer.Interval = 1;
        	this.Communication_Timer.Tick += new System.EventHandler(this.On_Communication_Timer_Tick);
        	// 
        	// DisconnectButton
        	// 
        	this.DisconnectButton.AutoSize = true;
        	this.DisconnectButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        	this.DisconnectButton.Enabled = false;
        	this.DisconnectButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
        	this.DisconnectButton.FlatAppearance.BorderSize = 2;
        	this.DisconnectButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
        	this.DisconnectButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
        	this.DisconnectButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
        	this.DisconnectButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        	this.DisconnectButton.ForeColor = System.Drawing.Color.White;
        	this.DisconnectButton.Image = ((System.Drawing.Image)(resources.GetObject("DisconnectButton.Image")));
        	this.DisconnectButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        	this.DisconnectButton.Location = new System.Drawing.Point(6, 93);
        	this.DisconnectButton.Name = "DisconnectButton";
        	this.DisconnectButton.Size = new System.Drawing.Size(143, 34);
        	this.DisconnectButton.TabIndex = 23;
        	this.DisconnectButton.TabStop = false;
        	this.DisconnectButton.Text = "...Disconnect";
        	this.DisconnectButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        	this.DisconnectButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        	this.DisconnectButton.UseCompatibleTextRendering = true;
        	this.DisconnectButton.UseVisualStyleBackColor = false;
        	this.DisconnectButton.Click += new System.EventHandler(this.DisconnectButton_Click);
        	// 
        	// ConnectButton
        	// 
        	this.ConnectButton.AutoSize = true;
        	this.ConnectButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        	this.ConnectButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        	this.ConnectButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
        	this.ConnectButton.FlatAppearance.BorderSize = 2;
        	this.ConnectButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
        	this.ConnectButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
        	this.ConnectButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
        	this.ConnectButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        	this.ConnectButton.ForeColor = System.Drawing.Color.White;
        	this.ConnectButton.Image = ((System.Drawing.Image)(resources.GetObject("ConnectButton.Image")));
        	this.ConnectButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        	this.ConnectButton.Location = new System.Drawing.Point(6, 50);
        	this.ConnectButton.Name = "ConnectButton";
        	this.ConnectButton.Size = new System.Drawing.Size(143, 42);
        	this.ConnectButton.TabIndex = 22;
        	this.ConnectButton.TabStop = false;
        	this.ConnectButton.Text = "Connect...";
        	this.ConnectButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        	this.ConnectButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        	this.ConnectButton.UseCompatibleTextRendering = true;
        	this.ConnectButton.UseVisualStyleBackColor = false;
        	this.ConnectButton.Click += new System.EventHandler(this.ConnectButton_Click);
        	// 
        	// Send_Params_Button
        	// 
        	this.Send_Params_Button.AutoSize = true;
        	this.Send_Params_Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        	this.Send_Params_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
        	this.Send_Params_Button.FlatAppearance.BorderSize = 2;
        	this.Send_Params_Button.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
        	this.Send_Params_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
        	this.Send_Params_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
        	this.Send_Params_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        	this.Send_Params_Button.ForeColor = System.Drawing.Color.White;
        	this.Send_Params_Button.Image = ((System.Drawing.Image)(resources.GetObject("Send_Params_Button.Image")));
        	this.Send_Params_Button.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        	this.Send_Params_Button.Location = new System.Drawing.Point(6, 130);
        	this.Send_Params_Button.Name = "Send_Params_Button";
        	this.Send_Params_Button.Size = new System.Drawing.Size(143, 34);
        	this.Send_Params_Button.TabIndex = 24;
        	this.Send_Params_Button.TabStop = false;
        	this.Send_Params_Button.Text = "Send Parameters";
        	this.Send_Params_Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        	this.Send_Params_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        	this.Send_Params_Button.UseCompatibleTextRendering = true;
        	this.Send_Params_Button.UseVisualStyleBackColor = false;
        	this.Send_Params_Button.Click += new System.EventHandler(this.Send_Params_Button_Click);
        	// 
        	// Load_Parameters_Button
        	// 
        	this.Load_Parameters_Button.AutoSize = true;
        	this.Load_Parameters_Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        	this.Load_Parameters_Button.Enabled = false;
        	this.Load_Parameters_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
        	this.Load_Parameters_Button.FlatAppearance.BorderSize = 2;
        	this.Load_Parameters_Button.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
        	this.Load_Parameters_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
        	this.Load_Parameters_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
        	this.Load_Parameters_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        	this.Load_Parameters_Button.ForeColor = System.Drawing.Color.White;
        	this.Load_Parameters_Button.Image = ((System.Drawing.Image)(resources.GetObject("Load_Parameters_Button.Image")));
        	this.Load_Parameters_Button.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        	this.Load_Parameters_Button.Location = new System.Drawing.Point(6, 167);
        	this.Load_Parameters_Button.Name = "Load_Parameters_Button";
        	this.Load_Parameters_Button.Size = new System.Drawing.Size(143, 34);
        	this.Load_Parameters_Button.TabIndex = 25;
        	this.Load_Parameters_Button.TabStop = false;
        	this.Load_Parameters_Button.Text = "Load Parameters";
        	this.Load_Parameters_Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        	this.Load_Parameters_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        	this.Load_Parameters_Button.UseCompatibleTextRendering = true;
        	this.Load_Parameters_Button.UseVisualStyleBackColor = false;
        	this.Load_Parameters_Button.Click += new System.EventHandler(this.Load_Parameters_Button_Click);
        	// 
        	// ComComboBox
        	// 
        	this.ComComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        	this.ComComboBox.FormattingEnabled = true;
        	this.ComComboBox.Location = new System.Drawing.Point(4, 3);
        	this.ComComboBox.Name = "ComComboBox";
        	this.ComComboBox.Size = new System.Drawing.Size(146, 21);
        	this.ComComboBox.TabIndex = 26;
        	this.ComComboBox.TabStop = false;
        	this.ComComboBox.SelectedIndexChanged += new System.EventHandler(this.ComComboBox_SelectedIndexChanged);
        	// 
        	// mainMenu
        	// 
        	this.mainMenu.BackColor = System.Drawing.Color.DeepSkyBlue;
        	this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem1,
            this.helpToolStripMenuItem});
        	this.mainMenu.Location = new System.Drawing.Point(0, 0);
        	this.mainMenu.Name = "mainMenu";
        	this.mainMenu.Size = new System.Drawing.Size(1685, 24);
        	this.mainMenu.TabIndex = 27;
        	// 
        	// fileToolStripMenuItem1
        	// 
        	this.fileToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuItemOpen,
            this.toolStripSeparator12,
            this.Open_Events_File_Menu_Item,
            this.toolStripSeparator14,
            this.mnuItemSave,
            this.saveAsToolStripMenuItem,
            this.toolStripSeparator1,
            this.CreateServerCommandsMenuItem,
            this.toolStripSeparator13,
            this.exitToolStripMenuItem});
        	this.fileToolStripMenuItem1.Name = "fileToolStripMenuItem1";
        	this.fileToolStripMenuItem1.Size = new System.Drawing.Size(37, 20);
        	this.fileToolStripMenuItem1.Text = "&File";
        	// 
        	// MnuItemOpen
        	// 
        	this.MnuItemOpen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        	this.MnuItemOpen.ForeColor = System.Drawing.Color.White;
        	this.MnuItemOpen.Name = "MnuItemOpen";
        	this.MnuItemOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
        	this.MnuItemOpen.Size = new System.Drawing.Size(282, 22);
        	this.MnuItemOpen.Text = "&Open Settings File...";
        	this.MnuItemOpen.Click += new System.EventHandler(this.Open_Settings_Button_Click);
        	// 
        	// toolStripSeparator12
        	// 
        	this.toolStripSeparator12.Name = "toolStripSeparator12";
        	this.toolStripSeparator12.Size = new System.Drawing.Size(279, 6);
        	// 
        	// Open_Events_File_Menu_Item
        	// 
        	this.Open_Events_File_Menu_Item.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        	this.Open_Events_File_Menu_Item.ForeColor = System.Drawing.Color.White;
        	this.Open_Events_File_Menu_Item.Name = "Open_Events_File_Menu_Item";
        	this.Open_Events_File_Menu_Item.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
        	this.Open_Events_File_Menu_Item.Size = new System.Drawing.Size(282, 22);
        	this.Open_Events_File_Menu_Item.Text = "&Open Events Log File...";
        	this.Open_Events_File_Menu_Item.Click += new System.EventHandler(this.Open_Events_File);
        	// 
        	// toolStripSeparator14
        	// 
        	this.toolStripSeparator14.Name = "toolStripSeparator14";
        	this.toolStripSeparator14.Size = new System.Drawing.Size(279, 6);
        	// 
        	// mnuItemSave
        	// 
        	this.mnuItemSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        	this.mnuItemSave.ForeColor = System.Drawing.Color.White;
        	this.mnuItemSave.Name = "mnuItemSave";
        	this.mnuItemSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
        	this.mnuItemSave.Size = new System.Drawing.Size(282, 22);
        	this.mnuItemSave.Text = "&Save";
        	this.mnuItemSave.Click += new System.EventHandler(this.Save_Button_Click);
        	// 
        	// saveAsToolStripMenuItem
        	// 
        	this.saveAsToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        	this.saveAsToolStripMenuItem.ForeColor = System.Drawing.Color.White;
        	this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
        	this.saveAsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.S)));
        	this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(282, 22);
        	this.saveAsToolStripMenuItem.Text = "Save &As...";
        	this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.Save_As_Button_Click);
        	// 
        	// toolStripSeparator1
        	// 
        	this.toolStripSeparator1.Name = "toolStripSeparator1";
        	this.toolStripSeparator1.Size = new System.Drawing.Size(279, 6);
        	// 
        	// CreateServerCommandsMenuItem
        	// 
        	this.CreateServerCommandsMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        	this.CreateServerCommandsMenuItem.ForeColor = System.Drawing.Color.White;
        	this.CreateServerCommandsMenuItem.Name = "CreateServerCommandsMenuItem";
        	this.CreateServerCommandsMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.C)));
        	this.CreateServerCommandsMenuItem.Size = new System.Drawing.Size(282, 22);
        	this.CreateServerCommandsMenuItem.Text = "&Create Server Commands...";
        	this.CreateServerCommandsMenuItem.Click += new System.EventHandler(this.Create_Server_Commands_Click);
        	// 
        	// toolStripSeparator13
        	// 
        	this.toolStripSeparator13.ForeColor = System.Drawing.Color.White;
        	this.toolStripSeparator13.Name = "toolStripSeparator13";
        	this.toolStripSeparator13.Size = new System.Drawing.Size(279, 6);
        	// 
        	// exitToolStripMenuItem
        	// 
        	this.exitToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        	this.exitToolStripMenuItem.ForeColor = System.Drawing.Color.White;
        	this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
        	this.exitToolStripMenuItem.Size = new System.Drawing.Size(282, 22);
        	this.exitToolStripMenuItem.Text = "&Exit";
        	this.exitToolStripMenuItem.Click += new System.EventHandler(this.Exit_Button_Click);
        	// 
        	// helpToolStripMenuItem
        	// 
        	this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem,
            this.Get_Diagnostic_From_Device_Button,
            this.Get_VIN_Number_Button});
        	this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
        	this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
        	this.helpToolStripMenuItem.Text = "&Help";
        	// 
        	// aboutToolStripMenuItem
        	// 
        	this.aboutToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        	this.aboutToolStripMenuItem.ForeColor = System.Drawing.Color.White;
        	this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
        	this.aboutToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
        	this.aboutToolStripMenuItem.Text = "About...";
        	this.aboutToolStripMenuItem.Click += new System.EventHandler(this.About_Button_Click);
        	// 
        	// Get_Diagnostic_From_Device_Button
        	// 
        	this.Get_Diagnostic_From_Device_Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        	this.Get_Diagnostic_From_Device_Button.ForeColor = System.Drawing.Color.White;
        	this.Get_Diagnostic_From_Device_Button.Name = "Get_Diagnostic_From_Device_Button";
        	this.Get_Diagnostic_From_Device_Button.Size = new System.Drawing.Size(220, 22);
        	this.Get_Diagnostic_From_Device_Button.Text = "Get Diagnostic From Device";
        	this.Get_Diagnostic_From_Device_Button.Click += new System.EventHandler(this.Get_Diagnostic_From_Device_Button_Click);
        	// 
        	// Get_VIN_Number_Button
        	// 
        	this.Get_VIN_Number_Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        	this.Get_VIN_Number_Button.ForeColor = System.Drawing.Color.White;
        	this.Get_VIN_Number_Button.Name = "Get_VIN_Number_Button";
        	this.Get_VIN_Number_Button.Size = new System.Drawing.Size(220, 22);
        	this.Get_VIN_Number_Button.Text = "Get VIN Number";
        	this.Get_VIN_Number_Button.Click += new System.EventHandler(this.Get_VIN_Number_Button_Click);
        	// 
        	// splitContainer1
        	// 
        	this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        	this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
        	this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
        	this.splitContainer1.IsSplitterFixed = true;
        	this.splitContainer1.Location = new System.Drawing.Point(0, 24);
        	this.splitContainer1.Name = "splitContainer1";
        	// 
        	// splitContainer1.Panel1
        	// 
        	this.splitContainer1.Panel1.BackColor = System.Drawing.Color.Gray;
        	this.splitContainer1.Panel1.Controls.Add(this.Load_Commands_Button);
        	this.splitContainer1.Panel1.Controls.Add(this.Send_Commands_Button);
        	this.splitContainer1.Panel1.Controls.Add(this.Set_Globals_Params_To_Defult);
        	this.splitContainer1.Panel1.Controls.Add(this.Star_Link_Type_Combo);
        	this.splitContainer1.Panel1.Controls.Add(this.Do_Reset_Button);
        	this.splitContainer1.Panel1.Controls.Add(this.Load_Global_Parameters);
        	this.splitContainer1.Panel1.Controls.Add(this.Load_Rules_Button);
        	this.splitContainer1.Panel1.Controls.Add(this.Send_Global_Parameters);
        	this.splitContainer1.Panel1.Controls.Add(this.Load_Histograms_Button);
        	this.splitContainer1.Panel1.Controls.Add(this.ConnectButton);
        	this.splitContainer1.Panel1.Controls.Add(this.Send_Histograms_Button);
        	this.splitContainer1.Panel1.Controls.Add(this.Send_Rules_Button);
        	this.splitContainer1.Panel1.Controls.Add(this.DisconnectButton);
        	this.splitContainer1.Panel1.Controls.Add(this.Load_Parameters_Button);
        	this.splitContainer1.Panel1.Controls.Add(this.Send_Params_Button);
        	this.splitContainer1.Panel1.Controls.Add(this.ComComboBox);
        	// 
        	// splitContainer1.Panel2
        	// 
        	this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
        	this.splitContainer1.Size = new System.Drawing.Size(1685, 673);
        	this.splitContainer1.SplitterDistance = 155;
        	this.splitContainer1.SplitterWidth = 2;
        	this.splitContainer1.TabIndex = 28;
        	// 
        	// Load_Commands_Button
        	// 
        	this.Load_Commands_Button.AutoSize = true;
        	this.Load_Commands_Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        	this.Load_Commands_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
        	this.Load_Commands_Button.FlatAppearance.BorderSize = 2;
        	this.Load_Commands_Button.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
        	this.Load_Commands_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
        	this.Load_Commands_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
        	this.Load_Commands_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        	this.Load_Commands_Button.ForeColor = System.Drawing.Color.White;
        	this.Load_Commands_Button.Image = ((System.Drawing.Image)(resources.GetObject("Load_Commands_Button.Image")));
        	this.Load_Commands_Button.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        	this.Load_Commands_Button.Location = new System.Drawing.Point(6, 390);
        	this.Load_Commands_Button.Name = "Load_Commands_Button";
        	this.Load_Commands_Button.Size = new System.Drawing.Size(144, 34);
        	this.Load_Commands_Button.TabIndex = 80;
        	this.Load_Commands_Button.TabStop = false;
        	this.Load_Commands_Button.Text = "Load Periodic Cmds";
        	this.Load_Commands_Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        	this.Load_Commands_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        	this.toolTip1.SetToolTip(this.Load_Commands_Button, "Load Histograms From Device");
        	this.InitializeComponent_Parameters_Tab();
        	this.InitializeComponent_Rules_Tab();
        	this.InitializeComponent_Histogram_Tab();
        	this.InitializeComponent_Canbus_Commands_Tab();
        	this.InitializeComponent_Global_Settings_Tab();
        	this.InitializeComponent_Event_Tabs();
        	this.InitializeComponent_Fault_Codes_Tab_And_Status();
        }
    }
}
