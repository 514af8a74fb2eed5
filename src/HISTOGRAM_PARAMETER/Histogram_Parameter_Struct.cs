/*
 * Describes one histogram, made of its identifiers, a value range split into columns, a time
 * interval and a list of connected parameters, and packs it for sending. Two lookups turn a
 * parameter name or ID into a short details record by scanning a full parameter list, and one
 * method joins the connected parameter names for display. Packing runs in three layers: a byte
 * list, then a string with one char per byte, then uppercase hex text with two digits per byte.
 */
using System;
using System.Collections.Generic;

namespace HISTOGRAM_PARAMETER
{
    class Histogram_Parameter_Struct
    {
        //Histogram details
        public String Histogram_Name;
        public UInt16 Histogram_ID;
        //Goes to the device as role param
        public UInt16 Main_Parameter_ID;
        public Int32 Start_Range;
        public Int32 End_Range;
        public byte Total_Columns;
        public UInt16 Time_Interval;
        public List<GLOBAL_STRUCTS.Simple_Parameter_Details_Struct> Connected_Parameters_List;

        //Default constructor
        public Histogram_Parameter_Struct()
        {
            this.Histogram_Name = "Unknown Histogram Name";
            this.Histogram_ID = 0;
            this.Main_Parameter_ID = 0;
            this.Start_Range = 0;
            this.End_Range = 0;
            this.Total_Columns = 1;
            this.Time_Interval = 60;
            this.Connected_Parameters_List = new List<GLOBAL_STRUCTS.Simple_Parameter_Details_Struct>();
        }

        /// <summary>
        /// Linear scan that returns a new record holding the ID and name of the first parameter
        /// whose name matches exactly. A null or empty name, a null or empty list, or no match all
        /// return null.
        /// </summary>
        public GLOBAL_STRUCTS.Simple_Parameter_Details_Struct Get_Related_Parameter_By_Parameter_Name(string Parameter_Name, List<PARAMETERS.Parameter_Struct> AllParamsList)
        {
            GLOBAL_STRUCTS.Simple_Parameter_Details_Struct Parameter;
            if (Parameter_Name != null && Parameter_Name != "" && AllParamsList != null && AllParamsList.Count > 0)
            {
                for (int i = 0; i < AllParamsList.Count; i++)
                {
                    if (AllParamsList[i].Parameter_Name == Parameter_Name)
                    {
                        Parameter = new GLOBAL_STRUCTS.Simple_Parameter_Details_Struct();
                        Parameter.Parameter_ID = AllParamsList[i].Parameter_ID;
                        Parameter.Parameter_Name = AllParamsList[i].Parameter_Name;
                        return Parameter;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Unlike the name lookup, this never returns null. On no match, or with a null or empty
        /// list, it returns a record holding the requested ID and a placeholder name, so callers
        /// can still show or pack the ID.
        /// </summary>
        public GLOBAL_STRUCTS.Simple_Parameter_Details_Struct Get_Related_Parameter_By_Parameter_ID(UInt16 ParameterID, List<PARAMETERS.Parameter_Struct> AllParamsList)
        {
            GLOBAL_STRUCTS.Simple_Parameter_Details_Struct Parameter;
            int i;
            Parameter = new GLOBAL_STRUCTS.Simple_Parameter_Details_Struct();
            if (AllParamsList != null && AllParamsList.Count > 0)
            {
                for (i = 0; i < AllParamsList.Count; i++)
                {
                    if (AllParamsList[i].Parameter_ID == ParameterID)
                    {
                        Parameter.Parameter_ID = AllParamsList[i].Parameter_ID;
                        Parameter.Parameter_Name = AllParamsList[i].Parameter_Name;
                        return Parameter;
                    }
                }
            }
            Parameter.Parameter_ID = ParameterID;
            Parameter.Parameter_Name = "Unknown Parametr Name";
            return Parameter;
        }
        /// <summary>
        /// Adds a separator after every name, so names A and B give "A;B;". An empty list gives an
        /// empty string.
        /// </summary>
        public string Get_Related_Params_As_String_For_GUI()
        {
            string TxtToReturn = "";
            int i;

            for (i = 0; i < Connected_Parameters_List.Count; i++)
            {
                TxtToReturn += Connected_Parameters_List[i].Parameter_Name + ";";
            }
            return TxtToReturn;
        }
        //This function returns the parameter as string, eached line in the string reprsent one byte in packed command struct
        public string Get_Histogram_As_Text_String()
        {
            //Text to return
            string TextToReturn = "";
            //We need it for the loop
            int i;
            //Parameter raw data
            string BinaryData = Get_Histogram_As_Binary_String();
            //Loop to build the string
            for (i = 0; i < BinaryData.Length; i++)
            {
                // Pads each byte to two hex digits: 0x0A formats as A and gets a leading 0 to give
                // 0A, while 0xFF gives FF. Each char came from a single byte, so its code always
                // fits the byte conversion.
                if (Convert.ToByte(BinaryData[i]) < 0x10)
                    TextToReturn += "0";

                TextToReturn += (Convert.ToByte(BinaryData[i])).ToString("X");
            }
            return TextToReturn;
        }

        public string Get_Histogram_As_Binary_String()
        {
            int i;
            string TextToReturn = "";
            List<byte> ByteTextToReturn = Get_Histogram_As_Binary_Array();
            for (i = 0; i < ByteTextToReturn.Count; i++)
            {
                // Each byte becomes the char with the same code (0 to 255), so the string length
                // equals the byte count and the hex layer can recover every byte.
                TextToReturn += Convert.ToChar(ByteTextToReturn[i]);
            }
            return TextToReturn;
        }
        //Returns the parameter as binary array (arr of bytes)
        private List<byte> Get_Histogram_As_Binary_Array()
        {
            //Byte array
            List<byte> ByteArr = new List<byte>();
            int i;
            //Start adding elemnts to array
            Module1.Add_UInt16(ref ByteArr, Histogram_ID);
            Module1.Add_UInt16(ref ByteArr, Main_Parameter_ID);
            Module1.Add_Int32(ref ByteArr, Start_Range);
            Module1.Add_Int32(ref ByteArr, End_Range);
            ByteArr.Add(Total_Columns);
            Module1.Add_UInt16(ref ByteArr, Time_Interval);

            //Number of parameters
            byte Nuber_of_params = (Byte)Connected_Parameters_List.Count;
            ByteArr.Add(Nuber_of_params);

            for (i = 0; i < Connected_Parameters_List.Count; i++)
            {
                Module1.Add_UInt16(ref ByteArr, Connected_Parameters_List[i].Parameter_ID);
            }
            return ByteArr;
        }
    }
}
