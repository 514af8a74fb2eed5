/*
 * Holds one set of device-wide configuration values and moves them between three forms: fixed
 * defaults, a byte list read field by field, and a byte list built for saving. Construction fills
 * the defaults. Update_Params_Values overwrites every field from a byte list by walking one shared
 * read index. Get_Params_As_Binary_List builds a new list in the same field order. The reader and
 * the writer stay compatible only while both keep the same field order and the same field widths.
 */
using System;
using System.Collections.Generic;

namespace GLOBAL_PARAMETERS
{
    class Global_Params_Struct
    {
        //Configuration Params
        public UInt16 Configuration_ID;
        public UInt16 Message_Max_Size;
        public byte Debounce_Time_For_Ignition_On;
        public byte Debounce_Time_For_Ignition_Off;
        public byte Debounce_Cnt_Accept_DTC;
        public byte Debounce_Cnt_Decline_DTC;
        public byte Device_ID;
        public byte Send_Odometer_Options;
        public byte DTCs_Row_Data_Special_ID;
        public byte Process_CAN_Ign_Off_Settings_BitMask;
        public byte Process_FMS_DTCs_Settings_BitMask;
        public byte CAN_1_Working_Mode;
        public byte CAN_1_Regular_BaudRate;
        public byte CAN_1_FD_BaudRate;
        public byte CAN_2_Working_Mode;
        public byte CAN_2_Regular_BaudRate;
        public byte CAN_2_FD_BaudRate;
        /// <summary>
        /// The three 32-bit fields sit together in the packed layout, between the last CAN byte and
        /// the three 16-bit timing fields. Moving a declaration here does not change the layout,
        /// which is set only by the order of calls in the reader and the writer.
        /// </summary>
        public UInt32 Global_Settings_BitMask;
        public UInt32 Communication_Settings_BitMask;
        public UInt32 Fuel_Server_Divide;
        public UInt16 Periodic_Report_Ignition_On_Global_Time;
        public UInt16 Periodic_Report_Ignition_Off_Global_Time;
        public UInt16 Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN;
        public byte Minimal_Time_Before_Sending_CAN_Disconnection_Event;
        public byte Delay_Time_Between_OBD_Cycles;
        public byte OBD_ECU_Address_Options;
        public byte Max_Time_To_Search_For_Scanner_Connection;


        /// <summary>
        /// Every field has a value before any byte list is read, so a caller that never calls
        /// Update_Params_Values gets exactly the default set.
        /// </summary>
        public Global_Params_Struct()
        {
            //Set all params with their init value
            Set_Params_To_Default();
        }

        //Set Params with their init value - default value
        public void Set_Params_To_Default()
        {
            // The same method can be called later to throw away loaded values and return every
            // field to these defaults. The bitmasks are written in hex: 0xFFF sets the low twelve
            // bits and 0x0F the low four.
            Configuration_ID = 1001;
            Message_Max_Size = 1000;
            Debounce_Time_For_Ignition_On = 10;
            Debounce_Time_For_Ignition_Off = 10;
            Debounce_Cnt_Accept_DTC = 3;
            Debounce_Cnt_Decline_DTC = 3;
            Device_ID = 19;
            Send_Odometer_Options = 0;
            DTCs_Row_Data_Special_ID = 0;
            Process_CAN_Ign_Off_Settings_BitMask = 0;
            Process_FMS_DTCs_Settings_BitMask = 0;
            CAN_1_Working_Mode = 4;
            CAN_1_Regular_BaudRate = 0x9;
            CAN_1_FD_BaudRate = 1;
            CAN_2_Working_Mode = 3;
            CAN_2_Regular_BaudRate = 0x9;
            CAN_2_FD_BaudRate = 1;
            Global_Settings_BitMask = 0xFFF;
            Communication_Settings_BitMask = 0x0F;
            Fuel_Server_Divide = 0;
            Periodic_Report_Ignition_On_Global_Time = 0;
            Periodic_Report_Ignition_Off_Global_Time = 0;
            Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN = 2000;
            Minimal_Time_Before_Sending_CAN_Disconnection_Event = 60;
            Delay_Time_Between_OBD_Cycles = 0;
            OBD_ECU_Address_Options = 2;
            Max_Time_To_Search_For_Scanner_Connection = 10;
        }

