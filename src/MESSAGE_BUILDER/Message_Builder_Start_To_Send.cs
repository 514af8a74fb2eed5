/*
 * Turns a Command_To_Send_Details_Object into the unit's command string that starts sending a
 * message on CAN, and wraps that string for the server when asked. Binary and text headers differ
 * only in their third field, 1 or 0. Every later byte goes through Add_Byte_Value_To_String with
 * the same Binary flag, so header and payload share one format.
 */
using System;
using GLOBAL_SETTINGS;
using GLOBAL_STRUCTS;

namespace MESSAGE_BUILDER
{
    partial class Message_Builder_Class
    {
        // DEV,301,BIN,1,1, then code 29, CanType 1, CanNo 1, HeaderID 4, Len 1, D1-D8, Retries 2, Interval 2 (MSB first; text: 2 hex chars a byte)
        public string Prepare_Start_To_Send_Message_Command(Command_To_Send_Details_Object Details, bool Binary, byte DeviceID, bool Zaltazo_Protocol, bool Server_Command)
        {
            string Command_To_Send;
            // 1) Set command key
            if (Binary)
            {
                Command_To_Send = DeviceID.ToString() + "," + 301.ToString() + "," + 1 + "," + 1 + "," + 1 + ",";
            }
            else
            {
                Command_To_Send = DeviceID.ToString() + "," + 301.ToString() + "," + 0 + "," + 1 + "," + 1 + ",";
            }
            // Code 29 goes first as the command's first data byte, and the details follow in
            // exactly the order of the layout above.
            Add_Byte_Value_To_String((byte)Command_ID.START_TO_SEND_MESSAGE_ON_CAN_COMMAND, Binary, ref Command_To_Send);
            // 2) Add message details
            Add_Byte_Value_To_String(Details.Can_Type, Binary, ref Command_To_Send);
            Add_Byte_Value_To_String(Details.CAN_Number, Binary, ref Command_To_Send);
            // The ID goes out most significant byte first, so 0x18DAF110 gives 18, DA, F1, 10.
            // Each cast keeps only the low 8 bits of the shifted value.
            Add_Byte_Value_To_String((byte)(Details.Arb_ID >> 24), Binary, ref Command_To_Send);
            Add_Byte_Value_To_String((byte)(Details.Arb_ID >> 16), Binary, ref Command_To_Send);
            Add_Byte_Value_To_String((byte)(Details.Arb_ID >> 8), Binary, ref Command_To_Send);
            Add_Byte_Value_To_String((byte)(Details.Arb_ID & 0xFF), Binary, ref Command_To_Send);
            Add_Byte_Value_To_String(Details.Length, Binary, ref Command_To_Send);
            Add_Byte_Value_To_String(Details.Data_Byte_1, Binary, ref Command_To_Send);
            Add_Byte_Value_To_String(Details.Data_Byte_2, Binary, ref Command_To_Send);
            Add_Byte_Value_To_String(Details.Data_Byte_3, Binary, ref Command_To_Send);
            Add_Byte_Value_To_String(Details.Data_Byte_4, Binary, ref Command_To_Send);
            Add_Byte_Value_To_String(Details.Data_Byte_5, Binary, ref Command_To_Send);
            Add_Byte_Value_To_String(Details.Data_Byte_6, Binary, ref Command_To_Send);
            Add_Byte_Value_To_String(Details.Data_Byte_7, Binary, ref Command_To_Send);
            Add_Byte_Value_To_String(Details.Data_Byte_8, Binary, ref Command_To_Send);
            // Retries and interval are 16-bit values and also go MSB first, so 300 retries give
            // 0x01 then 0x2C.
            Add_Byte_Value_To_String((byte)(Details.Total_Retries >> 8), Binary, ref Command_To_Send);
            Add_Byte_Value_To_String((byte)(Details.Total_Retries & 0xFF), Binary, ref Command_To_Send);
            Add_Byte_Value_To_String((byte)(Details.Time_Interval >> 8), Binary, ref Command_To_Send);
            Add_Byte_Value_To_String((byte)(Details.Time_Interval & 0xFF), Binary, ref Command_To_Send);
            // 3) Wrap as server command when asked
            if (Server_Command)
            {
                // Zaltazo_Protocol is used only here, so it changes nothing when Server_Command is
                // false.
                Command_To_Send = Create_Command(Zaltazo_Protocol, DeviceID, Command_To_Send);
            }
            return Command_To_Send;
        }
    }
}
