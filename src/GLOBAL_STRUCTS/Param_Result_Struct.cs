using System;

namespace GLOBAL_STRUCTS
{
    class Param_Result_Struct
    {
        // ID of the Parameter
        public ushort Param_ID;
        // Name of the Parameter
        public string Param_Name;
        // Type of Parameter (i.e. byte, char, int16, etc)
        public byte Param_Type;
        // Size of Parameter
        public byte Param_Size;
        // Update Source: Rule (rule# or message#), Manual (input by user)
        public byte Param_Update_Source;      
        // Value of the parameter last updated
        public int Param_Last_Value;
        // Time the parameter was last updated (long time format)
        public string Last_Update_Time;

        /// <summary>
        /// Default constructor for the Param_Result_Struct struct
        /// </summary>
        public Param_Result_Struct()
        {
            Param_ID = 0;
            Param_Name = "Unknown Parameter Name";
            Param_Type = 0;
            Param_Size = 0;
            Param_Update_Source = 0;
            Param_Last_Value = 0;
            Last_Update_Time = DateTime.Now.ToLongTimeString();
        }
    }
    
}