        //Update object values from binary data
        public void Update_Params_Values(List<byte> Binary_Data_List)
        {
            // Every read below shares this one cursor, and each call receives it by ref. The
            // fields must therefore be read in exactly the order Get_Params_As_Binary_List writes
            // them, or every later field lands on the wrong bytes.
            int Array_Index = 0;

            // Each read passes a byte width (2, 1 or 4) and a per-field fallback value. The widths
            // across all reads add up to 41 bytes: two 2-byte fields, fifteen 1-byte fields, three
            // 4-byte fields, three 2-byte fields and four 1-byte fields.
            Configuration_ID = (UInt16)(Module1.Get_Int_From_Byte_Array(Binary_Data_List, ref Array_Index, 2, 1001));
            Message_Max_Size = (UInt16)(Module1.Get_Int_From_Byte_Array(Binary_Data_List, ref Array_Index, 2, 1000));
            Debounce_Time_For_Ignition_On = (byte)(Module1.Get_Int_From_Byte_Array(Binary_Data_List, ref Array_Index, 1, 10));
            Debounce_Time_For_Ignition_Off = (byte)(Module1.Get_Int_From_Byte_Array(Binary_Data_List, ref Array_Index, 1, 10));
            Debounce_Cnt_Accept_DTC = (byte)(Module1.Get_Int_From_Byte_Array(Binary_Data_List, ref Array_Index, 1, 3));
            Debounce_Cnt_Decline_DTC = (byte)(Module1.Get_Int_From_Byte_Array(Binary_Data_List, ref Array_Index, 1, 3));
            Device_ID = (byte)(Module1.Get_Int_From_Byte_Array(Binary_Data_List, ref Array_Index, 1, 19));
            Send_Odometer_Options = (byte)(Module1.Get_Int_From_Byte_Array(Binary_Data_List, ref Array_Index, 1, 0));
            DTCs_Row_Data_Special_ID = (byte)(Module1.Get_Int_From_Byte_Array(Binary_Data_List, ref Array_Index, 1, 0));
            Process_CAN_Ign_Off_Settings_BitMask = (byte)(Module1.Get_Int_From_Byte_Array(Binary_Data_List, ref Array_Index, 1, 0)); 
            Process_FMS_DTCs_Settings_BitMask = (byte)(Module1.Get_Int_From_Byte_Array(Binary_Data_List, ref Array_Index, 1, 0));
            CAN_1_Working_Mode =  (byte)(Module1.Get_Int_From_Byte_Array(Binary_Data_List, ref Array_Index, 1, 4));
            CAN_1_Regular_BaudRate = (byte)(Module1.Get_Int_From_Byte_Array(Binary_Data_List, ref Array_Index, 1, 0x9));
            CAN_1_FD_BaudRate = (byte)(Module1.Get_Int_From_Byte_Array(Binary_Data_List, ref Array_Index, 1, 1));
            CAN_2_Working_Mode = (byte)(Module1.Get_Int_From_Byte_Array(Binary_Data_List, ref Array_Index, 1, 3));
            CAN_2_Regular_BaudRate = (byte)(Module1.Get_Int_From_Byte_Array(Binary_Data_List, ref Array_Index, 1, 0x9));
            CAN_2_FD_BaudRate = (byte)(Module1.Get_Int_From_Byte_Array(Binary_Data_List, ref Array_Index, 1, 1));
            // The 4-byte reads are assigned without a cast, so the reader's result fits a UInt32
            // directly. The narrower fields above and below are cast down to UInt16 or byte.
            Global_Settings_BitMask = Module1.Get_Int_From_Byte_Array(Binary_Data_List, ref Array_Index, 4, 0x1F);
            Communication_Settings_BitMask = Module1.Get_Int_From_Byte_Array(Binary_Data_List, ref Array_Index, 4, 0x39);
            Fuel_Server_Divide = Module1.Get_Int_From_Byte_Array(Binary_Data_List, ref Array_Index, 4, 0);
            Periodic_Report_Ignition_On_Global_Time = (UInt16)Module1.Get_Int_From_Byte_Array(Binary_Data_List, ref Array_Index, 2, 0);
            Periodic_Report_Ignition_Off_Global_Time = (UInt16)Module1.Get_Int_From_Byte_Array(Binary_Data_List, ref Array_Index, 2, 0);
            Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN = (UInt16)Module1.Get_Int_From_Byte_Array(Binary_Data_List, ref Array_Index, 2, 2000);
            Minimal_Time_Before_Sending_CAN_Disconnection_Event = (byte)Module1.Get_Int_From_Byte_Array(Binary_Data_List, ref Array_Index, 1, 0);
            Delay_Time_Between_OBD_Cycles = (byte)Module1.Get_Int_From_Byte_Array(Binary_Data_List, ref Array_Index, 1, 0);
            OBD_ECU_Address_Options = (byte)Module1.Get_Int_From_Byte_Array(Binary_Data_List, ref Array_Index, 1, 2);
            Max_Time_To_Search_For_Scanner_Connection = (byte)Module1.Get_Int_From_Byte_Array(Binary_Data_List, ref Array_Index, 1, 10);
        }


