namespace GLOBAL_STRUCTS
{
    class Rule_Result_Struct
    {
        // ID of the Rule
        public ushort Rule_ID;
        // Name of the Rule
        public string Rule_Name;
        // ID of the event that triggered this Rule
        public ushort Event_ID;
        // Time the Rule was recently triggered
        public uint Rule_Time;
        // Counter of the Rule
        public ushort Rule_Counter;

        /// <summary>
        /// Default constructor for the Rule_Result_Struct struct
        /// </summary>
        public Rule_Result_Struct()
        {
            Rule_ID = 0;
            Rule_Name = "Unknown Rule Name";
            Event_ID = 0;
            Rule_Time = 0;
            Rule_Counter = 0;
        }
    }
}
