/*
 * Event handlers of the main form's partial class that load a text event log into result grids and
 * histogram panels, and that edit the local parameter, rule and histogram lists. Loading reads the
 * chosen file line by line and hands each line to a Logs_Parser, which returns an event code and a
 * byte payload. The payload is then walked record by record with Get_Next_Data, and each record
 * becomes a row in the rules, parameters or fault-code grid, or a Histogram_Object control.
 * Checkboxes decide whether a record updates an existing row or histogram with the same ID, or is
 * always added as new. The delete handlers share the one-shot Dont_Show_Message_Before_Delete
 * flag, and editing a unit-conversion cell searches for a fraction that approximates the entered
 * ratio.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.IO.Ports;

namespace ZendaTra
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Lets the user pick a log file, clears all previous event results, decodes every line and
        /// finally reports how many records were processed and how many lines failed.
        /// </summary>
        private void Open_Events_File(object sender, EventArgs e)
        {
            // Event codes returned by the parser for each log line; the switch below picks a
            // payload layout from them. A line whose code is not listed here is parsed but adds no
            // rows and is not counted.
            const int TRANSMIT_RULE_EVENT = 404;
            const int TRANSMIT_EVENT = 405;
            const int DEBUG_TRANSMIT_EVENT = 406;
            const int DEBUG_PARAMETER = 407;
            const int TRANSMIT_HISTOGRAM_EVENT = 408;
            const int DEBUG_TRANSMIT_HISTOGRAM_EVENT = 409;
            const int TRANSMIT_FAULT_CODE_EVENT = 413;
            const int TRANSMIT_EVENT_RAW_DATA = 415;
            const int DEBUG_TRANSMIT_FAULT_EVENT = 418;
            const int TRANSMIT_FAULT_EVENT = 419;
            const int DEBUG_TRANSMIT_EVENT_RAW_DATA = 426;
            const int DEBUG_TRANSMIT_EVENT_ERROR = 427;
            // Type codes passed to Get_Parameter_Type_Name for raw-data and error records, whose
            // payloads carry no type byte of their own.
            const byte UINT32_RAW_DATA_TYPE = 12;
            const byte UINT32_ERROR_TYPE = 13;

            int i, data_index;
            ushort parameter_id, fault_code;
            byte parameter_success_read_type, parameter_error_message_type;
            // total_events_proccessed counts decoded records, not lines: one line can hold several
            // records and adds one per record. failed_events_count counts lines whose decoding
            // threw.
            int total_events_proccessed = 0, failed_events_count = 0, event_code;
            string event_date_time;
            List<byte> result_params_data = null;
            string param_value_str;
            GLOBAL_STRUCTS.Param_Result_Struct params_struct;
            GLOBAL_STRUCTS.Rule_Result_Struct rules_struct;
            HistogramDetails histogram_data;
            HistogramColumn histogram_column = null;
            Histogram_Object histogram_object;
            DataGridViewRow existing_row;
            Color row_color;
            byte fault_code_type;
            string fault_code_str, fault_code_long_description, log_line;
            // One parser instance serves every line of the file.
            Logs_Parser logs_parser = new Logs_Parser();
            DataGridViewRow row_to_add;

            // The first filter (*.Txt) is preselected and the file name box starts with the
            // wildcard.
            Open_File_Dlg.Title = "Open Event Log File";
            Open_File_Dlg.DefaultExt = "Txt";
            Open_File_Dlg.Filter = "Event Log File (*.Txt)|*.Txt|Log Files (*.log)|*.log";
            Open_File_Dlg.FilterIndex = 1;
            Open_File_Dlg.FileName = "*.Txt";

            if (Open_File_Dlg.ShowDialog() == DialogResult.OK)
            {
                // Previous results are cleared only after a file was chosen, so cancelling the
                // dialog keeps what is already shown.
                Clear_All_Histogram_Objects_From_GUI();

                Parameters_Events_Grid.Rows.Clear();
                Rules_Events_Grid.Rows.Clear();
                Fault_Codes_Grid.Rows.Clear();

                Total_Histograms_Event_Count_Label.Text = "0";
                Total_Parameters_Event_Count_Label.Text = "0";
                Total_Rules_Event_Count_Label.Text = "0";
                Total_Fault_Codes_Count_Label.Text = "0";

                // The file is read from its start until EndOfStream, one line per pass.
                StreamReader streamReader = new StreamReader(Open_File_Dlg.FileName);
                streamReader.BaseStream.Position = 0;

                // Lines the parser rejects are skipped silently; they count neither as processed
                // nor as failed.
                while (!streamReader.EndOfStream)
                {
                    // Reset for each line so that the previous line's code and payload can't carry
                    // over into this one.
                    event_code = 0;
                    log_line = streamReader.ReadLine();
                    result_params_data = null;

                    // The combo-box test is passed as the same flag here and to the date-time call
                    // below, so both read the line the same way. The payload bytes and the event
                    // code come back through the ref arguments.
                    if (logs_parser.Get_Event_From_Log_File(log_line, ref result_params_data, ref event_code, Star_Link_Type_Combo.SelectedIndex == 0))
                    {
                        event_date_time = logs_parser.Get_Event_Real_Date_And_Time(log_line, Star_Link_Type_Combo.SelectedIndex == 0);

                        // The try covers one whole line: if any record throws, the rest of that
                        // line is dropped and the line counts once as failed, while rows already
                        // written and records already counted for that line stay.
                        try
                        {
                            switch (event_code)
                            {
                                case TRANSMIT_RULE_EVENT:
                                    // Rule records start at payload index 1, so byte 0 is not read
                                    // by this decoder. Each record is 10 bytes: rule ID (2), event
                                    // ID (2), time (4), counter (2). A 21-byte payload gives
                                    // records at 1 and 11, and the loop ends at 21.
                                    data_index = 1;
                                    rules_struct = new GLOBAL_STRUCTS.Rule_Result_Struct();
                                    while (data_index < result_params_data.Count)
                                    {
                                        rules_struct.Rule_ID = (ushort)Get_Next_Data(result_params_data, data_index, 2);
                                        data_index += 2;

                                        rules_struct.Event_ID = (ushort)Get_Next_Data(result_params_data, data_index, 2);
                                        data_index += 2;

                                        rules_struct.Rule_Time = (uint)Get_Next_Data(result_params_data, data_index, 4);
                                        data_index += 4;

                                        rules_struct.Rule_Counter = (ushort)Get_Next_Data(result_params_data, data_index, 2);
                                        data_index += 2;

                                        rules_struct.Rule_Name = Get_Rule_Name_From_Rule_ID(rules_struct.Rule_ID);

                                        existing_row = null;
                                        total_events_proccessed++;

                                        // With the checkbox cleared, a record updates the existing
                                        // row whose rule ID and event ID both match; with it
                                        // checked, every record becomes a new row.
                                        if (!Always_Add_Rule_Event_CheckBox.Checked)
                                        {
                                            existing_row = Get_Rule_Event_Row_From_Rule_ID(rules_struct.Rule_ID, rules_struct.Event_ID);
                                        }
                                        //Add new event to grid or Update Private Exist Event!
                                        if (existing_row == null)
                                        {
                                            // Rows.Add() returns the index of the new empty row,
                                            // which is then filled column by column; the rule ID
                                            // is shown in decimal and the event ID in hex.
                                            row_to_add = Rules_Events_Grid.Rows[Rules_Events_Grid.Rows.Add()];
                                            row_to_add.Cells[0].Value = rules_struct.Rule_ID.ToString();
                                            row_to_add.Cells[1].Value = rules_struct.Rule_Name;
                                            row_to_add.Cells[2].Value = rules_struct.Event_ID.ToString("X");
                                            row_to_add.Cells[3].Value = rules_struct.Rule_Time.ToString();
                                            row_to_add.Cells[4].Value = rules_struct.Rule_Counter.ToString();
                                            row_to_add.Cells[5].Value = event_date_time;
                                            // Making the new row's first cell current scrolls the
                                            // grid to the latest event.
                                            Rules_Events_Grid.CurrentCell = Rules_Events_Grid.Rows[row_to_add.Index].Cells[0];
                                            // The label shows the row count, not the record count,
                                            // so updates to existing rows leave it unchanged.
                                            Total_Rules_Event_Count_Label.Text = Rules_Events_Grid.RowCount.ToString();
                                        }
                                        else
                                        {
                                            // An update replaces only time, counter and log date;
                                            // the ID, name and event ID columns keep their first
                                            // text.
                                            existing_row.Cells[3].Value = rules_struct.Rule_Time.ToString();
                                            existing_row.Cells[4].Value = rules_struct.Rule_Counter.ToString();
                                            existing_row.Cells[5].Value = event_date_time;
                                        }
                                    }
                                    break;
                                case TRANSMIT_EVENT:
                                case DEBUG_TRANSMIT_EVENT:
                                case DEBUG_PARAMETER:
                                case TRANSMIT_EVENT_RAW_DATA:
                                    // The four parameter event codes share one layout: a 5-byte
                                    // header (ID 2, type 1, update source 1, size 1) followed by
                                    // the value. A record with size 2 therefore takes 7 bytes, and
                                    // the next record starts right after it.
                                    params_struct = new GLOBAL_STRUCTS.Param_Result_Struct();
                                    data_index = 1;
                                    while (data_index < result_params_data.Count)
                                    {
                                        params_struct.Param_ID = (ushort)Get_Next_Data(result_params_data, data_index, 2);
                                        data_index += 2;

                                        params_struct.Param_Type = (byte)Get_Next_Data(result_params_data, data_index, 1);
                                        data_index += 1;

                                        params_struct.Param_Update_Source = (byte)Get_Next_Data(result_params_data, data_index, 1);
                                        data_index += 1;

                                        params_struct.Param_Size = (byte)Get_Next_Data(result_params_data, data_index, 1);
                                        data_index += 1;

                                        params_struct.Param_Name = Get_Parameter_Name_From_Parameter_ID(params_struct.Param_ID);

                                        // Size 1 and 2 values are cast to sbyte and short, so they
                                        // are sign-extended: a 1-byte value of 255 from
                                        // Get_Next_Data becomes -1. Any other size, including 0 or
                                        // 3, reads 4 bytes and advances by 4.
                                        switch (params_struct.Param_Size)
                                        {
                                            case 1:
                                                params_struct.Param_Last_Value = (sbyte)Get_Next_Data(result_params_data, data_index, 1);
                                                data_index += 1;
                                                break;
                                            case 2:
                                                params_struct.Param_Last_Value = (short)Get_Next_Data(result_params_data, data_index, 2);
                                                data_index += 2;
                                                break;
                                            default:
                                                params_struct.Param_Last_Value = (int)Get_Next_Data(result_params_data, data_index, 4);
                                                data_index += 4;
                                                break;
                                        }

                                        existing_row = null;
                                        // In hex mode the value is cast to uint first, so a
                                        // negative value prints in 32-bit two's-complement form,
                                        // e.g. -1 as FFFFFFFF; decimal mode keeps the sign.
                                        if (Show_Values_In_Hex_Format.Checked)
                                        {
                                            param_value_str = ((uint)params_struct.Param_Last_Value).ToString("X");
                                        }
                                        else
                                        {
                                            param_value_str = params_struct.Param_Last_Value.ToString();
                                        }
                                        total_events_proccessed++;

                                        // Parameter rows are matched by parameter ID alone. The
                                        // raw-data and error cases below use the same grid and the
                                        // same lookup, so any of these records may update a row
                                        // first made by another event code.
                                        if (!Always_Add_Parameter_Event_CheckBox.Checked)
                                        {
                                            existing_row = Get_Parameter_Event_Row_From_Parameter_ID(params_struct.Param_ID);
                                        }
                                        //Add new event to grid or Update Private Exist Event!
                                        if (existing_row == null)
                                        {
                                            row_to_add = Parameters_Events_Grid.Rows[Parameters_Events_Grid.Rows.Add()];
                                            row_to_add.Cells[0].Value = params_struct.Param_ID.ToString("X");
                                            row_to_add.Cells[1].Value = params_struct.Param_Name;
                                            row_to_add.Cells[2].Value = Get_Parameter_Type_Name(params_struct.Param_Type);
                                            row_to_add.Cells[3].Value = param_value_str;
                                            row_to_add.Cells[4].Value = event_date_time;
                                            row_to_add.Cells[5].Value = Get_Parameter_Report_Type_Name(event_code);
                                            row_to_add.Cells[6].Value = Get_Parameter_Update_Source_Description(params_struct.Param_Update_Source);
                                            Parameters_Events_Grid.CurrentCell = Parameters_Events_Grid.Rows[row_to_add.Index].Cells[0];
                                            Total_Parameters_Event_Count_Label.Text = Parameters_Events_Grid.Rows.Count.ToString();
                                        }
                                        else
                                        {
                                            // On update the value, date, report type and source
                                            // change, while the ID, name and type columns keep the
                                            // first record's text.
                                            row_to_add = existing_row;
                                            row_to_add.Cells[3].Value = param_value_str;
                                            row_to_add.Cells[4].Value = event_date_time;
                                            row_to_add.Cells[5].Value = Get_Parameter_Report_Type_Name(event_code);
                                            row_to_add.Cells[6].Value = Get_Parameter_Update_Source_Description(params_struct.Param_Update_Source);
                                        }

                                        // Text colour follows the event code and is set on both
                                        // paths, so an updated row takes the colour of its latest
                                        // record.
                                        row_color = Get_Parameter_Row_Color_According_To_Message_Type(event_code);
                                        row_to_add.DefaultCellStyle.ForeColor = row_color;
                                    }
                                    break;
                                // Raw-data records are 7 bytes: parameter ID (2), 32-bit value
                                // (4), read type (1). The value is never sign-extended here, and
                                // the type column always shows UINT32_RAW_DATA_TYPE.
                                case DEBUG_TRANSMIT_EVENT_RAW_DATA:
                                    data_index = 1;
                                    while (data_index < result_params_data.Count)
                                    {
                                        parameter_id = (ushort)Get_Next_Data(result_params_data, data_index, 2);
                                        data_index += 2;

                                        // The value is formatted straight from Get_Next_Data,
                                        // without the signed cast used in the parameter case.
                                        if (Show_Values_In_Hex_Format.Checked)
                                        {
                                            param_value_str = Get_Next_Data(result_params_data, data_index, 4).ToString("X");
                                        }
                                        else
                                        {
                                            param_value_str = Get_Next_Data(result_params_data, data_index, 4).ToString();
                                        }
                                        data_index += 4;

                                        parameter_success_read_type = (byte)Get_Next_Data(result_params_data, data_index, 1);
                                        data_index += 1;

                                        // row_to_add doubles as the lookup result: null means no
                                        // existing row or always-add is checked, and a new row is
                                        // made.
                                        row_to_add = null;
                                        total_events_proccessed++;
                                        if (!Always_Add_Parameter_Event_CheckBox.Checked)
                                        {
                                            row_to_add = Get_Parameter_Event_Row_From_Parameter_ID(parameter_id);
                                        }

                                        if (row_to_add == null)
                                        {
                                            row_to_add = Parameters_Events_Grid.Rows[Parameters_Events_Grid.Rows.Add()];
                                            row_to_add.Cells[0].Value = parameter_id.ToString("X");
                                            row_to_add.Cells[1].Value = Get_Parameter_Name_From_Parameter_ID(parameter_id);
                                            row_to_add.Cells[2].Value = Get_Parameter_Type_Name(UINT32_RAW_DATA_TYPE);
                                            row_to_add.Cells[3].Value = param_value_str;
                                            row_to_add.Cells[4].Value = event_date_time;
                                            row_to_add.Cells[5].Value = Get_Parameter_Report_Type_Name(DEBUG_TRANSMIT_EVENT_RAW_DATA);
                                            // The read-type byte is shown through the same
                                            // description lookup that parameter records use for
                                            // their update source.
                                            row_to_add.Cells[6].Value = Get_Parameter_Update_Source_Description(parameter_success_read_type);
                                            Parameters_Events_Grid.CurrentCell = Parameters_Events_Grid.Rows[row_to_add.Index].Cells[0];
                                            Total_Parameters_Event_Count_Label.Text = Parameters_Events_Grid.RowCount.ToString();
                                        }
                                        else
                                        {
                                            row_to_add.Cells[3].Value = param_value_str;
                                            row_to_add.Cells[4].Value = event_date_time;
                                            // In this case event_code already equals
                                            // DEBUG_TRANSMIT_EVENT_RAW_DATA, so both branches
                                            // report the same type name.
                                            row_to_add.Cells[5].Value = Get_Parameter_Report_Type_Name(event_code);
                                            row_to_add.Cells[6].Value = Get_Parameter_Update_Source_Description(parameter_success_read_type);
                                        }

                                        row_color = Get_Parameter_Row_Color_According_To_Message_Type(DEBUG_TRANSMIT_EVENT_RAW_DATA);
                                        row_to_add.DefaultCellStyle.ForeColor = row_color;
                                    }
                                    break;
                                // Error records have the same 7-byte layout as raw data; the last
                                // byte is an error message type, and the type column always shows
                                // UINT32_ERROR_TYPE.
                                case DEBUG_TRANSMIT_EVENT_ERROR:
                                    data_index = 1;
                                    while (data_index < result_params_data.Count)
                                    {
                                        parameter_id = (ushort)Get_Next_Data(result_params_data, data_index, 2);
                                        data_index += 2;

                                        if (Show_Values_In_Hex_Format.Checked)
                                        {
                                            param_value_str = Get_Next_Data(result_params_data, data_index, 4).ToString("X");
                                        }
                                        else
                                        {
                                            param_value_str = Get_Next_Data(result_params_data, data_index, 4).ToString();
                                        }
                                        data_index += 4;

                                        // This byte goes to the update-source description lookup,
                                        // in the same column as the read type of raw-data rows.
                                        parameter_error_message_type = (byte)Get_Next_Data(result_params_data, data_index, 1);
                                        data_index += 1;

                                        row_to_add = null;
                                        total_events_proccessed++;

                                        if (!Always_Add_Parameter_Event_CheckBox.Checked)
                                        {
                                            row_to_add = Get_Parameter_Event_Row_From_Parameter_ID(parameter_id);
                                        }

                                        if (row_to_add == null)
                                        {
                                            row_to_add = Parameters_Events_Grid.Rows[Parameters_Events_Grid.Rows.Add()];
                                            row_to_add.Cells[0].Value = parameter_id.ToString("X");
                                            row_to_add.Cells[1].Value = Get_Parameter_Name_From_Parameter_ID(parameter_id);
                                            row_to_add.Cells[2].Value = Get_Parameter_Type_Name(UINT32_ERROR_TYPE);
                                            row_to_add.Cells[3].Value = param_value_str;
                                            row_to_add.Cells[4].Value = event_date_time;
                                            row_to_add.Cells[5].Value = Get_Parameter_Report_Type_Name(DEBUG_TRANSMIT_EVENT_ERROR);
                                            row_to_add.Cells[6].Value = Get_Parameter_Update_Source_Description(parameter_error_message_type);
                                            Parameters_Events_Grid.CurrentCell = Parameters_Events_Grid.Rows[row_to_add.Index].Cells[0];
                                            Total_Parameters_Event_Count_Label.Text = Parameters_Events_Grid.RowCount.ToString();
                                        }
                                        else
                                        {
                                            row_to_add.Cells[3].Value = param_value_str;
                                            row_to_add.Cells[4].Value = event_date_time;
                                            row_to_add.Cells[5].Value = Get_Parameter_Report_Type_Name(event_code);
                                            row_to_add.Cells[6].Value = Get_Parameter_Update_Source_Description(parameter_error_message_type);
                                        }
                                        row_color = Get_Parameter_Row_Color_According_To_Message_Type(DEBUG_TRANSMIT_EVENT_ERROR);
                                        row_to_add.DefaultCellStyle.ForeColor = row_color;
                                    }
                                    break;
                                // A histogram record is: ID (2), column count C (1), parameter
                                // count P (1), P parameter IDs of 2 bytes, then C columns, each a
                                // 4-byte total followed by P 4-byte values. With C = 3 and P = 2 a
                                // record takes 4 + 4 + 3 × 12 = 44 bytes.
                                case TRANSMIT_HISTOGRAM_EVENT:
                                case DEBUG_TRANSMIT_HISTOGRAM_EVENT:
                                    data_index = 1;

                                    while (data_index < result_params_data.Count)
                                    {
                                        histogram_data = new HistogramDetails();
                                        histogram_data.Histogram_ID = (ushort)Get_Next_Data(result_params_data, data_index, 2);
                                        data_index += 2;

                                        histogram_data.Histogram_Name = Get_Histogram_Name_From_Histogram_ID(histogram_data.Histogram_ID);
                                        histogram_data.Histogram_Report_Message_Type = event_code;

                                        histogram_data.Histogram_Total_Columns = (byte)Get_Next_Data(result_params_data, data_index, 1);
                                        data_index += 1;

                                        histogram_data.Histogram_Total_Params = (byte)Get_Next_Data(result_params_data, data_index, 1);
                                        data_index += 1;

                                        // All parameter IDs come before any column data, so P must
                                        // be known before the columns can be read.
                                        for (i = 0; i < histogram_data.Histogram_Total_Params; i++)
                                        {
                                            HistogramParameter one_histogram_param = new HistogramParameter();

                                            parameter_id = (ushort)Get_Next_Data(result_params_data, data_index, 2);
                                            one_histogram_param.Parameter_ID = parameter_id;
                                            data_index += 2;

                                            one_histogram_param.Parameter_Name = Get_Parameter_Name_From_Parameter_ID(parameter_id);

                                            histogram_data.Histogram_Related_Params_List.Add(one_histogram_param);
                                        }

                                        for (i = 0; i < histogram_data.Histogram_Total_Columns; i++)
                                        {
                                            histogram_column = new HistogramColumn();
                                            // Column IDs are the column's position, 0 to C-1, and
                                            // are not read from the payload.
                                            histogram_column.Column_ID = (byte)i;
                                            histogram_column.Column_Total_Count = (int)Get_Next_Data(result_params_data, data_index, 4);
                                            data_index += 4;

                                            for (int j = 0; j < histogram_data.Histogram_Total_Params; j++)
                                            {
                                                histogram_column.Column_Parameters_Last_Values.Add((int)Get_Next_Data(result_params_data, data_index, 4));
                                                data_index += 4;
                                            }
                                            histogram_data.Histogram_Columns_List.Add(histogram_column);
                                        }

                                        // Counted once per histogram record, whether it becomes a
                                        // new object or updates an existing one.
                                        total_events_proccessed++;

                                        // -1 means no usable existing object and leads to building
                                        // a new one below.
                                        int histogram_object_index = -1;
                                        if (!Always_Add_Histogram_Event_CheckBox.Checked)
                                        {
                                            histogram_object_index = Get_Histogram_Position_In_GUI_List(histogram_data.Histogram_ID);

                                            // An existing object with this ID is updated in place
                                            // and the loop moves on to the next record. If
                                            // Update_Histogram_Values returns false, that object
                                            // is removed from the GUI and a fresh one is built
                                            // from this record instead.
                                            if (histogram_object_index >= 0 && !Histograms_Objects_List[histogram_object_index].Update_Histogram_Values(histogram_data, event_date_time))
                                            {
                                                Remove_Histogram_Object_From_GUI(histogram_data.Histogram_ID);
                                                histogram_object_index = -1;
                                            }
                                            else if (histogram_object_index != -1)
                                            {
                                                continue;
                                            }
                                        }

                                        // The new object joins Histograms_Objects_List before
                                        // Update_Histograms_Objects_On_GUI runs and is then placed
                                        // on the panel; the label shows the number of histogram
                                        // objects, not of events.
                                        histogram_object = new Histogram_Object(histogram_data, event_date_time);
                                        Histograms_Objects_List.Add(histogram_object);
                                        Update_Histograms_Objects_On_GUI();
                                        Active_Histograms_Panel.Controls.Add(histogram_object);
                                        Total_Histograms_Event_Count_Label.Text = Histograms_Objects_List.Count.ToString();
                                    }
                                    break;
                                // Fault payloads are read from index 0, unlike the other codes,
                                // and every record is appended as a new row with no lookup. None
                                // of these records adds to total_events_proccessed.
                                case TRANSMIT_FAULT_CODE_EVENT:
                                case TRANSMIT_FAULT_EVENT:
                                case DEBUG_TRANSMIT_FAULT_EVENT:
                                    for (i = 0; i < result_params_data.Count; )
                                    {
                                        row_to_add = null;

                                        // TRANSMIT_FAULT_CODE_EVENT records are 3 bytes: a 2-byte
                                        // code shown in hex, whose description comes from the
                                        // lookup, and a 1-byte type.
                                        if (event_code == TRANSMIT_FAULT_CODE_EVENT)
                                        {
                                            fault_code = (ushort)Get_Next_Data(result_params_data, i, 2);
                                            i += 2;
                                            fault_code_type = (byte)Get_Next_Data(result_params_data, i, 1);
                                            i += 1;
                                            fault_code_str = fault_code.ToString("X");
                                            fault_code_long_description = Get_Fault_Code_Description(fault_code);
                                        }
                                        else if (event_code == DEBUG_TRANSMIT_FAULT_EVENT)
                                        {
                                            // The debug layout has no numeric code, so the code
                                            // column stays empty and a 5-byte text fills the
                                            // description column; the record is 6 bytes with its
                                            // type byte.
                                            fault_code_str = "";
                                            fault_code_long_description = Get_Next_String_Data(result_params_data, i, 5);

                                            i += 5;
                                            fault_code_type = (byte)Get_Next_Data(result_params_data, i, 1);
                                            i += 1;
                                        }
                                        else
                                        {
                                            // TRANSMIT_FAULT_EVENT records are 6 bytes: a 4-byte
                                            // code in hex, one byte shown in hex in the
                                            // description column instead of a looked-up text, and
                                            // the type byte.
                                            fault_code_str = Get_Next_Data(result_params_data, i, 4).ToString("X");
                                            i += 4;
                                            fault_code_long_description = ((byte)Get_Next_Data(result_params_data, i, 1)).ToString("X");
                                            i += 1;
                                            fault_code_type = (byte)Get_Next_Data(result_params_data, i, 1);
                                            i += 1;
                                        }

                                        row_to_add = Fault_Codes_Grid.Rows[Fault_Codes_Grid.Rows.Add()];
                                        row_to_add.Cells[0].Value = fault_code_str;
                                        row_to_add.Cells[1].Value = fault_code_long_description;
                                        // Type 0x01 means added; any other value is reported as
                                        // removed.
                                        row_to_add.Cells[2].Value = (fault_code_type == 0x01) ? "Fault Code Added" : "Fault Code Removed";
                                        row_to_add.Cells[3].Value = event_date_time;
                                        Fault_Codes_Grid.CurrentCell = Fault_Codes_Grid.Rows[row_to_add.Index].Cells[0];
                                        Total_Fault_Codes_Count_Label.Text = Fault_Codes_Grid.RowCount.ToString();
                                        // Fault rows get a background colour, red for added and
                                        // green-yellow otherwise, where parameter rows change text
                                        // colour.
                                        if (fault_code_type == 0x01)
                                        {
                                            row_color = Color.Red;
                                        }
                                        else
                                        {
                                            row_color = Color.GreenYellow;
                                        }
                                        row_to_add.DefaultCellStyle.BackColor = row_color;
                                    }
                                    break;
                            }
                        }
                        catch (Exception)
                        {
                            // The exception itself is dropped; only the count reaches the summary.
                            failed_events_count++;
                        }
                    }
                }
                // Grids are refreshed once after the whole file instead of after each row.
                streamReader.Close();

                Parameters_Events_Grid.Refresh();
                Rules_Events_Grid.Refresh();
                Fault_Codes_Grid.Refresh();

                // Zero processed records gives an error box, even when fault rows were added.
                // Otherwise a warning shows both counts when any line failed, else an information
                // box.
                if (total_events_proccessed == 0)
                {
                    MessageBox.Show("Have No Valid Data In File Can't Process.", "ZendaTra Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (total_events_proccessed > 0)
                {
                    if (failed_events_count > 0)
                    {
                        MessageBox.Show("Process File With " + total_events_proccessed.ToString() + " Events Succssesfully And " + failed_events_count.ToString() + " Errors.", "ZendaTra Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else if (failed_events_count == 0)
                    {
                        MessageBox.Show("Process File With " + total_events_proccessed.ToString() + " Events Succssesfully", "ZendaTra", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        /// <summary>
        /// Runs when a cell edit ends. Only an edit in the unit-conversion column of a data row
        /// triggers the fraction search; every call ends with Update_Params_List.
        /// </summary>
        private void On_Params_Grid_End_Edit(object sender, DataGridViewCellEventArgs e)
        {
            //if param unit_conversion changed than replace unit_conversion_upper and lower. 
            if (e.RowIndex != -1 && e.ColumnIndex == ((byte)Parameters_Grid_Columns.UnitConversionIndex))
            {
                double closest_ratio;
                double ratio, target_ratio = Convert.ToDouble(Parameters_Grid[(int)Parameters_Grid_Columns.UnitConversionIndex, e.RowIndex].Value);
                int i, upper_index, lower_index;
                bool found = false;
                double diff;


                upper_index = 1;
                lower_index = 1;
                closest_ratio = 0;
                found = false;

                // Search over numerators i and denominators j from 1 to 999, i outer and j inner.
                // An exact match stops both loops; otherwise the closest pair so far is kept.
                // Examples: 0.5 stops at 1/2; 2.5 stops at 5/2, after 2/1 had been the closest so
                // far.
                for (i = 1 ; !found && (i < 1000) ; i++)
                {
                    for (int j = 1 ; !found && (j < 1000) ; j++)
                    {
                        ratio = (double)i / (double)j;
                        // Equality is exact on doubles, so an entry like 0.333 never matches and
                        // all 998,001 pairs are scanned, keeping the nearest.
                        if (ratio == target_ratio)
                        {
                            upper_index = i;
                            lower_index = j;
                            found = true;
                        }
                        else if (closest_ratio == 0)
                        {
                            upper_index = i;
                            lower_index = j;
                            closest_ratio = ratio;
                        }
                        else
                        {
                            diff = Math.Abs(ratio - target_ratio);
                            // The test is strict, so on equal distance the pair found first, with
                            // the smaller numerator, is kept.
                            if (diff < Math.Abs(closest_ratio - target_ratio))
                            {
                                upper_index = i;
                                lower_index = j;
                                closest_ratio = ratio;
                            }
                        }
                    }
                }

                // Both values stay below 1000, so the ushort casts never truncate.
                Parameters_Grid[(int)Parameters_Grid_Columns.UCU_Index, e.RowIndex].Value = ((ushort)upper_index).ToString();
                Parameters_Grid[(int)Parameters_Grid_Columns.UCL_Index, e.RowIndex].Value = ((ushort)lower_index).ToString();
            }
            Update_Params_List();
        }

        /// <summary>
        /// SerialPort refuses a new PortName while the port is open, so it is closed first and is
        /// not reopened here. An exception from closing or from the new name is shown in a message
        /// box.
        /// </summary>
        private void ComComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (PortConection.IsOpen)
                {
                    PortConection.Close();
                }
                PortConection.PortName = ComComboBox.Text;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ZendaTra Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Add_New_Param_Button_Click(object sender, EventArgs e)
        {
            // The limit counts Params_List, not the grid rows. One default Parameter_Struct is
            // wrapped in a list and handed to Add_Parameters_To_Grid.
            if (Params_List.Count < 100)
            {
                List<PARAMETERS.Parameter_Struct> add_params_list = new List<PARAMETERS.Parameter_Struct>();
                add_params_list.Add(new PARAMETERS.Parameter_Struct());
                Add_Parameters_To_Grid(add_params_list);
            }
            else
            {
                MessageBox.Show("Software Support In Maximum 100 Parameters!!!", "ZendaTra Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Remove_Parameter_Button_Click(object sender, EventArgs e)
        {
            // A row must be current; otherwise an error box is shown.
            if (Parameters_Grid.CurrentCell != null && Parameters_Grid.CurrentCell.RowIndex < Parameters_Grid.RowCount)
            {
                string param_name, quoted_param_name;
                int listbox_index;
                // Cells 2 and 1 are parsed as hex; Convert returns 0 for a null string, so a new
                // row whose cells are still empty reads as IDs of 0.
                uint header_id = Convert.ToUInt32((string)Parameters_Grid.Rows[Parameters_Grid.CurrentCell.RowIndex].Cells[2].Value, 16);
                ushort parameter_id = Convert.ToUInt16((string)Parameters_Grid.Rows[Parameters_Grid.CurrentCell.RowIndex].Cells[1].Value, 16);

                param_name = Convert.ToString(Parameters_Grid.Rows[Parameters_Grid.CurrentCell.RowIndex].Cells[0].Value);
                quoted_param_name = param_name;

                // A row with a zero header or parameter ID is removed at once, with no question,
                // without touching the list box and without calling Update_Params_List.
                if (header_id == 0 || parameter_id == 0)
                {
                    Parameters_Grid.Rows.RemoveAt(Parameters_Grid.CurrentCell.RowIndex);
                }
                else
                {
                    // The name is quoted only for the confirmation text; the unquoted name is used
                    // to find the list box entry.
                    if (param_name.Trim() != "")
                    {
                        quoted_param_name = "\"" + param_name;
                        quoted_param_name = quoted_param_name + "\"";
                    }

                    // The flag skips the question for this one delete and is cleared first, so the
                    // next delete asks again. The same flag serves rule and histogram deletes.
                    if (Dont_Show_Message_Before_Delete == true)
                    {
                        Dont_Show_Message_Before_Delete = false;

                        Parameters_Grid.Rows.RemoveAt(Parameters_Grid.CurrentCell.RowIndex);
                        // The name is removed from the rules list box only if an item with exactly
                        // that text is there.
                        listbox_index = Rules_Params_List_Box.Items.IndexOf(param_name);
                        if (listbox_index != -1)
                        {
                            Rules_Params_List_Box.Items.RemoveAt(listbox_index);
                        }
                        // The grid is disabled once its last row is gone, and Update_Params_List
                        // runs after the row is removed.
                        Parameters_Grid.Enabled = Parameters_Grid.RowCount > 0;
                        Update_Params_List();
                    }
                    else
                    {
                        if (MessageBox.Show("Are You Sure That You Want To Delete Parameter " + quoted_param_name + " From Parameters List (Local Only) ?", "ZendaTra", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            Parameters_Grid.Rows.RemoveAt(Parameters_Grid.CurrentCell.RowIndex);
                            listbox_index = Rules_Params_List_Box.Items.IndexOf(param_name);
                            if (listbox_index != -1 && listbox_index < Rules_Params_List_Box.Items.Count)
                            {
                                Rules_Params_List_Box.Items.RemoveAt(listbox_index);
                            }
                            Parameters_Grid.Enabled = Parameters_Grid.RowCount > 0;
                            Update_Params_List();
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("You must choose valid Parameter to delete", "ZendaTra Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Deletes the current rule row, asking first unless the one-shot flag is set; rules have
        /// no zero-ID shortcut.
        /// </summary>
        private void Remove_Rule_Button_Click(object sender, EventArgs e)
        {
            if (Rules_Grid.CurrentCell != null && Rules_Grid.CurrentCell.RowIndex < Rules_Grid.RowCount)
            {
                string rule_name = Convert.ToString(Rules_Grid.Rows[Rules_Grid.CurrentCell.RowIndex].Cells[1].Value);
                if (rule_name.Trim() != "")
                {
                    rule_name = "\"" + rule_name;
                    rule_name = rule_name + "\"";
                }

                if (Dont_Show_Message_Before_Delete == true)
                {
                    Dont_Show_Message_Before_Delete = false;

                    // After removal the grid is disabled if empty, Update_Rules_List runs, and
                    // On_Rules_Grid_Click is called with null sender and arguments.
                    Rules_Grid.Rows.RemoveAt(Rules_Grid.CurrentCell.RowIndex);
                    Rules_Grid.Enabled = Rules_Grid.RowCount > 0;
                    Update_Rules_List();
                    On_Rules_Grid_Click(null, null);
                }
                else
                {
                    if (MessageBox.Show("Are You Sure That You Want To Delete Rule " + rule_name + " From Rules List (Local Only) ?", "ZendaTra", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Rules_Grid.Rows.RemoveAt(Rules_Grid.CurrentCell.RowIndex);
                        Rules_Grid.Enabled = Rules_Grid.RowCount > 0;
                        Update_Rules_List();
                        On_Rules_Grid_Click(null, null);
                    }
                }
            }
            else
            {
                MessageBox.Show("You must choose valid Rule to delete", "ZendaTra Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Deletes the current histogram row from the grid and its entry from Histograms_List,
        /// asking first unless the one-shot flag is set.
        /// </summary>
        private void Remove_Histogram_Button_Click(object sender, EventArgs e)
        {
            if (Histogram_Grid.CurrentCell != null && Histogram_Grid.CurrentCell.RowIndex < Histogram_Grid.RowCount)
            {
                string histogram_name;
                int histogram_index, index;
                // The histogram ID in cell 0 is parsed as decimal, unlike the hex IDs of the
                // parameter grid.
                ushort histogram_id = Convert.ToUInt16((string)Histogram_Grid.Rows[Histogram_Grid.CurrentCell.RowIndex].Cells[0].Value);
                histogram_name = Convert.ToString(Histogram_Grid.Rows[Histogram_Grid.CurrentCell.RowIndex].Cells[1].Value);

                histogram_index = -1;

                // The list index is found before the grid row is removed, while the current row
                // still holds the histogram. -1 means no entry has this ID, and then only the grid
                // row goes.
                for (index = 0; index < Histograms_List.Count; index++)
                {
                    if (Histograms_List[index].Histogram_ID == histogram_id)
                    {
                        histogram_index = index;
                        break;
                    }
                }

                if (histogram_name.Trim() != "")
                {
                    histogram_name = "\"" + histogram_name;
                    histogram_name = histogram_name + "\"";
                }

                if (Dont_Show_Message_Before_Delete == true)
                {
                    Dont_Show_Message_Before_Delete = false;

                    Histogram_Grid.Rows.RemoveAt(Histogram_Grid.CurrentCell.RowIndex);

                    Histogram_Grid.Enabled = Histogram_Grid.RowCount > 0;


                    if (histogram_index != -1)
                    {
                        Histograms_List.RemoveAt(histogram_index);
                    }

                    // The valid-histograms label counts Histograms_List, so it drops only when a
                    // list entry was removed.
                    Total_Valid_Histograms_Label.Text = Histograms_List.Count.ToString();

                    On_Histogram_Grid_Click(null, null);
                }
                else
                {
                    if (MessageBox.Show("Are You Sure That You Want To Delete Histogram " + histogram_name + " From Rules List (Local Only) ?", "ZendaTra", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Histogram_Grid.Rows.RemoveAt(Histogram_Grid.CurrentCell.RowIndex);
                        Histogram_Grid.Enabled = Histogram_Grid.RowCount > 0;


                        if (histogram_index != -1)
                        {
                            Histograms_List.RemoveAt(histogram_index);
                        }

                        Total_Valid_Histograms_Label.Text = Histograms_List.Count.ToString();

                        On_Histogram_Grid_Click(null, null);
                    }
                }
            }
            else
            {
                MessageBox.Show("You must choose valid Histogram to delete", "ZendaTra Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Clear_Histograms_Events_History_Button_Click(object sender, EventArgs e)
        {
            // The question is asked only when histogram objects exist, because && skips
            // MessageBox.Show otherwise.
            if (Histograms_Objects_List.Count > 0 && MessageBox.Show("Are You Sure That You Want To Delete All Histograms Event History ?", "ZendaTra", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Clear_All_Histogram_Objects_From_GUI();
                Total_Histograms_Event_Count_Label.Text = "0";
            }
        }

        private void Clear_Rules_Events_History_Button_Click(object sender, EventArgs e)
        {
            // Same for rule events: only the rules event grid and its label are cleared, and only
            // after a Yes.
            if (Rules_Events_Grid.RowCount > 0 && MessageBox.Show("Are You Sure That You Want To Delete All Rules Event History ?", "ZendaTra", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Rules_Events_Grid.Rows.Clear();
                Total_Rules_Event_Count_Label.Text = "0";
            }
        }
    }
}
