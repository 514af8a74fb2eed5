/*
 * Saves and loads the program's whole configuration as one INI-style text file: CAN parameters,
 * rules, histograms, periodic commands, the global parameters record and an optional command to
 * send. Save builds every line in memory and writes the file in one call. Load checks that the
 * file has sections, reads each section once into a case-insensitive dictionary through Module1's
 * profile readers, and rebuilds each entry from keys named by field and index. A bad entry is
 * counted and skipped instead of stopping the load, so the caller gets whatever parsed plus the
 * error count. Load appends to the lists it is given and does not clear them first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using PARAMETERS;
using RULES;
using HISTOGRAM_PARAMETER;
using PERIODIC_COMMAND_TO_SEND;
using GLOBAL_PARAMETERS;
using GLOBAL_STRUCTS;

namespace IniFile
{
    //The settings file: one section per kind, in each a Total key and one key per field, named Field_Index
    class APPLICATION_SETTINGS
    {
        /// <summary>
        /// Save writes these section names and Load looks them up, and Module1 matches section
        /// names without regard to case.
        /// </summary>
        const string Parameters_Section = "Parameters";
        const string Rules_Section = "Rules";
        const string Histograms_Section = "Histograms";
        const string Periodic_Commands_Section = "Periodic_Commands";
        const string Global_Parameters_Section = "Global_Parameters";
        const string Command_To_Send_Section = "Command_To_Send";

        public APPLICATION_SETTINGS()
        {
        }
        //=====================================================================
        // Load all the settings from file, returns the number of entries that could not be read
        public int Load_Application_Settings(ref List<Parameter_Struct> Params_List, ref List<Rule_Struct> Rules_List, ref List<Histogram_Parameter_Struct> Histograms_List, ref List<Period_Cmd_Object> Periodic_Commands_List, ref Global_Params_Struct Global_Params, ref Command_To_Send_Details_Object Command_To_Send, string Path)
        {
            // Errors counts entries that failed to parse, at most one per entry, plus one for the
            // global record and one for the command to send.
            int i, j, Total, Errors = 0;
            string S;
            Dictionary<string, string> Keys;

            // The names are read only to test that the file has at least one section. A missing
            // file also reads as no sections, so both cases throw IOException before any list is
            // changed.
            if (Module1.GetPrivateProfileSectionNames(new byte[2000], 2000, Path) == 0)
                throw new IOException("No settings in file " + Path);

            S = Parameters_Section;
            // Each section is read once into a dictionary, so the many Read_Key calls below are
            // lookups and do not reparse the file.
            Keys = Read_Section(S, Path);
            // A missing or non-numeric Total reads as 0, so the loop does not run, the section
            // adds nothing and no error is counted.
            Total = Module1.GetPrivateProfileInt(S, "Total", 0, Path);
            // Indexes start at 1, as Save writes them, because index 0 means a key with no suffix.
            for (i = 1; i <= Total; i++)
            {
                try
                {
                    // A missing key reads as "", which Convert rejects with FormatException, and a
                    // value outside a type's range throws OverflowException. Either one drops the
                    // whole parameter and counts one error. Only the name may be empty.
                    Parameter_Struct Param = new Parameter_Struct(Read_Key(Keys, "Parameter_Name", i), Convert.ToUInt16(Read_Key(Keys, "Parameter_ID", i)),
                        Convert.ToUInt32(Read_Key(Keys, "Header_ID", i)), Convert.ToInt32(Read_Key(Keys, "Parameter_Valid_Start_Range", i)),
                        Convert.ToInt32(Read_Key(Keys, "Parameter_Valid_End_Range", i)), Convert.ToUInt16(Read_Key(Keys, "Start_Bit", i)),
                        Convert.ToByte(Read_Key(Keys, "Bit_Count", i)), Convert.ToUInt32(Read_Key(Keys, "Multiplying", i)),
                        Convert.ToUInt32(Read_Key(Keys, "Divide", i)), Convert.ToInt32(Read_Key(Keys, "Offset", i)),
                        Convert.ToUInt16(Read_Key(Keys, "Filter_Mask", i)), Convert.ToUInt16(Read_Key(Keys, "Filter_Value", i)),
                        Convert.ToByte(Read_Key(Keys, "Type", i)), Convert.ToByte(Read_Key(Keys, "Parameter_Flags", i)),
                        Convert.ToByte(Read_Key(Keys, "Accepted_OBD_ECU", i)), Convert.ToByte(Read_Key(Keys, "Accepted_Source", i)),
                        Convert.ToUInt16(Read_Key(Keys, "Send_Parameter_Time_Interval", i)));
                    // The enum cast accepts any integer, including one that names no HEADER_TYPE
                    // member.
                    Param.Header_Type = (HEADER_TYPE)Convert.ToInt32(Read_Key(Keys, "Header_Type", i));
                    // The parameter is added only after every field has parsed, so a failed entry
                    // leaves nothing half-filled in the list.
                    Params_List.Add(Param);
                }
                catch (Exception) { Errors++; }
            }

            S = Rules_Section;
            Keys = Read_Section(S, Path);
            Total = Module1.GetPrivateProfileInt(S, "Total", 0, Path);
            for (i = 1; i <= Total; i++)
            {
                try
                {
                    Rule_Struct Rule = new Rule_Struct();
                    Rule.Rule_ID = Convert.ToUInt16(Read_Key(Keys, "Rule_ID", i));
                    // Module1 trims blanks around each value, so a name or equation saved with
                    // leading or trailing spaces comes back without them.
                    Rule.Rule_Name = Read_Key(Keys, "Rule_Name", i);
                    Rule.Event_ID_When_Rule_Become_True = Convert.ToUInt16(Read_Key(Keys, "Event_ID_When_Rule_Become_True", i));
                    Rule.Event_ID_When_Rule_Become_False = Convert.ToUInt16(Read_Key(Keys, "Event_ID_When_Rule_Become_False", i));
                    Rule.Debounce_Time = Convert.ToUInt16(Read_Key(Keys, "Debounce_Time", i));
                    // The length is stored as a byte, so a value above 255 throws and drops the
                    // rule.
                    Rule.Rule_Data_Length = Convert.ToByte(Read_Key(Keys, "Rule_Data_Length", i));
                    Rule.Rule_Equation = Read_Key(Keys, "Rule_Equation", i);
                    Rule.Rule_Binary_Data_As_Text = Read_Key(Keys, "Rule_Binary_Data_As_Text", i);
                    Rules_List.Add(Rule);
                }
                catch (Exception) { Errors++; }
            }

            S = Histograms_Section;
            Keys = Read_Section(S, Path);
            Total = Module1.GetPrivateProfileInt(S, "Total", 0, Path);
            for (i = 1; i <= Total; i++)
            {
                try
                {
                    Histogram_Parameter_Struct Histogram = new Histogram_Parameter_Struct();
                    Histogram.Histogram_Name = Read_Key(Keys, "Histogram_Name", i);
                    Histogram.Histogram_ID = Convert.ToUInt16(Read_Key(Keys, "Histogram_ID", i));
                    Histogram.Main_Parameter_ID = Convert.ToUInt16(Read_Key(Keys, "Main_Parameter_ID", i));
                    Histogram.Start_Range = Convert.ToInt32(Read_Key(Keys, "Start_Range", i));
                    Histogram.End_Range = Convert.ToInt32(Read_Key(Keys, "End_Range", i));
                    Histogram.Total_Columns = Convert.ToByte(Read_Key(Keys, "Total_Columns", i));
                    Histogram.Time_Interval = Convert.ToUInt16(Read_Key(Keys, "Time_Interval", i));
                    // The connected items are parsed inside the same try, so one bad item drops
                    // the whole histogram, not only that item.
                    int Total_Connected = Convert.ToInt32(Read_Key(Keys, "Total_Connected_Parameters", i));
                    for (j = 1; j <= Total_Connected; j++)
                    {
                        Simple_Parameter_Details_Struct Related = new Simple_Parameter_Details_Struct();
                        // The histogram index goes into the field name and Key_Name adds the item
                        // index, so histogram 2, item 3 reads Connected_Parameter_ID_2_3.
                        Related.Parameter_ID = Convert.ToUInt16(Read_Key(Keys, "Connected_Parameter_ID_" + i, j));
                        Related.Parameter_Name = Read_Key(Keys, "Connected_Parameter_Name_" + i, j);
                        Related.Parameter_Type = Convert.ToByte(Read_Key(Keys, "Connected_Parameter_Type_" + i, j));
                        Histogram.Connected_Parameters_List.Add(Related);
                    }
                    Histograms_List.Add(Histogram);
                }
                catch (Exception) { Errors++; }
            }

            S = Periodic_Commands_Section;
            Keys = Read_Section(S, Path);
            Total = Module1.GetPrivateProfileInt(S, "Total", 0, Path);
            for (i = 1; i <= Total; i++)
            {
                try
                {
                    Period_Cmd_Object Cmd = new Period_Cmd_Object();
                    Cmd.ID = Convert.ToByte(Read_Key(Keys, "ID", i));
                    Cmd.Description = Read_Key(Keys, "Description", i);
                    Cmd.CAN_Header_Type = Convert.ToByte(Read_Key(Keys, "CAN_Header_Type", i));
                    Cmd.Can_ID_To_Send_Command = Convert.ToByte(Read_Key(Keys, "Can_ID_To_Send_Command", i));
                    Cmd.Header_ID = Convert.ToUInt32(Read_Key(Keys, "Header_ID", i));
                    Cmd.Length = Convert.ToByte(Read_Key(Keys, "Length", i));
                    Cmd.Time_Interval = Convert.ToUInt32(Read_Key(Keys, "Time_Interval", i));
                    // All eight data bytes are read whatever Length says, so an entry with Length
                    // 2 still needs all eight keys to parse. Save always writes all eight.
                    Cmd.Data_Byte_1 = Convert.ToByte(Read_Key(Keys, "Data_Byte_1", i));
                    Cmd.Data_Byte_2 = Convert.ToByte(Read_Key(Keys, "Data_Byte_2", i));
                    Cmd.Data_Byte_3 = Convert.ToByte(Read_Key(Keys, "Data_Byte_3", i));
                    Cmd.Data_Byte_4 = Convert.ToByte(Read_Key(Keys, "Data_Byte_4", i));
                    Cmd.Data_Byte_5 = Convert.ToByte(Read_Key(Keys, "Data_Byte_5", i));
                    Cmd.Data_Byte_6 = Convert.ToByte(Read_Key(Keys, "Data_Byte_6", i));
                    Cmd.Data_Byte_7 = Convert.ToByte(Read_Key(Keys, "Data_Byte_7", i));
                    Cmd.Data_Byte_8 = Convert.ToByte(Read_Key(Keys, "Data_Byte_8", i));
                    Cmd.Dependence_Cmd_ID = Convert.ToByte(Read_Key(Keys, "Dependence_Cmd_ID", i));
                    Periodic_Commands_List.Add(Cmd);
                }
                catch (Exception) { Errors++; }
            }

            //Global parameters are kept as the hex text of their binary record
            try
            {
                // Index 0 reads the key as plain Binary_Data, with no suffix.
                string Hex_Data = Read_Key(Read_Section(Global_Parameters_Section, Path), "Binary_Data", 0);
                List<byte> Binary_Data = INCOMING_MESSAGE_PARSER.Message_Parser_Class.Get_Binary_Data_List(Hex_Data);
                // The text must hold exactly two characters per decoded byte, and the byte count
                // must equal the size of the current record. For example, a 40-byte record needs
                // 80 hex characters.
                if (Binary_Data.Count * 2 != Hex_Data.Length || Binary_Data.Count != Global_Params.Get_Params_As_Binary_List().Count)
                    throw new FormatException();
                // This is reached only after both checks pass, so rejected text counts one error
                // and Update_Params_Values is not called.
                Global_Params.Update_Params_Values(Binary_Data);
            }
            catch (Exception) { Errors++; }

            //The command to send is saved only when it has an Arb ID
            Keys = Read_Section(Command_To_Send_Section, Path);
            // An absent or empty Arb_ID sets the ref argument to null and counts no error. Save
            // leaves this section empty when the command is null, which produces this case.
            if (Read_Key(Keys, "Arb_ID", 0) == "")
            {
                Command_To_Send = null;
            }
            else
            {
                try
                {
                    // Fields are written into the object the caller passed; if that object is
                    // null, this line throws and the throw is caught as one error. A failure part
                    // way through leaves the earlier fields already changed on that object, though
                    // the ref is then set to null.
                    Command_To_Send.Can_Type = Convert.ToByte(Read_Key(Keys, "Can_Type", 0));
                    Command_To_Send.Arb_ID = Convert.ToUInt32(Read_Key(Keys, "Arb_ID", 0));
                    Command_To_Send.CAN_Number = Convert.ToByte(Read_Key(Keys, "CAN_Number", 0));
                    Command_To_Send.Length = Convert.ToByte(Read_Key(Keys, "Length", 0));
                    Command_To_Send.Data_Byte_1 = Convert.ToByte(Read_Key(Keys, "Data_Byte_1", 0));
                    Command_To_Send.Data_Byte_2 = Convert.ToByte(Read_Key(Keys, "Data_Byte_2", 0));
                    Command_To_Send.Data_Byte_3 = Convert.ToByte(Read_Key(Keys, "Data_Byte_3", 0));
                    Command_To_Send.Data_Byte_4 = Convert.ToByte(Read_Key(Keys, "Data_Byte_4", 0));
                    Command_To_Send.Data_Byte_5 = Convert.ToByte(Read_Key(Keys, "Data_Byte_5", 0));
                    Command_To_Send.Data_Byte_6 = Convert.ToByte(Read_Key(Keys, "Data_Byte_6", 0));
                    Command_To_Send.Data_Byte_7 = Convert.ToByte(Read_Key(Keys, "Data_Byte_7", 0));
                    Command_To_Send.Data_Byte_8 = Convert.ToByte(Read_Key(Keys, "Data_Byte_8", 0));
                    Command_To_Send.Total_Retries = Convert.ToUInt16(Read_Key(Keys, "Total_Retries", 0));
                    Command_To_Send.Time_Interval = Convert.ToUInt16(Read_Key(Keys, "Time_Interval", 0));
                }
                catch (Exception) { Errors++; Command_To_Send = null; }
            }
            // Zero means every entry was read and the global record was accepted. An absent
            // command to send does not count as an error.
            return Errors;
        }
        //=====================================================================
        // Save all the settings to file
        public void Save_Application_Settings(List<Parameter_Struct> Params_List, List<Rule_Struct> Rules_List, List<Histogram_Parameter_Struct> Histograms_List, List<Period_Cmd_Object> Periodic_Commands_List, Global_Params_Struct Global_Params, Command_To_Send_Details_Object Command_To_Send, string Path)
        {
            int i, j;
            List<string> Lines = new List<string>();

            // Lines are built in file order: a section header, then Total, then the keys of
            // entries 1 to Total. The global record and the command to send use index 0, so their
            // keys carry no suffix and no Total is written for them.
            Lines.Add("[" + Parameters_Section + "]");
            Lines.Add("Total=" + Params_List.Count);
            // For two parameters the keys come out as Parameter_Name_1 to Header_Type_1, then
            // Parameter_Name_2 to Header_Type_2.
            for (i = 1; i <= Params_List.Count; i++)
            {
                Parameter_Struct Param = Params_List[i - 1];
                Add_Key(Lines, "Parameter_Name", i, Param.Parameter_Name);
                Add_Key(Lines, "Parameter_ID", i, Param.Parameter_ID);
                Add_Key(Lines, "Header_ID", i, Param.Header_ID);
                Add_Key(Lines, "Parameter_Valid_Start_Range", i, Param.Parameter_Valid_Start_Range);
                Add_Key(Lines, "Parameter_Valid_End_Range", i, Param.Parameter_Valid_End_Range);
                Add_Key(Lines, "Start_Bit", i, Param.Start_Bit);
                Add_Key(Lines, "Bit_Count", i, Param.Bit_Count);
                Add_Key(Lines, "Multiplying", i, Param.Multiplying);
                Add_Key(Lines, "Divide", i, Param.Divide);
                Add_Key(Lines, "Offset", i, Param.Offset);
                Add_Key(Lines, "Filter_Mask", i, Param.Filter_Mask);
                Add_Key(Lines, "Filter_Value", i, Param.Filter_Value);
                Add_Key(Lines, "Type", i, Param.Type);
                Add_Key(Lines, "Parameter_Flags", i, Param.Parameter_Flags);
                Add_Key(Lines, "Accepted_OBD_ECU", i, Param.Accepted_OBD_ECU);
                Add_Key(Lines, "Accepted_Source", i, Param.Accepted_Source);
                Add_Key(Lines, "Send_Parameter_Time_Interval", i, Param.Send_Parameter_Time_Interval);
                // Header_Type is written as the enum's integer value, which Load casts back.
                Add_Key(Lines, "Header_Type", i, (int)Param.Header_Type);
            }

            Lines.Add("[" + Rules_Section + "]");
            Lines.Add("Total=" + Rules_List.Count);
            for (i = 1; i <= Rules_List.Count; i++)
            {
                Rule_Struct Rule = Rules_List[i - 1];
                Add_Key(Lines, "Rule_ID", i, Rule.Rule_ID);
                Add_Key(Lines, "Rule_Name", i, Rule.Rule_Name);
                Add_Key(Lines, "Event_ID_When_Rule_Become_True", i, Rule.Event_ID_When_Rule_Become_True);
                Add_Key(Lines, "Event_ID_When_Rule_Become_False", i, Rule.Event_ID_When_Rule_Become_False);
                Add_Key(Lines, "Debounce_Time", i, Rule.Debounce_Time);
                Add_Key(Lines, "Rule_Data_Length", i, Rule.Rule_Data_Length);
                Add_Key(Lines, "Rule_Equation", i, Rule.Rule_Equation);
                Add_Key(Lines, "Rule_Binary_Data_As_Text", i, Rule.Rule_Binary_Data_As_Text);
            }

            Lines.Add("[" + Histograms_Section + "]");
            Lines.Add("Total=" + Histograms_List.Count);
            for (i = 1; i <= Histograms_List.Count; i++)
            {
                Histogram_Parameter_Struct Histogram = Histograms_List[i - 1];
                Add_Key(Lines, "Histogram_Name", i, Histogram.Histogram_Name);
                Add_Key(Lines, "Histogram_ID", i, Histogram.Histogram_ID);
                Add_Key(Lines, "Main_Parameter_ID", i, Histogram.Main_Parameter_ID);
                Add_Key(Lines, "Start_Range", i, Histogram.Start_Range);
                Add_Key(Lines, "End_Range", i, Histogram.End_Range);
                Add_Key(Lines, "Total_Columns", i, Histogram.Total_Columns);
                Add_Key(Lines, "Time_Interval", i, Histogram.Time_Interval);
                // Each histogram writes its own item count under its index, and Load reads this
                // count before reading the items.
                Add_Key(Lines, "Total_Connected_Parameters", i, Histogram.Connected_Parameters_List.Count);
                for (j = 1; j <= Histogram.Connected_Parameters_List.Count; j++)
                {
                    // The histogram index in the field name keeps items of different histograms
                    // apart, so histogram 1, item 2 writes Connected_Parameter_ID_1_2.
                    Add_Key(Lines, "Connected_Parameter_ID_" + i, j, Histogram.Connected_Parameters_List[j - 1].Parameter_ID);
                    Add_Key(Lines, "Connected_Parameter_Name_" + i, j, Histogram.Connected_Parameters_List[j - 1].Parameter_Name);
                    Add_Key(Lines, "Connected_Parameter_Type_" + i, j, Histogram.Connected_Parameters_List[j - 1].Parameter_Type);
                }
            }

            Lines.Add("[" + Periodic_Commands_Section + "]");
            Lines.Add("Total=" + Periodic_Commands_List.Count);
            for (i = 1; i <= Periodic_Commands_List.Count; i++)
            {
                Period_Cmd_Object Cmd = Periodic_Commands_List[i - 1];
                Add_Key(Lines, "ID", i, Cmd.ID);
                Add_Key(Lines, "Description", i, Cmd.Description);
                Add_Key(Lines, "CAN_Header_Type", i, Cmd.CAN_Header_Type);
                Add_Key(Lines, "Can_ID_To_Send_Command", i, Cmd.Can_ID_To_Send_Command);
                Add_Key(Lines, "Header_ID", i, Cmd.Header_ID);
                Add_Key(Lines, "Length", i, Cmd.Length);
                Add_Key(Lines, "Time_Interval", i, Cmd.Time_Interval);
                Add_Key(Lines, "Data_Byte_1", i, Cmd.Data_Byte_1);
                Add_Key(Lines, "Data_Byte_2", i, Cmd.Data_Byte_2);
                Add_Key(Lines, "Data_Byte_3", i, Cmd.Data_Byte_3);
                Add_Key(Lines, "Data_Byte_4", i, Cmd.Data_Byte_4);
                Add_Key(Lines, "Data_Byte_5", i, Cmd.Data_Byte_5);
                Add_Key(Lines, "Data_Byte_6", i, Cmd.Data_Byte_6);
                Add_Key(Lines, "Data_Byte_7", i, Cmd.Data_Byte_7);
                Add_Key(Lines, "Data_Byte_8", i, Cmd.Data_Byte_8);
                Add_Key(Lines, "Dependence_Cmd_ID", i, Cmd.Dependence_Cmd_ID);
            }

            Lines.Add("[" + Global_Parameters_Section + "]");
            string Hex_Data = "";
            // Each byte becomes two upper-case hex digits, so bytes 0x0A and 0xFF give 0AFF, the
            // two-characters-per-byte form that Load checks.
            foreach (byte Value in Global_Params.Get_Params_As_Binary_List())
                Hex_Data += Value.ToString("X2");
            Add_Key(Lines, "Binary_Data", 0, Hex_Data);

            // The section header is written even when there is no command, and Load reads an empty
            // section back as no command.
            Lines.Add("[" + Command_To_Send_Section + "]");
            if (Command_To_Send != null)
            {
                Add_Key(Lines, "Can_Type", 0, Command_To_Send.Can_Type);
                Add_Key(Lines, "Arb_ID", 0, Command_To_Send.Arb_ID);
                Add_Key(Lines, "CAN_Number", 0, Command_To_Send.CAN_Number);
                Add_Key(Lines, "Length", 0, Command_To_Send.Length);
                Add_Key(Lines, "Data_Byte_1", 0, Command_To_Send.Data_Byte_1);
                Add_Key(Lines, "Data_Byte_2", 0, Command_To_Send.Data_Byte_2);
                Add_Key(Lines, "Data_Byte_3", 0, Command_To_Send.Data_Byte_3);
                Add_Key(Lines, "Data_Byte_4", 0, Command_To_Send.Data_Byte_4);
                Add_Key(Lines, "Data_Byte_5", 0, Command_To_Send.Data_Byte_5);
                Add_Key(Lines, "Data_Byte_6", 0, Command_To_Send.Data_Byte_6);
                Add_Key(Lines, "Data_Byte_7", 0, Command_To_Send.Data_Byte_7);
                Add_Key(Lines, "Data_Byte_8", 0, Command_To_Send.Data_Byte_8);
                Add_Key(Lines, "Total_Retries", 0, Command_To_Send.Total_Retries);
                Add_Key(Lines, "Time_Interval", 0, Command_To_Send.Time_Interval);
            }

            // All lines go out in one call that replaces any existing file, so a section that Save
            // does not write is not kept. An exception while building the lines leaves the file
            // untouched.
            File.WriteAllLines(Path, Lines.ToArray());
        }
        //=====================================================================
        // Key of a field, with the entry index after it (no index for the single objects)
        private string Key_Name(string Field, int Index)
        {
            // Rule_ID with index 3 gives Rule_ID_3, and index 0 gives Rule_ID alone.
            return (Index == 0) ? Field : Field + "_" + Index;
        }
        private void Add_Key(List<string> Lines, string Field, int Index, object Value)
        {
            // The value is joined by string concatenation, so a null value writes Key= and reads
            // back as an empty string.
            Lines.Add(Key_Name(Field, Index) + "=" + Value);
        }
        private string Read_Key(Dictionary<string, string> Keys, string Field, int Index)
        {
            string Value;
            // A missing key gives "" rather than null. Convert turns null into 0 but throws on "",
            // so a missing numeric field fails its entry instead of loading as 0.
            return Keys.TryGetValue(Key_Name(Field, Index), out Value) ? Value : "";
        }
        //All the keys of a section, read at once
        private Dictionary<string, string> Read_Section(string Section, string Path)
        {
            Dictionary<string, string> Keys = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            // The buffer is sized to the file's byte length, and Copy_Null_Separated cuts section
            // text that does not fit at a whole line.
            int Size = (int)new FileInfo(Path).Length;
            byte[] Lines = new byte[Size];

            // Size becomes the count actually copied, so only filled bytes are decoded.
            Size = Module1.GetPrivateProfileSection(Section, Lines, Size, Path);
            // Each line in the buffer ends with a null, so the split also yields one empty string
            // at the end, which the '=' test skips.
            foreach (string Line in Encoding.Default.GetString(Lines, 0, Size).Split('\0'))
            {
                int Equal_Index = Line.IndexOf('=');
                // Equal_Index > 0 skips a line with no key. On a repeated key the first one wins,
                // and keys that differ only in case count as the same key.
                if (Equal_Index > 0 && !Keys.ContainsKey(Line.Substring(0, Equal_Index)))
                    Keys.Add(Line.Substring(0, Equal_Index), Line.Substring(Equal_Index + 1));
            }
            return Keys;
        }
    }
}
