/*
 * Holds one periodic command (header, length, interval, eight data bytes and a dependence ID),
 * builds one from a grid row and packs it. Get_Command_To_Send_From_Row parses the row into a new
 * instance and returns null unless every check passes. Packing goes from a byte array in fixed
 * order to a string with one char per byte, and then to uppercase hex text with two digits per
 * byte.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace PERIODIC_COMMAND_TO_SEND
{
    class Period_Cmd_Object
    {
        public Byte      ID; 
        public String    Description; 
        public Byte      CAN_Header_Type; 
        public Byte      Can_ID_To_Send_Command;
        public UInt32    Header_ID;
        public Byte      Length;
        public UInt32    Time_Interval;
        /// <summary>
        /// All eight data bytes are stored and packed regardless of Length, which the row reader
        /// limits to 1 to 8.
        /// </summary>
        public Byte      Data_Byte_1, Data_Byte_2, Data_Byte_3, Data_Byte_4, Data_Byte_5, Data_Byte_6, Data_Byte_7, Data_Byte_8;
        public Byte      Dependence_Cmd_ID;
           
        //Default constructor
        public Period_Cmd_Object()
        {
            this.ID = 0;
            this.Description = "";
            this.CAN_Header_Type = 0;
            this.Can_ID_To_Send_Command = 0;
            this.Header_ID = 0;
            this.Length = 0;
            this.Time_Interval = 0;
            this.Data_Byte_1 = 0;
            this.Data_Byte_2 = 0;
            this.Data_Byte_3 = 0;
            this.Data_Byte_4 = 0;
            this.Data_Byte_5 = 0;
            this.Data_Byte_6 = 0;
            this.Data_Byte_7 = 0;
            this.Data_Byte_8 = 0;
            this.Dependence_Cmd_ID = 0;
        }

        //Return this object as new object
        public Period_Cmd_Object Get_Command_To_Send_From_Row(DataGridViewRow Row)
        {
            //Basic objects
            Period_Cmd_Object NewTableRow;
            byte Length;
            DataGridViewComboBoxCell CanHeaderCell,CanToSendCell;

            // A null row, a cell that is not a combobox, or a value that fails to parse throws,
            // and the exception ends in the null return below.
            try
            {
                //Basic objects
                NewTableRow = new Period_Cmd_Object();
                CanHeaderCell = (DataGridViewComboBoxCell)Row.Cells[2];
                CanToSendCell = (DataGridViewComboBoxCell)Row.Cells[3];

                NewTableRow.ID = Convert.ToByte((string)Row.Cells[0].Value);
                NewTableRow.Description = (string)Row.Cells[1].Value;
                // Both combobox fields store the index of the chosen item. A value not among the
                // items gives -1, which Convert.ToByte rejects, so that row returns null.
                NewTableRow.CAN_Header_Type = Convert.ToByte(CanHeaderCell.Items.IndexOf(CanHeaderCell.Value));
                NewTableRow.Can_ID_To_Send_Command = Convert.ToByte(CanToSendCell.Items.IndexOf(CanToSendCell.Value));
                // Header ID and the eight data bytes are parsed as hex, so "1A" gives 26. ID,
                // Length, Time_Interval and Dependence_Cmd_ID are decimal. Null cell text parses
                // to 0, which fails the checks below for ID and header.
                NewTableRow.Header_ID = Convert.ToUInt32((string)Row.Cells[4].Value, 16);
                NewTableRow.Length = Convert.ToByte((string)Row.Cells[5].Value);
                NewTableRow.Time_Interval = Convert.ToUInt32((string)Row.Cells[6].Value);
                NewTableRow.Data_Byte_1 = Convert.ToByte((string)Row.Cells[7].Value, 16);
                NewTableRow.Data_Byte_2 = Convert.ToByte((string)Row.Cells[8].Value, 16);
                NewTableRow.Data_Byte_3 = Convert.ToByte((string)Row.Cells[9].Value, 16);
                NewTableRow.Data_Byte_4 = Convert.ToByte((string)Row.Cells[10].Value, 16);
                NewTableRow.Data_Byte_5 = Convert.ToByte((string)Row.Cells[11].Value, 16);
                NewTableRow.Data_Byte_6 = Convert.ToByte((string)Row.Cells[12].Value, 16);
                NewTableRow.Data_Byte_7 = Convert.ToByte((string)Row.Cells[13].Value, 16);
                NewTableRow.Data_Byte_8 = Convert.ToByte((string)Row.Cells[14].Value, 16);
                NewTableRow.Dependence_Cmd_ID = Convert.ToByte((string)Row.Cells[15].Value);
                //Validation
                if (NewTableRow.ID > 0 && NewTableRow.Header_ID > 0)
                {
                    Length = NewTableRow.Length;
                    // Accepts only Length 1 to 8 and a nonzero interval, after ID and Header_ID
                    // were already required to be above 0. For example, Length 9 or interval 0
                    // returns null even when every cell parsed.
                    if (Length > 0 && Length < 9 && NewTableRow.Time_Interval > 0)
                    {
                        return NewTableRow;
                    }
                }
            }
            catch
            {
                
            }
            return null;
        }
        //This function returns the parameter as string, eached line in the string reprsent one byte in packed command struct
        public string Get_Cmd_To_Send_As_Text_String()
        {
            //Text to return
            string TextToReturn = "";
            //We need it for the loop
            int i;
            //Parameter raw data
            string BinaryData = Get_Cmd_To_Send_As_Binary_String();
            //Loop to build the string
            for (i = 0; i < BinaryData.Length; i++)
            {
                // Pads each byte to two hex digits, so 0x07 becomes 07. The text is always twice
                // as long as the packed byte array.
                if (Convert.ToByte(BinaryData[i]) < 0x10)
                    TextToReturn += "0";

                TextToReturn += (Convert.ToByte(BinaryData[i])).ToString("X");
            }
            return TextToReturn;
        }
        public string Get_Cmd_To_Send_As_Binary_String()
        {
            int i;
            string TextToReturn = "";
            byte[] ByteTextToReturn = Get_Cmd_To_Send_As_Binary_Array();
            for (i = 0; i < ByteTextToReturn.Length; i++)
            {
                // Each byte becomes the char with the same code (0 to 255), so no byte is lost
                // between this string and the hex text.
                TextToReturn += Convert.ToChar(ByteTextToReturn[i]);
            }
            return TextToReturn;
        }
        //Returns the parameter as binary array (arr of bytes)
        private byte[] Get_Cmd_To_Send_As_Binary_Array()
        {
            //Basic objects
            List<byte> ByteArr = new List<byte>();
            //Start adding elemnts to array
            ByteArr.Add(ID);
            // Description is left out, so only the numeric fields are packed. Any reader of this
            // layout must expect them in exactly this order, with Header_ID and Time_Interval
            // written through Add_UInt32.
            ByteArr.Add(CAN_Header_Type);
            ByteArr.Add(Can_ID_To_Send_Command);
            Module1.Add_UInt32(ref ByteArr, Header_ID);
            ByteArr.Add(Length);
            Module1.Add_UInt32(ref ByteArr, Time_Interval);
            ByteArr.Add(Data_Byte_1);
            ByteArr.Add(Data_Byte_2);
            ByteArr.Add(Data_Byte_3);
            ByteArr.Add(Data_Byte_4);
            ByteArr.Add(Data_Byte_5);
            ByteArr.Add(Data_Byte_6);
            ByteArr.Add(Data_Byte_7);
            ByteArr.Add(Data_Byte_8);
            ByteArr.Add(Dependence_Cmd_ID);


            return ByteArr.ToArray();
        }
    }
}
