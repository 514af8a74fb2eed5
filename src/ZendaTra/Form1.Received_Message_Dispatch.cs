/*
 * Interprets each byte message received from the device according to whichever pending-command
 * flag is set, and turns it into a result code plus status text. Process_Recieved_Message tests
 * the Send_* flags in a fixed order. Depending on the branch, it either checks for an acknowledge
 * or negative acknowledge through ENET3, or hands the bytes to a Process_Recieved_* decoder. With
 * no flag set, it offers the bytes to a chain of event decoders instead. The parameter, rule and
 * histogram decoders share Recieved_Messages_List and Send_Command_Timeout_Timer: they store every
 * matching frame, then join and decode the stored payloads once a frame is marked last.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using INCOMING_MESSAGE_PARSER;
using PARAMETERS;
using System.Linq;
using System.IO.Ports;
using CAN_Engine_Processor;
using HISTOGRAM_PARAMETER;
using RULES;
using ENET3_Manage;
using System.Data;
using ENUMERATORS;

namespace ZendaTra
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Returns a Process_Message_Result whose Message_Result is Succes, Fail or Continue_Scan.
        /// The first Send_* flag found true decides the branch, so if two flags are set only the
        /// earlier one in this chain is handled. Update, delete and reset branches only look for an
        /// acknowledge, while load branches run a decoder first and fall back to a
        /// negative-acknowledge check. Every branch that sees neither outcome returns Continue_Scan
        /// with empty text.
        /// </summary>
        private Process_Message_Result Process_Recieved_Message(List<byte> Data_List)
        {
            // Created up front so that each branch only fills in the two fields. The event branch
            // at the end leaves it exactly as constructed.
            Process_Message_Result ret_value = new Process_Message_Result();

            // The version decoder also sets Device_Connection_Status itself once it succeeds, so
            // this branch repeats that state together with its own text.
            if (Send_Load_Version_Command)
            {
                if (Process_Recieved_Version_Information(Data_List))
                {
                    ret_value.Message_Result = (int)Message_Result.Succes;
                    ret_value.Text_Result = "The Device Is Connected";

                    Device_Connection_Status = Connection_Status.Connected;
                }
                else
                {
                    ret_value.Message_Result = (int)Message_Result.Continue_Scan;
                    ret_value.Text_Result = "";
                }
            }
            else if (Send_Update_Parameters_Command)
            {
                // Every call in this method passes the same flag, true when the first
                // Star_Link_Type_Combo entry is selected, to the ENET3 acknowledge checks and to
                // the parsers. The acknowledge test comes before the negative-acknowledge test, so
                // if both could match, the result is Succes.
                if (ENET3.Is_Special_Ack_Recieved(Star_Link_Type_Combo.SelectedIndex == 0))
                {
                    ret_value.Message_Result = (int)Message_Result.Succes;
                    ret_value.Text_Result = "Succsessfully Finished To Send Parameters.";
                }
                else if (ENET3.Is_Special_Nck_Recieved(Star_Link_Type_Combo.SelectedIndex == 0))
                {
                    ret_value.Message_Result = (int)Message_Result.Fail;
                    ret_value.Text_Result = "Have Not Enough Room In Flash To Save All Parameters.";
                }
                else
                {
                    ret_value.Message_Result = (int)Message_Result.Continue_Scan;
                    ret_value.Text_Result = "";
                }
            }
            else if (Send_Load_Parameters_Command)
            {
                // The decoder is tried before the negative-acknowledge check. A frame that the
                // decoder stores but that is not the last one gives false, so it falls through to
                // Continue_Scan and the scan goes on collecting frames.
                if (Process_Recieved_Can_Engine_Parameters(Data_List))
                {
                    ret_value.Message_Result = (int)Message_Result.Succes;
                    ret_value.Text_Result = "Succsessfully Finished To Load Parameters From Device.";
                }
                else if (ENET3.Is_Special_Nck_Recieved(Star_Link_Type_Combo.SelectedIndex == 0))
                {
                    ret_value.Message_Result = (int)Message_Result.Fail;
                    ret_value.Text_Result = "Have No Parameters Stored In Device.";
                }
                else
                {
                    ret_value.Message_Result = (int)Message_Result.Continue_Scan;
                    ret_value.Text_Result = "";
                }
            }
            else if (Send_Update_Rules_Command)
            {
                if (ENET3.Is_Special_Ack_Recieved(Star_Link_Type_Combo.SelectedIndex == 0))
                {
                    ret_value.Message_Result = (int)Message_Result.Succes;
                    ret_value.Text_Result = "Succsessfully Finished To Send Rules.";
                }
                else if (ENET3.Is_Special_Nck_Recieved(Star_Link_Type_Combo.SelectedIndex == 0))
                {
                    ret_value.Message_Result = (int)Message_Result.Fail;
                    ret_value.Text_Result = "Have Not Enough Room In Flash To Save All Rules.";
                }
                else
                {
                    ret_value.Message_Result = (int)Message_Result.Continue_Scan;
                    ret_value.Text_Result = "";
                }
            }
            else if (Send_Load_Rules_Command)
            {
                // Follows the same decode-then-negative-acknowledge order as the parameter load,
                // with Process_Recieved_Rules filling the rules grid on success.
                if (Process_Recieved_Rules(Data_List))
                {
                    ret_value.Message_Result = (int)Message_Result.Succes;
                    ret_value.Text_Result = "Succsessfully Finished To Load Rules From Device.";
                }
                else if (ENET3.Is_Special_Nck_Recieved(Star_Link_Type_Combo.SelectedIndex == 0))
                {
                    ret_value.Message_Result = (int)Message_Result.Fail;
                    ret_value.Text_Result = "Have No Rules Stored In Device.";
                }
                else
                {
                    ret_value.Message_Result = (int)Message_Result.Continue_Scan;
                    ret_value.Text_Result = "";
                }
            }
            else if (Send_Update_Histograms_Command)
            {
                if (ENET3.Is_Special_Ack_Recieved(Star_Link_Type_Combo.SelectedIndex == 0))
                {
                    ret_value.Message_Result = (int)Message_Result.Succes;
                    ret_value.Text_Result = "Succsessfully Finished To Send Histograms.";
                }
                else if (ENET3.Is_Special_Nck_Recieved(Star_Link_Type_Combo.SelectedIndex == 0))
                {
                    ret_value.Message_Result = (int)Message_Result.Fail;
                    ret_value.Text_Result = "Have Not Enough Room In Flash To Save All Histograms.";
                }
                else
                {
                    ret_value.Message_Result = (int)Message_Result.Continue_Scan;
                    ret_value.Text_Result = "";
                }
            }
            else if (Send_Load_Histograms_Command)
            {
                // Process_Recieved_Histograms updates the histogram list and the display before
                // this branch reports Succes.
                if (Process_Recieved_Histograms(Data_List))
                {
                    ret_value.Message_Result = (int)Message_Result.Succes;
                    ret_value.Text_Result = "Succsessfully Finished To Load Histograms From Device.";
                }
                else if (ENET3.Is_Special_Nck_Recieved(Star_Link_Type_Combo.SelectedIndex == 0))
                {
                    ret_value.Message_Result = (int)Message_Result.Fail;
                    ret_value.Text_Result = "Have No Histograms Stored In Device.";
                }
                else
                {
                    ret_value.Message_Result = (int)Message_Result.Continue_Scan;
                    ret_value.Text_Result = "";
                }
            }
            else if (Send_Update_Periodic_Commands_To_Send_On_CAN_Command)
            {
                if (ENET3.Is_Special_Ack_Recieved(Star_Link_Type_Combo.SelectedIndex == 0))
                {
                    ret_value.Message_Result = (int)Message_Result.Succes;
                    ret_value.Text_Result = "Succsessfully Finished To Send Periodic Commands To Send On CAN.";
                }
                else if (ENET3.Is_Special_Nck_Recieved(Star_Link_Type_Combo.SelectedIndex == 0))
                {
                    ret_value.Message_Result = (int)Message_Result.Fail;
                    ret_value.Text_Result = "Have Not Enough Room In Flash To Save All Periodic Commands To Send On CAN.";
                }
                else
                {
                    ret_value.Message_Result = (int)Message_Result.Continue_Scan;
                    ret_value.Text_Result = "";
                }
            }
            else if (Send_Load_Periodic_Commands_To_Send_On_CAN_Command)
            {
                // Loading periodic CAN commands uses the same three-way outcome as the other load
                // branches.
                if (Process_Recieved_Periodic_Commands(Data_List))
                {
                    ret_value.Message_Result = (int)Message_Result.Succes;
                    ret_value.Text_Result = "Succsessfully Finished To Load Periodic Commands To Send On CAN From Device.";
                }
                else if (ENET3.Is_Special_Nck_Recieved(Star_Link_Type_Combo.SelectedIndex == 0))
                {
                    ret_value.Message_Result = (int)Message_Result.Fail;
                    ret_value.Text_Result = "Have No Periodic Commands To Send On CAN Stored In Device.";
                }
                else
                {
                    ret_value.Message_Result = (int)Message_Result.Continue_Scan;
                    ret_value.Text_Result = "";
                }
            }
            else if (Send_Delete_Parameter_Command)
            {
                // The four delete branches have no negative-acknowledge test, so they only ever
                // return Succes or Continue_Scan and cannot report Fail.
                if (ENET3.Is_Special_Ack_Recieved(Star_Link_Type_Combo.SelectedIndex == 0))
                {
                    ret_value.Message_Result = (int)Message_Result.Succes;
                    ret_value.Text_Result = "Succsessfully Finished To Delete Parameter/s.";
                }
                else
                {
                    ret_value.Message_Result = (int)Message_Result.Continue_Scan;
                    ret_value.Text_Result = "";
                }
            }
            else if (Send_Delete_Rule_Command)
            {
                if (ENET3.Is_Special_Ack_Recieved(Star_Link_Type_Combo.SelectedIndex == 0))
                {
                    ret_value.Message_Result = (int)Message_Result.Succes;
                    ret_value.Text_Result = "Succsessfully Finished To Delete Rule/s.";
                }
                else
                {
                    ret_value.Message_Result = (int)Message_Result.Continue_Scan;
                    ret_value.Text_Result = "";
                }
            }
            else if (Send_Delete_Histogram_Command)
            {
                if (ENET3.Is_Special_Ack_Recieved(Star_Link_Type_Combo.SelectedIndex == 0))
                {
                    ret_value.Message_Result = (int)Message_Result.Succes;
                    ret_value.Text_Result = "Succsessfully Finished To Delete Histogram/s.";
                }
                else
                {
                    ret_value.Message_Result = (int)Message_Result.Continue_Scan;
                    ret_value.Text_Result = "";
                }
            }
            else if (Send_Delete_Periodic_Commands_To_Send_On_CAN_Command)
            {
                if (ENET3.Is_Special_Ack_Recieved(Star_Link_Type_Combo.SelectedIndex == 0))
                {
                    ret_value.Message_Result = (int)Message_Result.Succes;
                    ret_value.Text_Result = "Succsessfully Finished To Delete Periodic Commands To Send On CAN.";
                }
                else
                {
                    ret_value.Message_Result = (int)Message_Result.Continue_Scan;
                    ret_value.Text_Result = "";
                }
            }
            else if (Send_Reset_Exist_Fault_Codes_Command)
            {
                // Resetting existing fault codes also checks only for the acknowledge, so it has
                // no Fail outcome.
                if (ENET3.Is_Special_Ack_Recieved(Star_Link_Type_Combo.SelectedIndex == 0))
                {
                    ret_value.Message_Result = (int)Message_Result.Succes;
                    ret_value.Text_Result = "Succsessfully Finished To Reset Exist Fault Codes.";
                }
                else
                {
                    ret_value.Message_Result = (int)Message_Result.Continue_Scan;
                    ret_value.Text_Result = "";
                }
            }
            else if (Send_Reset_DTCs_From_Car_Command)
            {
                if (ENET3.Is_Special_Ack_Recieved(Star_Link_Type_Combo.SelectedIndex == 0))
                {
                    ret_value.Message_Result = (int)Message_Result.Succes;
                    ret_value.Text_Result = "Succsessfully Finished To Reset DTC's From Car.";
                }
                else if (ENET3.Is_Special_Nck_Recieved(Star_Link_Type_Combo.SelectedIndex == 0))
                {
                    // Here a negative acknowledge is reported as a missing OBD connection rather
                    // than a storage problem.
                    ret_value.Message_Result = (int)Message_Result.Fail;
                    ret_value.Text_Result = "Can't Reset DTC's From Car No Connection To OBD";
                }
                else
                {
                    ret_value.Message_Result = (int)Message_Result.Continue_Scan;
                    ret_value.Text_Result = "";
                }
            }
            else if (Send_Update_Global_Parameters_Command)
            {
                if (ENET3.Is_Special_Ack_Recieved(Star_Link_Type_Combo.SelectedIndex == 0))
                {
                    ret_value.Message_Result = (int)Message_Result.Succes;
                    ret_value.Text_Result = "Succsessfully Finished To Send Global Parameters.";
                }
                else if (ENET3.Is_Special_Nck_Recieved(Star_Link_Type_Combo.SelectedIndex == 0))
                {
                    ret_value.Message_Result = (int)Message_Result.Fail;
                    ret_value.Text_Result = "Have Error In Global Parameters Data.";
                }
                else
                {
                    ret_value.Message_Result = (int)Message_Result.Continue_Scan;
                    ret_value.Text_Result = "";
                }
            }
            else if (Send_Load_Global_Parameters_Command)
            {
                // Unlike the other load branches, this one has no negative-acknowledge test, and
                // the non-decoded case sets the code to the literal 5 rather than to an enum
                // member.
                if (Process_Recieved_Global_Parameters(Data_List))
                {
                    ret_value.Message_Result = (int)Message_Result.Succes;
                    ret_value.Text_Result = "Succsessfully Finished To Load Global Parameters From Device.";
                }
                else
                {
                    ret_value.Message_Result = 5;
                    ret_value.Text_Result = "";
                }
            }
            else if (Send_Set_To_Defaults_Command)
            {
                // Setting defaults reports only Succes or Continue_Scan.
                if (ENET3.Is_Special_Ack_Recieved(Star_Link_Type_Combo.SelectedIndex == 0))
                {
                    ret_value.Message_Result = (int)Message_Result.Succes;
                    ret_value.Text_Result = "Succsessfully Finished To Set Global Parameters To There Defaults.";
                }
                else
                {
                    ret_value.Message_Result = (int)Message_Result.Continue_Scan;
                    ret_value.Text_Result = "";
                }
            }
            else if (Send_Do_Reset_Command)
            {
                // This is the only branch that calls Is_Ack_Recieved, and it does so without the
                // combo-derived flag that the other acknowledge checks receive.
                if (ENET3.Is_Ack_Recieved())
                {
                    ret_value.Message_Result = (int)Message_Result.Succes;
                    ret_value.Text_Result = "Succsessfully Finished To Preform Reset To Device.";
                }
                else
                {
                    ret_value.Message_Result = (int)Message_Result.Continue_Scan;
                    ret_value.Text_Result = "";
                }
            }
            else if (Send_Get_Diagnostic_Command)
            {
                // A successful diagnostic decode returns Succes with empty text, so no status
                // message comes from this method.
                if (Process_Recieved_Diagnostic_Message(Data_List))
                {
                    ret_value.Message_Result = (int)Message_Result.Succes;
                    ret_value.Text_Result = "";
                }
                else
                {
                    ret_value.Message_Result = (int)Message_Result.Continue_Scan;
                    ret_value.Text_Result = "";
                }
            }
            else if (Send_Read_VIN_Number_Command)
            {
                // The VIN decoder receives true here and false in the event chain below, so the
                // same decoder is called with a different second argument depending on whether a
                // read was requested.
                if (Process_Recieved_VIN_Number_Message(Data_List, true))
                {
                    ret_value.Message_Result = (int)Message_Result.Succes;
                    ret_value.Text_Result = "";
                }
                else if (ENET3.Is_Special_Nck_Recieved(Star_Link_Type_Combo.SelectedIndex == 0))
                {
                    ret_value.Message_Result = (int)Message_Result.Fail;
                    ret_value.Text_Result = "Have No VIN Number In Device.";
                }
                else
                {
                    ret_value.Message_Result = (int)Message_Result.Continue_Scan;
                    ret_value.Text_Result = "";
                }
            }
            else if (Send_Start_Dashboard_Command)
            {
                if (ENET3.Is_Special_Ack_Recieved(Star_Link_Type_Combo.SelectedIndex == 0))
                {
                    ret_value.Message_Result = (int)Message_Result.Succes;
                    ret_value.Text_Result = "Succsessfully Send Start Dashboard Command.";
                }
                else if (ENET3.Is_Special_Nck_Recieved(Star_Link_Type_Combo.SelectedIndex == 0))
                {
                    ret_value.Message_Result = (int)Message_Result.Fail;
                    ret_value.Text_Result = "Have No Dashboard Parameters Inside Unit.";
                }
                else
                {
                    ret_value.Message_Result = (int)Message_Result.Continue_Scan;
                    ret_value.Text_Result = "";
                }
            }
            else if (Send_Start_Send_Messages_On_Canbus)
            {
                if (ENET3.Is_Special_Ack_Recieved(Star_Link_Type_Combo.SelectedIndex == 0))
                {
                    ret_value.Message_Result = (int)Message_Result.Succes;
                    ret_value.Text_Result = "Succsessfully Send Command To Start Transsmit Messages On Canbus.";
                }
                else if (ENET3.Is_Special_Nck_Recieved(Star_Link_Type_Combo.SelectedIndex == 0))
                {
                    ret_value.Message_Result = (int)Message_Result.Fail;
                    ret_value.Text_Result = "Have Error Can't Start Transsmit Messages On Canbus.";
                }
                else
                {
                    ret_value.Message_Result = (int)Message_Result.Continue_Scan;
                    ret_value.Text_Result = "";
                }
            }
            else  if(Send_Get_Exist_Fault_Codes_Command)
            {
                // Process_Recieved_Fault_Codes is also called in the event chain, so a fault-code
                // frame is decoded whether or not it was requested.
                if (Process_Recieved_Fault_Codes(Data_List))
                {
                    ret_value.Message_Result = (int)Message_Result.Succes;
                    ret_value.Text_Result = "Succsessfully Finished To Load Exist Fault Codes From Device.";
                }
                else if (ENET3.Is_Special_Nck_Recieved(Star_Link_Type_Combo.SelectedIndex == 0))
                {
                    ret_value.Message_Result = (int)Message_Result.Fail;
                    ret_value.Text_Result = "Have No Fault Codes In Device Buffer.";
                }
                else
                {
                    ret_value.Message_Result = (int)Message_Result.Continue_Scan;
                    ret_value.Text_Result = "";
                }
            }
            else
            {
                //if an event have come
                if (Process_Recieved_Rules_Events(Data_List))
                {
                    // The event decoders are tried in a fixed order: rule events, parameter
                    // events, the two special-appearance parameter events, last histogram values,
                    // fault codes, VIN and FMI DTC row data. The first one that returns true stops
                    // the chain and ENET3.Do_Init is called once. If none match, nothing is reset
                    // and ret_value stays as constructed.
                    ENET3.Do_Init();
                }
                else
                    if (Process_Recieved_Params_Events(Data_List))
                    {
                        ENET3.Do_Init();
                    }
                    else
                        if (Process_Recieved_Special_Apperance_Params_Events(Data_List))
                        {
                            ENET3.Do_Init();
                        }
                        else
                            if (Process_Recieved_Special_NOT_Apperance_Params_Events(Data_List))
                            {
                                ENET3.Do_Init();
                            }
                            else
                                if (Process_Recieved_Histograms_Last_Values(Data_List))
                                {
                                    ENET3.Do_Init();
                                }
                                else
                                    if (Process_Recieved_Fault_Codes(Data_List))
                                    {
                                        ENET3.Do_Init();
                                    }
                                    else
                                        if (Process_Recieved_VIN_Number_Message(Data_List, false))
                                        {
                                            // Here the VIN decoder is called with false, unlike
                                            // the requested-read branch above.
                                            ENET3.Do_Init();
                                        }
                                        else
                                            if (Process_Recieved_FMI_DTCs_Row_Data(Data_List))
                                            {
                                                ENET3.Do_Init();
                                            }
            }

            // Every path reaches this single return. The event branch never assigns a result code
            // here.
            return ret_value;
        }

        /// <summary>
        /// Returns true only when the frame matches the version header, parses, and yields at least
        /// four payload bytes. On success it writes the version text into the status bar, marks the
        /// device connected and calls Set_Button_States(false).
        /// </summary>
        private bool Process_Recieved_Version_Information(List<byte> Data_List)
        {
            INCOMING_MESSAGE_PARSER.Message_Parser_Class Message_Parser = new INCOMING_MESSAGE_PARSER.Message_Parser_Class();

            // The version header must match before anything is sent back to the device.
            if (Message_Parser.Check_If_Message_Is_Match((int)PROTOCOL_MESSANGES.MESSAGES_HEADER_ID.VERSION_INFORMATION_MESSAGE_HEADER,
                                              Data_List,
                                              Star_Link_Type_Combo.SelectedIndex == 0))
            {
                // The acknowledge goes out as soon as the header matches, before parsing. A frame
                // that then fails to parse, or yields fewer than four bytes, has still been
                // acknowledged, yet this method returns false.
                ENET3.Send_ACK_Or_NCK(PortConection, true);

                if (Message_Parser.Try_To_Parse_Message(Data_List,
                                             false,
                                             Star_Link_Type_Combo.SelectedIndex == 0))
                {
                    // Only the first four bytes are read. Any extra payload bytes are ignored.
                    if (Message_Parser.Binary_Result_List.Count >= 4)  //if could parse the data , display it in status bar
                    {
                        int First, Sec;

                        string Hardware_Version;
                        string Software_Version;
                        string display_text;

                        // Software version is byte 0, a dot, then byte 1 padded to two digits. For
                        // example, bytes 1 and 5 give "1.05", and 2 and 12 give "2.12".
                        First = Message_Parser.Binary_Result_List[0];
                        Sec = Message_Parser.Binary_Result_List[1];
                        Software_Version = First.ToString() + "." + Sec.ToString("00");
                        // Hardware version uses the opposite byte order: byte 2 before the dot and
                        // byte 3 padded after it. For example, bytes 2 = 3 and 3 = 1 give "3.01".
                        First = Message_Parser.Binary_Result_List[3];
                        Sec = Message_Parser.Binary_Result_List[2];
                        Hardware_Version = Sec.ToString() + "." + First.ToString("00");

                        // The prefix shown before the versions depends only on which
                        // Star_Link_Type_Combo entry is selected, not on anything in the received
                        // data.
                        if (Star_Link_Type_Combo.SelectedIndex == 0)
                        {
                            display_text = "ICAN3e2";
                        }
                        else
                        {
                            display_text = "ECAN3e2";
                        }

                        // The label reads as the prefix, then "SV: ", the software version, " ,
                        // HV: " and the hardware version.
                        Version_Status_Label.Text = display_text + " " + "SV: " + Software_Version + " , " + "HV: " + Hardware_Version;
                        Status_Label.Text = "The Unit Is Connected";
                        Device_Connection_Status = Connection_Status.Connected;

                        Set_Button_States(false);
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Collects a multi-frame parameter upload and returns true only after the frame marked
        /// last has been received and the decoded records have been added to the grid. Each earlier
        /// frame is stored and acknowledged, but returns false.
        /// </summary>
        private bool Process_Recieved_Can_Engine_Parameters(List<byte> Data_List)
        {
            // When a special acknowledge is seen instead of a data frame, it is answered with an
            // acknowledge and the method returns false. The caller then checks for a negative
            // acknowledge and otherwise keeps scanning.
            if (ENET3.Is_Special_Ack_Recieved(Star_Link_Type_Combo.SelectedIndex == 0))
            {
                ENET3.Send_ACK_Or_NCK(PortConection, true);
            }
            else
            {
                INCOMING_MESSAGE_PARSER.Message_Parser_Class Message_Parser = new INCOMING_MESSAGE_PARSER.Message_Parser_Class();

                // Only frames carrying the upload-parameters header are stored. Any other frame
                // leaves Recieved_Messages_List untouched and returns false.
                if (Message_Parser.Check_If_Message_Is_Match((int)PROTOCOL_MESSANGES.MESSAGES_HEADER_ID.UPLOAD_CAN_ENGINE_PARAMS_MESSAGE_HEADER,
                                              Data_List,
                                              Star_Link_Type_Combo.SelectedIndex == 0))
                {
                    // Each data frame is acknowledged individually, so the device receives one
                    // acknowledge per frame of the upload.
                    ENET3.Send_ACK_Or_NCK(PortConection, true);

                    // Receiving a frame restarts the command timeout at 250 and clears the retry
                    // count, so a long upload is not timed out while frames keep arriving.
                    Send_Command_Timeout_Timer = 250;
                    Send_Command_Total_Retries = 0;

                    // A separate list is stored, so the kept frame does not change if the caller's
                    // Data_List is modified later.
                    List<byte> Message_Copy = new List<byte>();

                    for (int i = 0; i < Data_List.Count; i++)
                    {
                        Message_Copy.Add(Data_List[i]);
                    }

                    // Frames accumulate across calls in arrival order. When the last frame
                    // arrives, every entry from index 0 is reparsed, so the list must hold only
                    // this transfer's frames at that point.
                    Recieved_Messages_List.Add(Message_Copy);

                    // Is_Last_Message is read right after the header match, before this frame is
                    // parsed. Any non-zero value triggers the decode.
                    if (Message_Parser.Is_Last_Message != 0)
                    {
                        List<byte> Raw_Data = new List<byte>();

                        int index;
                        int j;

                        index = 0;
                        j = 0;

                        // Each stored frame is parsed again, and its payload bytes are appended,
                        // so records that span two frames are rejoined. For example, payloads of
                        // 30 and 48 bytes give a 78-byte buffer.
                        while (j < Recieved_Messages_List.Count)
                        {
                            Message_Parser.Try_To_Parse_Message(Recieved_Messages_List[j],
                                                     true,
                                                     Star_Link_Type_Combo.SelectedIndex == 0);
                            Raw_Data.AddRange(Message_Parser.Binary_Result_List);

                            j++;
                        }

                        // An empty joined payload skips decoding and falls through to return
                        // false, even though the last frame was seen.
                        if (Raw_Data.Count > 0)
                        {
                            Parameter_Struct param;
                            List<Parameter_Struct> Temp_List = new List<Parameter_Struct>();

                            // Each parameter record is 39 bytes, read in the order below.
                            // Multi-byte fields are taken with Get_Next_Data at the running index.
                            // The do-while runs at least once and stops when index reaches the
                            // buffer length, so a 78-byte buffer yields exactly two records.
                            do
                            {
                                param = new Parameter_Struct();

                                // The 2-byte ID is cast to ushort, and each field advances index
                                // by its width, so the additions must stay in step with the widths
                                // passed to Get_Next_Data.
                                param.Parameter_ID = (ushort)Get_Next_Data(Raw_Data, index, 2);
                                index += 2;

                                param.Header_ID = Get_Next_Data(Raw_Data, index, 4);
                                index += 4;

                                // The start range, end range and offset are 4-byte values cast to
                                // int. Header_ID, Multiplying and Divide are assigned without a
                                // cast.
                                param.Parameter_Valid_Start_Range = (int)Get_Next_Data(Raw_Data, index, 4);
                                index += 4;

                                param.Parameter_Valid_End_Range = (int)Get_Next_Data(Raw_Data, index, 4);
                                index += 4;

                                param.Start_Bit = (ushort)Get_Next_Data(Raw_Data, index, 2);
                                index += 2;

                                param.Bit_Count = (byte)Get_Next_Data(Raw_Data, index, 1);
                                index += 1;

                                param.Multiplying = Get_Next_Data(Raw_Data, index, 4);
                                index += 4;

                                param.Divide = Get_Next_Data(Raw_Data, index, 4);
                                index += 4;

                                param.Offset = (int)Get_Next_Data(Raw_Data, index, 4);
                                index += 4;

                                param.Filter_Mask = (ushort)Get_Next_Data(Raw_Data, index, 2);
                                index += 2;

                                param.Filter_Value = (ushort)Get_Next_Data(Raw_Data, index, 2);
                                index += 2;

                                param.Type = (byte)Get_Next_Data(Raw_Data, index, 1);
                                index += 1;

                                param.Parameter_Flags = (byte)Get_Next_Data(Raw_Data, index, 1);
                                index += 1;

                                param.Accepted_OBD_ECU = (byte)Get_Next_Data(Raw_Data, index, 1);
                                index += 1;

                                param.Accepted_Source = (byte)Get_Next_Data(Raw_Data, index, 1);
                                index += 1;

                                param.Send_Parameter_Time_Interval = (ushort)Get_Next_Data(Raw_Data, index, 2);
                                index += 2;

                                // Records are gathered in a local list, and the grid is updated
                                // once after the whole buffer is decoded.
                                Temp_List.Add(param);
                            }
                            while (index < Raw_Data.Count);

                            // The grid only changes after all records are decoded, so an upload
                            // that never sends a last frame leaves the grid as it was.
                            Add_Parameters_To_Grid(Temp_List);

                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Collects a multi-frame rule upload the same way as parameters: it stores and
        /// acknowledges frames, resets the timeout, and on the last frame joins the payloads. It
        /// then decodes variable-length rule records, converting each rule body into display text
        /// and hex text before filling the grid.
        /// </summary>
        private bool Process_Recieved_Rules(List<byte> Data_List)
        {
            // As with parameters, a special acknowledge is answered and reported as false, so the
            // dispatcher goes on to its negative-acknowledge check.
            if (ENET3.Is_Special_Ack_Recieved(Star_Link_Type_Combo.SelectedIndex == 0))
            {
                ENET3.Send_ACK_Or_NCK(PortConection, true);
            }
            else
            {
                INCOMING_MESSAGE_PARSER.Message_Parser_Class Message_Parser = new INCOMING_MESSAGE_PARSER.Message_Parser_Class();
                if (Message_Parser.Check_If_Message_Is_Match((int)PROTOCOL_MESSANGES.MESSAGES_HEADER_ID.UPLOAD_RULES_MESSAGE_HEADER,
                                              Data_List,
                                              Star_Link_Type_Combo.SelectedIndex == 0))
                {
                    ENET3.Send_ACK_Or_NCK(PortConection, true);

                    // Each stored rule frame restarts the timeout at 250 and zeroes the retries,
                    // exactly as in the parameter upload.
                    Send_Command_Timeout_Timer = 250;
                    Send_Command_Total_Retries = 0;

                    List<byte> Message_Copy = new List<byte>();

                    for (int i = 0; i < Data_List.Count; i++)
                    {
                        Message_Copy.Add(Data_List[i]);
                    }

                    // Rule frames share Recieved_Messages_List with the parameter and histogram
                    // uploads, so the list may only hold frames from one transfer at a time.
                    Recieved_Messages_List.Add(Message_Copy);

                    if (Message_Parser.Is_Last_Message != 0)
                    {
                        List<byte> Raw_Data = new List<byte>();

                        int index;
                        int j;

                        index = 0;
                        j = 0;

                        // Every stored frame is reparsed and its payload appended before any rule
                        // is decoded, so a rule body may span two frames.
                        while (j < Recieved_Messages_List.Count)
                        {
                            Message_Parser.Try_To_Parse_Message(Recieved_Messages_List[j],
                                                     true,
                                                     Star_Link_Type_Combo.SelectedIndex == 0);
                            Raw_Data.AddRange(Message_Parser.Binary_Result_List);

                            j++;
                        }

                        if (Raw_Data.Count > 0)
                        {
                            Rule_Struct param;
                            CAN_Engine_Base_Object Rule_Object;
                            List<Rule_Struct> Temp_List = new List<Rule_Struct>();
                            List<byte> tmp_Data_List = new List<byte>();

                            byte byte_object;
                            int byte_object_index;

                            string Binary_Data_Text;

                            // Each rule record has a 9-byte header: rule ID, true-event ID,
                            // false-event ID and debounce time (two bytes each), then a 1-byte
                            // body length. The body bytes follow. For example, a length byte of 5
                            // makes the record 14 bytes, and the next rule starts 14 bytes later.
                            do
                            {
                                param = new Rule_Struct();

                                // A fresh body list is created for each rule, so bytes from one
                                // rule never leak into the next.
                                tmp_Data_List = new List<byte>();

                                param.Rule_ID = (ushort)Get_Next_Data(Raw_Data, index, 2);
                                index += 2;

                                param.Event_ID_When_Rule_Become_True = (ushort)Get_Next_Data(Raw_Data, index, 2);
                                index += 2;

                                param.Event_ID_When_Rule_Become_False = (ushort)Get_Next_Data(Raw_Data, index, 2);
                                index += 2;

                                param.Debounce_Time = (ushort)Get_Next_Data(Raw_Data, index, 2);
                                index += 2;

                                // The length byte is kept both in param.Rule_Data_Length and in
                                // byte_object, which then holds each body byte in turn.
                                byte_object = (byte)Get_Next_Data(Raw_Data, index, 1);
                                param.Rule_Data_Length = byte_object;
                                index += 1;

                                byte_object_index = 0;

                                // A length of 0 skips the loop and passes an empty body to the
                                // converter. The loop also stops at the end of the buffer, so a
                                // truncated last rule gets a shorter body without reading past the
                                // data.
                                if (byte_object > 0)
                                {
                                    while (index < Raw_Data.Count)
                                    {
                                        byte_object = Raw_Data[index];

                                        tmp_Data_List.Add(byte_object);

                                        index++;
                                        byte_object_index++;

                                        // The loop breaks once the count reaches Rule_Data_Length.
                                        // With length 3, exactly three bytes are copied and index
                                        // ends three bytes further on.
                                        if (byte_object_index >= param.Rule_Data_Length)
                                        {
                                            break;
                                        }
                                    }
                                }

                                // The body bytes are turned into a CAN_Engine_Base_Object, which
                                // supplies the equation text and the binary text for the grid row.
                                Rule_Object = Get_Object_From_Binary_Data(tmp_Data_List);

                                // A null object, or one whose Get_Error reports an error, is
                                // dropped without notice. Because index has already moved past its
                                // bytes, decoding continues with the next rule.
                                if (Rule_Object != null)
                                {
                                    if (!Rule_Object.Get_Error())
                                    {
                                        param.Rule_Equation = Rule_Object.Get_Display_Text();

                                        Binary_Data_Text = Rule_Object.Get_Binary_Data();

                                        // The object's binary data string is converted to hex text
                                        // by Message_Parser_Class.Convert_String_To_Hex before it
                                        // is stored.
                                        param.Rule_Binary_Data_As_Text = Message_Parser_Class.Convert_String_To_Hex(Binary_Data_Text);

                                        Temp_List.Add(param);
                                    }
                                }
                            }
                            while (index < Raw_Data.Count);

                            // The grid is filled once with all accepted rules. The click handler
                            // is then called directly with null sender and arguments, so it must
                            // not depend on either.
                            Add_Rules_To_Grid(Temp_List);
                            On_Rules_Grid_Click(null, null);

                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Collects a multi-frame histogram upload. Each histogram record is decoded, its name and
        /// related parameters are resolved, and each one goes to
        /// Update_Recieved_Histogram_From_Comm before a single GUI refresh. Frame storage,
        /// acknowledges and the timeout reset follow the parameter and rule uploads.
        /// </summary>
        private bool Process_Recieved_Histograms(List<byte> Data_List)
        {
            // A special acknowledge is answered and reported as false, as in the other two upload
            // decoders.
            if (ENET3.Is_Special_Ack_Recieved(Star_Link_Type_Combo.SelectedIndex == 0))
            {
                ENET3.Send_ACK_Or_NCK(PortConection, true);
            }
            else
            {
                INCOMING_MESSAGE_PARSER.Message_Parser_Class Message_Parser = new INCOMING_MESSAGE_PARSER.Message_Parser_Class();

                if (Message_Parser.Check_If_Message_Is_Match((int)PROTOCOL_MESSANGES.MESSAGES_HEADER_ID.UPLOAD_HISTOGRAMS_MESSAGE_HEADER,
                                              Data_List,
                                              Star_Link_Type_Combo.SelectedIndex == 0))
                {
                    ENET3.Send_ACK_Or_NCK(PortConection, true);

                    // Frames arriving keep the shared timeout at 250 and the retries at 0 for the
                    // whole transfer.
                    Send_Command_Timeout_Timer = 250;
                    Send_Command_Total_Retries = 0;

                    List<byte> Message_Copy = new List<byte>();

                    for (int i = 0; i < Data_List.Count; i++)
                    {
                        Message_Copy.Add(Data_List[i]);
                    }

                    // Histogram frames go into the same shared Recieved_Messages_List as the other
                    // uploads.
                    Recieved_Messages_List.Add(Message_Copy);

                    if (Message_Parser.Is_Last_Message != 0)
                    {
                        List<byte> Raw_Data = new List<byte>();

                        int index;
                        int j;

                        index = 0;
                        j = 0;

                        while (j < Recieved_Messages_List.Count)
                        {
                            Message_Parser.Try_To_Parse_Message(Recieved_Messages_List[j],
                                                     true,
                                                     Star_Link_Type_Combo.SelectedIndex == 0);
                            Raw_Data.AddRange(Message_Parser.Binary_Result_List);

                            j++;
                        }

                        if (Raw_Data.Count > 0)
                        {
                            Histogram_Parameter_Struct param;

                            uint Remaining_Related_Params;
                            int Related_Params_Count;

                            byte byte_data;

                            // The fixed part of a histogram record is 16 bytes: ID 2, main
                            // parameter ID 2, start range 4, end range 4, column count 1, time
                            // interval 2, related-parameter count 1. Two bytes follow for each
                            // related parameter. For example, a count of 3 makes the record 22
                            // bytes.
                            do
                            {
                                param = new Histogram_Parameter_Struct();

                                param.Histogram_ID = (ushort)Get_Next_Data(Raw_Data, index, 2);
                                index += 2;

                                param.Main_Parameter_ID = (ushort)Get_Next_Data(Raw_Data, index, 2);
                                index += 2;

                                param.Start_Range = (int)Get_Next_Data(Raw_Data, index, 4);
                                index += 4;

                                param.End_Range = (int)Get_Next_Data(Raw_Data, index, 4);
                                index += 4;

                                param.Total_Columns = (byte)Get_Next_Data(Raw_Data, index, 1);
                                index += 1;

                                param.Time_Interval = (ushort)Get_Next_Data(Raw_Data, index, 2);
                                index += 2;

                                byte_data = (byte)Get_Next_Data(Raw_Data, index, 1);
                                index++;

                                // The name is not in the received data. It is looked up from the
                                // histogram ID.
                                param.Histogram_Name = Get_Histogram_Name_From_Histogram_ID(param.Histogram_ID);

                                Related_Params_Count = (int)byte_data;

                                // The inner do-while only runs when the count is above zero.
                                // Remaining_Related_Params then counts down from that value,
                                // reading one 2-byte ID per pass, for example three passes for a
                                // count of 3.
                                if (Related_Params_Count > 0)
                                {
                                    Remaining_Related_Params = (uint)Related_Params_Count;

                                    do
                                    {
                                        ushort Related_Param_ID;
                                        Related_Param_ID = (ushort)Get_Next_Data(Raw_Data, index, 2);
                                        index += 2;
                                        // Each related ID is resolved against Params_List, so the
                                        // parameters should be loaded before histograms for these
                                        // lookups to find their entries.
                                        param.Connected_Parameters_List.Add(param.Get_Related_Parameter_By_Parameter_ID(Related_Param_ID, Params_List));

                                        Remaining_Related_Params--;
                                    }
                                    while (Remaining_Related_Params > 0);
                                }

                                // Each histogram is handed over as soon as it is decoded, unlike
                                // parameters and rules, which are collected into a list first.
                                Update_Recieved_Histogram_From_Comm(param);
                            }
                            while (index < Raw_Data.Count);

                            // The display is refreshed once after every record in the buffer has
                            // been passed on.
                            Update_Histograms_On_GUI();

                            return true;
                        }
                    }
                }
            }

            // This is reached for non-matching frames, for frames that are not the last one, for
            // an empty joined payload, and after a special acknowledge.
            return false;
        }
    }
}
