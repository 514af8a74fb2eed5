/*
 * Tracks upgrade progress across the numeric block keys of one INI section. The constructor scans
 * the section once and stores the smallest and largest key as Minimal_Value and Maximal_Value. The
 * two calculation methods then map a block ID against that range: one gives the percentage of the
 * range still above the ID, and the other gives an elapsed time string. Non-numeric keys are
 * ignored, and if no key is numeric, both bounds stay 0.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace IniFile
{
    class VERSION_UPGRADE_PROGRESS
    {
        public int Minimal_Value;
        public int Maximal_Value;
        public float Progress_Value;

        public VERSION_UPGRADE_PROGRESS(string INI_Path, string Section)
        {
            Minimal_Value = 0;
            Maximal_Value = 0;
            Progress_Value = 0;

            Find_Minimal_And_Maximal_Range(INI_Path, Section);
        }

        private void Find_Minimal_And_Maximal_Range(string INI_Path, string Section)
        {
            int CalculationTemp;
            int SectionByteArraySize = 0;
            int OrderNumber;
            bool MinimalMaximalSet = false;
            byte[] AllKeyNames;
            List<string> AllKeysInList = new List<string>();

            // The buffer is sized to the length of the whole file.
            SectionByteArraySize = (int)new System.IO.FileInfo(INI_Path).Length;
            AllKeyNames = new byte[SectionByteArraySize];
            AllKeysInList.Clear();

            int Size = Module1.GetPrivateProfileSection(Section, AllKeyNames, SectionByteArraySize, INI_Path);
            string[] FilteredKeys = Encoding.Default.GetString(AllKeyNames, 0, Size).Split('\0');

            for (int i = 0; i < FilteredKeys.Length - 1; i++)
                AllKeysInList.Add(FilteredKeys[i].Split('=')[0]);

            for (OrderNumber = 0; OrderNumber < AllKeysInList.Count; OrderNumber++)
            {
                if (Check_If_Data_Is_Numeric(AllKeysInList[OrderNumber]) == true)
                {
                    // The first numeric key seeds both bounds, so later keys are compared against
                    // a real value rather than the initial zeros.
                    if(MinimalMaximalSet == false)
                    {
                        CalculationTemp = Convert.ToUInt16(AllKeysInList[OrderNumber]);
                        Minimal_Value = CalculationTemp;
                        Maximal_Value = CalculationTemp;
                        MinimalMaximalSet = true;
                    }
                    else
                    {
                        CalculationTemp = Convert.ToUInt16(AllKeysInList[OrderNumber]);
                        if(CalculationTemp < Minimal_Value)
                            Minimal_Value = CalculationTemp;
                        if(CalculationTemp > Maximal_Value)
                            Maximal_Value = CalculationTemp;
                    }
                }
            }
        }
        /// <summary>
        /// A key counts as numeric only when every character in it is a decimal digit.
        /// </summary>
        private bool Check_If_Data_Is_Numeric(string Data)
        {
            for (int i = 0; i < Data.Length; i++)
            {
                if (Data[i] >= '0' && Data[i] <= '9');
                else
                    return false;
            }
            return true;
        }

        public float Calculate_Progress_Percentage(int BlockID)
        {
            float Calculation;
            // The ID is clamped into the range first, and equal bounds return 100 so there is no
            // division by zero. The result counts down: with a range of 0..200, block 50 gives 75.
            if (BlockID < Minimal_Value)
                BlockID = Minimal_Value;
            if (BlockID > Maximal_Value)
                BlockID = Maximal_Value;
            if (Maximal_Value == Minimal_Value)
                return 100;

            Calculation = (float)((Maximal_Value - BlockID) * 100d / (Maximal_Value - Minimal_Value));
            return Calculation; 
        }
        public string Calculate_Total_Time(int BlockID, int TimeDifference)
        {
            int CalculatedDifference;
            int CalculatedTime_Minutes = 0;

            // The elapsed seconds are the blocks past the minimum times TimeDifference, split into
            // whole minutes and leftover seconds; for example, block 10 with minimum 0 and
            // TimeDifference 7 gives 70, which becomes "01:10".
            CalculatedDifference = (BlockID - Minimal_Value) * TimeDifference;
            while((CalculatedDifference / 60) >= 1)
            {
                CalculatedTime_Minutes++;
                CalculatedDifference -= 60;
            }
            return Get_Time_In_Correct_Fromat(CalculatedTime_Minutes) + ":"+ Get_Time_In_Correct_Fromat(CalculatedDifference);
        }
        /// <summary>
        /// A single-digit value gets a leading zero, while a longer one such as 125 minutes is
        /// returned unchanged.
        /// </summary>
        private string Get_Time_In_Correct_Fromat(int TimeValue)
        {
            if(TimeValue == 0)
                return "00";

            string Data = TimeValue.ToString();

            if (Data.Length == 1)
                return "0" + Data;
            return Data;
        }
    }
}
