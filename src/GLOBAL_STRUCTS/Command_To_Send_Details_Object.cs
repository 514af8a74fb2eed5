using System;

namespace GLOBAL_STRUCTS
{
    public class Command_To_Send_Details_Object
    {
        /// <summary>
        /// Contains all the info used to send a command though CAN BUS.
        /// </summary>

        // What msg is being sent is it CAN_ID_PARAM_UPDATE? 
        // What msg is being sent is it CAN_ID_CMD_680?
        // What msg is being sent is it CAN_ID_CMD_690?
        public byte Can_Type;
        // current or op-code command CAN ID (Arb ID)
        public uint Arb_ID;
        // current or op-code command CAN 680 (Detailed Type 1/1)
        public byte CAN_Number;
        // current or op-code legth (Length)
        public byte Length;
        // Data byte 1
        public byte Data_Byte_1;
        // Data byte 2
        public byte Data_Byte_2;
        // Data byte 3
        public byte Data_Byte_3;
        // Data byte 4
        public byte Data_Byte_4;
        // Data byte 5
        public byte Data_Byte_5;
        // Data byte 6
        public byte Data_Byte_6;
        // Data byte 7
        public byte Data_Byte_7;
        // Data byte 8
        public byte Data_Byte_8;



        // variables used to send multiple times
        // total retries for a command
        public ushort Total_Retries;
        // time between commands
        public ushort Time_Interval;

        /// <summary>
        /// Default constructor for Command_To_Send_Details_Object
        /// </summary>
        public Command_To_Send_Details_Object()
        {
            Can_Type = 0;
            Arb_ID = 0;
            CAN_Number = 0;
            Length = 0;
            Data_Byte_1 = 0;
            Data_Byte_2 = 0;
            Data_Byte_3 = 0;
            Data_Byte_4 = 0;
            Data_Byte_5 = 0;
            Data_Byte_6 = 0;
            Data_Byte_7 = 0;
            Data_Byte_8 = 0;
            Total_Retries = 0;
            Time_Interval = 0;
        }
    }
}
