/*
 * A user control that shows one HistogramDetails as a read-only grid, with one column per
 * histogram column plus a final Total column, and one row per parameter under a top "Total Count"
 * row. The constructor builds the controls, stores the details, sizes the grid and the control
 * from the row and column counts, and then fills the values. Update_Histogram_Values writes the
 * counts, sets the title and background colour from the report type, and recomputes the row
 * totals. Later updates must match the shape the grid was built with or they are refused.
 * Get_Object_To_Save_To_File turns the grid into comma-separated lines.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace ZendaTra
{
    public class Histogram_Object : UserControl
    {
      
        private System.Windows.Forms.DataGridView Grid;
        private System.ComponentModel.Container components;
        /// <summary>
        /// Set once in the constructor. The title text always uses this object's name, even when
        /// Update_Histogram_Values is given a different HistogramDetails.
        /// </summary>
        public HistogramDetails Histogram_Details; //Holds all Details related to the histogram according to histograms configuration
        private System.Windows.Forms.Panel GridPanel;
        private System.Windows.Forms.Label Histogram_Name_Label;
        //------------------------------------------------------------------------------------------------------------------
        public Histogram_Object(HistogramDetails Details, string Histogram_Values_Update_Time)
        {
            //
            // Required for Windows Form Designer support
            //
            try
            {
                InitializeComponent();
                Histogram_Details = Details;
                Build_Object_According_To_Settings(Histogram_Values_Update_Time);
            }
            catch (Exception)
            {
                // A control that fails during setup is disposed before the exception is rethrown.
                base.Dispose(true);
                throw;
            }
         

        }//Constructor Histogram_Object
        //-----------------------------------------------------------------------------------------------------------------
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {            
                    if (components != null) 
                    {
                       components.Dispose();
                    }
                }//if
            }//try
            finally
            {
                base.Dispose(disposing);
            }

        }//Dispose
        //--------------------------------------------------------------------------------------------------------------
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Grid               = new System.Windows.Forms.DataGridView();
            this.GridPanel          = new System.Windows.Forms.Panel();
            this.Histogram_Name_Label = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.GridPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.AllowUserToResizeColumns = false;
            this.Grid.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.Grid.BackgroundColor = System.Drawing.Color.White;
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.GridColor = System.Drawing.SystemColors.ActiveCaption;
            this.Grid.Location = new System.Drawing.Point(35, 30);
            this.Grid.MultiSelect = false;
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = true;
            this.Grid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(182)))), ((int)(((byte)(182)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.BlueViolet;
            this.Grid.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.Grid.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid.Size = new System.Drawing.Size(54, 25);
            this.Grid.TabIndex = 0;
            // 
            // Histogram_Name_Label
            // 
            this.Histogram_Name_Label.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Histogram_Name_Label.AutoSize = true;
            this.Histogram_Name_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Histogram_Name_Label.ForeColor = System.Drawing.Color.AntiqueWhite;
            this.Histogram_Name_Label.Location = new System.Drawing.Point(0, 0);
            this.Histogram_Name_Label.Name = "Histogram_Name_Label";
            this.Histogram_Name_Label.Size = new System.Drawing.Size(16, 16);
            this.Histogram_Name_Label.TabIndex = 31;
            this.Histogram_Name_Label.Text = "0000";
            // 
            // GridPanel
            // 
            this.GridPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridPanel.Controls.Add(this.Grid);
            this.GridPanel.Controls.Add(this.Histogram_Name_Label);
            this.GridPanel.Location = new System.Drawing.Point(221, 248);
            this.GridPanel.Name = "GroupBox";
            this.GridPanel.Size = new System.Drawing.Size(591, 77);
            this.GridPanel.TabIndex = 33;
            this.GridPanel.TabStop = false;
            this.GridPanel.Text = "Rule Result";
            this.GridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // Histogram_Object
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Purple;
            this.Controls.Add(this.GridPanel);
            this.Name = "Histogram_Object";
            this.Size = new System.Drawing.Size(128, 94);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.ResumeLayout(false);
            this.GridPanel.ResumeLayout(false);
        }
        //-------------------------------------------------------------------------------------------------------------------
        /// <summary>
        /// This function resize the form according to histogram details and colors coordinates
        /// </summary>
        /// <param name="Histogram_Values_Update_Time"></param>
        private void Build_Object_According_To_Settings(string Histogram_Values_Update_Time)
        {
            //Initialize grid with dimensions according to histogram size
            if (Histogram_Details != null)
            {
                // One extra column holds the row totals and one extra row holds the column totals,
                // so 3 columns and 2 parameters give a grid 4 columns wide and 3 rows tall.
                Grid.ColumnCount = Histogram_Details.Histogram_Columns_List.Count + 1;
                Grid.RowCount = Histogram_Details.Histogram_Related_Params_List.Count + 1;
                Grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                Grid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
                Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                for (int Index = 0; Index < Histogram_Details.Histogram_Columns_List.Count; Index++)
                {
                    // Headers count from zero, so the first data column reads "Column # 0".
                    Grid.Columns[Index].HeaderText = "Column # " + Index;
                }//for
                Grid.Columns[Grid.Columns.Count - 1].HeaderText = " Total";

                //Set row headers
                Grid.Rows[0].HeaderCell.Value = "Total Count";
                for (int Index = 0; Index < Histogram_Details.Histogram_Related_Params_List.Count;Index++)
                {
                    // Parameter i goes into row i+1 because row 0 is the Total Count row.
                    Grid.Rows[Index + 1].HeaderCell.Value = Histogram_Details.Histogram_Related_Params_List[Index].Parameter_Name;
                }//for


                //Determine the form size - depends on Column width,Column Header width,height of rows

                //For example : #bold = fixed # , bold&italic - variable fields
                //
                //            #Total#      #Column1#---#ColumnN#
                //            #ParamNameRow1#---#Value#----#Value#
                //            #ParamNameRow2#---#Value#----#Value#
                //            #ParamNameRowN#---#Value#----#Value#


                Size Grid_Size = new Size();
                Size Panel_Size = new Size();

                //Determine Grid and GroupBox height
                int Grid_Height = Grid.Rows[0].Height * Grid.RowCount;//First number is the row Height*Total numbers of rows (Total Row For Example 
                // The height is the header height plus the rows times the height of row 0. With a
                // 23-pixel header, 22-pixel rows and 3 rows, that is 23 + 66 = 89.
                Grid_Size.Height = Grid.ColumnHeadersHeight + Grid_Height;

                //Determine Grid and GroupBox width 
                int Grid_Width = Grid.Columns[0].HeaderCell.Size.Width; //First number is the width of the first column - which holds the names of parameter or word total
                // The width is the width of column 0's header cell plus column 0's width times
                // ColumnCount + 1. With 4 columns and both widths at 100, that is 100 + 500 = 600.
                Grid_Width += Grid.Columns[0].Width * (Grid.ColumnCount + 1); //Add the width of all remaining columns
                Grid_Size.Width = Grid_Width;



                //Determine Panel Size - size of grid and group box title
                Panel_Size = Grid_Size;
                // Adds 25 pixels above the grid height for the name label.
                Panel_Size.Height = Panel_Size.Height + 25; //Set space only for border 


                //Determine the form size according to the above settings - size of panel
                Size Object_Size = Panel_Size;
                
                //Set the control to the right size
                this.Grid.Size = Grid_Size;
                // The panel is docked to fill the control, so the control size set next decides
                // the panel's final size.
                this.GridPanel.Size = Grid_Size;
                this.Size = Object_Size;

                //Set the Grid location into the middle of the GroupBox
                Grid.Location = new Point(0, Grid.Top - 5);
                // The name label sits at the top left, inside the extra 25 pixels added above.
                Histogram_Name_Label.Location = new Point(3, 8);

                //Update the Grid with the values and update the totals
                Update_Histogram_Values(Histogram_Details, Histogram_Values_Update_Time);
            }//if

        }//Build_Objects_According_To_Settings
        //-------------------------------------------------------------------------------------------------------------
        /// <summary>
        /// This function updates the histogram columns values and updates the columns totals
        /// </summary>
        /// <param name="Histogram">Relevant Histogram Structure</param>
        /// <returns>if function succeeded to update the histogram values</returns>
        public bool Update_Histogram_Values(HistogramDetails Histogram, string Histogram_Values_Update_Time)
        {
            // A null histogram changes nothing and returns false.
            if (Histogram != null)
            {
                // The column and parameter counts must match the grid built at construction. A
                // histogram of another shape is refused, nothing is changed and false is returned.
                if ((Histogram.Histogram_Columns_List.Count == (Grid.ColumnCount - 1)) && (Histogram.Histogram_Related_Params_List.Count == (Grid.RowCount - 1)))
                {
                    for (int Column = 0; Column < Histogram.Histogram_Columns_List.Count; Column++)
                    {
                        int TotalValue = Histogram.Histogram_Columns_List[Column].Column_Total_Count;
                        // Row 0 shows the column's own Column_Total_Count, not the sum of the
                        // parameter values beneath it.
                        Grid[Column, 0].Value = TotalValue.ToString();
                        // This loops over the column's own value list. If that list is shorter
                        // than the parameter list, the rows below its end keep their earlier
                        // values.
                        for (int Row = 0; Row < Histogram.Histogram_Columns_List[Column].Column_Parameters_Last_Values.Count; Row++)
                        {
                            //Skip Total Count row!!
                            int Value = Histogram.Histogram_Columns_List[Column].Column_Parameters_Last_Values[Row];                           
                            Grid[Column, Row+1].Value = Value.ToString();
                        }//for

                    }//for
                    //Display this is IGNITION_OFF_REPORT on screen
                    if (Histogram.Histogram_Report_Message_Type == 409)
                    {
                        // Report type 409 shows "Ignition Off Report" in the title and turns the
                        // control orange.
                        Histogram_Name_Label.Text = Histogram_Details.Histogram_Name + "    " + "Last Update Time: " + Histogram_Values_Update_Time + " " + "Ignition Off Report";
                        this.BackColor = System.Drawing.Color.Orange;
                    }
                    else
                    {
                        Histogram_Name_Label.Text = Histogram_Details.Histogram_Name + "    " + "Last Update Time: " + Histogram_Values_Update_Time + " " + "Periodic Report";
                        // Any other type shows "Periodic Report" and sets the control back to
                        // purple, undoing an earlier orange.
                        this.BackColor = System.Drawing.Color.Purple;
                    }
                  

                    // The totals must be recomputed after the values are written, because they are
                    // summed from the text now in the cells.
                    Update_Histogram_Totals();
                    return true;
                }//if
                else
                {
                    return false;
                }//else
            }//if
            else
            {
                return false;
            }//else
        }//Update_Histogram_Values
        //-------------------------------------------------------------------------------
        /// <summary>
        /// This function updates the total columns in the histogram 
        /// </summary>
        private void Update_Histogram_Totals()
        {
            // Every row is summed across the data columns, the Total Count row included. The last
            // column is left out of the sum so that the old total is not added to the new one.
            for (int HistogramRow = 0; HistogramRow < Grid.RowCount; HistogramRow++)
            {
                int CurrentValue = 0;
                for (int HistogramColumn = 0; HistogramColumn < (Grid.ColumnCount - 1); HistogramColumn++)
                {
                    //Add the row value to the total value of the row
                    try
                    {
                        // The cells hold strings, so Convert.ToInt32 parses them. A null cell
                        // counts as 0 and an unparsable one is skipped by the empty catch. For
                        // example "3", "5" and "2" give 10.
                        CurrentValue += Convert.ToInt32(Grid[HistogramColumn, HistogramRow].Value);
                    }
                    catch (Exception)
                    {
                    }//catch
                }//for

                Grid[Grid.ColumnCount - 1, HistogramRow].Value = CurrentValue.ToString(); //Update the last column - total

            }//for
        }//Update_Histogram_Totals
        //------------------------------------------------------------------------------------------------------------
        /// <summary>
        /// This function converts the histogram grid (Header Names) to list of strings to save to file - histogram values are separated by Commas
        /// </summary>
        /// <returns>List of Strings - separated by Commas</returns>
        public List<string> Get_Object_To_Save_To_File()
        {
            List<string> Save_List = new List<string>();
            //Save Column Names
            string Current_String = ",";
            for (int Column_Index = 0; Column_Index < Grid.ColumnCount; Column_Index++)
            {
                Current_String += Grid.Columns[Column_Index].HeaderText + ",";
            }//for
            Save_List.Add(Current_String);

            for (int Row_Index = 0; Row_Index < Grid.RowCount; Row_Index++)
            {
                //Save Parameter Names and Values
                Current_String = Grid.Rows[Row_Index].HeaderCell.Value + ",";
                // Each row line is its header followed by every cell, the total included, each
                // ending with a comma. For example "Total Count,4,6,10," has a trailing comma.
                for (int Column_Index = 0; Column_Index < Grid.ColumnCount; Column_Index++)
                {
                    Current_String += Grid[Column_Index, Row_Index].Value + ",";
                }//for
                Save_List.Add(Current_String);
            }//for

            return Save_List;
        }//Get_Object_To_Save_To_File

        //-------------------------------------------------------------------------------------------------------------
        public void Close_Object()
        {
            this.Dispose();
            if (components != null)
            {
                components.Dispose();
            }

        }//Close_Object


    //class Histogram_Object
    }
//namespace    
}
