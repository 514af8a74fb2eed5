/*
 * Handles messages from the device on PortConection. Each Process_ method asks a fresh
 * Message_Parser_Class whether the byte list matches one or more message type numbers, sends a
 * positive acknowledgement through ENET3, parses the payload and shows the decoded records in
 * grids, dialogs or the histogram panel. Multi-message transfers add each chunk to a form-level
 * list and are decoded only once the parser reports the last chunk. Earlier chunks are
 * acknowledged but make the handler return false. A handler returns true only when it finished
 * processing, so a caller can try handlers in turn until one accepts the data. The link-type flag
 * passed to the parser is true exactly when the first entry of Star_Link_Type_Combo is selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using INCOMING_MESSAGE_PARSER;
using GLOBAL_STRUCTS;
using GLOBAL_PARAMETERS;
using System.Drawing;
using System.Windows.Forms;
using ENET3_Manage;

namespace ZendaTra
{
    public partial class Form1
    {
        #region Commands Handling
        /// <summary>
        /// Receives the periodic-command table as a series of type 424 chunks, decodes it into
        /// fixed-size records and pushes each one into the form's periodic command list. Returns
        /// true only after the last chunk yields a non-empty payload.
        /// </summary>
        private Boolean Process_Recieved_Periodic_Commands(List<byte> Data_List)
        {
            // Byte offset into the combined payload, shared by every record in the decoding loop
            // below.
            int i = 0;
            PERIODIC_COMMAND_TO_SEND.Period_Cmd_Object per_cmd;

            // A special ACK from ENET3 is answered with an ACK and ends processing here; the
            // method returns false, so the bytes are not also tried as a command chunk.
            if (ENET3.Is_Special_Ack_Recieved(Star_Link_Type_Combo.SelectedIndex == 0 ? true : false))
            {//ACK
                ENET3.Send_ACK_Or_NCK(PortConection, true);
                return false;
            }

            Message_Parser_Class message_parser = new Message_Parser_Class();
            // Message type 424 is the only one this handler accepts.
            if (message_parser.Check_If_Message_Is_Match(424, Data_List, Star_Link_Type_Combo.SelectedIndex == 0 ? true : false))
            {
                ENET3.Send_ACK_Or_NCK(PortConection, true);
                // Every matched chunk, not only the last, reloads the form-level send timeout to
                // 250 and clears the retry count.
                Send_Command_Timeout_Timer = 250;
                Send_Command_Total_Retries = 0;

                // Copies the bytes into a new list element by element, so the stored chunk is a
                // separate list from the Data_List the caller passed in.
                List<byte> MSG_List = new List<byte>();
                int k;
                for (k = 0; k < Data_List.Count; k++)
                    MSG_List.Add(Data_List[k]);

                // Chunks build up in the form-level Recieved_Messages_List until the parser flags
                // the final one.
                Recieved_Messages_List.Add(MSG_List);

                // Is_Last_Message is nonzero only on the closing chunk; earlier chunks are stored
                // and the method falls through to return false.
                if (message_parser.Is_Last_Message != 0)
                {
                    List<byte> Data_Bytes_To_Parse = new List<byte>();

                    for (k = 0; k < Recieved_Messages_List.Count; k++)
                    {
                        // Reuses the same parser instance to re-parse every stored chunk and
                        // appends each chunk's Binary_Result_List, rebuilding the full payload in
                        // arrival order.
                        message_parser.Try_To_Parse_Message(Recieved_Messages_List[k], true, (Star_Link_Type_Combo.SelectedIndex == 0) ? true : false);
                        Data_Bytes_To_Parse.AddRange(message_parser.Binary_Result_List);
                    }

                    // An empty combined payload skips decoding and returns false, even on the last
                    // chunk.
                    if (Data_Bytes_To_Parse.Count > 0)
                    {
                        // Each record is 21 bytes: ID, CAN header type and CAN ID at 1 byte each,
                        // a 4-byte header ID, 1-byte length, 4-byte time interval, eight data
                        // bytes and a 1-byte dependence ID. For example, a 42-byte payload yields
                        // two commands, with the second starting at offset 21.
                        while (i < Data_Bytes_To_Parse.Count)
                        {
                            per_cmd = new PERIODIC_COMMAND_TO_SEND.Period_Cmd_Object();
                            per_cmd.ID = (byte)Get_Next_Data(Data_Bytes_To_Parse, i, 1);
                            i += 1;
                            per_cmd.CAN_Header_Type = (byte)Get_Next_Data(Data_Bytes_To_Parse, i, 1);
                            i += 1;
                            per_cmd.Can_ID_To_Send_Command = (byte)Get_Next_Data(Data_Bytes_To_Parse, i, 1);
                            i += 1;
                            per_cmd.Header_ID = Get_Next_Data(Data_Bytes_To_Parse, i, 4);
                            i += 4;
                            per_cmd.Length = (byte)Get_Next_Data(Data_Bytes_To_Parse, i, 1);
                            i += 1;
                            per_cmd.Time_Interval = Get_Next_Data(Data_Bytes_To_Parse, i, 4);
                            i += 4;
                            per_cmd.Data_Byte_1 = (byte)Get_Next_Data(Data_Bytes_To_Parse, i, 1);
                            i += 1;
                            per_cmd.Data_Byte_2 = (byte)Get_Next_Data(Data_Bytes_To_Parse, i, 1);
                            i += 1;
                            per_cmd.Data_Byte_3 = (byte)Get_Next_Data(Data_Bytes_To_Parse, i, 1);
                            i += 1;
                            per_cmd.Data_Byte_4 = (byte)Get_Next_Data(Data_Bytes_To_Parse, i, 1);
                            i += 1;
                            per_cmd.Data_Byte_5 = (byte)Get_Next_Data(Data_Bytes_To_Parse, i, 1);
                            i += 1;
                            per_cmd.Data_Byte_6 = (byte)Get_Next_Data(Data_Bytes_To_Parse, i, 1);
                            i += 1;
                            per_cmd.Data_Byte_7 = (byte)Get_Next_Data(Data_Bytes_To_Parse, i, 1);
                            i += 1;
                            per_cmd.Data_Byte_8 = (byte)Get_Next_Data(Data_Bytes_To_Parse, i, 1);
                            i += 1;
                            per_cmd.Dependence_Cmd_ID = (byte)Get_Next_Data(Data_Bytes_To_Parse, i, 1);
                            i += 1;
                            // The description is not sent by the device; it is looked up locally
                            // from the command ID.
                            per_cmd.Description = Get_Periodic_Command_Name_From_Command_ID(per_cmd.ID);
                            Update_Recieved_Command_To_Send_From_Comm(per_cmd);
                        }
                        // The displayed list is refreshed once, after all records have been merged
                        // in.
                        Update_Periodic_Commands_To_Send_List();
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Handles a single type 410 message that carries the global parameter block, decodes it
        /// into Global_Params_Struct and copies the values onto the GUI.
        /// </summary>
        private Boolean Process_Recieved_Global_Parameters(List<byte> Data_List)
        {
            Message_Parser_Class message_parser = new Message_Parser_Class();
            if (message_parser.Check_If_Message_Is_Match(410, Data_List, Star_Link_Type_Combo.SelectedIndex == 0 ? true : false))
            {
                // The acknowledgement goes out as soon as the type matches, even if the parsing
                // below fails and the method returns false.
                ENET3.Send_ACK_Or_NCK(PortConection, true);
                // The second argument is false here, unlike the multi-chunk handlers in this file.
                if (message_parser.Try_To_Parse_Message(Data_List, false, (Star_Link_Type_Combo.SelectedIndex == 0) ? true : false))
                {
                    // An empty payload leaves the GUI unchanged and returns false.
                    if (message_parser.Binary_Result_List.Count > 0)
                    {
                        Global_Params_Struct global_params = new Global_Params_Struct();
                        global_params.Update_Params_Values(message_parser.Binary_Result_List);
                        Set_Global_Parameters_Values_On_Gui_From_Object(global_params);
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Handles a type 411 diagnostic message. It reads a 4-byte value from the start of the
        /// payload, resets communication state and opens a diagnostic dialog showing that value.
        /// </summary>
        private Boolean Process_Recieved_Diagnostic_Message(List<byte> Data_List)
        {
            Message_Parser_Class message_parser = new Message_Parser_Class();
            if (message_parser.Check_If_Message_Is_Match(411, Data_List, Star_Link_Type_Combo.SelectedIndex == 0 ? true : false))
            {
                ENET3.Send_ACK_Or_NCK(PortConection, true);
                if (message_parser.Try_To_Parse_Message(Data_List, false, (Star_Link_Type_Combo.SelectedIndex == 0) ? true : false))
                {
                    // At least 4 bytes are required because Get_Next_Data reads 4 bytes from
                    // offset 0; a shorter payload returns false and no dialog is shown.
                    if (message_parser.Binary_Result_List.Count >= 4)
                    {
                        Diagnostic_Dlg diagnostic_dialog = new Diagnostic_Dlg(Get_Next_Data(message_parser.Binary_Result_List, 0, 4));
                        // Communication variables and button states are reset before the dialog
                        // appears.
                        Reset_Communication_Variabels();
                        Set_Button_States(false);
                        // Show with this as owner opens a modeless dialog owned by the form, so
                        // this method returns without waiting for the user.
                        diagnostic_dialog.Show(this);
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Handles a type 414 message carrying a vehicle identification string and shows it in a
        /// VINDlg. User_Request chooses whether communication state is also reset, as it is after a
        /// user-initiated query.
        /// </summary>
        private Boolean Process_Recieved_VIN_Number_Message(List<byte> Data_List, Boolean User_Request)
        {
            Message_Parser_Class message_parser = new Message_Parser_Class();
            if (message_parser.Check_If_Message_Is_Match(414, Data_List, Star_Link_Type_Combo.SelectedIndex == 0 ? true : false))
            {
                ENET3.Send_ACK_Or_NCK(PortConection, true);
                if (message_parser.Try_To_Parse_Message(Data_List, true, (Star_Link_Type_Combo.SelectedIndex == 0) ? true : false))
                {
                    // Fewer than 17 payload bytes is treated as no VIN and returns false.
                    if (message_parser.Binary_Result_List.Count >= 17)
                    {
                        String VIN_Num = "";

                        // Every payload byte is converted, not just the first 17, and each becomes
                        // the char with the same code; for example, the byte 65 becomes 'A'.
                        for (int i = 0; i < message_parser.Binary_Result_List.Count; i++)
                            VIN_Num += Convert.ToChar(message_parser.Binary_Result_List[i]);

                        // Only a user-requested read resets communication variables and button
                        // states; otherwise the dialog is shown on top of the current session.
                        if (User_Request)
                        {
                            Reset_Communication_Variabels();
                            Set_Button_States(false);
                        }

                        VINDlg VIN_dlg = new VINDlg(VIN_Num);
                        VIN_dlg.Show(this);
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion

        #region Events Handling
        /// <summary>
        /// Collects rule events from type 404 chunks into Rules_Events_Data_List. On the last chunk
        /// it decodes 10-byte records and adds or updates rows in Rules_Events_Grid, then clears
        /// the buffer.
        /// </summary>
        private Boolean Process_Recieved_Rules_Events(List<byte> Data_List)
        {
            Message_Parser_Class message_parser = new Message_Parser_Class();
            if (message_parser.Check_If_Message_Is_Match(404, Data_List, Star_Link_Type_Combo.SelectedIndex == 0 ? true : false))
            {
                ENET3.Send_ACK_Or_NCK(PortConection, true);
                if (message_parser.Try_To_Parse_Message(Data_List, true, (Star_Link_Type_Combo.SelectedIndex == 0) ? true : false))
                {
                    // Payload is appended to the form-level buffer on every chunk; non-final
                    // chunks return false after this.
                    Rules_Events_Data_List.AddRange(message_parser.Binary_Result_List);

                    if (message_parser.Is_Last_Message != 0)
                    {
                        // One object is reused for every record, and each field is overwritten on
                        // every pass.
                        Rule_Result_Struct Current_Rule_Event = new Rule_Result_Struct();
                        // Each record is 10 bytes: a 2-byte rule ID, 2-byte event ID, 4-byte time
                        // and 2-byte counter, so a 30-byte buffer gives three events at offsets 0,
                        // 10 and 20.
                        for (int i = 0; i < Rules_Events_Data_List.Count; )
                        {
                            Current_Rule_Event.Rule_ID = (UInt16)Get_Next_Data(Rules_Events_Data_List, i, 2);
                            i += 2;
                            Current_Rule_Event.Event_ID = (UInt16)Get_Next_Data(Rules_Events_Data_List, i, 2);
                            i += 2;
                            Current_Rule_Event.Rule_Time = Get_Next_Data(Rules_Events_Data_List, i, 4);
                            i += 4;
                            Current_Rule_Event.Rule_Counter = (UInt16)Get_Next_Data(Rules_Events_Data_List, i, 2);
                            i += 2;
                            Current_Rule_Event.Rule_Name = Get_Rule_Name_From_Rule_ID(Current_Rule_Event.Rule_ID);

                            DataGridViewRow SelectedRow = null;
                            // With Always_Add unchecked, an existing row with the same rule ID and
                            // event ID is looked up so repeated events update it in place; when
                            // checked, every event becomes a new row.
                            if (Always_Add_Rule_Event_CheckBox.Checked == false)
                                SelectedRow = Get_Rule_Event_Row_From_Rule_ID(Current_Rule_Event.Rule_ID, Current_Rule_Event.Event_ID);

                            if (SelectedRow == null)
                            {
                                Int32 RowIndex = Rules_Events_Grid.Rows.Add();
                                DataGridViewRow CurrentRow = Rules_Events_Grid.Rows[RowIndex];

                                // The rule ID is shown in decimal, while the event ID in the next
                                // cell is shown in hex.
                                CurrentRow.Cells[0].Value = Current_Rule_Event.Rule_ID.ToString();
                                CurrentRow.Cells[1].Value = Current_Rule_Event.Rule_Name;
                                CurrentRow.Cells[2].Value = Current_Rule_Event.Event_ID.ToString("X");
                                CurrentRow.Cells[3].Value = Current_Rule_Event.Rule_Time.ToString();
                                CurrentRow.Cells[4].Value = Current_Rule_Event.Rule_Counter.ToString();
                                CurrentRow.Cells[5].Value = Get_Time_In_Long_Format();

                                // Moving CurrentCell to the new row selects it in the grid.
                                Rules_Events_Grid.CurrentCell = Rules_Events_Grid.Rows[CurrentRow.Index].Cells[0];
                                Total_Rules_Event_Count_Label.Text = Rules_Events_Grid.RowCount.ToString();
                            }
                            else
                            {
                                // Existing rows keep their ID, name and event cells; only time,
                                // counter and the local receive timestamp change.
                                SelectedRow.Cells[3].Value = Current_Rule_Event.Rule_Time.ToString();
                                SelectedRow.Cells[4].Value = Current_Rule_Event.Rule_Counter.ToString();
                                SelectedRow.Cells[5].Value = Get_Time_In_Long_Format();
                            }
                        }

                        Rules_Events_Grid.Refresh();
                        // Clearing the buffer lets the next transfer start from an empty list.
                        Rules_Events_Data_List.Clear();
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Collects parameter events from chunks of types 405, 406, 407 or 415 into
        /// Params_Events_Data_List. On the last chunk it decodes variable-length records into
        /// Parameters_Events_Grid, colouring each row by message type.
        /// </summary>
        private Boolean Process_Recieved_Params_Events(List<byte> Data_List)
        {
            Message_Parser_Class message_parser = new Message_Parser_Class();

            // Returns false unless the data matches at least one of the four parameter report
            // types; any one match continues.
            if ((!(message_parser.Check_If_Message_Is_Match(405, Data_List, Star_Link_Type_Combo.SelectedIndex == 0 ? true : false))) &&
                (!(message_parser.Check_If_Message_Is_Match(406, Data_List, Star_Link_Type_Combo.SelectedIndex == 0 ? true : false))) &&
                (!(message_parser.Check_If_Message_Is_Match(407, Data_List, Star_Link_Type_Combo.SelectedIndex == 0 ? true : false))) &&
                (!(message_parser.Check_If_Message_Is_Match(415, Data_List, Star_Link_Type_Combo.SelectedIndex == 0 ? true : false))))
                return false;

            ENET3.Send_ACK_Or_NCK(PortConection, true);
            if (message_parser.Try_To_Parse_Message(Data_List, true, (Star_Link_Type_Combo.SelectedIndex == 0) ? true : false))
            {
                // Chunks build up until Is_Last_Message is nonzero; earlier chunks return false
                // after this.
                Params_Events_Data_List.AddRange(message_parser.Binary_Result_List);

                if (message_parser.Is_Last_Message != 0)
                {
                    Param_Result_Struct Current_Param_Event = new Param_Result_Struct();
                    // A record is a 2-byte ID, 1-byte type, 1-byte update source and 1-byte size,
                    // then a value of that size. A record with size 2 spans 7 bytes, and one with
                    // size 4 spans 9.
                    for (int i = 0; i < Params_Events_Data_List.Count; )
                    {
                        Current_Param_Event.Param_ID = (UInt16)Get_Next_Data(Params_Events_Data_List, i, 2);
                        i += 2;
                        Current_Param_Event.Param_Type = (byte)Get_Next_Data(Params_Events_Data_List, i, 1);
                        i += 1;
                        Current_Param_Event.Param_Update_Source = (byte)Get_Next_Data(Params_Events_Data_List, i, 1);
                        i += 1;
                        Byte Size = (byte)Get_Next_Data(Params_Events_Data_List, i, 1);
                        Current_Param_Event.Param_Size = Size;
                        i += 1;
                        // Only sizes 1 and 2 are special-cased; any other size, including 0 or 3,
                        // reads 4 bytes.
                        if (Size == 1)
                        {
                            // Casting through SByte or Int16 treats the value as signed, so a
                            // 1-byte 0xFF becomes -1 and a 2-byte 0xFFFF also becomes -1.
                            Current_Param_Event.Param_Last_Value = (SByte)Get_Next_Data(Params_Events_Data_List, i, 1);
                            i += 1;
                        }
                        else if (Size == 2)
                        {
                            Current_Param_Event.Param_Last_Value = (Int16)Get_Next_Data(Params_Events_Data_List, i, 2);
                            i += 2;
                        }
                        else
                        {
                            Current_Param_Event.Param_Last_Value = (Int32)Get_Next_Data(Params_Events_Data_List, i, 4);
                            i += 4;
                        }
                        // The timestamp is taken when the record is decoded on the PC, not from
                        // the message.
                        Current_Param_Event.Last_Update_Time = Get_Time_In_Long_Format();
                        Current_Param_Event.Param_Name = Get_Parameter_Name_From_Parameter_ID(Current_Param_Event.Param_ID);

                        DataGridViewRow SelectedRow = null;
                        String Value;

                        // Hex or decimal display is chosen from the checkbox state when each
                        // record is decoded; rows already in the grid are not reformatted.
                        if (Show_Values_In_Hex_Format.Checked)
                            Value = Current_Param_Event.Param_Last_Value.ToString("X");
                        else
                            Value = Current_Param_Event.Param_Last_Value.ToString();

                        // Existing rows are matched by parameter ID alone, so one row is reused
                        // whichever of the four message types reported the parameter.
                        if (Always_Add_Parameter_Event_CheckBox.Checked == false)
                            SelectedRow = Get_Parameter_Event_Row_From_Parameter_ID(Current_Param_Event.Param_ID);

                        if (SelectedRow == null)
                        {
                            Int32 RowIndex = Parameters_Events_Grid.Rows.Add();
                            DataGridViewRow CurrentRow = Parameters_Events_Grid.Rows[RowIndex];
                            // SelectedRow is pointed at the new row so the colouring step after
                            // the if/else applies to new and existing rows alike.
                            SelectedRow = CurrentRow;

                            CurrentRow.Cells[0].Value = Current_Param_Event.Param_ID.ToString("X");
                            CurrentRow.Cells[1].Value = Current_Param_Event.Param_Name;
                            CurrentRow.Cells[2].Value = Get_Parameter_Type_Name(Current_Param_Event.Param_Type);
                            CurrentRow.Cells[3].Value = Value;
                            CurrentRow.Cells[4].Value = Current_Param_Event.Last_Update_Time;
                            // Current_Message_Type comes from the last parsed chunk, so every
                            // record in the combined buffer gets that chunk's report type and row
                            // colour.
                            CurrentRow.Cells[5].Value = Get_Parameter_Report_Type_Name(message_parser.Current_Message_Type);//Report Type
                            CurrentRow.Cells[6].Value = Get_Parameter_Update_Source_Description(Current_Param_Event.Param_Update_Source);

                            Parameters_Events_Grid.CurrentCell = Parameters_Events_Grid.Rows[CurrentRow.Index].Cells[0];
                            Total_Parameters_Event_Count_Label.Text = Parameters_Events_Grid.RowCount.ToString();
                        }
                        else
                        {
                            SelectedRow.Cells[3].Value = Value;
                            SelectedRow.Cells[4].Value = Current_Param_Event.Last_Update_Time;
                            SelectedRow.Cells[5].Value = Get_Parameter_Report_Type_Name(message_parser.Current_Message_Type);//Report Type
                            SelectedRow.Cells[6].Value = Get_Parameter_Update_Source_Description(Current_Param_Event.Param_Update_Source);
                        }
                        // Row text colour follows the report message type and is overwritten on
                        // every update of the row.
                        SelectedRow.DefaultCellStyle.ForeColor = Get_Parameter_Row_Color_According_To_Message_Type(message_parser.Current_Message_Type);
                    }

                    Parameters_Events_Grid.Refresh();
                    // The buffer is emptied so the next multi-chunk transfer starts fresh.
                    Params_Events_Data_List.Clear();
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Handles a single type 426 message. It decodes 7-byte records (2-byte ID, 4-byte unsigned
        /// value, 1-byte update source) into Parameters_Events_Grid, using fixed turn-signal-on
        /// type, report name and colour.
        /// </summary>
        private Boolean Process_Recieved_Special_Apperance_Params_Events(List<byte> Data_List)
        {
            Message_Parser_Class message_parser = new Message_Parser_Class();
            if (message_parser.Check_If_Message_Is_Match(426, Data_List, Star_Link_Type_Combo.SelectedIndex == 0 ? true : false))
            {
                ENET3.Send_ACK_Or_NCK(PortConection, true);
                // Nothing is buffered here: each message is decoded on its own and the method
                // returns true once parsing succeeds, even when the payload is empty.
                if (message_parser.Try_To_Parse_Message(Data_List, true, (Star_Link_Type_Combo.SelectedIndex == 0) ? true : false))
                {
                    for (int i = 0; i < message_parser.Binary_Result_List.Count; )
                    {
                        UInt16 Param_ID = (UInt16)Get_Next_Data(message_parser.Binary_Result_List, i, 2);
                        i += 2;
                        // The value is kept unsigned 32-bit, so 0xFFFFFFFF shows as 4294967295 in
                        // decimal or FFFFFFFF in hex.
                        UInt32 Param_Last_Value = Get_Next_Data(message_parser.Binary_Result_List, i, 4);
                        i += 4;
                        Byte Update_Source = (Byte)Get_Next_Data(message_parser.Binary_Result_List, i, 1);
                        i += 1;
   
                        DataGridViewRow SelectedRow = null;
                        String Value;

                        if (Show_Values_In_Hex_Format.Checked)
                            Value = Param_Last_Value.ToString("X");
                        else
                            Value = Param_Last_Value.ToString();

                        // Lookup by parameter ID shares rows with Process_Recieved_Params_Events,
                        // so this message can overwrite a row first created by a 405–415 report.
                        if (Always_Add_Parameter_Event_CheckBox.Checked == false)
                            SelectedRow = Get_Parameter_Event_Row_From_Parameter_ID(Param_ID);

                        if (SelectedRow == null)
                        {
                            Int32 RowIndex = Parameters_Events_Grid.Rows.Add();
                            DataGridViewRow CurrentRow = Parameters_Events_Grid.Rows[RowIndex];
                            SelectedRow = CurrentRow;

                            CurrentRow.Cells[0].Value = Param_ID.ToString("X");
                            CurrentRow.Cells[1].Value = Get_Parameter_Name_From_Parameter_ID(Param_ID);
                            // Type, report type and colour come from fixed enum values rather than
                            // from the message, because every record here is a turn-signal-on
                            // report.
                            CurrentRow.Cells[2].Value = Get_Parameter_Type_Name((Byte)PARAMETER_TYPE.Special_Param_Turns_Front_Turn_Signal_On_Message_Recived);
                            CurrentRow.Cells[3].Value = Value;
                            CurrentRow.Cells[4].Value = Get_Time_In_Long_Format();
                            CurrentRow.Cells[5].Value = Get_Parameter_Report_Type_Name((Int32)Parameter_Type_Sent_To_PC.Parameter_Special_Turns_Front_Turn_Signal_On);//Report Type
                            CurrentRow.Cells[6].Value = Get_Parameter_Update_Source_Description(Update_Source);

                            Parameters_Events_Grid.CurrentCell = Parameters_Events_Grid.Rows[CurrentRow.Index].Cells[0];
                            Total_Parameters_Event_Count_Label.Text = Parameters_Events_Grid.RowCount.ToString();
                        }
                        else
                        {
                            SelectedRow.Cells[3].Value = Value;
                            SelectedRow.Cells[4].Value = Get_Time_In_Long_Format();
                            SelectedRow.Cells[5].Value = Get_Parameter_Report_Type_Name((Int32)Parameter_Type_Sent_To_PC.Parameter_Special_Turns_Front_Turn_Signal_On);//Report Type
                            SelectedRow.Cells[6].Value = Get_Parameter_Update_Source_Description(Update_Source);
                        }
                        // The row colour is set for the turn-signal-on report type, for both new
                        // and updated rows.
                        SelectedRow.DefaultCellStyle.ForeColor = Get_Parameter_Row_Color_According_To_Message_Type((Int32)Parameter_Type_Sent_To_PC.Parameter_Special_Turns_Front_Turn_Signal_On);
                    }

                    Parameters_Events_Grid.Refresh();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Handles a single type 427 message. It mirrors the type 426 handler with the same 7-byte
        /// records, but uses the turn-signal-off type, report name and colour.
        /// </summary>
        private Boolean Process_Recieved_Special_NOT_Apperance_Params_Events(List<byte> Data_List)
        {
            Message_Parser_Class message_parser = new Message_Parser_Class();
            if (message_parser.Check_If_Message_Is_Match(427, Data_List, Star_Link_Type_Combo.SelectedIndex == 0 ? true : false))
            {
                ENET3.Send_ACK_Or_NCK(PortConection, true);
                // Each message is decoded on its own; a successful parse returns true even when
                // there are no records.
                if (message_parser.Try_To_Parse_Message(Data_List, true, (Star_Link_Type_Combo.SelectedIndex == 0) ? true : false))
                {
                    for (int i = 0; i < message_parser.Binary_Result_List.Count; )
                    {
                        UInt16 Param_ID = (UInt16)Get_Next_Data(message_parser.Binary_Result_List, i, 2);
                        i += 2;
                        UInt32 Param_Last_Value = Get_Next_Data(message_parser.Binary_Result_List, i, 4);
                        i += 4;
                        Byte Update_Source = (Byte)Get_Next_Data(message_parser.Binary_Result_List, i, 1);
                        i += 1;
                        
                        DataGridViewRow SelectedRow = null;
                        String Value;

                        if (Show_Values_In_Hex_Format.Checked)
                            Value = Param_Last_Value.ToString("X");
                        else
                            Value = Param_Last_Value.ToString();

                        // Rows are matched by parameter ID, so the on and off reports for one
                        // parameter share a single row, and its colour changes to match whichever
                        // report came last.
                        if (Always_Add_Parameter_Event_CheckBox.Checked == false)
                            SelectedRow = Get_Parameter_Event_Row_From_Parameter_ID(Param_ID);

                        if (SelectedRow == null)
                        {
                            Int32 RowIndex = Parameters_Events_Grid.Rows.Add();
                            DataGridViewRow CurrentRow = Parameters_Events_Grid.Rows[RowIndex];
                            SelectedRow = CurrentRow;

                            CurrentRow.Cells[0].Value = Param_ID.ToString("X");
                            CurrentRow.Cells[1].Value = Get_Parameter_Name_From_Parameter_ID(Param_ID);
                            // The fixed turn-signal-off type replaces any type from the message,
                            // since this message carries none.
                            CurrentRow.Cells[2].Value = Get_Parameter_Type_Name((Byte)PARAMETER_TYPE.Special_Param_Turns_Front_Turn_Signal_Off_Message_Recived);
                            CurrentRow.Cells[3].Value = Value;
                            CurrentRow.Cells[4].Value = Get_Time_In_Long_Format();
                            CurrentRow.Cells[5].Value = Get_Parameter_Report_Type_Name((Int32)Parameter_Type_Sent_To_PC.Parameter_Special_Turns_Front_Turn_Signal_Off);//Report Type
                            CurrentRow.Cells[6].Value = Get_Parameter_Update_Source_Description(Update_Source);

                            Parameters_Events_Grid.CurrentCell = Parameters_Events_Grid.Rows[CurrentRow.Index].Cells[0];
                            Total_Parameters_Event_Count_Label.Text = Parameters_Events_Grid.RowCount.ToString();
                        }
                        else
                        {
                            SelectedRow.Cells[3].Value = Value;
                            SelectedRow.Cells[4].Value = Get_Time_In_Long_Format();
                            SelectedRow.Cells[5].Value = Get_Parameter_Report_Type_Name((Int32)Parameter_Type_Sent_To_PC.Parameter_Special_Turns_Front_Turn_Signal_Off);//Report Type
                            SelectedRow.Cells[6].Value = Get_Parameter_Update_Source_Description(Update_Source);
                        }
                        // The colour is set after the if/else so new and updated rows are both
                        // marked as off reports.
                        SelectedRow.DefaultCellStyle.ForeColor = Get_Parameter_Row_Color_According_To_Message_Type((Int32)Parameter_Type_Sent_To_PC.Parameter_Special_Turns_Front_Turn_Signal_Off);
                    }

                    Parameters_Events_Grid.Refresh();
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region Histogram Handling
        /// <summary>
        /// Collects histogram snapshots from type 408 or 409 chunks into
        /// Histograms_Last_Values_Data_List. On the last chunk it decodes each histogram, updates
        /// the matching GUI object or creates a new one on Active_Histograms_Panel, then clears the
        /// buffer.
        /// </summary>
        private Boolean Process_Recieved_Histograms_Last_Values(List<byte> Data_List)
        {
            Message_Parser_Class message_parser = new Message_Parser_Class();
            // Returns false unless the data matches type 408 or 409.
            if ((!(message_parser.Check_If_Message_Is_Match(408, Data_List, Star_Link_Type_Combo.SelectedIndex == 0 ? true : false))) &&
                (!(message_parser.Check_If_Message_Is_Match(409, Data_List, Star_Link_Type_Combo.SelectedIndex == 0 ? true : false))))
                return false;

            ENET3.Send_ACK_Or_NCK(PortConection, true);
            if (message_parser.Try_To_Parse_Message(Data_List, true, (Star_Link_Type_Combo.SelectedIndex == 0) ? true : false))
            {
                // Chunks are accumulated; non-final chunks return false after being acknowledged.
                Histograms_Last_Values_Data_List.AddRange(message_parser.Binary_Result_List);

                if (message_parser.Is_Last_Message != 0)
                {
                    // Each histogram record is a 2-byte ID, 1-byte column count C and 1-byte
                    // parameter count P, then P 2-byte parameter IDs, then C blocks of a 4-byte
                    // total followed by P 4-byte values. With C=2 and P=3 that is 4 + 6 + 2×(4+12)
                    // = 42 bytes.
                    for (int i = 0; i < Histograms_Last_Values_Data_List.Count; )
                    {
                        HistogramDetails Current_Histogram = new HistogramDetails();
                        //Read
                        Current_Histogram.Histogram_ID = (UInt16)Get_Next_Data(Histograms_Last_Values_Data_List, i, 2);
                        i += 2;
                        Current_Histogram.Histogram_Total_Columns = (Byte)Get_Next_Data(Histograms_Last_Values_Data_List, i, 1);
                        i += 1;
                        Current_Histogram.Histogram_Total_Params = (Byte)Get_Next_Data(Histograms_Last_Values_Data_List, i, 1);
                        i += 1;
                        Current_Histogram.Histogram_Name = Get_Histogram_Name_From_Histogram_ID(Current_Histogram.Histogram_ID);
                        // The report type is taken from the last parsed chunk and stored on every
                        // histogram in the buffer.
                        Current_Histogram.Histogram_Report_Message_Type = message_parser.Current_Message_Type;
                        // Parameter IDs come before the columns because each column block lists
                        // one value per parameter in this same order.
                        for (UInt32 p = 0; p < Current_Histogram.Histogram_Total_Params; p++)
                        {
                            HistogramParameter Related_Param = new HistogramParameter();
                            UInt16 Param_ID = (UInt16)Get_Next_Data(Histograms_Last_Values_Data_List, i, 2);
                            Related_Param.Parameter_ID = Param_ID;
                            i += 2;
                            Related_Param.Parameter_Name = Get_Parameter_Name_From_Parameter_ID(Param_ID);
                            Current_Histogram.Histogram_Related_Params_List.Add(Related_Param);
                        }
                        for (Int32 j = 0; j < Current_Histogram.Histogram_Total_Columns; j++)
                        {
                            HistogramColumn Current_Column = new HistogramColumn();
                            // The column ID is the column's position in the record; the column
                            // count is read as a byte, so the cast to Byte cannot overflow.
                            Current_Column.Column_ID = (Byte)j;
                            Current_Column.Column_Total_Count = (Int32)Get_Next_Data(Histograms_Last_Values_Data_List, i, 4);
                            i += 4;
                            for (UInt32 p = 0; p < Current_Histogram.Histogram_Total_Params; p++)
                            {
                                Current_Column.Column_Parameters_Last_Values.Add((Int32)Get_Next_Data(Histograms_Last_Values_Data_List, i, 4));
                                i += 4;
                            }
                            Current_Histogram.Histogram_Columns_List.Add(Current_Column);
                        }

                        Int32 Position = Get_Histogram_Position_In_GUI_List(Current_Histogram.Histogram_ID);
                        // An existing histogram whose Update_Histogram_Values returns false is
                        // removed and then rebuilt below as a new object. An existing one that
                        // updates successfully skips creation via continue. A position of -1 means
                        // it is not shown yet, so a new object is created.
                        if (Position >= 0 && Histograms_Objects_List[Position].Update_Histogram_Values(Current_Histogram, Get_Time_In_Long_Format()) == false)
                            Remove_Histogram_Object_From_GUI(Current_Histogram.Histogram_ID);
                        else if (Position != -1)
                            continue;
                        //Create a GUI object
                        Histogram_Object NewHistObj = new Histogram_Object(Current_Histogram, Get_Time_In_Long_Format());
                        //Add it to the list:
                        Histograms_Objects_List.Add(NewHistObj);
                        //Generate all GUI Icons for each object:
                        Update_Histograms_Objects_On_GUI();
                        // Update_Histograms_Objects_On_GUI runs after the new object joins
                        // Histograms_Objects_List but before it is added to the panel's controls.
                        Active_Histograms_Panel.Controls.Add(NewHistObj);
                        // The label counts histogram objects in the list, not the records
                        // received.
                        Total_Histograms_Event_Count_Label.Text = Histograms_Objects_List.Count.ToString();
                    }
                    // The buffer is cleared only after every histogram in it has been processed,
                    // ready for the next transfer.
                    Histograms_Last_Values_Data_List.Clear();
                    return true;
                }
            }

            return false;
        }
        #endregion
    }
}
