/*
 * Reads the comma-separated ASCII replies left in a frame buffer. Header fields come from fixed
 * comma positions, the payload after them is copied as raw bytes or decoded from hex pairs, and
 * static helpers convert between hex text and bytes. With Zaltazo_Protocol the message type is the
 * third field and the header fields follow it; otherwise the type is the digits before the first
 * comma. Parse_Message_From_Log_File and Check_If_Message_Is_Match fill the header fields.
 * Try_To_Parse_Message needs Is_Binary_Message set first, because that field decides both where
 * the data starts and how it is decoded.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace INCOMING_MESSAGE_PARSER
{
    class Message_Parser_Class
    {
        /// <summary>
        /// Header fields filled by Parse_Message_From_Log_File or Check_If_Message_Is_Match. A
        /// conversion that fails partway can leave them partly updated.
        /// </summary>
        public byte Is_Binary_Message;
        public byte Is_Last_Message;
        public byte Message_Number;
        public ushort Configuration_ID;
        public int Current_Message_Type;
        /// <summary>
        /// Payload bytes from the last Try_To_Parse_Message that found a data start; each such
        /// parse clears the list first.
        /// </summary>
        public List<byte> Binary_Result_List;

        public Message_Parser_Class()
        {
            Is_Binary_Message = 0;
            Is_Last_Message = 0;
            Message_Number = 0;
            Configuration_ID = 0;
            Current_Message_Type = 0;
            Binary_Result_List = new List<byte>();
        }
        /// <summary>
        /// Fills the header fields, then the payload. With Zaltazo it needs at least seven fields,
        /// and fields 2 to 6 give type, binary flag, last flag, number and configuration ID.
        /// Otherwise it needs six fields, with the type taken from the leading digits and fields 1
        /// to 4 giving the rest. A field that does not convert, such as "300" as a byte, makes it
        /// return false.
        /// </summary>
        public bool Parse_Message_From_Log_File(List<byte> Incoming_Data_Buffer, bool Zaltazo_Protocol)
        {
            try
            {
                string Message_As_String = Encoding.ASCII.GetString(Incoming_Data_Buffer.ToArray());
                string[] Message_Parts = Message_As_String.Trim().Split(new char[] { ',' });

                
                if (Zaltazo_Protocol)
                {
                    if (7 <= Message_Parts.Length)
                    {
                        Current_Message_Type = Convert.ToUInt16(Message_Parts[2]);
                        Is_Binary_Message = Convert.ToByte(Message_Parts[3]);
                        Is_Last_Message = Convert.ToByte(Message_Parts[4]);
                        Message_Number = Convert.ToByte(Message_Parts[5]);
                        Configuration_ID = Convert.ToUInt16(Message_Parts[6]);
						if (Try_To_Parse_Message(Incoming_Data_Buffer, true, Zaltazo_Protocol))
						{
                            return true;  // 1;
						}
						else
						{
                            return false;  // 0;
						}
                    }
                    else
                    {
                        return false;  // 0;
                    } 
                }
                else
                {
                    if (6 <= Message_Parts.Length)
                    {
                        Current_Message_Type = Get_Message_Type_From_Data_Buffer(Incoming_Data_Buffer);
                        Is_Binary_Message = Convert.ToByte(Message_Parts[1]);
                        Is_Last_Message = Convert.ToByte(Message_Parts[2]);
                        Message_Number = Convert.ToByte(Message_Parts[3]);
                        Configuration_ID = Convert.ToUInt16(Message_Parts[4]);
                        if (Try_To_Parse_Message(Incoming_Data_Buffer, true, false))
                        {
                            return true;  // 1;
                        }
                        else
                        {
                            return false;  // 0;
                        }  
                    }
                    else
                    {
                        return false;  // 0;
                    } 
                }
        }
        catch (Exception)
        {
            return false;
        }
    }

        /// <summary>
        /// Compares the message type with Message_Type using the same field layout as
        /// Parse_Message_From_Log_File. Only on a match are the header fields updated, and the
        /// payload is left unparsed.
        /// </summary>
        public bool Check_If_Message_Is_Match(int Message_Type, List<byte> Incoming_Data_Buffer, bool Zaltazo_Protocol)
        {
            try
            {
                string Message_As_String = Encoding.ASCII.GetString(Incoming_Data_Buffer.ToArray());
                string[] Message_Parts = Message_As_String.Trim().Split(new char[] { ',' });

                if (Zaltazo_Protocol)
                {
                    if (7 <= Message_Parts.Length)
                    {
                        if (Convert.ToUInt16(Message_Parts[2]) == Message_Type)
                        {
                            Is_Binary_Message = Convert.ToByte(Message_Parts[3]);
                            Is_Last_Message = Convert.ToByte(Message_Parts[4]);
                            Message_Number = Convert.ToByte(Message_Parts[5]);
                            Configuration_ID = Convert.ToUInt16(Message_Parts[6]);
                            Current_Message_Type = Message_Type;
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    if (6 <= Message_Parts.Length)
                    {
                        if (Get_Message_Type_From_Data_Buffer(Incoming_Data_Buffer) == Message_Type)
                        {
                            Is_Binary_Message = Convert.ToByte(Message_Parts[1]);
                            Is_Last_Message = Convert.ToByte(Message_Parts[2]);
                            Message_Number = Convert.ToByte(Message_Parts[3]);
                            Configuration_ID = Convert.ToUInt16(Message_Parts[4]);
                            Current_Message_Type = Message_Type;
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Decodes everything from the data start to the end of the buffer into Binary_Result_List:
        /// as raw bytes when Is_Binary_Message is nonzero, otherwise as hex pairs, so "3A" gives
        /// 0x3A. An invalid first character yields 0xF in the high nibble, and an invalid second
        /// character makes the byte 0xFF. It returns false, leaving the list unchanged, when no
        /// data start lies inside the buffer.
        /// </summary>
        public bool Try_To_Parse_Message(List<byte> Incoming_Data_Buffer, bool Have_Message_Type_Inside_Binary_Data, bool Zaltazo_Protocol)
        {
            byte Decoded_Byte;
            int Data_Start_Position = Get_Start_Of_Data_Position(Incoming_Data_Buffer, Have_Message_Type_Inside_Binary_Data, Zaltazo_Protocol);

            if ((Data_Start_Position != -1) && (Data_Start_Position < Incoming_Data_Buffer.Count))
            {
                Binary_Result_List.Clear();
                int Position_Counter = Data_Start_Position;
                if (Position_Counter < Incoming_Data_Buffer.Count)
                {
                    do
                    {
                        if (Is_Binary_Message != 0)
                        {
                            byte Byte_To_Add = Incoming_Data_Buffer[Position_Counter];
                            Binary_Result_List.Add(Byte_To_Add);
                            Position_Counter = Position_Counter + 1;
                        }
                        else
                        {
                            byte Upper_Ascii = Incoming_Data_Buffer[Position_Counter];
                            Decoded_Byte = (byte)(Message_Parser_Class.HexToNibble(Upper_Ascii) << 4);
                            Position_Counter = Position_Counter + 1;
                            if (Position_Counter >= Incoming_Data_Buffer.Count)
                                break;      // A last char without its pair (a line end) is no data
                            byte Lower_Ascii = Incoming_Data_Buffer[Position_Counter];
                            Decoded_Byte = (byte)(Message_Parser_Class.HexToNibble(Lower_Ascii) | Decoded_Byte);
                            Position_Counter = Position_Counter + 1;
                            Binary_Result_List.Add(Decoded_Byte);
                        }

                    } while (Position_Counter < Incoming_Data_Buffer.Count);
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the index after the Nth comma, where N is 5 without Zaltazo and 7 with it, or -1
        /// if there are fewer commas. When the type sits inside the data, it also skips one raw
        /// byte or two hex characters, depending on Is_Binary_Message. In "7,0,1,2,9,XXAB" the
        /// fifth comma is at index 9, so hex data starts at 12, after "XX".
        /// </summary>
        private int Get_Start_Of_Data_Position(List<byte> Incoming_Data_Buffer, bool Have_Message_Type_Inside_Binary_Data, bool Zaltazo_Protocol)
        {
            int Comma_Counter = 0;
            int Comma_Needed;

            if (!Zaltazo_Protocol)
            {
                Comma_Needed = 5;
            }
            else
            {
                Comma_Needed = 7;
            }
            int Position_Counter = 0;

            if (0 < Incoming_Data_Buffer.Count)
            {
                do
                {
                    if (Incoming_Data_Buffer[Position_Counter] == 44)       // A Comma
                    {
                        Comma_Counter = Comma_Counter + 1;
                        if (Comma_Counter >= Comma_Needed)
                        {

                            if (Have_Message_Type_Inside_Binary_Data)
                            {
                                if (Is_Binary_Message != 0)
                                {
                                    return Position_Counter + 2;  // We have type inside
                                }
                                else
                                {
                                    return Position_Counter + 3;  // We have type inside
                                }

                            }
                            else
                            {
                                return Position_Counter + 1;
                            }
                        }
                    }
                    Position_Counter = Position_Counter + 1;
                } while (Position_Counter < Incoming_Data_Buffer.Count);
            }
            return -1;  // Position wasn't found
        }

        // Static functions

        public static List<byte> Get_Binary_Data_List(string Data)
        {
            // Turns hex text into bytes two characters at a time. Text of odd length gives an
            // empty list, and a pair that fails to parse is skipped, so "0AZZ10" gives 0x0A, 0x10.
            List<byte> Data_List = new List<byte>();
            string Hex_Pair;
            byte Byte_Result;

            Hex_Pair = "";

            if ((Data.Length % 2) == 0)
            {
                int Counter = 0;
                while (Counter < Data.Length)
                {
                    try
                    {
                        int Current_Counter = Counter;
                        Counter++;
                        Hex_Pair = Hex_Pair + Data[Current_Counter];
                        Current_Counter = Counter;
                        Counter++;
                        Hex_Pair = Hex_Pair + Data[Current_Counter];
                        Byte_Result = Convert.ToByte(Hex_Pair, 16);
                        Data_List.Add(Byte_Result);
                        Hex_Pair = "";
                    }
                    catch (Exception)
                    {
                        Hex_Pair = "";
                    }

                }
            }
            return Data_List;
        }

        /// <summary>
        /// Collects the decimal digits before the first comma, skipping any other character, and
        /// returns their value: "x154,1" gives 154. It returns -1 when there is no comma or when
        /// the digits do not fit a UInt16, such as 70000.
        /// </summary>
        public int Get_Message_Type_From_Data_Buffer(List<byte> Incoming_Data_Buffer)
        {
            string Message_Type_String = "";
            bool Comma_Found = false;
            int Position_Counter = 0;

            while ((Position_Counter < Incoming_Data_Buffer.Count) && (!Comma_Found))
            {
                if (Incoming_Data_Buffer[Position_Counter] == ',')
                {
                    Comma_Found = true;
                    try
                    {
                        return Convert.ToUInt16(Message_Type_String);
                    }
                    catch (Exception)
                    {
                        return -1;
                    }
                }

                else if ((Incoming_Data_Buffer[Position_Counter] >= 48) && (Incoming_Data_Buffer[Position_Counter] <= 57))
                {
                    Message_Type_String = Message_Type_String + Convert.ToChar(Incoming_Data_Buffer[Position_Counter]);
                }
                Position_Counter = Position_Counter + 1;
            }
            return -1;
        }

        /// <summary>
        /// Maps one ASCII hex digit to its value. Letters of either case end in the right four bits
        /// after subtracting 7: 'A' (0x41) gives 0x3A and 'a' (0x61) gives 0x5A, both ending in
        /// 0xA. Any other character returns 0xFF.
        /// </summary>
        public static byte HexToNibble(byte Hex_Char)
        {
            if ((Hex_Char >= '0') && (Hex_Char <= '9'))
            {
                return (byte)(Hex_Char & 0x0F);
            }
            else
            {
                if ((Hex_Char >= 'A' && Hex_Char <= 'F') || // Capital letters?
                   (Hex_Char >= 'a' && Hex_Char <= 'f'))   // Small letters?
                {
                    return (byte)((Hex_Char - 7) & 0x0F);
                }
            }
            return 0xFF;  // Error
        }

        /// <summary>
        /// Inverse of HexToNibble for the low four bits, always in uppercase. For example, 11
        /// becomes 0x3B, which is past '9', and adding 7 gives 0x42, 'B'.
        /// </summary>
        public static byte NibbleToHex(byte Nibble)
        {
            Nibble &= 0x0F;
            Nibble |= 0x30;
            if (Nibble > '9')
            {
                Nibble += 7;
            }
            return Nibble;
        }

        /// <summary>
        /// Writes each character as two uppercase hex digits, adding a leading 0 below 0x10, so "A"
        /// followed by a newline becomes "410A". A character above 255 makes Convert.ToByte throw,
        /// and this method does not catch it.
        /// </summary>
        public static string Convert_String_To_Hex(string Original)
        {
            string Hex_Text = "";
            int Counter = 0;

            if (Original.Length > 0)
            {
                do
                {
                    byte Byte_Result = Convert.ToByte(Original[Counter]);
                    if (Byte_Result < 0x10)
                    {
                        Hex_Text = Hex_Text + "0";
                    }
                    Hex_Text = Hex_Text + Byte_Result.ToString("X");
                    Counter = Counter + 1;

                } while (Counter < Original.Length);
            }
            return Hex_Text;
        }

    }
}
