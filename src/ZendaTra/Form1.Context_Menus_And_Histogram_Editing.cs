/*
 * Builds the right-click menus for the rules, histograms and periodic-commands grids, and runs the
 * two-click add and edit workflow for histograms. Each menu handler reads the row of the first
 * selected cell and puts that row's name or ID into the item captions. It enables the device items
 * only while Device_Connection_Status is Connected and Commands_List is empty. Adding and editing
 * a histogram follow the same path: the first click unlocks Histogram_Settings_GroupBox and locks
 * the grid and the other buttons. The second click validates with
 * Check_If_Histogram_GUI_Data_Is_Valid, builds a struct with Get_Histogram_From_GUI, checks the
 * total size from Get_Histogram_Size_In_Device_Ram_Memory against a 2700-byte limit, then writes
 * Histograms_List and refreshes the grid. Add_Histogram_Current_State and
 * Histogram_Edit_Current_State record which click comes next, so each button works as a
 * start/finish pair.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Timers;
//Root Includes//////////////////////////////
using System.Data;
using ENUMERATORS;
//////////////////////////////////////////////

namespace ZendaTra
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs each time the rules menu opens, so the captions and Enabled flags match the
        /// selection at that moment. Only the row of the first selected cell is used, so with
        /// several rows selected the captions name just one rule.
        /// </summary>
        void On_Rules_Grid_Right_Click_Menu_Opening(object sender, CancelEventArgs e)
        {
            String Rule_Name_String;

            DataGridViewSelectedCellCollection SelectedCells;

            SelectedCells = Rules_Grid.SelectedCells;

            try
            {
                // With no selection, the else branch disables every item except the local
                // delete-all. The captions are not rewritten there, so they keep the rule name
                // from the previous opening, but those items are disabled.
                if ((SelectedCells != null) && (SelectedCells.Count > 0))
                {
                    int Row_Number = SelectedCells[0].RowIndex;

                    // Cell number for rule name is "1"
                    // Cell number for rule ID is "0"
                    Rule_Name_String = (String)Rules_Grid.Rows[Row_Number].Cells[1].Value;

                    // A blank or whitespace name is left unquoted, which gives captions like
                    // Remove Rule  From List with two spaces. A null name cell makes Trim throw,
                    // and the empty catch then leaves every caption and Enabled flag as it was
                    // before this opening.
                    if (Rule_Name_String.Trim() != "")
                    {
                        // Example: a name of Idle becomes "Idle" with its quotes, so the first
                        // caption reads Remove Rule "Idle" From List.
                        Rule_Name_String = '"' + Rule_Name_String;
                        Rule_Name_String = Rule_Name_String + '"';
                    }

                    // Items are looked up by their Name key. If a key does not match an item, the
                    // indexer returns null, the property access throws, and the catch skips every
                    // assignment after it.
                    Rules_Grid_Right_Click_Menu.Items["Remove_Rule_From_List"].Text        = "Remove Rule " + Rule_Name_String + " From List";
                    Rules_Grid_Right_Click_Menu.Items["Remove_Rule_From_Device"].Text      = "Remove Rule " + Rule_Name_String + " From Device";
                    Rules_Grid_Right_Click_Menu.Items["Remove_Rule_From_List_And_Device"].Text = "Remove Rule " + Rule_Name_String + " From List And Device";

                    Rules_Grid_Right_Click_Menu.Items["Send_Rule_To_Device"].Text = "Send Rule " + Rule_Name_String + " To Device";
                    Rules_Grid_Right_Click_Menu.Items["Load_Rule_From_Device"].Text = "Load Rule " + Rule_Name_String + " From Device";
                    Rules_Grid_Right_Click_Menu.Items["Send_All_Rules_To_Device"].Text = "Send All Rules To Device";
                    Rules_Grid_Right_Click_Menu.Items["Load_All_Rules_From_Device"].Text = "Load All Rules From Device";

                    Rules_Grid_Right_Click_Menu.Items["Delete_All_Rules_Local_Only"].Text = "Delete All Rules (Local Only)";
                    Rules_Grid_Right_Click_Menu.Items["Delete_All_Rules_In_Device"].Text = "Delete All Rules In Device";
                    Rules_Grid_Right_Click_Menu.Items["Delete_All_Rules_In_Device_And_Application"].Text = "Delete All Rules In Device And Application";

                    // Device actions need a live connection and an empty Commands_List. While
                    // commands are still queued, or when disconnected, only local removal and the
                    // local delete-all stay usable.
                    if ((Device_Connection_Status == Connection_Status.Connected) && (Commands_List.Count == 0))
                    {
                        Rules_Grid_Right_Click_Menu.Items["Remove_Rule_From_List"].Enabled = true;
                        Rules_Grid_Right_Click_Menu.Items["Remove_Rule_From_Device"].Enabled = true;
                        Rules_Grid_Right_Click_Menu.Items["Remove_Rule_From_List_And_Device"].Enabled = true;

                        Rules_Grid_Right_Click_Menu.Items["Send_Rule_To_Device"].Enabled = true;
                        Rules_Grid_Right_Click_Menu.Items["Load_Rule_From_Device"].Enabled = true;
                        Rules_Grid_Right_Click_Menu.Items["Send_All_Rules_To_Device"].Enabled = true;
                        Rules_Grid_Right_Click_Menu.Items["Load_All_Rules_From_Device"].Enabled = true;

                        Rules_Grid_Right_Click_Menu.Items["Delete_All_Rules_Local_Only"].Enabled = true;
                        Rules_Grid_Right_Click_Menu.Items["Delete_All_Rules_In_Device"].Enabled = true;
                        Rules_Grid_Right_Click_Menu.Items["Delete_All_Rules_In_Device_And_Application"].Enabled = true;
                    }
                    else
                    {
                        // Removing the row from the local list needs no device, so it stays
                        // enabled whenever a row is selected, whatever the connection state.
                        Rules_Grid_Right_Click_Menu.Items["Remove_Rule_From_List"].Enabled = true;
                        Rules_Grid_Right_Click_Menu.Items["Remove_Rule_From_Device"].Enabled = false;
                        Rules_Grid_Right_Click_Menu.Items["Remove_Rule_From_List_And_Device"].Enabled = false;

                        Rules_Grid_Right_Click_Menu.Items["Send_Rule_To_Device"].Enabled = false;
                        Rules_Grid_Right_Click_Menu.Items["Load_Rule_From_Device"].Enabled = false;
                        Rules_Grid_Right_Click_Menu.Items["Send_All_Rules_To_Device"].Enabled = false;
                        Rules_Grid_Right_Click_Menu.Items["Load_All_Rules_From_Device"].Enabled = false;

                        Rules_Grid_Right_Click_Menu.Items["Delete_All_Rules_Local_Only"].Enabled = true;
                        Rules_Grid_Right_Click_Menu.Items["Delete_All_Rules_In_Device"].Enabled = false;
                        Rules_Grid_Right_Click_Menu.Items["Delete_All_Rules_In_Device_And_Application"].Enabled = false;
                    }
                }
                else
                {
                    Rules_Grid_Right_Click_Menu.Items["Remove_Rule_From_List"].Enabled = false;
                    Rules_Grid_Right_Click_Menu.Items["Remove_Rule_From_Device"].Enabled = false;
                    Rules_Grid_Right_Click_Menu.Items["Remove_Rule_From_List_And_Device"].Enabled = false;

                    Rules_Grid_Right_Click_Menu.Items["Send_Rule_To_Device"].Enabled = false;
                    Rules_Grid_Right_Click_Menu.Items["Load_Rule_From_Device"].Enabled = false;
                    Rules_Grid_Right_Click_Menu.Items["Send_All_Rules_To_Device"].Enabled = false;
                    Rules_Grid_Right_Click_Menu.Items["Load_All_Rules_From_Device"].Enabled = false;

                    // The local delete-all is set to enabled in all three branches, so it is
                    // usable even when nothing is selected.
                    Rules_Grid_Right_Click_Menu.Items["Delete_All_Rules_Local_Only"].Enabled = true;
                    Rules_Grid_Right_Click_Menu.Items["Delete_All_Rules_In_Device"].Enabled = false;
                    Rules_Grid_Right_Click_Menu.Items["Delete_All_Rules_In_Device_And_Application"].Enabled = false;
                }

            }
            catch (Exception ex)
            {

            }

          
        }

        /// <summary>
        /// Same pattern as the rules menu, applied to Histogram_Grid. Column 1 holds the name, the
        /// first selected cell picks the row, and the device items depend on the same
        /// connected-and-idle test.
        /// </summary>
        void On_Histograms_Grid_Right_Click_Menu_Opening(object sender, CancelEventArgs e)
        {
            String Histogram_Name_String;

            DataGridViewSelectedCellCollection SelectedCells;

            SelectedCells = Histogram_Grid.SelectedCells;

            try
            {
                if ((SelectedCells != null) && (SelectedCells.Count > 0))
                {
                    int Row_Number = SelectedCells[0].RowIndex;

                 
                    Histogram_Name_String = (String)Histogram_Grid.Rows[Row_Number].Cells[1].Value;

                    // The same quoting rule as for rules applies: quotes go only around a
                    // non-blank name. A null name cell throws, and the catch leaves the menu as it
                    // was.
                    if (Histogram_Name_String.Trim() != "")
                    {
                        Histogram_Name_String = '"' + Histogram_Name_String;
                        Histogram_Name_String = Histogram_Name_String + '"';
                    }
                    Histograms_Right_Click_Menu.Items["Remove_Histogram_From_List"].Text = "Remove Histogram " + Histogram_Name_String + " From List";
                    Histograms_Right_Click_Menu.Items["Remove_Histogram_From_Device"].Text = "Remove Histogram " + Histogram_Name_String + " From Device";
                    Histograms_Right_Click_Menu.Items["Remove_Histogram_From_List_And_Device"].Text = "Remove Histogram " + Histogram_Name_String + " From List And Device";

                    Histograms_Right_Click_Menu.Items["Send_Histogram_To_Device"].Text = "Send Histogram " + Histogram_Name_String + " To Device";
                    Histograms_Right_Click_Menu.Items["Load_Histogram_From_Device"].Text = "Load Histogram " + Histogram_Name_String + " From Device";
                    Histograms_Right_Click_Menu.Items["Send_All_Histograms_To_Device"].Text = "Send All Histograms To Device";
                    Histograms_Right_Click_Menu.Items["Load_All_Histograms_From_Device"].Text = "Load All Histograms From Device";

                    Histograms_Right_Click_Menu.Items["Delete_All_Histograms_Local_Only"].Text = "Delete All Histograms (Local Only)";
                    Histograms_Right_Click_Menu.Items["Delete_All_Histograms_In_Device"].Text = "Delete All Histograms In Device";
                    Histograms_Right_Click_Menu.Items["Delete_All_Histograms_In_Device_And_Application"].Text = "Delete All Histograms In Device And Application";

                    // Commands_List serves as the busy signal for all three menus in this file, so
                    // a pending command disables the device items in every one of them.
                    if ((Device_Connection_Status == Connection_Status.Connected) && (Commands_List.Count == 0))
                    {
                        Histograms_Right_Click_Menu.Items["Remove_Histogram_From_List"].Enabled = true;
                        Histograms_Right_Click_Menu.Items["Remove_Histogram_From_Device"].Enabled = true;
                        Histograms_Right_Click_Menu.Items["Remove_Histogram_From_List_And_Device"].Enabled = true;

                        Histograms_Right_Click_Menu.Items["Send_Histogram_To_Device"].Enabled = true;
                        Histograms_Right_Click_Menu.Items["Load_Histogram_From_Device"].Enabled = true;
                        Histograms_Right_Click_Menu.Items["Send_All_Histograms_To_Device"].Enabled = true;
                        Histograms_Right_Click_Menu.Items["Load_All_Histograms_From_Device"].Enabled = true;

                        Histograms_Right_Click_Menu.Items["Delete_All_Histograms_Local_Only"].Enabled = true;
                        Histograms_Right_Click_Menu.Items["Delete_All_Histograms_In_Device"].Enabled = true;
                        Histograms_Right_Click_Menu.Items["Delete_All_Histograms_In_Device_And_Application"].Enabled = true;
                    }
                    else
                    {
                        // When not connected or busy, only the selected histogram's local removal
                        // and the local delete-all remain enabled.
                        Histograms_Right_Click_Menu.Items["Remove_Histogram_From_List"].Enabled = true;
                        Histograms_Right_Click_Menu.Items["Remove_Histogram_From_Device"].Enabled = false;
                        Histograms_Right_Click_Menu.Items["Remove_Histogram_From_List_And_Device"].Enabled = false;

                        Histograms_Right_Click_Menu.Items["Send_Histogram_To_Device"].Enabled = false;
                        Histograms_Right_Click_Menu.Items["Load_Histogram_From_Device"].Enabled = false;
                        Histograms_Right_Click_Menu.Items["Send_All_Histograms_To_Device"].Enabled = false;
                        Histograms_Right_Click_Menu.Items["Load_All_Histograms_From_Device"].Enabled = false;

                        Histograms_Right_Click_Menu.Items["Delete_All_Histograms_Local_Only"].Enabled = true;
                        Histograms_Right_Click_Menu.Items["Delete_All_Histograms_In_Device"].Enabled = false;
                        Histograms_Right_Click_Menu.Items["Delete_All_Histograms_In_Device_And_Application"].Enabled = false;
                    }
                }
                else
                {
                    // Without a selection, the captions keep the previous histogram name, but
                    // every item that uses it is disabled.
                    Histograms_Right_Click_Menu.Items["Remove_Histogram_From_List"].Enabled = false;
                    Histograms_Right_Click_Menu.Items["Remove_Histogram_From_Device"].Enabled = false;
                    Histograms_Right_Click_Menu.Items["Remove_Histogram_From_List_And_Device"].Enabled = false;

                    Histograms_Right_Click_Menu.Items["Send_Histogram_To_Device"].Enabled = false;
                    Histograms_Right_Click_Menu.Items["Load_Histogram_From_Device"].Enabled = false;
                    Histograms_Right_Click_Menu.Items["Send_All_Histograms_To_Device"].Enabled = false;
                    Histograms_Right_Click_Menu.Items["Load_All_Histograms_From_Device"].Enabled = false;

                    Histograms_Right_Click_Menu.Items["Delete_All_Histograms_Local_Only"].Enabled = true;
                    Histograms_Right_Click_Menu.Items["Delete_All_Histograms_In_Device"].Enabled = false;
                    Histograms_Right_Click_Menu.Items["Delete_All_Histograms_In_Device_And_Application"].Enabled = false;
                }


            }
            catch (Exception ex)
            {

            }


        }

        /// <summary>
        /// Builds the periodic commands menu from the command ID in column 0 rather than from a
        /// name. The captions show the ID as a decimal number after Command #.
        /// </summary>
        void On_Commands_To_Send_Grid_Right_Click_Menu_Opening(object sender, CancelEventArgs e)
        {

            byte Command_ID;
            DataGridViewSelectedCellCollection SelectedCells;

            SelectedCells = Commands_To_Send_Grid.SelectedCells;

            try
            {
                if ((SelectedCells != null) && (SelectedCells.Count > 0))
                {
                    // Convert.ToByte turns the cell string into a byte, and a null string gives 0.
                    // Text that is not a decimal number, or is above 255, throws, and the catch
                    // leaves the menu untouched. Example: a cell holding 17 gives captions like
                    // Remove Command # 17 From List.
                    int Row_Number = SelectedCells[0].RowIndex;

                    // Cell number for command id is "0"
                    Command_ID = Convert.ToByte((String)Commands_To_Send_Grid.Rows[Row_Number].Cells[0].Value);

                    Periodic_Commands_To_Send_Right_Click_Menu.Items["Remove_CMD_From_List"].Text = "Remove Command # " + Command_ID.ToString() + " From List";
                    Periodic_Commands_To_Send_Right_Click_Menu.Items["Remove_CMD_From_Device"].Text = "Remove Command # " + Command_ID.ToString() + " From Device";
                    Periodic_Commands_To_Send_Right_Click_Menu.Items["Remove_CMD_From_List_And_Device"].Text = "Remove Command # " + Command_ID.ToString() + " From List And Device";

                    Periodic_Commands_To_Send_Right_Click_Menu.Items["Send_CMD_To_Device"].Text = "Send Command # " + Command_ID.ToString() + " To Device";
                    Periodic_Commands_To_Send_Right_Click_Menu.Items["Load_CMD_From_Device"].Text = "Load Command # " + Command_ID.ToString() + " From Device";
                    Periodic_Commands_To_Send_Right_Click_Menu.Items["Send_All_CMDs_To_Device"].Text = "Send All Commands To Device";
                    Periodic_Commands_To_Send_Right_Click_Menu.Items["Load_All_CMDs_From_Device"].Text = "Load All Commands From Device";

                    Periodic_Commands_To_Send_Right_Click_Menu.Items["Delete_All_CMDs_Local_Only"].Text = "Delete All Commands (Local Only)";
                    Periodic_Commands_To_Send_Right_Click_Menu.Items["Delete_All_CMDs_In_Device"].Text = "Delete All Commands In Device";
                    Periodic_Commands_To_Send_Right_Click_Menu.Items["Delete_All_CMDs_In_Device_And_Application"].Text = "Delete All Commands In Device And Application";

                    // Uses the same gate as the other two menus: connected, with nothing waiting
                    // in Commands_List.
                    if ((Device_Connection_Status == Connection_Status.Connected) && (Commands_List.Count == 0))
                    {
                        Periodic_Commands_To_Send_Right_Click_Menu.Items["Remove_CMD_From_List"].Enabled = true;
                        Periodic_Commands_To_Send_Right_Click_Menu.Items["Remove_CMD_From_Device"].Enabled = true;
                        Periodic_Commands_To_Send_Right_Click_Menu.Items["Remove_CMD_From_List_And_Device"].Enabled = true;

                        Periodic_Commands_To_Send_Right_Click_Menu.Items["Send_CMD_To_Device"].Enabled = true;
                        Periodic_Commands_To_Send_Right_Click_Menu.Items["Load_CMD_From_Device"].Enabled = true;
                        Periodic_Commands_To_Send_Right_Click_Menu.Items["Send_All_CMDs_To_Device"].Enabled = true;
                        Periodic_Commands_To_Send_Right_Click_Menu.Items["Load_All_CMDs_From_Device"].Enabled = true;

                        Periodic_Commands_To_Send_Right_Click_Menu.Items["Delete_All_CMDs_Local_Only"].Enabled = true;
                        Periodic_Commands_To_Send_Right_Click_Menu.Items["Delete_All_CMDs_In_Device"].Enabled = true;
                        Periodic_Commands_To_Send_Right_Click_Menu.Items["Delete_All_CMDs_In_Device_And_Application"].Enabled = true;
                    }
                    else
                    {
                        // Local removal of the selected command stays enabled while disconnected
                        // or busy. Every action that touches the device is switched off.
                        Periodic_Commands_To_Send_Right_Click_Menu.Items["Remove_CMD_From_List"].Enabled = true;
                        Periodic_Commands_To_Send_Right_Click_Menu.Items["Remove_CMD_From_Device"].Enabled = false;
                        Periodic_Commands_To_Send_Right_Click_Menu.Items["Remove_CMD_From_List_And_Device"].Enabled = false;

                        Periodic_Commands_To_Send_Right_Click_Menu.Items["Send_CMD_To_Device"].Enabled = false;
                        Periodic_Commands_To_Send_Right_Click_Menu.Items["Load_CMD_From_Device"].Enabled = false;
                        Periodic_Commands_To_Send_Right_Click_Menu.Items["Send_All_CMDs_To_Device"].Enabled = false;
                        Periodic_Commands_To_Send_Right_Click_Menu.Items["Load_All_CMDs_From_Device"].Enabled = false;

                        Periodic_Commands_To_Send_Right_Click_Menu.Items["Delete_All_CMDs_Local_Only"].Enabled = true;
                        Periodic_Commands_To_Send_Right_Click_Menu.Items["Delete_All_CMDs_In_Device"].Enabled = false;
                        Periodic_Commands_To_Send_Right_Click_Menu.Items["Delete_All_CMDs_In_Device_And_Application"].Enabled = false;
                    }
                }
                else
                {
                    // With no selected row, only the local delete-all remains enabled, and the
                    // captions keep the last command number shown.
                    Periodic_Commands_To_Send_Right_Click_Menu.Items["Remove_CMD_From_List"].Enabled = false;
                    Periodic_Commands_To_Send_Right_Click_Menu.Items["Remove_CMD_From_Device"].Enabled = false;
                    Periodic_Commands_To_Send_Right_Click_Menu.Items["Remove_CMD_From_List_And_Device"].Enabled = false;

                    Periodic_Commands_To_Send_Right_Click_Menu.Items["Send_CMD_To_Device"].Enabled = false;
                    Periodic_Commands_To_Send_Right_Click_Menu.Items["Load_CMD_From_Device"].Enabled = false;
                    Periodic_Commands_To_Send_Right_Click_Menu.Items["Send_All_CMDs_To_Device"].Enabled = false;
                    Periodic_Commands_To_Send_Right_Click_Menu.Items["Load_All_CMDs_From_Device"].Enabled = false;

                    Periodic_Commands_To_Send_Right_Click_Menu.Items["Delete_All_CMDs_Local_Only"].Enabled = true;
                    Periodic_Commands_To_Send_Right_Click_Menu.Items["Delete_All_CMDs_In_Device"].Enabled = false;
                    Periodic_Commands_To_Send_Right_Click_Menu.Items["Delete_All_CMDs_In_Device_And_Application"].Enabled = false;
                }

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Keeps the KLINE and KWP boxes usable only while the OBD unit box is ticked. Unticking
        /// also clears them, so no protocol stays selected under a disabled unit. Ticking only
        /// enables them and does not tick them.
        /// </summary>
        void OBD_Unit_Check_Box_CheckedChanged(object sender, EventArgs e)
        {
            if (OBD_Unit_Check_Box.Checked == true)
            {
                Process_OBD_KLINE_CheckBox.Enabled = true;
                Process_OBD_KWP_CheckBox.Enabled = true;
            }
            else
            {
                Process_OBD_KLINE_CheckBox.Enabled = false;
                // Setting Checked to false raises each box's own CheckedChanged event if that box
                // was ticked, so any handlers on those boxes run here as well.
                Process_OBD_KLINE_CheckBox.Checked = false;
                Process_OBD_KWP_CheckBox.Enabled = false;
                Process_OBD_KWP_CheckBox.Checked = false;
            }
        }

        // States "Add_Histogram_Current_State"
        //      0 - Add Histogram Setting Off
        //      1 - Add Histogram Setting On

        // States "Histogram_Edit_Current_State"
        //      0 - Edit Histogram Setting Off
        //      1 - Edit Histogram Setting On

        void Add_Histogram_Button_Click(object sender, EventArgs e)
        {
            // In state 0 a click enters add mode; in state 1 it tries to save. The ten-histogram
            // cap is checked only when entering add mode, and a save adds one entry, so this
            // button cannot take Histograms_List past 10.
            if (Add_Histogram_Current_State == 0)
            {
                if (Histograms_List.Count < 10)
                {
                    // Entering add mode locks the grid and the other histogram buttons so the list
                    // cannot change while the settings are being filled in. It also resets the
                    // fields to defaults so no values are carried over from the previous
                    // histogram.
                    Add_Histogram_Button.Text = "Save Histogram";
                    Add_Histogram_Current_State = 1;
                    Remove_Histogram_Button.Enabled = false;
                    Edit_Histogram_Button.Enabled = false;

                    Histogram_Grid.Enabled = false;

                    Send_Histograms_Button.Enabled = false;
                    Load_Histograms_Button.Enabled = false;

                    Histogram_Settings_GroupBox.Enabled = true;
                    Set_Histogram_Params_To_Defaults();
                }
                else
                {
                    // The list is already full, so the state stays 0 and nothing is unlocked.
                    int Max_Histograms = 10;
                    MessageBox.Show("Software Support In Maximum " + Max_Histograms.ToString() + " Histograms", "ZendaTra Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                String Check_Data;

                // An empty string from the validator means the form passed; any other string is
                // the message to show.
                Check_Data = Check_If_Histogram_GUI_Data_Is_Valid();
                if (Check_Data != "")
                {
                    // Retry keeps state 1 with the settings box open so the user can correct the
                    // fields. Cancel leaves add mode, restores the buttons and resets the fields.
                    if (MessageBox.Show(Check_Data, "ZendaTra", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) == DialogResult.Cancel)
                    {
                        Add_Histogram_Button.Text = "Add Histogram";
                        Add_Histogram_Current_State = 0;
                        Remove_Histogram_Button.Enabled = true;
                        Edit_Histogram_Button.Enabled = true;

                        Histogram_Grid.Enabled = true;

                        Histogram_Settings_GroupBox.Enabled = false;

                        // Send and Load are turned back on only while connected, because entering
                        // add mode turned them off unconditionally.
                        if (Device_Connection_Status == Connection_Status.Connected)
                        {
                            Send_Histograms_Button.Enabled = true;
                            Load_Histograms_Button.Enabled = true;
                        }
                        Set_Histogram_Params_To_Defaults();
                    }
                }
                else
                {
                    HISTOGRAM_PARAMETER.Histogram_Parameter_Struct Histogram_From_GUI = Get_Histogram_From_GUI();
                    // Get_Histogram_From_GUI returns null whenever a conversion throws. That
                    // includes cases the validator does not check, such as a parameter grid cell
                    // that is not valid hex.
                    if (Histogram_From_GUI != null)
                    {
                        // The new histogram's size plus the size of every histogram already in the
                        // list must stay below 2700 bytes. Example: two stored histograms of 172
                        // bytes each plus a new one of 172 bytes give 516, which is accepted.
                        int Total_Bytes_When_Add_Histogram = Get_Histogram_Size_In_Device_Ram_Memory(Histogram_From_GUI);

                        for (int Histogram_Index = 0; Histogram_Index < Histograms_List.Count; Histogram_Index++)
                        {
                            Total_Bytes_When_Add_Histogram += Get_Histogram_Size_In_Device_Ram_Memory(Histograms_List[Histogram_Index]);
                        }

                        if (Total_Bytes_When_Add_Histogram < 2700)
                        {
                            // On success the grid is rebuilt from Histograms_List and the settings
                            // box is disabled. Unlike the cancel paths, the fields are not reset
                            // to defaults.
                            Histograms_List.Add(Histogram_From_GUI);
                            Update_Histograms_On_GUI();
                            Add_Histogram_Button.Text = "Add Histogram";
                            Add_Histogram_Current_State = 0;
                            Remove_Histogram_Button.Enabled = true;
                            Edit_Histogram_Button.Enabled = true;

                            Histogram_Grid.Enabled = true;

                            Histogram_Settings_GroupBox.Enabled = false;

                            if (Device_Connection_Status == Connection_Status.Connected)
                            {
                                Send_Histograms_Button.Enabled = true;
                                Load_Histograms_Button.Enabled = true;
                            }
                        }
                        else
                        {
                            // Retry stays in add mode with the fields kept, so the user can reduce
                            // columns or parameters and save again. Cancel discards the new
                            // histogram.
                            if (MessageBox.Show("Histogram Size Is Too Large Can't Save The Histogram", "ZendaTra", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) == DialogResult.Cancel)
                            {
                                Add_Histogram_Button.Text = "Add Histogram";
                                Add_Histogram_Current_State = 0;
                                Remove_Histogram_Button.Enabled = true;
                                Edit_Histogram_Button.Enabled = true;

                                Histogram_Grid.Enabled = true;

                                Histogram_Settings_GroupBox.Enabled = false;

                                if (Device_Connection_Status == Connection_Status.Connected)
                                {
                                    Send_Histograms_Button.Enabled = true;
                                    Load_Histograms_Button.Enabled = true;
                                }
                                Set_Histogram_Params_To_Defaults();
                            }
                        }
                    }
                    else
                    {
                        // Nothing changes state here: add mode and the open settings box remain,
                        // so the user can fix the fields and click again.
                        MessageBox.Show("Have Error In Histogram Data Can't Add To Histograms List", "ZendaTra Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }


         /// <summary>
         /// Edits the histogram at the grid's current cell in two clicks. If there is no current
         /// cell, a click does nothing in either state. The first click only unlocks the settings
         /// box and locks everything else; it does not load the fields itself.
         /// </summary>
         void Edit_Histogram_Button_Click(object sender, EventArgs e)
        {
            if ((Histogram_Grid.CurrentCell != null) && (Histogram_Grid.CurrentCell.RowIndex < Histogram_Grid.RowCount))
            {
                if (Histogram_Edit_Current_State == 0)
                {
                    // While editing, the grid is disabled so the selection cannot move away from
                    // the histogram being changed.
                    Histogram_Edit_Current_State = 1;
                    Edit_Histogram_Button.Text = "Finish Edit Histogram";
                    Add_Histogram_Button.Enabled = false;
                    Remove_Histogram_Button.Enabled = false;

                    Histogram_Settings_GroupBox.Enabled = true;
                    Histogram_Grid.Enabled = false;

                    Send_Histograms_Button.Enabled = false;
                    Load_Histograms_Button.Enabled = false;
                }
                else
                {
                    String Check_Data = Check_If_Histogram_GUI_Data_Is_Valid();

                    if (Check_Data != "")
                    {
                        // Cancel leaves edit mode without saving and calls On_Histogram_Grid_Click
                        // with a null sender and null arguments, so that handler must accept
                        // nulls. Retry keeps edit mode and the fields.
                        if (MessageBox.Show(Check_Data, "ZendaTra", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) == DialogResult.Cancel)
                        {
                            Histogram_Edit_Current_State = 0;
                            Edit_Histogram_Button.Text = "Start Edit Histogram";
                            Add_Histogram_Button.Enabled = true;
                            Remove_Histogram_Button.Enabled = true;

                            Histogram_Grid.Enabled = true;

                            Histogram_Settings_GroupBox.Enabled = false;

                            if (Device_Connection_Status == Connection_Status.Connected)
                            {
                                Send_Histograms_Button.Enabled = true;
                                Load_Histograms_Button.Enabled = true;
                            }

                            On_Histogram_Grid_Click(null, null);
                        }
                    }
                    else
                    {
                        HISTOGRAM_PARAMETER.Histogram_Parameter_Struct Histogram_From_GUI = Get_Histogram_From_GUI();
                        if (Histogram_From_GUI != null)
                        {
                            // The size check counts the edited histogram once, in place of its
                            // stored copy. Each list entry whose Histogram_ID differs from the
                            // form's is added to the total. Entries with the same ID are left out,
                            // and their index is remembered.
                            int Total_Bytes_When_Add_Histogram = Get_Histogram_Size_In_Device_Ram_Memory(Histogram_From_GUI);
                            int Position = -1;

                            for (int Histogram_Index = 0; Histogram_Index < Histograms_List.Count; Histogram_Index++)
                            {
                                // The entry to replace is chosen by matching the form's
                                // Histogram_ID, not by the selected row. If several entries share
                                // that ID, Position ends at the last match and every match is left
                                // out of the total.
                                if (Histogram_From_GUI.Histogram_ID != Histograms_List[Histogram_Index].Histogram_ID)
                                {
                                    // Add Histogram Size To Calc
                                    Total_Bytes_When_Add_Histogram += Get_Histogram_Size_In_Device_Ram_Memory(Histograms_List[Histogram_Index]);
                                }
                                else
                                {
                                    // Remember Histogram Index In List
                                    Position = Histogram_Index;
                                }
                            }

                            // Example: stored sizes of 172, 300 and 1000, with the 300-byte one
                            // edited up to 500, give 500 + 172 + 1000 = 1672. That is below 2700,
                            // so the edit is saved.
                            if (Total_Bytes_When_Add_Histogram < 2700)
                            {
                                // Position stays -1 when the form's ID matches no stored
                                // histogram, for example after the ID field was changed to a new
                                // number. In that case nothing is saved and edit mode stays on.
                                if (Position != -1)
                                {
                                    //Replace The Histogram
                                    Histograms_List[Position] = Histogram_From_GUI;

                                    Histogram_Edit_Current_State = 0;
                                    Edit_Histogram_Button.Text = "Start Edit Histogram";
                                    Add_Histogram_Button.Enabled = true;
                                    Remove_Histogram_Button.Enabled = true;

                                    Histogram_Grid.Enabled = true;

                                    Histogram_Settings_GroupBox.Enabled = false;

                                    if (Device_Connection_Status == Connection_Status.Connected)
                                    {
                                        Send_Histograms_Button.Enabled = true;
                                        Load_Histograms_Button.Enabled = true;
                                    }

                                    // The grid is rebuilt from the list before the click handler
                                    // runs, so the handler sees the updated row.
                                    Update_Histograms_On_GUI();
                                    On_Histogram_Grid_Click(null, null);
                                }
                                else
                                {
                                    MessageBox.Show("Have Error In Histogram Data Can't Add To Histograms List", "ZendaTra Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                            else
                            {
                                // Retry keeps edit mode and the edited fields so the user can make
                                // the histogram smaller. Cancel drops the changes and leaves edit
                                // mode.
                                if (MessageBox.Show("Histogram Size Is Too Large Can't Save The Histogram", "ZendaTra", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) == DialogResult.Cancel)
                                {
                                    Histogram_Edit_Current_State = 0;
                                    Edit_Histogram_Button.Text = "Start Edit Histogram";
                                    Add_Histogram_Button.Enabled = true;
                                    Remove_Histogram_Button.Enabled = true;

                                    Histogram_Grid.Enabled = true;

                                    Histogram_Settings_GroupBox.Enabled = false;

                                    if (Device_Connection_Status == Connection_Status.Connected)
                                    {
                                        Send_Histograms_Button.Enabled = true;
                                        Load_Histograms_Button.Enabled = true;
                                    }

                                    On_Histogram_Grid_Click(null, null);
                                }
                            }
                        }
                        else
                        {
                            // Reached when a conversion failed. Edit mode stays on and the fields
                            // are kept.
                            MessageBox.Show("Have Error In Histogram Data Can't Add To Histograms List", "ZendaTra Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Reads every histogram field from the form into a new struct, and returns null if any
        /// conversion throws, so callers only need to check for null. The histogram ID is read as
        /// decimal, while the main parameter ID and each parameter grid ID are read as hexadecimal.
        /// </summary>
        private HISTOGRAM_PARAMETER.Histogram_Parameter_Struct Get_Histogram_From_GUI()
        {
            HISTOGRAM_PARAMETER.Histogram_Parameter_Struct Histogram_App;

            try
            {
                Histogram_App = new HISTOGRAM_PARAMETER.Histogram_Parameter_Struct();

                Histogram_App.Histogram_ID = Convert.ToUInt16(Histogram_ID_Textbox.Text);
                Histogram_App.Histogram_Name = Histogram_Name_Textbox.Text;

                Histogram_App.Main_Parameter_ID = Convert.ToUInt16(Histogram_Main_Parameter_ID_Textbox.Text, 16);
                // Convert.ToByte on the columns value throws above 255, and Convert.ToUInt16 on
                // the interval throws below 0 or above 65535. Either case ends in the null return.
                Histogram_App.Start_Range = Convert.ToInt32(Start_Histogram_Range_Numeric.Value);
                Histogram_App.End_Range = Convert.ToInt32(End_Histogram_Range_Numeric.Value);
                Histogram_App.Total_Columns = Convert.ToByte(Histogram_Total_Columns_Numeric.Value);
                Histogram_App.Time_Interval = Convert.ToUInt16(Histogram_Time_Interval_Numeric.Value);

                // Each row of Histogram_Parameters_Grid becomes one connected parameter, kept in
                // grid order. The number of these rows feeds the size formula. With base 16, a
                // null cell converts to 0 instead of throwing.
                foreach (DataGridViewRow DGVR in Histogram_Parameters_Grid.Rows)
                {
                    GLOBAL_STRUCTS.Simple_Parameter_Details_Struct Parameter_Details = new GLOBAL_STRUCTS.Simple_Parameter_Details_Struct();

                    // Cell number for Parameter ID is "0"
                    // Cell number for Parameter Name is "1"
                    Parameter_Details.Parameter_ID = Convert.ToUInt16((String)DGVR.Cells[0].Value, 16);
                    Parameter_Details.Parameter_Name = (String)DGVR.Cells[1].Value;

                    Histogram_App.Connected_Parameters_List.Add(Parameter_Details);
                }

                return Histogram_App;
            }
            catch (Exception ex)
            {
                // Every failure collapses to null here, and the exception details are not passed
                // on.
                return null;
            }
        }

        // return Invalid -1 If Have Error In Histogram Data
        private int Get_Histogram_Size_In_Device_Ram_Memory(HISTOGRAM_PARAMETER.Histogram_Parameter_Struct Histogram)
        {
            // Device RAM size is 2 fixed bytes, plus 5 bytes per column, plus 4 bytes per column
            // for each connected parameter. Example: 10 columns with 3 parameters give 2 + 50 +
            // 120 = 172 bytes.
            if (Histogram != null)
            {
                int Total_Histogram_Size;

                // Add Start Time Byte, Major Version Byte To Calc
                Total_Histogram_Size = 2 + (Histogram.Total_Columns * 5);

                // The parameter term grows with the product of parameters and columns, so adding
                // columns to a histogram with many parameters reaches the 2700-byte limit quickly.
                Total_Histogram_Size = Total_Histogram_Size + (Histogram.Connected_Parameters_List.Count * Histogram.Total_Columns * 4);

                return Total_Histogram_Size;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Checks the form in a fixed order and returns the first failure as a message, or an empty
        /// string when every check passes; callers test only for emptiness. The empty-field and
        /// range checks come before the numeric parses, so an unparsable ID is reported only once
        /// the other fields pass.
        /// </summary>
        private String Check_If_Histogram_GUI_Data_Is_Valid()
        {
            if (Histogram_Name_Textbox.Text == "")
            {
                return "You Must Insert Name To Histogram";
            }

            if (Histogram_Main_Parameter_ID_Textbox.Text == "")
            {
                return "You Must Insert Main Parameter To Histogram";
            }

            // The range check reads the numeric controls directly and does not depend on the text
            // boxes.
            if (Check_If_Histogram_Range_Is_Valid() == false)
            {
                return "You Must Insert Valid Range To Histogram";
            }

            try
            {
                // The result is discarded; the call only tests whether the text parses. Base 16
                // accepts hex digits with or without a 0x prefix, and values above 0xFFFF throw.
                Convert.ToUInt16(Histogram_Main_Parameter_ID_Textbox.Text, 16);
            }
            catch (Exception ex)
            {
                return "You Must Insert Valid Parameter Number (Number Between 0x0001 - 0xFFFF)";
            }

            try
            {
                // Parsed as decimal, matching Get_Histogram_From_GUI. An empty or non-numeric box
                // throws and produces this message.
                Convert.ToUInt16(Histogram_ID_Textbox.Text);
            }
            catch (Exception ex)
            {
                return "You Must Insert Valid Histogram Decimal Number (Number Between 1 - 65535)";
            }

            return ""; // All In Wright Input From Queries
        }


        /// <summary>
        /// A range is valid when the start is below the end, there are at least two columns, and
        /// each column covers at least one value when the inclusive span is divided evenly.
        /// </summary>
        private bool Check_If_Histogram_Range_Is_Valid()
        {
            int Start_Range = Convert.ToInt32(Start_Histogram_Range_Numeric.Value);
            int End_Range = Convert.ToInt32(End_Histogram_Range_Numeric.Value);
            byte Total_Columns = Convert.ToByte(Histogram_Total_Columns_Numeric.Value);

            // Check If Start Range Is Smaller Then End Range
            if (Start_Range >= End_Range)
            {
                return false;
            }

            // Check If Total Columns Is At Least 2
            if (Total_Columns < 2)
            {
                return false;
            }

            // The span is computed as a long so End minus Start cannot overflow int before the
            // division. Example: start 0, end 2 and 5 columns give (2 - 0 + 1) / 5 = 0, which is
            // rejected; start 0, end 9 and 5 columns give 10 / 5 = 2, which passes.
            uint Range_Need_Per_Each_Column = (uint)(((long)End_Range - Start_Range + 1) / Total_Columns);
            if (Range_Need_Per_Each_Column < 1)
            {
                return false;
            }

            return true;
        }
    }
}
