/*
 * Backs the histogram editor, the history export buttons and the command-to-send panel of the main
 * form. A histogram's range, column count and related parameters (at most five) are edited in the
 * histogram controls, and picking a row in Histogram_Grid reloads them from Histograms_List. Live
 * histogram displays are kept in Histograms_Objects_List, and each one is closed before it leaves
 * that list. The save handlers share Save_File_Dlg to write grids or histogram objects to CSV or
 * log files. Double-clicks on Parameters_Grid open builder dialogs whose results are written back
 * into the row before Update_Params_List runs.
 */
using System;

using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.IO;
using System.IO.Ports;

using System.Threading;
using System.Media;

namespace ZendaTra
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Shows the width of one histogram column, which is the inclusive range size divided by
        /// the column count using integer division. For example, start 0, end 99 and 4 columns give
        /// (99 - 0 + 1) / 4 = 25, shown in blue. Start 0, end 2 and 4 columns give 3 / 4 = 0, shown
        /// as a red "0". The result is also a red "0" when start is not below end or when there are
        /// fewer than two columns.
        /// </summary>
        private void Calcultae_Column_Range(object sender, EventArgs e)
        {
            uint Result = 0;
            int Start_Value = 0;
            int End_Value = 0;
            byte Total_Columns = 0;

            Start_Value = Convert.ToInt32(Start_Histogram_Range_Numeric.Value);
            End_Value = Convert.ToInt32(End_Histogram_Range_Numeric.Value);

            // Convert.ToByte throws if the numeric's value is negative or above 255.
            Total_Columns = Convert.ToByte(Histogram_Total_Columns_Numeric.Value);

            if (Start_Value < End_Value)
            {
                if (Total_Columns >= 2)
                {

                    // The subtraction is done in long so that a range spanning most of the int
                    // range cannot overflow. Because Start < End, the quotient is positive and
                    // fits in uint.
                    Result = (uint)(((long)End_Value - Start_Value + 1) / Total_Columns);
                    if (Result > 0)
                    {
                        One_Column_Range_Result.ForeColor = Color.Blue;
                        One_Column_Range_Result.Text = Result.ToString();
                    }
                    else
                    {
                        One_Column_Range_Result.ForeColor = Color.Red;
                        One_Column_Range_Result.Text = "0";
                    }
                }
                else
                {
                    One_Column_Range_Result.ForeColor = Color.Red;
                    One_Column_Range_Result.Text = "0";
                }
            }
            else
            {
                One_Column_Range_Result.ForeColor = Color.Red;
                One_Column_Range_Result.Text = "0";
            }
        }

        /// <summary>
        /// Clears the editor so that values from the previously shown histogram do not remain.
        /// Start and end are both set to 0, which is a range Calcultae_Column_Range rejects, and
        /// the related parameters grid is emptied.
        /// </summary>
        private void Set_Histogram_Params_To_Defaults()
        {
            int Start_Value = 0;
            int Columns_Count = 2;
            int Interval_Value = 60;

            Histogram_ID_Textbox.Text = "";
            Histogram_Name_Textbox.Text = "";
            Histogram_Main_Parameter_ID_Textbox.Text = "";

            Start_Histogram_Range_Numeric.Value = (decimal)Start_Value;
            End_Histogram_Range_Numeric.Value = (decimal)Start_Value;
            Histogram_Total_Columns_Numeric.Value = (decimal)Columns_Count;
            Histogram_Time_Interval_Numeric.Value = (decimal)Interval_Value;
            Histogram_Parameters_Grid.Rows.Clear();
        }

        /// <summary>
        /// Picks the main parameter through the parameter dialog. A pick is accepted only when
        /// ShowDialog returns Cancel and the dialog's User_Click_On_Approve_Button flag is true, so
        /// the flag decides and not the DialogResult. An ID of 0xFFFF is treated as no selection
        /// and leaves the textbox as it was. Otherwise the ID is shown as hex without a prefix, so
        /// 26 becomes "1A".
        /// </summary>
        private void Add_Main_Parameter_To_Histogram_Button_Click(object sender, EventArgs e)
        {
            bool Approved = true;
            ushort Choosen_ID;

            Show_Simple_Params_Dlg Dialog = new Show_Simple_Params_Dlg(Params_List);
            if (Dialog.ShowDialog(this) == DialogResult.Cancel)
            {
                if (Dialog.User_Click_On_Approve_Button == Approved)
                {
                    Choosen_ID = Dialog.Choosen_Param_ID;
                    if (Choosen_ID != 0xFFFF)
                    {
                        Histogram_Main_Parameter_ID_Textbox.Text = Choosen_ID.ToString("X");
                    }
                }
            }
        }

        private void Add_Related_Parameter_To_Histogram_Button_Click(object sender, EventArgs e)
        {
            bool Approved = true;

            ushort Choosen_ID;
            string Choosen_Name;

            // The five-parameter limit is checked before the dialog opens, so the user is never
            // asked to pick a parameter that could not be added.
            if (Histogram_Parameters_Grid.RowCount < 5)
            {
                Show_Simple_Params_Dlg Dialog = new Show_Simple_Params_Dlg(Params_List);
                // Uses the same acceptance rule as the main parameter picker: a Cancel result, the
                // approve flag set, and an ID other than 0xFFFF.
                if (Dialog.ShowDialog(this) == DialogResult.Cancel)
                {
                    if (Dialog.User_Click_On_Approve_Button == Approved)
                    {
                        Choosen_ID = Dialog.Choosen_Param_ID;
                        if (Choosen_ID != 0xFFFF)
                        {
                            Choosen_Name = Dialog.Choosen_Param_Name;
                            // Rejects duplicates by parsing column 0 of each row as hex and
                            // comparing it with the chosen ID. The return leaves the grid
                            // unchanged. A cell that fails to parse throws, the exception is
                            // swallowed, and that row is skipped.
                            foreach (DataGridViewRow row in Histogram_Parameters_Grid.Rows)
                            {
                                try
                                {
                                    if (Choosen_ID == Convert.ToUInt16((string)row.Cells[0].Value, 16))
                                    {
                                        MessageBox.Show("Parameter Already Exist In Histogram Parameters List ", "ZendaTra Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                }
                                catch (Exception Exp) {}
                            }
                            // Writes the hex ID and the name into a new row, then makes that row
                            // current so that the remove button acts on it.
                            int AddRowIndex = Histogram_Parameters_Grid.Rows.Add();
                            DataGridViewRow DataRow = Histogram_Parameters_Grid.Rows[AddRowIndex];
                            DataRow.Cells[0].Value = Choosen_ID.ToString("X");
                            DataRow.Cells[1].Value = Choosen_Name;

                            Histogram_Parameters_Grid.CurrentCell = Histogram_Parameters_Grid.Rows[DataRow.Index].Cells[0];
                            Histogram_Parameters_Grid.Refresh();
                        }
                    }
                }
            }
            else
            {
                int MaxParams = 5;
                MessageBox.Show("Software Support In Maximum " + MaxParams.ToString() + " Parameter Per One Histograms", "ZendaTra Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Removes the selected row from the related parameters grid after a Yes/No confirmation.
        /// The name is wrapped in quotes only when it is not blank, so Speed appears as "Speed" and
        /// an empty name adds nothing. Only the grid row is removed; Histograms_List is not touched
        /// here.
        /// </summary>
        private void Remove_Related_Parameter_From_Histogram_Button_Click(object sender, EventArgs e)
        {
            string Parameter_Name_String;

            if ((Histogram_Parameters_Grid.CurrentCell != null) && (Histogram_Parameters_Grid.CurrentCell.RowIndex < Histogram_Parameters_Grid.RowCount))
            {
                // Convert.ToString returns an empty string for a null cell, so the Trim call below
                // does not meet null.
                Parameter_Name_String = Convert.ToString(Histogram_Parameters_Grid.Rows[Histogram_Parameters_Grid.CurrentCell.RowIndex].Cells[1].Value);
                if (Parameter_Name_String.Trim() != "")
                {
                    Parameter_Name_String = "\"" + Parameter_Name_String;
                    Parameter_Name_String = Parameter_Name_String + "\"";
                }

                if (MessageBox.Show("Are You Sure That You Want To Delete Parameter " + Parameter_Name_String + " From Histogram Parameters List (Local Only) ?", "ZendaTra", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Histogram_Parameters_Grid.Rows.RemoveAt(Histogram_Parameters_Grid.CurrentCell.RowIndex);
                }
            }
            else
            {
                MessageBox.Show("You must choose valid Parameter to delete", "ZendaTra Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Resets the editor, then loads the histogram whose Histogram_ID matches column 0 of the
        /// selected Histogram_Grid row. That cell is parsed as decimal, while parameter IDs
        /// elsewhere in this editor are hex. Only the first match is loaded, because of the break.
        /// </summary>
        private void On_Histogram_Grid_Click(object sender, DataGridViewCellEventArgs e)
        {
            int i, Param_Index;
            Set_Histogram_Params_To_Defaults();

            if ((Histogram_Grid.CurrentCell != null) && 
                (Histogram_Grid.CurrentCell.RowIndex < Histogram_Grid.RowCount))
            {
                ushort ID = Convert.ToUInt16((string)Histogram_Grid.Rows[Histogram_Grid.CurrentCell.RowIndex].Cells[0].Value);

                for (i = 0; i < Histograms_List.Count; i++)
                {
                    if (Histograms_List[i].Histogram_ID == ID)
                    {
                        // The histogram ID is shown in decimal and the main parameter ID in hex,
                        // which matches how each is parsed elsewhere in this editor.
                        Histogram_ID_Textbox.Text = Histograms_List[i].Histogram_ID.ToString();
                        Histogram_Name_Textbox.Text = Histograms_List[i].Histogram_Name;
                        Histogram_Main_Parameter_ID_Textbox.Text = Histograms_List[i].Main_Parameter_ID.ToString("X");

                        Start_Histogram_Range_Numeric.Value = (decimal)Histograms_List[i].Start_Range; 
                        End_Histogram_Range_Numeric.Value = (decimal)Histograms_List[i].End_Range; 
                        Histogram_Total_Columns_Numeric.Value = (decimal)Histograms_List[i].Total_Columns; 
                        Histogram_Time_Interval_Numeric.Value = (decimal)Histograms_List[i].Time_Interval; 

                        // Copies each connected parameter into the grid as a hex ID and a name.
                        // The current cell ends on the last row added.
                        for (Param_Index = 0; Param_Index < Histograms_List[i].Connected_Parameters_List.Count; Param_Index++)
                        {
                            int AddRowIndex = Histogram_Parameters_Grid.Rows.Add();
                            DataGridViewRow DataRow = Histogram_Parameters_Grid.Rows[AddRowIndex];
                            DataRow.Cells[0].Value = Histograms_List[i].Connected_Parameters_List[Param_Index].Parameter_ID.ToString("X");
                            DataRow.Cells[1].Value = Histograms_List[i].Connected_Parameters_List[Param_Index].Parameter_Name;
  
                            Histogram_Parameters_Grid.CurrentCell = Histogram_Parameters_Grid.Rows[DataRow.Index].Cells[0];
                        }
                        Histogram_Parameters_Grid.Refresh();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Closes the display object with the given histogram ID before taking it out of
        /// Histograms_Objects_List, then calls Update_Histograms_Objects_On_GUI so that the screen
        /// matches the list.
        /// </summary>
        private void Remove_Histogram_Object_From_GUI(ushort HistogramID)
        {
            int i = 0;

            for (i = 0; i < Histograms_Objects_List.Count; i++)
            {
                if (Histograms_Objects_List[i].Histogram_Details.Histogram_ID == HistogramID)
                {
                    Histograms_Objects_List[i].Close_Object();
                    Histograms_Objects_List.RemoveAt(i);
                    Update_Histograms_Objects_On_GUI();
                }
            }
        }

        /// <summary>
        /// Calls Close_Object on every display before the list is cleared, so that none is dropped
        /// without being closed. Unlike the single removal, this method does not call
        /// Update_Histograms_Objects_On_GUI.
        /// </summary>
        private void Clear_All_Histogram_Objects_From_GUI()
        {
            int i;
            for (i = 0; i < Histograms_Objects_List.Count; i++)
            {
                Histograms_Objects_List[i].Close_Object();
            }
            Histograms_Objects_List.Clear();
        }

        /// <summary>
        /// Builds local time as HH:mm:ss:fff on a 24-hour clock, with a colon before the
        /// milliseconds. For example, 9:05:03 and 7 ms gives "09:05:03:007". This string is used as
        /// the creation time for histogram objects.
        /// </summary>
        private string Get_Time_In_Long_Format()
        {
            string Time = "";
            System.DateTime Now = System.DateTime.Now;
            Time = Time + Now.Hour.ToString("00");
            Time = Time + ":";
            Time = Time + Now.Minute.ToString("00");
            Time = Time + ":";
            Time = Time + Now.Second.ToString("00");
            Time = Time + ":";
            Time = Time + Now.Millisecond.ToString("000");
            return Time;
        }

        /// <summary>
        /// Double-click editor for Parameters_Grid. Column 2 (the header ID) opens the header ID
        /// builder, seeded from the row's hex ID, start bit (column 5) and bit count (column 6).
        /// Columns 11 and 12 open the bit mask filter builder. Clicks on the header row (RowIndex
        /// -1) are ignored.
        /// </summary>
        private void On_Parameter_Header_ID_Double_Click(object sender, DataGridViewCellEventArgs e)
        {
            bool Approved = true;
            uint CAN_ID;
            byte Start_Bit, Bit_Count;
            ushort BitMask, BitValue;

            Parameters_Grid.EndEdit(); // a click may have begun editing the cell; its text must not overwrite the dialog's result

            if ((e.RowIndex != -1) && (e.ColumnIndex == 2))
            {
                CAN_ID = 0;
                Start_Bit = 0;
                Bit_Count = 0;

                List<GLOBAL_STRUCTS.Rule_Details> TempRulesList = new List<GLOBAL_STRUCTS.Rule_Details>();

                try
                {
                    // Each cell is parsed separately, so one bad cell falls back to 0 without
                    // losing the others.
                    CAN_ID = Convert.ToUInt32((string)Parameters_Grid[e.ColumnIndex, e.RowIndex].Value, 16);
                }
                catch (Exception Exp)
                {
                    CAN_ID = 0;
                }
                try
                {
                    Start_Bit = Convert.ToByte((string)Parameters_Grid[5, e.RowIndex].Value); //On Start Bit
                }
                catch (Exception Exp)
                {
                    Start_Bit = 0;
                }
                try
                {
                    Bit_Count = Convert.ToByte((string)Parameters_Grid[6, e.RowIndex].Value); // On Bit Count
                }
                catch (Exception Exp)
                {
                    Bit_Count = 0;
                }
                // Gives the dialog a separate list that holds only Rule_ID and Rule_Name for each
                // entry of Rules_List.
                for(int i = 0; i < Rules_List.Count; i++)
                {
                    GLOBAL_STRUCTS.Rule_Details Rule = new GLOBAL_STRUCTS.Rule_Details();
                    Rule.Rule_ID = Rules_List[i].Rule_ID;
                    Rule.Rule_Name = Rules_List[i].Rule_Name;
                    TempRulesList.Add(Rule);
                }
                Build_Header_ID_Dlg Dialog = new Build_Header_ID_Dlg(TempRulesList,CAN_ID, Start_Bit, Bit_Count);
                // Uses the same acceptance pattern as the parameter pickers. A Result_ID of
                // 0xFFFFFFFF is treated as no ID and leaves the row unchanged.
                if (Dialog.ShowDialog(this) == DialogResult.Cancel)
                {
                    if (Dialog.User_Click_On_Approve_Button == Approved)
                    {
                        CAN_ID = Dialog.Result_ID;

                        if (CAN_ID != 0xFFFFFFFF)
                        {
                            Parameters_Grid[e.ColumnIndex, e.RowIndex].Value = CAN_ID.ToString("X");
                            // Checks whether the upper 16 bits of the result equal 0x8500; for
                            // example, 0x85001234 matches. For such an ID the row is preset to
                            // start bit 0, bit count 32, column 14 false and column 15 true. Start
                            // bit and count values from the dialog, applied below, override the
                            // preset unless they are -1.
                            if ((Dialog.Result_ID & 0xFFFF0000) == 0x85000000)
                            {
                                Parameters_Grid[5, e.RowIndex].Value = "0";
                                Parameters_Grid[6, e.RowIndex].Value = "32";
                                Parameters_Grid[14, e.RowIndex].Value = false;
                                Parameters_Grid[15, e.RowIndex].Value = true;
                            }
                            // A null or empty name from the dialog keeps the row's current name.
                            if (Dialog.Result_Parameter_Name != null)
                            {
                                if (Dialog.Result_Parameter_Name != "")
                                {
                                    Parameters_Grid[0, e.RowIndex].Value = Dialog.Result_Parameter_Name;
                                }
                            }
                            if (Dialog.Result_Start_Bit != -1)
                            {
                                Parameters_Grid[5, e.RowIndex].Value = Dialog.Result_Start_Bit.ToString();
                            }
                            if (Dialog.Result_Bit_Count != -1)
                            {
                                Parameters_Grid[6, e.RowIndex].Value = Dialog.Result_Bit_Count.ToString();
                            }
                        }
                    }
                    // Selects column 0 and then the edited cell again. After that,
                    // Update_Params_List runs whenever the dialog returned Cancel, even if nothing
                    // was approved.
                    Parameters_Grid.CurrentCell = Parameters_Grid[0, e.RowIndex];
                    Parameters_Grid.CurrentCell = Parameters_Grid[e.ColumnIndex, e.RowIndex];
                    Update_Params_List();
                }
            }
            else if (e.RowIndex != -1) 
            {
                // Columns 11 and 12 hold the mask and the value as hex. The mask is parsed first.
                // If only the value fails to parse, the dialog opens with the parsed mask and a
                // value of 0; for example, "F0" and "zz" give mask 0xF0 and value 0.
                if ((e.ColumnIndex == 11) ||
                    (e.ColumnIndex == 12))
                {
                    BitMask = 0;
                    BitValue = 0;

                    
                    try
                    {
                        BitMask = Convert.ToUInt16((string)Parameters_Grid[11, e.RowIndex].Value, 16); 
                        BitValue = Convert.ToUInt16((string)Parameters_Grid[12, e.RowIndex].Value, 16); 
                    }
                    catch (Exception Exp)
                    {

                    }

                    Build_Parameter_BitMask_Filter_Dlg Dialog = new Build_Parameter_BitMask_Filter_Dlg(BitMask,BitValue);
                    // Unlike the header ID builder, this dialog is accepted on DialogResult.OK.
                    // The results are written back as hex, the current cell moves to column 10,
                    // and Update_Params_List is called.
                    if (Dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        BitMask = Dialog.Result_Bit_Mask;
                        BitValue = Dialog.Result_Value;

                        Parameters_Grid[11, e.RowIndex].Value = BitMask.ToString("X");
                        Parameters_Grid[12, e.RowIndex].Value = BitValue.ToString("X");
                        Parameters_Grid.CurrentCell = Parameters_Grid[10, e.RowIndex];
                        Update_Params_List();
                    }
                }
            }
        }

        /// <summary>
        /// Exports Rules_Events_Grid as CSV: one header line, then one line per row holding cells
        /// 0–5 joined by commas. Values are written as they are, with no quoting, and a null cell
        /// becomes an empty field. Nothing happens when the grid is empty. Any exception, including
        /// failure to open the file, ends in the error box.
        /// </summary>
        private void Save_Rules_Events_History_Button_Click(object sender, EventArgs e)
        {
            if(Rules_Events_Grid.RowCount > 0)
            {
                try
                {
                    Save_File_Dlg.Title = "Create Rules Events Log file";
                    Save_File_Dlg.DefaultExt = "Csv";
                    Save_File_Dlg.FileName = "*.Csv";
                    Save_File_Dlg.Filter = "Rules Events Log file(*.Csv)|*.Csv";
                    if (Save_File_Dlg.ShowDialog() == DialogResult.OK)
                    {
                        // The StreamWriter constructor overwrites any existing file with this
                        // name. AutoFlush writes each line out as it goes, so lines written before
                        // a failure are already in the file.
                        using (StreamWriter TempFile = new StreamWriter(Save_File_Dlg.FileName))
                        {
                            TempFile.AutoFlush = true;
                            TempFile.BaseStream.Position = 0;

                            TempFile.WriteLine("Rule ID,Rule Name,Event ID,Rule Total Time,Rule Total Count,Update Time");
           
                            foreach (DataGridViewRow row in Rules_Events_Grid.Rows)
                            {
                                TempFile.WriteLine(row.Cells[0].Value + "," +
                                                   row.Cells[1].Value + "," +
                                                   row.Cells[2].Value + "," +
                                                   row.Cells[3].Value + "," +
                                                   row.Cells[4].Value + "," +
                                                   row.Cells[5].Value);
                            }

                        }
                        
                        MessageBox.Show("Successfuly Finish To Save Rules Events History.", "ZendaTra", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception Exp)
                {
                    MessageBox.Show(" Have Error In File Can't Save Rules Events History.", "ZendaTra Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
            }
        }

        /// <summary>
        /// Same CSV export as the rules history, with the parameter events header. Each row
        /// contributes its first six cells, in order.
        /// </summary>
        private void Save_Parameters_Events_History_Button_Click(object sender, EventArgs e)
        {
            if (Parameters_Events_Grid.RowCount > 0)
            {
                try
                {
                    Save_File_Dlg.Title = "Create Parameters Data Report Log file";
                    Save_File_Dlg.DefaultExt = "Csv";
                    Save_File_Dlg.FileName = "*.Csv";
                    Save_File_Dlg.Filter = "Parameters Data Report Log file(*.Csv)|*.Csv";
                    if (Save_File_Dlg.ShowDialog() == DialogResult.OK)
                    {
                        using (StreamWriter TempFile = new StreamWriter(Save_File_Dlg.FileName))
                        {
                            TempFile.AutoFlush = true;
                            TempFile.BaseStream.Position = 0;

                            TempFile.WriteLine("Parameter ID,Parameter Name,Parameter Type,Parameter Last Value,Update Time,Message Type");

                            foreach (DataGridViewRow row in Parameters_Events_Grid.Rows)
                            {
                                TempFile.WriteLine(row.Cells[0].Value + "," +
                                                   row.Cells[1].Value + "," +
                                                   row.Cells[2].Value + "," +
                                                   row.Cells[3].Value + "," +
                                                   row.Cells[4].Value + "," +
                                                   row.Cells[5].Value);
                            }

                        }

                        MessageBox.Show("Successfuly Finish To Save Parameters Values Report History.", "ZendaTra", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception Exp)
                {
                    MessageBox.Show("Have Error In File Can't Save Parameters Values Report History.", "ZendaTra Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Writes the lines returned by each histogram object's Get_Object_To_Save_To_File, in list
        /// order. After every object, even one that returned null or no lines, a line of spaces is
        /// written with an extra newline to separate the blocks. The export is enabled by the count
        /// of live objects, not by a grid.
        /// </summary>
        private void Save_Histograms_Events_History_Button_Click(object sender, EventArgs e)
        {
            if (Histograms_Objects_List.Count > 0)
            {
                try
                {
                    Save_File_Dlg.Title = "Create Histograms Events Log file";
                    Save_File_Dlg.DefaultExt = "Csv";
                    Save_File_Dlg.FileName = "*.Csv";
                    Save_File_Dlg.Filter = "Histograms Events Log file(*.Csv)|*.Csv";
                    if (Save_File_Dlg.ShowDialog() == DialogResult.OK)
                    {
                        using (StreamWriter TempFile = new StreamWriter(Save_File_Dlg.FileName))
                        {
                            TempFile.AutoFlush = true;
                            TempFile.BaseStream.Position = 0;

                            for (int i = 0; i < Histograms_Objects_List.Count; i++)
                            {
                                List<string> TempList = Histograms_Objects_List[i].Get_Object_To_Save_To_File();
                                if (TempList != null && TempList.Count > 0)
                                {
                                    for (int j = 0; j < TempList.Count; j++)
                                    {
                                        TempFile.WriteLine(TempList[j]);
                                    }
                                }
                                TempFile.WriteLine("                      \n");
                            }
                        }

                        MessageBox.Show("Successfuly Finish To Save Histograms Values Report History.", "ZendaTra", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception Exp)
                {
                    MessageBox.Show("Have Error In File Can't Save Histograms Values Report History.", "ZendaTra Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Writes Fault_Codes_Grid as a plain text log. Each row becomes a separator line followed
        /// by four labelled, tab-separated fields: code, description, status and update time.
        /// </summary>
        private void Save_Fault_Codes_History_Button_Click(object sender, EventArgs e)
        {
            if (Fault_Codes_Grid.RowCount > 0)
            {
                try
                {
                    Save_File_Dlg.Title = "Create Fault Codes Report Log file";
                    Save_File_Dlg.DefaultExt = "Log";
                    Save_File_Dlg.FileName = "*.Log";
                    Save_File_Dlg.Filter = "Fault Codes Report Log file(*.Log)|*.Log";
                    if (Save_File_Dlg.ShowDialog() == DialogResult.OK)
                    {
                        using (StreamWriter TempFile = new StreamWriter(Save_File_Dlg.FileName))
                        {
                            TempFile.AutoFlush = true;
                            TempFile.BaseStream.Position = 0;

                            foreach (DataGridViewRow row in Fault_Codes_Grid.Rows)
                            {
                                TempFile.WriteLine("============================================================");
                                TempFile.WriteLine("Real Fault Code:       " + "\t" + row.Cells[0].Value);
                                TempFile.WriteLine("Fault Code Description:" + "\t" + row.Cells[1].Value);
                                TempFile.WriteLine("Fault Code Status:" + "\t" + row.Cells[2].Value);
                                TempFile.WriteLine("Update Time:           " + "\t" + row.Cells[3].Value);

                            }

                        }

                        MessageBox.Show("Successfuly Finish To Save Fault Codes Report History.", "ZendaTra", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception Exp)
                {
                    MessageBox.Show("Have Error In File Can't Save Fault Codes Report History.", "ZendaTra Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Reads the command-to-send controls into a new details object, or returns null when the
        /// arbitration ID is 0, which callers treat as having no command to send. CAN type and CAN
        /// number are taken from the combo boxes' selected indexes, not from their text.
        /// </summary>
        private GLOBAL_STRUCTS.Command_To_Send_Details_Object Get_Command_To_Send_Details_From_GUI()
        {
            uint Arb_ID = 0;

            GLOBAL_STRUCTS.Command_To_Send_Details_Object Message = new GLOBAL_STRUCTS.Command_To_Send_Details_Object();

            Arb_ID = Convert.ToUInt32(Command_To_Send_Arb_ID_Numeric.Value);

            if (Arb_ID > 0)
            {
                Message.Can_Type = Convert.ToByte(Command_To_Send_Can_Type_ComboBox.SelectedIndex);
                Message.Arb_ID = Convert.ToUInt32(Command_To_Send_Arb_ID_Numeric.Value);
                Message.CAN_Number = Convert.ToByte(Command_To_Send_Can_Number_ComboBox.SelectedIndex);
                Message.Length = Convert.ToByte(Command_To_Send_Length_Numeric.Value);
                Message.Data_Byte_1 = Convert.ToByte(Command_To_Send_Byte_1_Numeric.Value);
                Message.Data_Byte_2 = Convert.ToByte(Command_To_Send_Byte_2_Numeric.Value);
                Message.Data_Byte_3 = Convert.ToByte(Command_To_Send_Byte_3_Numeric.Value);
                Message.Data_Byte_4 = Convert.ToByte(Command_To_Send_Byte_4_Numeric.Value);
                Message.Data_Byte_5 = Convert.ToByte(Command_To_Send_Byte_5_Numeric.Value);
                Message.Data_Byte_6 = Convert.ToByte(Command_To_Send_Byte_6_Numeric.Value);
                Message.Data_Byte_7 = Convert.ToByte(Command_To_Send_Byte_7_Numeric.Value);
                Message.Data_Byte_8 = Convert.ToByte(Command_To_Send_Byte_8_Numeric.Value);
                Message.Total_Retries = Convert.ToUInt16(Command_To_Send_Total_Retries_Numeric.Value);
                Message.Time_Interval = Convert.ToUInt16(Command_To_Send_Time_Interval_Numeric.Value);
                return Message;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Copies a stored command back into the controls; a null argument does nothing. Any
        /// exception is swallowed, so controls set before the failing one keep their new values and
        /// the rest keep their old ones.
        /// </summary>
        private void Set_Command_To_Send_Details_On_GUI(GLOBAL_STRUCTS.Command_To_Send_Details_Object Data)
        {
            if (Data != null)
            {
                try
                {
                    Command_To_Send_Can_Type_ComboBox.SelectedIndex = (int)Data.Can_Type;
                    Command_To_Send_Arb_ID_Numeric.Value =(decimal)Data.Arb_ID;
                    Command_To_Send_Can_Number_ComboBox.SelectedIndex = (int)Data.CAN_Number;
                    Command_To_Send_Length_Numeric.Value = (decimal)Data.Length;
                    Command_To_Send_Byte_1_Numeric.Value =(decimal)Data.Data_Byte_1;
                    Command_To_Send_Byte_2_Numeric.Value =(decimal)Data.Data_Byte_2;
                    Command_To_Send_Byte_3_Numeric.Value =(decimal)Data.Data_Byte_3;
                    Command_To_Send_Byte_4_Numeric.Value =(decimal)Data.Data_Byte_4;
                    Command_To_Send_Byte_5_Numeric.Value =(decimal)Data.Data_Byte_5;
                    Command_To_Send_Byte_6_Numeric.Value =(decimal)Data.Data_Byte_6;
                    Command_To_Send_Byte_7_Numeric.Value =(decimal)Data.Data_Byte_7;
                    Command_To_Send_Byte_8_Numeric.Value =(decimal)Data.Data_Byte_8;
                    Command_To_Send_Total_Retries_Numeric.Value = (decimal)Data.Total_Retries;
                    Command_To_Send_Time_Interval_Numeric.Value = (decimal)Data.Time_Interval;
                }
                catch (Exception Exp)
                {
                }
            }
        }

        /// <summary>
        /// Refreshes the command preview textbox and returns the same string. It returns an empty
        /// string when no command can be built, which happens when the arbitration ID is 0. The
        /// protocol flag passed to Message_Builder is true when index 0 of Star_Link_Type_Combo is
        /// selected.
        /// </summary>
        private string Update_Command_To_Send()
        {
           string Result;
           string Command = "";

           GLOBAL_STRUCTS.Command_To_Send_Details_Object CommandDetails = Get_Command_To_Send_Details_From_GUI();

            Result = Command;

            if (CommandDetails != null)
            {
                bool Zaltazo_Protocol = (Star_Link_Type_Combo.SelectedIndex == 0);
                Result = Message_Builder.Prepare_Start_To_Send_Message_Command(CommandDetails, false, (byte)Device_ID_Numeric.Value, Zaltazo_Protocol, true);
                Command_To_Send_Result_Command_TextBox.Text = Result;
            }
            else
            {
                Command_To_Send_Result_Command_TextBox.Text = Command;
            }

            return Result;
        }

        /// <summary>
        /// Fills the display with ten demo histograms, with IDs 1 to 10. Histogram i has i + 3
        /// columns and five parameters, and every parameter's ID equals i, not j. Column j has a
        /// total count of j * 1000 and last values 0, 10000, 20000, 30000 and 40000. For example,
        /// histogram 10 has 13 columns, and its last column has a total of 12000.
        /// </summary>
        private void Fill_Demo_Histograms_Last_Values(object sender, EventArgs e)
        {
            for (int i = 1; i <= 10; i++)
            {
                HistogramDetails Histogram = new HistogramDetails();

                Histogram.Histogram_ID = (ushort)i;
                Histogram.Histogram_Name = "Test Histogram # " + i.ToString();
                Histogram.Histogram_Total_Columns = (byte)(i + 3);
                Histogram.Histogram_Total_Params = 5;

                for (int j = 1; j <= 5; j++)
                {
                    HistogramParameter Parameter = new HistogramParameter();

                    Parameter.Parameter_ID = (ushort)i;
                    Parameter.Parameter_Name = "Test Parameter # " + j.ToString();

                    Histogram.Histogram_Related_Params_List.Add(Parameter);
                }

                for (int j = 0; j < i + 3; j++)
                {
                    HistogramColumn Column = new HistogramColumn();
                    Column.Column_ID = (byte)j;
                    Column.Column_Total_Count = j * 1000;

                    for (int k = 0; k < 5; k++)
                    {
                        Column.Column_Parameters_Last_Values.Add(k * 10000);
                    }

                    Histogram.Histogram_Columns_List.Add(Column);
                }

                // Each object is added to the list before the panel, and the count label is
                // refreshed after every addition.
                Histogram_Object TempHistogramObj = new Histogram_Object(Histogram, Get_Time_In_Long_Format());
                Histograms_Objects_List.Add(TempHistogramObj);
                Update_Histograms_Objects_On_GUI();
                Active_Histograms_Panel.Controls.Add(TempHistogramObj);
                Total_Histograms_Event_Count_Label.Text = Histograms_Objects_List.Count.ToString();
            }
        }
    }
}
