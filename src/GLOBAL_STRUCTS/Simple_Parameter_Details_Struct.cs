using System;

namespace GLOBAL_STRUCTS
{
    class Simple_Parameter_Details_Struct
    {
        /// <summary>
        /// The STRUCT used to populate the Parameter Root Node in treeview
        /// </summary>
        
        // Id of the parameter
        public ushort Parameter_ID;
        // Name of the parameter
        public string Parameter_Name;
        // Type of the parameter
        public byte Parameter_Type;

        /// <summary>
        /// Default constructor for the Simple_Parameter_Details_Struct
        /// </summary>
        public Simple_Parameter_Details_Struct()
        {
            Parameter_ID = 0;
            Parameter_Name = "Unknown Parameter";
            Parameter_Type = 0;
        }
    }
}
