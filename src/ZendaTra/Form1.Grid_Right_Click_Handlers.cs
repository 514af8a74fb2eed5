/*
 * Handles choices from the context menus of the rules, histogram and periodic-command grids, and
 * sets up the parameters grid menu before it opens. Each selection handler first reads an ID, and
 * for rules and histograms a quoted name, from the row of the first selected cell. It then
 * branches on the clicked item's Name. Local actions clear or edit a grid and its backing list.
 * Device actions call Reset_Communication_Variabels, put Message_Builder output into
 * Commands_List, raise one pending-operation flag and call Set_Button_States(true), while the
 * "all" items forward to the existing button handlers with null arguments.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.IO.Ports;
using System.Threading;
using PERIODIC_COMMAND_TO_SEND;
using HISTOGRAM_PARAMETER;
using RULES;
using MESSAGE_BUILDER;
using ENUMERATORS;

namespace ZendaTra
{
    public partial class Form1 : Form
    {
        //===============================================================================================
        // Respond To Rule Right CLick and Selection
        //===============================================================================================
        private void On_Rules_Grid_Right_Click_Selected(object sender, EventArgs e)
        {
            // Runs when an item of the rules grid context menu is clicked. The sender must be the
            // ToolStripMenuItem itself, because its Name picks the branch below and the cast
            // throws for any other sender type.
            ToolStripMenuItem Menu_Item = (ToolStripMenuItem)sender;

            UInt16 Rule_ID;
            string Rule_Name = "";
            int Row_Index;

            Rule_Struct Loaded_Rule = new Rule_Struct();

            List<string> Rule_Commands;

            DataGridViewSelectedCellCollection Selected_Cells_Collection;

            Selected_Cells_Collection = this.Rules_Grid.SelectedCells;

            // These defaults survive when nothing is selected or the cell read below throws: ID 0,
            // empty name, row -1. The device branches still run with them, so a failed read builds
            // its command with rule ID 0.
            Rule_ID = 0;
            Rule_Name = "";
            Row_Index = -1;

            // Only the cell at index 0 of SelectedCells counts. If cells on several rows are
            // selected, that cell's row alone supplies the ID and name.
            if ((Selected_Cells_Collection != null) && (Selected_Cells_Collection.Count > 0))
            {
                try
                {
                    Row_Index = Selected_Cells_Collection[0].RowIndex;

                    // Column 0 holds the ID as text. A null cell converts to 0 and "12" gives 12.
                    // "70000" overflows the 16-bit ID and "abc" fails to parse; both throw and are
                    // swallowed by the empty catch, leaving Rule_ID at 0.
                    Rule_ID = Convert.ToUInt16((string)Rules_Grid.Rows[Row_Index].Cells[0].Value);

                    // Column 1 holds the name. If that cell is null, the Trim call below throws
                    // and the catch ends the read with Rule_Name null, which the dialog string
                    // concatenation prints as nothing.
                    Rule_Name = (string)Rules_Grid.Rows[Row_Index].Cells[1].Value;

                    // A non-blank name is wrapped in double quotes for the prompts. For example,
                    // Brake becomes "Brake" and the dialog reads Delete Rule "Brake" From Device.
                    // A blank name stays unquoted.
                    if (Rule_Name.Trim() != "")
                    {
                        Rule_Name = "\"" + Rule_Name;
                        Rule_Name += "\"";
                    }
                }
                catch (Exception)
                {

                }
            }

            //-------------------------------------------
            // Remove Rule From List
            //-------------------------------------------
            if (Menu_Item.Name == "Remove_Rule_From_List")
            {
                // Local removal is delegated to the rules Remove button handler, called with null
                // sender and args, so that handler must not depend on either argument.
                this.Remove_Rule_Button_Click(null, null);
            }
            //-------------------------------------------
            // Remove Rule From Device
            //-------------------------------------------
            else if (Menu_Item.Name == "Remove_Rule_From_Device")
            {
                // Choosing No leaves Commands_List, the flags and the buttons exactly as they
                // were.
                if (MessageBox.Show("Are You Sure That You Want To Delete Rule " + Rule_Name +
                                        " From Device ?",
                                        "ZendaTra",
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Every single-message device action in this file follows the same order:
                    // reset, queue the message, raise the matching pending flag, then update the
                    // buttons.
                    this.Reset_Communication_Variabels();

                    // Send_Data_Binary_CheckBox picks the encoding passed to the builder. Rule_ID
                    // comes from the read at the top of the handler, not from the current
                    // selection at this point.
                    this.Commands_List.Add(this.Message_Builder.Prepare_Delete_Specific_Can_Engine_Rule_Command(this.Send_Data_Binary_CheckBox.Checked, Rule_ID, 0));

                    // This same flag is raised by the single-rule delete, the combined
                    // list-and-device delete and both delete-all branches.
                    this.Send_Delete_Rule_Command = true;
                    // Called only after the queue and flag are both set, so the button update sees
                    // the new pending operation.
                    this.Set_Button_States(true);
                }
            }
            //---------------------------------------------
            // Remove Rule From List And Device
            //---------------------------------------------
            else if (Menu_Item.Name == "Remove_Rule_From_List_And_Device")
            {
                // The prompt names the device and the list, because a Yes answer removes the rule
                // from both.
                if (MessageBox.Show("Are You Sure That You Want To Delete Rule " + Rule_Name +
                                        " From Device And Rules List?",
                                        "ZendaTra",
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.Reset_Communication_Variabels();
                
                    // The user has already answered the dialog above; this flag is raised just
                    // before the Remove handler runs.
                    this.Dont_Show_Message_Before_Delete = true;
                    // Rule_ID and Rule_Name were captured before this local removal. The device
                    // delete below therefore still targets the originally selected rule, even if
                    // the removal changes the grid or its selection.
                    this.Remove_Rule_Button_Click(null, null);

                    this.Commands_List.Add(this.Message_Builder.Prepare_Delete_Specific_Can_Engine_Rule_Command(this.Send_Data_Binary_CheckBox.Checked, Rule_ID, 0));

                    this.Send_Delete_Rule_Command = true;
                    this.Set_Button_States(true);
                }
            }
            //-------------------------------------------
            // Send Rule To Device
            //-------------------------------------------
            else if (Menu_Item.Name == "Send_Rule_To_Device")
            {
                // Rebuilds a rule from the selected row's cells instead of looking it up in
                // Rules_List. What is sent therefore reflects the row as currently shown.
                Loaded_Rule = Loaded_Rule.Get_Rule_From_Row(Rules_Grid.Rows[Row_Index]);

                // A null result means the row did not form a usable rule, and the error dialog
                // below is shown instead.
                if (Loaded_Rule != null)
                {
                    // The builder takes a list, so the single rule is wrapped in a one-element
                    // list.
                    List<Rule_Struct> Rules_To_Send = new List<Rule_Struct>();

                    Rules_To_Send.Add(Loaded_Rule);

                    this.Reset_Communication_Variabels();

                    // The maximum message size is read as a decimal from the send-parameters
                    // control. The int cast below truncates it, so 64.7 becomes 64.
                    decimal Max_Message_Size = this.Send_Params_Max_Message_Size.Value;

                    // Returns a list of message strings, and one rule may yield several of them.
                    Rule_Commands = this.Message_Builder.Prepare_Send_Can_Engine_Rules_Commands(Rules_To_Send, this.Send_Data_Binary_CheckBox.Checked, (int)Max_Message_Size, false, 0);

                    // The queue is replaced rather than appended to. Commands_List becomes exactly
                    // what the builder returned, including an empty or null result.
                    this.Commands_List = Rule_Commands;

                    // Only a non-empty result raises Send_Update_Rules_Command and updates the
                    // buttons. A null or zero-message result is reported as an invalid rule.
                    if ((Rule_Commands != null) && (Rule_Commands.Count > 0))
                    {
                        this.Send_Update_Rules_Command = true;
                        this.Set_Button_States(true);
                    }
                    else
                    {
                        MessageBox.Show("Cant Send Invalid Rule.", "ZendaTra Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show("Cant Send Invalid Rule.", "ZendaTra Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            //-------------------------------------------
            // Load Rule From Device
            //-------------------------------------------
            else if (Menu_Item.Name == "Load_Rule_From_Device")
            {
                // Queues a single load request for Rule_ID. The rest of the selected row is not
                // read for this action.
                this.Reset_Communication_Variabels();
                this.Commands_List.Add(this.Message_Builder.Prepare_Load_Specific_Can_Engine_Rule_Command(this.Send_Data_Binary_CheckBox.Checked, Rule_ID, 0));
                this.Send_Load_Rules_Command = true;
                this.Set_Button_States(true);
            }
            //-------------------------------------------
            // Send All Rules To Device
            //-------------------------------------------
            else if (Menu_Item.Name == "Send_All_Rules_To_Device")
            {
                // The send-all and load-all items reuse the rules button handlers with null
                // arguments. Nothing is confirmed or reset here before forwarding.
                this.Send_Rules_Button_Click(null, null);
            }
            //-------------------------------------------
            // Load All Rules From Device
            //-------------------------------------------
            else if (Menu_Item.Name == "Load_All_Rules_From_Device")
            {
                this.Load_Rules_Button_Click(null, null);
            }
            //-------------------------------------------
            // Delete All Rules Local Only
            //-------------------------------------------
            else if (Menu_Item.Name == "Delete_All_Rules_Local_Only")
            {
                // The local-only delete touches only the application side. No device message is
                // queued in this branch.
                if (MessageBox.Show("Are You Sure That You Want To Delete All Rules (Local Only) ?",
                                "ZendaTra",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Clears the grid and Rules_List together so the two stay in step.
                    this.Rules_Grid.Rows.Clear();
                    this.Rules_List.Clear();

                    // Enabled follows the rows remaining after Clear, so a grid with no rows left
                    // is disabled.
                    this.Rules_Grid.Enabled = (this.Rules_Grid.RowCount > 0) ? true : false;

                    // The result and edit text boxes are blanked and the valid-rule total reset to
                    // "0" so no cleared rule's text stays on screen.
                    this.Rule_Resut_TextBox.Text = "";
                    this.Edit_Rule_TextBox.Text = "";

                    this.Total_Valid_Rules_Label.Text = "0";
                }
            }
            //-------------------------------------------
            // Delete All Rules In Device
            //-------------------------------------------
            else if (Menu_Item.Name == "Delete_All_Rules_In_Device")
            {
                if (MessageBox.Show("Are You Sure That You Want To Delete All Rules In Device ?",
                                "ZendaTra",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Queues one delete-all message and leaves the local grid and Rules_List as
                    // they are.
                    this.Reset_Communication_Variabels();

                    this.Commands_List.Add(this.Message_Builder.Prepare_Delete_All_Can_Engine_Rules_Command(this.Send_Data_Binary_CheckBox.Checked, 0));

                    this.Send_Delete_Rule_Command = true;
                    this.Set_Button_States(true);
                }
            }
            //-------------------------------------------
            // Delete All Rules In Device And Application
            //-------------------------------------------
            else if (Menu_Item.Name == "Delete_All_Rules_In_Device_And_Application")
            {
                if (MessageBox.Show("Are You Sure That You Want To Delete All Rules In Application And Device ?",
                                "ZendaTra",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The local clearing runs first. It is followed by the same reset, delete-all
                    // message, flag and button update as the device-only branch.
                    this.Rules_Grid.Rows.Clear();
                    this.Rules_List.Clear();

                    this.Rules_Grid.Enabled = (this.Rules_Grid.RowCount > 0) ? true : false;

                    this.Rule_Resut_TextBox.Text = "";
                    this.Edit_Rule_TextBox.Text = "";

                    this.Total_Valid_Rules_Label.Text = "0";

                    this.Reset_Communication_Variabels();

                    this.Commands_List.Add(this.Message_Builder.Prepare_Delete_All_Can_Engine_Rules_Command(this.Send_Data_Binary_CheckBox.Checked, 0));

                    this.Send_Delete_Rule_Command = true;
                    this.Set_Button_States(true);
                }
            }
        }

        //===============================================================================================
        // Respond To Histogram Right CLick and Selection
        //===============================================================================================
        private void On_Histogram_Grid_Right_Click_Selected(object sender, EventArgs e)
        {
            Int32 Loop_Index;
            // Uses the same dispatch pattern as the rules handler, for the histogram grid. The
            // sender must again be the ToolStripMenuItem whose Name picks the branch.
            ToolStripMenuItem Menu_Item = (ToolStripMenuItem)sender;

            UInt16 Histogram_ID;
            string Histogram_Name = "";

            List<string> Histogram_Commands;

            DataGridViewSelectedCellCollection Selected_Cells_Collection;

            Selected_Cells_Collection = this.Histogram_Grid.SelectedCells;

            // ID 0 and an empty name remain when nothing is selected or the read below throws. The
            // row index is local to the try, because the send branch finds the histogram by ID
            // rather than by row.
            Histogram_ID = 0;
            Histogram_Name = "";

            if ((Selected_Cells_Collection != null) && (Selected_Cells_Collection.Count > 0))
            {
                try
                {
                    Int32 Row_Index = Selected_Cells_Collection[0].RowIndex;

                    // Column 0 is converted to a 16-bit ID. Overflowing or non-numeric text throws
                    // into the empty catch and leaves Histogram_ID at 0.
                    Histogram_ID = Convert.ToUInt16((string)Histogram_Grid.Rows[Row_Index].Cells[0].Value);

                    Histogram_Name = (string)Histogram_Grid.Rows[Row_Index].Cells[1].Value;

                    // A non-blank name is quoted for the prompts, e.g. Temp becomes "Temp". A null
                    // name throws on Trim and ends the read.
                    if (Histogram_Name.Trim() != "")
                    {
                        Histogram_Name = "\"" + Histogram_Name;
                        Histogram_Name += "\"";
                    }
                }
                catch (Exception)
                {

                }
            }

            //-------------------------------------------
            // Remove Histogram From List
            //-------------------------------------------
            if (Menu_Item.Name == "Remove_Histogram_From_List")
            {
                // Local removal goes through the histogram Remove button handler, called with null
                // arguments.
                this.Remove_Histogram_Button_Click(null, null);
            }
            //-------------------------------------------
            // Remove Histogram From Device
            //-------------------------------------------
            else if (Menu_Item.Name == "Remove_Histogram_From_Device")
            {
                if (MessageBox.Show("Are You Sure That You Want To Delete Histogram " + Histogram_Name +
                                        " From Device ?",
                                        "ZendaTra",
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Same reset, queue, flag and button order as the other single-message device
                    // actions.
                    this.Reset_Communication_Variabels();

                    // One delete message for the histogram ID captured at the top of the handler.
                    this.Commands_List.Add(this.Message_Builder.Prepare_Delete_Specific_Can_Engine_Histogram_Command(this.Send_Data_Binary_CheckBox.Checked, Histogram_ID, 0));

                    // Single and delete-all histogram deletes all raise this same flag.
                    this.Send_Delete_Histogram_Command = true;
                    this.Set_Button_States(true);
                }
            }
            //---------------------------------------------
            // Remove Histogram From List And Device
            //---------------------------------------------
            else if (Menu_Item.Name == "Remove_Histogram_From_List_And_Device")
            {
                if (MessageBox.Show("Are You Sure That You Want To Delete Histogram " + Histogram_Name +
                                        " From Device And Histograms List?",
                                        "ZendaTra",
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.Reset_Communication_Variabels();

                    // Raised just before the Remove handler runs, since the user already confirmed
                    // above. Histogram_ID was captured before the local removal, so the device
                    // delete still targets it.
                    this.Dont_Show_Message_Before_Delete = true;
                    this.Remove_Histogram_Button_Click(null, null);

                    this.Commands_List.Add(this.Message_Builder.Prepare_Delete_Specific_Can_Engine_Histogram_Command(this.Send_Data_Binary_CheckBox.Checked, Histogram_ID, 0));

                    this.Send_Delete_Histogram_Command = true;
                    this.Set_Button_States(true);
                }
            }
            //-------------------------------------------
            // Send Histogram To Device
            //-------------------------------------------
            else if (Menu_Item.Name == "Send_Histogram_To_Device")
            {
                // Looks the histogram up in Histograms_List by ID instead of rebuilding it from
                // the grid row. If no entry matches, nothing is sent and no error is shown. A
                // failed read gives ID 0, which still matches an entry whose ID is 0.
                for (Loop_Index = 0; Loop_Index < this.Histograms_List.Count; Loop_Index++)
                {
                    if (this.Histograms_List[Loop_Index].Histogram_ID == Histogram_ID)
                    {
                        List<Histogram_Parameter_Struct> Histograms_To_Send = new List<Histogram_Parameter_Struct>();

                        // The stored list entry is wrapped in a one-element list, because the
                        // builder takes a list.
                        Histograms_To_Send.Add(this.Histograms_List[Loop_Index]);

                        this.Reset_Communication_Variabels();

                        // The decimal maximum message size is truncated by the int cast, as in the
                        // rules branch.
                        decimal Max_Message_Size = this.Send_Params_Max_Message_Size.Value;

                        Histogram_Commands = this.Message_Builder.Prepare_Send_Can_Engine_Histograms_Commands(Histograms_To_Send, this.Send_Data_Binary_CheckBox.Checked, (int)Max_Message_Size, false, 0);


                        // Replaces the queue with the builder's result, even when that result is
                        // null or empty.
                        this.Commands_List = Histogram_Commands;

                        // Only a non-empty message list raises Send_Update_Histograms_Command and
                        // updates the buttons. Anything else shows the invalid-histogram error.
                        if ((Histogram_Commands != null) && (Histogram_Commands.Count > 0))
                        {
                            this.Send_Update_Histograms_Command = true;
                            this.Set_Button_States(true);
                        }
                        else
                        {
                            MessageBox.Show("Cant Send Invalid Histogram.", "ZendaTra Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        // Stops at the first matching ID, so duplicate IDs in Histograms_List
                        // never lead to a second send.
                        break;
                    }
                }
            }
            //-------------------------------------------
            // Load Histogram From Device
            //-------------------------------------------
            else if (Menu_Item.Name == "Load_Histogram_From_Device")
            {
                this.Reset_Communication_Variabels();

                // Queues a single load request for Histogram_ID.
                this.Commands_List.Add(this.Message_Builder.Prepare_Load_Specific_Can_Engine_Histogram_Command(this.Send_Data_Binary_CheckBox.Checked, Histogram_ID, 0));

                this.Send_Load_Histograms_Command = true;
                this.Set_Button_States(true);
            }
            //-------------------------------------------
            // Send All Histograms To Device
            //-------------------------------------------
            else if (Menu_Item.Name == "Send_All_Histograms_To_Device")
            {
                // The send-all and load-all items forward to the histogram button handlers with
                // null arguments.
                this.Send_Histograms_Button_Click(null, null);
            }
            //-------------------------------------------
            // Load All Histograms From Device
            //-------------------------------------------
            else if (Menu_Item.Name == "Load_All_Histograms_From_Device")
            {
                this.Load_Histograms_Button_Click(null, null);
            }
            //-------------------------------------------
            // Delete All Histograms Local Only
            //-------------------------------------------
            else if (Menu_Item.Name == "Delete_All_Histograms_Local_Only")
            {
                if (MessageBox.Show("Are You Sure That You Want To Delete All Histograms (Local Only) ?",
                                "ZendaTra",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Clears the grid and Histograms_List together. No device message is queued in
                    // the local-only branch.
                    this.Histogram_Grid.Rows.Clear();
                    this.Histograms_List.Clear();

                    // With no rows left after Clear, the grid is disabled.
                    this.Histogram_Grid.Enabled = (this.Histogram_Grid.RowCount > 0) ? true : false;

                    this.Total_Valid_Histograms_Label.Text = "0";

                    // In addition to clearing the list, the histogram parameters are set back
                    // through Set_Histogram_Params_To_Defaults.
                    this.Set_Histogram_Params_To_Defaults();
                }
            }
            //-------------------------------------------
            // Delete All Histograms In Device
            //-------------------------------------------
            else if (Menu_Item.Name == "Delete_All_Histograms_In_Device")
            {
                if (MessageBox.Show("Are You Sure That You Want To Delete All Histograms In Device ?",
                                "ZendaTra",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.Reset_Communication_Variabels();

                    // Queues one delete-all message and keeps the local grid and list unchanged.
                    this.Commands_List.Add(this.Message_Builder.Prepare_Delete_All_Can_Engine_Histograms_Command(this.Send_Data_Binary_CheckBox.Checked, 0));

                    this.Send_Delete_Histogram_Command = true;
                    this.Set_Button_States(true);
                }
            }
            //-------------------------------------------
            // Delete All Histograms In Device And Application
            //-------------------------------------------
            else if (Menu_Item.Name == "Delete_All_Histograms_In_Device_And_Application")
            {
                if (MessageBox.Show("Are You Sure That You Want To Delete All Histograms In Application And Device ?",
                                "ZendaTra",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The local clearing and parameter defaults come first. The same device
                    // delete-all sequence as the device-only branch follows.
                    this.Histogram_Grid.Rows.Clear();
                    this.Histograms_List.Clear();

                    this.Histogram_Grid.Enabled = (this.Histogram_Grid.RowCount > 0) ? true : false;

                    this.Total_Valid_Histograms_Label.Text = "0";

                    this.Set_Histogram_Params_To_Defaults();

                    this.Reset_Communication_Variabels();

                    this.Commands_List.Add(this.Message_Builder.Prepare_Delete_All_Can_Engine_Histograms_Command(this.Send_Data_Binary_CheckBox.Checked, 0));

                    this.Send_Delete_Histogram_Command = true;
                    this.Set_Button_States(true);
                }
            }
        }

        //===============================================================================================
        // Respond To Commands to Send Right CLick and Selection
        //===============================================================================================
        private void On_Commands_To_Send_Grid_Right_Click_Menu_Selected(object sender, EventArgs e)
        {
            // Uses the same dispatch pattern for the periodic-command grid. Rows here are keyed by
            // a command number in column 0 and have no name column to quote.
            ToolStripMenuItem Menu_Item = (ToolStripMenuItem)sender;
            
            byte Command_Number;
            Period_Cmd_Object Loaded_Command = new Period_Cmd_Object();

            List<string> Command_Messages;

            DataGridViewSelectedCellCollection Selected_Cells_Collection;

            Selected_Cells_Collection = this.Commands_To_Send_Grid.SelectedCells;

            // Command_Number is a byte. Text above 255, non-numeric text or a non-string cell
            // value throws inside the try and leaves it 0. A null cell converts to 0.
            Command_Number = 0;

            // Stays -1 when no cell is selected, because only a selection assigns it.
            Int32 Row_Index = -1;

            if ((Selected_Cells_Collection != null) && (Selected_Cells_Collection.Count > 0))
            {
                try
                {
                    Row_Index = Selected_Cells_Collection[0].RowIndex;

                    Command_Number = Convert.ToByte((string)Commands_To_Send_Grid.Rows[Row_Index].Cells[0].Value);
                }
                catch (Exception)
                {

                }
            }

            //-------------------------------------------
            // Remove Command From List
            //-------------------------------------------
            if (Menu_Item.Name == "Remove_CMD_From_List")
            {
                // Local removal goes through the command Remove button handler, called with null
                // arguments.
                this.Remove_Command_Button_Click(null, null);
            }
            //-------------------------------------------
            // Remove Command From Device
            //-------------------------------------------
            else if (Menu_Item.Name == "Remove_CMD_From_Device")
            {
                // The prompt shows the number instead of a name, e.g. Delete Command #  7 From
                // Device.
                if (MessageBox.Show("Are You Sure That You Want To Delete Command #  " + Command_Number.ToString() +
                                        " From Device ?",
                                        "Special Edata Monitor",
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.Reset_Communication_Variabels();

                    // One delete message for the command number captured at the top of the
                    // handler.
                    this.Commands_List.Add(this.Message_Builder.Prepare_Delete_Can_Engine_Specific_Periodic_Command_To_Send_Command(this.Send_Data_Binary_CheckBox.Checked, Command_Number, 0));

                    // Single and delete-all command deletes share this flag.
                    this.Send_Delete_Periodic_Commands_To_Send_On_CAN_Command = true;
                    this.Set_Button_States(true);
                }
            }
            //---------------------------------------------
            // Remove Command From List And Device
            //---------------------------------------------
            else if (Menu_Item.Name == "Remove_CMD_From_List_And_Device")
            {
                if (MessageBox.Show("Are You Sure That You Want To Delete Command # " + Command_Number.ToString() +
                                        " From Device And Commands List ?",
                                        "Special Edata Monitor",
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.Reset_Communication_Variabels();

                    // Raised just before the Remove handler runs, since the user already confirmed
                    // above. Command_Number was read before the row is removed.
                    this.Dont_Show_Message_Before_Delete = true;
                    this.Remove_Command_Button_Click(null, null);

                    this.Commands_List.Add(this.Message_Builder.Prepare_Delete_Can_Engine_Specific_Periodic_Command_To_Send_Command(this.Send_Data_Binary_CheckBox.Checked, Command_Number, 0));

                    this.Send_Delete_Periodic_Commands_To_Send_On_CAN_Command = true;
                    this.Set_Button_States(true);
                }
            }
            //-------------------------------------------
            // Send Command To Device
            //-------------------------------------------
            else if (Menu_Item.Name == "Send_CMD_To_Device")
            {
                // Rebuilds the command from the selected row's cells. A null result is treated as
                // an invalid command.
                Loaded_Command = Loaded_Command.Get_Command_To_Send_From_Row(Commands_To_Send_Grid.Rows[Row_Index]);

                if (Loaded_Command != null)
                {
                    // The single command is wrapped in a one-element list for the builder.
                    List<Period_Cmd_Object> Commands_To_Send = new List<Period_Cmd_Object>();

                    Commands_To_Send.Add(Loaded_Command);

                    this.Reset_Communication_Variabels();

                    // The maximum message size is truncated to int as in the other send branches.
                    decimal Max_Message_Size = this.Send_Params_Max_Message_Size.Value;

                    Command_Messages = this.Message_Builder.Prepare_Send_Can_Engine_Periodic_Commands_To_Send_Commands(Commands_To_Send, this.Send_Data_Binary_CheckBox.Checked, (int)Max_Message_Size, false, 0);

                    // The queue is replaced by the builder's result, whatever that result is.
                    this.Commands_List = Command_Messages;

                    // Only a non-empty message list raises the update flag and updates the
                    // buttons. Otherwise the invalid-command error is shown.
                    if ((Command_Messages != null) && (Command_Messages.Count > 0))
                    {
                        this.Send_Update_Periodic_Commands_To_Send_On_CAN_Command = true;
                        this.Set_Button_States(true);
                    }
                    else
                    {
                        MessageBox.Show("Cant Send Invalid Command.", "Special Edata Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show("Cant Send Invalid Command.", "Special Edata Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            //-------------------------------------------
            // Load Command From Device
            //-------------------------------------------
            else if (Menu_Item.Name == "Load_CMD_From_Device")
            {
                this.Reset_Communication_Variabels();
                // Queues a single load request for Command_Number.
                this.Commands_List.Add(this.Message_Builder.Prepare_Load_Can_Engine_Specific_Periodic_Command_To_Send_Command(this.Send_Data_Binary_CheckBox.Checked, Command_Number, 0));
                this.Send_Load_Periodic_Commands_To_Send_On_CAN_Command = true;
                this.Set_Button_States(true);
            }
            //-------------------------------------------
            // Send All Commands To Device
            //-------------------------------------------
            else if (Menu_Item.Name == "Send_All_CMDs_To_Device")
            {
                // The send-all and load-all items forward to the command button handlers with null
                // arguments.
                this.Send_Commands_Button_Click(null, null);
            }
            //-------------------------------------------
            // Load All Commands From Device
            //-------------------------------------------
            else if (Menu_Item.Name == "Load_All_CMDs_From_Device")
            {
                this.Load_Commands_Button_Click(null, null);
            }
            //-------------------------------------------
            // Delete All Commands Local Only
            //-------------------------------------------
            else if (Menu_Item.Name == "Delete_All_CMDs_Local_Only")
            {
                if (MessageBox.Show("Are You Sure That You Want To Delete All Commands (Local Only) ?",
                                "Special Edata Monitor",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Clears the grid and Periodic_Commands_List together, without queuing any
                    // device message.
                    this.Commands_To_Send_Grid.Rows.Clear();
                    this.Periodic_Commands_List.Clear();

                    // With no rows left, the grid is disabled.
                    this.Commands_To_Send_Grid.Enabled = (this.Commands_To_Send_Grid.RowCount > 0) ? true : false;

                    // The valid-command total is reset to "0" to match the emptied list.
                    this.Total_Valid_Commands_Label.Text = "0";
                }
            }
            //-------------------------------------------
            // Delete All Commands In Device
            //-------------------------------------------
            else if (Menu_Item.Name == "Delete_All_CMDs_In_Device")
            {
                if (MessageBox.Show("Are You Sure That You Want To Delete All Commands In Device ?",
                                "Special Edata Monitor",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.Reset_Communication_Variabels();

                    // Queues one delete-all message and leaves the local grid and list untouched.
                    this.Commands_List.Add(this.Message_Builder.Prepare_Delete_All_Can_Engine_Periodic_Command_To_Send_Command(this.Send_Data_Binary_CheckBox.Checked, 0));

                    this.Send_Delete_Periodic_Commands_To_Send_On_CAN_Command = true;
                    this.Set_Button_States(true);
                }
            }
            //-------------------------------------------
            // Delete All Commands In Device And Application
            //-------------------------------------------
            else if (Menu_Item.Name == "Delete_All_CMDs_In_Device_And_Application")
            {
                if (MessageBox.Show("Are You Sure That You Want To Delete All Commands In Application And Device ?",
                                "Special Edata Monitor",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The local clearing comes first, then the same device delete-all sequence as
                    // the branch above.
                    this.Commands_To_Send_Grid.Rows.Clear();
                    this.Periodic_Commands_List.Clear();

                    this.Commands_To_Send_Grid.Enabled = (this.Commands_To_Send_Grid.RowCount > 0) ? true : false;

                    this.Total_Valid_Commands_Label.Text = "0";

                    this.Reset_Communication_Variabels();

                    this.Commands_List.Add(this.Message_Builder.Prepare_Delete_All_Can_Engine_Periodic_Command_To_Send_Command(this.Send_Data_Binary_CheckBox.Checked, 0));

                    this.Send_Delete_Periodic_Commands_To_Send_On_CAN_Command = true;
                    this.Set_Button_States(true);
                }
            }
        }

        /// <summary>
        /// Runs as the parameters grid context menu opens. It rewrites item texts and Enabled
        /// states from the current selection, connection status and queue length, and does not act
        /// on any choice itself.
        /// </summary>
        private void On_Params_Grid_Right_Click_Menu_Opening(object sender, CancelEventArgs e)
        {
            string Param_Name = "";

            int Row_Index;

            DataGridViewSelectedCellCollection Selected_Cells_Collection;

            Selected_Cells_Collection = this.Parameters_Grid.SelectedCells;

            try
            {
                // The whole body is inside the try. Any exception, such as a missing item key, a
                // null name cell or a null Commands_List, abandons the update, and the items keep
                // the texts and states from the previous opening.
                if ((Selected_Cells_Collection != null) && (Selected_Cells_Collection.Count > 0))
                {
                    Row_Index = Selected_Cells_Collection[0].RowIndex;

                    // In this grid the name is in column 0, not column 1 as in the rule and
                    // histogram grids.
                    Param_Name = (string)Parameters_Grid.Rows[Row_Index].Cells[0].Value;

                    // A non-blank name is quoted, so Speed gives item texts such as Remove
                    // Parameter "Speed" From List.
                    if (Param_Name.Trim() != "")
                    {
                        Param_Name = "\"" + Param_Name;
                        Param_Name += "\"";
                    }

                    // Items are addressed by Name key. A key missing from
                    // Params_Grid_Right_Click_Menu.Items makes the indexer return null, and the
                    // assignment then throws into the catch.
                    Params_Grid_Right_Click_Menu.Items["Add_Param_To_List"].Text = "Add New Parameter To List";
                    Params_Grid_Right_Click_Menu.Items["Remove_Param_From_List"].Text = "Remove Parameter " + Param_Name + " From List";
                    Params_Grid_Right_Click_Menu.Items["Remove_Param_From_Device"].Text = "Remove Parameter " + Param_Name + " From Device";
                    Params_Grid_Right_Click_Menu.Items["Remove_Param_From_List_And_Device"].Text = "Remove Parameter " + Param_Name + " From List And Device";
                    Params_Grid_Right_Click_Menu.Items["Send_Param_To_Device"].Text = "Send Parameter " + Param_Name + " To Device";
                    Params_Grid_Right_Click_Menu.Items["Load_Param_From_Device"].Text = "Load Parameter " + Param_Name + " From Device";
                    Params_Grid_Right_Click_Menu.Items["Send_All_Params_To_Device"].Text = "Send All Parameters To Device";
                    Params_Grid_Right_Click_Menu.Items["Load_All_Params_From_Device"].Text = "Load All Parameters From Device";
                    Params_Grid_Right_Click_Menu.Items["Delete_All_Parameters_Local_Only"].Text = "Delete All Parameters (Local Only)";
                    Params_Grid_Right_Click_Menu.Items["Delete_All_Parameters_In_Device"].Text = "Delete All Parameters In Device";
                    Params_Grid_Right_Click_Menu.Items["Delete_All_Parameters_In_Device_And_Application"].Text = "Delete All Parameters In Device And Application";

                    // Device items are enabled only while the device is connected and
                    // Commands_List holds no queued messages.
                    if ((this.Device_Connection_Status == Connection_Status.Connected) && (this.Commands_List.Count == 0))
                    {
                        Params_Grid_Right_Click_Menu.Items["Add_Param_To_List"].Enabled = true;
                        Params_Grid_Right_Click_Menu.Items["Remove_Param_From_List"].Enabled = true;
                        Params_Grid_Right_Click_Menu.Items["Remove_Param_From_Device"].Enabled = true;
                        Params_Grid_Right_Click_Menu.Items["Remove_Param_From_List_And_Device"].Enabled = true;
                        Params_Grid_Right_Click_Menu.Items["Send_Param_To_Device"].Enabled = true;
                        Params_Grid_Right_Click_Menu.Items["Load_Param_From_Device"].Enabled = true;
                        Params_Grid_Right_Click_Menu.Items["Send_All_Params_To_Device"].Enabled = true;
                        Params_Grid_Right_Click_Menu.Items["Load_All_Params_From_Device"].Enabled = true;
                        Params_Grid_Right_Click_Menu.Items["Delete_All_Parameters_Local_Only"].Enabled = true;
                        Params_Grid_Right_Click_Menu.Items["Delete_All_Parameters_In_Device"].Enabled = true;
                        Params_Grid_Right_Click_Menu.Items["Delete_All_Parameters_In_Device_And_Application"].Enabled = true;
                    }
                    else
                    {
                        // When disconnected or while messages are queued, only the local items
                        // stay enabled: add, remove from list and delete all locally.
                        Params_Grid_Right_Click_Menu.Items["Add_Param_To_List"].Enabled = true;
                        Params_Grid_Right_Click_Menu.Items["Remove_Param_From_List"].Enabled = true;
                        Params_Grid_Right_Click_Menu.Items["Remove_Param_From_Device"].Enabled = false;
                        Params_Grid_Right_Click_Menu.Items["Remove_Param_From_List_And_Device"].Enabled = false;
                        Params_Grid_Right_Click_Menu.Items["Send_Param_To_Device"].Enabled = false;
                        Params_Grid_Right_Click_Menu.Items["Load_Param_From_Device"].Enabled = false;
                        Params_Grid_Right_Click_Menu.Items["Send_All_Params_To_Device"].Enabled = false;
                        Params_Grid_Right_Click_Menu.Items["Load_All_Params_From_Device"].Enabled = false;
                        Params_Grid_Right_Click_Menu.Items["Delete_All_Parameters_Local_Only"].Enabled = true;
                        Params_Grid_Right_Click_Menu.Items["Delete_All_Parameters_In_Device"].Enabled = false;
                        Params_Grid_Right_Click_Menu.Items["Delete_All_Parameters_In_Device_And_Application"].Enabled = false;
                    }
                }
                else
                {
                    // With no selection, only adding a parameter and the local delete-all are
                    // enabled, whatever the connection state. Texts are not rewritten here, so
                    // they keep the wording from the last opening that had a selection.
                    Params_Grid_Right_Click_Menu.Items["Add_Param_To_List"].Enabled = true;
                    Params_Grid_Right_Click_Menu.Items["Remove_Param_From_List"].Enabled = false;
                    Params_Grid_Right_Click_Menu.Items["Remove_Param_From_Device"].Enabled = false;
                    Params_Grid_Right_Click_Menu.Items["Remove_Param_From_List_And_Device"].Enabled = false;
                    Params_Grid_Right_Click_Menu.Items["Send_Param_To_Device"].Enabled = false;
                    Params_Grid_Right_Click_Menu.Items["Load_Param_From_Device"].Enabled = false;
                    Params_Grid_Right_Click_Menu.Items["Send_All_Params_To_Device"].Enabled = false;
                    Params_Grid_Right_Click_Menu.Items["Load_All_Params_From_Device"].Enabled = false;
                    Params_Grid_Right_Click_Menu.Items["Delete_All_Parameters_Local_Only"].Enabled = true;
                    Params_Grid_Right_Click_Menu.Items["Delete_All_Parameters_In_Device"].Enabled = false;
                    Params_Grid_Right_Click_Menu.Items["Delete_All_Parameters_In_Device_And_Application"].Enabled = false;
                }
            }
            catch (Exception)
            {

            }
        }
    }
}
