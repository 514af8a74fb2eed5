/*
 * Frames, escapes, checksums and CRC-tracks serial traffic for a device link, in two modes.
 * Send_Command_To_Comm wraps an ASCII command between '<' and '>' with a byte-sum checksum and
 * 0x10 escapes. Read_Data_From_Comm reads bytes one at a time, keeps a running CRC from the latest
 * '<', and feeds each byte to Process_Recieved_Byte, which rebuilds the unescaped frame in
 * Incoming_Data_Buffer, checks its sum and may AES-decrypt it. The CRC of each frame written is
 * kept so that a received frame with the same CRC is dropped instead of reported.
 * Start_Version_Upgrade switches reading to a four-byte window that looks for '{' .. '}' replies,
 * Stop_Version_Upgrade switches back, and both clear the receive state first. After
 * Read_Data_From_Comm returns true, the Is_*_Recieved checks inspect the buffer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Security.Cryptography;
using System.Text;
using INCOMING_MESSAGE_PARSER;

namespace ENET3_Manage
{
    class Process_Message_Result
    {
        public byte Message_Result;
        public string Text_Result;

        public Process_Message_Result()
        {
            Message_Result = 0;
            Text_Result = "";
        }
    }

    class Enet3_Manager
    {
        /// <summary>
        /// Unescaped bytes of the frame being read. In normal mode this is everything after '&lt;'
        /// up to '&gt;', with the checksum byte removed once the frame is accepted; in upgrade mode
        /// it is only the last four bytes received.
        /// </summary>
        public List<byte> Incoming_Data_Buffer;
        /// <summary>
        /// Set to 1 by a '&lt;' and kept until Do_Init clears it; while it is 0, any byte other
        /// than '&lt;' is rejected as bad.
        /// </summary>
        public byte Recieving;
        /// <summary>
        /// Set to 1 after a 0x10 escape byte, so the next byte is read as an escape code rather
        /// than as data.
        /// </summary>
        public byte ExpectingPadded;
        public bool Process_Version_Upgrade_Protocol;
        /// <summary>
        /// CRC over every raw byte of the last frame written, delimiters and escapes included. It
        /// is set by Update_Last_Message_Sent_CRC and compared with Current_In_Message_CRC when a
        /// frame completes.
        /// </summary>
        public ushort Last_Message_Sent_CRC;
        /// <summary>
        /// Running CRC of raw received bytes, restarted at each '&lt;'. At '&gt;' it therefore
        /// covers the whole frame in the same way that Last_Message_Sent_CRC covers a sent one.
        /// </summary>
        public ushort Current_In_Message_CRC;

        public Enet3_Manager()
        {
            Incoming_Data_Buffer = new List<byte>();
            Recieving = 0;
            ExpectingPadded = 0;
            Last_Message_Sent_CRC = 0;
            Current_In_Message_CRC = 0;
            Process_Version_Upgrade_Protocol = false;
        }

        /// <summary>
        /// Drains the port one byte at a time and returns true as soon as a complete reply is in
        /// Incoming_Data_Buffer; bytes still waiting are left for the next call. It returns false
        /// when the port runs dry mid-frame, when a frame is rejected or dropped, or when an
        /// exception is thrown. A partial frame's buffer and escape state carry over between calls.
        /// </summary>
        public bool Read_Data_From_Comm(SerialPort Port_Connection)  // Parsing a message and loading the results into the Buffer
        {
            try
            {
                if ((Port_Connection != null) && (Port_Connection.BytesToRead > 0))
                {
                    while (true)
                    {
                        if (Port_Connection.BytesToRead == 0)
                        {
                            return false;
                        }
                        else
                        {
                            byte RcvdByte = (byte)Port_Connection.ReadByte();
                            byte Data_Byte = RcvdByte;
                            ushort CRC = (RcvdByte == '<') ? (ushort)0 : Current_In_Message_CRC;   // A frame's CRC starts at its '<'
                            // Same bit-serial step as Calculate_CRC, low bit first. For example,
                            // starting from 0 the byte '<' (0x3C) leaves the CRC at 0x0285.
                            for (int BitCounter = 0; BitCounter < 8; BitCounter++)
                            {
                                byte tmp = (byte)((CRC ^ Data_Byte) & 0x1);                   // Begin CRC calculation
                                if (tmp > 0)
                                {
                                    CRC = (ushort)(((ushort)(CRC ^ 0x2042)) >> 1);
                                }
                                else
                                {
                                    CRC = (ushort)(CRC >> 1);
                                }
                                Data_Byte = (byte)(Data_Byte >> 1);
                            }
                            Current_In_Message_CRC = CRC;
                            if (!Process_Version_Upgrade_Protocol)
                            {
                                // Result 1 means the byte was taken and reading goes on; only
                                // results 2 and 3 leave the loop.
                                switch (Process_Recieved_Byte(RcvdByte))
                                {
                                    case 2:
                                        // Message Ready, Check CRC
                                        if (Current_In_Message_CRC == Last_Message_Sent_CRC)
                                        {
                                            // A frame whose CRC equals that of the last frame
                                            // written is dropped rather than reported. Both CRCs
                                            // are zeroed so the same match is not made again.
                                            Do_Init();
                                            Last_Message_Sent_CRC = 0;
                                            Current_In_Message_CRC = 0;
                                            Do_Init();
                                            return false;
                                        }
                                        else
                                        {
                                            // A reply with a different CRC stays in the buffer for
                                            // the caller, and the shared response counter is set
                                            // to 5 before returning true.
                                            Global_Variables.Last_Response_Timeout_Counter = 5;
                                            return true;
                                        }
                                    case 3:
                                        // Bad Packet
                                        Do_Init();      // Starting new packet
                                        // A bad frame, or a stray byte outside any frame, clears
                                        // the buffer, and reading stops for this call.
                                        return false;
                                }
                            }
                            else // Get Hex File 
                            {
                                // In upgrade mode the CRC is still tracked but never compared, and
                                // a reply ends as soon as a '{' .. '}' window is seen.
                                switch (Process_Recieved_Byte_Version_Upgrade(RcvdByte))
                                {
                                    case 2:
                                        // Message Ready
                                        Last_Message_Sent_CRC = 0;
                                        Current_In_Message_CRC = 0;
                                        Global_Variables.Last_Response_Timeout_Counter = 5;
                                        return true;
                                    case 3:
                                        // Bad Packet
                                        Do_Init();      // Starting new packet
                                        return false;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            { }
            // Reached when the port is null, has nothing to read, or an exception was swallowed.
            return false;
        }

        /// <summary>
        /// Frame state machine for one byte. It returns 1 when the byte is taken (start, escape or
        /// data), 2 when '&gt;' closes a frame whose checksum matches, and 3 for anything to
        /// reject. Any '&lt;' restarts the frame and discards what was gathered so far.
        /// </summary>
        private byte Process_Recieved_Byte(byte RcvdByte)
        {
            if (RcvdByte == '<')            // ASCII 0x3C
            {
                Do_Init();
                Recieving = 1;
                return 1;
            }
            else
            {
                // '>' is tested before the escape state, so it ends the frame even when it comes
                // right after a 0x10.
                if ((Recieving != 0) && (RcvdByte == '>')) // ASCII 0x3E
                {
                    // Calc Checksum
                    byte CS = 0;
                    int Counter;
                    // A frame needs at least one data byte plus its checksum byte.
                    if (Incoming_Data_Buffer.Count >= 2)
                    {
                        // A leading 0xFF is left out of the sum. For the ACK frame '<' FF FF FF
                        // '>', the buffer FF FF FF sums only index 1, giving 0xFF, which matches
                        // the last byte. For the NCK frame, buffer 00 00 00, indexes 0 and 1 sum
                        // to 0, which also matches.
                        if (Incoming_Data_Buffer[0] == 0xFF)
                        {
                            for (Counter = 1; Counter < Incoming_Data_Buffer.Count - 1; Counter++)
                            {
                                CS += Incoming_Data_Buffer[Counter];
                            }
                        }
                        else
                        {
                            for (Counter = 0; Counter < Incoming_Data_Buffer.Count - 1; Counter++)
                            {
                                CS += Incoming_Data_Buffer[Counter];
                            }
                        }
                        // CS is a byte, so the sum wraps modulo 256, the same way
                        // Insert_Byte_Into_Array builds it on the sending side.
                        if (CS == Incoming_Data_Buffer[Incoming_Data_Buffer.Count - 1])
                        {
                            //--------------- ENCRYP&DECRYPTION COMMAND : BEGIN -------------------                                 
                            Check_If_Need_To_Decrypt_New_Message_Recieved();
                            if (Incoming_Data_Buffer.Count > 0)
                            {
                                return 2; // PKT_READY;  // PKTREADY
                            }
                            else
                            {
                                return 3; // PKT_EMPTY;
                            }
                        }
                        else
                        {
                            return 3;     //  PKT_BAD_CHECKSUM;
                        }
                    }
                    else
                    {
                        return 3; // PKT_TOO_SMALL;
                    }
                }
                if (Recieving != 0)
                {
                    // Escape codes: 0x10 0x01 stands for '<', 0x10 0x02 for '>', and 0x10 0x10 for
                    // 0x10 itself. Any other byte after 0x10 rejects the frame.
                    if (ExpectingPadded != 0)
                    {
                        switch (RcvdByte)
                        {
                            case 1: Incoming_Data_Buffer.Add((byte)'<'); break;
                            case 2: Incoming_Data_Buffer.Add((byte)'>'); break;
                            case 0x10: Incoming_Data_Buffer.Add(0x10); break;
                            default:
                                return 3;
                        }
                        ExpectingPadded = 0;
                        return 1;
                    }
                    else
                    {
                        if (RcvdByte == 0x10)
                        {
                            ExpectingPadded = 1;
                            return 1;
                        }
                        else
                        {
                            Incoming_Data_Buffer.Add(RcvdByte);
                            return 1; // PKT_APPEND;
                        }
                    }
                }
            }
            // A byte other than '<' arrived while no frame was open.
            return 3; // PKT_EMPTY;
        }

        /// <summary>
        /// Builds one framed command and writes it. The frame is '&lt;', then the escaped header
        /// bytes 0, a two-byte protocol pair (44, 242 or 48, 3) and 0, then each character of Data
        /// as a byte, then the escaped checksum and '&gt;'. The checksum is the wrapping byte sum
        /// of header and data before escaping: without Zaltazo and with Data "A" it is 0+48+3+0+65
        /// = 116, giving 3C 00 30 03 00 41 74 3E. Any exception, such as a character above 255 in
        /// Data or a null port, returns false.
        /// </summary>
        public bool Send_Command_To_Comm(SerialPort Port_Connection, string Data, bool Zaltazo_Protocol)
        {
            int Counter;
            byte[] Data_To_Send_Array;
            List<byte> Pack_Data = null;

            try
            {
                Pack_Data = new List<byte>();
                byte Check_Sum = 0;
                Insert_Byte_Into_Array(ref Pack_Data, ref Check_Sum, (byte)'<', false, false);
                Insert_Byte_Into_Array(ref Pack_Data, ref Check_Sum, 0, true, true);
                if (Zaltazo_Protocol)
                {
                    // The Zaltazo pair makes the sum wrap: 44 + 242 = 286, which is 30 in a byte.
                    Insert_Byte_Into_Array(ref Pack_Data, ref Check_Sum, 44, true, true);
                    Insert_Byte_Into_Array(ref Pack_Data, ref Check_Sum, 242, true, true);
                }
                else
                {
                    Insert_Byte_Into_Array(ref Pack_Data, ref Check_Sum, 48, true, true);
                    Insert_Byte_Into_Array(ref Pack_Data, ref Check_Sum, 3, true, true);
                }
                Insert_Byte_Into_Array(ref Pack_Data, ref Check_Sum, 0, true, true);
                Counter = 0;
                while (Counter < Data.Length)
                {
                    Insert_Byte_Into_Array(ref Pack_Data, ref Check_Sum, Convert.ToByte(Data[Counter]), true, true);
                    Counter++;
                }
                // The checksum byte is escaped if needed but is not added to itself.
                Insert_Byte_Into_Array(ref Pack_Data, ref Check_Sum, Check_Sum, true, false);
                Insert_Byte_Into_Array(ref Pack_Data, ref Check_Sum, (byte)'>', false, false);

                Data_To_Send_Array = Pack_Data.ToArray();             // This will convert from list to array

                // The CRC is recorded before the write, so it is set even if the write then
                // throws.
                Update_Last_Message_Sent_CRC(Data_To_Send_Array);
                Port_Connection.Write(Data_To_Send_Array, 0, Data_To_Send_Array.Length);
                // The shared command counter is set to 5 after each successful write; every send
                // method here does the same.
                Global_Variables.Last_Command_Timeout_Counter = 5;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Appends one byte to the outgoing frame. The checksum takes the raw value before any
        /// escaping, so escape bytes never count toward it. With padding on, '&lt;', '&gt;' and
        /// 0x10 become 10 01, 10 02 and 10 10, which Process_Recieved_Byte turns back into the
        /// original bytes. The delimiters are passed with padding off so they go out unchanged.
        /// </summary>
        private void Insert_Byte_Into_Array(ref List<byte> Data_List, ref byte Check_Sum, byte Data_Byte, bool Pad_If_Need_To, bool Add_To_CheckSum)  // This function inserts bytes into the out packet buffer
        {
            if (Add_To_CheckSum)
            {
                Check_Sum += Data_Byte;
            }
            if (!Pad_If_Need_To)
            {
                Data_List.Add(Data_Byte);
                return;
            }
            else
            {
                if (Data_Byte == '<')               // ASCII 0x3C
                {
                    Data_List.Add(0x10);
                    Data_List.Add(0x01);
                }
                else if (Data_Byte == '>')          // ASCII 0x3E
                {
                    Data_List.Add(0x10);
                    Data_List.Add(0x02);
                }
                else if (Data_Byte == 0x10)
                {
                    Data_List.Add(0x10);
                    Data_List.Add(0x10);
                }
                else
                {
                    Data_List.Add(Data_Byte);
                }
            }
        }

        /// <summary>
        /// Clears the frame in progress and the escape state; the CRC fields are left alone.
        /// </summary>
        public void Do_Init()
        {
            Incoming_Data_Buffer.Clear();
            Recieving = 0;
            ExpectingPadded = 0;
        }

        /// <summary>
        /// Discards any partial frame first, so the four-byte window starts empty.
        /// </summary>
        public void Start_Version_Upgrade()
        {
            Do_Init();
            Process_Version_Upgrade_Protocol = true;
        }

        public void Stop_Version_Upgrade()
        {
            Do_Init();
            Process_Version_Upgrade_Protocol = false;
        }

        /// <summary>
        /// Keeps a sliding window of the last four bytes and returns 2 when it reads '{', any two
        /// bytes, then '}'. Otherwise it returns 1, so it never rejects a byte. On 2 the window
        /// stays in Incoming_Data_Buffer for the caller.
        /// </summary>
        private byte Process_Recieved_Byte_Version_Upgrade(byte RcvdByte)
        {
            Incoming_Data_Buffer.Add(RcvdByte);
            if (Incoming_Data_Buffer.Count > 4)
            {
                Incoming_Data_Buffer.RemoveAt(0);
            }
            if (Incoming_Data_Buffer.Count >= 4)
            {
                if ((Incoming_Data_Buffer[0] == '{') && (Incoming_Data_Buffer[3] == '}'))
                {
                    return 2;    // Got Message Back
                }
            }
            return 1;
        }

        /// <summary>
        /// Writes the array as it is, with no framing, escaping or checksum, after recording its
        /// CRC.
        /// </summary>
        public bool Send_Version_Upgrade_Array(byte[] Data_Array, SerialPort Port_Connection)
        {
            try
            {
                Update_Last_Message_Sent_CRC(Data_Array);
                Port_Connection.Write(Data_Array, 0, Data_Array.Length);
                Global_Variables.Last_Command_Timeout_Counter = 5;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the fixed five-byte ACK frame ('&lt;' FF FF FF '&gt;') or NCK frame ('&lt;' 00 00
        /// 00 '&gt;'). Neither needs escaping, and in each the last byte before '&gt;' passes as
        /// the checksum. The receiver therefore reduces them to the two-byte buffers that
        /// Is_Ack_Recieved and Is_Nck_Recieved test.
        /// </summary>
        public bool Send_ACK_Or_NCK(SerialPort Port_Connection, bool ACK)
        {
            byte[] NCR = { (byte)'<', 0x00, 0x00, 0x00, (byte)'>' };
            byte[] ACR = { (byte)'<', 0xFF, 0xFF, 0xFF, (byte)'>' };

            byte[] ACK_NCK_Message;
            if (ACK)
            {
                ACK_NCK_Message = ACR;
            }
            else
            {
                ACK_NCK_Message = NCR;
            }

            try
            {
                Update_Last_Message_Sent_CRC(ACK_NCK_Message);
                Port_Connection.Write(ACK_NCK_Message, 0, ACK_NCK_Message.Length);
                Global_Variables.Last_Command_Timeout_Counter = 5;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Matches the buffer a received ACK frame leaves once its checksum byte is removed;
        /// Is_Nck_Recieved does the same for zeros.
        /// </summary>
        public bool Is_Ack_Recieved()
        {
            if ((Incoming_Data_Buffer.Count == 2) && (Incoming_Data_Buffer[0] == 0xff) && (Incoming_Data_Buffer[1] == 0xff))
            {
                return true;
            }
            return false;
        }

        public bool Is_Nck_Recieved()
        {
            if ((Incoming_Data_Buffer.Count == 2) && (Incoming_Data_Buffer[0] == 0x00) && (Incoming_Data_Buffer[1] == 0x00))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reads the buffer as comma-separated ASCII. With Zaltazo, the third field must be "154"
        /// and the fourth "1". Otherwise the digits before the first comma must give 154 and the
        /// second field must be "1". Fewer fields than that gives false.
        /// </summary>
        public bool Is_Special_Ack_Recieved(bool Zaltazo_Protocol)
        {
            string Message_As_String = Encoding.ASCII.GetString(Incoming_Data_Buffer.ToArray());
            string[] Message_Parts = Message_As_String.Trim().Split(new char[] { ',' });

            if (Zaltazo_Protocol)
            {
                if (Message_Parts.Length >= 4)
                {
                    if ((Message_Parts[2] == "154") && (Message_Parts[3] == "1"))
                    {
                        return true;
                    }
                    return false;
                }
                return false;
            }
            else
            {
                Message_Parser_Class Message_Parser = new Message_Parser_Class();

                if ((Message_Parser.Get_Message_Type_From_Data_Buffer(Incoming_Data_Buffer) == 154) && (Message_Parts.Length >= 2) && (Message_Parts[1] == "1"))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Same test as Is_Special_Ack_Recieved, with "0" in place of "1".
        /// </summary>
        public bool Is_Special_Nck_Recieved(bool Zaltazo_Protocol)
        {
            string Message_As_String = Encoding.ASCII.GetString(Incoming_Data_Buffer.ToArray());
            string[] Message_Parts = Message_As_String.Trim().Split(new char[] { ',' });

            if (Zaltazo_Protocol)
            {
                if (Message_Parts.Length >= 4)
                {
                    if ((Message_Parts[2] == "154") && (Message_Parts[3] == "0"))
                    {
                        return true;
                    }
                    return false;
                }
                return false;
            }
            else
            {
                Message_Parser_Class Message_Parser = new Message_Parser_Class();

                if ((Message_Parser.Get_Message_Type_From_Data_Buffer(Incoming_Data_Buffer) == 154) && (Message_Parts.Length >= 2) && (Message_Parts[1] == "0"))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Sets Last_Message_Sent_CRC to the CRC of every byte of the array, starting from 0 and
        /// using the same per-byte step as Read_Data_From_Comm; a null or empty array gives 0. The
        /// value is stored after each byte, so the field ends with the CRC of the whole array.
        /// </summary>
        private void Update_Last_Message_Sent_CRC(byte[] Data_To_Send_Array)  // This function updates the CRC
        {
            Last_Message_Sent_CRC = 0;
            if (Data_To_Send_Array != null)
            {
                int Data_Found_Length = Data_To_Send_Array.Length;
                if (Data_Found_Length > 0)
                {
                    ushort CRC;
                    int Counter = 0;
                    if (0 < Data_Found_Length)
                    {
                        ushort CRC_data_unsigned = 0;
                        do
                        {
                            byte tmp;                                   // Temporary value for the CRC calculation
                            byte CRC_data_value;
                            CRC_data_value = Data_To_Send_Array[Counter];
                            CRC = CRC_data_unsigned;
                            for (int BitCounter = 0; BitCounter < 8; BitCounter++)                         // Bits in the byte(8)
                            {
                                tmp = (byte)((CRC_data_value ^ CRC) & 0x01);          // Begin CRC calculation
                                if (tmp > 0)
                                {
                                    CRC = (ushort)(((ushort)(CRC ^ 0x2042)) >> 1);
                                }
                                else
                                {
                                    CRC = (ushort)(CRC >> 1);
                                }
                                CRC_data_value = (byte)(CRC_data_value >> 1);
                            }
                            CRC_data_unsigned = CRC;
                            Last_Message_Sent_CRC = CRC;
                            Counter++;
                        } while (Counter < Data_To_Send_Array.Length);
                    }
                }
            }
        }

        /// <summary>
        /// One CRC step for one byte, low bit first: wherever the CRC's low bit differs from the
        /// data bit, 0x2042 is XORed in before the shift. Feeding bytes in order from 0 gives the
        /// same value as Update_Last_Message_Sent_CRC.
        /// </summary>
        private ushort Calculate_CRC(ushort Old_CRC, byte Value)
        {
            byte tmp;                                                  // Temporary value for the CRC calculation
            byte Data_value;
            Data_value = Value;
            for (int BitCounter = 0; BitCounter < 8; BitCounter++)                         // Bits in the byte(8)
            {
                tmp = (byte)((Data_value ^ Old_CRC) & 0x01);          // Begin CRC calculation
                if (tmp > 0)
                {
                    Old_CRC = (ushort)(((ushort)(Old_CRC ^ 0x2042)) >> 1);
                }
                else
                {
                    Old_CRC = (ushort)(Old_CRC >> 1);
                }
                Data_value = (byte)(Data_value >> 1);
            }
            return Old_CRC;
        }

        /// <summary>
        /// Called on a frame whose checksum is valid. When the frame has more than four bytes and
        /// the third is 252, the bytes from index 4 up to, but not including, the checksum are
        /// AES-decrypted with Rijndael's default CBC mode and no padding mode. The result replaces
        /// everything after the first four bytes; for any other frame only the checksum byte is
        /// dropped.
        /// </summary>
        private void Check_If_Need_To_Decrypt_New_Message_Recieved()
        {
            if ((Incoming_Data_Buffer.Count > 4) && (Incoming_Data_Buffer[2] == 252))
            {
                try
                {
                    List<byte> Data_Part_List = new List<byte>();
                    byte[] Decrypted_Bytes, AES_IV, AES_Key;
                    Decrypted_Bytes = null;

                    // If the decryptor throws, for example on data that is not a whole number of
                    // 16-byte blocks, the catch leaves the buffer as it was, checksum byte
                    // included.
                    Rijndael AES_Object = Rijndael.Create();
                    AES_Object.Padding = PaddingMode.None;

                    AES_Key = new byte[16]{      // Key placeholder
                            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00
                            , 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };          
                    AES_Object.Key = AES_Key;

                    // The fourth frame byte becomes the first byte of the IV, so each value of it
                    // gives a different IV.
                    byte Device_Type_To_Replace = Incoming_Data_Buffer[3];
                    for (int Counter = 4; Counter < Incoming_Data_Buffer.Count - 1; Counter++)
                    {
                        Data_Part_List.Add(Incoming_Data_Buffer[Counter]);
                    }
                    AES_IV = new byte[16] {      // IV
                            Device_Type_To_Replace, 0x45, 0x52, 0x4D, 0x8F, 0x76, 0x6B, 0x7B
                            , 0x76, 0x4B, 0x38, 0x50, 0x2B, 0x59, 0x38, 0x20 };
                    AES_Object.IV = AES_IV;

                    MemoryStream memStream = new MemoryStream();
                    CryptoStream AES_CryptoStream = new CryptoStream(memStream, AES_Object.CreateDecryptor(), CryptoStreamMode.Write);
                    AES_CryptoStream.Write(Data_Part_List.ToArray(), 0, Data_Part_List.Count);
                    AES_CryptoStream.Close();

                    Decrypted_Bytes = memStream.ToArray();
                    if (Decrypted_Bytes != null)
                    {
                        int Data_Found_Length = Decrypted_Bytes.Length;
                        if (Data_Found_Length > 0)
                        {
                            // The last plain byte is read as a count of trailing pad bytes and is
                            // cut only when it is smaller than the data length. For example, 32
                            // bytes ending in 5 keep 27, while 32 bytes ending in 40 keep all 32.
                            byte Padding_Length = Decrypted_Bytes[Data_Found_Length - 1];
                            int Real_Data_Length = Data_Found_Length;
                            if (Real_Data_Length > Padding_Length)
                            {
                                Real_Data_Length -= Padding_Length;
                            }
                            // Keeps the four header bytes and drops the cipher bytes and the
                            // checksum.
                            Incoming_Data_Buffer.RemoveRange(4, Incoming_Data_Buffer.Count - 4);
                            for (int Counter = 0; Counter < Real_Data_Length; Counter++)
                            {
                                Incoming_Data_Buffer.Add(Decrypted_Bytes[Counter]);
                            }
                        }
                    }

                }
                catch (Exception)
                {

                }
            }
            else
            {
                // For an unencrypted frame, only the trailing checksum byte is removed.
                Incoming_Data_Buffer.RemoveAt(Incoming_Data_Buffer.Count - 1);
            }
        }
    }
}
