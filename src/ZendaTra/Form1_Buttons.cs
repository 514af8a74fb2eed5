/*
 * Event handlers and helpers of the main form. They edit the rule text box, fill the parameter,
 * rule, periodic command and histogram grids, and turn parameters-grid context menu choices into
 * device commands. The rule editor handlers act only while Edit_Rule_TextBox is editable; each
 * changes the text, refocuses the box and calls Set_Closers_Colors. The Add_*_To_Grid methods
 * update or append rows from a list and then call the matching Update_* method. Device actions
 * share one order: Reset_Communication_Variabels, then put the command in Commands_List, then set
 * a Send_* flag, then call Set_Button_States(true).
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Threading;

namespace ZendaTra
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// One handler serves every operator and function button by comparing the sender's control
        /// name with each button; a sender that matches none is ignored.
        /// </summary>
        private void Add_Operator_Or_Function_Button_Click(System.Object sender, System.EventArgs e)
        {
            if (!Edit_Rule_TextBox.ReadOnly)
            {
                string Operator;
                Button Clicked_Button = (Button)sender;
                if (Clicked_Button.Name == Add_Plus_Operator_Button.Name)
                { Operator = "+"; }
                else if (Clicked_Button.Name == Add_Minus_Operator_Button.Name)
                { Operator = "-"; }
                else if (Clicked_Button.Name == Add_Divide_Operator_Button.Name)
                { Operator = "/"; }
                else if (Clicked_Button.Name == Add_Multi_Operator_Button.Name)
                { Operator = "*"; }
                else if (Clicked_Button.Name == Add_Greater_Operator_Button.Name)
                { Operator = ">"; }
                else if (Clicked_Button.Name == Add_Less_Operator_Button.Name)
                { Operator = "<"; }
                else if (Clicked_Button.Name == Add_Greater_Or_Equall_Operator_Button.Name)
                { Operator = ">="; }
                else if (Clicked_Button.Name == Add_Less_Or_Equall_Operator_Button.Name)
                { Operator = "<="; }
                else if (Clicked_Button.Name == Add_Equall_Operator_Button.Name)
                { Operator = "="; }
                else if (Clicked_Button.Name == Add_Not_Equall_Operator_Button.Name)
                { Operator = "!="; }
                else if (Clicked_Button.Name == Add_Diff_Operator_Button.Name)
                { Operator = "--"; }
                else if (Clicked_Button.Name == Add_Or_Operator_Button.Name)
                { Operator = "or"; }
                else if (Clicked_Button.Name == Add_And_Operator_Button.Name)
                { Operator = "and"; }
                else if (Clicked_Button.Name == Add_Modulo_Operator_Button.Name)
                { Operator = "mod"; }
                else if (Clicked_Button.Name == Add_TimeOf_Function.Name)
                { Operator = " $TimeOf( ?????? )"; }
                else if (Clicked_Button.Name == Add_Count_Function.Name)
                { Operator = " $Count( ?????? )"; }
                else if (Clicked_Button.Name == Add_Sum_Function.Name)
                { Operator = " $Sum( ?????? )"; }
                else { return;}
                // Assigning SelectedText replaces the selection, or inserts at the caret when
                // nothing is selected. The padding spaces keep tokens apart, so clicking ">="
                // after "A" gives "A  >=  ". Function buttons insert a call template whose
                // placeholder argument the user must replace.
                Edit_Rule_TextBox.SelectedText = " " + Operator + " ";
                Edit_Rule_TextBox.Focus();
                // Called after every change to the text, here and in each handler below.
                Set_Closers_Colors();
            }
        }

        private void Rules_Clean_Spaces_Button_Click(System.Object sender, System.EventArgs e)
        {
            if (!Edit_Rule_TextBox.ReadOnly)
            {
                // Replaces the whole content with the result of Trim_Data, so any selection is
                // lost.
                Edit_Rule_TextBox.Text = Trim_Data(Edit_Rule_TextBox.Text);
                Edit_Rule_TextBox.Focus();
                Set_Closers_Colors();
            }
        }

        private void Reset_Text_Button_Click(System.Object sender, System.EventArgs e)
        {
            if (!Edit_Rule_TextBox.ReadOnly)
            {
                Edit_Rule_TextBox.Text = "";
                Edit_Rule_TextBox.Focus();
                Set_Closers_Colors();
            }
        }

        private void Rules_Add_Closers_Button_Click(System.Object sender, System.EventArgs e)
        {
            if (!Edit_Rule_TextBox.ReadOnly)
            {
                // Wraps the selection in spaced parentheses; with no selection it inserts an empty
                // " (  ) " pair at the caret.
                Edit_Rule_TextBox.SelectedText = " ( " + Edit_Rule_TextBox.SelectedText + " ) ";
                Edit_Rule_TextBox.Focus();
                Set_Closers_Colors();
            }
        }

        private void Rules_Params_List_Box_DoubleClick(System.Object sender, System.EventArgs e)
        {
            if (!Edit_Rule_TextBox.ReadOnly)
            {
                // Parameter references are inserted as the list box's current text in square
                // brackets, padded with spaces.
                Edit_Rule_TextBox.SelectedText = " [" + Rules_Params_List_Box.Text + "] ";
                Edit_Rule_TextBox.Focus();
                Set_Closers_Colors();
            }
        }

        /// <summary>
        /// A parameter row is identified by the pair of hex parameter ID and hex header ID, so one
        /// ID under two headers fills two rows. For example, cells "1A" and "0" match Param_ID 0x1A
        /// with Header_ID 0. Rows whose cells fail to parse are skipped; the first match is
        /// returned, or -1 if none.
        /// </summary>
        private int Get_Parameter_Row_Index(ushort Param_ID, uint Header_ID)
        {
            foreach (DataGridViewRow Param_In_Grid in Parameters_Grid.Rows)
            {
                try
                {
                    if ((Convert.ToUInt16((string)Param_In_Grid.Cells[1].Value, 16) == Param_ID) && (Convert.ToUInt32((string)Param_In_Grid.Cells[2].Value, 16) == Header_ID))
                    {
                        return Param_In_Grid.Index;
                    }
                }
                catch (Exception) { continue; }
            }
            return -1;
        }

        /// <summary>
        /// Rule IDs are compared in decimal, matching the decimal text that Add_Rules_To_Grid
        /// writes into column 0; returns -1 when no row matches.
        /// </summary>
        private int Get_Rule_Row_Index(ushort Rule_ID)
        {
            foreach (DataGridViewRow Rule_In_Grid in Rules_Grid.Rows)
            {
                try
                {
                    if (Convert.ToUInt16((string)Rule_In_Grid.Cells[0].Value) == Rule_ID)
                    {
                        return Rule_In_Grid.Index;
                    }
                }
                catch (Exception) { continue; }
            }
            return -1;
        }

        /// <summary>
        /// Updates the row with the same parameter and header ID, or appends one. Name and ID are
        /// written only to new rows, so an existing row keeps its current name. A null or empty
        /// list changes nothing and skips Update_Params_List.
        /// </summary>
        private void Add_Parameters_To_Grid(List<PARAMETERS.Parameter_Struct> Params_To_Add_List)
        {
            if (Params_To_Add_List != null && Params_To_Add_List.Count > 0)
            {
                Int32 i = 0, Current_Row_Index;
                for (i = 0; i < Params_To_Add_List.Count; i++)
                {
                    Current_Row_Index = Get_Parameter_Row_Index(Params_To_Add_List[i].Parameter_ID, Params_To_Add_List[i].Header_ID);
                    if (Current_Row_Index == -1)
                    {
                        Current_Row_Index = Parameters_Grid.Rows.Add();
                        Parameters_Grid[0, Current_Row_Index].Value = Params_To_Add_List[i].Parameter_Name;
                        Parameters_Grid[1, Current_Row_Index].Value = Params_To_Add_List[i].Parameter_ID.ToString("X");
                    }
                    // The remaining columns are overwritten from the record whether the row is new
                    // or existing.
                    Parameters_Grid[2, Current_Row_Index].Value = Params_To_Add_List[i].Header_ID.ToString("X");
                    Parameters_Grid[3, Current_Row_Index].Value = Params_To_Add_List[i].Parameter_Valid_Start_Range.ToString();
                    Parameters_Grid[4, Current_Row_Index].Value = Params_To_Add_List[i].Parameter_Valid_End_Range.ToString();
                    Parameters_Grid[5, Current_Row_Index].Value = Params_To_Add_List[i].Start_Bit.ToString();
                    Parameters_Grid[6, Current_Row_Index].Value = Params_To_Add_List[i].Bit_Count.ToString();
                    Parameters_Grid[(int)Parameters_Grid_Columns.UCU_Index, Current_Row_Index].Value = Params_To_Add_List[i].Multiplying.ToString();
                    Parameters_Grid[(int)Parameters_Grid_Columns.UCL_Index, Current_Row_Index].Value = Params_To_Add_List[i].Divide.ToString();
                    Parameters_Grid[10, Current_Row_Index].Value = Params_To_Add_List[i].Offset.ToString();
                    // The conversion column shows the value Get_Parameter_Scaling_Factor derives
                    // from the multiplier and divisor, next to the raw values.
                    Parameters_Grid[(int)Parameters_Grid_Columns.UnitConversionIndex, Current_Row_Index].Value = Get_Parameter_Scaling_Factor(Params_To_Add_List[i].Multiplying, Params_To_Add_List[i].Divide);
                    Parameters_Grid[11, Current_Row_Index].Value = Params_To_Add_List[i].Filter_Mask.ToString("X");
                    Parameters_Grid[12, Current_Row_Index].Value = Params_To_Add_List[i].Filter_Value.ToString("X");
                    // Reverses the bit mapping used when rows are read. For Parameter_Flags 160:
                    // 160 >> 7 = 1 checks cell 14, (160 >> 6) & 1 = 0 clears 15, and (160 >> 5) &
                    // 1 = 1 checks 16.
                    Int32 Flags_Value = Params_To_Add_List[i].Parameter_Flags >> 7;
                    Parameters_Grid[14, Current_Row_Index].Value = (Flags_Value != 0);
                    Flags_Value = (Params_To_Add_List[i].Parameter_Flags >> 6) & 0x01;
                    Parameters_Grid[15, Current_Row_Index].Value = (Flags_Value != 0);
                    Flags_Value = (Params_To_Add_List[i].Parameter_Flags >> 5) & 0x01;
                    Parameters_Grid[16, Current_Row_Index].Value = (Flags_Value != 0);
                    Flags_Value = (Params_To_Add_List[i].Parameter_Flags >> 4) & 0x01;
                    Parameters_Grid[17, Current_Row_Index].Value = (Flags_Value != 0);
                    Flags_Value = (Params_To_Add_List[i].Parameter_Flags >> 3) & 0x01;
                    Parameters_Grid[18, Current_Row_Index].Value = (Flags_Value != 0);
                    Parameters_Grid[21, Current_Row_Index].Value = Params_To_Add_List[i].Send_Parameter_Time_Interval.ToString();
                    // Combo cells take the item at the stored position, the reverse of the IndexOf
                    // used when a row is read.
                    DataGridViewComboBoxCell Type_Cell = (DataGridViewComboBoxCell)Parameters_Grid[13, Current_Row_Index];
                    Type_Cell.Value = Type_Cell.Items[(int)Params_To_Add_List[i].Type];
                    DataGridViewComboBoxCell Accepted_OBD_ECU_Cell = (DataGridViewComboBoxCell)Parameters_Grid[19, Current_Row_Index];
                    Accepted_OBD_ECU_Cell.Value = Accepted_OBD_ECU_Cell.Items[(int)Params_To_Add_List[i].Accepted_OBD_ECU];
                    DataGridViewComboBoxCell Accepted_Source_Cell = (DataGridViewComboBoxCell)Parameters_Grid[20, Current_Row_Index];
                    Accepted_Source_Cell.Value = Accepted_Source_Cell.Items[(int)Params_To_Add_List[i].Accepted_Source];
                }
                // The grid is enabled only when it has rows.
                Parameters_Grid.Enabled = (Parameters_Grid.RowCount > 0);
                Update_Params_List();
            }
        }

        /// <summary>
        /// Rows are matched by rule ID; ID and name are written only when a row is added, and the
        /// other columns are always overwritten. A null or empty list changes nothing.
        /// </summary>
        private void Add_Rules_To_Grid(List<RULES.Rule_Struct> Rules_To_Add_List)
        {
            if (Rules_To_Add_List != null && Rules_To_Add_List.Count > 0)
            {
                Int32 i = 0, Current_Row_Index;
                for (i = 0; i < Rules_To_Add_List.Count; i++)
                {
                    Current_Row_Index = Get_Rule_Row_Index(Rules_To_Add_List[i].Rule_ID);
                    if (Current_Row_Index == -1)
                    {
                        Current_Row_Index = Rules_Grid.Rows.Add();
                        Rules_Grid[0, Current_Row_Index].Value = Rules_To_Add_List[i].Rule_ID.ToString();
                        Rules_Grid[1, Current_Row_Index].Value = Rules_To_Add_List[i].Rule_Name;
                    }
                    // The low 15 bits hold the debounce time and the top bit is a separate check
                    // box. For example, 0x8064 shows 100 with Extra_Debounce checked, and 0x0064
                    // shows 100 unchecked.
                    ushort Debounce_Time = (ushort)(Rules_To_Add_List[i].Debounce_Time & (0x7FFF));
                    bool Extra_Debounce = ((Rules_To_Add_List[i].Debounce_Time & 0x8000) == 0x8000);
                    // Event IDs are shown in hex.
                    Rules_Grid[2, Current_Row_Index].Value = Rules_To_Add_List[i].Event_ID_When_Rule_Become_True.ToString("X");
                    Rules_Grid[3, Current_Row_Index].Value = Rules_To_Add_List[i].Event_ID_When_Rule_Become_False.ToString("X");
                    Rules_Grid[4, Current_Row_Index].Value = Debounce_Time.ToString();
                    Rules_Grid[5, Current_Row_Index].Value = Extra_Debounce;
                    Rules_Grid[6, Current_Row_Index].Value = Rules_To_Add_List[i].Rule_Equation;
                    Rules_Grid[7, Current_Row_Index].Value = Rules_To_Add_List[i].Rule_Binary_Data_As_Text;
                    // The current cell moves to each row in turn, so the last record ends up
                    // selected.
                    Rules_Grid.CurrentCell = Rules_Grid.Rows[Current_Row_Index].Cells[0];
                }
                Rules_Grid.Enabled = (Rules_Grid.RowCount > 0);
                Update_Rules_List();
            }
        }

        /// <summary>
        /// Appends a new row for every command and never looks up an existing ID. Each row is
        /// filled in its own try, so a failure moves on to the next command; by then the row has
        /// already been added.
        /// </summary>
        private void Add_Periodic_Commands_To_Grid(List<PERIODIC_COMMAND_TO_SEND.Period_Cmd_Object> Periodic_Commands_To_Add_List)
        {
            if (Periodic_Commands_To_Add_List != null && Periodic_Commands_To_Add_List.Count > 0)
            {
                for (Int32 i = 0; i < Periodic_Commands_To_Add_List.Count; i++)
                {
                    try
                    {
                        Int32 Current_Row_Index = Commands_To_Send_Grid.Rows.Add();
                        DataGridViewRow Row_To_Add = Commands_To_Send_Grid.Rows[Current_Row_Index];
                        DataGridViewComboBoxCell Combo_Cell = (DataGridViewComboBoxCell)Row_To_Add.Cells[2];
                        // The header type and sending ID combos take the item at the stored
                        // position.
                        Combo_Cell.Value = Combo_Cell.Items[(int)Periodic_Commands_To_Add_List[i].CAN_Header_Type];
                        Combo_Cell = (DataGridViewComboBoxCell)Row_To_Add.Cells[3];
                        Combo_Cell.Value = Combo_Cell.Items[(int)Periodic_Commands_To_Add_List[i].Can_ID_To_Send_Command];
                        Row_To_Add.Cells[0].Value = Periodic_Commands_To_Add_List[i].ID.ToString();
                        Row_To_Add.Cells[1].Value = Periodic_Commands_To_Add_List[i].Description;
                        Row_To_Add.Cells[4].Value = Periodic_Commands_To_Add_List[i].Header_ID.ToString("X");
                        Row_To_Add.Cells[5].Value = Periodic_Commands_To_Add_List[i].Length.ToString();
                        Row_To_Add.Cells[6].Value = Periodic_Commands_To_Add_List[i].Time_Interval.ToString();
                        // Data bytes are written as two-digit hex, for example 10 becomes "0A".
                        Row_To_Add.Cells[7].Value = Periodic_Commands_To_Add_List[i].Data_Byte_1.ToString("X2");
                        Row_To_Add.Cells[8].Value = Periodic_Commands_To_Add_List[i].Data_Byte_2.ToString("X2");
                        Row_To_Add.Cells[9].Value = Periodic_Commands_To_Add_List[i].Data_Byte_3.ToString("X2");
                        Row_To_Add.Cells[10].Value = Periodic_Commands_To_Add_List[i].Data_Byte_4.ToString("X2");
                        Row_To_Add.Cells[11].Value = Periodic_Commands_To_Add_List[i].Data_Byte_5.ToString("X2");
                        Row_To_Add.Cells[12].Value = Periodic_Commands_To_Add_List[i].Data_Byte_6.ToString("X2");
                        Row_To_Add.Cells[13].Value = Periodic_Commands_To_Add_List[i].Data_Byte_7.ToString("X2");
                        Row_To_Add.Cells[14].Value = Periodic_Commands_To_Add_List[i].Data_Byte_8.ToString("X2");
                        Row_To_Add.Cells[15].Value = Periodic_Commands_To_Add_List[i].Dependence_Cmd_ID.ToString();
                        Commands_To_Send_Grid.CurrentCell = Commands_To_Send_Grid.Rows[Row_To_Add.Index].Cells[0];
                        continue;
                    }
                    catch (Exception) { continue; }
                }
                Commands_To_Send_Grid.Enabled = (Commands_To_Send_Grid.RowCount > 0);
                Update_Periodic_Commands_To_Send_List();
            }
        }

        /// <summary>
        /// Rebuilds the whole histogram grid from Histograms_List while keeping the user's place.
        /// It remembers the selected row's histogram ID and column, clears and refills the grid,
        /// then reselects the row with that ID. If the ID is gone or nothing was selected, it
        /// selects the last row instead, in the same column.
        /// </summary>
        private void Update_Histograms_On_GUI()
        {
            Int32 i;
            DataGridViewRow Row_To_Add;
            // ID 0 stands for "nothing selected", so a histogram with ID 0 is never reselected by
            // ID.
            UInt16 Histogram_ID_Was_Selected = 0;
            int Row_To_Select = -1;
            int ROW_Column_To_Select = 0;
            if (Histogram_Grid.CurrentCell != null && Histogram_Grid.CurrentCell.RowIndex < Histogram_Grid.RowCount)
            { Histogram_ID_Was_Selected = Convert.ToUInt16(Histogram_Grid.Rows[Histogram_Grid.CurrentCell.RowIndex].Cells[0].Value); ROW_Column_To_Select = Histogram_Grid.CurrentCell.ColumnIndex; };
            Histogram_Grid.Rows.Clear();
            for (i = 0; i < Histograms_List.Count; i++)
            {
                Int32 Current_Row_Index;
                Current_Row_Index = Histogram_Grid.Rows.Add();
                Row_To_Add = Histogram_Grid.Rows[Current_Row_Index];
                Row_To_Add.Cells[0].Value = Histograms_List[i].Histogram_ID.ToString();
                Row_To_Add.Cells[1].Value = Histograms_List[i].Histogram_Name;
                Row_To_Add.Cells[2].Value = Histograms_List[i].Main_Parameter_ID.ToString("X");
                Row_To_Add.Cells[3].Value = Histograms_List[i].Start_Range.ToString();
                Row_To_Add.Cells[4].Value = Histograms_List[i].End_Range.ToString();
                Row_To_Add.Cells[5].Value = Histograms_List[i].Total_Columns.ToString();
                Row_To_Add.Cells[6].Value = Histograms_List[i].Time_Interval.ToString();
                Row_To_Add.Cells[7].Value = Histograms_List[i].Get_Related_Params_As_String_For_GUI();
            }
            if (Histogram_ID_Was_Selected != 0)
            {
                foreach (DataGridViewRow Row_In_Grid in Histogram_Grid.Rows)
                {
                    try
                    {
                        if (Convert.ToUInt16(Row_In_Grid.Cells[0].Value) == Histogram_ID_Was_Selected)
                        {
                            Row_To_Select = Row_In_Grid.Index;
                            break;
                        }
                    }
                    catch (Exception) { continue; }
                }
            }
            if (Row_To_Select == -1)
            {
                if (Histogram_Grid.RowCount > 0)
                { Histogram_Grid.CurrentCell = Histogram_Grid.Rows[Histogram_Grid.RowCount - 1].Cells[ROW_Column_To_Select]; }
            }
            else
            {
                Histogram_Grid.CurrentCell = Histogram_Grid.Rows[Row_To_Select].Cells[ROW_Column_To_Select];
            }
            Histogram_Grid.Enabled = (Histogram_Grid.RowCount > 0);
            // The label counts the list entries, not the grid rows.
            Total_Valid_Histograms_Label.Text = Histograms_List.Count.ToString();
            Histogram_Grid.Refresh();
            // Runs the grid click handler with null arguments so whatever it updates follows the
            // restored selection.
            On_Histogram_Grid_Click(null, null);
        }

        /// <summary>
        /// Rebuilds Rules_List from scratch by parsing each row with RULES.Get_Rule_From_Row. Rows
        /// that fail are painted pink and left out; valid rows are painted dark gray with white
        /// text and added.
        /// </summary>
        private void Update_Rules_List()
        {
            RULES.RULES Rule = new RULES.RULES();
            Rule.Rule_From_Grid = null;
            Rules_List.Clear();
            foreach (DataGridViewRow Rule_In_Grid in Rules_Grid.Rows)
            {
                Rule.Rule_From_Grid = Rule.Get_Rule_From_Row(Rule_In_Grid);
                if (Rule.Rule_From_Grid == null)
                {
                    Rules_Grid.Rows[Rule_In_Grid.Index].DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 192);
                    Rules_Grid.Rows[Rule_In_Grid.Index].DefaultCellStyle.ForeColor = Color.Black;
                }
                else
                {
                    Rules_Grid.Rows[Rule_In_Grid.Index].DefaultCellStyle.BackColor = Color.FromArgb(64, 64, 64);
                    Rules_Grid.Rows[Rule_In_Grid.Index].DefaultCellStyle.ForeColor = Color.White;
                    Rules_List.Add(Rule.Rule_From_Grid);
                }
            }
            // The count shows only rows that parsed.
            Total_Valid_Rules_Label.Text = Rules_List.Count.ToString();
            Rules_Grid.Refresh();
        }

        /// <summary>
        /// Reads the IDs and name of the row holding the first selected cell before dispatching, so
        /// actions that remove that row still use its values. If nothing is selected or parsing
        /// fails, the IDs stay 0 and the name stays empty. Param_Row_Index is then -1, or the row
        /// that was being read.
        /// </summary>
        private void On_Params_Grid_Right_Click_Selected(System.Object sender, System.EventArgs e)
        {
            ToolStripMenuItem Selected_Menu = (ToolStripMenuItem)sender;
            DataGridViewSelectedCellCollection Selected_Cells = Parameters_Grid.SelectedCells;
            PARAMETERS.PARAMETERS Param = new PARAMETERS.PARAMETERS();
            UInt16 Param_ID_Was_Selected = 0;
            UInt32 Header_ID_Was_Selected = 0;
            String Parameter_Name = "";
            int Param_Row_Index = -1;

            if (Selected_Cells != null && Selected_Cells.Count > 0)
            {
                try
                {
                    Param_Row_Index = Selected_Cells[0].RowIndex;
                    Param_ID_Was_Selected = Convert.ToUInt16((string)Parameters_Grid.Rows[Param_Row_Index].Cells[1].Value, 16);
                    Header_ID_Was_Selected = Convert.ToUInt32((string)Parameters_Grid.Rows[Param_Row_Index].Cells[2].Value, 16);
                    Parameter_Name = (string)Parameters_Grid.Rows[Param_Row_Index].Cells[0].Value;
                    if (!Parameter_Name.Trim().Equals(""))
                    {
                        // A non-blank name is wrapped in double quotes for the confirmation
                        // messages.
                        Parameter_Name = "\"" + Parameter_Name;
                        Parameter_Name = Parameter_Name + "\"";
                    }
                }
                catch (Exception) { }
            }
            if (Selected_Menu.Name == Add_Param_To_List.Name)
            {
                Add_New_Param_Button_Click(null, null);
            }
            else if (Selected_Menu.Name == Remove_Param_From_List.Name)
            {
                Remove_Parameter_Button_Click(null, null);
            }
            else if (Selected_Menu.Name == Remove_Param_From_Device.Name)
            {

                DialogResult Answer;
                Answer = MessageBox.Show("Are You Sure That You Want To Delete Parameter " + Parameter_Name + " From Device ?", "Dual MinoNia Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (Answer == DialogResult.No) { return; }
                // The command uses the IDs captured above; if no row was read, it carries ID 0 and
                // header 0.
                Reset_Communication_Variabels();
                Commands_List.Add(Message_Builder.Prepare_Delete_Can_Engine_Specific_Parameter_Command(Send_Data_Binary_CheckBox.Checked, Param_ID_Was_Selected, Header_ID_Was_Selected, 0));
                Send_Delete_Parameter_Command = true;
                Set_Button_States(true);
            }
            else if (Selected_Menu.Name == Remove_Param_From_List_And_Device.Name)
            {
                DialogResult Answer;
                Answer = MessageBox.Show("Are You Sure That You Want To Delete Parameter " + Parameter_Name + " From Device And Parameters List?", "Dual MinoNia Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (Answer == DialogResult.No) { return; }
                Reset_Communication_Variabels();
                // Set before Remove_Parameter_Button_Click runs; the delete command queued
                // afterwards is built from the IDs captured above, not from the removed row.
                Dont_Show_Message_Before_Delete = true;
                Remove_Parameter_Button_Click(null, null);
                Commands_List.Add(Message_Builder.Prepare_Delete_Can_Engine_Specific_Parameter_Command(Send_Data_Binary_CheckBox.Checked, Param_ID_Was_Selected, Header_ID_Was_Selected, 0));
                Send_Delete_Parameter_Command = true;
                Set_Button_States(true);
            }
            else if (Selected_Menu.Name == Send_Param_To_Device.Name)
            {
                PARAMETERS.Parameter_Struct Params = new PARAMETERS.Parameter_Struct();
                // Validation goes through Get_Parameter_From_Row, so a valid row is also locked
                // and repainted as a side effect.
                Params = (Param_Row_Index < 0) ? null : Param.Get_Parameter_From_Row(Parameters_Grid.Rows[Param_Row_Index]);
                if (Params == null)
                {
                    MessageBox.Show("Cant Send Invalid Parameter.", "Dual MinoNia Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                List<PARAMETERS.Parameter_Struct> Params_To_Send = new List<PARAMETERS.Parameter_Struct>();
                Params_To_Send.Add(Params);
                Reset_Communication_Variabels();
                // Replaces Commands_List with the built list instead of adding to it, and takes
                // the size limit from the form's control; a null or empty result is reported as an
                // invalid parameter.
                Commands_List = Message_Builder.Prepare_Send_Can_Engine_Parameters_Commands(Params_To_Send, Send_Data_Binary_CheckBox.Checked, (int)Send_Params_Max_Message_Size.Value, false, 0);
                if (Commands_List == null || Commands_List.Count == 0)
                {
                    MessageBox.Show("Cant Send Invalid Parameter.", "Dual MinoNia Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                Send_Update_Parameters_Command = true;
                Set_Button_States(true);
            }
            else if (Selected_Menu.Name == Load_Param_From_Device.Name)
            {
                Reset_Communication_Variabels();
                // Asks the device for this one parameter by ID and header.
                Commands_List.Add(Message_Builder.Prepare_Load_Can_Engine_Specific_Parameter_Command(Send_Data_Binary_CheckBox.Checked, Param_ID_Was_Selected, Header_ID_Was_Selected, 0));
                Send_Load_Parameters_Command = true;
                Set_Button_States(true);
            }
            else if (Selected_Menu.Name == Send_All_Params_To_Device.Name)
            {
                Send_Params_Button_Click(null, null);
            }
            else if (Selected_Menu.Name == Load_All_Params_From_Device.Name)
            {
                Load_Parameters_Button_Click(null, null);
            }
            else if (Selected_Menu.Name == Delete_All_Parameters_Local_Only.Name)
            {
                DialogResult Answer;
                Answer = MessageBox.Show("Are You Sure That You Want To Delete All Parameters (Local Only) ?", "Dual MinoNia Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (Answer == DialogResult.No) { return; }
                // Local only: clears the grid, Params_List and the rule editor's parameter list,
                // with no communication reset and no command.
                Parameters_Grid.Rows.Clear();
                Params_List.Clear();
                Rules_Params_List_Box.Items.Clear();
                Parameters_Grid.Enabled = (Parameters_Grid.RowCount > 0);
                Total_Valid_Params_Label.Text = "0";
                return;
            }
            else if (Selected_Menu.Name == Delete_All_Parameters_In_Device.Name)
            {
                DialogResult Answer;
                Answer = MessageBox.Show("Are You Sure That You Want To Delete All Parameters In Device ?", "Dual MinoNia Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (Answer == DialogResult.No) { return; }
                Reset_Communication_Variabels();
                // Queues a single command for the device and leaves the local grid and lists
                // unchanged.
                Commands_List.Add(Message_Builder.Prepare_Delete_All_Can_Engine_Parameters_Command(Send_Data_Binary_CheckBox.Checked, 0));
                Send_Delete_Parameter_Command = true;
                Set_Button_States(true);
            }
            else if (Selected_Menu.Name == Delete_All_Parameters_In_Device_And_Application.Name)
            {
                DialogResult Answer;
                Answer = MessageBox.Show("Are You Sure That You Want To Delete All Parameters In Application And Device ?", "Dual MinoNia Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (Answer == DialogResult.No) { return; }
                // Local state is cleared before the delete-all command is queued for the device.
                Parameters_Grid.Rows.Clear();
                Params_List.Clear();
                Parameters_Grid.Enabled = (Parameters_Grid.RowCount > 0);
                Total_Valid_Params_Label.Text = "0";
                Reset_Communication_Variabels();
                Rules_Params_List_Box.Items.Clear();
                Commands_List.Add(Message_Builder.Prepare_Delete_All_Can_Engine_Parameters_Command(Send_Data_Binary_CheckBox.Checked, 0));
                Send_Delete_Parameter_Command = true;
                Set_Button_States(true);
            }
        }
    }
}
