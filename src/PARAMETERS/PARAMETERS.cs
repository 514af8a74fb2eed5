/*
 * Turns rows of the parameters grid into Parameter_Struct records, either the whole grid at once
 * or one row, and declares the enums used with those records. Both methods read one fixed cell
 * layout. Cell 0 holds the name and cells 1 and 2 the hex parameter and header IDs. Then come
 * decimal range bounds, start bit and bit count, multiplier, divisor and offset, a hex filter mask
 * and value, three combo boxes, five flag check boxes and a send interval in cell 21. A row
 * becomes a record only if every cell converts and it passes the range, bit count, divisor and
 * header checks; such a row is locked read-only and painted white with black text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace PARAMETERS
{
    /// <summary>
    /// Picked while parsing: By_Filter for header 0 with a nonzero filter mask, By_All_ID for
    /// header 0 or 0x777, By_Exact_ID for any other header.
    /// </summary>
    public enum HEADER_TYPE { By_Exact_ID, By_All_ID, By_Filter };
    public enum TYPE { Normal, Sentence, Bit_Project, Bit_Histogram, Calibration, By_Signal, By_Text };
    public enum ECU_TYPE { By_All_CAN_Acceptable_ECU, By_Details_ECU, By_Live_Only, Non_Live_Only };
    public enum SOURCE { Any, Toyota_Motor, CAN_Spec, J1939, Cummins, Allison, VAT, Mathina };

    /// <summary>
    /// Holds no fields; each call works only on the grid or row passed in, so one instance can be
    /// reused for any number of calls.
    /// </summary>
    public class PARAMETERS
    {
        /// <summary>
        /// Paints every row dark gray first and repaints only accepted rows white, so after a call
        /// the gray rows are exactly the rejected ones; rejected rows are skipped rather than
        /// ending the walk.
        /// </summary>
        public List<Parameter_Struct> Get_Parameters_From_Grid(DataGridView Params_Grid)
        {
            List<Parameter_Struct> Params_List = new List<Parameter_Struct>();
            foreach (DataGridViewRow Param_In_Grid in Params_Grid.Rows)
            {
                Parameter_Struct Temp_Param = new Parameter_Struct();
                Param_In_Grid.DefaultCellStyle.BackColor = Color.FromArgb(64, 64, 64);
                Param_In_Grid.DefaultCellStyle.ForeColor = Color.White;
                try
                {
                    // A missing or non-hex ID rejects the row at once; the string cast also throws
                    // when the cell holds something other than text.
                    Temp_Param.Parameter_ID = Convert.ToUInt16((string)Param_In_Grid.Cells[1].Value, 16);
                }
                catch (Exception) { continue; }

                try
                {
                    // The header is read as hex, while the range bounds are read in base 10 and
                    // may be negative.
                    Temp_Param.Header_ID = Convert.ToUInt32((string)Param_In_Grid.Cells[2].Value, 16);
                    Temp_Param.Parameter_Valid_Start_Range = Convert.ToInt32((string)Param_In_Grid.Cells[3].Value, 10);
                    Temp_Param.Parameter_Valid_End_Range = Convert.ToInt32((string)Param_In_Grid.Cells[4].Value, 10);
                    // Equal bounds are allowed; only an inverted range such as 10 to 5 rejects the
                    // row.
                    if (Temp_Param.Parameter_Valid_Start_Range > Temp_Param.Parameter_Valid_End_Range) { continue;}
                    Temp_Param.Start_Bit = Convert.ToUInt16(Param_In_Grid.Cells[5].Value);
                    Temp_Param.Bit_Count = Convert.ToByte(Param_In_Grid.Cells[6].Value);
                    // The bit count must be 1 to 64; text above 255 already fails the byte
                    // conversion and is caught below, so it is rejected as well.
                    if (Temp_Param.Bit_Count == 0 || Temp_Param.Bit_Count > 64) { continue; } 
                    // The multiplier and divisor columns are located through the form's column
                    // enum, not through fixed positions like the other cells.
                    Temp_Param.Multiplying = Convert.ToUInt32(Param_In_Grid.Cells[(int)ZendaTra.Parameters_Grid_Columns.UCU_Index].Value);
                    Temp_Param.Divide = Convert.ToUInt32(Param_In_Grid.Cells[(int)ZendaTra.Parameters_Grid_Columns.UCL_Index].Value);
                    // A zero divisor rejects the row, so every accepted record has a nonzero
                    // Divide.
                    if (Temp_Param.Divide == 0) { continue; } 
                    Temp_Param.Offset = Convert.ToInt32(Param_In_Grid.Cells[10].Value);
                    Temp_Param.Filter_Mask = Convert.ToUInt16((string)Param_In_Grid.Cells[11].Value, 16);
                    Temp_Param.Filter_Value = Convert.ToUInt16((string)Param_In_Grid.Cells[12].Value, 16);
                    DataGridViewComboBoxCell Combo_Cell = (DataGridViewComboBoxCell)Param_In_Grid.Cells[13];
                    if (Combo_Cell.Value != null)
                    {
                        // Stores the position of the chosen item in the combo list; an empty combo
                        // leaves Type at its default.
                        Temp_Param.Type = (byte)Combo_Cell.Items.IndexOf(Combo_Cell.Value);
                    }
                    // Check boxes in cells 14 to 18 set bits 7 down to 3. For example, 14 and 16
                    // checked give 128 | 32 = 160 (0xA0); bits 0 to 2 always stay clear.
                    Temp_Param.Parameter_Flags = 0;
                    if ((Boolean)Param_In_Grid.Cells[14].FormattedValue)
                    { Temp_Param.Parameter_Flags = Convert.ToByte(Temp_Param.Parameter_Flags | 128); }
                    
                    if ((Boolean)Param_In_Grid.Cells[15].FormattedValue)
                    { Temp_Param.Parameter_Flags = Convert.ToByte(Temp_Param.Parameter_Flags | 64); }
                    
                    if ((Boolean)Param_In_Grid.Cells[16].FormattedValue)
                    { Temp_Param.Parameter_Flags = Convert.ToByte(Temp_Param.Parameter_Flags | 32); }
                    
                    if ((Boolean)Param_In_Grid.Cells[17].FormattedValue)
                    { Temp_Param.Parameter_Flags = Convert.ToByte(Temp_Param.Parameter_Flags | 16); }
                    
                    if ((Boolean)Param_In_Grid.Cells[18].FormattedValue)
                    { Temp_Param.Parameter_Flags = Convert.ToByte(Temp_Param.Parameter_Flags | 8); }
                    
                    Combo_Cell = (DataGridViewComboBoxCell)Param_In_Grid.Cells[19];
                    if (Combo_Cell.Value != null)
                    {
                        Temp_Param.Accepted_OBD_ECU = (byte)Combo_Cell.Items.IndexOf(Combo_Cell.Value);
                    }
                    Combo_Cell = (DataGridViewComboBoxCell)Param_In_Grid.Cells[20];
                    if (Combo_Cell.Value != null)
                    {
                        Temp_Param.Accepted_Source = (byte)Combo_Cell.Items.IndexOf(Combo_Cell.Value);
                    }
                    Temp_Param.Send_Parameter_Time_Interval = Convert.ToUInt16(Param_In_Grid.Cells[21].Value);
                    // Sanitizes the name: it is trimmed, double quotes become single quotes, and
                    // spaces, carriage returns and line feeds become underscores. For example, "
                    // Oil \"Temp\" " becomes "Oil_'Temp'".
                    Temp_Param.Parameter_Name = Convert.ToString(Param_In_Grid.Cells[0].Value);
                    Temp_Param.Parameter_Name = Temp_Param.Parameter_Name.Trim();
                    Temp_Param.Parameter_Name = Temp_Param.Parameter_Name.Replace('\"', '\'');
                    Temp_Param.Parameter_Name = Temp_Param.Parameter_Name.Replace("\"", "");
                    Temp_Param.Parameter_Name = Temp_Param.Parameter_Name.Replace((char)0x20, (char)0x5F);
                    Temp_Param.Parameter_Name = Temp_Param.Parameter_Name.Replace((char)0xD, '_');
                    Temp_Param.Parameter_Name = Temp_Param.Parameter_Name.Replace((char)0xA, '_');
                    // Header 0 with a nonzero mask selects filtering, so the header itself is not
                    // matched.
                    if (Temp_Param.Header_ID == 0 && Temp_Param.Filter_Mask != 0)
                    {
                        Temp_Param.Header_Type = HEADER_TYPE.By_Filter;
                        DataGridViewTextBoxCell TextBox_Cell = (DataGridViewTextBoxCell)Param_In_Grid.Cells[2];
                        // The header cell is rewritten as "0", so text such as "000" reads back as
                        // a plain zero.
                        TextBox_Cell.Value = "0";
                    }
                    else if (Temp_Param.Header_ID == 0 || Temp_Param.Header_ID == 0x000777)
                    {
                        Temp_Param.Header_Type = HEADER_TYPE.By_All_ID;
					}
                    else
                    {
                        Temp_Param.Header_Type = HEADER_TYPE.By_Exact_ID;
                        // Only exact headers are bounded: 0x1FFFFFFF is the largest 29-bit value,
                        // so "18FEF100" passes and "20000000" rejects the row.
                        if (Temp_Param.Header_ID > 0x1FFFFFFF){continue;}
                    }
                    // Locking all 22 cells keeps an accepted row from being edited after its
                    // values have been read into the list.
                    Param_In_Grid.Cells[0].ReadOnly = true;
                    Param_In_Grid.Cells[1].ReadOnly = true;
                    Param_In_Grid.Cells[2].ReadOnly = true;
                    Param_In_Grid.Cells[3].ReadOnly = true;
                    Param_In_Grid.Cells[4].ReadOnly = true;
                    Param_In_Grid.Cells[5].ReadOnly = true;
                    Param_In_Grid.Cells[6].ReadOnly = true;
                    Param_In_Grid.Cells[7].ReadOnly = true;
                    Param_In_Grid.Cells[8].ReadOnly = true;
                    Param_In_Grid.Cells[9].ReadOnly = true;
                    Param_In_Grid.Cells[10].ReadOnly = true;
                    Param_In_Grid.Cells[11].ReadOnly = true;
                    Param_In_Grid.Cells[12].ReadOnly = true;
                    Param_In_Grid.Cells[13].ReadOnly = true;
                    Param_In_Grid.Cells[14].ReadOnly = true;
                    Param_In_Grid.Cells[15].ReadOnly = true;
                    Param_In_Grid.Cells[16].ReadOnly = true;
                    Param_In_Grid.Cells[17].ReadOnly = true;
                    Param_In_Grid.Cells[18].ReadOnly = true;
                    Param_In_Grid.Cells[19].ReadOnly = true;
                    Param_In_Grid.Cells[20].ReadOnly = true;
                    Param_In_Grid.Cells[21].ReadOnly = true;
                    Param_In_Grid.DefaultCellStyle.BackColor = Color.White;
                    Param_In_Grid.DefaultCellStyle.ForeColor = Color.Black;
                    Params_List.Add(Temp_Param);
                }
                catch (Exception) {continue;}
            }
            return Params_List;
        }

        /// <summary>
        /// Runs the same conversions and checks as the loop above on one row, returning null
        /// wherever the loop would skip. On success it also locks the row and paints it white and
        /// black. Unlike the loop it does not paint the row gray first, so a rejected row keeps its
        /// current colors.
        /// </summary>
        public Parameter_Struct Get_Parameter_From_Row(DataGridViewRow Param_In_Grid)
        {
            Parameter_Struct Temp_Param = new Parameter_Struct();
            try
            {
                Temp_Param.Parameter_ID = Convert.ToUInt16((string)Param_In_Grid.Cells[1].Value, 16);
            }
            catch (Exception) { return null; }

            try
            {
                Temp_Param.Header_ID = Convert.ToUInt32((string)Param_In_Grid.Cells[2].Value, 16);
                Temp_Param.Parameter_Valid_Start_Range = Convert.ToInt32((string)Param_In_Grid.Cells[3].Value, 10);
                Temp_Param.Parameter_Valid_End_Range = Convert.ToInt32((string)Param_In_Grid.Cells[4].Value, 10);
                if (Temp_Param.Parameter_Valid_Start_Range > Temp_Param.Parameter_Valid_End_Range) { return null; }
                Temp_Param.Start_Bit = Convert.ToUInt16(Param_In_Grid.Cells[5].Value);
                Temp_Param.Bit_Count = Convert.ToByte(Param_In_Grid.Cells[6].Value);
                if (Temp_Param.Bit_Count == 0 || Temp_Param.Bit_Count > 64) { return null; }
                Temp_Param.Multiplying = Convert.ToUInt32(Param_In_Grid.Cells[(int)ZendaTra.Parameters_Grid_Columns.UCU_Index].Value);
                Temp_Param.Divide = Convert.ToUInt32(Param_In_Grid.Cells[(int)ZendaTra.Parameters_Grid_Columns.UCL_Index].Value);
                if (Temp_Param.Divide == 0) { return null; }
                Temp_Param.Offset = Convert.ToInt32(Param_In_Grid.Cells[10].Value);
                Temp_Param.Filter_Mask = Convert.ToUInt16((string)Param_In_Grid.Cells[11].Value, 16);
                Temp_Param.Filter_Value = Convert.ToUInt16((string)Param_In_Grid.Cells[12].Value, 16);
                DataGridViewComboBoxCell Combo_Cell = (DataGridViewComboBoxCell)Param_In_Grid.Cells[13];
                if (Combo_Cell.Value != null)
                {
                    Temp_Param.Type = (byte)Combo_Cell.Items.IndexOf(Combo_Cell.Value);
                }
                Temp_Param.Parameter_Flags = 0;
                // Reads each check box's displayed value with Convert.ToBoolean, where the list
                // method uses a cast; bit values match the list method.
                if (Convert.ToBoolean(Param_In_Grid.Cells[14].FormattedValue))
                { Temp_Param.Parameter_Flags = Convert.ToByte(Temp_Param.Parameter_Flags | 128); }

                if (Convert.ToBoolean(Param_In_Grid.Cells[15].FormattedValue))
                { Temp_Param.Parameter_Flags = Convert.ToByte(Temp_Param.Parameter_Flags | 64); }

                if (Convert.ToBoolean(Param_In_Grid.Cells[16].FormattedValue))
                { Temp_Param.Parameter_Flags = Convert.ToByte(Temp_Param.Parameter_Flags | 32); }

                if (Convert.ToBoolean(Param_In_Grid.Cells[17].FormattedValue))
                { Temp_Param.Parameter_Flags = Convert.ToByte(Temp_Param.Parameter_Flags | 16); }

                if (Convert.ToBoolean(Param_In_Grid.Cells[18].FormattedValue))
                { Temp_Param.Parameter_Flags = Convert.ToByte(Temp_Param.Parameter_Flags | 8); }

                Combo_Cell = (DataGridViewComboBoxCell)Param_In_Grid.Cells[19];
                if (Combo_Cell.Value != null)
                {
                    Temp_Param.Accepted_OBD_ECU = (byte)Combo_Cell.Items.IndexOf(Combo_Cell.Value);
                }
                Combo_Cell = (DataGridViewComboBoxCell)Param_In_Grid.Cells[20];
                if (Combo_Cell.Value != null)
                {
                    Temp_Param.Accepted_Source = (byte)Combo_Cell.Items.IndexOf(Combo_Cell.Value);
                }
                Temp_Param.Send_Parameter_Time_Interval = Convert.ToUInt16(Param_In_Grid.Cells[21].Value);
                Temp_Param.Parameter_Name = Convert.ToString(Param_In_Grid.Cells[0].Value);
                Temp_Param.Parameter_Name = Temp_Param.Parameter_Name.Trim();
                Temp_Param.Parameter_Name = Temp_Param.Parameter_Name.Replace('\"', '\'');
                Temp_Param.Parameter_Name = Temp_Param.Parameter_Name.Replace("\"", "");
                Temp_Param.Parameter_Name = Temp_Param.Parameter_Name.Replace((char)0x20, (char)0x5F);
                Temp_Param.Parameter_Name = Temp_Param.Parameter_Name.Replace((char)0xD, '_');
                Temp_Param.Parameter_Name = Temp_Param.Parameter_Name.Replace((char)0xA, '_');
                if (Temp_Param.Header_ID == 0 && Temp_Param.Filter_Mask != 0)
                {
                    Temp_Param.Header_Type = HEADER_TYPE.By_Filter;
                    DataGridViewTextBoxCell TextBox_Cell = (DataGridViewTextBoxCell)Param_In_Grid.Cells[2];
                    // The header cell is normalized to "0" here too, so calling this method can
                    // change the row's text.
                    TextBox_Cell.Value = "0";
                }
                else if (Temp_Param.Header_ID == 0 || Temp_Param.Header_ID == 0x000777)
                {
                    Temp_Param.Header_Type = HEADER_TYPE.By_All_ID;
                }
                else
                {
                    Temp_Param.Header_Type = HEADER_TYPE.By_Exact_ID;
                    // An exact header above the 29-bit maximum returns null, so the row stays
                    // unlocked.
                    if (Temp_Param.Header_ID > 0x1FFFFFFF) { return null; }
                }
                
                Param_In_Grid.Cells[0].ReadOnly = true;
                Param_In_Grid.Cells[1].ReadOnly = true;
                Param_In_Grid.Cells[2].ReadOnly = true;
                Param_In_Grid.Cells[3].ReadOnly = true;
                Param_In_Grid.Cells[4].ReadOnly = true;
                Param_In_Grid.Cells[5].ReadOnly = true;
                Param_In_Grid.Cells[6].ReadOnly = true;
                Param_In_Grid.Cells[7].ReadOnly = true;
                Param_In_Grid.Cells[8].ReadOnly = true;
                Param_In_Grid.Cells[9].ReadOnly = true;
                Param_In_Grid.Cells[10].ReadOnly = true;
                Param_In_Grid.Cells[11].ReadOnly = true;
                Param_In_Grid.Cells[12].ReadOnly = true;
                Param_In_Grid.Cells[13].ReadOnly = true;
                Param_In_Grid.Cells[14].ReadOnly = true;
                Param_In_Grid.Cells[15].ReadOnly = true;
                Param_In_Grid.Cells[16].ReadOnly = true;
                Param_In_Grid.Cells[17].ReadOnly = true;
                Param_In_Grid.Cells[18].ReadOnly = true;
                Param_In_Grid.Cells[19].ReadOnly = true;
                Param_In_Grid.Cells[20].ReadOnly = true;
                Param_In_Grid.Cells[21].ReadOnly = true;                
                Param_In_Grid.DefaultCellStyle.BackColor = Color.White;
                Param_In_Grid.DefaultCellStyle.ForeColor = Color.Black;
                return Temp_Param;
            }
            catch (Exception) { return null; }
            
        }
    }
}
