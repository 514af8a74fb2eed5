/*
 * Decodes device messages for fault codes, raw DTC data and firmware upgrade block requests, and
 * drives the rule editor on the main form. Fault code frames are acknowledged and their payload is
 * collected in Fault_Codes_Events_Data_List until a frame marked as last arrives; then the whole
 * collection is decoded into Fault_Codes_Grid rows and cleared. Received histogram and periodic
 * command definitions are merged into Histograms_List and Commands_To_Send_Grid by ID. The Add and
 * Edit rule buttons each toggle a two-state mode that locks the other rule controls; Prepare_Rules
 * compiles the edited text into hex shown in Rule_Resut_TextBox, and saving is refused while that
 * text is empty or contains "Error".
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using IniFile;
using PARAMETERS;
using HISTOGRAM_PARAMETER;
using ENET3_Manage;
using System.Drawing;
using ENUMERATORS;
using INCOMING_MESSAGE_PARSER;
using PERIODIC_COMMAND_TO_SEND;
using RULES;
using System.Data.SqlClient;
using System.Data;
using System.IO.Ports;
using CAN_Engine_Processor;

namespace ZendaTra
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Returns true only after a full set of frames has been decoded and shown. It returns
        /// false for a non-matching message, a failed parse, or a matching frame that is not the
        /// last one, even though that frame was acknowledged and its payload kept.
        /// </summary>
        private bool Process_Recieved_Fault_Codes(List<byte> Data_List)
        {
            Message_Parser_Class Message_Parser = new Message_Parser_Class();

            if (Message_Parser.Check_If_Message_Is_Match(MESSAGE_TYPE.Fault_Codes_Update_Message, Data_List, Star_Link_Type_Combo.SelectedIndex == 0) ||
                Message_Parser.Check_If_Message_Is_Match(MESSAGE_TYPE.Activate_DTC_Code_Update, Data_List, Star_Link_Type_Combo.SelectedIndex == 0) ||
                Message_Parser.Check_If_Message_Is_Match(MESSAGE_TYPE.Special_Configuration_Message, Data_List, Star_Link_Type_Combo.SelectedIndex == 0))
            {
                // The acknowledgement goes out as soon as the message type matches, before and
                // regardless of whether the payload parses.
                ENET3.Send_ACK_Or_NCK(PortConection, true);
                ushort Code_ID;
                byte Code_Status;

                if (Message_Parser.Try_To_Parse_Message(Data_List, true, Star_Link_Type_Combo.SelectedIndex == 0))
                {
                    // Payload from every frame is appended, so records split across frames are
                    // joined here before decoding starts.
                    Fault_Codes_Events_Data_List.AddRange(Message_Parser.Binary_Result_List);
                    if
                        (Message_Parser.Is_Last_Message != 0) //Can Display Now!
                    {
                        int i;
                        for (i = 0; i < Fault_Codes_Events_Data_List.Count;)
                        {
                            String Code_ID_Text;
                            String Code_Description_Text;
                            String Code_Event_Text;
                            DataGridViewRow DaR;
                            // The record layout is chosen from the type of the last frame only, so
                            // all accumulated bytes are decoded with that layout. Fault code
                            // updates are 3-byte records: a big-endian 2-byte ID then a status
                            // byte, e.g. 0x01 0x2A 0x01 gives ID "12A", added.
                            if (Message_Parser.Current_Message_Type == MESSAGE_TYPE.Fault_Codes_Update_Message)
                            {
                                Code_ID = (ushort)(Get_Next_Data(Fault_Codes_Events_Data_List, i, 2));
                                i += 2;

                                Code_Status = (byte)(Get_Next_Data(Fault_Codes_Events_Data_List, i, 1));
                                i += 1;

                                Code_ID_Text = Code_ID.ToString("X");
                                if (Code_Status == 1)
                                    Code_Event_Text = "Fault Code Added";
                                else
                                    Code_Event_Text = "Fault Code Removed";
                                // Cell 0 holds the ID in hex without leading zeros, so 0x00AB
                                // displays as "AB".
                                Code_Description_Text = Get_Fault_Code_Description(Code_ID);
                            }
                            else if (Message_Parser.Current_Message_Type == MESSAGE_TYPE.Activate_DTC_Code_Update)
                            {
                                // Activate DTC records are 6 bytes: 5 bytes read as characters for
                                // the description, then a status byte. The ID cell stays empty.
                                Code_ID_Text = "";
                                Code_Description_Text = Get_Next_String_Data(Fault_Codes_Events_Data_List, i, 5);
                                i += 5;

                                Code_Status = (byte)(Get_Next_Data(Fault_Codes_Events_Data_List, i, 1));
                                i += 1;

                                if (Code_Status == 1)
                                    Code_Event_Text = "Fault Code Added";
                                else
                                    Code_Event_Text = "Fault Code Removed";
                            }
                            else//Special Configuration!
                            {
                                // Special configuration records are 6 bytes: a big-endian 4-byte
                                // code, a 1-byte type shown in the description cell as hex, and a
                                // status byte. If the list ends mid-record, Get_Next_Data returns
                                // 0 for the short reads while i still advances, so the loop still
                                // ends.
                                uint Fault_Code_From_Recieved_Data = Get_Next_Data(Fault_Codes_Events_Data_List, i, 4);
                                i += 4;

                                byte Fault_Code_Type = (byte)Get_Next_Data(Fault_Codes_Events_Data_List, i, 1);
                                i += 1;

                                Code_Status = (byte)(Get_Next_Data(Fault_Codes_Events_Data_List, i, 1));
                                i += 1;

                                Code_ID_Text = Fault_Code_From_Recieved_Data.ToString("X");
                                Code_Description_Text = Fault_Code_Type.ToString("X");
                                if (Code_Status == 1)
                                    Code_Event_Text = "Fault Code Added";
                                else
                                    Code_Event_Text = "Fault Code Removed";
                            }

                            int Row_ID = Fault_Codes_Grid.Rows.Add();
                            DaR = Fault_Codes_Grid.Rows[Row_ID];
                            DaR.Cells[0].Value = Code_ID_Text;
                            DaR.Cells[1].Value = Code_Description_Text;
                            DaR.Cells[2].Value = Code_Event_Text;
                            DaR.Cells[3].Value = Get_Time_In_Long_Format();
                            // Moving the current cell to the new row keeps the latest event
                            // scrolled into view.
                            Fault_Codes_Grid.CurrentCell = Fault_Codes_Grid.Rows[DaR.Index].Cells[0];
                            Total_Fault_Codes_Count_Label.Text = Fault_Codes_Grid.RowCount.ToString();
                            // Status 1 means the code was added and is shown in red; every other
                            // value is treated as removed.
                            if (Code_Status == 1)
                            {
                                DaR.DefaultCellStyle.ForeColor = Color.Red;
                            }
                            else
                            {
                                DaR.DefaultCellStyle.ForeColor = Color.GreenYellow;
                            }
                        }
                        Fault_Codes_Grid.Refresh();
                        // Clearing here starts the next multi-frame collection empty. The list is
                        // only cleared on this last-frame path.
                        Fault_Codes_Events_Data_List.Clear();
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true whenever the message type matches, including when the parse then fails and
        /// no row is added. It returns false only for other message types, so the caller can try
        /// other handlers.
        /// </summary>
        private bool Process_Recieved_FMI_DTCs_Row_Data(List<byte> Data_List)
        {
            Message_Parser_Class Message_Parser = new Message_Parser_Class();

            if (!Message_Parser.Check_If_Message_Is_Match(MESSAGE_TYPE.DTC_Row_Data_Message_Multi_Frames, Data_List, Star_Link_Type_Combo.SelectedIndex == 0) &&
                !Message_Parser.Check_If_Message_Is_Match(MESSAGE_TYPE.DTC_Row_Data_Message_Single_Frame, Data_List, Star_Link_Type_Combo.SelectedIndex == 0))
            {
                return false;
            }

            ENET3.Send_ACK_Or_NCK(PortConection, true);

            if (Message_Parser.Try_To_Parse_Message(Data_List, false, Star_Link_Type_Combo.SelectedIndex == 0))
            {
                // Byte 0 of the parsed payload is the special configuration ID; the remaining
                // bytes become the hex dump built below.
                byte Special_Conf_ID = (byte)Get_Next_Data(Message_Parser.Binary_Result_List, 0, 1);

                int Row_ID = Fault_Codes_Grid.Rows.Add();
                DataGridViewRow DaR = Fault_Codes_Grid.Rows[Row_ID];

                String Str_Value = "";
                for (int i = 1; i < Message_Parser.Binary_Result_List.Count; i++)
                {
                    // Each byte is padded to two hex digits so the dump can be split back into
                    // bytes, e.g. [0x07, 0x0A, 0xFF] gives ID 7 and "0AFF".
                    if (Message_Parser.Binary_Result_List[i] < 0x10)
                        Str_Value += ("0" + Message_Parser.Binary_Result_List[i].ToString("X"));
                    else
                        Str_Value += (Message_Parser.Binary_Result_List[i].ToString("X"));
                }

                if (Message_Parser.Current_Message_Type == MESSAGE_TYPE.DTC_Row_Data_Message_Multi_Frames)
                    DaR.Cells[0].Value = "Multi Frame DTC's Row Data (Special Configuration ID(" + Special_Conf_ID + "))";
                else
                    DaR.Cells[0].Value = "Single Frame DTC's Row Data (Special Configuration ID(" + Special_Conf_ID + "))";
                DaR.Cells[1].Value = Str_Value;
                DaR.Cells[2].Value = "Fault Code Added";
                DaR.Cells[3].Value = Get_Time_In_Long_Format();
                Fault_Codes_Grid.CurrentCell = Fault_Codes_Grid.Rows[DaR.Index].Cells[0];
                // These rows get a purple background instead of the red or green-yellow text used
                // for decoded fault codes.
                DaR.DefaultCellStyle.BackColor = Color.MediumPurple;
                Fault_Codes_Grid.Refresh();
            }

            return true;
        }

        /// <summary>
        /// Handles one block request of the upgrade exchange. Anything other than a 4-byte incoming
        /// buffer is ignored and left as it is.
        /// </summary>
        private void Process_Recieved_Version_Upgrade_Message()
        {
            VERSION_UPGRADE_INI Version_Upgrade_Array = new VERSION_UPGRADE_INI();
            if (ENET3.Incoming_Data_Buffer.Count == 4)
            {
                ushort Current_Data_Block;
                // Bytes 1 and 2 form a big-endian block number, e.g. 0x01 0x2C gives block 300.
                Current_Data_Block = (UInt16)((UInt16)ENET3.Incoming_Data_Buffer[1] << 8);
                Current_Data_Block = (UInt16)((UInt16)ENET3.Incoming_Data_Buffer[2] | Current_Data_Block);
                ENET3.Do_Init();
                // 0xFFFD is the request to start: block data for 0xFFFD is sent from the
                // configured upgrade file and the button states are changed.
                if (Current_Data_Block == 0xFFFD)
                {
                    Set_Button_States(true);
                    Status_Label.Text = "Start Version Upgrade";
                    ENET3.Send_Version_Upgrade_Array(Version_Upgrade_Array.Get_Block_Data(0xFFFD, Vesrion_Upgrade_Section_Name, Vesrion_Upgrade_File_Name), PortConection);
                }
                else if (Current_Data_Block == 0xFFFF) //Upgrade Is Finish!
                {
                    Reset_Communication_Variabels();
                    ENET3.Do_Init();
                    ENET3.Process_Version_Upgrade_Protocol = false;
                    DisconnectButton_Click(null, null);
                    MessageBox.Show("Succesfully finish to Upgrade version.", "ZendaTra", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // Any other number is a normal block request; the requested block is sent,
                    // then progress is derived from the block number for the bar and status text.
                    ENET3.Send_Version_Upgrade_Array(Version_Upgrade_Array.Get_Block_Data(Current_Data_Block, Vesrion_Upgrade_Section_Name, Vesrion_Upgrade_File_Name), PortConection);
                    int Progress_Percentage = (int)Upgrade_Progress_Calculator.Calculate_Progress_Percentage(Current_Data_Block);
                    Progress_Status_Bar.Value = Progress_Percentage;
                    Status_Label.Text = Progress_Percentage + " % ";
                }
            }
        }

        /// <summary>
        /// IDs 0 and 65535 are skipped. A known ID updates the existing list entry field by field,
        /// so references to that entry stay valid. An unknown ID appends the received object
        /// itself.
        /// </summary>
        private void Update_Recieved_Histogram_From_Comm(HISTOGRAM_PARAMETER.Histogram_Parameter_Struct Histogram)
        {
            if (Histogram != null)
            {
                switch (Histogram.Histogram_ID)
                {
                    case 0:
                    case 65535:
                        break;
                    default:
                        for (int i = 0; i < Histograms_List.Count; i++)
                        {
                            if (Histograms_List[i].Histogram_ID == Histogram.Histogram_ID)
                            {
                                Histograms_List[i].Main_Parameter_ID = Histogram.Main_Parameter_ID;
                                Histograms_List[i].Start_Range = Histogram.Start_Range;
                                Histograms_List[i].End_Range = Histogram.End_Range;
                                Histograms_List[i].Total_Columns = Histogram.Total_Columns;
                                Histograms_List[i].Time_Interval = Histogram.Time_Interval;
                                // The connected parameter list is replaced, not merged, so
                                // parameters missing from the received histogram are dropped.
                                Histograms_List[i].Connected_Parameters_List.Clear();
                                for (int j = 0; j < Histogram.Connected_Parameters_List.Count; j++)
                                    Histograms_List[i].Connected_Parameters_List.Add(Histogram.Connected_Parameters_List[j]);
                                return;
                            }
                        }

                        Histograms_List.Add(Histogram);
                        break;
                }
            }
        }

        private void Update_Recieved_Command_To_Send_From_Comm(Period_Cmd_Object Cmd_To_Send)
        {
            // Commands with ID 0 are ignored, so an empty ID cell, which Convert.ToByte turns into
            // 0, can never match.
            if (Cmd_To_Send != null && Cmd_To_Send.ID != 0)
            {
                int Row_Index = -1;
                foreach (DataGridViewRow DaR in Commands_To_Send_Grid.Rows)
                {
                    try
                    {
                        // Rows whose ID cell does not convert to a byte throw here and are skipped
                        // by the catch. The search stops at the first matching row.
                        byte temp_val = Convert.ToByte((String)DaR.Cells[0].Value);
                        if (temp_val == Cmd_To_Send.ID)
                        {
                            Row_Index = DaR.Index;
                            break;
                        }
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                }

                if (Row_Index != -1)
                {
                    // Columns 4 to 15 are rewritten as text: header and data bytes in hex, length,
                    // interval and dependence ID in decimal.
                    Commands_To_Send_Grid[4, Row_Index].Value = Cmd_To_Send.Header_ID.ToString("X");
                    Commands_To_Send_Grid[5, Row_Index].Value = Cmd_To_Send.Length.ToString();
                    Commands_To_Send_Grid[6, Row_Index].Value = Cmd_To_Send.Time_Interval.ToString();
                    Commands_To_Send_Grid[7, Row_Index].Value = Cmd_To_Send.Data_Byte_1.ToString("X");
                    Commands_To_Send_Grid[8, Row_Index].Value = Cmd_To_Send.Data_Byte_2.ToString("X");
                    Commands_To_Send_Grid[9, Row_Index].Value = Cmd_To_Send.Data_Byte_3.ToString("X");
                    Commands_To_Send_Grid[10, Row_Index].Value = Cmd_To_Send.Data_Byte_4.ToString("X");
                    Commands_To_Send_Grid[11, Row_Index].Value = Cmd_To_Send.Data_Byte_5.ToString("X");
                    Commands_To_Send_Grid[12, Row_Index].Value = Cmd_To_Send.Data_Byte_6.ToString("X");
                    Commands_To_Send_Grid[13, Row_Index].Value = Cmd_To_Send.Data_Byte_7.ToString("X");
                    Commands_To_Send_Grid[14, Row_Index].Value = Cmd_To_Send.Data_Byte_8.ToString("X");
                    Commands_To_Send_Grid[15, Row_Index].Value = Cmd_To_Send.Dependence_Cmd_ID.ToString();

                    var cmb = ((DataGridViewComboBoxCell)Commands_To_Send_Grid[2, Row_Index]);
                    // The combo value is picked by using the enum value as an index into Items, so
                    // the combo item order must follow the enum order or this throws or picks the
                    // wrong entry.
                    cmb.Value = cmb.Items[(int)Cmd_To_Send.CAN_Header_Type];


                    var cmb_2 = ((DataGridViewComboBoxCell)Commands_To_Send_Grid[3, Row_Index]);
                    cmb_2.Value = cmb_2.Items[(int)Cmd_To_Send.Can_ID_To_Send_Command];
                }
                else
                {
                    //The mew cmd
                    List<Period_Cmd_Object> Cmd_To_Add = new List<Period_Cmd_Object>();
                    Cmd_To_Add.Add(Cmd_To_Send);
                    // An ID that is not in the grid is added through the normal grid-add path as a
                    // one-item list.
                    Add_Periodic_Commands_To_Grid(Cmd_To_Add);
                }
            }
        }

        /// <summary>
        /// Rebuilds Params_List and the rule editor's parameter list box from scratch on every
        /// call, so both always match the grid's currently valid rows. Row_Reader is only used as
        /// the parser for each row.
        /// </summary>
        private void Update_Params_List()
        {
            Parameter_Struct Param = null;
            Parameter_Struct Row_Reader = new Parameter_Struct();
            Params_List.Clear();
            Rules_Params_List_Box.Items.Clear();
            foreach (DataGridViewRow DaR in Parameters_Grid.Rows)
            {
                Param = Row_Reader.Get_Parameter_From_Row(DaR);
                if (Param == null)
                {
                    // A null result marks the row invalid: pink background, and the row is left
                    // out of Params_List.
                    Parameters_Grid.Rows[DaR.Index].DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 192);
                    Parameters_Grid.Rows[DaR.Index].DefaultCellStyle.ForeColor = Color.Black;
                }
                else
                {
                    Parameters_Grid.Rows[DaR.Index].DefaultCellStyle.BackColor = Color.FromArgb(64, 64, 64);
                    Parameters_Grid.Rows[DaR.Index].DefaultCellStyle.ForeColor = Color.White;
                    // The unit conversion column is recalculated from the parsed multiply and
                    // divide values on each rebuild.
                    Parameters_Grid[(int)Parameters_Grid_Columns.UnitConversionIndex, DaR.Index].Value = Get_Parameter_Scaling_Factor(Param.Multiplying, Param.Divide);
                    Params_List.Add(Param);
                    Rules_Params_List_Box.Items.Add(Param.Parameter_Name);
                }
            }
            Total_Valid_Params_Label.Text = Params_List.Count.ToString();
            Parameters_Grid.Refresh();
        }


        /// <summary>
        /// Rebuilds Periodic_Commands_List from Commands_To_Send_Grid the same way as the parameter
        /// list. Invalid rows are shown in pink and left out, and the label shows the count of
        /// valid commands.
        /// </summary>
        private void Update_Periodic_Commands_To_Send_List()
        {
            Period_Cmd_Object Cmd_To_Send = null;
            Period_Cmd_Object Row_Reader = new Period_Cmd_Object();
            Periodic_Commands_List.Clear();
            foreach (DataGridViewRow DaR in Commands_To_Send_Grid.Rows)
            {
                Cmd_To_Send = Row_Reader.Get_Command_To_Send_From_Row(DaR);
                if (Cmd_To_Send == null)
                {
                    Commands_To_Send_Grid.Rows[DaR.Index].DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 192);
                    Commands_To_Send_Grid.Rows[DaR.Index].DefaultCellStyle.ForeColor = Color.Black;
                }
                else
                {
                    Commands_To_Send_Grid.Rows[DaR.Index].DefaultCellStyle.BackColor = Color.FromArgb(64, 64, 64);
                    Commands_To_Send_Grid.Rows[DaR.Index].DefaultCellStyle.ForeColor = Color.White;
                    Periodic_Commands_List.Add(Cmd_To_Send);
                }
            }
            Total_Valid_Commands_Label.Text = Periodic_Commands_List.Count.ToString();
            Commands_To_Send_Grid.Refresh();
        }

        /// <summary>
        /// Returns the index of the first on-screen histogram object with the given ID, or -1 if
        /// there is none.
        /// </summary>
        private int Get_Histogram_Position_In_GUI_List(ushort HistogramID)
        {

            for (int i = 0; i < Histograms_Objects_List.Count; i++)
            {
                if (Histograms_Objects_List[i].Histogram_Details.Histogram_ID == HistogramID)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Stacks the histogram objects top to bottom from Y=50 with a 25-pixel gap, e.g. heights
        /// 200 and 150 put them at Y=50 and Y=275. Layout is suspended so the moves are applied
        /// together.
        /// </summary>
        private void Update_Histograms_Objects_On_GUI()
        {
            try
            {
                this.SuspendLayout();

                Point planned_Loc = new Point();

                planned_Loc.X = 0;
                planned_Loc.Y = 50;

                for (int i = 0; i < Histograms_Objects_List.Count; i++)
                {
                    Histograms_Objects_List[i].Location = planned_Loc;
                    planned_Loc.Y += (Histograms_Objects_List[i].Height + 25);
                }
                this.ResumeLayout();
            }
            catch (System.Exception)
            {
                MessageBox.Show("ERROR IN CLIENT UPDATE IN GUI - ERROR ID 456 ", "Error");
            }
        }

        /// <summary>
        /// Reads Total_Data_Bytes bytes from Start_Pos as a big-endian unsigned value, e.g. [0x12,
        /// 0x34] gives 0x1234. It returns 0 when the list is null or the range runs past its end,
        /// so a short read cannot be told apart from real zeros.
        /// </summary>
        private uint Get_Next_Data(List<byte> Data_List, int Start_Pos, int Total_Data_Bytes)
        {
            if (Data_List != null && (Total_Data_Bytes + Start_Pos - 1) < Data_List.Count)
            {
                uint result = 0;
                while (Total_Data_Bytes != 0)
                {
                    // Each step shifts the value left one byte and ORs in the next byte, so the
                    // first byte ends up most significant.
                    result = (uint)Data_List[Start_Pos] | (result << 8);
                    Start_Pos++;
                    Total_Data_Bytes--;
                }
                return result;
            }
            return 0;
        }

        /// <summary>
        /// Turns each byte into the character with the same code value. Like Get_Next_Data, it
        /// returns "" for a null list or a range past the end.
        /// </summary>
        private String Get_Next_String_Data(List<byte> Data_List, int Start_Pos, int Total_Data_Bytes)
        {
            if (Data_List != null && (Total_Data_Bytes + Start_Pos - 1) < Data_List.Count)
            {
                String Test_String = "";
                for (int i = 0; i < Total_Data_Bytes; i++)
                {
                    Test_String += (Convert.ToChar(Data_List[i + Start_Pos]));
                }
                return Test_String;
            }
            return "";
        }


        /// <summary>
        /// Compiles the rule text into hex and shows it through Set_Rule_Result_On_GUI. Empty or
        /// whitespace input clears the result without an error. Every failure message contains
        /// "Error", which the Add and Edit save checks use to refuse the rule.
        /// </summary>
        private void Prepare_Rules(String Data)
        {
            Rule_Resut_TextBox.Text = "";
            if (Data.Trim() != "")
            {
                // Spacing is normalized before validation, so the checks and the engine object
                // work on the same text that gets saved to the grid.
                String Closer_Compatibility_Data = Trim_Data(Data);
                if (Check_If_Rules_Data_Is_Valid(Closer_Compatibility_Data))
                {
                    CAN_Engine_Base_Object Eng_Obj = Get_Object_From_Closers_Data(Closer_Compatibility_Data);
                    if (Eng_Obj != null)
                    {
                        if (!Eng_Obj.Get_Error())
                        {

                            String BinaryResult = Eng_Obj.Get_Binary_Data();
                            // The limit of 128 characters is checked on the engine's binary string
                            // before it is turned into hex.
                            if (BinaryResult.Length <= 128)
                            {
                                BinaryResult = Message_Parser_Class.Convert_String_To_Hex(BinaryResult);
                                Eng_Obj.Get_Display_Text();
                                Set_Rule_Result_On_GUI(false, BinaryResult);
                            }
                            else
                            {
                                Set_Rule_Result_On_GUI(true, "Have Error! Rule Is Too Long");
                            }
                        }
                        else
                        {

                            Set_Rule_Result_On_GUI(true, "Have Error!");
                        }
                    }
                    else
                    {
                        Set_Rule_Result_On_GUI(true, "Have Error!");
                    }
                }
                else
                {
                    Set_Rule_Result_On_GUI(true, "Have Error!");
                }
            }
            else
            {
                Set_Rule_Result_On_GUI(false, "");
            }
        }

        /// <summary>
        /// Red text marks an error result and deep sky blue a valid one. The text itself is what
        /// the save logic inspects later.
        /// </summary>
        private void Set_Rule_Result_On_GUI(bool Is_Error, String Text_Value)
        {
            Rule_Resut_TextBox.Text = Text_Value;
            if (Is_Error)
            {
                Rule_Resut_TextBox.ForeColor = Color.Red;
            }
            else
            {
                Rule_Resut_TextBox.ForeColor = Color.DeepSkyBlue;
            }
        }

        /// <summary>
        /// Also called with null arguments to reload the boxes from the selected row, which throws
        /// away any unsaved edits. Column 6 holds the rule equation and column 7 its compiled text.
        /// </summary>
        private void On_Rules_Grid_Click(object sender, DataGridViewCellEventArgs e)
        {
            if (Rules_Grid.CurrentCell != null && Rules_Grid.CurrentCell.RowIndex < Rules_Grid.RowCount)
            {
                Edit_Rule_TextBox.Text = (String)Rules_Grid.Rows[Rules_Grid.CurrentCell.RowIndex].Cells[6].Value;
                Rule_Resut_TextBox.Text = (String)Rules_Grid.Rows[Rules_Grid.CurrentCell.RowIndex].Cells[7].Value;
            }
            else
            {
                Edit_Rule_TextBox.Text = "";
                Rule_Resut_TextBox.Text = "";
            }
        }

        /// <summary>
        /// Rules_Edit_Current_State 0 means idle and 1 means editing. The first click enters edit
        /// mode; the second checks the compiled result and then either saves or asks to retry.
        /// </summary>
        private void Edit_Rule_Button_Click(object sender, EventArgs e)
        {
            if (Rules_Grid.CurrentCell != null && Rules_Grid.CurrentCell.RowIndex < Rules_Grid.RowCount)
            {
                if (Rules_Edit_Current_State == 0)
                {
                    // While editing, the grid and the other rule buttons are disabled, so the
                    // current row cannot change until the edit ends.
                    Rules_Edit_Current_State = 1;
                    Add_Rule_Button.Enabled = false;
                    Remove_Rule_Button.Enabled = false;
                    Rules_Grid.Enabled = false;
                    Send_Rules_Button.Enabled = false;
                    Load_Rules_Button.Enabled = false;
                    Edit_Rule_Button.Text = "Finish Edit Rule";
                    Change_Edit_Rule_TextBox_State(true);
                }
                else
                {
                    String err = "";
                    // Only the result box is checked, not the equation, so Prepare_Rules must have
                    // run on the current text before saving. An empty result is checked first.
                    if (err == "" && Rule_Resut_TextBox.Text == "")
                        err = "Empty Rule Could Not Be Added!";
                    if (err == "" && Rule_Resut_TextBox.Text.Contains("Error"))
                        err = "Invalid Rule Could Not Be Added";

                    if (err != "")
                    {
                        // Retry keeps edit mode open; Cancel leaves edit mode and reloads the row,
                        // discarding the edit.
                        if (MessageBox.Show(err, "ZendaTra", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) == DialogResult.Cancel)
                        {
                            Rules_Edit_Current_State = 0;
                            Add_Rule_Button.Enabled = true;
                            Remove_Rule_Button.Enabled = true;
                            Rules_Grid.Enabled = true;
                            Edit_Rule_Button.Text = "Start Edit Rule";
                            // Send and Load are only re-enabled while a device is connected;
                            // otherwise they stay disabled.
                            if (Device_Connection_Status == Connection_Status.Connected)
                            {
                                Send_Rules_Button.Enabled = true;
                                Load_Rules_Button.Enabled = true;
                            }
                            Change_Edit_Rule_TextBox_State(false);
                            On_Rules_Grid_Click(null, null);
                        }
                    }
                    else
                    {
                        Rules_Edit_Current_State = 0;
                        Add_Rule_Button.Enabled = true;
                        Remove_Rule_Button.Enabled = true;
                        Rules_Grid.Enabled = true;
                        Edit_Rule_Button.Text = "Start Edit Rule";
                        if (Device_Connection_Status == Connection_Status.Connected)
                        {
                            Send_Rules_Button.Enabled = true;
                            Load_Rules_Button.Enabled = true;
                        }
                        Change_Edit_Rule_TextBox_State(false);
                        // The saved equation is trimmed the same way Prepare_Rules trims it, then
                        // the rules list is rebuilt from the grid.
                        Rules_Grid[6, Rules_Grid.CurrentCell.RowIndex].Value = Trim_Data(Edit_Rule_TextBox.Text);
                        Rules_Grid[7, Rules_Grid.CurrentCell.RowIndex].Value = Rule_Resut_TextBox.Text;
                        Update_Rules_List();
                        On_Rules_Grid_Click(null, null);
                    }
                }
            }
            else
            {
                MessageBox.Show("You must choose valid Rule to Update", "ZendaTra Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Uses the same two-state pattern as Edit with Add_Rule_Current_State. The first click
        /// opens empty edit boxes, and the second validates the compiled result and appends a new
        /// rule row.
        /// </summary>
        private void Add_Rule_Button_Click(object sender, EventArgs e)
        {
            if (Add_Rule_Current_State == 0)
            {
                // The limit is checked against Rules_List only when entering add mode, not when
                // saving.
                if (Rules_List.Count < 100)
                {
                    Add_Rule_Button.Text = "Save Rule";
                    Add_Rule_Current_State = 1;
                    Remove_Rule_Button.Enabled = false;
                    Edit_Rule_Button.Enabled = false;
                    Rules_Grid.Enabled = false;
                    Send_Rules_Button.Enabled = false;
                    Load_Rules_Button.Enabled = false;
                    Edit_Rule_TextBox.Text = "";
                    Rule_Resut_TextBox.Text = "";
                    Change_Edit_Rule_TextBox_State(true);
                }
                else
                {
                    MessageBox.Show("Software Support In Maximum " + 100.ToString() + " Rules", "ZendaTra Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                String err = "";
                if (err == "" && Rule_Resut_TextBox.Text == "")
                    err = "Empty Rule Could Not Be Added!";
                if (err == "" && Rule_Resut_TextBox.Text.Contains("Error"))
                    err = "Invalid Rule Could Not Be Added";

                if (err != "")
                {
                    if (MessageBox.Show(err, "ZendaTra", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) == DialogResult.Cancel)
                    {
                        Add_Rule_Button.Text = "Add Rule";
                        Add_Rule_Current_State = 0;
                        Remove_Rule_Button.Enabled = true;
                        Edit_Rule_Button.Enabled = true;
                        Rules_Grid.Enabled = true;
                        if (Device_Connection_Status == Connection_Status.Connected)
                        {
                            Send_Rules_Button.Enabled = true;
                            Load_Rules_Button.Enabled = true;
                        }
                        Change_Edit_Rule_TextBox_State(false);
                        On_Rules_Grid_Click(null, null);
                    }
                }
                else
                {
                    Add_Rule_Button.Text = "Add Rule";
                    Add_Rule_Current_State = 0;
                    Remove_Rule_Button.Enabled = true;
                    Edit_Rule_Button.Enabled = true;
                    Rules_Grid.Enabled = true;
                    if (Device_Connection_Status == Connection_Status.Connected)
                    {
                        Send_Rules_Button.Enabled = true;
                        Load_Rules_Button.Enabled = true;
                    }
                    Change_Edit_Rule_TextBox_State(false);

                    List<Rule_Struct> List_To_Add = new List<Rule_Struct>();
                    Rule_Struct Rule_To_Add = new Rule_Struct();

                    // The new ID is one more than the current row count, e.g. 5 rows give ID 6.
                    // Name, event IDs and debounce get default values.
                    Rule_To_Add.Rule_ID = (ushort)(Rules_Grid.RowCount + 1);
                    Rule_To_Add.Rule_Name = "Unknown Rule Name";
                    Rule_To_Add.Event_ID_When_Rule_Become_True = 0;
                    Rule_To_Add.Event_ID_When_Rule_Become_False = 0;
                    Rule_To_Add.Debounce_Time = 1;
                    Rule_To_Add.Rule_Equation = Trim_Data(Edit_Rule_TextBox.Text);
                    Rule_To_Add.Rule_Binary_Data_As_Text = Rule_Resut_TextBox.Text;

                    List_To_Add.Add(Rule_To_Add);
                    Add_Rules_To_Grid(List_To_Add);
                    On_Rules_Grid_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Enabled makes the equation box editable with white boxes and black text. Disabled makes
        /// it read-only with dark boxes and blue text. A later Set_Rule_Result_On_GUI call still
        /// recolors the result text.
        /// </summary>
        private void Change_Edit_Rule_TextBox_State(bool Enable)
        {
            if (Enable == true)
            {
                Edit_Rule_TextBox.ReadOnly = false;
                Edit_Rule_TextBox.BackColor = Color.White;
                Edit_Rule_TextBox.ForeColor = Color.Black;
                Rule_Resut_TextBox.BackColor = Color.White;
                Rule_Resut_TextBox.ForeColor = Color.Black;
            }
            else
            {
                Edit_Rule_TextBox.ReadOnly = true;
                Edit_Rule_TextBox.BackColor = Color.FromArgb(64, 64, 64);
                Edit_Rule_TextBox.ForeColor = Color.DeepSkyBlue;
                Rule_Resut_TextBox.BackColor = Color.FromArgb(64, 64, 64);
                Rule_Resut_TextBox.ForeColor = Color.DeepSkyBlue;
            }
        }


        /// <summary>
        /// Trims both ends and collapses each run of spaces to a single space, e.g. "  A  &gt;   5
        /// " becomes "A &gt; 5". Only the ' ' character is collapsed; tabs and other whitespace
        /// inside the text are kept.
        /// </summary>
        private String Trim_Data(String Data)
        {
            String Result;
            String Temp = Data.Trim();
            Result = "";
            Int32 space_cnt = 0;
            for (Int32 i = 0; i < Temp.Length; i++)
            {
                if (Temp[i] != ' ')
                {
                    Result += Temp[i];
                    space_cnt = 0;
                }
                else
                {
                    if (space_cnt == 0)
                    {
                        Result += Temp[i];
                        space_cnt = 1;
                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// Returns the ID of the first parameter whose name matches exactly, or 0 when no valid
        /// parameter has that name.
        /// </summary>
        private ushort Get_Parameter_ID_From_Parameter_Name(String Param_Name)
        {
            for (int i = 0; i < Params_List.Count; i++)
            {
                if (Params_List[i].Parameter_Name == Param_Name)
                {
                    return Params_List[i].Parameter_ID;
                }
            }
            return 0;
        }
    }
}