        //Return List of Bytes For Saving
        public List<byte> Get_Params_As_Binary_List()
        {
            // A fresh list is built on each call, so the caller owns the result and later changes
            // to the fields do not touch a list returned earlier.
            List<byte> Global_Params_List = new List<byte>();
            //Start filling the buffer

            Module1.Add_UInt16(ref Global_Params_List, Configuration_ID);
            // The writes mirror Update_Params_Values field by field: Add_UInt16 for the 2-byte
            // reads, a plain Add for the 1-byte reads and Add_UInt32 for the 4-byte reads.
            Module1.Add_UInt16(ref Global_Params_List, Message_Max_Size);
            Global_Params_List.Add(Debounce_Time_For_Ignition_On);
            Global_Params_List.Add(Debounce_Time_For_Ignition_Off);
            Global_Params_List.Add(Debounce_Cnt_Accept_DTC);
            Global_Params_List.Add(Debounce_Cnt_Decline_DTC);
            Global_Params_List.Add(Device_ID);
            Global_Params_List.Add(Send_Odometer_Options);
            Global_Params_List.Add(DTCs_Row_Data_Special_ID);
            Global_Params_List.Add(Process_CAN_Ign_Off_Settings_BitMask);
            Global_Params_List.Add(Process_FMS_DTCs_Settings_BitMask);
            Global_Params_List.Add(CAN_1_Working_Mode);
            Global_Params_List.Add(CAN_1_Regular_BaudRate);
            Global_Params_List.Add(CAN_1_FD_BaudRate);
            Global_Params_List.Add(CAN_2_Working_Mode);
            Global_Params_List.Add(CAN_2_Regular_BaudRate);
            Global_Params_List.Add(CAN_2_FD_BaudRate);
            // The three 4-byte values follow the fifteen single bytes, matching the 4-byte reads
            // that begin with Global_Settings_BitMask.
            Module1.Add_UInt32(ref Global_Params_List, Global_Settings_BitMask);
            Module1.Add_UInt32(ref Global_Params_List, Communication_Settings_BitMask);
            Module1.Add_UInt32(ref Global_Params_List, Fuel_Server_Divide);
            Module1.Add_UInt16(ref Global_Params_List, Periodic_Report_Ignition_On_Global_Time);
            Module1.Add_UInt16(ref Global_Params_List, Periodic_Report_Ignition_Off_Global_Time);
            Module1.Add_UInt16(ref Global_Params_List, Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN);
            // The four trailing single bytes close the layout. A new field appended here needs a
            // matching read appended at the end of Update_Params_Values.
            Global_Params_List.Add(Minimal_Time_Before_Sending_CAN_Disconnection_Event);
            Global_Params_List.Add(Delay_Time_Between_OBD_Cycles);
            Global_Params_List.Add(OBD_ECU_Address_Options);
            Global_Params_List.Add(Max_Time_To_Search_For_Scanner_Connection);

            return Global_Params_List;
        }
    }
}
