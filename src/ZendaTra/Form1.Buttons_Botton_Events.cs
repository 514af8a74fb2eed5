/*
 * Button handlers for a device reached over a serial port. Each device action first clears the
 * shared send state with Reset_Communication_Variabels, then fills Commands_List with strings from
 * Message_Builder, raises one Send_..._Command flag and locks the buttons with
 * Set_Button_States(true). Nothing in these handlers writes to the port: the filled list, the
 * raised flag, Commands_List_Position and the retry counters are shared state left for the code
 * that works through Commands_List. Set_Button_States(false) restores the connected layout. The
 * other handlers are local only: they clear history grids or edit the periodic-command grid.
 * Helpers fill the COM-port and version combos, tear down the connection and age the RX/TX
 * indicator LEDs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace ZendaTra
{
	partial class Form1
    {
        private void Clear_Parameters_Events_History_Button_Click(object sender, System.EventArgs e)
        {
            // The && short-circuits, so with an empty grid the confirmation dialog is never shown.
            // On Yes the rows and the count label are reset together, which keeps the label
            // matching the grid.
            if ((Parameters_Events_Grid.RowCount > 0) && (MessageBox.Show("Are You Sure That You Want To Delete All Params Event History ?", "ZendaTra", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
            {
                Parameters_Events_Grid.Rows.Clear();
                Total_Parameters_Event_Count_Label.Text = "0";
                return ;
            }
        }

        private void Clear_Fault_Codes_History_Button_Click(object sender, System.EventArgs e)
        {
            // Same confirm-then-clear flow as the params history, applied to the fault code grid
            // and its count label. Answering No leaves both untouched.
            if (((Fault_Codes_Grid.RowCount > 0) && (MessageBox.Show("Are You Sure That You Want To Delete All Fault Codes History ?", "ZendaTra", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) == DialogResult.Yes) )
            {
                Fault_Codes_Grid.Rows.Clear();
                Total_Fault_Codes_Count_Label.Text = "0";
                return ;
            }
        }

        private void Send_Params_Button_Click(object sender, System.EventArgs e)
        {
            // Must run first: it lowers every other flag, so only the flag raised below is set
            // while this list is pending.
            Reset_Communication_Variabels();

            // The builder returns a new list that replaces Commands_List rather than adding to it.
            // The binary checkbox and the max message size control are passed as its settings, and
            // the literal true and 0 go through unchanged.
            Commands_List = Message_Builder.Prepare_Send_Can_Engine_Parameters_Commands(Params_List, Send_Data_Binary_CheckBox.Checked, (int)Send_Params_Max_Message_Size.Value, true, 0);
            // A null or empty result means nothing valid was built. In that case no flag is
            // raised, the buttons stay enabled and only the error dialog appears.
            if ((Commands_List != null) && (Commands_List.Count > 0))
            {
                Send_Update_Parameters_Command = true;
                // Locks every device button, so no other handler can reset Commands_List while
                // this one is pending.
                Set_Button_States(true);
                return ;
            }
            else
            {
                MessageBox.Show("No Valid Parameters To Send.", "ZendaTra Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return ;
            }
        }

        private void Load_Parameters_Button_Click(object sender, System.EventArgs e)
        {
            // The load handlers append to the list instead of replacing it. They rely on this call
            // having cleared Commands_List or created it when it was null, so Add never runs on a
            // null list.
            Reset_Communication_Variabels();

            // The max message size goes through int and then UInt16. In the default unchecked
            // context a value above 65535 wraps modulo 65536, so 70000 would arrive as 4464.
            Commands_List.Add(Message_Builder.Prepare_Load_Can_Engine_Parameters_Command(Send_Data_Binary_CheckBox.Checked, (UInt16)(int)Send_Params_Max_Message_Size.Value, 0));
            if ((Commands_List != null) && (Commands_List.Count > 0))
            {
                // Raising the flag is what marks this pending single entry as a parameters load
                // request rather than any other one-entry request.
                Send_Load_Parameters_Command = true;
                Set_Button_States(true);
                return ;
            }
            else
            {
                MessageBox.Show("Have Error In Definitions Can't Send Command.", "ZendaTra Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return ;
            }
        }

        private void Send_Rules_Button_Click(object sender, System.EventArgs e)
        {
            Reset_Communication_Variabels();

            // Same replace-and-check flow as Send_Params_Button_Click, built from Rules_List and
            // raising Send_Update_Rules_Command instead.
            Commands_List = Message_Builder.Prepare_Send_Can_Engine_Rules_Commands(Rules_List, Send_Data_Binary_CheckBox.Checked, (int)Send_Params_Max_Message_Size.Value, true, 0);
            if ((Commands_List != null) && (Commands_List.Count > 0))
            {
                Send_Update_Rules_Command = true;
                Set_Button_States(true);
                return ;
            }
            else
            {
                MessageBox.Show("No Valid Rules To Send.", "ZendaTra Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return ;
            }
        }

        private void Load_Rules_Button_Click(object sender, System.EventArgs e)
        {
            Reset_Communication_Variabels();

            // Queues one rules load request. It reuses the max message size control shared with
            // the parameter and histogram handlers, narrowed to UInt16 the same way.
            Commands_List.Add(Message_Builder.Prepare_Load_Can_Engine_Rules_Command(Send_Data_Binary_CheckBox.Checked, (UInt16)(int)Send_Params_Max_Message_Size.Value, 0));
            if ((Commands_List != null) && (Commands_List.Count > 0))
            {
                Send_Load_Rules_Command = true;
                Set_Button_States(true);
                return ;
            }
            else
            {
                MessageBox.Show("Have Error In Definitions Can't Send Command.", "ZendaTra Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return ;
            }
        }

        private void Send_Histograms_Button_Click(object sender, System.EventArgs e)
        {
            Reset_Communication_Variabels();

            // Same replace-and-check flow, built from Histograms_List, raising
            // Send_Update_Histograms_Command on success.
            Commands_List = Message_Builder.Prepare_Send_Can_Engine_Histograms_Commands(Histograms_List, Send_Data_Binary_CheckBox.Checked, (int)Send_Params_Max_Message_Size.Value, true, 0);
            if ((Commands_List != null) && (Commands_List.Count > 0))
            {
                Send_Update_Histograms_Command = true;
                Set_Button_States(true);
                return ;
            }
            else
            {
                MessageBox.Show("No Valid Histograms To Send.", "ZendaTra Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return ;
            }
        }

        private void Load_Histograms_Button_Click(object sender, System.EventArgs e)
        {
            Reset_Communication_Variabels();

            // Single histograms load request appended to the freshly cleared list, with the same
            // UInt16 narrowing of the size control.
            Commands_List.Add(Message_Builder.Prepare_Load_Can_Engine_Histograms_Command(Send_Data_Binary_CheckBox.Checked, (UInt16)(int)Send_Params_Max_Message_Size.Value, 0));
            if ((Commands_List != null) && (Commands_List.Count > 0))
            {
                Send_Load_Histograms_Command = true;
                Set_Button_States(true);
                return ;
            }
            else
            {
                MessageBox.Show("Have Error In Definitions Can't Send Command.", "ZendaTra Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return ;
            }
        }


        private void Send_Commands_Button_Click(object sender, System.EventArgs e)
        {
            Reset_Communication_Variabels();

            // Built from Periodic_Commands_List, the same list whose Count caps
            // Add_Command_Button_Click at 10 entries. The binary and size settings are shared with
            // the other send handlers.
            Commands_List = Message_Builder.Prepare_Send_Can_Engine_Periodic_Commands_To_Send_Commands(Periodic_Commands_List, Send_Data_Binary_CheckBox.Checked, (int)Send_Params_Max_Message_Size.Value, true, 0);
            if ((Commands_List != null) && (Commands_List.Count > 0))
            {
                Send_Update_Periodic_Commands_To_Send_On_CAN_Command = true;
                Set_Button_States(true);
                return ;
            }
            else
            {
                MessageBox.Show("No Valid Periodic Commands To Send On CAN To Send.", "Special Edata Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return ;
            }
        }

        private void Load_Commands_Button_Click(object sender, System.EventArgs e)
        {
            Reset_Communication_Variabels();

            // Single load request for the periodic commands. On success it raises
            // Send_Load_Periodic_Commands_To_Send_On_CAN_Command.
            Commands_List.Add(Message_Builder.Prepare_Load_Can_Engine_Periodic_Commands_To_Send_Command(Send_Data_Binary_CheckBox.Checked, (UInt16)(int)Send_Params_Max_Message_Size.Value, 0));
            if ((Commands_List != null) && (Commands_List.Count > 0))
            {
                Send_Load_Periodic_Commands_To_Send_On_CAN_Command = true;
                Set_Button_States(true);
                return ;
            }
            else
            {
                MessageBox.Show("Have Error In Definitions Can't Send Command.", "Special Edata Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return ;
            }
        }

        private void Send_Global_Parameters_Click(object sender, System.EventArgs e)
        {
            Reset_Communication_Variabels();

            // Reads the global parameters from the form controls. Get_Params_As_Binary_List
            // serializes them before they are queued.
            GLOBAL_PARAMETERS.Global_Params_Struct Global_Params = Get_Global_Parameters_Object_From_GUI();

            // Unlike the other send handlers, this one appends a single entry and passes no max
            // message size.
            Commands_List.Add(Message_Builder.Prepare_Send_Global_Parameters_Commands(Global_Params.Get_Params_As_Binary_List(), Send_Data_Binary_CheckBox.Checked, 0));
            if ((Commands_List != null) && (Commands_List.Count > 0))
            {
                Send_Update_Global_Parameters_Command = true;
                Set_Button_States(true);
                return ;
            }
            else
            {
                MessageBox.Show("Have Error In Global Parameters Can't Send Command.", "ZendaTra Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return ;
            }
        }

        private void Load_Global_Parameters_Click(object sender, System.EventArgs e)
        {
            Reset_Communication_Variabels();

            // Single load request for the global parameters; only the binary setting and 0 are
            // passed.
            Commands_List.Add(Message_Builder.Prepare_Load_Global_Parameters_Command(Send_Data_Binary_CheckBox.Checked, 0));
            if ((Commands_List != null) && (Commands_List.Count > 0))
            {
                Send_Load_Global_Parameters_Command = true;
                Set_Button_States(true);
                return ;
            }
            else
            {
                MessageBox.Show("Have Error In Definitions Can't Send Command.", "ZendaTra Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return ;
            }
        }

        private void Set_Globals_Params_To_Defult_Click(object sender, System.EventArgs e)
        {
            // The confirmation comes before Reset_Communication_Variabels. Answering No therefore
            // leaves any pending list, flags and counters exactly as they were.
            if (MessageBox.Show("Are You Sure That You Want To Set All Global Parameters To There Defults ?", "ZendaTra", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Reset_Communication_Variabels();

                // Appends one set-to-defaults request; Send_Set_To_Defaults_Command below marks
                // it.
                Commands_List.Add(Message_Builder.Prepare_Set_To_Defaults_Command(Send_Data_Binary_CheckBox.Checked, 0));

                if ((Commands_List != null && Commands_List.Count > 0))
                {
                    Send_Set_To_Defaults_Command = true;
                    Set_Button_States(true);
                    return ;
                }
                else
                {
                    MessageBox.Show("Have Error In Definitions Can't Send Command.", "ZendaTra Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return ;
                }
            }
        }

        private void Do_Reset_Button_Click(object sender, System.EventArgs e)
        {
            Reset_Communication_Variabels();

            // Single reset request. Send_Do_Reset_Command is the only shared state that tells it
            // apart from the other one-entry requests.
            Commands_List.Add(Message_Builder.Prepare_Do_Reset_Command(Send_Data_Binary_CheckBox.Checked, 0));
            if ((Commands_List != null) && (Commands_List.Count > 0))
            {
                Send_Do_Reset_Command = true;
                Set_Button_States(true);
                return ;
            }
            else
            {
                MessageBox.Show("Have Error In Definitions Can't Send Command.", "ZendaTra Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return ;
            }
        }

        private void Get_Diagnostic_From_Device_Button_Click(object sender, System.EventArgs e)
        {
            Reset_Communication_Variabels();

            // Single diagnostic request, marked by Send_Get_Diagnostic_Command.
            Commands_List.Add(Message_Builder.Prepare_Get_Diagnostic_Command(Send_Data_Binary_CheckBox.Checked, 0));
            if ((Commands_List != null) && (Commands_List.Count > 0))
            {
                Send_Get_Diagnostic_Command = true;
                Set_Button_States(true);
                return ;
            }
            else
            {
                MessageBox.Show("Have Error In Definitions Can't Send Command.", "ZendaTra Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return ;
            }
        }

        private void Get_VIN_Number_Button_Click(object sender, EventArgs e)
        {
            Reset_Communication_Variabels();

            // Single VIN read request, marked by Send_Read_VIN_Number_Command.
            Commands_List.Add(Message_Builder.Prepare_GET_Vin_Number_Command(Send_Data_Binary_CheckBox.Checked,0));
            if ((Commands_List != null) && (Commands_List.Count > 0))
            {
                Send_Read_VIN_Number_Command = true;
                Set_Button_States(true);
                return ;
            }
            else
            {
                MessageBox.Show("Have Error In Definitions Can't Send Command.", "ZendaTra Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return ;
            }
        }

        private void Start_Dash_Board_Button_Click(object sender, System.EventArgs e)
        {
            Reset_Communication_Variabels();

            // The total report time and the interval come from the two dashboard controls. Each is
            // cast straight to UInt16, without the int step the size control gets.
            Commands_List.Add(Message_Builder.Prepare_Start_Dashboard_Command(Send_Data_Binary_CheckBox.Checked, (UInt16)DashBoard_Report_Total_Time.Value, (UInt16)DashBoard_Report_Time_Diff.Value, 0));
            if ((Commands_List != null) && (Commands_List.Count > 0))
            {
                Send_Start_Dashboard_Command = true;
                Set_Button_States(true);
                return ;
            }
            else
            {
                MessageBox.Show("Have Error In Definitions Can't Send Command.", "ZendaTra Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return ;
            }
        }

        private void Command_To_Send_Start_Sending_Button_Click(object sender, System.EventArgs e)
        {
            Reset_Communication_Variabels();

            // If this returns null, nothing is added. The list stays empty from the reset, so the
            // check below shows the invalid-data dialog instead of raising the flag.
            GLOBAL_STRUCTS.Command_To_Send_Details_Object CommandDetails = Get_Command_To_Send_Details_From_GUI();

            if (CommandDetails != null)
            {
                // The link type is passed as a bool that is true only while the first entry of
                // Star_Link_Type_Combo is selected. The trailing false is passed as is.
                Commands_List.Add(Message_Builder.Prepare_Start_To_Send_Message_Command(CommandDetails, Send_Data_Binary_CheckBox.Checked, 0, Star_Link_Type_Combo.SelectedIndex == 0, false));
            }

            if ((Commands_List != null) && (Commands_List.Count > 0))
            {
                Send_Start_Send_Messages_On_Canbus = true;
                Set_Button_States(true);
                return ;
            }
            else
            {
                MessageBox.Show("Invalid Command Data, Can't Send Command.", "ZendaTra Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return ;
            }
        }

        private void Get_Exist_Fault_Codes_Button_Click(object sender, System.EventArgs e)
        {
           Reset_Communication_Variabels();

            // Single request for the stored fault codes, marked by
            // Send_Get_Exist_Fault_Codes_Command.
            Commands_List.Add(Message_Builder.Prepare_Get_Exist_Fault_Codes_Command(Send_Data_Binary_CheckBox.Checked, 0));
            if ((Commands_List != null) && (Commands_List.Count > 0))
            {
                Send_Get_Exist_Fault_Codes_Command = true;
                Set_Button_States(true);
                return ;
            }
            else
            {
                MessageBox.Show("Have Error In Definitions Can't Send Command.", "ZendaTra Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return ;
            }
        }

        private void Reset_Exist_Fault_Codes_Button_Click(object sender, System.EventArgs e)
        {
            Reset_Communication_Variabels();

            // Single request to reset the stored fault codes, marked by
            // Send_Reset_Exist_Fault_Codes_Command.
            Commands_List.Add(Message_Builder.Prepare_Reset_Exist_Fault_Codes_Command(Send_Data_Binary_CheckBox.Checked, 0));
            if ((Commands_List != null) && (Commands_List.Count > 0))
            {
                Send_Reset_Exist_Fault_Codes_Command = true;
                Set_Button_States(true);
                return ;
            }
            else
            {
                MessageBox.Show("Have Error In Definitions Can't Send Command.", "ZendaTra Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return ;
            }
        }

        private void Clear_DTCs_From_Car_Button_Click(object sender, System.EventArgs e)
        {
            Reset_Communication_Variabels();

            // Single request to clear DTCs, marked by Send_Reset_DTCs_From_Car_Command.
            Commands_List.Add(Message_Builder.Prepare_Reset_DTCs_From_Car_Command(Send_Data_Binary_CheckBox.Checked, 0));
            if ((Commands_List != null) && (Commands_List.Count > 0))
            {
                Send_Reset_DTCs_From_Car_Command = true;
                Set_Button_States(true);
                return ;
            }
            else
            {
                MessageBox.Show("Have Error In Definitions Can't Send Command.", "ZendaTra Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return ;
            }
        }

        private void Add_Command_Button_Click(object sender, System.EventArgs e)
        {
            // The cap of 10 is checked against Periodic_Commands_List.Count, not against the
            // grid's row count.
            if (Periodic_Commands_List.Count < 10)
            {
                // One default Period_Cmd_Object is wrapped in a list because
                // Add_Periodic_Commands_To_Grid takes a batch.
                List<PERIODIC_COMMAND_TO_SEND.Period_Cmd_Object> Commands_To_Add = new List<PERIODIC_COMMAND_TO_SEND.Period_Cmd_Object>();
                Commands_To_Add.Add(new PERIODIC_COMMAND_TO_SEND.Period_Cmd_Object());
                Add_Periodic_Commands_To_Grid(Commands_To_Add);            
                return;
            }
            else
            {
                // The cap is repeated here as a local only to build the message text.
                int Max_Cmd_To_Send = 10;
                MessageBox.Show("Software Support In Maximum " + Max_Cmd_To_Send.ToString() + " Periodic Commands To Send !!!", "Special Edata Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
        }

        private void Remove_Command_Button_Click(object sender, System.EventArgs e)
        {
            // Removal needs a current cell whose row index lies inside the grid. Otherwise the
            // error dialog is shown and nothing is removed.
            if ((Commands_To_Send_Grid.CurrentCell != null) && (Commands_To_Send_Grid.CurrentCell.RowIndex < Commands_To_Send_Grid.RowCount))
            {
                // Cell 0 holds the local id as a string. Convert.ToByte returns 0 for a null cell,
                // so a freshly added row reads as id 0. Text outside 0 to 255 or non-numeric text
                // throws.
                ushort Periodic_Cmd_Loacl_Id = Convert.ToByte((string)Commands_To_Send_Grid.Rows[Commands_To_Send_Grid.CurrentCell.RowIndex].Cells[0].Value);
                                
                // Id 0 rows are removed at once, with no prompt, no Enabled update and no call to
                // Update_Periodic_Commands_To_Send_List.
                if (Periodic_Cmd_Loacl_Id == 0)
                {
                    Commands_To_Send_Grid.Rows.RemoveAt(Commands_To_Send_Grid.CurrentCell.RowIndex);
                    return;
                }
                              
                // The flag skips the prompt for one deletion only. It is cleared before the row is
                // removed, so the next deletion asks again.
                if (Dont_Show_Message_Before_Delete == true)
                {
                    Dont_Show_Message_Before_Delete = false;
                    Commands_To_Send_Grid.Rows.RemoveAt(Commands_To_Send_Grid.CurrentCell.RowIndex);
                    // The grid is disabled once its last row is gone.
                    // Update_Periodic_Commands_To_Send_List is called only after the row has been
                    // removed.
                    Commands_To_Send_Grid.Enabled = Commands_To_Send_Grid.RowCount > 0;
                    Update_Periodic_Commands_To_Send_List();
                }
                else
                {
                    if (MessageBox.Show("Are You Sure That You Want To Delete Periodic Command To Send " + Periodic_Cmd_Loacl_Id.ToString() + " From Commands To Send List (Local Only) ?", "Special Edata Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Commands_To_Send_Grid.Rows.RemoveAt(Commands_To_Send_Grid.CurrentCell.RowIndex);
                        Commands_To_Send_Grid.Enabled = Commands_To_Send_Grid.RowCount > 0;
                        Update_Periodic_Commands_To_Send_List();
                    }
                }
            }
            else
            {
                MessageBox.Show("You must choose valid Parameter to delete", "Special Edata Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Rebuilds the COM combo from SerialPort.GetPortNames, passing each name through
        /// Get_Fixed_Port_Name.
        /// </summary>
        void GetAvailableComPorts()
        {
            ComComboBox.Items.Clear();
            
            // Get all available COM ports
            string[] ports = SerialPort.GetPortNames();

            // Add all available ports to COM ports combobox
            for (int i = 0; i < ports.Length; i++)
            {
                // Fix port name by remove tailing character that are not numbers
                ComComboBox.Items.Add(Get_Fixed_Port_Name(ports[i]));
            }

            // if com port found, set the first com port as the default port
            if (ports.Length > 0)
            {
                ComComboBox.SelectedIndex = 0;
                // The first port becomes both the selection and PortConection.PortName. With no
                // ports the combo stays empty and the port name keeps its previous value.
                PortConection.PortName = ComComboBox.Text;
            }
        }

        /// <summary>
        /// Strips trailing non-digit characters, scanning from the end and stopping at the first
        /// digit. For example, "COM12x" loses 'x' at index 5, finds '2' at index 4 and returns
        /// "COM12", while "COM3" comes back unchanged.
        /// </summary>
        string Get_Fixed_Port_Name(string Original_Port_Name)
        {
            // The loop stops before index 0, so the first character is never tested. A name with
            // no digit after its first character is stripped down to that character, and the
            // method then returns null.
            for (int i = Original_Port_Name.Length - 1; i > 0; i--)
            {                
                if (!((Original_Port_Name[i] >= '0') && (Original_Port_Name[i] <= '9')))
                {
                    Original_Port_Name = Original_Port_Name.Remove(i, 1);
                }
                else
                {
                    return Original_Port_Name;
                }
            }

            return null;
        }

        void GetAvailableVersions()
        {
            Version_Id_Combo_Box.Items.Clear();
            
            // The combo entries are the section names of the upgrade ini file named by
            // Vesrion_Upgrade_File_Name, in the order Get_Sections_Names gives them.
            List<string> Version_Titles = new IniFile.VERSION_UPGRADE_INI().Get_Sections_Names(Vesrion_Upgrade_File_Name);

            for (int i = 0; i < Version_Titles.Count; i++)
            {
                Version_Id_Combo_Box.Items.Add(Version_Titles[i]);
            }

            // With at least one section, the first is selected and stored in
            // Vesrion_Upgrade_Section_Name. With none, the stored section name keeps its previous
            // value.
            if (Version_Id_Combo_Box.Items.Count > 0)
            {
                Version_Id_Combo_Box.SelectedIndex = 0;
                Vesrion_Upgrade_Section_Name = Version_Id_Combo_Box.Text;
            }
        }
        
        /// <summary>
        /// Puts the shared send state back to idle. Both lists are cleared in place when they exist
        /// and created when null, so callers can Add right after this call.
        /// </summary>
        private void Reset_Communication_Variabels()
        {
            if (Commands_List != null)
            {
                Commands_List.Clear();
            }
            else
            {
                Commands_List = new List<string>();
            }
            
            if (Recieved_Messages_List != null)
            {
                Recieved_Messages_List.Clear();
            }
            else
            {
                Recieved_Messages_List = new List<List<byte>>();
            }
            
            // Init
            Commands_List_Position = 0;
            // The position, timeout timer and retry count restart at zero, so the new list starts
            // from its first command with a fresh timeout and retry budget.
            Send_Command_Timeout_Timer = 0;
            Send_Command_Total_Retries = 0;
            
            //Init Send commands Flags
            Send_Version_Upgrade_Command = false;
            // Every flag listed here is lowered. The handler that called this then raises the one
            // it needs.
            Send_Load_Version_Command = false;

            Send_Update_Parameters_Command = false;
            Send_Load_Parameters_Command = false;

            Send_Update_Rules_Command = false;
            Send_Load_Rules_Command = false; 

            Send_Delete_Parameter_Command = false;
            Send_Delete_Rule_Command = false;

            Send_Update_Global_Parameters_Command = false;
            Send_Load_Global_Parameters_Command = false;

            Send_Set_To_Defaults_Command = false;
            Send_Do_Reset_Command = false;
            Send_Get_Diagnostic_Command = false;
            Send_Read_VIN_Number_Command = false;
            Send_Start_Dashboard_Command = false;
            Send_Start_Send_Messages_On_Canbus = false;
            
            Send_Get_Exist_Fault_Codes_Command = false;
            Send_Reset_Exist_Fault_Codes_Command = false;
            Send_Reset_DTCs_From_Car_Command = false;
            
            Send_Delete_Histogram_Command = false;
            Send_Update_Histograms_Command = false;
            Send_Load_Histograms_Command = false;


            Send_Update_Periodic_Commands_To_Send_On_CAN_Command = false;
            Send_Load_Periodic_Commands_To_Send_On_CAN_Command=false;
            Send_Delete_Periodic_Commands_To_Send_On_CAN_Command = false;         
        }

        /// <summary>
        /// Closes the port if it is open, stops Communication_Timer, clears the pending state and
        /// returns the form to its disconnected layout. The connect controls are re-enabled and the
        /// device buttons are disabled.
        /// </summary>
        void Do_Disconnect_Operations()
        {
            try
            {
                if (PortConection.IsOpen)
                {
                    PortConection.Close();
                }
                
                // Stopping the timer after the close halts its tick work on the now closed port.
                Communication_Timer.Stop();
                
                Reset_Communication_Variabels();

                ConnectButton.Enabled = true;
                ComComboBox.Enabled = true;
                Star_Link_Type_Combo.Enabled = true;
                DisconnectButton.Enabled = false;

                Send_Params_Button.Enabled = false;
                Send_Commands_Button.Enabled = false;
                Load_Commands_Button.Enabled = false;
                Get_Diagnostic_From_Device_Button.Enabled = false;
                Get_VIN_Number_Button.Enabled = false;

                Load_Parameters_Button.Enabled = false;
                Send_Global_Parameters.Enabled = false;
                Start_Dash_Board_Button.Enabled = false;
                Command_To_Send_Start_Sending_Button.Enabled = false;
                // Open_Version_File_Button and Version_Id_Combo_Box are not changed here; they
                // keep whatever state Set_Button_States last gave them.
                Start_Burn_Button.Enabled = false;

                Load_Global_Parameters.Enabled = false;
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
                
                Progress_Status_Bar.Visible = false;
                Status_Label.Text = "The Unit Is Disconnected";
                Progress_Status_Bar.Value = 0;

                Version_Status_Label.Text = "";

                // The status is set last, so it reads disconnected only when every earlier step
                // succeeded.
                Device_Connection_Status = E_DEVICE_CONNECTION_STATUS.E_DISCONNECTED;
            }
            catch (Exception err)
            {
                // An exception skips every step after the one that threw. The message is shown and
                // Device_Connection_Status keeps its previous value.
                MessageBox.Show(err.Message, "ZendaTra Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
        }

        /// <summary>
        /// Switches between the busy layout (true) and the connected layout (false). Neither branch
        /// produces the disconnected layout; Do_Disconnect_Operations does that.
        /// </summary>
        void Set_Button_States(bool For_Communication_Start)
        {
            if (For_Communication_Start)
            {
                // Busy layout: every control listed, Disconnect included, is disabled. The
                // progress bar is shown at 0 until the layout is switched back.
                ConnectButton.Enabled = false;
                ComComboBox.Enabled = false;
                Star_Link_Type_Combo.Enabled = false;
                Open_Version_File_Button.Enabled = false;
                Version_Id_Combo_Box.Enabled = false;
                DisconnectButton.Enabled = false;

                Send_Params_Button.Enabled = false;
                Send_Commands_Button.Enabled = false;
                Load_Commands_Button.Enabled = false;

                Get_Diagnostic_From_Device_Button.Enabled = false;
                Get_VIN_Number_Button.Enabled = false;

                Load_Parameters_Button.Enabled = false;
                Send_Global_Parameters.Enabled = false;
                Start_Dash_Board_Button.Enabled = false;
                Command_To_Send_Start_Sending_Button.Enabled = false;
                Start_Burn_Button.Enabled = false;
                Load_Global_Parameters.Enabled = false;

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

                Progress_Status_Bar.Visible = true;
                Progress_Status_Bar.Value = 0;
            }
            else
            {
                // Connected layout: the connect, port and link type controls stay disabled while
                // the port is in use. The device buttons, Disconnect and the version controls
                // become active.
                ConnectButton.Enabled = false;
                ComComboBox.Enabled = false;
                Star_Link_Type_Combo.Enabled = false;
                Open_Version_File_Button.Enabled = true;
                Version_Id_Combo_Box.Enabled = true;
                DisconnectButton.Enabled = true;

                Send_Params_Button.Enabled = true;
                Send_Commands_Button.Enabled = true;
                Load_Commands_Button.Enabled = true;
                Get_Diagnostic_From_Device_Button.Enabled = true;
                Get_VIN_Number_Button.Enabled = true;
                Send_Global_Parameters.Enabled = true;
                Start_Dash_Board_Button.Enabled = true;
                Command_To_Send_Start_Sending_Button.Enabled = true;
                Start_Burn_Button.Enabled = true;
                Load_Global_Parameters.Enabled = true;

                Load_Parameters_Button.Enabled = true;
                Send_Rules_Button.Enabled = true;
                Load_Rules_Button.Enabled = true;
                Send_Histograms_Button.Enabled = true;
                Load_Histograms_Button.Enabled = true;
                
                Start_Burn_Button.Enabled = true;
                Do_Reset_Button.Enabled = true;
                Set_Globals_Params_To_Defult.Enabled = true;

                Get_Exist_Fault_Codes_Button.Enabled = true;
                Reset_Exist_Fault_Codes_Button.Enabled = true;
                Clear_DTCs_From_Car_Button.Enabled = true;

                Progress_Status_Bar.Visible = false;
                Progress_Status_Bar.Value = 0;

                Status_Label.Text = "The Unit Is Connected";

                // Reruns the tab-change handler with null sender and args. Its logic therefore
                // runs after the enable step above.
                On_Tab_Ctrl_Page_Changed(null, null);
            }
        }

        /// <summary>
        /// Ages the RX and TX indicators. Each counter in Global_Variables that is positive is
        /// decremented once per call, and its LED stays lit until the counter reaches zero, then
        /// turns gray. For example, a counter of 3 gives lit, lit, gray over three calls.
        /// </summary>
        void Process_Leds()
        {
           // A zero counter leaves the LED as it is. A negative counter is never decremented, so
           // its LED stays lit.
           if (Global_Variables.Last_Response_Timeout_Counter != 0)
			{
			   if (Global_Variables.Last_Response_Timeout_Counter > 0)
                    Global_Variables.Last_Response_Timeout_Counter -= 1;
				if (Global_Variables.Last_Response_Timeout_Counter != 0)
					Led_RX.BackColor = Color.LimeGreen;
				else
					Led_RX.BackColor = Color.Gray;
						
			}	
				
			// Same countdown for TX, lit red instead of green.
			if (Global_Variables.Last_Command_Timeout_Counter != 0)
			{
				if (Global_Variables.Last_Command_Timeout_Counter >0)
                    Global_Variables.Last_Command_Timeout_Counter -= 1;
				if (Global_Variables.Last_Command_Timeout_Counter != 0)
					Led_TX.BackColor = Color.Red;
				else
					Led_TX.BackColor = Color.Gray;
						
			}
        }
	}
}
