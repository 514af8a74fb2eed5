/*
 * Sets up the main form at startup, moves the global device settings between the GUI and a
 * parameter struct, and drives the serial command exchange on each timer tick. On_Load creates the
 * ENET3 manager, the message builder and the empty data lists, picks default combo indices, and
 * leaves only the connection controls enabled. Paired Get/Set helpers pack groups of checkboxes
 * into bit masks with the same bit assignments, so a struct read from the GUI and written back
 * restores the same boxes. The timer tick sends Commands_List one entry at a time and waits for
 * each reply, using Commands_List_Position, Send_Command_Timeout_Timer and
 * Send_Command_Total_Retries as the shared state between ticks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IniFile;
using System.IO.Ports;
using ENUMERATORS;

//======================================================================
namespace ZendaTra
{
    public partial class Form1 : Form
    {

        //======================================================================
        private void On_Load(object sender, EventArgs e)
        {
            // These values are used only to build the window title further down; the minor number
            // is formatted with "00", so 2 and 0 give "2.00".
            int Major_Version = 2;
            int Minor_Version = 0;

            // The port list is filled and the communication counters are reset before any
            // connection control is enabled, so the first connect starts from a clean state.
            GetAvailableComPorts();
             Reset_Communication_Variabels();

             // Allow To Adjust The Com Port
            ConnectButton.Enabled = true;
            // Only the controls needed to pick a port, link type and version file are enabled at
            // first.
            ComComboBox.Enabled = true;
            Star_Link_Type_Combo.Enabled = true;
 

            Star_Link_Type_Combo.Enabled = true;
            Open_Version_File_Button.Enabled = true;
            Version_Id_Combo_Box.Enabled = true;

            // Every button that talks to a device starts disabled; On_Tab_Ctrl_Page_Changed
            // re-enables the page buttons only while a device is connected.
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
            Set_Globals_Params_To_Defult.Enabled = false;
            Get_Exist_Fault_Codes_Button.Enabled = false;
            Reset_Exist_Fault_Codes_Button.Enabled = false;
            Clear_DTCs_From_Car_Button.Enabled = false;


            // Set Combo Boxes Default Values
            Can1_Woring_Mode_ComboBox.SelectedIndex =4; // Set CAN1 To Active 
            Can2_Woring_Mode_ComboBox.SelectedIndex = 3; // Set CAN2 To Passive
            Command_To_Send_Can_Type_ComboBox.SelectedIndex = 1;
            Command_To_Send_Can_Number_ComboBox.SelectedIndex = 0;
            // Combo indices are positions in each control's item list, and
            // Get_Global_Parameters_Object_From_GUI sends those indices as the byte values, so the
            // item order in these combos is part of the data sent to the device.
            CAN_1_Regular_BaudRate_ComboBox.SelectedIndex = 9;
            CAN_1_FD_Baudrate_ComboBox.SelectedIndex = 1;
            CAN_2_Regular_BaudRate_ComboBox.SelectedIndex = 9;
            CAN_2_FD_Baudrate_ComboBox.SelectedIndex = 1;
            Command_To_Send_Can_Type_ComboBox.SelectedIndex = 1;
            Send_Odometer_Options_ComboBox.SelectedIndex = 0;
            OBD_Ecu_Address_ComboBox.SelectedIndex = 2;
            Star_Link_Type_Combo.SelectedIndex = 0;
                      
            // The timer tick calls ENET3 on every pass, so it must exist before communication
            // starts.
            ENET3 = new ENET3_Manage.Enet3_Manager();    
            Message_Builder = new MESSAGE_BUILDER.Message_Builder_Class();
           	 
 
            // The lists start empty rather than null, so later code can add to them or count them
            // without a null check.
            Params_List = new List<PARAMETERS.Parameter_Struct>();
            Rules_List = new List<RULES.Rule_Struct>();
            Histograms_List = new List<HISTOGRAM_PARAMETER.Histogram_Parameter_Struct>();
            Periodic_Commands_List = new List<PERIODIC_COMMAND_TO_SEND.Period_Cmd_Object>();
            
            App_Settings = new APPLICATION_SETTINGS();
            Rules_Events_Data_List = new List <byte> ();
            Params_Events_Data_List = new List<byte>();
            Histograms_Last_Values_Data_List = new List<byte>();
            Fault_Codes_Events_Data_List = new List<byte>();
            Histograms_Objects_List = new List<Histogram_Object>();
            Device_Connection_Status = E_DEVICE_CONNECTION_STATUS.E_DISCONNECTED;

            // With the values above the title reads "ZendaTra Version: 2.00".
            this.Text = "ZendaTra Version: " + Major_Version + "." + Minor_Version.ToString("00");
           
            // The handlers are called directly with null sender and arguments so that the initial
            // control states match the defaults set above.
            Change_Edit_Rule_TextBox_State(false);
            Calcultae_Column_Range(null,null);
            OBD_Unit_Check_Box_CheckedChanged(null, null);
            Set_GUI_On_StartUp();
            // Called last so the page buttons reflect the tab that is selected once the rest of
            // the startup is done.
            On_Tab_Ctrl_Page_Changed(null, null);
        } // End 

        //---------------------------------------------------------------------

        private void Set_GUI_On_StartUp()
        {
        } // End Set_GUI_On_StartUp

        //=====================================================================
        private void On_Tab_Ctrl_Page_Changed(object sender, EventArgs e)
		// Used To Keep Track Of Which Page We Are On In The ctrl_PageData tabctrl
        // And Also Enable/Disable The Modify\Load\Apply Buttons
        {
            // When not connected the page buttons are left as they are, which after On_Load means
            // all disabled.
            if (Device_Connection_Status == Connection_Status.Connected)
            {

                // Every page button is switched off first, so only the pair for the selected page
                // ends up enabled.
                Send_Params_Button.Enabled  = false;
                Load_Parameters_Button.Enabled = false;
                Send_Rules_Button.Enabled = false;
                Load_Rules_Button.Enabled  = false;
                Send_Histograms_Button.Enabled  = false;
                Load_Histograms_Button.Enabled = false;
                Send_Global_Parameters.Enabled = false;
                Load_Global_Parameters.Enabled = false;
                Set_Globals_Params_To_Defult.Enabled = false;
                Send_Commands_Button.Enabled  = false;
                Load_Commands_Button.Enabled = false;

                // Tab 0 is parameters, 1 rules, 2 histograms, 3 commands and 4 global settings;
                // any other index leaves every page button off.
                if (tabControl1.SelectedIndex == 0)
                    {
                    Send_Params_Button.Enabled  = true;
                    Load_Parameters_Button.Enabled = true;
                    }
                else if (tabControl1.SelectedIndex == 1)
                {
                    Send_Rules_Button.Enabled  = true;
                    Load_Rules_Button.Enabled  = true;
                }
                else if (tabControl1.SelectedIndex == 2)
                {
                    Send_Histograms_Button.Enabled  = true;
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
            } // if (Device_Connection_Status == Connection_Status.Connected)
        } // End  On_Tab_Ctrl_Page_Changed()

        //=====================================================================
        // Build The Global Parameters Object From The Values On The GUI
        private GLOBAL_PARAMETERS.Global_Params_Struct Get_Global_Parameters_Object_From_GUI()
        {
            // Each field is copied from one control, so the struct reflects whatever the GUI holds
            // at the moment of the call.
            GLOBAL_PARAMETERS.Global_Params_Struct Global_Params = new GLOBAL_PARAMETERS.Global_Params_Struct();

            // NumericUpDown.Value is decimal; the explicit cast drops any fraction and throws
            // OverflowException if the value does not fit the target type, so each control's
            // Minimum and Maximum must stay within its field's range.
            Global_Params.Configuration_ID = (ushort)Config_ID_Numeric.Value;
            Global_Params.Message_Max_Size = (ushort)Send_Params_Max_Message_Size.Value;
            Global_Params.Debounce_Time_For_Ignition_On = (byte)Debounce_Ignition_On_Numeric.Value;
            Global_Params.Debounce_Time_For_Ignition_Off = (byte)Debounce_Ignition_Off_Numeric.Value;
            Global_Params.Debounce_Cnt_Accept_DTC = (byte)Debounce_Accept_DTC_Numeric.Value;
            Global_Params.Debounce_Cnt_Decline_DTC = (byte)Debounce_Decline_DTC_Numeric.Value;
            Global_Params.Device_ID = (byte)Device_ID_Numeric.Value;
            // With no item selected, SelectedIndex is -1, which this unchecked cast turns into
            // 255.
            Global_Params.Send_Odometer_Options = (byte)Send_Odometer_Options_ComboBox.SelectedIndex;
            Global_Params.DTCs_Row_Data_Special_ID = (byte)DTCs_Row_Data_Special_ID_Numeric.Value;

            Global_Params.CAN_1_Working_Mode = (byte)Can1_Woring_Mode_ComboBox.SelectedIndex;
            Global_Params.CAN_1_Regular_BaudRate = (byte)CAN_1_Regular_BaudRate_ComboBox.SelectedIndex;
            Global_Params.CAN_1_FD_BaudRate = (byte)CAN_1_FD_Baudrate_ComboBox.SelectedIndex;
            Global_Params.CAN_2_Working_Mode = (byte)Can2_Woring_Mode_ComboBox.SelectedIndex;
            Global_Params.CAN_2_Regular_BaudRate = (byte)CAN_2_Regular_BaudRate_ComboBox.SelectedIndex;
            Global_Params.CAN_2_FD_BaudRate = (byte)CAN_2_FD_Baudrate_ComboBox.SelectedIndex;

            Global_Params.Fuel_Server_Divide = (uint)Fuel_Server_Divide_Numeric.Value;
            Global_Params.Periodic_Report_Ignition_On_Global_Time = (ushort)Global_Time_For_Periodic_Report_Ignition_On_Numeric.Value;
            Global_Params.Periodic_Report_Ignition_Off_Global_Time = (ushort)Global_Time_For_Periodic_Report_Ignition_Off_Numeric.Value;
            Global_Params.Minimal_Time_Before_Sending_CAN_Disconnection_Event = (byte)Minimal_Time_Before_Send_CAN_Disconnection_Event_Numeric.Value;
            Global_Params.Delay_Time_Between_OBD_Cycles = (byte)Delay_Time_Between_OBD_Cycles_Numeric.Value;
            Global_Params.OBD_ECU_Address_Options = (byte)OBD_Ecu_Address_ComboBox.SelectedIndex;
            Global_Params.Max_Time_To_Search_For_Scanner_Connection = (byte)Max_Time_To_Search_For_Scanner_Connection_Numeric.Value;
            Global_Params.Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN = (ushort)Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN_Numeric.Value;

            // The checkbox groups are packed by the Get helpers below; each Set helper on the GUI
            // side reads back the same bits.
            Global_Params.Process_CAN_Ign_Off_Settings_BitMask = Get_Process_CAN_Ignition_Off_Settings_Bit_Mask();
            Global_Params.Process_FMS_DTCs_Settings_BitMask = Get_Process_FMS_DTCs_Requests_Settings_Bit_Mask();
            Global_Params.Global_Settings_BitMask = Get_Global_Settings_BitMask();
            Global_Params.Communication_Settings_BitMask = Get_Communication_Settings_Bit_Mask();

            return Global_Params;
        } // End Get_Global_Parameters_Object_From_GUI()

        //=====================================================================
        // Show The Values Of The Global Parameters Object On The GUI
        private void Set_Global_Parameters_Values_On_Gui_From_Object(GLOBAL_PARAMETERS.Global_Params_Struct Object)
        {
            // A null object leaves every control unchanged.
            if (Object != null)
            {
                // Setting Value outside a control's Minimum/Maximum, or SelectedIndex beyond a
                // combo's item count, throws ArgumentOutOfRangeException, so a struct holding such
                // a value stops the update partway.
                Config_ID_Numeric.Value = Object.Configuration_ID;
                Send_Params_Max_Message_Size.Value = Object.Message_Max_Size;
                Debounce_Ignition_On_Numeric.Value = Object.Debounce_Time_For_Ignition_On;
                Debounce_Ignition_Off_Numeric.Value = Object.Debounce_Time_For_Ignition_Off;
                Debounce_Accept_DTC_Numeric.Value = Object.Debounce_Cnt_Accept_DTC;
                Debounce_Decline_DTC_Numeric.Value = Object.Debounce_Cnt_Decline_DTC;
                Device_ID_Numeric.Value = Object.Device_ID;
                Send_Odometer_Options_ComboBox.SelectedIndex = Object.Send_Odometer_Options;
                DTCs_Row_Data_Special_ID_Numeric.Value = Object.DTCs_Row_Data_Special_ID;

                Can1_Woring_Mode_ComboBox.SelectedIndex = Object.CAN_1_Working_Mode;
                CAN_1_Regular_BaudRate_ComboBox.SelectedIndex = Object.CAN_1_Regular_BaudRate;
                CAN_1_FD_Baudrate_ComboBox.SelectedIndex = Object.CAN_1_FD_BaudRate;
                Can2_Woring_Mode_ComboBox.SelectedIndex = Object.CAN_2_Working_Mode;
                CAN_2_Regular_BaudRate_ComboBox.SelectedIndex = Object.CAN_2_Regular_BaudRate;
                CAN_2_FD_Baudrate_ComboBox.SelectedIndex = Object.CAN_2_FD_BaudRate;

                Fuel_Server_Divide_Numeric.Value = Object.Fuel_Server_Divide;
                Global_Time_For_Periodic_Report_Ignition_On_Numeric.Value = Object.Periodic_Report_Ignition_On_Global_Time;
                Global_Time_For_Periodic_Report_Ignition_Off_Numeric.Value = Object.Periodic_Report_Ignition_Off_Global_Time;
                Minimal_Time_Before_Send_CAN_Disconnection_Event_Numeric.Value = Object.Minimal_Time_Before_Sending_CAN_Disconnection_Event;
                Delay_Time_Between_OBD_Cycles_Numeric.Value = Object.Delay_Time_Between_OBD_Cycles;
                OBD_Ecu_Address_ComboBox.SelectedIndex = Object.OBD_ECU_Address_Options;
                Max_Time_To_Search_For_Scanner_Connection_Numeric.Value = Object.Max_Time_To_Search_For_Scanner_Connection;
                Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN_Numeric.Value = Object.Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN;

                // The mask fields are unpacked back onto their checkboxes with the same bit layout
                // used when they were built.
                Set_Process_CAN_Ignition_Off_Settings_Bit_Mask_On_GUI(Object.Process_CAN_Ign_Off_Settings_BitMask);
                Set_Process_FMS_DTCs_Requests_Settings_Bit_Mask_On_GUI(Object.Process_FMS_DTCs_Settings_BitMask);
                Set_Global_Settings_BitMask(Object.Global_Settings_BitMask);
                Set_Communication_Settings_Bit_Mask_On_GUI(Object.Communication_Settings_BitMask);
            } // if (Object != null)
        } // End Set_Global_Parameters_Values_On_Gui_From_Object()

        //=====================================================================
        private void Set_Process_CAN_Ignition_Off_Settings_Bit_Mask_On_GUI(byte BitMask)
        {
            // Bit 0x01 drives CAN1 and 0x02 drives CAN2; other bits are ignored, so 0x03 checks
            // both and 0x04 checks neither.
            Process_CAN_Ign_Off_CAN1_CheckBox.Checked = (BitMask & 0x01) != 0;
            Process_CAN_Ign_Off_CAN2_CheckBox.Checked = (BitMask & 0x02) != 0;
        } // End Set_Process_CAN_Ignition_Off_Settings_Bit_Mask_On_GUI()

        //---------------------------------------------------------------------
        private byte Get_Process_CAN_Ignition_Off_Settings_Bit_Mask()
        {
            // The inverse of the setter above: CAN1 alone gives 0x01, both boxes give 0x03.
            byte Bit_Mask = 0;

            if (Process_CAN_Ign_Off_CAN1_CheckBox.Checked)
                Bit_Mask |= 0x01;
            if (Process_CAN_Ign_Off_CAN2_CheckBox.Checked)
                Bit_Mask |= 0x02;

            return Bit_Mask;
        } // End Get_Process_CAN_Ignition_Off_Settings_Bit_Mask()

        //=====================================================================
        private void Set_Process_FMS_DTCs_Requests_Settings_Bit_Mask_On_GUI(byte BitMask)
        {
            // Same layout as the CAN ignition-off mask: 0x01 for CAN1 and 0x02 for CAN2, with
            // higher bits ignored.
            Send_FMS_DTCs_Requests_CAN1_CheckBox.Checked = (BitMask & 0x01) != 0;
            Send_FMS_DTCs_Requests_CAN2_CheckBox.Checked = (BitMask & 0x02) != 0;
        } // End Set_Process_FMS_DTCs_Requests_Settings_Bit_Mask_On_GUI()

        //---------------------------------------------------------------------
        private byte Get_Process_FMS_DTCs_Requests_Settings_Bit_Mask()
        {
            // Builds 0x00 to 0x03 from the two boxes, matching the setter so a round trip keeps
            // the state.
            byte Bit_Mask = 0;

            if (Send_FMS_DTCs_Requests_CAN1_CheckBox.Checked)
                Bit_Mask |= 0x01;
            if (Send_FMS_DTCs_Requests_CAN2_CheckBox.Checked)
                Bit_Mask |= 0x02;

            return Bit_Mask;
        } // End Get_Process_FMS_DTCs_Requests_Settings_Bit_Mask()

        //=====================================================================
        private void Set_Communication_Settings_Bit_Mask_On_GUI(uint BitMask)
        {
            // Only the low four bits are read; anything above 0x08 is dropped.
            OBD_Unit_Check_Box.Checked = (BitMask & 0x01) != 0;
            Process_OBD_KLINE_CheckBox.Checked = (BitMask & 0x02) != 0;
            Process_OBD_KWP_CheckBox.Checked = (BitMask & 0x04) != 0;
            Process_Car_J1708_CheckBox.Checked = (BitMask & 0x08) != 0;
        } // End Set_Communication_Settings_Bit_Mask_On_GUI()

        //---------------------------------------------------------------------
        private uint Get_Communication_Settings_Bit_Mask()
        {
            // For example, OBD unit plus KWP checked gives 0x01 | 0x04 = 0x05.
            uint Bit_Mask = 0;

            if (OBD_Unit_Check_Box.Checked)
                Bit_Mask |= 0x01;
            if (Process_OBD_KLINE_CheckBox.Checked)
                Bit_Mask |= 0x02;
            if (Process_OBD_KWP_CheckBox.Checked)
                Bit_Mask |= 0x04;
            if (Process_Car_J1708_CheckBox.Checked)
                Bit_Mask |= 0x08;

            return Bit_Mask;
        } // End Get_Communication_Settings_Bit_Mask()

        //=====================================================================
        private void Set_Global_Settings_BitMask(uint BitMask_Value)
        {
            // Twelve flags map to bits 0x001 through 0x800 in order; bits above 0x800 are ignored.
            Send_Data_Binary_CheckBox.Checked = (BitMask_Value & 0x001) != 0;
            Send_Params_In_Trip_End_CheckBox.Checked = (BitMask_Value & 0x002) != 0;
            Send_Histograms_In_Trip_End_CheckBox.Checked = (BitMask_Value & 0x004) != 0;
            Report_Params_When_Rule_Occures_Check_Box.Checked = (BitMask_Value & 0x008) != 0;
            Report_Params_When_FaultCode_Occures_Check_Box.Checked = (BitMask_Value & 0x010) != 0;
            Process_OBD_VIN_Number_CheckBox.Checked = (BitMask_Value & 0x020) != 0;
            Process_OBD_Fault_Codes_CheckBox.Checked = (BitMask_Value & 0x040) != 0;
            Process_FMI_Fault_Codes_CheckBox.Checked = (BitMask_Value & 0x080) != 0;
            Process_FMS_Fault_Codes_CheckBox.Checked = (BitMask_Value & 0x100) != 0;
            Process_Checking_For_CAN_WakeUps_CheckBox.Checked = (BitMask_Value & 0x200) != 0;
            Stop_Process_OBD_While_Scanner_Connected_CheckBox.Checked = (BitMask_Value & 0x400) != 0;
            Send_Event_While_Scanner_Connected_To_Car_CheckBox.Checked = (BitMask_Value & 0x800) != 0;
        } // End Set_Global_Settings_BitMask()

        //---------------------------------------------------------------------
        private uint Get_Global_Settings_BitMask()
        {
            // For example, binary data plus OBD VIN checked gives 0x001 | 0x020 = 0x021.
            uint Bit_Mask = 0;

            if (Send_Data_Binary_CheckBox.Checked)
                Bit_Mask |= 0x001;
            if (Send_Params_In_Trip_End_CheckBox.Checked)
                Bit_Mask |= 0x002;
            if (Send_Histograms_In_Trip_End_CheckBox.Checked)
                Bit_Mask |= 0x004;
            if (Report_Params_When_Rule_Occures_Check_Box.Checked)
                Bit_Mask |= 0x008;
            if (Report_Params_When_FaultCode_Occures_Check_Box.Checked)
                Bit_Mask |= 0x010;
            if (Process_OBD_VIN_Number_CheckBox.Checked)
                Bit_Mask |= 0x020;
            if (Process_OBD_Fault_Codes_CheckBox.Checked)
                Bit_Mask |= 0x040;
            if (Process_FMI_Fault_Codes_CheckBox.Checked)
                Bit_Mask |= 0x080;
            if (Process_FMS_Fault_Codes_CheckBox.Checked)
                Bit_Mask |= 0x100;
            if (Process_Checking_For_CAN_WakeUps_CheckBox.Checked)
                Bit_Mask |= 0x200;
            if (Stop_Process_OBD_While_Scanner_Connected_CheckBox.Checked)
                Bit_Mask |= 0x400;
            if (Send_Event_While_Scanner_Connected_To_Car_CheckBox.Checked)
                Bit_Mask |= 0x800;

            return Bit_Mask;
        } // End Get_Global_Settings_BitMask()
        
        //=====================================================================
        // Read The Buffer From The Enet Library Class Than Call The Process Message Class
        // For Processing The Data

        // Also Initiate The Next Cycle Of Message
        void On_Communication_Timer_Tick(object sender, EventArgs e)
        {
            // LEDs are refreshed on every tick, whatever mode the exchange is in.
            Process_Leds();
            ENET3_Manage.Process_Message_Result res;
            int Progress_Percent, Result_Code;

            // While a version upgrade is in progress, the command queue is skipped and only
            // upgrade replies are handled.
            if (Send_Version_Upgrade_Command == false)
            {
                // A non-empty Commands_List means a queued exchange is running; each tick either
                // sends the current command or checks for its reply.
                if (Commands_List != null && Commands_List.Count > 0)
                {
                    // A zero timer means the current command is due to be sent; after a send it
                    // counts down one per tick toward the next attempt.
                    if (Send_Command_Timeout_Timer != 0)
                    {
                        Send_Command_Timeout_Timer--;
                    } // if (Send_Command_Timeout_Timer != 0)

                    // Checked after the decrement, so the tick that brings the timer to zero also
                    // sends the command again.
                    if (Send_Command_Timeout_Timer == 0)
                    {
                        // The retry counter goes back to 0 after each successful reply, so a
                        // command is sent at counts 0, 1, 2 and 3, four tries in all, and is given
                        // up on when the count reaches 4.
                        if (Send_Command_Total_Retries <= 3)
                        {
                            // The last argument is true only when the first link type in
                            // Star_Link_Type_Combo is selected.
                            ENET3.Send_Command_To_Comm(PortConection, Commands_List[Commands_List_Position], (this.Star_Link_Type_Combo.SelectedIndex == 0));
                            // Each send waits 250 ticks for a reply before the next try.
                            Send_Command_Timeout_Timer = 250;
                            Send_Command_Total_Retries++;
                        }
                        else
                        {
                            // Once the retries are used up, the counters are reset, the user is
                            // told, and the port is closed through the disconnect handler.
                            Reset_Communication_Variabels();
                            MessageBox.Show("No Respone From Unit Please Try To Reconnect",
                                "ZendaTra Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);

                            DisconnectButton_Click(null, null);

                        } // else

                    } // if (Send_Command_Timeout_Timer == 0)

                    else if ((ENET3.Read_Data_From_Comm(PortConection) == true))
                    {
                        // Reached only while the timer is still counting and a read returned data;
                        // the reply is parsed from the ENET3 incoming buffer.
                        res = Process_Recieved_Message(ENET3.Incoming_Data_Buffer);
                        Result_Code = res.Message_Result;

                        // Result codes not listed below change nothing, so the timer keeps running
                        // and the same command is sent again when it reaches zero.
                        switch (Result_Code)
                        {
                            case (int)Message_Result.Succes:
                            // Code 2 follows the success path but is also acknowledged to the unit
                            // first.
                            case 2:

                                if (Result_Code == 2)
                                    ENET3.Send_ACK_Or_NCK(PortConection, true);

                                // We Increment The Commands postion here and check again position
                                if (++Commands_List_Position >= Commands_List.Count)
                                {
                                    // This a last command to send set what ever we need
                           
                                    Reset_Communication_Variabels();
                                    // After the last reply the queue state is cleared and the
                                    // buttons are reset before any final text is shown.
                                    Set_Button_States(false);
                                    // A final message is shown only when the reply carried text.
                                    if (res.Text_Result != "")
                                    {
                                        MessageBox.Show(res.Text_Result,"ZendaTra",MessageBoxButtons.OK,MessageBoxIcon.Information);
                                    }  
                                } // if (Commands_List_Position >= Commands_List.Count)
                                else
                                {
                                    // The position was already advanced, so after the first reply
                                    // to four commands this gives 1 * 100 / 4 = 25; integer
                                    // division rounds down, so 3 of 8 shows 37.
                                    Progress_Percent = (Commands_List_Position * 100) / Commands_List.Count;
                                    // There Still Commands You Need To Send
                                    Status_Label.Text = Convert.ToDecimal(Progress_Percent) + " % ";
                                    Progress_Status_Bar.Value = Progress_Percent;
                                    // Zeroing the timer makes the next tick send the next command
                                    // at once, and zeroing the retries gives that command a fresh
                                    // four-try limit.
                                    Send_Command_Timeout_Timer = 0;
                                    Send_Command_Total_Retries = 0;                                
                                } // else
                                break;

                            case (int)Message_Result.Fail:
                            // Code 4 takes the failure path but is also acknowledged to the unit.
                            case 4:
                                if (Result_Code == 4)
                                    ENET3.Send_ACK_Or_NCK(PortConection, true);
                                // Error On Send Command Alert To User
                                Reset_Communication_Variabels();
                                // A failed reply ends the whole queue; later commands in the list
                                // are not sent.
                                Set_Button_States(false);
                                MessageBox.Show(res.Text_Result, "ZendaTra Error",
                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;

                        } // switch

                    } // else if (ENET3.Read_Data_From_Comm(PortConection) == true) 
                } // if (Commands_List != null && Commands_List.Count > 0)

                else if ((ENET3.Read_Data_From_Comm(PortConection) == true))
                {
                    // With no queued commands, incoming data is still parsed so unsolicited
                    // messages are handled; the result is not used here.
                    Process_Recieved_Message(ENET3.Incoming_Data_Buffer);
                } // else if (ENET3.Read_Data_From_Comm(PortConection) == true)

            } // if (Send_Version_Upgrade_Command == false)
            else
            {
                // In upgrade mode, each tick that reads data hands it to the version upgrade
                // handler instead of the general message processor.
                if (ENET3.Read_Data_From_Comm(PortConection) == true)
                {
                    Process_Recieved_Version_Upgrade_Message();
                } // if (ENET3.Read_Data_From_Comm(PortConection) == true)

            } // else
        } // End  On_Communication_Timer_Tick()

        //--------------------------------------------------------------
    } // End  Form1



} // End ZendaTra
