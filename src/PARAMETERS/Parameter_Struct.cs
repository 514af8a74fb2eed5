/*
 * Holds the decoding and request settings for one parameter, builds one from a grid row and packs
 * it for sending. Get_Parameter_From_Row reads text, checkbox and combobox cells into a new
 * instance and checks the key fields. It returns null for any row that fails a check or throws.
 * Packing runs in three layers: a byte array in fixed field order, then a string with one char per
 * byte, then uppercase hex text with two digits per byte.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

//This is parameter class that hold all the details about every parameter
namespace PARAMETERS
{
    public class Parameter_Struct
    {
        public string Parameter_Name;
        public UInt16 Parameter_ID;
        public UInt32 Header_ID;
        public int Parameter_Valid_Start_Range;
        public int Parameter_Valid_End_Range;
        public UInt16 Start_Bit;
        public Byte Bit_Count;
        public UInt32 Multiplying;
        public UInt32 Divide;
        public Int32 Offset;
        public UInt16 Filter_Mask;
        public UInt16 Filter_Value;
        //Active Parameter, OBDII_Parameter, Request_On_Ignition_On, Request_on_Ignition_Off,Request_On_Bus_Off;
        public byte Type;
        /// <summary>
        /// Bit set of the five checkbox options read from the grid row (0x80, 0x40, 0x20, 0x10 and
        /// 0x08). The row reader leaves the low three bits clear.
        /// </summary>
        public byte Parameter_Flags;
        public byte Accepted_OBD_ECU;
        public byte Accepted_Source;
        public UInt16 Send_Parameter_Time_Interval;
        public HEADER_TYPE Header_Type;

        /*##################CONSTRUCTORS###########*/

        //In case we need to copy one another parameter
        public Parameter_Struct(string _Parameter_Name, UInt16 _Parameter_ID, UInt32 _Header_ID, int _Parameter_Valid_Start_Range, int _Parameter_Valid_End_Range, UInt16 _Start_Bit, Byte _Bit_Count, UInt32 _Multiplying, UInt32 _Divide, Int32 _Offset, UInt16 _Filter_Mask, UInt16 _Filter_Value, Byte _Type, Byte _Parameter_Flags, Byte _Accepted_OBD_ECU, Byte _Accepted_Source, UInt16 _Send_Parameter_Time_Interval)
        {
            this.Parameter_Name = _Parameter_Name;
            this.Parameter_ID = _Parameter_ID;
            this.Header_ID = _Header_ID;
            this.Parameter_Valid_Start_Range = _Parameter_Valid_Start_Range;
            this.Parameter_Valid_End_Range = _Parameter_Valid_End_Range;
            this.Start_Bit = _Start_Bit;
            this.Bit_Count = _Bit_Count;
            this.Multiplying = _Multiplying;
            this.Divide = _Divide;
            this.Offset = _Offset;
            this.Filter_Mask = _Filter_Mask;
            this.Filter_Value = _Filter_Value;
            this.Type = _Type;
            this.Parameter_Flags = _Parameter_Flags;
            this.Accepted_OBD_ECU = _Accepted_OBD_ECU;
            this.Accepted_Source = _Accepted_Source;
            this.Send_Parameter_Time_Interval = _Send_Parameter_Time_Interval;
        }

        //Defailt constructor
        public Parameter_Struct()
        {
            this.Parameter_Name = "Unknown Parameter Name";
            this.Parameter_ID = 0;
            this.Header_ID = 0;
            this.Parameter_Valid_Start_Range = 0;
            this.Parameter_Valid_End_Range = 0;
            this.Start_Bit = 0;
            this.Bit_Count = 0;
            // Multiplying and Divide default to 1 rather than 0, because the row reader rejects 0
            // for both.
            this.Multiplying = 1;
            this.Divide = 1;
            this.Offset = 0;
            this.Filter_Mask = 0;
            this.Filter_Value = 0;
            this.Type = 0;
            this.Parameter_Flags = 0;
            this.Accepted_OBD_ECU = 0;
            this.Accepted_Source = 0;
            this.Send_Parameter_Time_Interval = 0;
        }
        //Set parameter format from gridview row
        public Parameter_Struct Get_Parameter_From_Row(DataGridViewRow Row)
        {
            //New parameter to return
            Parameter_Struct NewParam;

            // Returns a new instance and leaves this one unchanged. A null row, a missing cell, a
            // failed cast or a bad number all end in the null return below, since any exception is
            // swallowed. With cells 14 and 16 set and the others 0, the flags come out as 0x80 |
            // 0x20 = 0xA0.
            try
            {
                //Validate
                if (Row != null)
                {
                    //Basic objects
                    NewParam = new Parameter_Struct();
                    //Init flags by '0'
                    NewParam.Parameter_Flags = 0;

                    //Active Param?
                    if (Convert.ToByte(Row.Cells[14].Value) > 0)
                        NewParam.Parameter_Flags |= 0x80;
                    //Is OBDII?
                    if (Convert.ToByte(Row.Cells[15].Value) > 0)
                        NewParam.Parameter_Flags |= 0x40;
                    //Is Request On Ignition On
                    if (Convert.ToByte(Row.Cells[16].Value) > 0)
                        NewParam.Parameter_Flags |= 0x20;
                    //Is Request On Ignition Off
                    if (Convert.ToByte(Row.Cells[17].Value) > 0)
                        NewParam.Parameter_Flags |= 0x10;
                    //Is Request On Bus Off
                    if (Convert.ToByte(Row.Cells[18].Value) > 0)
                        NewParam.Parameter_Flags |= 0x08;

                    // Text cells are read by column index. ID, header ID, filter mask and filter
                    // value are parsed as hex and the rest as decimal. Convert parses null cell
                    // text to 0, which then fails the ID and header checks below.
                    NewParam.Parameter_Name = (string)Row.Cells[0].Value;
                    NewParam.Parameter_ID = Convert.ToUInt16((string)Row.Cells[1].Value, 16);
                    NewParam.Header_ID = Convert.ToUInt32((string)Row.Cells[2].Value, 16);
                    NewParam.Parameter_Valid_Start_Range = Convert.ToInt32((string)Row.Cells[3].Value);
                    NewParam.Parameter_Valid_End_Range = Convert.ToInt32((string)Row.Cells[4].Value);
                    NewParam.Start_Bit = Convert.ToUInt16((string)Row.Cells[5].Value);
                    NewParam.Bit_Count = Convert.ToByte((string)Row.Cells[6].Value);
                    // Multiplying and Divide use named indexes from the grid's column enum, while
                    // every other cell uses a fixed number. Both kinds must match the grid's
                    // actual column order.
                    NewParam.Multiplying = Convert.ToUInt32((string)Row.Cells[(int)ZendaTra.Parameters_Grid_Columns.UCU_Index].Value);
                    NewParam.Divide = Convert.ToUInt32((string)Row.Cells[(int)ZendaTra.Parameters_Grid_Columns.UCL_Index].Value);
                    NewParam.Offset = Convert.ToInt32((string)Row.Cells[10].Value);
                    NewParam.Filter_Mask = Convert.ToUInt16((string)Row.Cells[11].Value, 16);
                    NewParam.Filter_Value = Convert.ToUInt16((string)Row.Cells[12].Value, 16);
                    NewParam.Send_Parameter_Time_Interval = Convert.ToUInt16((string)Row.Cells[21].Value);

                    //Get info from comboboxes
                    NewParam.Type = Get_Parameter_ComboBox_Cell_Value(Row, 13);
                    NewParam.Accepted_OBD_ECU = Get_Parameter_ComboBox_Cell_Value(Row, 19);
                    NewParam.Accepted_Source = Get_Parameter_ComboBox_Cell_Value(Row, 20);

                    //Check validation of important input
                    if (NewParam.Parameter_Name != "" && NewParam.Parameter_Name != null && NewParam.Parameter_ID > 0 && NewParam.Header_ID > 0 && NewParam.Bit_Count > 0 && NewParam.Start_Bit < 512 && NewParam.Accepted_OBD_ECU < 9 && NewParam.Accepted_Source < 5 && NewParam.Bit_Count <= 32 && NewParam.Multiplying != 0 && NewParam.Divide != 0)
                    {
                        // Reached only when the name is non-empty, ID and header are nonzero,
                        // Bit_Count is 1 to 32, Start_Bit is below 512, the ECU index is below 9,
                        // the source index is below 5, and neither Multiplying nor Divide is 0.
                        // For example, Bit_Count 40 fails and the row gives null.
                        return NewParam;
                    }
                }
            }
            catch
            {
            }
            return null;
        }
        //Get the value of all comboboxes 
        private Byte Get_Parameter_ComboBox_Cell_Value(DataGridViewRow Row, int CellID)
        {
            // Returns the selected item's index as a byte. Several cases fall back to 0, the same
            // code as the first item: a null row, an out-of-range cell index, a cell that is not a
            // combobox, a value not among the items (IndexOf gives -1), and an index above 255
            // (Convert.ToByte throws).
            int Item_Index;
            DataGridViewComboBoxCell CurrentCell;

            try
            {
                if (Row != null)
                {
                    //Check boundaries
                    if (CellID < Row.Cells.Count)
                    {
                        CurrentCell = (DataGridViewComboBoxCell)Row.Cells[CellID];
                        Item_Index = CurrentCell.Items.IndexOf(CurrentCell.Value);
                        //Check range
                        if (Item_Index >= 0 && Item_Index < CurrentCell.Items.Count)
                        {
                            return Convert.ToByte(Item_Index);
                        }
                    }
                }
            }
            catch
            {
            }
            return 0;
        }
        //This function returns the parameter as string, eached line in the string reprsent one byte in packed command struct
        public string Get_Parameter_As_Text_String()
        {
            //Text to return
            string TextToReturn = "";
            //We need it for the loop
            int i;
            //Parameter raw data
            string BinaryData = Get_Parameter_As_Binary_String();
            //Loop to build the string
            for (i = 0; i < BinaryData.Length; i++)
            {
                // Pads each byte to two hex digits, so 0x05 becomes 05 and 0xC3 stays C3. The text
                // is therefore always twice as long as the byte array.
                if (Convert.ToByte(BinaryData[i]) < 0x10)
                    TextToReturn += "0";

                TextToReturn += (Convert.ToByte(BinaryData[i])).ToString("X");
            }
            return TextToReturn;
        }

        public string Get_Parameter_As_Binary_String()
        {
            int i;
            string TextToReturn = "";
            byte[] ByteTextToReturn = Get_Parameter_As_Binary_Array();
            for (i = 0; i < ByteTextToReturn.Length; i++)
            {
                // Each byte maps to the char with the same code, keeping one char per byte so the
                // hex layer can rebuild the exact bytes.
                TextToReturn += Convert.ToChar(ByteTextToReturn[i]);
            }
            return TextToReturn;
        }
        //Returns the parameter as binary array (arr of bytes)
        private byte[] Get_Parameter_As_Binary_Array()
        {
            // The name is not written. The numeric fields follow in declaration order from
            // Parameter_ID to Send_Parameter_Time_Interval: single bytes are added directly and
            // wider fields go through the Module1 helpers.
            List<byte> ByteArr = new List<byte>();
            //Start adding elemnts to array
            Module1.Add_UInt16(ref ByteArr, Parameter_ID);
            Module1.Add_UInt32(ref ByteArr, Header_ID);
            Module1.Add_Int32(ref ByteArr, Parameter_Valid_Start_Range);
            Module1.Add_Int32(ref ByteArr, Parameter_Valid_End_Range);
            Module1.Add_UInt16(ref ByteArr, Start_Bit);
            ByteArr.Add(Bit_Count);
            Module1.Add_UInt32(ref ByteArr, Multiplying);
            Module1.Add_UInt32(ref ByteArr, Divide);
            Module1.Add_Int32(ref ByteArr, Offset);
            Module1.Add_UInt16(ref ByteArr, Filter_Mask);
            Module1.Add_UInt16(ref ByteArr, Filter_Value);
            ByteArr.Add(Type);
            ByteArr.Add(Parameter_Flags);
            ByteArr.Add(Accepted_OBD_ECU);
            ByteArr.Add(Accepted_Source);
            Module1.Add_UInt16(ref ByteArr, Send_Parameter_Time_Interval);

            return ByteArr.ToArray();
        }

    }
}
