/*
 * Handles the main form's command-to-send inputs, rule editing events, version-upgrade burning,
 * and settings and command files. Every change to a command-to-send control goes to
 * Update_Command_To_Send, and every rule edit goes to the rules update and highlighting routines.
 * Settings load and save both go through App_Settings and share OpenFileName and SaveFileName, so
 * a plain Save after Open writes back to the opened file without a dialog. A burn needs a file
 * name from the version file dialog and a section name from the version combo box before it sends
 * the start command over PortConection. Server command files are built by Message_Builder from the
 * same lists and GUI values that a settings save uses.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using PARAMETERS;
using HISTOGRAM_PARAMETER;
using GLOBAL_STRUCTS;
using RULES;
using PERIODIC_COMMAND_TO_SEND;
using GLOBAL_PARAMETERS;
using System.IO.Ports;
using ENET3_Manage;
using MESSAGE_BUILDER;
using IniFile;

namespace ZendaTra
{
    // =========================================================================

    public partial class Form1 : Form
    {
        // =====================================================================

        private void Command_To_Send_Can_Type_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each command-to-send control calls this same routine: the CAN type, ID, length, CAN
            // number, the eight data bytes, retries and interval. Any single edit therefore
            // rebuilds the whole command from the current control values rather than patching one
            // field.
            Update_Command_To_Send();
        }//******************************************************************

        // ---------------------------------------------------------------------

        private void Command_To_Send_Arb_ID_Numeric_ValueChanged(object sender, EventArgs e)
        {
            Update_Command_To_Send();
        }//******************************************************************

        // ---------------------------------------------------------------------

        private void Command_To_Send_Length_Numeric_ValueChanged(object sender, EventArgs e)
        {
            Update_Command_To_Send();
        }//******************************************************************

        // ---------------------------------------------------------------------

        private void Command_To_Send_Can_Number_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Update_Command_To_Send();
        }//******************************************************************

        // ---------------------------------------------------------------------

        private void Command_To_Send_Byte_1_Numeric_ValueChanged(object sender, EventArgs e)
        {
            Update_Command_To_Send();
        }//******************************************************************

        // ---------------------------------------------------------------------

        private void Command_To_Send_Byte_2_Numeric_ValueChanged(object sender, EventArgs e)
        {
            Update_Command_To_Send();
        }//******************************************************************

        // ---------------------------------------------------------------------

        private void Command_To_Send_Byte_3_Numeric_ValueChanged(object sender, EventArgs e)
        {
            Update_Command_To_Send();
        }//******************************************************************

        // ---------------------------------------------------------------------

        private void Command_To_Send_Byte_4_Numeric_ValueChanged(object sender, EventArgs e)
        {
            Update_Command_To_Send();
        }//******************************************************************

        // ---------------------------------------------------------------------

        private void Command_To_Send_Byte_5_Numeric_ValueChanged(object sender, EventArgs e)
        {
            Update_Command_To_Send();
        }//******************************************************************

        // ---------------------------------------------------------------------

        private void Command_To_Send_Byte_6_Numeric_ValueChanged(object sender, EventArgs e)
        {
            Update_Command_To_Send();
        }//******************************************************************

        // ---------------------------------------------------------------------

        private void Command_To_Send_Byte_7_Numeric_ValueChanged(object sender, EventArgs e)
        {
            Update_Command_To_Send();
        }//******************************************************************

        // ---------------------------------------------------------------------

        private void Command_To_Send_Byte_8_Numeric_ValueChanged(object sender, EventArgs e)
        {
            Update_Command_To_Send();
        }//******************************************************************

        // ---------------------------------------------------------------------

        private void Command_To_Send_Total_Retries_Numeric_ValueChanged(object sender, EventArgs e)
        {
            Update_Command_To_Send();
        }//******************************************************************

        // ---------------------------------------------------------------------

        private void Command_To_Send_Time_Interval_Numeric_ValueChanged(object sender, EventArgs e)
        {
            Update_Command_To_Send();
        }//******************************************************************

        // ---------------------------------------------------------------------

        private void Star_Link_Type_Combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The protocol combo also feeds the command-to-send rebuild, because other handlers in
            // this class read its SelectedIndex == 0 as the ZALTAZO protocol.
            Update_Command_To_Send();
        }//******************************************************************

        // ---------------------------------------------------------------------

        private void On_Ruls_Grid_End_Edit(object sender, DataGridViewCellEventArgs e)
        {
            // Runs after a cell edit is committed, so the rules list is refreshed from the grid
            // once per finished edit rather than once per keystroke.
            Update_Rules_List();
        }//******************************************************************

        // ---------------------------------------------------------------------

        private void Save_Button_Click(object sender, EventArgs e)
        {
            // Passing false reuses SaveFileName when one is already set; the save dialog appears
            // only if no file name is known yet.
            Save_Settings(false);
        }//******************************************************************

        // ---------------------------------------------------------------------

        private void Save_As_Button_Click(object sender, EventArgs e)
        {
            // Passing true forces the save dialog even when SaveFileName is set, and the chosen
            // name becomes the target of later plain saves.
            Save_Settings(true);
        }//******************************************************************

        // ---------------------------------------------------------------------

        private void DisconnectButton_Click(object sender, EventArgs e)
        {
            Do_Disconnect_Operations();
        }//******************************************************************

        // ---------------------------------------------------------------------

        private void Version_Id_Combo_Box_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the combo's text is stored; Start_Burn_Button_Click refuses to start until both
            // this field and the upgrade file name are non-empty.
            Vesrion_Upgrade_Section_Name = Version_Id_Combo_Box.Text;
        }//******************************************************************

        // ---------------------------------------------------------------------

        private void Exit_Button_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }//******************************************************************

        // ---------------------------------------------------------------------

        private void On_Edit_Rule_Text_Changed(object sender, EventArgs e)
        {
            // The whole rule text is reparsed on every change, so after each keystroke a partly
            // typed rule is passed in as it stands.
            Prepare_Rules(Edit_Rule_TextBox.Text);
        }//******************************************************************

        // ---------------------------------------------------------------------

        private void On_Rule_TextBox_keyUp(object sender, KeyEventArgs e)
        {
            // Key release and mouse capture changes both refresh the closer coloring, so caret
            // moves made by keyboard and by mouse click are both covered.
            Set_Closers_Colors();
        }//******************************************************************

        // ---------------------------------------------------------------------

        private void On_Mouse_Capture_Changed(object sender, EventArgs e)
        {
            Set_Closers_Colors();
        }//******************************************************************

        // ---------------------------------------------------------------------

        private void On_Commnds_To_Send_Grid_End_Edit(object sender, DataGridViewCellEventArgs e)
        {
            // Runs once per committed cell edit and rebuilds the periodic command list from the
            // grid.
            Update_Periodic_Commands_To_Send_List();
        }//******************************************************************

        // ---------------------------------------------------------------------

        private void Start_Burn_Button_Click(object sender, EventArgs e)
        {
            // Comparing a string with null or "" by == never throws, so the two tests together
            // catch both empty cases. A missing file name is reported before a missing section.
            if ((Vesrion_Upgrade_File_Name != "") && (Vesrion_Upgrade_File_Name != null))
            {
                if ((Vesrion_Upgrade_Section_Name != "") && (Vesrion_Upgrade_Section_Name != null))
                {
                    // Communication variables are reset before the start command is sent, so the
                    // reset takes effect even when the send then fails.
                    Reset_Communication_Variabels();

                    // Index 0 of the protocol combo is ZALTAZO. Any other choice, including no
                    // selection at index -1, passes false.
                    bool Zaltazo_Protocol = Star_Link_Type_Combo.SelectedIndex == 0;

                    // The upgrade state below changes only when Send_Command_To_Comm returns true.
                    // On a failed send nothing else happens, and no message is shown.
                    if (ENET3.Send_Command_To_Comm(PortConection, Message_Builder.Prepare_Start_Version_Upgrade_Command(true, 0), Zaltazo_Protocol))
                    {
                        // ENET3 is initialised first, and then its upgrade-processing flag and
                        // this form's send flag are raised; both flags stay set after this handler
                        // returns.
                        ENET3.Do_Init();
                        ENET3.Process_Version_Upgrade_Protocol = true;
                        Send_Version_Upgrade_Command = true;

                        Upgrade_Progress_Calculator = null;
                        // Each successful start replaces any previous progress object with a new
                        // one built from the file and section names checked above.
                        Upgrade_Progress_Calculator = new VERSION_UPGRADE_PROGRESS(Vesrion_Upgrade_File_Name, Vesrion_Upgrade_Section_Name);
                    }//if (ENET3.Send_Command_To_Comm(PortConection, Message_Builder.Prepare_Start_Version_Upgrade_Command(true, 0), Zaltazo_Protocol))
                }
                else
                {
                    MessageBox.Show("You must choose Relevant version from a file", "ZendaTra Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }//if ((Vesrion_Upgrade_Section_Name != "") && (Vesrion_Upgrade_Section_Name != null))
            }
            else
            {
                MessageBox.Show("You must choose version upgrade file", "ZendaTra Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }//if ((Vesrion_Upgrade_File_Name != "") && (Vesrion_Upgrade_File_Name != null))
        }//******************************************************************

        // ---------------------------------------------------------------------

        private void About_Button_Click(object sender, EventArgs e)
        {
            string About_Text = "";
            const string Space = "            ";

            // Each line ends with \n, and the rows of spaces between lines act as blank spacers in
            // the message box. 0.ToString("00") pads to two digits, so the minor version shows as
            // 00.
            About_Text += Space + "CAN Engine Configuration Application" + Space + "\n";
            About_Text += "                                                                              " + "\n";
            About_Text += Space + "Major Version Number :  " + 2 + "\n";
            About_Text += "                                                                              " + "\n";
            About_Text += Space + "Minor Version Number :  " + 0.ToString("00") + "\n";
            About_Text += "                                                                              " + "\n";
            About_Text += Space + "Copyright (c) Sample Devices Ltd,2012                    " + "\n";
            About_Text += "                                                                              " + "\n";
            About_Text += Space + "http://www.sampledevices.example" + "\n";

            MessageBox.Show(About_Text, "ZendaTra",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
        }//******************************************************************

        // ---------------------------------------------------------------------

        private void Open_Version_File_Button_Click(object sender, EventArgs e)
        {
            // The shared Open_File_Dlg is reconfigured on each use because the settings handler
            // sets a different title and filter on the same instance. FilterIndex is not set here,
            // so it keeps whatever value was last assigned.
            Open_File_Dlg.Title = "Open Version Upgrad File";
            Open_File_Dlg.DefaultExt = "ini";
            Open_File_Dlg.Filter = "Version Upgrad File(*.ini)|*.ini";
            Open_File_Dlg.FileName = "*.ini";

            if (Open_File_Dlg.ShowDialog() == DialogResult.OK)
            {
                // The name is stored before GetAvailableVersions runs. Cancelling the dialog
                // leaves the earlier file name in place.
                Vesrion_Upgrade_File_Name = Open_File_Dlg.FileName;
                GetAvailableVersions();
            }//if (Open_File_Dlg.ShowDialog() == DialogResult.OK)
        }//******************************************************************

        // ---------------------------------------------------------------------

        private void Open_Settings_Button_Click(object sender, EventArgs e)
        {
            Global_Params_Struct Params_Object = null;
            Command_To_Send_Details_Object Command_As_Is = null;
            int Last_Error = 0;

            Open_File_Dlg.Title = "Open Settings File";
            Open_File_Dlg.DefaultExt = "INI";
            Open_File_Dlg.Filter = "Settings File(*.Ini)|*.Ini";
            Open_File_Dlg.FilterIndex = 1;
            Open_File_Dlg.FileName = "*.Ini";

            if (Open_File_Dlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Both names point at the opened file, so a later plain Save writes back to it
                    // without asking.
                    OpenFileName = Open_File_Dlg.FileName;
                    SaveFileName = Open_File_Dlg.FileName;
                    // All four lists, all seven grids and the histogram GUI objects are emptied
                    // before loading. If loading throws, they stay cleared or partly filled, and
                    // the catch only shows a message.
                    Params_List.Clear();
                    Rules_List.Clear();
                    Histograms_List.Clear();
                    Periodic_Commands_List.Clear();
                    Parameters_Grid.Rows.Clear();
                    Rules_Grid.Rows.Clear();
                    Histogram_Grid.Rows.Clear();
                    Commands_To_Send_Grid.Rows.Clear();
                    Parameters_Events_Grid.Rows.Clear();
                    Rules_Events_Grid.Rows.Clear();
                    Fault_Codes_Grid.Rows.Clear();
                    Clear_All_Histogram_Objects_From_GUI();

                    Params_Object = new Global_Params_Struct();
                    Command_As_Is = new Command_To_Send_Details_Object();

                    // The lists and objects are passed by ref, so the loader may fill them or
                    // replace the references; the grids below are filled from whatever these
                    // variables hold after the call. The return value is an error count, and 0
                    // means a clean load.
                    Last_Error = App_Settings.Load_Application_Settings(ref Params_List, ref Rules_List, ref Histograms_List, ref Periodic_Commands_List, ref Params_Object, ref Command_As_Is, OpenFileName);

                    // The grids are filled even when Last_Error is non-zero, so a load with errors
                    // still shows every entry that was read.
                    Add_Parameters_To_Grid(Params_List);
                    Add_Rules_To_Grid(Rules_List);
                    Update_Histograms_On_GUI();
                    Add_Periodic_Commands_To_Grid(Periodic_Commands_List);
                    Set_Global_Parameters_Values_On_Gui_From_Object(Params_Object);
                    Set_Command_To_Send_Details_On_GUI(Command_As_Is);

                    // Both click handlers are called with a null sender and null arguments to
                    // refresh their views for the new grid contents, so they have to accept nulls.
                    On_Rules_Grid_Click(null, null);
                    On_Histogram_Grid_Click(null, null);

                    if (Last_Error == 0)
                    {
                        // Only an error-free load updates the title, which then reads "ZendaTra
                        // Version: 2.00    Current Settings File ==> " followed by the full path.
                        this.Text = "ZendaTra " + "Version: " + 2 + "." + 0.ToString("00") +
                                     "    " + "Current Settings File ==> " + OpenFileName;

                        MessageBox.Show("Successfuly Finish To Load Settings.", "ZendaTra",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("Load Settings From File With "+ Last_Error + " Errors", "ZendaTra Error",
                                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show(" Have Error In File Can't Load Settings.", "ZendaTra Error",
                                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }//******************************************************************

        // ---------------------------------------------------------------------

        private void Save_Settings(bool Save_As)
        {
            // The dialog is skipped only when a file name is known and Save_As is false. If the
            // user cancels, nothing is saved and SaveFileName keeps its old value.
            if ((SaveFileName == null) || (SaveFileName == "") || Save_As)
            {
                Save_File_Dlg.Title = "Create Configuration file";
                Save_File_Dlg.DefaultExt = "INI";
                Save_File_Dlg.FileName = "*.Ini";
                Save_File_Dlg.Filter = "Settings file(*.Ini)|*.Ini";

                if (Save_File_Dlg.ShowDialog() == DialogResult.Cancel)
                    return;

                // The new name is stored before the save is attempted, so even if writing fails,
                // the next plain Save targets this file without asking.
                SaveFileName = Save_File_Dlg.FileName;
            }//if (SaveFileName == null)

            try
            {
                // The global parameters and command-to-send details are read from the controls at
                // save time, while the four lists are saved as they stand.
                App_Settings.Save_Application_Settings(Params_List, Rules_List, Histograms_List, Periodic_Commands_List,
                                   Get_Global_Parameters_Object_From_GUI(), Get_Command_To_Send_Details_From_GUI(),
                                   SaveFileName);

                MessageBox.Show("Successfuly Finish To Save Settings.", "ZendaTra",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception)
            {
                MessageBox.Show(" Have Error In File Can't Save Settings.", "ZendaTra Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }//******************************************************************

        // ---------------------------------------------------------------------

        private void Create_Server_Commands_Click(object sender, EventArgs e)
        {
            Save_File_Dlg.Title = "Create Commands File";
            Save_File_Dlg.DefaultExt = "txt";
            Save_File_Dlg.FileName = "*.txt";
            Save_File_Dlg.Filter = "Commands File(*.Txt)|*.Txt";

            if (Save_File_Dlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    List<string> Server_Commands = null;
                    StreamWriter Commands_File = null;
                    Global_Params_Struct Params_Object = Get_Global_Parameters_Object_From_GUI();

                    // The numeric controls hold decimal values. The explicit casts to uint, ushort
                    // and byte throw OverflowException for values out of range, and the catch
                    // below reports that with the same message as an empty command list.
                    bool Zaltazo_Protocol = Star_Link_Type_Combo.SelectedIndex == 0;
                    uint MaxMsgSize = (uint)Send_Params_Max_Message_Size.Value;
                    ushort DashReportTimeDiff = (ushort)DashBoard_Report_Time_Diff.Value;
                    ushort DashReportTotalTime = (ushort)DashBoard_Report_Total_Time.Value;

                    Server_Commands = Message_Builder.Create_All_Serevr_Commands(Params_List, Rules_List, Histograms_List, Periodic_Commands_List,
                                                    Params_Object.Get_Params_As_Binary_List(),
                                                    Get_Command_To_Send_Details_From_GUI(),
                                                    DashReportTotalTime, DashReportTimeDiff, (byte)Device_ID_Numeric.Value,
                                                    (int)MaxMsgSize, false, Zaltazo_Protocol);
                    // A null or empty result writes no file, so any existing file at the chosen
                    // path is left untouched.
                    if ((Server_Commands != null) && (Server_Commands.Count > 0))
                    {
                        // A StreamWriter built from a path creates or overwrites the file, so
                        // writing starts on an empty file at position 0. The using block closes
                        // the file even if a write throws.
                        using (Commands_File = new StreamWriter(Save_File_Dlg.FileName))
                        {
                            Commands_File.AutoFlush = true;
                            Commands_File.BaseStream.Position = 0;

                            // Each command string goes on its own line, in the order
                            // Message_Builder returned them.
                            for (int i = 0; i < Server_Commands.Count; i++)
                                Commands_File.WriteLine(Server_Commands[i]);

                        }

                        MessageBox.Show("Successfuly Finish To Create Commands File.", "ZendaTra",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("Have Error In Application Data Can't Create Server Commands.", "ZendaTra Error",
                                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }//if ((Server_Commands != null) && (Server_Commands.Count > 0))
                }
                catch (Exception)
                {
                    MessageBox.Show("Have Error In Application Data Can't Create Server Commands.", "ZendaTra Error",
                                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }//try
            }//if (Save_File_Dlg.ShowDialog() == DialogResult.OK)
        }//****************************************************************
        // ---------------------------------------------------------------------
    }//**********************************************************************
    // =========================================================================
}//namespace ZendaTra
