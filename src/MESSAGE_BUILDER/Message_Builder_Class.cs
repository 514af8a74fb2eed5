/*
 * Builds the comma-separated command strings for a device, with each payload byte either as a raw
 * character (binary mode) or as two uppercase hex digits (text mode). Every builder's output
 * starts with the device id in decimal, a numeric command code, a 1/0 binary-mode field and two
 * header fields. Single commands fix both header fields to 1. The list builders split many items
 * across messages, then stamp each message with its 1-based number and a flag that is 1 only on
 * the last message. Create_Command wraps a built command in one of two outer frames, and the two
 * top-level methods combine many builders into a joined string or a readable listing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using GLOBAL_SETTINGS;
using PARAMETERS;
using RULES;
using HISTOGRAM_PARAMETER;
using PERIODIC_COMMAND_TO_SEND;
using GLOBAL_STRUCTS;

namespace MESSAGE_BUILDER
{
    partial class Message_Builder_Class
    {
        /// <summary>
        /// Packs the parameters, in list order, into as few messages as the size check allows. Each
        /// new message starts with the header "DeviceID,301,&lt;mode&gt;,XX,YY," plus a one-byte
        /// code, and the XX/YY placeholders are filled in only once the total message count is
        /// known. The same algorithm is repeated for rules, histograms and periodic commands; only
        /// the item serializer and the code byte differ.
        /// </summary>
        public List<string> Prepare_Send_Can_Engine_Parameters_Commands(List<Parameter_Struct> Params,
                                                                         bool Binary,
                                                                         int Max_Message_Size,
                                                                         bool Delete_And_Update,
                                                                         byte DeviceID)
        {
            // Returned empty when Params is null or has no items. Callers test Count before
            // indexing, so an empty result is a valid answer rather than an error.
            List<string> Commands_List = new List<string>();
            // Check validity of input
            if (Params != null && Params.Count > 0)
            {
                // Do Loop
                // Initialize variables
                string Command_To_Send = "";
                // True while Command_To_Send holds a started message that later items may join.
                // Setting it to false makes the next item open a new header.
                bool Command_Started = false;
                // Each pass adds exactly one item. The item goes either into the current message
                // or, after that message is flushed, into a freshly started one, so no item is
                // ever split across two messages.
                for (int i = 0; i < Params.Count; i++)
                {
                    // 1) Prepare command string for one parameter
                    string Param_Str;
                    // The item's own serializer must match the header's mode field (1 for binary,
                    // 0 for text). Mixing modes would make the payload unreadable under the
                    // header's flag.
                    if (Binary)
                        Param_Str = Params[i].Get_Parameter_As_Binary_String();
                    else
                        Param_Str = Params[i].Get_Parameter_As_Text_String();
                    // 1.2) Check whether adding this command exceeds the limit

                    if ((Param_Str.Length + Command_To_Send.Length) > Max_Message_Size)
                    {
                        // Command_To_Send is empty only before the first item, so this guard keeps
                        // an empty string out of the list. An item longer than Max_Message_Size is
                        // still placed, alone, in a message of its own; that message then exceeds
                        // the limit.
                        if (Command_To_Send != "")
                        {
                            // 2) Add command to list
                            Commands_List.Add(Command_To_Send);
                        }
                        // Only ends the current message. The block below overwrites
                        // Command_To_Send with a new header rather than clearing it. The header
                        // and code byte are added after the size check, so they are not counted in
                        // this test.
                        Command_Started = false;
                    }
                    // Runs for the first item and after every flush, so each message in the list
                    // begins with its own complete header and code byte.
                    if (!Command_Started)
                    {
                        // "XX" and "YY" are literal placeholders. The stamping loop after the item
                        // loop finds them by searching for ",XX,YY," and replaces them with the
                        // last-message flag and the message number.
                        Command_Started = true;
                        // For example, DeviceID 7 in text mode gives "7,301,0,XX,YY,". The device
                        // id is written in decimal, not hex.
                        if (Binary)
                            Command_To_Send = DeviceID.ToString() + ",301,1,XX,YY,";
                        else
                            Command_To_Send = DeviceID.ToString() + ",301,0,XX,YY,";
                        // 1.1) Set command code
                        if (Delete_And_Update)
                        {
                            // Delete_And_Update is a by-value parameter, so clearing it affects
                            // only this call. Only the first message of the batch carries code 1,
                            // and every later message carries code 2.
                            Delete_And_Update = false;
                            // In binary mode the code is one character with that value. In text
                            // mode it is two hex digits, so code 1 becomes "01".
                            if (Binary)
                                Command_To_Send += Convert.ToChar(1);
                            else
                                Command_To_Send += Get_Byte_As_String_Hex(1);
                        }
                        else if (Binary)
                            Command_To_Send += Convert.ToChar(2);
                        else
                            Command_To_Send += Get_Byte_As_String_Hex(2);
                    }

                    // 4) Add parameter string to command that is built
                    Command_To_Send += Param_Str;
                }
                // Add last command
                Commands_List.Add(Command_To_Send);
                // Update $XX$ and $YY$
                if (Commands_List.Count > 0)
                {
                    // Worked example for three messages from DeviceID 7 in text mode: they become
                    // "7,301,0,0,1,...", "7,301,0,0,2,..." and "7,301,0,1,3,...". Only the last
                    // message gets 1 in the XX position.
                    for (int j = 0; j < Commands_List.Count; j++)
                    {
                        // The message number is 1-based and is written in decimal without padding,
                        // so the tenth message gets "10" and its header grows by one character.
                        int Curr_I = j + 1;
                        // The 7 is the length of ",XX,YY,". Header_Length therefore ends just
                        // after the comma that follows YY, which is where the code byte begins.
                        int Header_Length = Commands_List[j].IndexOf(",XX,YY,") + 7;
                        // The replacements run only on the header slice. Payload characters that
                        // happen to read "XX" or "YY" (possible in binary mode) are left
                        // untouched.
                        string Header = Commands_List[j].Substring(0, Header_Length).Replace("YY", (Curr_I).ToString());
                        // FInal replacement
                        // is this is the last message?
                        if (j == (Commands_List.Count - 1))
                            Header = Header.Replace("XX", "1");
                        else
                            Header = Header.Replace("XX", "0");
                        // Rejoins the stamped header with the untouched code byte and payload.
                        Commands_List[j] = Header + Commands_List[j].Substring(Header_Length);

                    }
                }
            }
            // DONE!
            return Commands_List;
        }

        /// <summary>
        /// Builds a single command under code 301: the LOAD_ALL_PARAMETERS_COMMAND code byte
        /// followed by Max_Message_Size as two bytes, high byte first. Example: 1024 (0x0400)
        /// becomes the text "0400" or the two characters 4 and 0.
        /// </summary>
        public string Prepare_Load_Can_Engine_Parameters_Command(bool Binary,
                                                                 UInt16 Max_Message_Size,
                                                                 byte DeviceID)
        {
            string Command_To_Send;
            // The branches build the same fields and differ only in how each byte is written: as
            // one character, or as two hex digits.
            if (Binary)
            {
                // The integer literals concatenate as decimal text, so DeviceID 12 yields
                // "12,301,1,1,1,". Both header fields are fixed at 1, which marks this as message
                // 1 of 1.
                Command_To_Send = DeviceID.ToString() + "," + 301.ToString() + "," + 1 + "," + 1 + ","+1+",";

                // The enum value is written as a single character. Its numeric value is defined by
                // Command_ID.
                Command_To_Send += Convert.ToChar((int)Command_ID.LOAD_ALL_PARAMETERS_COMMAND);

                // A UInt16 shifted right by 8 keeps the high byte (0 to 255), so the character
                // code is always within one byte.
                Command_To_Send += Convert.ToChar(Max_Message_Size >> 8);
                // Masking with 0xFF keeps only the low byte. For 1024 this is 0.
                Command_To_Send += Convert.ToChar(Max_Message_Size & 0xFF);
            }
            else
            {
                // Get_Byte_As_String_Hex casts the enum value to byte. Only the low eight bits of
                // the code reach the text form.
                Command_To_Send = DeviceID.ToString() + "," + 301.ToString() + "," + 0 + "," + 1 + "," + 1 + "," + Get_Byte_As_String_Hex((byte)Command_ID.LOAD_ALL_PARAMETERS_COMMAND);
                // Splits the size into high and low bytes so each can be written as a fixed
                // two-digit field.
                byte MSB = (byte)(Max_Message_Size >> 8);
                byte LSB = (byte)(Max_Message_Size & 0xFF);
                // Pads a single hex digit with a leading zero so the field is always two
                // characters wide. For example, 4 is written as "04", not "4".
                if (MSB < 16)
                {
                    Command_To_Send += "0";
                }
                // Format "X" gives uppercase hex without padding. The padding comes from the
                // branch above.
                Command_To_Send += MSB.ToString("X");
                if (LSB < 16)
                {
                    Command_To_Send += "0";
                }
                Command_To_Send += LSB.ToString("X");
            }
            return Command_To_Send;
        }
        /// <summary>
        /// Builds a 301 command with the DELETE_SPECIFIC_PARAMETER_COMMAND code byte, then
        /// ParameterID as 2 bytes and HeaderID as 4 bytes, all high byte first. Example:
        /// ParameterID 0x0102 and HeaderID 0x12345678 give the text payload "010212345678" after
        /// the code byte.
        /// </summary>
        public string Prepare_Delete_Can_Engine_Specific_Parameter_Command(bool Binary, UInt16 ParameterID, UInt32 HeaderID,byte DeviceID)
        {
            string Command_To_Send;
            if (Binary)
            {
                Command_To_Send = DeviceID.ToString() + "," + 301.ToString() + "," + 1 + "," + 1 + "," +1+ "," ;

                Command_To_Send += Convert.ToChar((int)Command_ID.DELETE_SPECIFIC_PARAMETER_COMMAND);

                // ParameterID is a UInt16, so shifting right by 8 leaves only its high byte.
                Command_To_Send += Convert.ToChar(ParameterID >> 8);
                Command_To_Send += Convert.ToChar(ParameterID & 0xFF);
                // For a UInt32, a right shift by 24 leaves only the top byte, so no mask is needed
                // here. The next three lines mask with 0xFF to isolate each lower byte.
                Command_To_Send += Convert.ToChar(HeaderID >> 24);
                Command_To_Send += Convert.ToChar((HeaderID >> 16) & 0xFF);
                Command_To_Send += Convert.ToChar((HeaderID >> 8) & 0xFF);
                Command_To_Send += Convert.ToChar(HeaderID & 0xFF);
            }
            else
            {
                // The text form uses the same field order as the binary branch, one two-digit hex
                // pair per byte.
                Command_To_Send = DeviceID.ToString() + "," + 301.ToString() + "," + 0 + "," + 1 + "," +1 + ","+ Get_Byte_As_String_Hex((byte)Command_ID.DELETE_SPECIFIC_PARAMETER_COMMAND);
                // "X2" pads to two digits, which gives the same result as the manual "< 16"
                // padding used in other methods. For example, 0x0A becomes "0A".
                int MSB = ParameterID >> 8;
                Command_To_Send += MSB.ToString("X2");
                int LSB = ParameterID & 0xFF;
                Command_To_Send += LSB.ToString("X2");
                // Byte1 to Byte4 are the HeaderID bytes from most to least significant, so the hex
                // text reads the same as the number written in hex.
                UInt32 Byte1, Byte2, Byte3, Byte4;
                Byte1 = HeaderID >> 24;
                Command_To_Send += Byte1.ToString("X2");
                Byte2 = ((HeaderID >> 16) & 0xFF);
                Command_To_Send += Byte2.ToString("X2");
                Byte3 = ((HeaderID >> 8) & 0xFF);
                Command_To_Send += Byte3.ToString("X2");
                Byte4 = (HeaderID & 0xFF);
                Command_To_Send += Byte4.ToString("X2");
            }
            return Command_To_Send;
        }
        /// <summary>
        /// The shortest 301 form: the header fields fixed to 1 plus the
        /// DELETE_ALL_PARAMETERS_COMMAND code byte, with no arguments after it.
        /// </summary>
        public string Prepare_Delete_All_Can_Engine_Parameters_Command(bool Binary,byte DeviceID)
        {
            string Command_To_Send;
            if (Binary)
            {
                Command_To_Send = DeviceID.ToString() + "," + 301.ToString() + "," + 1 + "," + 1 + "," + 1 + ",";
                Command_To_Send += Convert.ToChar((int)Command_ID.DELETE_ALL_PARAMETERS_COMMAND);
            }
            else
            {
                Command_To_Send = DeviceID.ToString() + "," + 301.ToString() + "," + 0 + "," + 1 + "," + 1 + "," + Get_Byte_As_String_Hex((byte)Command_ID.DELETE_ALL_PARAMETERS_COMMAND);
            }
            return Command_To_Send;
        }
        /// <summary>
        /// Same layout as the delete-specific-parameter command (code byte, 2-byte ParameterID,
        /// 4-byte HeaderID, all high byte first), but with the LOAD_SPECIFIC_PARAMETER_COMMAND code
        /// byte.
        /// </summary>
        public string Prepare_Load_Can_Engine_Specific_Parameter_Command(bool Binary, UInt16 ParameterID, UInt32 HeaderID,byte DeviceID)
        {
            string Command_To_Send;
            if (Binary)
            {
                Command_To_Send = DeviceID.ToString() + "," + 301.ToString() + "," + 1 + "," + 1 + "," + 1 + ",";

                Command_To_Send += Convert.ToChar((int)Command_ID.LOAD_SPECIFIC_PARAMETER_COMMAND);

                // High byte of ParameterID first, then the low byte on the next line.
                Command_To_Send += Convert.ToChar(ParameterID >> 8);
                Command_To_Send += Convert.ToChar(ParameterID & 0xFF);
                Command_To_Send += Convert.ToChar(HeaderID >> 24);
                Command_To_Send += Convert.ToChar((HeaderID >> 16) & 0xFF);
                Command_To_Send += Convert.ToChar((HeaderID >> 8) & 0xFF);
                Command_To_Send += Convert.ToChar(HeaderID & 0xFF);
            }
            else
            {
                // The text form writes each of the six argument bytes as a two-digit "X2" pair
                // after the code pair.
                Command_To_Send = DeviceID.ToString() + "," + 301.ToString() + "," + 0 + "," + 1 + "," +1+ ","+ Get_Byte_As_String_Hex((byte)Command_ID.LOAD_SPECIFIC_PARAMETER_COMMAND);
                int MSB = ParameterID >> 8;
                Command_To_Send += MSB.ToString("X2");
                int LSB = ParameterID & 0xFF;
                Command_To_Send += LSB.ToString("X2");
                UInt32 Byte1, Byte2, Byte3, Byte4;
                Byte1 = HeaderID >> 24;
                Command_To_Send += Byte1.ToString("X2");
                Byte2 = ((HeaderID >> 16) & 0xFF);
                Command_To_Send += Byte2.ToString("X2");
                Byte3 = ((HeaderID >> 8) & 0xFF);
                Command_To_Send += Byte3.ToString("X2");
                Byte4 = (HeaderID & 0xFF);
                Command_To_Send += Byte4.ToString("X2");
            }
            return Command_To_Send;
        }

        /// <summary>
        /// Same packing and stamping as the parameter list builder, but each item comes from the
        /// rule serializers. Here the code byte comes from Command_ID:
        /// DELETE_ALL_RULES_AND_UPDATE_COMMAND on the first message when requested,
        /// UPDATE_RULE_COMMAND otherwise.
        /// </summary>
        public List<string> Prepare_Send_Can_Engine_Rules_Commands(List<Rule_Struct> Rules,
                                                                   bool Binary,
                                                                   int Max_Message_Size,
                                                                   bool Delete_And_Update,
                                                                   byte DeviceID)
        {
            // Returned empty when Rules is null or has no items.
            List<string> Commands_List = new List<string>();
            // Check validity of input
            if (Rules != null && Rules.Count > 0)
            {
                // Do Loop
                // Initialize variables
                string Command_To_Send = "";
                // False until the first rule arrives and again after each flush.
                bool Command_Started = false;
                // Rules keep their list order across messages, and each rule lands whole in
                // exactly one message.
                for (int i = 0; i < Rules.Count; i++)
                {
                    // 1) Prepare command string for one rule
                    string Rule_Str;
                    if (Binary)
                        Rule_Str = Rules[i].Get_Rule_As_Binary_String();
                    else
                        Rule_Str = Rules[i].Get_Rule_As_Text_String();
                    // 1.2) Check whether adding this rule exceeds the limit
                    if ((Rule_Str.Length + Command_To_Send.Length) > Max_Message_Size)
                    {
                        // Prevents an empty first entry when the first rule alone is longer than
                        // the limit. That rule still gets its own message.
                        if (Command_To_Send != "")
                        {
                            // 2) Add command to list
                            Commands_List.Add(Command_To_Send);
                        }
                        // The header for the next message is added below, after this check, so its
                        // length is not counted against Max_Message_Size.
                        Command_Started = false;
                    }

                    // Opens a new message for the first rule or after a flush.
                    if (!Command_Started)
                    {
                        Command_Started = true;
                        // The header is built from separate literals, but the result is the same
                        // as the parameter builder's: "DeviceID,301,<mode>,XX,YY,".
                        if (Binary)
                            Command_To_Send = DeviceID.ToString() + "," + 301.ToString() + "," + 1 + ",XX,YY,";
                        else
                            Command_To_Send = DeviceID.ToString() + "," + 301.ToString() + "," + 0 + ",XX,YY,";
                        // 1.1) Set command code
                        if (Delete_And_Update)
                        {
                            // Clearing the local copy limits the delete-and-update code to the
                            // first message only. Later messages in the same call use the update
                            // code.
                            Delete_And_Update = false;
                            if (Binary)
                                Command_To_Send += Convert.ToChar((int)Command_ID.DELETE_ALL_RULES_AND_UPDATE_COMMAND);
                            else
                                Command_To_Send += Get_Byte_As_String_Hex((byte)Command_ID.DELETE_ALL_RULES_AND_UPDATE_COMMAND);
                        }
                        else if (Binary)
                            Command_To_Send += Convert.ToChar((int)Command_ID.UPDATE_RULE_COMMAND);
                        else
                            Command_To_Send += Get_Byte_As_String_Hex((byte)Command_ID.UPDATE_RULE_COMMAND);
                    }

                    // 4) Add rule string to command that is built
                    Command_To_Send += Rule_Str;
                }
                // Add last command
                Commands_List.Add(Command_To_Send);
                // Update $XX$ and $YY$
                if (Commands_List.Count > 0)
                {
                    // With a single message, it becomes "...,1,1," (the last message, number 1).
                    // This is the same form the fixed single commands use.
                    for (int j = 0; j < Commands_List.Count; j++)
                    {
                        int Curr_I = j + 1;
                        // Relies on every entry having been built with the ",XX,YY," placeholder
                        // above. The 7 skips past that marker.
                        int Header_Length = Commands_List[j].IndexOf(",XX,YY,") + 7;
                        string Header = Commands_List[j].Substring(0, Header_Length).Replace("YY", (Curr_I).ToString());
                        // FInal replacement
                        // is this is the last message?
                        if (j == (Commands_List.Count - 1))
                            Header = Header.Replace("XX", "1");
                        else
                            Header = Header.Replace("XX", "0");
                        // The code byte and rule payloads after the header are kept unchanged.
                        Commands_List[j] = Header + Commands_List[j].Substring(Header_Length);
                    }
                }
            }
            // DONE!
            return Commands_List;
        }
        /// <summary>
        /// Same format as the load-all-parameters command, but with the LOAD_ALL_RULES_COMMAND code
        /// byte. Max_Message_Size follows as two bytes, high byte first.
        /// </summary>
        public string Prepare_Load_Can_Engine_Rules_Command(bool Binary,
                                                            UInt16 Max_Message_Size,
                                                            byte DeviceID)
        {
            string Command_To_Send;
            // 1) Set command key
            if (Binary)
            {
                Command_To_Send = DeviceID.ToString() + "," + 301.ToString() + "," + 1 + "," + 1 + "," + 1 + ",";

                Command_To_Send += Convert.ToChar((int)Command_ID.LOAD_ALL_RULES_COMMAND);

                // The high byte is written first, then the low byte, in both modes.
                Command_To_Send += Convert.ToChar(Max_Message_Size >> 8);
                Command_To_Send += Convert.ToChar(Max_Message_Size & 0xFF);
            }
            else
            {
                Command_To_Send = DeviceID.ToString() + "," + 301.ToString() + "," + 0 + "," + 1 + "," +1 + ","+ Get_Byte_As_String_Hex((byte)Command_ID.LOAD_ALL_RULES_COMMAND);
                // For Max_Message_Size 300 (0x012C), MSB is 0x01 and LSB is 0x2C, giving the text
                // "012C".
                byte MSB = (byte)(Max_Message_Size >> 8);
                byte LSB = (byte)(Max_Message_Size & 0xFF);
                if (MSB < 16)
                {
                    Command_To_Send += "0";
                }
                Command_To_Send += MSB.ToString("X");
                if (LSB < 16)
                {
                    Command_To_Send += "0";
                }
                Command_To_Send += LSB.ToString("X");
            }
            return Command_To_Send;
        }
        /// <summary>
        /// Builds a 301 command with the LOAD_SPECIFIC_RULE_COMMAND code byte followed by RuleID as
        /// two bytes, high byte first.
        /// </summary>
        public string Prepare_Load_Specific_Can_Engine_Rule_Command(bool Binary,
                                                                    UInt16 RuleID,
                                                                    byte DeviceID)
        {
            string Command_To_Send;
            // 1) Set command key
            if (Binary)
            {
                Command_To_Send = DeviceID.ToString() + "," + 301.ToString() + "," + 1 + "," + 1 + "," + 1 + ",";

                Command_To_Send += Convert.ToChar((int)Command_ID.LOAD_SPECIFIC_RULE_COMMAND);

                // RuleID is a UInt16, so its high byte fits in a single character.
                Command_To_Send += Convert.ToChar(RuleID >> 8);
                Command_To_Send += Convert.ToChar(RuleID & 0xFF);
            }
            else
            {
                Command_To_Send = DeviceID.ToString() + "," + 301.ToString() + "," + 0 + "," + 1 + "," +1 + ","+ Get_Byte_As_String_Hex((byte)Command_ID.LOAD_SPECIFIC_RULE_COMMAND);
                // For RuleID 5, MSB is 0 and LSB is 5, and the padding below writes "0005".
                byte MSB = (byte)(RuleID >> 8);
                byte LSB = (byte)(RuleID & 0xFF);
                if (MSB < 16)
                {
                    Command_To_Send += "0";
                }
                Command_To_Send += MSB.ToString("X");
                if (LSB < 16)
                {
                    Command_To_Send += "0";
                }
                Command_To_Send += LSB.ToString("X");
            }
            return Command_To_Send;
        }
        /// <summary>
        /// Identical layout to the load-specific-rule command except for the
        /// DELETE_SPECIFIC_RULE_COMMAND code byte.
        /// </summary>
        public string Prepare_Delete_Specific_Can_Engine_Rule_Command(bool Binary,
                                                                      UInt16 RuleID,
                                                                      byte DeviceID)
        {
            string Command_To_Send;
            // 1) Set command key
            if (Binary)
            {
                Command_To_Send = DeviceID.ToString() + "," + 301.ToString() + "," + 1 + "," + 1 + "," + 1 + ",";

                Command_To_Send += Convert.ToChar((int)Command_ID.DELETE_SPECIFIC_RULE_COMMAND);

                // Big-endian order: high byte of RuleID first.
                Command_To_Send += Convert.ToChar(RuleID >> 8);
                Command_To_Send += Convert.ToChar(RuleID & 0xFF);
            }
            else
            {
                Command_To_Send = DeviceID.ToString() + "," + 301.ToString() + "," + 0 + "," + 1 + "," +1 + "," + Get_Byte_As_String_Hex((byte)Command_ID.DELETE_SPECIFIC_RULE_COMMAND);
                // Splits RuleID so each half is written as a zero-padded two-digit hex field.
                byte MSB = (byte)(RuleID >> 8);
                byte LSB = (byte)(RuleID & 0xFF);
                if (MSB < 16)
                {
                    Command_To_Send += "0";
                }
                Command_To_Send += MSB.ToString("X");
                if (LSB < 16)
                {
                    Command_To_Send += "0";
                }
                Command_To_Send += LSB.ToString("X");
            }
            return Command_To_Send;
        }
        /// <summary>
        /// Header fields fixed to 1 plus only the DELETE_ALL_RULES_COMMAND code byte, with no
        /// arguments.
        /// </summary>
        public string Prepare_Delete_All_Can_Engine_Rules_Command(bool Binary,byte DeviceID)
        {
            string Command_To_Send;
            // 1) Set command key
            if (Binary)
            {
                Command_To_Send = DeviceID.ToString() + "," + 301.ToString() + "," + 1 + "," + 1 + "," + 1 + ",";

                Command_To_Send += Convert.ToChar((int)Command_ID.DELETE_ALL_RULES_COMMAND);
            }
            else
            {
                Command_To_Send = DeviceID.ToString() + "," + 301.ToString() + "," + 0 + "," + 1 + "," + 1 + "," + Get_Byte_As_String_Hex((byte)Command_ID.DELETE_ALL_RULES_COMMAND);
            }
            return Command_To_Send;
        }
        /// <summary>
        /// Uses code 302 with no code byte: the raw global-parameter bytes follow the header
        /// directly, one per character or one two-digit hex pair each. A null or empty list yields
        /// the header alone, for example "7,302,0,1,1,".
        /// </summary>
        public string Prepare_Send_Global_Parameters_Commands(List<byte> Global_Params_List,
                                                              bool Binary,
                                                              byte DeviceID)
        {
            string Command_To_Send;
            // 1) Set command key
            if (Binary)
            {
                // This is always sent as one message, so both header fields are fixed to 1. There
                // is no size check, so a long list produces one long command.
                Command_To_Send = DeviceID.ToString() + "," + 302.ToString() + "," + 1 + "," + 1 + ","+1+",";
            }
            else
            {
                Command_To_Send = DeviceID.ToString() + "," + 302.ToString() + "," + 0 + "," + 1 + "," +1 + ",";
            }
            // 2) Add parameters to command string
            if (Global_Params_List != null && Global_Params_List.Count > 0)
            {
                // Bytes are appended in list order, so their position in Global_Params_List
                // decides their position in the payload.
                for (int i = 0; i < Global_Params_List.Count; i++)
                {
                    // In binary mode each byte becomes the character with the same code (0 to
                    // 255). In text mode, 10 becomes "0A".
                    if (Binary)
                        Command_To_Send += Convert.ToChar(Global_Params_List[i]);
                    else
                        Command_To_Send += Get_Byte_As_String_Hex(Global_Params_List[i]);
                }
            }
            return Command_To_Send;
        }
        /// <summary>
        /// A header-only command with code 303. The string ends at the trailing comma because no
        /// payload follows.
        /// </summary>
        public string Prepare_Load_Global_Parameters_Command(bool Binary,
                                                             byte DeviceID)
        {
            string Command_To_Send;
            // 1) Set command key
            if (Binary)
            {
                Command_To_Send = DeviceID.ToString() + "," + 303.ToString() + "," + 1 + "," + 1 + "," +1 + ",";
            }
            else
            {
                Command_To_Send = DeviceID.ToString() + "," + 303.ToString() + "," + 0 + "," + 1 + "," +1 + ",";
            }
            return Command_To_Send;
        }
        /// <summary>
        /// A header-only command with code 309 and no payload. The mode field is the only part that
        /// differs between the branches.
        /// </summary>
        public string Prepare_Start_Version_Upgrade_Command(bool Binary,
                                                            byte DeviceID)
        {
            string Command_To_Send;
            // 1) Set command key
            if (Binary)
            {
                Command_To_Send = DeviceID.ToString() + "," + 309.ToString() + "," + 1 + "," + 1 + "," +1 + ",";
            }
            else
            {
                Command_To_Send = DeviceID.ToString() + "," + 309.ToString() + "," + 0 + "," + 1 + "," +1 + ",";
            }
            return Command_To_Send;
        }
        /// <summary>
        /// A header-only command with code 304 and no payload.
        /// </summary>
        public string Prepare_Set_To_Defaults_Command(bool Binary,
                                                      byte DeviceID)
        {
            string Command_To_Send;
            // 1) Set command key
            if (Binary)
            {
                Command_To_Send = DeviceID.ToString() + "," + 304.ToString() + "," + 1 + "," + 1 + "," + 1 + ",";
            }
            else
            {
                Command_To_Send = DeviceID.ToString() + "," + 304.ToString() + "," + 0 + "," + 1 + "," +1 + ",";
            }
            return Command_To_Send;
        }
        /// <summary>
        /// A header-only command with code 305 and no payload.
        /// </summary>
        public string Prepare_Do_Reset_Command(bool Binary,
                                               byte DeviceID)
        {
            string Command_To_Send;
            // 1) Set command key
            if (Binary)
            {
                Command_To_Send = DeviceID.ToString() + "," + 305.ToString() + "," + 1 + "," + 1 + "," +1 + ",";
            }
            else
            {
                Command_To_Send = DeviceID.ToString() + "," + 305.ToString() + "," + 0 + "," + 1 + "," +1 + ",";
            }
            return Command_To_Send;
        }
        /// <summary>
        /// A header-only command with code 306 and no payload.
        /// </summary>
        public string Prepare_Get_Diagnostic_Command(bool Binary,
                                                     byte DeviceID)
        {
            string Command_To_Send;
            // 1) Set command key
            if (Binary)
            {
                Command_To_Send = DeviceID.ToString() + "," + 306.ToString() + "," + 1 + "," + 1 + "," + 1 + ",";
            }
            else
            {
                Command_To_Send = DeviceID.ToString() + "," + 306.ToString() + "," + 0 + "," + 1 + "," + 1 + ",";
            }
            return Command_To_Send;
        }
        /// <summary>
        /// A header-only command with code 308 and no payload.
        /// </summary>
        public string Prepare_Load_Version_Command(bool Binary,
                                                   byte DeviceID)
        {
            string Command_To_Send;
            // 1) Set command key
            if (Binary)
            {
                Command_To_Send = DeviceID.ToString() + "," + 308.ToString() + "," + 1 + "," + 1 + ","+ 1+ ",";
            }
            else
            {
                Command_To_Send = DeviceID.ToString() + "," + 308.ToString() + "," + 0 + "," + 1 + "," +1 + ",";
            }
            return Command_To_Send;
        }
        /// <summary>
        /// A 301 command made only of the header and the GET_EXIST_FAULT_CODES code byte.
        /// </summary>
        public string Prepare_Get_Exist_Fault_Codes_Command(bool Binary,byte DeviceID)
        {
            string Command_To_Send;
            if (Binary)
            {
                Command_To_Send = DeviceID.ToString() + "," + 301.ToString() + "," + 1 + "," + 1 + "," + 1+",";

                Command_To_Send += Convert.ToChar((int)Command_ID.GET_EXIST_FAULT_CODES);
            }
            else
            {
                Command_To_Send = DeviceID.ToString() + "," + 301.ToString() + "," + 0 + "," + 1 + "," + 1 + "," + Get_Byte_As_String_Hex((byte)Command_ID.GET_EXIST_FAULT_CODES);
            }
            return Command_To_Send;
        }
        /// <summary>
        /// A 301 command made only of the header and the RESET_EXIST_FAULT_CODES code byte.
        /// </summary>
        public string Prepare_Reset_Exist_Fault_Codes_Command(bool Binary,byte DeviceID)
        {
            string Command_To_Send;
            if (Binary)
            {
                Command_To_Send = DeviceID.ToString() + "," + 301.ToString() + "," + 1 + "," + 1 + "," + 1 + ",";

                Command_To_Send += Convert.ToChar((int)Command_ID.RESET_EXIST_FAULT_CODES);
            }
            else
            {
                Command_To_Send = DeviceID.ToString() + "," + 301.ToString() + "," + 0 + "," + 1 + "," + 1 + "," + Get_Byte_As_String_Hex((byte)Command_ID.RESET_EXIST_FAULT_CODES);
            }
            return Command_To_Send;
        }
        /// <summary>
        /// A 301 command made only of the header and the RESET_DTC_FROM_CAR code byte.
        /// </summary>
        public string Prepare_Reset_DTCs_From_Car_Command(bool Binary,byte DeviceID)
        {
            string Command_To_Send;
            if (Binary)
            {
                Command_To_Send = DeviceID.ToString() + "," + 301.ToString() + "," + 1 + "," + 1 + "," + 1 + ",";

                Command_To_Send += Convert.ToChar((int)Command_ID.RESET_DTC_FROM_CAR);
            }
            else
            {
                Command_To_Send = DeviceID.ToString() + "," + 301.ToString() + "," + 0 + "," + 1 + "," + 1 + "," + Get_Byte_As_String_Hex((byte)Command_ID.RESET_DTC_FROM_CAR);
            }
            return Command_To_Send;
        }
        /// <summary>
        /// A 301 command made only of the header and the GET_VIN_NUMBER code byte.
        /// </summary>
        public string Prepare_GET_Vin_Number_Command(bool Binary,byte DeviceID)
        {
            string Command_To_Send;
            if (Binary)
            {
                Command_To_Send = DeviceID.ToString() + "," + 301.ToString() + "," + 1 + "," + 1 + "," + 1 + ",";

                Command_To_Send += Convert.ToChar((int)Command_ID.GET_VIN_NUMBER);
            }
            else
            {
                Command_To_Send = DeviceID.ToString() + "," + 301.ToString() + "," + 0 + "," + 1 + "," + 1 + "," + Get_Byte_As_String_Hex((byte)Command_ID.GET_VIN_NUMBER);
            }
            return Command_To_Send;
        }
        /// <summary>
        /// Uses code 307 with no code byte: Total_Time and then Time_Intreval follow as two bytes
        /// each, high byte first. Example: Total_Time 300 and Time_Intreval 5 give the text payload
        /// "012C0005".
        /// </summary>
        public string Prepare_Start_Dashboard_Command(bool Binary, UInt16 Total_Time, UInt16 Time_Intreval,byte DeviceID)
        {
            string Command_To_Send;
            if (Binary)
            {
                Command_To_Send = DeviceID.ToString() + "," + 307.ToString() + "," + 1 + "," + 1 + "," +1 + ",";

                // Binary mode writes four characters in the order Total_Time high, Total_Time low,
                // Time_Intreval high, Time_Intreval low.
                Command_To_Send += Convert.ToChar(Total_Time >> 8);
                Command_To_Send += Convert.ToChar(Total_Time & 0xFF);
                Command_To_Send += Convert.ToChar(Time_Intreval >> 8);
                Command_To_Send += Convert.ToChar(Time_Intreval & 0xFF);
            }
            else
            {
                Command_To_Send = DeviceID.ToString() + "," + 307.ToString() + "," + 0 + "," + 1 + "," + 1 + ",";
                // The byte variables are reused for the second value further down, so the order of
                // these statements sets the field order.
                byte MSB = (byte)(Total_Time >> 8);
                byte LSB = (byte)(Total_Time & 0xFF);
                if (MSB < 16)
                {
                    Command_To_Send += "0";
                }
                Command_To_Send += MSB.ToString("X");
                if (LSB < 16)
                {
                    Command_To_Send += "0";
                }
                Command_To_Send += LSB.ToString("X");
                // Moves on to the second field. Writing it after Total_Time matches the binary
                // branch's order.
                MSB = (byte)(Time_Intreval >> 8);
                LSB = (byte)(Time_Intreval & 0xFF);
                if (MSB < 16)
                {
                    Command_To_Send += "0";
                }
                Command_To_Send += MSB.ToString("X");
                if (LSB < 16)
                {
                    Command_To_Send += "0";
                }
                Command_To_Send += LSB.ToString("X");
            }
            return Command_To_Send;
        }

        /// <summary>
        /// Same packing and stamping as the parameter list builder, with histogram serializers. The
        /// first message can carry DELETE_ALL_HISTOGRAMS_AND_UPDATE_COMMAND, and every other
        /// message carries UPDATE_HISTOGRAM_COMMAND.
        /// </summary>
        public List<string> Prepare_Send_Can_Engine_Histograms_Commands(List<Histogram_Parameter_Struct> Histograms,
                                                                        bool Binary,
                                                                        int Max_Message_Size,
                                                                        bool Delete_And_Update,
                                                                        byte DeviceID)
        {
            // Returned empty when Histograms is null or has no items.
            List<string> Commands_List = new List<string>();
            // Check validity of input
            if (Histograms != null && Histograms.Count > 0)
            {
                // Starts empty so the first size check measures only the first histogram's own
                // length.
                string Command_To_Send = "";
                bool Command_Started = false;
                // Do Loop
                for (int i = 0; i < Histograms.Count; i++)
                {
                    // 1) Prepare command string for one histogram
                    string Histo_Str;
                    // Each histogram serializes itself in the chosen mode. Its length is what the
                    // size check compares.
                    if (Binary)
                        Histo_Str = Histograms[i].Get_Histogram_As_Binary_String();
                    else
                        Histo_Str = Histograms[i].Get_Histogram_As_Text_String();
                    // 1.2) Check whether adding this histogram exceeds the limit
                    if ((Histo_Str.Length + Command_To_Send.Length) > Max_Message_Size)
                    {
                        // Skips adding a message when nothing has been built yet, which happens
                        // only for an oversized first histogram.
                        if (Command_To_Send != "")
                        {
                            // 2) Add command to list
                            Commands_List.Add(Command_To_Send);
                        }
                        // Ends the current message. The next block starts a new one for the
                        // histogram that did not fit.
                        Command_Started = false;
                    }
                    if (!Command_Started)
                    {
                        Command_Started = true;
                        // The new message's header carries the XX and YY placeholders that the
                        // stamping loop fills in after packing.
                        if (Binary)
                            Command_To_Send = DeviceID.ToString() + "," + 301.ToString() + "," + 1 + ",XX,YY,";
                        else
                            Command_To_Send = DeviceID.ToString() + "," + 301.ToString() + "," + 0 + ",XX,YY,";
                        // 1.1) Set command code
                        if (Delete_And_Update)
                        {
                            // Only the first message in the list may carry the delete-and-update
                            // code, because this local flag is cleared the first time it is used.
                            Delete_And_Update = false;
                            if (Binary)
                                Command_To_Send += Convert.ToChar((int)Command_ID.DELETE_ALL_HISTOGRAMS_AND_UPDATE_COMMAND);
                            else
                                Command_To_Send += Get_Byte_As_String_Hex((byte)Command_ID.DELETE_ALL_HISTOGRAMS_AND_UPDATE_COMMAND);
                        }
                        else if (Binary)
                            Command_To_Send += Convert.ToChar((int)Command_ID.UPDATE_HISTOGRAM_COMMAND);
                        else
                            Command_To_Send += Get_Byte_As_String_Hex((byte)Command_ID.UPDATE_HISTOGRAM_COMMAND);
                    }

                    // 4) Add histogram string to command that is built
                    Command_To_Send += Histo_Str;
                }
                // Add last command
                Commands_List.Add(Command_To_Send);
                // Update $XX$ and $YY$
                if (Commands_List.Count > 0)
                {
                    // Messages are stamped only after packing, because the last-message flag needs
                    // the final count. For example, two messages get "0,1" and then "1,2".
                    for (int j = 0; j < Commands_List.Count; j++)
                    {
                        int Curr_I = j + 1;
                        // The marker search finds the first ",XX,YY,", which is always the one in
                        // the header because the header is at the very start.
                        int Header_Length = Commands_List[j].IndexOf(",XX,YY,") + 7;
                        string Header = Commands_List[j].Substring(0, Header_Length).Replace("YY", (Curr_I).ToString());
                        // FInal replacement
                        // is this is the last message?
                        if (j == (Commands_List.Count - 1))
                            Header = Header.Replace("XX", "1");
                        else
                            Header = Header.Replace("XX", "0");
                        // Replaces the entry in place with the stamped header and the original
                        // code byte and payload.
                        Commands_List[j] = Header + Commands_List[j].Substring(Header_Length);
                    }
                }
            }
            // DONE!
            return Commands_List;
        }
        /// <summary>
        /// The LOAD_ALL_HISTOGRAMS_COMMAND code byte followed by Max_Message_Size as two bytes,
        /// high byte first, in a single 1-of-1 message.
        /// </summary>
        public string Prepare_Load_Can_Engine_Histograms_Command(bool Binary,
                                                                 UInt16 Max_Message_Size,
                                                                 byte DeviceID)
        {
            string Command_To_Send;
            // 1) Set command key
            if (Binary)
            {
                Command_To_Send = DeviceID.ToString() + "," + 301.ToString() + "," + 1 + "," + 1 + ","+1 + ",";
                Command_To_Send += Convert.ToChar((int)Command_ID.LOAD_ALL_HISTOGRAMS_COMMAND);

                // Max_Message_Size >> 8 is the high byte. For 65535, both bytes are 255.
                Command_To_Send += Convert.ToChar(Max_Message_Size >> 8);
                Command_To_Send += Convert.ToChar(Max_Message_Size & 0xFF);
            }
            else
            {
                Command_To_Send = DeviceID.ToString() + "," + 301.ToString() + "," + 0 + "," + 1 + "," +1 + ","+ Get_Byte_As_String_Hex((byte)Command_ID.LOAD_ALL_HISTOGRAMS_COMMAND);
                // Split into bytes for the zero-padded two-digit hex fields written below.
                byte MSB = (byte)(Max_Message_Size >> 8);
                byte LSB = (byte)(Max_Message_Size & 0xFF);
                if (MSB < 16)
                {
                    Command_To_Send += "0";
                }
                Command_To_Send += MSB.ToString("X");
                if (LSB < 16)
                {
                    Command_To_Send += "0";
                }
                Command_To_Send += LSB.ToString("X");
            }
            return Command_To_Send;
        }
        /// <summary>
        /// The LOAD_SPECIFIC_HISTOGRAM_COMMAND code byte followed by HistogramID as two bytes, high
        /// byte first.
        /// </summary>
        public string Prepare_Load_Specific_Can_Engine_Histogram_Command(bool Binary,
                                                                     UInt16 HistogramID,
                                                                     byte DeviceID)
        {
            string Command_To_Send;
            // 1) Set command key
            if (Binary)
            {
                Command_To_Send = DeviceID.ToString() + "," + 301.ToString() + "," + 1 + "," + 1 + "," +1 + ",";
                Command_To_Send += Convert.ToChar((int)Command_ID.LOAD_SPECIFIC_HISTOGRAM_COMMAND);

                // The high byte of HistogramID goes first, then the low byte.
                Command_To_Send += Convert.ToChar(HistogramID >> 8);
                Command_To_Send += Convert.ToChar(HistogramID & 0xFF);
            }
            else
            {
                Command_To_Send = DeviceID.ToString() + "," + 301.ToString() + "," + 0 + "," + 1 + "," +1 + ","+ Get_Byte_As_String_Hex((byte)Command_ID.LOAD_SPECIFIC_HISTOGRAM_COMMAND);

                // For HistogramID 0x0203 the text payload after the code pair is "0203".
                byte MSB = (byte)(HistogramID >> 8);
                byte LSB = (byte)(HistogramID & 0xFF);
                if (MSB < 16)
                {
                    Command_To_Send += "0";
                }
                Command_To_Send += MSB.ToString("X");
                if (LSB < 16)
                {
                    Command_To_Send += "0";
                }
                Command_To_Send += LSB.ToString("X");
            }

            return Command_To_Send;
        }
        /// <summary>
        /// Same layout as the load-specific-histogram command, but with the
        /// DELETE_SPECIFIC_HISTOGRAM_COMMAND code byte.
        /// </summary>
        public string Prepare_Delete_Specific_Can_Engine_Histogram_Command(bool Binary,
                                                                       UInt16 HistogramID,
                                                                       byte DeviceID)
        {
            string Command_To_Send;
            // 1) Set command key
            if (Binary)
            {
                Command_To_Send = DeviceID.ToString() + "," + 301.ToString() + "," + 1 + "," + 1 + "," +1 + ",";
                Command_To_Send += Convert.ToChar((int)Command_ID.DELETE_SPECIFIC_HISTOGRAM_COMMAND);

                // Two characters hold the 16-bit id, in big-endian order.
                Command_To_Send += Convert.ToChar(HistogramID >> 8);
                Command_To_Send += Convert.ToChar(HistogramID & 0xFF);
            }
            else
            {
                Command_To_Send = DeviceID.ToString() + "," + 301.ToString() + "," + 0 + "," + 1 + "," +1 + ","+ Get_Byte_As_String_Hex((byte)Command_ID.DELETE_SPECIFIC_HISTOGRAM_COMMAND);
                byte MSB = (byte)(HistogramID >> 8);
                byte LSB = (byte)(HistogramID & 0xFF);
                if (MSB < 16)
                {
                    Command_To_Send += "0";
                }
                Command_To_Send += MSB.ToString("X");
                if (LSB < 16)
                {
                    Command_To_Send += "0";
                }
                Command_To_Send += LSB.ToString("X");
            }
            return Command_To_Send;
        }
        /// <summary>
        /// The header plus only the DELETE_ALL_HISTOGRAMS_COMMAND code byte.
        /// </summary>
        public string Prepare_Delete_All_Can_Engine_Histograms_Command(bool Binary,byte DeviceID)
        {
            string Command_To_Send;
            // 1) Set command key
            if (Binary)
            {
                Command_To_Send = DeviceID.ToString() + "," + 301.ToString() + "," + 1 + "," + 1 + "," +1 + ",";
                Command_To_Send += Convert.ToChar((int)Command_ID.DELETE_ALL_HISTOGRAMS_COMMAND);
            }
            else
            {
                Command_To_Send = DeviceID.ToString() + "," + 301.ToString() + "," + 0 + "," + 1 + "," + 1 + "," + Get_Byte_As_String_Hex((byte)Command_ID.DELETE_ALL_HISTOGRAMS_COMMAND);
            }
            return Command_To_Send;
        }

        /// <summary>
        /// Same packing and stamping as the parameter list builder for periodic-command objects.
        /// The first message can carry DELETE_ALL_PERIODIC_CMD_TO_SEND_AND_UPDATE_COMMAND, and
        /// every other message carries UPDATE_PERIODIC_CMD_TO_SEND_COMMAND.
        /// </summary>
        public List<string> Prepare_Send_Can_Engine_Periodic_Commands_To_Send_Commands(List<Period_Cmd_Object> Commands_To_Send_List,
                                                            bool Binary,
                                                            int Max_Message_Size,
                                                            bool Delete_And_Update,
                                                            byte DeviceID)
        {
            // Returned empty when the input list is null or has no items.
            List<string> Commands_List = new List<string>();
            // Check validity of input
            if (Commands_To_Send_List != null && Commands_To_Send_List.Count > 0)
            {
                // Do Loop
                // Initialize variables
                string Command_To_Send = "";
                // Tracks whether a message is open for the next periodic command to join.
                bool Command_Started = false;
                for (int i = 0; i < Commands_To_Send_List.Count; i++)
                {
                    // 1) Prepare command string for one Periodic command to send
                    string Command_Str;
                    // The object's own serializer must match the mode field written in the header
                    // below.
                    if (Binary)
                        Command_Str = Commands_To_Send_List[i].Get_Cmd_To_Send_As_Binary_String();
                    else
                        Command_Str = Commands_To_Send_List[i].Get_Cmd_To_Send_As_Text_String();
                    // 1.2) Check whether adding this command exceeds the limit
                    if ((Command_Str.Length + Command_To_Send.Length) > Max_Message_Size)
                    {
                        // Only a non-empty message is added to the list. An empty one exists only
                        // before the first item.
                        if (Command_To_Send != "")
                        {
                            // 2) Add command to list
                            Commands_List.Add(Command_To_Send);
                        }
                        Command_Started = false;
                    }
                    if (!Command_Started)
                    {
                        Command_Started = true;
                        // Header with the XX and YY placeholders, filled in after all items are
                        // packed.
                        if (Binary)
                            Command_To_Send = DeviceID.ToString() + "," + 301.ToString() + "," + 1 + ",XX,YY,";
                        else
                            Command_To_Send = DeviceID.ToString() + "," + 301.ToString() + "," + 0 + ",XX,YY,";
                        // 1.1) Set command code
                        if (Delete_And_Update)
                        {
                            // Clearing this local flag confines the delete-and-update code to the
                            // first message.
                            Delete_And_Update = false;
                            if (Binary)
                                Command_To_Send += Convert.ToChar((int)Command_ID.DELETE_ALL_PERIODIC_CMD_TO_SEND_AND_UPDATE_COMMAND);
                            else
                                Command_To_Send += Get_Byte_As_String_Hex((byte)Command_ID.DELETE_ALL_PERIODIC_CMD_TO_SEND_AND_UPDATE_COMMAND);
                        }
                        else if (Binary)
                            Command_To_Send += Convert.ToChar((int)Command_ID.UPDATE_PERIODIC_CMD_TO_SEND_COMMAND);
                        else
                            Command_To_Send += Get_Byte_As_String_Hex((byte)Command_ID.UPDATE_PERIODIC_CMD_TO_SEND_COMMAND);
                    }

                    // 4) Add Periodic command string to command that is built
                    Command_To_Send += Command_Str;
                }
                // Add last command
                Commands_List.Add(Command_To_Send);
                // Update $XX$ and $YY$
                if (Commands_List.Count > 0)
                {
                    // Fills each message's placeholders: YY gets the 1-based message number, and
                    // XX gets 1 only on the final entry.
                    for (int j = 0; j < Commands_List.Count; j++)
                    {
                        int Curr_I = j + 1;
                        // The header ends right after ",XX,YY,", which is 7 characters past where
                        // the marker starts.
                        int Header_Length = Commands_List[j].IndexOf(",XX,YY,") + 7;
                        string Header = Commands_List[j].Substring(0, Header_Length).Replace("YY", (Curr_I).ToString());
                        // FInal replacement
                        // is this is the last message?
                        if (j == (Commands_List.Count - 1))
                            Header = Header.Replace("XX", "1");
                        else
                            Header = Header.Replace("XX", "0");
                        // The stamped header is rejoined with the rest of the message unchanged.
                        Commands_List[j] = Header + Commands_List[j].Substring(Header_Length);

                    }
                }
            }
            // DONE!
            return Commands_List;
        }
        /// <summary>
        /// The LOAD_ALL_PERIODIC_CMDS_TO_SEND_COMMAND code byte followed by Max_Message_Size as two
        /// bytes, high byte first.
        /// </summary>
        public string Prepare_Load_Can_Engine_Periodic_Commands_To_Send_Command(bool Binary,
                                                                 UInt16 Max_Message_Size,
                                                                 byte DeviceID)
        {
            string Command_To_Send;
            // 1) Set command key
            if (Binary)
            {
                Command_To_Send = DeviceID.ToString() + "," + 301.ToString() + "," + 1 + "," + 1 + "," +1 + ",";
                Command_To_Send += Convert.ToChar((int)Command_ID.LOAD_ALL_PERIODIC_CMDS_TO_SEND_COMMAND);

                // Writes the high byte and then the low byte, the same order as the text branch
                // below.
                Command_To_Send += Convert.ToChar(Max_Message_Size >> 8);
                Command_To_Send += Convert.ToChar(Max_Message_Size & 0xFF);
            }
            else
            {
                Command_To_Send = DeviceID.ToString() + "," + 301.ToString() + "," + 0 + "," + 1 + "," +1 + ","+ Get_Byte_As_String_Hex((byte)Command_ID.LOAD_ALL_PERIODIC_CMDS_TO_SEND_COMMAND);

                // For Max_Message_Size 512 (0x0200) this gives the text "0200".
                byte MSB = (byte)(Max_Message_Size >> 8);
                byte LSB = (byte)(Max_Message_Size & 0xFF);
                if (MSB < 16)
                {
                    Command_To_Send += "0";
                }
                Command_To_Send += MSB.ToString("X");
                if (LSB < 16)
                {
                    Command_To_Send += "0";
                }
                Command_To_Send += LSB.ToString("X");
            }
            return Command_To_Send;
        }
        /// <summary>
        /// The DELETE_SPEC_PERIODIC_CMD_TO_SEND_COMMAND code byte followed by CommandID as a single
        /// byte, unlike the two-byte ids used for rules and histograms.
        /// </summary>
        public string Prepare_Delete_Can_Engine_Specific_Periodic_Command_To_Send_Command(bool Binary,
                                                                     byte CommandID,
                                                                     byte DeviceID)
        {
            string Command_To_Send;
            // 1) Set command key
            if (Binary)
            {
                Command_To_Send = DeviceID.ToString() + "," + 301.ToString() + "," + 1 + "," + 1 + "," +1 + ",";
                Command_To_Send += Convert.ToChar((int)Command_ID.DELETE_SPEC_PERIODIC_CMD_TO_SEND_COMMAND);

                // A byte fits in one character unchanged, so no splitting is needed.
                Command_To_Send += Convert.ToChar(CommandID);
            }
            else
            {
                Command_To_Send = DeviceID.ToString() + "," + 301.ToString() + "," + 0 + "," + 1 + "," +1 + ","+ Get_Byte_As_String_Hex((byte)Command_ID.DELETE_SPEC_PERIODIC_CMD_TO_SEND_COMMAND);

                // Pads values 0 to 15 to two digits, so 9 becomes "09".
                if (CommandID < 16)
                {
                    Command_To_Send += "0";
                }
                Command_To_Send += CommandID.ToString("X");
            }

            return Command_To_Send;
        }
        /// <summary>
        /// The header plus only the DELETE_ALL_PERIODIC_CMD_TO_SEND_COMMAND code byte.
        /// </summary>
        public string Prepare_Delete_All_Can_Engine_Periodic_Command_To_Send_Command(bool Binary, byte DeviceID)
        {
            string Command_To_Send;
            // 1) Set command key
            if (Binary)
            {
                Command_To_Send = DeviceID.ToString() + "," + 301.ToString() + "," + 1 + "," + 1 + ","+1 + ",";
                Command_To_Send += Convert.ToChar((int)Command_ID.DELETE_ALL_PERIODIC_CMD_TO_SEND_COMMAND);
            }
            else
            {
                Command_To_Send = DeviceID.ToString() + "," + 301.ToString() + "," + 0 + "," + 1 + "," +1 + ","+ Get_Byte_As_String_Hex((byte)Command_ID.DELETE_ALL_PERIODIC_CMD_TO_SEND_COMMAND);
            }
            return Command_To_Send;
        }
        /// <summary>
        /// Same layout as the delete-specific-periodic command (code byte, then a one-byte
        /// CommandID), but with the LOAD_SPEC_PERIODIC_CMD_TO_SEND_COMMAND code byte.
        /// </summary>
        public string Prepare_Load_Can_Engine_Specific_Periodic_Command_To_Send_Command(bool Binary,
                                                                     byte CommandID,
                                                                     byte DeviceID)
        {
            string Command_To_Send;
            // 1) Set command key
            if (Binary)
            {
                Command_To_Send = DeviceID.ToString() + "," + 301.ToString() + "," + 1 + "," + 1 + "," + 1 + ",";
                Command_To_Send += Convert.ToChar((int)Command_ID.LOAD_SPEC_PERIODIC_CMD_TO_SEND_COMMAND);

                // The one-byte id goes right after the code character.
                Command_To_Send += Convert.ToChar(CommandID);
            }
            else
            {
                Command_To_Send = DeviceID.ToString() + "," + 301.ToString() + "," + 0 + "," + 1 + "," +1 + ","+ Get_Byte_As_String_Hex((byte)Command_ID.LOAD_SPEC_PERIODIC_CMD_TO_SEND_COMMAND);

                // Keeps the id field two characters wide in text mode, so 15 becomes "0F".
                if (CommandID < 16)
                {
                    Command_To_Send += "0";
                }
                Command_To_Send += CommandID.ToString("X");
            }

            return Command_To_Send;
        }

        /// <summary>
        /// Returns a byte as exactly two uppercase hex digits. For example, 5 becomes "05" and 200
        /// becomes "C8". The text branches of the builders rely on this fixed width, so every byte
        /// occupies two characters.
        /// </summary>
        private string Get_Byte_As_String_Hex(Byte Data)
        {
            string RetStr = "";
            // Values below 16 produce a single hex digit from "X", so a leading zero is added
            // first.
            if (Data < 16)
            {
                RetStr += "0";
            }
            RetStr += Data.ToString("X");
            return RetStr;
        }
        /// <summary>
        /// Appends one byte to Result_Str in place through the ref parameter: as a single character
        /// when Is_Binary is true, otherwise as two zero-padded hex digits, the same encoding as
        /// Get_Byte_As_String_Hex.
        /// </summary>
        private void Add_Byte_Value_To_String(byte Value, bool Is_Binary, ref string Result_Str)
        {
            // Binary mode appends the byte as the character with the same code.
            if (Is_Binary)
                Result_Str += Convert.ToChar(Value);
            else
            {
                if (Value < 16)
                {
                    Result_Str += "0";
                }
                Result_Str += Value.ToString("X");
            }
        }

        /// <summary>
        /// Builds one string holding the complete configuration, always in text mode and always
        /// wrapped in the "153" frame. It joins, in this order, the parameters, rules, histograms,
        /// periodic commands and global parameters with '&amp;'. Each list is sent as a single
        /// delete-and-update message, and any empty or null input is left out. If every input is
        /// empty, it returns "".
        /// </summary>
        public string Create_All_Settings_Special_Comand_For_zaltazo_Only(
                                                    List<Parameter_Struct> Params,
                                                    List<Rule_Struct> Rules,
                                                    List<Histogram_Parameter_Struct> Histograms,
                                                    List<Period_Cmd_Object> Periodic_Commands,
                                                    List<byte> Global_Parameters_Binary_List,
                                                    byte Device_ID)
        {
            // Stays "" until the first non-empty section arrives, which lets the joins below avoid
            // a leading '&'.
            string RetStr = "";
            // Prepare Settings
            List<string> Params_List = new List<string>();
            List<string> Rules_List = new List<string>();
            List<string> Periodic_List = new List<string>();
            List<string> Histograms_List = new List<string>();
            // Each section string stays "" when its input is null or empty, and the joining step
            // then skips it.
            string Global_Str="", Rules_Str="", Peroidic_Str="", Histogram_Str="",Param_Str="";
            // Check validity of any param
            if (Params != null && Params.Count > 0)
            {
                // int.MaxValue as the size limit means the size check never splits, so the whole
                // parameter list comes back as one message. That is why only index 0 is used
                // below.
                Params_List = this.Prepare_Send_Can_Engine_Parameters_Commands(
                                            Params,
                                            false,
                                            int.MaxValue,  // no limit on message length
                                            true,
                                            Device_ID);
                // Check whether returned a list
                if (Params_List != null && Params_List.Count > 0)
                {
                    // The fixed true argument selects the "153" quoted frame regardless of any
                    // caller setting.
                    Param_Str = Create_Command(true, Device_ID, Params_List[0]);
                }
            }
            // Check validity of any rule
            if (Rules != null && Rules.Count > 0)
            {
                // Also uses a single unsplit message with the delete-and-update code, in text
                // mode.
                Rules_List = this.Prepare_Send_Can_Engine_Rules_Commands(
                                            Rules,
                                            false,
                                            int.MaxValue,  // no limit on message length
                                            true,
                                            Device_ID);
                // Check whether returned a list
                if (Rules_List != null && Rules_List.Count > 0)
                {
                    Rules_Str = Create_Command(true, Device_ID, Rules_List[0]);
                }
            }
            // Check validity of any histograms
            if (Histograms != null && Histograms.Count > 0)
            {
                // Same single-message, delete-and-update, text-mode call for histograms.
                Histograms_List = this.Prepare_Send_Can_Engine_Histograms_Commands(
                                                    Histograms,
                                                    false,
                                                    int.MaxValue,  // no limit on message length
                                                    true,
                                                    Device_ID);
                // Check whether returned a list
                if (Histograms_List != null && Histograms_List.Count > 0)
                {
                    Histogram_Str = Create_Command(true, Device_ID, Histograms_List[0]);
                }
            }
            // Check validity of any periodic command
            if (Periodic_Commands != null && Periodic_Commands.Count > 0)
            {
                // Same single-message, delete-and-update, text-mode call for periodic commands.
                Periodic_List =
                    this.Prepare_Send_Can_Engine_Periodic_Commands_To_Send_Commands(Periodic_Commands,
                                                                                    false,  // no binary
                                                                                    int.MaxValue,  // no limits
                                                                                    true,  // delete and update
                                                                                    Device_ID);
                // Check validity of commands
                if (Periodic_List != null && Periodic_List.Count > 0)
                {
                    Peroidic_Str = Create_Command(true, Device_ID, Periodic_List[0]);
                }
            }
            // Unlike the other sections, the global parameters build a single command directly, so
            // there is no list to check.
            if(Global_Parameters_Binary_List != null && Global_Parameters_Binary_List.Count > 0)
            {
                // The global-parameters builder is called in text mode, so every byte appears as
                // two hex digits inside the quotes.
                Global_Str = Create_Command(true,
                                            Device_ID,
                                            this.Prepare_Send_Global_Parameters_Commands(Global_Parameters_Binary_List,
                                                                                         false,// Text mode
                                                                                         Device_ID));
            }
            // Combine all strings into one
            if (Param_Str != "")
            {
                // A '&' is added only between sections. With only rules and globals present, for
                // example, the result is "<rules>&<globals>".
                if (RetStr != "")
                    RetStr += "&";
                RetStr += Param_Str;
            }
            if (Rules_Str != "")
            {
                if (RetStr != "")
                    RetStr += "&";
                RetStr += Rules_Str;
            }
            if (Histogram_Str != "")
            {
                if (RetStr != "")
                    RetStr += "&";
                RetStr += Histogram_Str;
            }
            if (Peroidic_Str != "")
            {
                if (RetStr != "")
                    RetStr += "&";
                RetStr += Peroidic_Str;
            }
            if (Global_Str != "")
            {
                if (RetStr != "")
                    RetStr += "&";
                RetStr += Global_Str;
            }
            return RetStr;
        }

        /// <summary>
        /// Produces a readable listing, one entry per line: banner lines, blank spacer lines and
        /// framed commands for every operation. The fixed commands come first, then one
        /// delete-and-update batch for each non-empty list, with per-item send, load and remove
        /// commands. Binary and Max_Message_Size are passed to every builder, and Zaltazo_Protocol
        /// picks the outer frame for each command.
        /// </summary>
        public List<string> Create_All_Serevr_Commands(List<Parameter_Struct> Params,
                                                        List<Rule_Struct> Rules,
                                                        List<Histogram_Parameter_Struct> Histograms,
                                                         List<Period_Cmd_Object> Periodic_Commands,
                                                         List<byte> Global_Parameters_Binary_List,
                                                         Command_To_Send_Details_Object Command_To_Send_Data,
                                                         UInt16 Total_Dashboard_Time,
                                                         UInt16 Dashboard_Message_Time_Interval,
                                                         byte Device_ID,
                                                         int Max_Message_Size,
                                                         bool Binary,
                                                         bool Zaltazo_Protocol)
        {
            // Banners and spacer lines go into the same list as the commands, so a caller must
            // tell them apart by content.
            List<string> RetList = new List<string>();
            // Write all commands
            // Set Global Settings
            RetList.Add("****** SEND GLOBAL SETTINGS PARAMETERS ***************");
            // The spacer is a fixed run of spaces the same width as the banners, not an empty
            // string.
            RetList.Add("                                                      ");
            // Added even when Global_Parameters_Binary_List is null or empty; in that case the
            // command is just the "302" header.
            RetList.Add(Create_Command(Zaltazo_Protocol,Device_ID,Prepare_Send_Global_Parameters_Commands(Global_Parameters_Binary_List,Binary,Device_ID)));
            // Get Global Settings
            RetList.Add("                                                      ");
            RetList.Add("****** LOAD GLOBAL SETTINGS PARAMETERS ***************");
            RetList.Add("                                                      ");
            RetList.Add(Create_Command(Zaltazo_Protocol,Device_ID,Prepare_Load_Global_Parameters_Command(Binary,Device_ID)));
            // Set Global Settings To Defaults
            RetList.Add("                                                      ");
            RetList.Add("****** SET GLOBAL SETTINGS PARAMETERS TO DEFAULTS ****");
            RetList.Add("                                                      ");
            RetList.Add(Create_Command(Zaltazo_Protocol,Device_ID,Prepare_Set_To_Defaults_Command(Binary,Device_ID)));
            // Get All Params
            RetList.Add("                                                      ");
            RetList.Add("****** LOAD ALL CAN ENGINE PARAMS ********************");
            RetList.Add("                                                      ");


            // The cast keeps only the low 16 bits. For example, 70000 becomes 4464, so the load
            // commands carry 4464 while the send batches below still split at 70000.
            UInt16 Max_Message_Size_UInt16 = (UInt16)Max_Message_Size;
            // The load-all commands take the 16-bit size, which is written into the command as two
            // bytes.
            RetList.Add(Create_Command(Zaltazo_Protocol,Device_ID,Prepare_Load_Can_Engine_Parameters_Command(Binary,Max_Message_Size_UInt16,Device_ID)));
            // Delete all params
            RetList.Add("                                                      ");
            RetList.Add("****** DELETE ALL CAN ENGINE PARAMS ******************");
            RetList.Add("                                                      ");
            RetList.Add(Create_Command(Zaltazo_Protocol,Device_ID,Prepare_Delete_All_Can_Engine_Parameters_Command(Binary,Device_ID)));
            // Get All Rules
            RetList.Add("                                                      ");
            RetList.Add("****** LOAD ALL CAN ENGINE RULES *********************");
            RetList.Add("                                                      ");
            RetList.Add(Create_Command(Zaltazo_Protocol,Device_ID,Prepare_Load_Can_Engine_Rules_Command(Binary,Max_Message_Size_UInt16,Device_ID)));
            // Delete all rules
            RetList.Add("                                                      ");
            RetList.Add("****** DELETE ALL CAN ENGINE RULES *******************");
            RetList.Add("                                                      ");
            RetList.Add(Create_Command(Zaltazo_Protocol,Device_ID,Prepare_Delete_All_Can_Engine_Rules_Command(Binary,Device_ID)));
            // Get All Histograms
            RetList.Add("                                                      ");
            RetList.Add("****** LOAD ALL CAN ENGINE HISTOGRAMS ****************");
            RetList.Add("                                                      ");
            RetList.Add(Create_Command(Zaltazo_Protocol,Device_ID,Prepare_Load_Can_Engine_Histograms_Command(Binary,Max_Message_Size_UInt16,Device_ID)));
            // Delete all histograms
            RetList.Add("                                                      ");
            RetList.Add("****** DELETE ALL CAN ENGINE HISTOGRAMS **************");
            RetList.Add("                                                      ");
            RetList.Add(Create_Command(Zaltazo_Protocol,Device_ID,Prepare_Delete_All_Can_Engine_Histograms_Command(Binary,Device_ID)));
            // Get All Periodic Command To Send
            RetList.Add("                                                      ");
            RetList.Add("****** LOAD ALL CAN ENGINE PERIODIC COMMANDS *********");
            RetList.Add("                                                      ");
            RetList.Add(Create_Command(Zaltazo_Protocol,Device_ID,Prepare_Load_Can_Engine_Periodic_Commands_To_Send_Command(Binary,Max_Message_Size_UInt16,Device_ID)));
            // Delete all Periodic Command To Send
            RetList.Add("                                                      ");
            RetList.Add("****** DELETE ALL CAN ENGINE PERIODIC COMMANDS *******");
            RetList.Add("                                                      ");
            RetList.Add(Create_Command(Zaltazo_Protocol,Device_ID,Prepare_Delete_All_Can_Engine_Periodic_Command_To_Send_Command(Binary,Device_ID)));
            // Do Reset
            RetList.Add("                                                      ");
            RetList.Add("****** DO RESET TO DEVICE ***************/************");
            RetList.Add("                                                      ");
            RetList.Add(Create_Command(Zaltazo_Protocol,Device_ID,Prepare_Do_Reset_Command(Binary,Device_ID)));
            // Send Diagnostic Command
            RetList.Add("                                                      ");
            RetList.Add("****** GET DIAGNOSTIC FROM DEVICE ********************");
            RetList.Add("                                                      ");
            RetList.Add(Create_Command(Zaltazo_Protocol,Device_ID,Prepare_Get_Diagnostic_Command(Binary,Device_ID)));
            // Start Dashboard
            RetList.Add("                                                      ");
            RetList.Add("****** START DASHBOARD ENGINE ************************");
            RetList.Add("                                                      ");
            // The two dashboard arguments go straight through to the builder and become the 4-byte
            // payload.
            RetList.Add(Create_Command(Zaltazo_Protocol,Device_ID,Prepare_Start_Dashboard_Command(Binary,Total_Dashboard_Time,Dashboard_Message_Time_Interval,Device_ID)));

            // Send Command to CAN command
            if (Command_To_Send_Data != null)
            {
                // Setup command to send and start on CAN
                RetList.Add("                                                      ");
                RetList.Add("****** START MESSAGE SENDING ON CANBUS ***************");
                RetList.Add("                                                      ");
                // This section is added only when Command_To_Send_Data is non-null. The builder
                // call receives the protocol flag and a fixed false argument.
                RetList.Add(Create_Command(Zaltazo_Protocol, Device_ID, Prepare_Start_To_Send_Message_Command(Command_To_Send_Data, Binary, Device_ID, Zaltazo_Protocol, false)));
            }
            RetList.Add("                                                      ");
            RetList.Add("****** LOAD VERSION FROM DEVICE **********************");
            RetList.Add("                                                      ");
            // The fixed commands from here to the VIN request do not depend on the list inputs and
            // are always added.
            RetList.Add(Create_Command(Zaltazo_Protocol,Device_ID,Prepare_Load_Version_Command(Binary,Device_ID)));
            RetList.Add("                                                      ");
            RetList.Add("****** LOAD EXIST FAULT CODES FROM DEVICE BUFFER******");
            RetList.Add("                                                      ");
            RetList.Add(Create_Command(Zaltazo_Protocol,Device_ID,Prepare_Get_Exist_Fault_Codes_Command(Binary,Device_ID)));
            RetList.Add("                                                      ");
            RetList.Add("****** RESET EXIST FAULT CODES FROM DEVICE BUFFER*****");
            RetList.Add("                                                      ");
            RetList.Add(Create_Command(Zaltazo_Protocol,Device_ID,Prepare_Reset_Exist_Fault_Codes_Command(Binary,Device_ID)));
            RetList.Add("                                                      ");
            RetList.Add("****** RESET DTC's FROM CAR **************************");
            RetList.Add("                                                      ");
            RetList.Add(Create_Command(Zaltazo_Protocol,Device_ID,Prepare_Reset_DTCs_From_Car_Command(Binary,Device_ID)));
            RetList.Add("                                                      ");
            RetList.Add("****** READ VIN NUMBER FROM DEVICE *******************");
            RetList.Add("                                                      ");
            RetList.Add(Create_Command(Zaltazo_Protocol,Device_ID,Prepare_GET_Vin_Number_Command(Binary,Device_ID)));
            // Add send all configuration zaltazo commands
            if (Zaltazo_Protocol)
            {
                RetList.Add("                                                      ");
                RetList.Add("****** ALL UNIT CONFIGURATION NOT SEND TO DEVICE *****");
                RetList.Add("                                                      ");
                // The joined all-settings line is added only for the "153" frame. It always uses
                // text mode and an unlimited size, whatever Binary and Max_Message_Size are.
                RetList.Add(Create_All_Settings_Special_Comand_For_zaltazo_Only(Params, Rules, Histograms, Periodic_Commands, Global_Parameters_Binary_List, Device_ID));
            }

            // Get necessary data
            if (Params != null && Params.Count > 0)
            {
                // Send All Params
                List<string> Params_Cmds = this.Prepare_Send_Can_Engine_Parameters_Commands(
                                                Params,
                                                Binary,
                                                Max_Message_Size,
                                                true,  // Delete and update
                                                Device_ID);
                // Params is non-empty at this point, so the builder returns at least one message
                // and this block always runs.
                if (Params_Cmds != null && Params_Cmds.Count > 0)
                {
                    RetList.Add("                                                      ");
                    RetList.Add("****** SEND ALL CAN ENGINE PARAMETERS ****************");
                    RetList.Add("                                                      ");
                    // Each message is listed as "Message #", its number, "From", the total and
                    // "Messages", separated by tabs, then the framed command. The second of three
                    // messages, for example, starts "Message #\t2\tFrom\t3".
                    for (int j = 0; j < Params_Cmds.Count; j++)
                    {
                        string MSG = "";
                        MSG += "Message #";
                        MSG += "\t";
                        MSG += (j + 1).ToString();
                        MSG += "\t";
                        MSG += "From";
                        MSG += "\t";
                        MSG += Params_Cmds.Count.ToString();
                        MSG += "\t";
                        MSG += "Messages";
                        MSG += "\t\t";
                        // Every batch message is framed separately, so each line can be sent on
                        // its own.
                        MSG += Create_Command(Zaltazo_Protocol, Device_ID, Params_Cmds[j]);
                        RetList.Add(MSG);
                    }
                }
                // Specific Param commands
                RetList.Add("                                                      ");
                RetList.Add("****** SINGLE PARAMETER COMMANDS *********************");
                RetList.Add("                                                      ");
                for (int i = 0; i < Params.Count; i++)
                {
                    // A one-item list reuses the batch builder. With a single item, the builder
                    // returns exactly one message stamped "1,1".
                    List<Parameter_Struct> New_Single_Param = new List<Parameter_Struct>();
                    New_Single_Param.Add(Params[i]);
                    // Passing false selects the plain update code, so the single-item command adds
                    // or replaces that parameter without first clearing all of them.
                    List<string> 
                    Params_Cmds_2 = this.Prepare_Send_Can_Engine_Parameters_Commands(
                                                New_Single_Param,
                                                Binary,
                                                Max_Message_Size,
                                                false,  // No update and delete
                                                Device_ID);
                    // Specific Settings
                    RetList.Add("=======================================================================================================================");
                    // Parameter_ID is printed in hex without padding, while rules and histograms
                    // print their ids in decimal.
                    RetList.Add("Parameter #" + Params[i].Parameter_ID.ToString("X") + "\t" + "(" + Params[i].Parameter_Name + ") Operations");
                    RetList.Add("=======================================================================================================================");

                    // Edit/Add command
                    if (Params_Cmds_2 != null && Params_Cmds_2.Count > 0)
                    {
                        string MSG = "Send Parameter:  ";
                        MSG += "\t\t";
                        // Index 0 is the whole command, because a single item always yields
                        // exactly one message, even when it is longer than Max_Message_Size.
                        MSG += Create_Command(Zaltazo_Protocol, Device_ID, Params_Cmds_2[0]);
                        RetList.Add(MSG);
                    }
                    // Load Param
                    string MSG_2 = "Load Parameter:  ";
                    MSG_2 += "\t\t";
                    // The load and remove commands identify the parameter by both Parameter_ID and
                    // Header_ID, in that order.
                    MSG_2 += Create_Command(Zaltazo_Protocol,
                                            Device_ID,
                                            this.Prepare_Load_Can_Engine_Specific_Parameter_Command(Binary,
                                                                                                    Params[i].Parameter_ID,
                                                                                                    Params[i].Header_ID,
                                                                                                    Device_ID));
                    RetList.Add(MSG_2);
                    // Remove Param
                    string MSG_3 = "Remove Parameter:";
                    MSG_3 += "\t\t";
                    MSG_3 += Create_Command(Zaltazo_Protocol,
                                            Device_ID,
                                            this.Prepare_Delete_Can_Engine_Specific_Parameter_Command(Binary,
                                                                                                    Params[i].Parameter_ID,
                                                                                                    Params[i].Header_ID,
                                                                                                    Device_ID));
                    RetList.Add(MSG_3);
                }
            }
            // The rule section follows the same pattern: one delete-and-update batch, then send,
            // load and remove commands for each rule.
            if (Rules != null && Rules.Count > 0)
            {
                // Send All Rules
                List<string> Rules_Cmds = this.Prepare_Send_Can_Engine_Rules_Commands(Rules,
                                                                                        Binary,
                                                                                        Max_Message_Size,
                                                                                        true,  // Delete and update
                                                                                        Device_ID);
                // Always true here, because a non-empty Rules list gives at least one message.
                if (Rules_Cmds != null && Rules_Cmds.Count > 0)
                {
                    RetList.Add("                                                      ");
                    RetList.Add("****** SEND ALL CAN ENGINE RULES *********************");
                    RetList.Add("                                                      ");
                    for (int j = 0; j < Rules_Cmds.Count; j++)
                    {
                        string MSG = "";
                        MSG += "Message #";
                        MSG += "\t";
                        MSG += (j + 1).ToString();
                        MSG += "\t";
                        MSG += "From";
                        MSG += "\t";
                        MSG += Rules_Cmds.Count.ToString();
                        MSG += "\t";
                        MSG += "Messages";
                        MSG += "\t\t";
                        MSG += Create_Command(Zaltazo_Protocol, Device_ID, Rules_Cmds[j]);
                        RetList.Add(MSG);
                    }
                }
                // Specific Rule commands
                RetList.Add("                                                      ");
                RetList.Add("****** SINGLE RULE COMMANDS **************************");
                RetList.Add("                                                      ");
                // Builds one rule at a time with the update code, so each listed send command
                // changes only that rule.
                for (int i = 0; i < Rules.Count; i++)
                {
                    List<Rule_Struct> New_Single_Rule = new List<Rule_Struct>();
                    New_Single_Rule.Add(Rules[i]);
                    List<string> Rules_Cmds_2 = this.Prepare_Send_Can_Engine_Rules_Commands(
                                                New_Single_Rule,
                                                Binary,
                                                Max_Message_Size,
                                                false,  // No update and delete
                                                Device_ID);
                    // Specific Settings
                    RetList.Add("=======================================================================================================================");
                    // The rule id is printed in decimal, and the name sits in parentheses.
                    RetList.Add("Rule #" + Rules[i].Rule_ID.ToString() + "\t" + "(" + Rules[i].Rule_Name + ") Operations");
                    RetList.Add("=======================================================================================================================");

                    // Edit/Add command
                    if (Rules_Cmds_2 != null && Rules_Cmds_2.Count > 0)
                    {
                        string MSG = "Send Rule:  ";
                        MSG += "\t\t";
                        MSG += Create_Command(Zaltazo_Protocol, Device_ID, Rules_Cmds_2[0]);
                        RetList.Add(MSG);
                    }
                    // Load Rule
                    string MSG_2 = "Load Rule:  ";
                    MSG_2 += "\t\t";
                    MSG_2 += Create_Command(Zaltazo_Protocol,
                                            Device_ID,
                                            this.Prepare_Load_Specific_Can_Engine_Rule_Command(Binary,
                                                                                                Rules[i].Rule_ID,
                                                                                                Device_ID));
                    RetList.Add(MSG_2);
                    // Remove Rule
                    string MSG_3 = "Remove Rule:";
                    MSG_3 += "\t\t";
                    MSG_3 += Create_Command(Zaltazo_Protocol,
                                            Device_ID,
                                            this.Prepare_Delete_Specific_Can_Engine_Rule_Command(Binary,
                                                                                                Rules[i].Rule_ID,
                                                                                                Device_ID));
                    RetList.Add(MSG_3);
                }
            }
            // The histogram section follows the same batch-then-single pattern as the parameters
            // and rules.
            if (Histograms != null && Histograms.Count > 0)
            {
                // Send All Histograms
                List<string> Histograms_Cmds =
                    this.Prepare_Send_Can_Engine_Histograms_Commands(Histograms,
                                                                     Binary,
                                                                     Max_Message_Size,
                                                                     true,  // Delete and update
                                                                     Device_ID);
                if (Histograms_Cmds != null && Histograms_Cmds.Count > 0)
                {
                    RetList.Add("                                                      ");
                    RetList.Add("****** SEND ALL CAN ENGINE HISTOGRAMS ****************");
                    RetList.Add("                                                      ");
                    for (int j = 0; j < Histograms_Cmds.Count; j++)
                    {
                        string MSG = "";
                        MSG += "Message #";
                        MSG += "\t";
                        MSG += (j + 1).ToString();
                        MSG += "\t";
                        MSG += "From";
                        MSG += "\t";
                        MSG += Histograms_Cmds.Count.ToString();
                        MSG += "\t";
                        MSG += "Messages";
                        MSG += "\t\t";
                        MSG += Create_Command(Zaltazo_Protocol, Device_ID, Histograms_Cmds[j]);
                        RetList.Add(MSG);
                    }
                }
                // Specific Histogram commands
                RetList.Add("                                                      ");
                RetList.Add("****** SINGLE HISTOGRAM COMMANDS *********************");
                RetList.Add("                                                      ");
                // Each histogram is wrapped in a one-item list so the batch builder yields a
                // single 1-of-1 update message.
                for (int i = 0; i < Histograms.Count; i++)
                {
                    List<Histogram_Parameter_Struct> New_Single_Histogram = new List<Histogram_Parameter_Struct>();
                    New_Single_Histogram.Add(Histograms[i]);
                    List<string> Histograms_Cmds_2 =
                        this.Prepare_Send_Can_Engine_Histograms_Commands(New_Single_Histogram,
                                                                         Binary,
                                                                         Max_Message_Size,
                                                                         false,  // No update and delete
                                                                         Device_ID);
                    // Specific Settings
                    RetList.Add("=======================================================================================================================");
                    // Histogram_ID is printed in decimal.
                    RetList.Add("Histogram #" + Histograms[i].Histogram_ID.ToString() + "\t" + "(" + Histograms[i].Histogram_Name + ") Operations");
                    RetList.Add("=======================================================================================================================");

                    // Edit/Add command
                    if (Histograms_Cmds_2 != null && Histograms_Cmds_2.Count > 0)
                    {
                        string MSG = "Send Histogram:  ";
                        MSG += "\t\t";
                        MSG += Create_Command(Zaltazo_Protocol, Device_ID, Histograms_Cmds_2[0]);
                        RetList.Add(MSG);
                    }
                    // Load Histogram
                    string MSG_2 = "Load Histogram:  ";
                    MSG_2 += "\t\t";
                    MSG_2 += Create_Command(Zaltazo_Protocol,
                                            Device_ID,
                                            this.Prepare_Load_Specific_Can_Engine_Histogram_Command(Binary,
                                                                                                    Histograms[i].Histogram_ID,
                                                                                                    Device_ID));
                    RetList.Add(MSG_2);
                    // Remove Histogram
                    string MSG_3 = "Remove Histogram:";
                    MSG_3 += "\t\t";
                    MSG_3 += Create_Command(Zaltazo_Protocol,
                                            Device_ID,
                                            this.Prepare_Delete_Specific_Can_Engine_Histogram_Command(Binary,
                                                                                                    Histograms[i].Histogram_ID,
                                                                                                    Device_ID));
                    RetList.Add(MSG_3);
                }
            }
            // The periodic-command section comes last and uses the same pattern. Its ids are
            // single bytes.
            if (Periodic_Commands != null && Periodic_Commands.Count > 0)
            {
                // Send All Periodic Commands To Send
                List<string> Periodic_Cmds =
                    this.Prepare_Send_Can_Engine_Periodic_Commands_To_Send_Commands(Periodic_Commands,
                                                                                    Binary,
                                                                                    Max_Message_Size,
                                                                                    true,  // Delete and update
                                                                                    Device_ID);
                if (Periodic_Cmds != null && Periodic_Cmds.Count > 0)
                {
                    RetList.Add("                                                      ");
                    RetList.Add("****** SEND ALL CAN ENGINE PERIODIC COMMANDS *********");
                    RetList.Add("                                                      ");
                    for (int j = 0; j < Periodic_Cmds.Count; j++)
                    {
                        string MSG = "";
                        MSG += "Message #";
                        MSG += "\t";
                        MSG += (j + 1).ToString();
                        MSG += "\t";
                        MSG += "From";
                        MSG += "\t";
                        MSG += Periodic_Cmds.Count.ToString();
                        MSG += "\t";
                        MSG += "Messages";
                        MSG += "\t\t";
                        MSG += Create_Command(Zaltazo_Protocol, Device_ID, Periodic_Cmds[j]);
                        RetList.Add(MSG);
                    }
                }
                // Specific Periodic commands to send
                RetList.Add("                                                      ");
                RetList.Add("****** SINGLE PERIODIC COMMANDS TO SEND COMMANDS *****");
                RetList.Add("                                                      ");
                // Each periodic command is wrapped alone, so Periodic_Cmds_2 holds exactly one
                // message.
                for (int i = 0; i < Periodic_Commands.Count; i++)
                {
                    List<Period_Cmd_Object> New_Single_Periodic_Commands = new List<Period_Cmd_Object>();
                    New_Single_Periodic_Commands.Add(Periodic_Commands[i]);
                    List<string> Periodic_Cmds_2 =
                        this.Prepare_Send_Can_Engine_Periodic_Commands_To_Send_Commands(New_Single_Periodic_Commands,
                                                                                        Binary,
                                                                                        Max_Message_Size,
                                                                                        false,  // No update and delete
                                                                                        Device_ID);
                    // Specific Settings
                    RetList.Add("=======================================================================================================================");
                    // Unlike the other sections, this heading prints only the ID, with no name.
                    RetList.Add("Periodic Command #" + Periodic_Commands[i].ID.ToString() + " Operations");
                    RetList.Add("=======================================================================================================================");

                    // Edit/Add command
                    if (Periodic_Cmds_2 != null && Periodic_Cmds_2.Count > 0)
                    {
                        // The labels here differ from the other sections, but the commands are
                        // built the same way.
                        string MSG = "Save Periodic Command To Send On CAN:";
                        MSG += "\t\t";
                        MSG += Create_Command(Zaltazo_Protocol, Device_ID, Periodic_Cmds_2[0]);
                        RetList.Add(MSG);
                    }
                    // Load Periodic Command To Send
                    string MSG_2 = "Load Periodic Command To Send On CAN:";
                    MSG_2 += "\t\t";
                    MSG_2 += Create_Command(Zaltazo_Protocol,
                                            Device_ID,
                                            this.Prepare_Load_Can_Engine_Specific_Periodic_Command_To_Send_Command(Binary,
                                                                                                    Periodic_Commands[i].ID,
                                                                                                    Device_ID));
                    RetList.Add(MSG_2);
                    // Remove Periodic Command To Send
                    string MSG_3 = "Remove Periodic Command To Send On CAN:";
                    MSG_3 += "\t\t";
                    MSG_3 += Create_Command(Zaltazo_Protocol,
                                            Device_ID,
                                            this.Prepare_Delete_Can_Engine_Specific_Periodic_Command_To_Send_Command(Binary,
                                                                                                    Periodic_Commands[i].ID,
                                                                                                    Device_ID));
                    RetList.Add(MSG_3);
                }
            }
            // The list is in a fixed order: fixed commands first, then parameters, rules,
            // histograms and periodic commands, each section present only when its input list is
            // non-empty.
            return RetList;
        }

        /// <summary>
        /// Wraps a built command in one of two outer frames. With the flag set it returns 153, the
        /// device id and the command in double quotes, for example "153,7,\"7,305,0,1,1,\"".
        /// Otherwise it returns 30,1, the device id, 0 and the bare command, for example
        /// "30,1,7,0,7,305,0,1,1,".
        /// </summary>
        private string Create_Command(bool Zaltazo_Protocol,byte Device_ID,string Command)
        {
            string RetStr;
            if (Zaltazo_Protocol)
            {
                // The byte Device_ID is concatenated as decimal text, so id 12 gives "153,12,".
                RetStr = "153," + Device_ID + ",";
                RetStr += "\"";
                RetStr += Command;
                RetStr += "\"";
            }
            else
            {
                // Without quotes, the command's own commas follow straight after the frame fields.
                RetStr = "30,1," + Device_ID + ",0,";
                RetStr += Command;
            }
            return RetStr;
        }
    }
}
