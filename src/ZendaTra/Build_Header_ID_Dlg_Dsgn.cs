/*
 * Builds the header ID dialog's layout: a hex header ID with start bit and bit count, or a
 * read-only, single-row-select grid of rules (ID, name), chosen by two radio buttons, plus OK and
 * Cancel buttons set as the form's Accept and Cancel buttons. Dispose releases the component
 * container before the base form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace ZendaTra
{
    public partial class Build_Header_ID_Dlg : Form
    {


        #region Windows Form Designer generated code

        /// <summary>
        /// OK_Button sets no DialogResult, so its Click handler decides the approval flag and
        /// closes the form itself.
        /// </summary>
        private Button OK_Button;
        private Button Cancell_Button;
        /// <summary>
        /// Both radio buttons sit directly on the form, so checking one unchecks the other.
        /// By_ID_Radio starts checked, and the handlers test only By_Rule_Radio.
        /// </summary>
        private RadioButton By_ID_Radio;
        private RadioButton By_Rule_Radio;
        /// <summary>
        /// The field ranges from 0 to 4294967295, the full uint range, so the cast to uint in
        /// OK_Button_Click always fits.
        /// </summary>
        private NumericUpDown Header_ID_Numeric;
        /// <summary>
        /// The start bit and bit count both range from 0 to 255, matching the byte values the
        /// constructor loads into them.
        /// </summary>
        private NumericUpDown Start_Bit_Numeric;
        private NumericUpDown Bit_Count_Numeric;
        private Label Start_Bit_Label;
        private Label Bit_Count_Label;
        /// <summary>
        /// Column 0 holds the rule ID and column 1 its name, in the order of the rules list given.
        /// </summary>
        private DataGridView Rules_Grid;
        private System.ComponentModel.Container components;
        /// <summary>
        /// Both columns are read-only and not sortable, so grid row N stays entry N of Rules_List,
        /// which the selected row's index is used to look up.
        /// </summary>
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Build_Header_ID_Dlg));
            this.OK_Button = new System.Windows.Forms.Button();
            this.Cancell_Button = new System.Windows.Forms.Button();
            this.By_ID_Radio = new System.Windows.Forms.RadioButton();
            this.By_Rule_Radio = new System.Windows.Forms.RadioButton();
            this.Header_ID_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Start_Bit_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Bit_Count_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Start_Bit_Label = new System.Windows.Forms.Label();
            this.Bit_Count_Label = new System.Windows.Forms.Label();
            this.Rules_Grid = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.Header_ID_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Start_Bit_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Bit_Count_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Rules_Grid)).BeginInit();
            this.SuspendLayout();
            // 
            // OK_Button
            // 
            this.OK_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OK_Button.Image = ((System.Drawing.Image)(resources.GetObject("OK_Button.Image")));
            this.OK_Button.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.OK_Button.Location = new System.Drawing.Point(81, 290);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new System.Drawing.Size(75, 23);
            this.OK_Button.TabIndex = 6;
            this.OK_Button.Text = "OK";
            this.OK_Button.UseVisualStyleBackColor = true;
            this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
            // 
            // Cancell_Button
            // 
            this.Cancell_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancell_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cancell_Button.Image = ((System.Drawing.Image)(resources.GetObject("Cancell_Button.Image")));
            this.Cancell_Button.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Cancell_Button.Location = new System.Drawing.Point(162, 290);
            this.Cancell_Button.Name = "Cancell_Button";
            this.Cancell_Button.Size = new System.Drawing.Size(75, 23);
            this.Cancell_Button.TabIndex = 7;
            this.Cancell_Button.Text = "Cancel";
            this.Cancell_Button.UseVisualStyleBackColor = true;
            this.Cancell_Button.Click += new System.EventHandler(this.Cancell_Button_Click);
            // 
            // By_ID_Radio
            // 
            this.By_ID_Radio.AutoSize = true;
            this.By_ID_Radio.Checked = true;
            this.By_ID_Radio.Location = new System.Drawing.Point(14, 12);
            this.By_ID_Radio.Name = "By_ID_Radio";
            this.By_ID_Radio.Size = new System.Drawing.Size(140, 17);
            this.By_ID_Radio.TabIndex = 0;
            this.By_ID_Radio.TabStop = true;
            this.By_ID_Radio.Text = "Header ID (Hex) :";
            // 
            // Header_ID_Numeric
            // 
            this.Header_ID_Numeric.Hexadecimal = true;
            this.Header_ID_Numeric.Location = new System.Drawing.Point(176, 10);
            this.Header_ID_Numeric.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.Header_ID_Numeric.Name = "Header_ID_Numeric";
            this.Header_ID_Numeric.Size = new System.Drawing.Size(115, 20);
            this.Header_ID_Numeric.TabIndex = 1;
            // 
            // Start_Bit_Label
            // 
            this.Start_Bit_Label.AutoSize = true;
            this.Start_Bit_Label.Location = new System.Drawing.Point(32, 40);
            this.Start_Bit_Label.Name = "Start_Bit_Label";
            this.Start_Bit_Label.Size = new System.Drawing.Size(55, 13);
            this.Start_Bit_Label.Text = "Start Bit :";
            // 
            // Start_Bit_Numeric
            // 
            this.Start_Bit_Numeric.Location = new System.Drawing.Point(176, 38);
            this.Start_Bit_Numeric.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Start_Bit_Numeric.Name = "Start_Bit_Numeric";
            this.Start_Bit_Numeric.Size = new System.Drawing.Size(115, 20);
            this.Start_Bit_Numeric.TabIndex = 2;
            // 
            // Bit_Count_Label
            // 
            this.Bit_Count_Label.AutoSize = true;
            this.Bit_Count_Label.Location = new System.Drawing.Point(32, 66);
            this.Bit_Count_Label.Name = "Bit_Count_Label";
            this.Bit_Count_Label.Size = new System.Drawing.Size(58, 13);
            this.Bit_Count_Label.Text = "Bit Count :";
            // 
            // Bit_Count_Numeric
            // 
            this.Bit_Count_Numeric.Location = new System.Drawing.Point(176, 64);
            this.Bit_Count_Numeric.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Bit_Count_Numeric.Name = "Bit_Count_Numeric";
            this.Bit_Count_Numeric.Size = new System.Drawing.Size(115, 20);
            this.Bit_Count_Numeric.TabIndex = 3;
            // 
            // By_Rule_Radio
            // 
            this.By_Rule_Radio.AutoSize = true;
            this.By_Rule_Radio.Location = new System.Drawing.Point(14, 96);
            this.By_Rule_Radio.Name = "By_Rule_Radio";
            this.By_Rule_Radio.Size = new System.Drawing.Size(90, 17);
            this.By_Rule_Radio.TabIndex = 4;
            this.By_Rule_Radio.Text = "Rule Value :";
            // 
            // Rules_Grid
            // 
            this.Rules_Grid.AllowUserToAddRows = false;
            this.Rules_Grid.AllowUserToDeleteRows = false;
            this.Rules_Grid.AllowUserToResizeColumns = false;
            this.Rules_Grid.AllowUserToResizeRows = false;
            this.Rules_Grid.BackgroundColor = System.Drawing.Color.White;
            this.Rules_Grid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Rules_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Rules_Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.Rules_Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.Rules_Grid.GridColor = System.Drawing.Color.Blue;
            this.Rules_Grid.Location = new System.Drawing.Point(14, 120);
            this.Rules_Grid.MultiSelect = false;
            this.Rules_Grid.Name = "Rules_Grid";
            this.Rules_Grid.RowHeadersVisible = false;
            this.Rules_Grid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Rules_Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Rules_Grid.Size = new System.Drawing.Size(277, 160);
            this.Rules_Grid.TabIndex = 5;
            this.Rules_Grid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.On_Rule_Cell_Click);
            this.Rules_Grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.On_Rule_Double_Click);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Rule ID";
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
            this.Column2.HeaderText = "Rule Name";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Build_Header_ID_Dlg
            // 
            this.AcceptButton = this.OK_Button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.Cancell_Button;
            this.ClientSize = new System.Drawing.Size(306, 322);
            this.Controls.Add(this.Rules_Grid);
            this.Controls.Add(this.By_Rule_Radio);
            this.Controls.Add(this.Bit_Count_Numeric);
            this.Controls.Add(this.Bit_Count_Label);
            this.Controls.Add(this.Start_Bit_Numeric);
            this.Controls.Add(this.Start_Bit_Label);
            this.Controls.Add(this.Header_ID_Numeric);
            this.Controls.Add(this.By_ID_Radio);
            this.Controls.Add(this.Cancell_Button);
            this.Controls.Add(this.OK_Button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Build_Header_ID_Dlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Build Header ID";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Build_Header_ID_Dlg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Header_ID_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Start_Bit_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Bit_Count_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Rules_Grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion



        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // base.Dispose sits in finally, so the form is still released even if disposing the
            // component container throws.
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
                base.Dispose(disposing);
            }

        }//Dispose


    //class Build_Header_ID_Dlg
    }



//namespace
}
