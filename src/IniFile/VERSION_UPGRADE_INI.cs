/*
 * Turns sections of an INI file into framed byte blocks: section names are listed, then
 * Get_Block_Data fetches each block by its numeric ID, reads the hex text stored for it and passes
 * that text to ConvertToDataArray for framing. The ID 0xFFFD instead gathers the Blocks, CRC and
 * HardwareID values into one information block, and 0xFFFF yields a single zero byte. The class
 * keeps no state between calls, and every read goes through the Module1 profile functions.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace IniFile
{
    class VERSION_UPGRADE_INI
    {
        public VERSION_UPGRADE_INI()
        {
        }
        public List<string> Get_Sections_Names(string INI_Path)
        {
            int i;
            List<string> Sections = new List<string>();
            
            var ReturnedString = new byte[2000];
            Sections.Clear();

            int Size = Module1.GetPrivateProfileSectionNames(ReturnedString, 2000, INI_Path);
            string[] ReceivedData = Encoding.Default.GetString(ReturnedString, 0, Size).Split('\0');

            // The decoded text holds names separated by null characters; the last split element,
            // which comes after the final separator, is dropped so no empty name is added.
            for (i = 0; i < ReceivedData.Length - 1; i++)
                Sections.Add(ReceivedData[i]);
            
            return Sections;
        }
        public byte[] Get_Block_Data(UInt16 BlockID, string Section_Name, string IniPath)
        {
            StringBuilder rVal = new StringBuilder(600);
            String HexData;
            UInt32 RepeatCounter;

            if (BlockID == 0xFFFD)
            {
                HexData = Prepere_Block_Information_Data(Section_Name, IniPath);
                    return ConvertToDataArray(0xFFFD, HexData);
            }
            else if (BlockID == 0xFFFF)
            {
                return new byte[1];
            }
            else
            {
                // The key is the decimal form of the ID, so block 0x0010 is looked up under the
                // key "16".
                if (Module1.GetPrivateProfileString(Section_Name, BlockID.ToString(), "", rVal, 600, IniPath) != 0)
                {
                    HexData = rVal.ToString();
                }
                else
                {

                    // A missing key yields a payload of 256 bytes of 0xFF.
                    HexData = "";
                    RepeatCounter = 256;
                    while (RepeatCounter > 0)
                    {
                        HexData += "FF";
                        RepeatCounter--;
                    }
                }
                return ConvertToDataArray(BlockID, HexData);
            }
        }
        public string Prepere_Block_Information_Data(string Section_Name, string IniPath)
        {
            string Data = "";
            int TempInt;
            var rValBlocks = new StringBuilder(5000);
            var rValCRC = new StringBuilder(10);

            // A missing key adds nothing, so the result may be short or empty; HardwareID adds
            // four uppercase hex digits only when it is non-zero.
            if (Module1.GetPrivateProfileString(Section_Name, "Blocks", "", rValBlocks, 5000, IniPath) != 0)
            {
                Data += rValBlocks.ToString();
            }
            if (Module1.GetPrivateProfileString(Section_Name, "CRC", "", rValCRC, 10, IniPath) != 0)
            {
                Data += rValCRC.ToString();
            }


            TempInt = Module1.GetPrivateProfileInt(Section_Name, "HardwareID", 0, IniPath);
            if (TempInt != 0)
            {
                Data += TempInt.ToString("X4");
            }
            return Data;
        }
        public byte[] ConvertToDataArray(int Block, string HexData)
        {
            int i, Check_Sum = 0, PayloadLength, DataCounter, ValueConvert;
            byte[] ReturnValue;
            String ConvertedData;

            // The frame is '{', two ID bytes high first, one length byte, the payload, a checksum
            // and '}', so it is six bytes longer than the payload. For example, block 5 with
            // "0A0B" gives {, 00, 05, 02, 0A, 0B, 1C, }.
            ReturnValue = new byte[HexData.Length / 2 + 6];
            DataCounter = 0;

            PayloadLength = HexData.Length / 2;
            String ConvertedBlock = IntToHex(Block, 4);
            // The length is kept mod 256, so a 256-byte payload is tagged 00.
            String Size = IntToHex(PayloadLength % 256, 2);

            ConvertedData = ConvertedBlock + Size;
            ConvertedData = ConvertedData + HexData;

            ReturnValue[0] = (byte)'{';

            for (i = 0; i < PayloadLength + 3; i++)
            {
                ValueConvert = Convert.ToInt16(ConvertedData.Substring(i * 2, 2), 16);
                DataCounter++;
                ReturnValue[DataCounter] = (byte)ValueConvert;
                Check_Sum += ValueConvert;
            }
            // The checksum is the low byte of the sum of the ID, length and payload bytes, without
            // the braces; for the example above 0+5+2+10+11 = 28 = 0x1C.
            ReturnValue[PayloadLength + 4] = (byte)(Check_Sum % 256);
            ReturnValue[PayloadLength + 5] = (byte)'}';

            return ReturnValue;
        }
        /// <summary>
        /// Pads the uppercase hex text with leading zeros up to Digits, and leaves longer results
        /// as they are; for example, (5, 4) gives "0005".
        /// </summary>
        public string IntToHex(Int32 Value, Int32 Digits)
        {
            String Returned = Value.ToString("X");
            while (Returned.Length < Digits)
                Returned = '0' + Returned;

            return Returned;
        }

    }
}
