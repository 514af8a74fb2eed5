/*
 * Builds the picker's layout: a read-only, single-row-select grid with a fixed-width ID column and
 * a name column that fills the rest, plus OK and Cancel buttons set as the form's Accept and
 * Cancel buttons. Dispose releases the component container before the base form. The grid and the
 * three handlers wired here are the ones the other half of the class uses.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace ZendaTra
{
    public partial class Show_Simple_Params_Dlg : Form
    {
      
        
        #region Windows Form Designer generated code

        private Button OK_Button;
        private Button Cancell_Button;
        /// <summary>
        /// Column 0 holds the hex ID and column 1 the name. The other half of the class reads cells
        /// by these indices, so the column order must not change.
        /// </summary>
        private DataGridView Params_Grid;
        private System.ComponentModel.Container components;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Show_Simple_Params_Dlg));
            this.OK_Button = new System.Windows.Forms.Button();
            this.Cancell_Button = new System.Windows.Forms.Button();
            this.Params_Grid = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.Params_Grid)).BeginInit();
            this.SuspendLayout();
            // 
            // OK_Button
            // 
            this.OK_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OK_Button.Image = ((System.Drawing.Image)(resources.GetObject("OK_Button.Image")));
            this.OK_Button.Location = new System.Drawing.Point(66, 209);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new System.Drawing.Size(75, 23);
            this.OK_Button.TabIndex = 0;
            this.OK_Button.UseVisualStyleBackColor = true;
            this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
            // 
            // Cancell_Button
            // 
            this.Cancell_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancell_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cancell_Button.Image = ((System.Drawing.Image)(resources.GetObject("Cancell_Button.Image")));
            this.Cancell_Button.Location = new System.Drawing.Point(147, 209);
            this.Cancell_Button.Name = "Cancell_Button";
            this.Cancell_Button.Size = new System.Drawing.Size(75, 23);
            this.Cancell_Button.TabIndex = 1;
            this.Cancell_Button.UseVisualStyleBackColor = true;
            this.Cancell_Button.Click += new System.EventHandler(this.Cancell_Button_Click);
            // 
            // Params_Grid
            // 
            this.Params_Grid.AllowUserToAddRows = false;
            this.Params_Grid.AllowUserToDeleteRows = false;
            this.Params_Grid.AllowUserToResizeColumns = false;
            this.Params_Grid.AllowUserToResizeRows = false;
            this.Params_Grid.BackgroundColor = System.Drawing.Color.White;
            this.Params_Grid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Params_Grid.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.Params_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Params_Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.Params_Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.Params_Grid.GridColor = System.Drawing.Color.Blue;
            this.Params_Grid.Location = new System.Drawing.Point(14, 6);
            this.Params_Grid.MultiSelect = false;
            this.Params_Grid.Name = "Params_Grid";
            this.Params_Grid.RowHeadersVisible = false;
            this.Params_Grid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Params_Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Params_Grid.Size = new System.Drawing.Size(277, 195);
            this.Params_Grid.TabIndex = 0;
            this.Params_Grid.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.On_Cell_Double_Click);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Parameter ID";
            this.Column1.MinimumWidth = 85;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 85;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column2.HeaderText = "Parameter Name";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Show_Simple_Params_Dlg
            // 
            this.AcceptButton = this.OK_Button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.Cancell_Button;
            this.ClientSize = new System.Drawing.Size(306, 241);
            this.Controls.Add(this.Params_Grid);
            this.Controls.Add(this.Cancell_Button);
            this.Controls.Add(this.OK_Button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Show_Simple_Params_Dlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Simple Parameter";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.Params_Grid)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion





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
                }
            }
            finally
            {
                // The base form is disposed in finally, so its window handle is released even if
                // disposing the components throws.
                base.Dispose(disposing);
            }

        }//Dispose


    //class Show_Simple_Params_Dlg    
    }





//namespace
}
