/*
 * Turns the numeric IDs, type codes, bitmasks and report codes in device data into display text
 * and grid colours, and finds matching rows in the parameter and rule event grids. It also builds
 * CAN engine expression trees in two ways. From rule text, Get_Object_From_Closers_Data strips
 * enclosing parentheses, splits the text into top-level tokens and recurses into each operand,
 * using the operator, function, parameter and raw-value factories at the bottom. From binary rule
 * data, Get_Object_From_Binary_Data reads a prefix-coded byte list and removes bytes from its
 * front as it goes, so every recursive call shares and advances the same list. The lookups read
 * Params_List, Rules_List, Histograms_List and Periodic_Commands_List, and Set_Closers_Colors
 * marks the matching parenthesis in Edit_Rule_TextBox.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ZendaTra
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Linear search of Params_List by ID. The first entry with a matching ID wins, so with
        /// duplicate IDs later entries are never seen; if none matches, the fixed unknown text is
        /// returned, never null or empty.
        /// </summary>
        private string Get_Parameter_Name_From_Parameter_ID(UInt16 Parameter_ID)
        {
            string Param_Name = "Unknown Parameter Name";
            // The break at the first match is what makes the earliest entry win over any later
            // duplicate.
            for (int i = 0; i < Params_List.Count; i++)
            {
                if (Params_List[i].Parameter_ID == Parameter_ID)
                {
                    Param_Name = Params_List[i].Parameter_Name;
                    break;
                }
            }
            return Param_Name;
        }

        /// <summary>
        /// Maps a detection-algorithm type byte to a label by comparing it with each enum member
        /// cast to byte; a value with no case keeps the initial unknown text.
        /// </summary>
        private string Get_Parameter_Type_Name(byte Type)
        {
            string Type_Name = "Unknown Parameter Type";
            switch (Type)
            {
                case (byte)Constants.Parameter_Type_Detection_Algorithm.Regular_Type: Type_Name = "Regular"; break;
                case (byte)Constants.Parameter_Type_Detection_Algorithm.Count_Type: Type_Name = "Count"; break;
                case (byte)Constants.Parameter_Type_Detection_Algorithm.Difference_Type: Type_Name = "Difference"; break;
                case (byte)Constants.Parameter_Type_Detection_Algorithm.Difference_Absolute_Type: Type_Name = "Absolute Difference"; break;
                case (byte)Constants.Parameter_Type_Detection_Algorithm.Time_Type: Type_Name = "Time"; break;
                case (byte)Constants.Parameter_Type_Detection_Algorithm.Odometer_Type: Type_Name = "Odometer"; break;
                case (byte)Constants.Parameter_Type_Detection_Algorithm.Sum_Type: Type_Name = "Sum"; break;
                case (byte)Constants.Parameter_Type_Detection_Algorithm.VSS_Type: Type_Name = "Vss"; break;
                case (byte)Constants.Parameter_Type_Detection_Algorithm.Difference_Sum_Parameter_Object_Type: Type_Name = "Difference Sum Parameter"; break;
                case (byte)Constants.Parameter_Type_Detection_Algorithm.Speed_Parameter_Object_Type: Type_Name = "Speed(Odometer) Parameter"; break;
                case (byte)Constants.Parameter_Type_Detection_Algorithm.Fuel_Parameter_Object_Type: Type_Name = "Fuel(Sum) Parameter"; break;
                case (byte)Constants.Parameter_Type_Detection_Algorithm.Difference_Fuel_Parameter_Object_Type: Type_Name = "Fuel(Difference Sum) Parameter"; break;
                case (byte)Constants.Parameter_Type_Detection_Algorithm.Exist_On_CAN_Wires_Appear_Parameter_Type: Type_Name = "Parameter Appear On Car"; break;
                case (byte)Constants.Parameter_Type_Detection_Algorithm.Exist_On_CAN_Wires_Not_Appear_Parameter_Type: Type_Name = "Parameter Not Appear On Car"; break;
            }
            return Type_Name;
        }

        /// <summary>
        /// Gives the label for a report message code, for example 406 gives "Rule Report". The
        /// codes here are the same six that Get_Parameter_Row_Color_According_To_Message_Type
        /// colours, so both must be changed together.
        /// </summary>
        private string Get_Parameter_Report_Type_Name(Int32 Message_Type)
        {
            string Report_Name;
            switch (Message_Type)
            {
                case 405: Report_Name = "Periodic Report"; break;
                case 406: Report_Name = "Rule Report"; break;
                case 407: Report_Name = "Ignition Off Report"; break;
                case 415: Report_Name = "Fault Code Report"; break;
                case 426: Report_Name = "Parameter Appearance On CAN Wires"; break;
                case 427: Report_Name = "Parameter Not Appear On CAN Wires"; break;
                // Any code not listed, including 0 and negative values, gets the unknown report
                // label rather than an exception.
                default: Report_Name = "Unknown Parameter Report Type"; break;
            }
            return Report_Name;
        }

        /// <summary>
        /// Builds a comma-separated list of the source names whose bits are set, tested from bit 0
        /// upward, so the order is fixed whatever the input. Example: 0x05 has bits 0 and 2 set and
        /// gives "CAN1,J1708"; 0xFF lists all eight names.
        /// </summary>
        private string Get_Parameter_Update_Source_Description(byte Update_Source_Bitmask)
        {
            // Zero has no bits set and would otherwise give an empty string, so it gets a fixed
            // unknown text instead.
            if (Update_Source_Bitmask == 0) return "Uknown";
            string Description = "";

            // A comma is added only when something is already in Description, so there is no
            // leading comma and no trailing one.
            if ((byte)(Update_Source_Bitmask & 0x01) > 0) { if (Description != "") Description += ","; Description += "CAN1"; }
            if ((byte)(Update_Source_Bitmask & 0x02) > 0) { if (Description != "") Description += ","; Description += "CAN2"; }
            if ((byte)(Update_Source_Bitmask & 0x04) > 0) { if (Description != "") Description += ","; Description += "J1708"; }
            if ((byte)(Update_Source_Bitmask & 0x08) > 0) { if (Description != "") Description += ","; Description += "OBD CAN"; }
            if ((byte)(Update_Source_Bitmask & 0x10) > 0) { if (Description != "") Description += ","; Description += "OBD KLINE"; }
            if ((byte)(Update_Source_Bitmask & 0x20) > 0) { if (Description != "") Description += ","; Description += "OBD KWP2000"; }
            if ((byte)(Update_Source_Bitmask & 0x40) > 0) { if (Description != "") Description += ","; Description += "Internal Device Input"; }
            if ((byte)(Update_Source_Bitmask & 0x80) > 0) { if (Description != "") Description += ","; Description += "Rule Processing Input"; }

            return Description;
        }

        /// <summary>
        /// Row colour for a report message code, with the same code set as
        /// Get_Parameter_Report_Type_Name; for example 405 is yellow and 426 is red. Any other code
        /// gives white.
        /// </summary>
        private Color Get_Parameter_Row_Color_According_To_Message_Type(Int32 Message_Type)
        {
            Color Retrun_Color;
            switch (Message_Type)
            {
                case 405: Retrun_Color = Color.Yellow; break;
                case 406: Retrun_Color = Color.GreenYellow; break;
                case 407: Retrun_Color = Color.Orange; break;
                case 415: Retrun_Color = Color.DeepSkyBlue; break;
                case 426: Retrun_Color = Color.Red; break;
                case 427: Retrun_Color = Color.HotPink; break;
                default: Retrun_Color = Color.White; break;
            }
            return Retrun_Color;
        }

        /// <summary>
        /// Returns the first row in Parameters_Events_Grid whose first cell, read as hexadecimal
        /// text, equals the ID, or null if there is none.
        /// </summary>
        private DataGridViewRow Get_Parameter_Event_Row_From_Parameter_ID(UInt16 Parameter_ID)
        {
            foreach (DataGridViewRow Row in Parameters_Events_Grid.Rows)
            {
                try
                {
                    // Cell 0 holds the ID as hex text, so "1A" matches ID 26. If a cell is not a
                    // string or not valid hex, the exception ends the whole search and null is
                    // returned, so rows after it are not checked.
                    if (Convert.ToUInt16((string)Row.Cells[0].Value, 16) == Parameter_ID) return Row;
                }
                catch (Exception) { break; }
            }
            return null;
        }

        /// <summary>
        /// Finds the Rules_Events_Grid row that matches both the rule ID and the event ID; the
        /// first row that matches both is returned, otherwise null.
        /// </summary>
        private DataGridViewRow Get_Rule_Event_Row_From_Rule_ID(UInt16 Rule_ID, UInt16 Event_ID)
        {
            foreach (DataGridViewRow Row in Rules_Events_Grid.Rows)
            {
                try
                {
                    // The two cells use different bases: cell 0 is read as decimal and cell 2 as
                    // hexadecimal. For example, rule "12" with event "0A" matches Rule_ID 12 and
                    // Event_ID 10. As in the parameter lookup, a cell that fails to convert stops
                    // the scan.
                    if ((Convert.ToUInt16((string)Row.Cells[0].Value) == Rule_ID) && (Convert.ToUInt16((string)Row.Cells[2].Value, 16) == Event_ID)) return Row;
                }
                catch (Exception) { break; }
            }
            return null;
        }

        /// <summary>
        /// Formats a 16-bit fault code as a letter and four hex digits. The top two bits choose P,
        /// C, B or U; bits 13-12 give one digit limited to 0-3; the lower three nibbles give one
        /// hex digit each.
        /// </summary>
        private string Get_Fault_Code_Description(UInt16 Fault_Code)
        {
            string Description = "";
            // Masking with 0xC000 keeps only the two category bits: 0x0000 gives P, 0x4000 gives
            // C, 0x8000 gives B and 0xC000 gives U.
            Int32 Fault_Code_Type = (Int32)Fault_Code & 0xc000;
            if (Fault_Code_Type == 0x0000) Description += "P";
            else if (Fault_Code_Type == 0x4000) Description += "C";
            else if (Fault_Code_Type == 0x8000) Description += "B";
            else if (Fault_Code_Type == 0xc000) Description += "U";
            else return "Unknown Fault Code";

            // Only two bits are left here because the top two were used for the letter. Example
            // 0x4123: category 0x4000 gives C, (0x4123>>12)&3 is 0, then the nibbles are 1, 2 and
            // 3, so the result is "C0123".
            Int32 b3 = (Fault_Code >> 12) & 0x03;
            Description += b3.ToString("X");

            Int32 b2 = (Fault_Code >> 8) & 0x0f;
            Description += b2.ToString("X");

            Int32 b1 = (Fault_Code >> 4) & 0x0f;
            Description += b1.ToString("X");

            Int32 b0 = Fault_Code & 0x0f;
            Description += b0.ToString("X");

            return Description;
        }

        /// <summary>
        /// Linear search of Rules_List by rule ID; the first match's name is returned, otherwise
        /// the fixed unknown text.
        /// </summary>
        private string Get_Rule_Name_From_Rule_ID(UInt16 Rule_ID)
        {
            string Rule_Name = "Unknown Rule Name";
            for (int i = 0; i < Rules_List.Count; i++)
            {
                if (Rules_List[i].Rule_ID == Rule_ID)
                {
                    Rule_Name = Rules_List[i].Rule_Name;
                    break;
                }
            }
            return Rule_Name;
        }

        /// <summary>
        /// Same pattern for Histograms_List: the first entry whose ID matches supplies the name,
        /// otherwise the unknown text is returned.
        /// </summary>
        private string Get_Histogram_Name_From_Histogram_ID(UInt16 Histogram_ID)
        {
            string Histogram_Name = "Unknown Histogram Name";
            for (int i = 0; i < Histograms_List.Count; i++)
            {
                if (Histograms_List[i].Histogram_ID == Histogram_ID)
                {
                    Histogram_Name = Histograms_List[i].Histogram_Name;
                    break;
                }
            }
            return Histogram_Name;
        }

        /// <summary>
        /// Returns the Description of the first periodic command with a matching byte ID, or the
        /// unknown text when nothing in Periodic_Commands_List matches.
        /// </summary>
        private string Get_Periodic_Command_Name_From_Command_ID(byte Command_ID)
        {
            for (int i = 0; i < Periodic_Commands_List.Count; i++)
            {
                if (Periodic_Commands_List[i].ID == Command_ID) return Periodic_Commands_List[i].Description;
            }
            return "Unknown Periodic Command Name";
        }

        /// <summary>
        /// Shows the ratio Multiplying/Divide with three decimals. For example 1 and 10 give
        /// "0.100", and 3 and 2 give "1.500".
        /// </summary>
        private string Get_Parameter_Scaling_Factor(UInt32 Multiplying, UInt32 Divide)
        {
            double Scaling_Factor = 1;
            // If either value is zero, the factor stays 1 and the result is "1.000". This also
            // prevents division by zero.
            if ((Multiplying > 0) && (Divide > 0))
            {
                Scaling_Factor = (double)Multiplying / Divide;
            }
            // The "0.000" format uses the current culture's decimal separator.
            return Scaling_Factor.ToString("0.000");
        }

        /// <summary>
        /// Bold font shared by every highlighted parenthesis; it is created once and reused on each
        /// call.
        /// </summary>
        private static readonly Font Conteiners_Font = new Font("Microsoft Sans Serif", 8.25F, (FontStyle.Bold), GraphicsUnit.Point, 177);

        /// <summary>
        /// Highlights the parenthesis at the caret and its partner in the rule editor. Only the
        /// character just after the caret is checked, so the caret must be immediately before a '('
        /// or ')'.
        /// </summary>
        private void Set_Closers_Colors()
        {
            // A read-only editor is left untouched, so no colouring or selection changes happen
            // there.
            if (!Edit_Rule_TextBox.ReadOnly)
            {
                int Scan_Location;
                int Match_Location = -1;
                // The caret and selection are saved first, because the colouring below moves the
                // selection and must restore it at the end.
                int Current_Cursor_Position = Edit_Rule_TextBox.SelectionStart;
                int Current_Selection_Length = Edit_Rule_TextBox.SelectionLength;
                // Any earlier highlight is cleared by setting all text to black and the base font
                // before the new match is searched for.
                Edit_Rule_TextBox.SelectionStart = 0;
                Edit_Rule_TextBox.SelectionLength = Edit_Rule_TextBox.Text.Length;
                Edit_Rule_TextBox.SelectionColor = Color.Black;
                Edit_Rule_TextBox.SelectionFont = Edit_Rule_TextBox.Font;
                // Forward scan with a depth counter that starts at 1 for the opening parenthesis.
                // Example "(a(b))" with the caret at 0: the count goes to 2 at index 2, to 1 at
                // index 4 and to 0 at index 5, so the match is at index 5.
                if ((Current_Cursor_Position < Edit_Rule_TextBox.Text.Length) && (Edit_Rule_TextBox.Text[Current_Cursor_Position] == '('))
                {
                    int Open_Containers_Counter = 1;
                    for (Scan_Location = Current_Cursor_Position + 1; Scan_Location < Edit_Rule_TextBox.Text.Length; Scan_Location++)
                    {
                        if (Edit_Rule_TextBox.Text[Scan_Location] == ')') Open_Containers_Counter--;
                        else if (Edit_Rule_TextBox.Text[Scan_Location] == '(') Open_Containers_Counter++;
                        if (Open_Containers_Counter == 0)
                        {
                            Match_Location = Scan_Location;
                            break;
                        }
                    }
                }
                else if ((Current_Cursor_Position < Edit_Rule_TextBox.Text.Length) && (Edit_Rule_TextBox.Text[Current_Cursor_Position] == ')'))
                {
                    // Backward scan that mirrors the forward one: each '(' lowers the depth and
                    // each ')' raises it, until the opening partner brings it to 0. An unmatched
                    // parenthesis leaves Match_Location at -1.
                    int Open_Containers_Counter = 1;
                    for (Scan_Location = Current_Cursor_Position - 1; Scan_Location >= 0; Scan_Location--)
                    {
                        if (Edit_Rule_TextBox.Text[Scan_Location] == '(') Open_Containers_Counter--;
                        else if (Edit_Rule_TextBox.Text[Scan_Location] == ')') Open_Containers_Counter++;
                        if (Open_Containers_Counter == 0)
                        {
                            Match_Location = Scan_Location;
                            break;
                        }
                    }
                }
                // Both characters are coloured only when a partner was found, so an unbalanced
                // parenthesis stays plain black.
                if ((Current_Cursor_Position != -1) && (Match_Location != -1))
                {
                    Edit_Rule_TextBox.SelectionStart = Current_Cursor_Position;
                    Edit_Rule_TextBox.SelectionLength = 1;
                    Edit_Rule_TextBox.SelectionColor = Color.OrangeRed;
                    Edit_Rule_TextBox.SelectionFont = Conteiners_Font;
                    Edit_Rule_TextBox.SelectionStart = Match_Location;
                    Edit_Rule_TextBox.SelectionLength = 1;
                    Edit_Rule_TextBox.SelectionColor = Color.OrangeRed;
                    Edit_Rule_TextBox.SelectionFont = Conteiners_Font;
                }
                // The user's caret and selection length are restored so that typing continues
                // where it was.
                Edit_Rule_TextBox.SelectionStart = Current_Cursor_Position;
                Edit_Rule_TextBox.SelectionLength = Current_Selection_Length;
            }
        }

        /// <summary>
        /// Checks that '(' and ')' balance, and that '[' and ']' balance. Each kind has its own
        /// counter, so the check does not test how the two kinds nest inside each other. An empty
        /// string is valid.
        /// </summary>
        private bool Check_If_Rules_Data_Is_Valid(string Data)
        {
            int Open_Containers_Counter = 0;
            int Square_Containers_Counter = 0;
            for (int i = 0; i < Data.Length; i++)
            {
                if (Data[i] == '(') Open_Containers_Counter++;
                else if (Data[i] == ')') Open_Containers_Counter--;
                else if (Data[i] == '[') Square_Containers_Counter++;
                else if (Data[i] == ']') Square_Containers_Counter--;
                // A closer that comes before its opener makes a counter negative and fails at
                // once. For example ")(" fails even though its totals balance.
                if ((Open_Containers_Counter < 0) || (Square_Containers_Counter < 0)) return false;
            }
            // Any opener that is still unclosed at the end, as in "((a)", also makes the text
            // invalid.
            if ((Open_Containers_Counter != 0) || (Square_Containers_Counter != 0)) return false;
            else return true;
        }

        /// <summary>
        /// Removes one outer pair of parentheses, but only when that pair encloses the whole text.
        /// One layer comes off per call, so "((a))" becomes "(a)".
        /// </summary>
        private string Remove_Closers(string Data)
        {
            string Data_Without_Closers;
            // Text that is empty or does not both start with '(' and end with ')' is returned
            // unchanged; the empty test also keeps Data[0] from being read on an empty string.
            if ((Data == "") || (Data[0] != '(') || (Data[Data.Length - 1] != ')')) return Data;
            Data_Without_Closers = Data.Substring(1, Data.Length - 2);
            // The inner text must be balanced on its own. "(a + b)" becomes "a + b", but in "(a) +
            // (b)" the inner "a) + (b" fails the check, so the original text is kept.
            if (Check_If_Rules_Data_Is_Valid(Data_Without_Closers)) return Data_Without_Closers;
            else return Data;
        }

        /// <summary>
        /// Splits an expression into top-level tokens separated by spaces, after removing one
        /// enclosing pair of parentheses. Spaces inside parentheses or brackets do not split.
        /// Example: "[Speed X] &gt; 50" gives "[Speed X]", "&gt;" and "50".
        /// </summary>
        private List<string> Get_Equation_Parts(string Data)
        {
            List<string> New_List = new List<string>();
            string Storage_String = "";
            int Open_Container_Counter = 0;
            int Square_Container_Counter = 0;
            // Stripping first lets a fully parenthesised group be split into its parts. Without
            // it, "(a + b)" would come back as a single token and the recursion would never
            // descend.
            Data = Remove_Closers(Data);
            for (int i = 0; i < Data.Length; i++)
            {
                if (Data[i] == '(') Open_Container_Counter++;
                else if (Data[i] == ')') Open_Container_Counter--;
                else if (Data[i] == '[') Square_Container_Counter++;
                else if (Data[i] == ']') Square_Container_Counter--;
                // Everything inside square brackets is collected as it is, so a parameter name
                // that contains spaces stays in one token.
                if (Square_Container_Counter > 0) Storage_String += Data[i];
                else
                {
                    Storage_String += Data[i];

                    string Storage_String_Trimmed = Storage_String.Trim();
                    // A token ends only at depth 0 and only on a space or the last character. So
                    // "a+b" or "(a)(b)" stays a single token, and operators must be separated by
                    // spaces.
                    if ((Open_Container_Counter == 0) && (Storage_String_Trimmed != ""))
                    {
                        // Several spaces in a row add no empty tokens, because a buffer that trims
                        // to empty is never added and keeps building.
                        if ((Data[i] == ' ') || (i == (Data.Length - 1)))
                        {
                            New_List.Add(Storage_String_Trimmed);
                            Storage_String = "";
                        }
                    }
                }
            }
            return New_List;
        }

        /// <summary>
        /// Recursively turns rule text into an expression tree. A single token becomes a function,
        /// parameter or raw value; an odd token count with operators at the odd positions becomes
        /// one operator node with every operand as a child. An even count, including zero, returns
        /// null.
        /// </summary>
        private CAN_Engine_Processor.CAN_Engine_Base_Object Get_Object_From_Closers_Data(string Data)
        {
            List<string> List_Arguments;
            CAN_Engine_Processor.CAN_Engine_Base_Object New_Object = null;
            List_Arguments = Get_Equation_Parts(Data);
            if (List_Arguments == null) return null;
            if (List_Arguments.Count == 1)
            {
                // Tokens are trimmed and never empty, so reading [0] is safe. A '$' token is a
                // function call, a '[' token is a parameter name, and anything else is handed to
                // the raw value factory.
                if (List_Arguments[0][0] == '$')
                {
                    int Start_Index = List_Arguments[0].IndexOf('(');
                    if (Start_Index != -1)
                    {
                        string Function_Name, Function_Arg;
                        // The function name is the text between '$' and the first '('. For
                        // "$Count([A])" the name is "Count", and the argument "([A])" is parsed
                        // recursively, where Remove_Closers strips the parentheses. A '$' token
                        // with no '(' gives null.
                        Function_Name = List_Arguments[0].Substring(1, Start_Index - 1);
                        Function_Arg = List_Arguments[0].Substring(Start_Index);
                        New_Object = Get_Function_Object(Function_Name);
                        if (New_Object != null) New_Object.Add_Child(Get_Object_From_Closers_Data(Function_Arg));
                    }
                }
                else if (List_Arguments[0][0] == '[') New_Object = Get_Parameter_Object(List_Arguments[0].Substring(1, List_Arguments[0].Length - 2));
                else New_Object = Get_Raw_Value_Object(List_Arguments[0]);
            }
            else if ((List_Arguments.Count % 2) == 1)
            {
                // Every operator position must hold the same text. "[A] + 5 + [B]" builds one Plus
                // node with three children, while "[A] + 5 - 2" returns null. There is no
                // precedence, so mixed operators need parentheses.
                for (int i = 3; i < List_Arguments.Count; i += 2)
                {
                    if (List_Arguments[i] != List_Arguments[1]) return null;//no same operator
                }
                // If the operator is not recognised, New_Object is null and the operands are not
                // parsed at all.
                New_Object = Get_Operator_Object(List_Arguments[1]);
                if (New_Object != null)
                {
                    // The operands at the even positions are parsed recursively and added in
                    // order. A child that fails to parse is passed to Add_Child as null instead of
                    // failing the whole tree.
                    for (int i = 0; i < List_Arguments.Count; i += 2)
                    {
                        New_Object.Add_Child(Get_Object_From_Closers_Data(List_Arguments[i]));
                    }
                }
            }
            return New_Object;
        }

        /// <summary>
        /// Decodes prefix-coded binary rule data into an expression tree. The first byte is an
        /// opcode, and every case removes the bytes it used from the front of the shared list. The
        /// caller's list is therefore changed in place, and after a child returns, the next sibling
        /// starts at index 0.
        /// </summary>
        private CAN_Engine_Processor.CAN_Engine_Base_Object Get_Object_From_Binary_Data(List<byte> Data_List)
        {
            CAN_Engine_Processor.CAN_Engine_Base_Object New_Object = null;
            int Operand_Value;
            // A list with fewer than two bytes gives null. An opcode with no case consumes nothing
            // and also gives null.
            if (Data_List != null && Data_List.Count > 1)
            {
                switch (Data_List[0])
                {
                    case (Int32)Constants.CAN_Engine_Operators_Constatns.Plus_Operator:
                        New_Object = new CAN_Engine_Processor.CanEngine_Op_Plus();
                        // Operator layout is opcode, child count, then each child encoded one
                        // after another. For example Plus, 2, then two operand encodings builds a
                        // node with two children. If the data runs out early, the remaining
                        // recursive calls return null children.
                        byte Plus_Expressions_Number = Data_List[1];
                        Data_List.RemoveAt(0);
                        Data_List.RemoveAt(0);
                        while (Plus_Expressions_Number > 0)
                        {
                            Plus_Expressions_Number--;
                            New_Object.Add_Child(Get_Object_From_Binary_Data(Data_List));
                        }
                        break;
                    case (Int32)Constants.CAN_Engine_Operators_Constatns.Minus_Operator:
                        New_Object = new CAN_Engine_Processor.CanEngine_Op_Minus();
                        byte Minus_Expressions_Number = Data_List[1];
                        Data_List.RemoveAt(0);
                        Data_List.RemoveAt(0);
                        while (Minus_Expressions_Number > 0)
                        {
                            Minus_Expressions_Number--;
                            New_Object.Add_Child(Get_Object_From_Binary_Data(Data_List));
                        }
                        break;
                    case (Int32)Constants.CAN_Engine_Operators_Constatns.Multiply_Operator:
                        New_Object = new CAN_Engine_Processor.CanEngine_Op_Multiply();
                        byte Multiply_Expressions_Number = Data_List[1];
                        Data_List.RemoveAt(0);
                        Data_List.RemoveAt(0);
                        while (Multiply_Expressions_Number > 0)
                        {
                            Multiply_Expressions_Number--;
                            New_Object.Add_Child(Get_Object_From_Binary_Data(Data_List));
                        }
                        break;
                    case (Int32)Constants.CAN_Engine_Operators_Constatns.Divide_Operator:
                        New_Object = new CAN_Engine_Processor.CanEngine_Op_Divide();
                        byte Divide_Expressions_Number = Data_List[1];
                        Data_List.RemoveAt(0);
                        Data_List.RemoveAt(0);
                        while (Divide_Expressions_Number > 0)
                        {
                            Divide_Expressions_Number--;
                            New_Object.Add_Child(Get_Object_From_Binary_Data(Data_List));
                        }
                        break;
                    case (Int32)Constants.CAN_Engine_Operators_Constatns.Equal_Operator:
                        New_Object = new CAN_Engine_Processor.CanEngine_Op_Equal();
                        byte Equal_Expressions_Number = Data_List[1];
                        Data_List.RemoveAt(0);
                        Data_List.RemoveAt(0);
                        while (Equal_Expressions_Number > 0)
                        {
                            Equal_Expressions_Number--;
                            New_Object.Add_Child(Get_Object_From_Binary_Data(Data_List));
                        }
                        break;
                    case (Int32)Constants.CAN_Engine_Operators_Constatns.Not_Equal_Operator:
                        New_Object = new CAN_Engine_Processor.CanEngine_Op_Not_Equal();
                        byte NotEqual_Expressions_Number = Data_List[1];
                        Data_List.RemoveAt(0);
                        Data_List.RemoveAt(0);
                        while (NotEqual_Expressions_Number > 0)
                        {
                            NotEqual_Expressions_Number--;
                            New_Object.Add_Child(Get_Object_From_Binary_Data(Data_List));
                        }
                        break;
                    case (Int32)Constants.CAN_Engine_Operators_Constatns.Greater_Operator:
                        New_Object = new CAN_Engine_Processor.CanEngine_Op_Greater();
                        byte Greater_Expressions_Number = Data_List[1];
                        Data_List.RemoveAt(0);
                        Data_List.RemoveAt(0);
                        while (Greater_Expressions_Number > 0)
                        {
                            Greater_Expressions_Number--;
                            New_Object.Add_Child(Get_Object_From_Binary_Data(Data_List));
                        }
                        break;
                    case (Int32)Constants.CAN_Engine_Operators_Constatns.Greater_Equall_Operator:
                        New_Object = new CAN_Engine_Processor.CanEngine_Op_Greater_Equall();
                        byte GreaterEqual_Expressions_Number = Data_List[1];
                        Data_List.RemoveAt(0);
                        Data_List.RemoveAt(0);
                        while (GreaterEqual_Expressions_Number > 0)
                        {
                            GreaterEqual_Expressions_Number--;
                            New_Object.Add_Child(Get_Object_From_Binary_Data(Data_List));
                        }
                        break;
                    case (Int32)Constants.CAN_Engine_Operators_Constatns.Less_Operator:
                        New_Object = new CAN_Engine_Processor.CanEngine_Op_Less();
                        byte Less_Expressions_Number = Data_List[1];
                        Data_List.RemoveAt(0);
                        Data_List.RemoveAt(0);
                        while (Less_Expressions_Number > 0)
                        {
                            Less_Expressions_Number--;
                            New_Object.Add_Child(Get_Object_From_Binary_Data(Data_List));
                        }
                        break;
                    case (Int32)Constants.CAN_Engine_Operators_Constatns.Less_Equall_Operator:
                        New_Object = new CAN_Engine_Processor.CanEngine_Op_Less_Equall();
                        byte LessEqual_Expressions_Number = Data_List[1];
                        Data_List.RemoveAt(0);
                        Data_List.RemoveAt(0);
                        while (LessEqual_Expressions_Number > 0)
                        {
                            LessEqual_Expressions_Number--;
                            New_Object.Add_Child(Get_Object_From_Binary_Data(Data_List));
                        }
                        break;
                    case (Int32)Constants.CAN_Engine_Operators_Constatns.Difference_Operator:
                        New_Object = new CAN_Engine_Processor.CanEngine_Op_Diff();
                        byte Diff_Expressions_Number = Data_List[1];
                        Data_List.RemoveAt(0);
                        Data_List.RemoveAt(0);
                        while (Diff_Expressions_Number > 0)
                        {
                            Diff_Expressions_Number--;
                            New_Object.Add_Child(Get_Object_From_Binary_Data(Data_List));
                        }
                        break;
                    case (Int32)Constants.CAN_Engine_Operators_Constatns.Or_Operator:
                        New_Object = new CAN_Engine_Processor.CanEngine_Op_Or();
                        byte Or_Expressions_Number = Data_List[1];
                        Data_List.RemoveAt(0);
                        Data_List.RemoveAt(0);
                        while (Or_Expressions_Number > 0)
                        {
                            Or_Expressions_Number--;
                            New_Object.Add_Child(Get_Object_From_Binary_Data(Data_List));
                        }
                        break;
                    case (Int32)Constants.CAN_Engine_Operators_Constatns.And_Operator:
                        New_Object = new CAN_Engine_Processor.CanEngine_Op_And();
                        byte And_Expressions_Number = Data_List[1];
                        Data_List.RemoveAt(0);
                        Data_List.RemoveAt(0);
                        while (And_Expressions_Number > 0)
                        {
                            And_Expressions_Number--;
                            New_Object.Add_Child(Get_Object_From_Binary_Data(Data_List));
                        }
                        break;
                    case (Int32)Constants.CAN_Engine_Operators_Constatns.Mod_Operator:
                        New_Object = new CAN_Engine_Processor.CanEngine_Op_Mod();
                        byte Mod_Expressions_Number = Data_List[1];
                        Data_List.RemoveAt(0);
                        Data_List.RemoveAt(0);
                        while (Mod_Expressions_Number > 0)
                        {
                            Mod_Expressions_Number--;
                            New_Object.Add_Child(Get_Object_From_Binary_Data(Data_List));
                        }
                        break;
                    case (Int32)Constants.CAN_Engine_Operators_Constatns.Unsigned_Byte_Operand:

                        if (Data_List.Count < 2) break;

                        // Unsigned operands are read big-endian and turned into decimal text for
                        // the raw value node. If fewer bytes are left than the operand needs,
                        // nothing is removed and null is returned.
                        Operand_Value = Data_List[1];
                        New_Object = new CAN_Engine_Processor.CAN_Engine_Raw_Value(Operand_Value.ToString());
                        Data_List.RemoveAt(0);
                        Data_List.RemoveAt(0);
                        break;
                    case (Int32)Constants.CAN_Engine_Operators_Constatns.Unsigned_Word_Operand:

                        if (Data_List.Count < 3) break;

                        // Example: bytes 0x01 0x2C give (1<<8)|44 = 300, and then all three bytes
                        // are removed.
                        Operand_Value = Data_List[1] << 8;
                        Operand_Value |= Data_List[2];
                        New_Object = new CAN_Engine_Processor.CAN_Engine_Raw_Value(Operand_Value.ToString());
                        Data_List.RemoveAt(0);
                        Data_List.RemoveAt(0);
                        Data_List.RemoveAt(0);
                        break;
                    case (Int32)Constants.CAN_Engine_Operators_Constatns.Unsigned_DWord_Operand:

                        if (Data_List.Count < 5) break;

                        // The four bytes are combined in a 32-bit signed int, so a first byte of
                        // 0x80 or more gives a negative value in the text.
                        Operand_Value = Data_List[1] << 24;
                        Operand_Value |= Data_List[2] << 16;
                        Operand_Value |= Data_List[3] << 8;
                        Operand_Value |= Data_List[4];
                        New_Object = new CAN_Engine_Processor.CAN_Engine_Raw_Value(Operand_Value.ToString());
                        Data_List.RemoveAt(0);
                        Data_List.RemoveAt(0);
                        Data_List.RemoveAt(0);
                        Data_List.RemoveAt(0);
                        Data_List.RemoveAt(0);
                        break;
                    case (Int32)Constants.CAN_Engine_Operators_Constatns.Signed_Byte_Operand:

                        if (Data_List.Count < 2) break;

                        // Signed operands store the magnitude, and the value is its negation. For
                        // example the byte 5 gives "-5", and 0 gives "0".
                        Operand_Value = - Data_List[1];
                        New_Object = new CAN_Engine_Processor.CAN_Engine_Raw_Value(Operand_Value.ToString());
                        Data_List.RemoveAt(0);
                        Data_List.RemoveAt(0);
                        break;
                    case (Int32)Constants.CAN_Engine_Operators_Constatns.Signed_Word_Operand:

                        if (Data_List.Count < 3) break;

                        Operand_Value = Data_List[1] << 8;
                        // The word's magnitude is put together big-endian and then negated. For
                        // example 0x01 0x2C gives -300.
                        Operand_Value = - (Data_List[2] | Operand_Value);
                        New_Object = new CAN_Engine_Processor.CAN_Engine_Raw_Value(Operand_Value.ToString());
                        Data_List.RemoveAt(0);
                        Data_List.RemoveAt(0);
                        Data_List.RemoveAt(0);
                        break;
                    case (Int32)Constants.CAN_Engine_Operators_Constatns.Signed_Dword_Operand:

                        if (Data_List.Count < 5) break;

                        // Same big-endian assembly as the unsigned dword, and the result is then
                        // negated.
                        Operand_Value = Data_List[1] << 24;
                        Operand_Value |= Data_List[2] << 16;
                        Operand_Value |= Data_List[3] << 8;
                        Operand_Value = - (Data_List[4] | Operand_Value);
                        New_Object = new CAN_Engine_Processor.CAN_Engine_Raw_Value(Operand_Value.ToString());
                        Data_List.RemoveAt(0);
                        Data_List.RemoveAt(0);
                        Data_List.RemoveAt(0);
                        Data_List.RemoveAt(0);
                        Data_List.RemoveAt(0);
                        break;
                    case (Int32)Constants.CAN_Engine_Operators_Constatns.Param_Operand:

                        if (Data_List.Count < 3) break;

                        string Parameter_Name;
                        UInt16 Parameter_ID;
                        // The parameter ID is two big-endian bytes. Its name comes from
                        // Params_List, and an ID that is not in the list still builds a node,
                        // carrying the unknown-name text.
                        Parameter_ID = (UInt16)(Data_List[1] << 8);
                        Parameter_ID = (UInt16)(Data_List[2] | Parameter_ID);
                        Parameter_Name = Get_Parameter_Name_From_Parameter_ID(Parameter_ID);
                        Data_List.RemoveAt(0);
                        Data_List.RemoveAt(0);
                        Data_List.RemoveAt(0);
                        if (Parameter_Name != "") New_Object = new CAN_Engine_Processor.CAN_Engine_CAN_Parameter(Parameter_ID, Parameter_Name);
                        break;
                    case (Int32)Constants.CAN_Engine_Operators_Constatns.TimeOf_Function:
                        // Function layout has no count byte: the opcode is followed by exactly one
                        // encoded argument, which becomes the single child.
                        New_Object = new CAN_Engine_Processor.CanEngine_Fn_Time();
                        Data_List.RemoveAt(0);
                        New_Object.Add_Child(Get_Object_From_Binary_Data(Data_List));
                        break;
                    case (Int32)Constants.CAN_Engine_Operators_Constatns.Count_Function:
                        New_Object = new CAN_Engine_Processor.CanEngine_Fn_Count();
                        Data_List.RemoveAt(0);
                        New_Object.Add_Child(Get_Object_From_Binary_Data(Data_List));
                        break;
                    case (Int32)Constants.CAN_Engine_Operators_Constatns.Sum_Function:
                        New_Object = new CAN_Engine_Processor.CanEngine_Fn_Sum();
                        Data_List.RemoveAt(0);
                        New_Object.Add_Child(Get_Object_From_Binary_Data(Data_List));
                        break;
                }
            }
            return New_Object;
        }

        /// <summary>
        /// Maps an operator token to a new operator node by exact text. "-" and "--" are different
        /// operators, where "--" gives the difference node. The word operators or, and and mod are
        /// matched ignoring case. Any other token gives null.
        /// </summary>
        private CAN_Engine_Processor.CAN_Engine_Base_Object Get_Operator_Object(string Operator)
        {
            CAN_Engine_Processor.CAN_Engine_Base_Object Object = null;
            try
            {
                if (Operator == "+")
                {
                    Object = new CAN_Engine_Processor.CanEngine_Op_Plus();
                }
                else if (Operator == "-")
                {
                    Object = new CAN_Engine_Processor.CanEngine_Op_Minus();
                }
                else if ((Operator == "*"))
                {
                    Object = new CAN_Engine_Processor.CanEngine_Op_Multiply();
                }
                else if (Operator == "/")
                {
                    Object = new CAN_Engine_Processor.CanEngine_Op_Divide();
                }
                else if (Operator == "=")
                {
                    Object = new CAN_Engine_Processor.CanEngine_Op_Equal();
                }
                else if (Operator == "!=")
                {
                    Object = new CAN_Engine_Processor.CanEngine_Op_Not_Equal();
                }
                else if (Operator == ">")
                {
                    Object = new CAN_Engine_Processor.CanEngine_Op_Greater();
                }
                else if (Operator == ">=")
                {
                    Object = new CAN_Engine_Processor.CanEngine_Op_Greater_Equall();
                }
                else if (Operator == "<")
                {
                    Object = new CAN_Engine_Processor.CanEngine_Op_Less();
                }
                else if (Operator == "<=")
                {
                    Object = new CAN_Engine_Processor.CanEngine_Op_Less_Equall();
                }
                else if (Operator == "--")
                {
                    Object = new CAN_Engine_Processor.CanEngine_Op_Diff();
                }
                else if (string.Compare(Operator, "or", true) == 0)
                {
                    Object = new CAN_Engine_Processor.CanEngine_Op_Or();
                }
                else if (string.Compare(Operator, "and", true) == 0)
                {
                    Object = new CAN_Engine_Processor.CanEngine_Op_And();
                }
                else if (string.Compare(Operator, "mod", true) == 0)
                {
                    Object = new CAN_Engine_Processor.CanEngine_Op_Mod();
                }
            }
            catch (Exception) { }
            return Object;
        }

        /// <summary>
        /// Maps a function name (the text after '$', without the parentheses) to a new function
        /// node, ignoring case. Only TimeOf, Count and Sum are known; any other name gives null.
        /// </summary>
        private CAN_Engine_Processor.CAN_Engine_Base_Object Get_Function_Object(string Function_Name)
        {
            CAN_Engine_Processor.CAN_Engine_Base_Object Object = null;
            try
            {
                if (string.Compare(Function_Name, "TimeOf", true) == 0)
                {
                    Object = new CAN_Engine_Processor.CanEngine_Fn_Time();
                }
                else if (string.Compare(Function_Name, "Count", true) == 0)
                {
                    Object = new CAN_Engine_Processor.CanEngine_Fn_Count();
                }
                else if (string.Compare(Function_Name, "Sum", true) == 0)
                {
                    Object = new CAN_Engine_Processor.CanEngine_Fn_Sum();
                }
            }
            catch (Exception) { return null; }
            return Object;
        }

        /// <summary>
        /// Builds a parameter node for a bracketed name. The ID comes from
        /// Get_Parameter_ID_From_Parameter_Name, and the name is stored as it was written.
        /// </summary>
        private CAN_Engine_Processor.CAN_Engine_Base_Object Get_Parameter_Object(string Parameter_Name)
        {
            CAN_Engine_Processor.CAN_Engine_Base_Object Object = null;
            UInt16 Parameter_ID = Get_Parameter_ID_From_Parameter_Name(Parameter_Name);
            // An ID of 0 is treated as "no such parameter" and gives null, so a rule cannot refer
            // to a parameter with ID 0 by name.
            if (Parameter_ID != 0)
            {
                try
                {
                    Object = new CAN_Engine_Processor.CAN_Engine_CAN_Parameter(Parameter_ID, Parameter_Name);
                }
                catch (Exception) { }
            }
            return Object;
        }

        /// <summary>
        /// Wraps any token that is not a function or a parameter as a raw value. The text is passed
        /// on unchanged, and an exception from the constructor gives null instead of stopping the
        /// parse.
        /// </summary>
        private CAN_Engine_Processor.CAN_Engine_Base_Object Get_Raw_Value_Object(string Value)
        {
            CAN_Engine_Processor.CAN_Engine_Base_Object Object = null;
            try
            {
                Object = new CAN_Engine_Processor.CAN_Engine_Raw_Value(Value);
            }
            catch (Exception) { }
            return Object;
        }
    }
}
