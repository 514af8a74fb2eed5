/*
 * Pulls one event message out of a single log line and reports its bytes and type through the ref
 * parameters. The caller's flag picks one of two line formats. Tab-separated lines are searched
 * for a hex, base64 or text payload, decoded to bytes, unwrapped from their quotes and escapes,
 * and handed to Message_Parser_Class. Comma-separated lines are scanned for a fixed field pattern.
 * In both formats only types passing Is_Relevant_Message_Type succeed, and no state is kept
 * between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using INCOMING_MESSAGE_PARSER;
using ENUMERATORS;
namespace ZendaTra
{
    /// <summary>
    /// Has no fields, so one instance can serve any number of lines.
    /// </summary>
    class Logs_Parser
    {
        /// <summary>
        /// Returns true only when a relevant message with a non-empty byte list was found; on false
        /// the ref arguments may still have been changed by the comma-separated path.
        /// </summary>
        public bool Get_Event_From_Log_File(string Original_Data, ref List<byte> Result_Message_Data_List, ref int Result_Message_Type, bool Is_Zaltazo)
        {
            if (Is_Zaltazo) return Get_IData_Event_Message_Details(Original_Data, ref Result_Message_Data_List, ref Result_Message_Type);
            return Get_EData_Event_Message_Details(Original_Data, ref Result_Message_Data_List, ref Result_Message_Type);
        }

        private bool Get_IData_Event_Message_Details(string Original_Data, ref List<byte> Result_Message_Data_List, ref int Result_Message_Type)
        {
            string Current_Match_Data;
            List<byte> Message_Data_List = null;
            // Formats are tried in a fixed order and only the first one found is used. This one
            // needs at least two upper-case hex pairs joined by dashes and bounded by tabs, e.g.
            // "\t84-31-39\t".
            Current_Match_Data = Get_Match_Data_According_To_RegX(Original_Data, @"\t([A-F0-9]{2}(?:-[A-F0-9]{2})+)\t");//Get binary data into Current_Match_Data
            if (Current_Match_Data != null && Current_Match_Data != "")
            {
                Message_Data_List = Parse_Binary_Data(Current_Match_Data);
            }
            else
            {
                // Needs a run of at least 80 base64 characters between tabs, so short tab fields
                // never qualify.
                Current_Match_Data = Get_Match_Data_According_To_RegX(Original_Data, @"\t([a-zA-Z0-9\/\+]{80,}[\=]*)\t");//Get base64 data into Current_Match_Data
                if (Current_Match_Data != null && Current_Match_Data != "")
                {
                    Message_Data_List = Parse_Base64_Data(Current_Match_Data);
                }
                else
                {
                    // Matches a pipe, exactly eight digits, a comma, then everything up to the
                    // next tab, kept as raw text.
                    Current_Match_Data = Get_Match_Data_According_To_RegX(Original_Data, @"\t(\|\d{8},[^\t]+)\t");//Get text send from Zaltazo data into Current_Match_Data
                    if (Current_Match_Data != null && Current_Match_Data != "")
                    {
                        Message_Data_List = Parse_Text_Data(Current_Match_Data);
                    }
                }
            }
            if (Message_Data_List != null && Message_Data_List.Count > 0)
            {
                // All three decoders must yield a list starting with '|' and a digit here, or this
                // returns null and the line is rejected.
                Message_Data_List = Parse_Zaltazo_Message(Message_Data_List);//Convert message to standard Zaltazo Modem message for parser
                if (Message_Data_List != null && Message_Data_List.Count > 0)
                {
                    try
                    {
                        Message_Parser_Class Message_Parser = new Message_Parser_Class();
                        // Any exception from the parser is swallowed below and the line simply
                        // yields false.
                        if (Message_Parser.Parse_Message_From_Log_File(Message_Data_List, true))
                        {
                            if (Is_Relevant_Message_Type((short)Message_Parser.Current_Message_Type))
                            {
                                // The ref outputs are written only when the type is relevant and
                                // the parser's binary result is non-empty.
                                Result_Message_Data_List = Message_Parser.Binary_Result_List;//As long as message was parsed, set result            
                                if (Result_Message_Data_List != null && Result_Message_Data_List.Count > 0)
                                {
                                    Result_Message_Type = Message_Parser.Current_Message_Type;
                                    return true;
                                }
                            }
                        }
                    }
                    catch (Exception) { }
                }
            }
            return false;
        }
        private bool Get_EData_Event_Message_Details(string Original_Data, ref List<byte> Result_Message_Data_List, ref int Result_Message_Type)
        {
            short Message_Type;
            string Message_Data;
            List<byte> Parse_Result;
            int i, Index_Of_Star;
            if (Original_Data != null && Original_Data != "")
            {
                // Fields are split on commas with no quoting rules. Missing fields or a
                // non-numeric type throw inside the try, and the loop moves to the next index.
                string[] Parts_Array = Original_Data.Trim().Split(',');
                if (Parts_Array != null && Parts_Array.Length > 0)
                {
                    for (i = 0; i < Parts_Array.Length; i++)
                    {
                        try
                        {
                            // Worked example: "x,19,0,405,1,0,1,y,4C3A*7F" matches at i=1, because
                            // field 2 is "0", field 3 gives type 405 and fields 4 to 6 are each 0
                            // or 1. The payload is field 8, "4C3A", after the checksum is cut.
                            // Field i+6 is never checked.
                            if (Parts_Array[i] == "19" || Parts_Array[i] == "8")
                            {
                                if (Parts_Array[i + 1] == "0")
                                {
                                    //Next part is messagge type which is 2 bytes
                                    Message_Type = Convert.ToInt16(Parts_Array[i + 2]);
                                    if (Is_Relevant_Message_Type(Message_Type))
                                    {
                                        if (Parts_Array[i + 3] == "0" || Parts_Array[i + 3] == "1")
                                        {
                                            if (Parts_Array[i + 4] == "0" || Parts_Array[i + 4] == "1")
                                            {
                                                if (Parts_Array[i + 5] == "0" || Parts_Array[i + 5] == "1")
                                                {
                                                    Message_Data = Parts_Array[i + 7];
                                                    //Remove checksum if there is:
                                                    Index_Of_Star = Message_Data.IndexOf("*");
                                                    if (Index_Of_Star != -1)
                                                    {
                                                        Message_Data = Message_Data.Remove(Index_Of_Star);
                                                    }
                                                    // The caller's list is replaced before the count
                                                    // check, so an empty or null conversion result still
                                                    // reaches the caller even though false is returned.
                                                    Result_Message_Data_List = null;
                                                    Parse_Result = Message_Parser_Class.Get_Binary_Data_List(Message_Data);
                                                    Result_Message_Data_List = Parse_Result;//As long as message was parsed, set result
                                                    if (Parse_Result != null && Parse_Result.Count > 0)
                                                    {
                                                        Result_Message_Type = (int)Message_Type;
                                                        return true;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception) { }
                    }
                }
            }
            return false;
        }

        private string Get_Match_Data_According_To_RegX(string Original_Data, string RegX_Value)
        {
            GroupCollection Groups;
            try
            {
                // A null input or any regex failure ends up in the catch and gives null, the same
                // as no match.
                Regex Current_RegX = new Regex(RegX_Value);
                MatchCollection Matches = Current_RegX.Matches(Original_Data);
                if (Matches.Count > 0)
                {
                    Groups = Matches[0].Groups;
                    if (Groups.Count > 1)
                    {
                        // Later matches in the same line are ignored, and only capture group 1 is
                        // returned.
                        return Groups[1].Value; //Get value of only first mathc                    
                    }
                }
            }
            catch (Exception) { }
            return null;
        }

        private List<byte> Parse_Binary_Data(string Original_Data)
        {
            int i;
            if (Original_Data != null && Original_Data != "")
            {
                try
                {
                    string[] Parts_Array = Original_Data.Split('-');
                    if (Parts_Array != null && Parts_Array.Length > 0)
                    {
                        List<byte> Result_List = new List<byte>();
                        for (i = 0; i < Parts_Array.Length; i++)
                        {
                            // Every byte is shifted down by 8, e.g. "84" becomes 0x7C ('|') and
                            // "39" becomes 0x31 ('1'). In the default unchecked context values
                            // below 8 wrap, e.g. "05" becomes 253. A non-hex part throws and the
                            // whole list becomes null.
                            byte Current_Byte = (byte)(Convert.ToByte(Parts_Array[i], 16) - 8);
                            Result_List.Add(Current_Byte);
                        }
                        return Result_List;
                    }
                }
                catch (Exception) { }
            }
            return null;
        }

        private List<byte> Parse_Base64_Data(string Original_Data)
        {
            int i;
            byte[] Base64_Bytes;
            List<byte> Result_List;
            if (Original_Data != null && Original_Data != "")
            {
                try
                {
                    Base64_Bytes = Convert.FromBase64String(Original_Data);
                    if (Base64_Bytes != null && Base64_Bytes.Length > 0)
                    {
                        Result_List = new List<byte>();
                        for (i = 0; i < Base64_Bytes.Length; i++)
                        {
                            // Uses the same minus-8 shift as the hex path. An invalid base64
                            // length or character throws in FromBase64String, and null is
                            // returned.
                            Result_List.Add((byte)(Base64_Bytes[i] - 8));
                        }
                        return Result_List;
                    }
                }
                catch (Exception) { }
            }
            return null;
        }

        private List<byte> Parse_Text_Data(string Original_Data)
        {
            int i;
            byte[] Bytes_From_String;
            List<byte> Result_List;
            if (Original_Data != null && Original_Data != "")
            {
                try
                {
                    // Characters above 0x7F become '?' under ASCII encoding. No shift is applied,
                    // since the text is already in plain form.
                    Bytes_From_String = Encoding.ASCII.GetBytes(Original_Data);
                    if (Bytes_From_String != null && Bytes_From_String.Length > 0)
                    {
                        Result_List = new List<byte>();
                        for (i = 0; i < Bytes_From_String.Length; i++)
                        {
                            Result_List.Add(Bytes_From_String[i]);
                        }
                        return Result_List;
                    }
                }
                catch (Exception) { }
            }
            return null;
        }

        private List<byte> Parse_Zaltazo_Message(List<byte> Original_Data_From_File)
        {
            byte tempByte;
            int i;
            bool Has_Started = false;
            bool Was_Escaped = false;
            List<byte> Result_List = new List<byte>();
            // The guard needs more than three bytes, a leading '|' and a digit second. Bytes
            // before the first unescaped double quote are skipped, and bytes up to the next
            // unescaped quote are collected.
            if (Original_Data_From_File != null && Original_Data_From_File.Count > 3 && Original_Data_From_File[0] == '|' && Original_Data_From_File[1] >= '0' && Original_Data_From_File[1] <= '9')
            {
                for (i = 0; i < Original_Data_From_File.Count; i++)
                {
                    tempByte = Original_Data_From_File[i];
                    if (Was_Escaped)
                    {
                        Was_Escaped = false;
                        // Byte 27 marks the next byte as shifted up by 0x20, e.g. 27 then 0x42
                        // gives 0x22, a quote kept as data. Escaped bytes before the opening quote
                        // are dropped.
                        tempByte -= 32;
                        if (Has_Started)
                            Result_List.Add(tempByte);//An escaped byte is data, never the closing quote
                        continue;
                    }
                    else if (tempByte == 27)
                    {//Decrease 0x20 from next character
                        Was_Escaped = true;
                        continue;
                    }
                    if (!Has_Started)
                    {
                        if (tempByte == '"')
                        {
                            // The opening quote becomes a comma (44), so "|12345678,\"AB\"" yields
                            // ',', 'A', 'B'.
                            Result_List.Add(44);//Instert "," before second character to standaridze paring
                            Has_Started = true;
                        }
                        continue;
                    }
                    else if (tempByte == '"')
                    {
                        // The list already holds the inserted comma, so the first closing quote
                        // always ends the message.
                        if (Result_List.Count > 0)
                        {
                            return Result_List;//We reached end of message
                        }
                    }
                    else
                    {
                        Result_List.Add(tempByte);
                    }
                }
            }
            // Reached when there is no opening quote, no closing quote, or the guard fails.
            return null;
        }

        private bool Is_Relevant_Message_Type(short MessageType)
        {
            // Both extraction paths reject every type not listed here, so adding an event means
            // adding its case.
            switch (MessageType)
            {
                case 404: //Acc Off
                case 405: //Acc On
                case 406: //Igntion Off
                case 407: //Ignition On
                case 415: //Super Mini 
                case 408: //Temp and Light
                case 409: //Voltage
                case MESSAGE_TYPE.Fault_Codes_Update_Message: //Magnet On
                case MESSAGE_TYPE.Activate_DTC_Code_Update:
                case MESSAGE_TYPE.Special_Configuration_Message:
                case 426: //Door Close
                case 427: //Door Open
                    return true;
                default:
                    return false;
            }
        }

        public string Get_Event_Real_Date_And_Time(string Data, bool Is_Zaltazo)
        {
            // Returns the field as raw text without parsing it. Zaltazo lines carry it in the
            // second tab field and E-Data lines in the first. An empty string comes back only when
            // a Zaltazo line has no tab.
            string[] Parts_Array = Data.Split('\t');
            if (Is_Zaltazo)
            {//Zaltazo service
                if (Parts_Array.Length >= 2)
                {
                    return Parts_Array[1];
                }
            }
            else
            {//E-Data service
                if (Parts_Array.Length >= 1)
                {
                    return Parts_Array[0];
                }
            }
            return "";
        }
    }
}
