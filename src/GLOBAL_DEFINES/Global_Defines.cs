/*
 * Gathers the fixed numbers both sides of the link must agree on: the command codes written as the
 * first data byte of a type 301 command, message type and header numbers, parameter type codes,
 * parameter grid column positions and the codes used to encode rule equations. Nothing here runs.
 * Other code casts these values to bytes or ints, or compares received numbers against them, so
 * changing a value changes what is sent or how a received number is recognised.
 */
using System;

//Numbers shared by the program and the unit: command codes, message types and results
namespace GLOBAL_SETTINGS
{
    //Command code carried as the first data byte of a type 301 command (1 and 2 are the parameters update codes)
    public enum Command_ID : byte
    {
        /// <summary>
        /// The codes run without gaps from 3 to 29, and the enum is byte-based, so each value fits
        /// the single command byte it is written into.
        /// </summary>
        LOAD_ALL_PARAMETERS_COMMAND = 3,
        LOAD_SPECIFIC_PARAMETER_COMMAND = 4,
        DELETE_SPECIFIC_PARAMETER_COMMAND = 5,
        DELETE_ALL_PARAMETERS_COMMAND = 6,
        UPDATE_RULE_COMMAND = 7,
        DELETE_ALL_RULES_AND_UPDATE_COMMAND = 8,
        LOAD_ALL_RULES_COMMAND = 9,
        LOAD_SPECIFIC_RULE_COMMAND = 10,
        DELETE_SPECIFIC_RULE_COMMAND = 11,
        DELETE_ALL_RULES_COMMAND = 12,
        UPDATE_HISTOGRAM_COMMAND = 13,
        DELETE_ALL_HISTOGRAMS_AND_UPDATE_COMMAND = 14,
        LOAD_ALL_HISTOGRAMS_COMMAND = 15,
        LOAD_SPECIFIC_HISTOGRAM_COMMAND = 16,
        DELETE_SPECIFIC_HISTOGRAM_COMMAND = 17,
        DELETE_ALL_HISTOGRAMS_COMMAND = 18,
        UPDATE_PERIODIC_CMD_TO_SEND_COMMAND = 19,
        DELETE_ALL_PERIODIC_CMD_TO_SEND_AND_UPDATE_COMMAND = 20,
        LOAD_ALL_PERIODIC_CMDS_TO_SEND_COMMAND = 21,
        LOAD_SPEC_PERIODIC_CMD_TO_SEND_COMMAND = 22,
        DELETE_SPEC_PERIODIC_CMD_TO_SEND_COMMAND = 23,
        DELETE_ALL_PERIODIC_CMD_TO_SEND_COMMAND = 24,
        GET_EXIST_FAULT_CODES = 25,
        RESET_EXIST_FAULT_CODES = 26,
        RESET_DTC_FROM_CAR = 27,
        GET_VIN_NUMBER = 28,
        /// <summary>
        /// Prepare_Start_To_Send_Message_Command writes this code, 29, as the first data byte right
        /// after the command key.
        /// </summary>
        START_TO_SEND_MESSAGE_ON_CAN_COMMAND = 29
    }
}

namespace ENUMERATORS
{
    /// <summary>
    /// These are plain int constants rather than an enum, so received message type numbers compare
    /// with them without a cast.
    /// </summary>
    public static class MESSAGE_TYPE
    {
        public const int Fault_Codes_Update_Message = 413;
        public const int DTC_Row_Data_Message_Multi_Frames = 416;
        public const int DTC_Row_Data_Message_Single_Frame = 417;
        public const int Activate_DTC_Code_Update = 418;
        public const int Special_Configuration_Message = 419;
    }

    public static class Connection_Status
    {
        public const int Connected = 1;
    }
}

namespace ZendaTra
{
    //Result of processing a received message: 1/2 success, 3/4 failure, other keep waiting
    public enum Message_Result { Continue_Scan = 0, Succes = 1, Fail = 3 }

    public static class PROTOCOL_MESSANGES
    {
        public enum MESSAGES_HEADER_ID
        {
            VERSION_INFORMATION_MESSAGE_HEADER = 400,
            UPLOAD_CAN_ENGINE_PARAMS_MESSAGE_HEADER = 401,
            UPLOAD_RULES_MESSAGE_HEADER = 402,
            UPLOAD_HISTOGRAMS_MESSAGE_HEADER = 403
        }
    }

    public static class E_DEVICE_CONNECTION_STATUS
    {
        public const int E_DISCONNECTED = 0;
    }

    public enum Parameter_Type_Sent_To_PC
    {
        Parameter_Special_Turns_Front_Turn_Signal_On = 426,
        Parameter_Special_Turns_Front_Turn_Signal_Off = 427
    }

    public enum PARAMETER_TYPE
    {
        /// <summary>
        /// The on and off codes are one apart here, 12 and 13, as they are in
        /// Parameter_Type_Sent_To_PC, 426 and 427.
        /// </summary>
        Special_Param_Turns_Front_Turn_Signal_On_Message_Recived = 12,
        Special_Param_Turns_Front_Turn_Signal_Off_Message_Recived = 13
    }

    /// <summary>
    /// These are fixed column positions, and they hold only while the parameters grid keeps these
    /// columns where they are.
    /// </summary>
    public enum Parameters_Grid_Columns { UCU_Index = 7, UCL_Index = 8, UnitConversionIndex = 9 }

    public static class Constants
    {
        //In the order of the parameters grid Type column items
        public enum Parameter_Type_Detection_Algorithm
        {
            /// <summary>
            /// No member has an explicit value, so members number from Regular_Type = 0 to
            /// Exist_On_CAN_Wires_Not_Appear_Parameter_Type = 13 and match the Type column item
            /// indexes. Inserting a member shifts every later value.
            /// </summary>
            Regular_Type, Count_Type, Difference_Type, Difference_Absolute_Type, Time_Type, Odometer_Type, Sum_Type, VSS_Type,
            Difference_Sum_Parameter_Object_Type, Speed_Parameter_Object_Type, Fuel_Parameter_Object_Type,
            Difference_Fuel_Parameter_Object_Type, Exist_On_CAN_Wires_Appear_Parameter_Type, Exist_On_CAN_Wires_Not_Appear_Parameter_Type
        }

        //Rule equation codes (operators and functions as CAN_Engine_Processor writes them)
        public enum CAN_Engine_Operators_Constatns
        {
            /// <summary>
            /// Operators take 1 to 14, operand size codes take 15 to 20, the parameter operand is
            /// 21 and functions take 22 to 24. No member is 0.
            /// </summary>
            Plus_Operator = 1, Minus_Operator = 2, Multiply_Operator = 3, Divide_Operator = 4, Equal_Operator = 5,
            Not_Equal_Operator = 6, Greater_Operator = 7, Greater_Equall_Operator = 8, Less_Operator = 9,
            Less_Equall_Operator = 10, Difference_Operator = 11, Or_Operator = 12, And_Operator = 13, Mod_Operator = 14,
            Unsigned_Byte_Operand = 15, Unsigned_Word_Operand = 16, Unsigned_DWord_Operand = 17,
            Signed_Byte_Operand = 18, Signed_Word_Operand = 19, Signed_Dword_Operand = 20,
            Param_Operand = 21, TimeOf_Function = 22, Count_Function = 23, Sum_Function = 24
        }
    }
}
