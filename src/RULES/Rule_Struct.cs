using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RULES
{
    class Rule_Struct
    {
        //Rule Details
        public UInt16 Rule_ID;
        public String Rule_Name;
        public UInt16 Event_ID_When_Rule_Become_True;
        public UInt16 Event_ID_When_Rule_Become_False;
        public UInt16 Debounce_Time;
        //Goes to the device as header
        public Byte Rule_Data_Length;
        //Equation
        public String Rule_Equation;
        //Text format data from gridview
        public String Rule_Binary_Data_As_Text;

        /*##################CONSTRUCTORS###########*/

        //Defailt constructor
        public Rule_Struct()
        {
            //Init Values
            this.Rule_ID = 0;
            this.Rule_Name = "Unknown Rule Name";
            this.Event_ID_When_Rule_Become_True = 0;
            this.Event_ID_When_Rule_Become_False = 0;
            this.Debounce_Time = 0;

            //On construct, set all pure data to "", if you will not set it, it will equal to "null".
            this.Rule_Equation = this.Rule_Binary_Data_As_Text = "";
        }
        public Rule_Struct Get_Rule_From_Row(DataGridViewRow Row)
        {
            //Our Rule To Return
            Rule_Struct NewRule;
            //debounce raw data
            UInt16 DebounceTime;
            try
            {
                NewRule = new Rule_Struct();

                //Setting Debounce Time & First Bit For Condition Normal/Reverse
                DebounceTime = Convert.ToUInt16((string)Row.Cells[4].Value);
                bool IsConditionNormal = Convert.ToBoolean(Row.Cells[5].Value);
                if (DebounceTime > 0 && DebounceTime <= 32767)
                {
                    //Check if we need to set high bit in case request is reverse
                    if (IsConditionNormal)
                        DebounceTime = (UInt16)(DebounceTime | 0x8000);

                    //Save in rule
                    NewRule.Debounce_Time = DebounceTime;
                    NewRule.Rule_ID = Convert.ToUInt16((string)Row.Cells[0].Value);
                    NewRule.Rule_Name = (string)Row.Cells[1].Value;
                    NewRule.Event_ID_When_Rule_Become_True = Convert.ToUInt16((string)Row.Cells[2].Value,16);
                    NewRule.Event_ID_When_Rule_Become_False = Convert.ToUInt16((string)Row.Cells[3].Value,16);
                    //This is what the user wants
                    NewRule.Rule_Equation = (string)Row.Cells[6].Value;
                    //This is the real data cause the user want to device to recognize it, in text format
                    NewRule.Rule_Binary_Data_As_Text = Convert.ToString(Row.Cells[7].Value);
                    if (NewRule.Get_Condition_As_Binary_Array() != null)
                        return NewRule;
                }
            }
            catch
            {
            }
            return null;
        }
        //This function returns the parameter as string, eached line in the string reprsent one byte in packed command struct
        public string Get_Rule_As_Text_String()
        {
            //Text to return
            string TextToReturn = "";
            //We need it for the loop
            int i;
            //Parameter raw data
            string BinaryData = Get_Rule_As_Binary_String();
            //Loop to build the string
            for (i = 0; i < BinaryData.Length; i++)
            {
                if (Convert.ToByte(BinaryData[i]) < 0x10)
                    TextToReturn += "0";

                TextToReturn += (Convert.ToByte(BinaryData[i])).ToString("X");
            }
            return TextToReturn;
        }

        public string Get_Rule_As_Binary_String()
        {
            int i;
            string TextToReturn = "";
            List<byte> ByteTextToReturn = Get_Rule_As_Binary_Array();
            for (i = 0; i < ByteTextToReturn.Count; i++)
            {
                TextToReturn += Convert.ToChar(ByteTextToReturn[i]);
            }
            return TextToReturn;
        }
        //Returns the parameter as binary array (arr of bytes)
        private List<byte> Get_Rule_As_Binary_Array()
        {
            List<byte> Condition_Bytes;
            List<byte> ByteArr = new List<byte>();
            //Get Condition value as array
            Condition_Bytes = Get_Condition_As_Binary_Array();
            //Start adding elemnts to array
            Module1.Add_UInt16(ref ByteArr, Rule_ID);
            Module1.Add_UInt16(ref ByteArr, Event_ID_When_Rule_Become_True);
            Module1.Add_UInt16(ref ByteArr, Event_ID_When_Rule_Become_False);
            Module1.Add_UInt16(ref ByteArr, Debounce_Time);
            if (Condition_Bytes != null && Condition_Bytes.Count > 0)
            {
                int i;
                byte NumberOfBytes = (byte)Condition_Bytes.Count;
                //Add the size of condition as first 
                ByteArr.Add(NumberOfBytes);

                //Add Each Byte
                for (i = 0; i < Condition_Bytes.Count; i++)
                {
                    ByteArr.Add(Condition_Bytes[i]);
                }
            }
            else
            {
                ByteArr.Add(0);
            }
            return ByteArr;
        }
        //RulesToBinary function
        private List<byte> Get_Condition_As_Binary_Array()
        {
            string TempStr;
            int i;
            List<byte> Arr = new List<byte>();

            //Support function which take all chars and convert each couple to 1 One Byte
            for (i = 0; i < Rule_Binary_Data_As_Text.Length; i += 2)
            {
                try
                {
                    TempStr = "";
                    TempStr += Rule_Binary_Data_As_Text[i];
                    TempStr += Rule_Binary_Data_As_Text[i + 1];
                    Arr.Add(Convert.ToByte(TempStr, 16));
                }
                catch
                {
                    return null;
                }
            }
            return Arr;
        }
    }
}
