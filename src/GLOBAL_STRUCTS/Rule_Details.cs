namespace GLOBAL_STRUCTS
{
    public class Rule_Details
    {
        // ID of the Rule
        public ushort Rule_ID;
        // Name of the Rule
        public string Rule_Name;

        /// <summary>
        /// Default constructor for the Rule_Details struct.
        /// </summary>
        public Rule_Details()
        {
            Rule_ID = 0;
            Rule_Name = "Unknown Rule Name";
        }
    }
}
