/*
 * Builds the filter dialog's layout: hex fields for the bit mask and the value, plus OK (its
 * DialogResult is OK) and Cancel buttons set as the form's Accept and Cancel buttons. Dispose
 * releases the component container before the base form.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace ZendaTra
{
    public partial class Build_Parameter_BitMask_Filter_Dlg : Form
    {


        #region Windows Form Designer generated code

        /// <summary>
        /// OK_Button's DialogResult is OK, so clicking it makes ShowDialog return OK, with the
        /// results already copied by its Click handler.
        /// </summary>
        private Button OK_Button;
        private Button Cancell_Button;
        private Label Bit_Mask_Label;
        private Label Value_Label;
        /// <summary>
        /// Both fields run from 0 to 65535 in hex, so the casts to ushort in OK_Button_Click always
        /// fit. For example, FFFF becomes 65535.
        /// </summary>
        private NumericUpDown Bit_Mask_Numeric;
        private NumericUpDown Value_Numeric;
        private System.ComponentModel.Container components;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Build_Parameter_BitMask_Filter_Dlg));
            this.OK_Button = new System.Windows.Forms.Button();
            this.Cancell_Button = new System.Windows.Forms.Button();
            this.Bit_Mask_Label = new System.Windows.Forms.Label();
            this.Value_Label = new System.Windows.Forms.Label();
            this.Bit_Mask_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Value_Numeric = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.Bit_Mask_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Value_Numeric)).BeginInit();
            this.SuspendLayout();
            // 
            // OK_Button
            // 
            this.OK_Button.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OK_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OK_Button.Image = ((System.Drawing.Image)(resources.GetObject("OK_Button.Image")));
            this.OK_Button.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.OK_Button.Location = new System.Drawing.Point(38, 76);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new System.Drawing.Size(75, 23);
            this.OK_Button.TabIndex = 2;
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
            this.Cancell_Button.Location = new System.Drawing.Point(119, 76);
            this.Cancell_Button.Name = "Cancell_Button";
            this.Cancell_Button.Size = new System.Drawing.Size(75, 23);
            this.Cancell_Button.TabIndex = 3;
            this.Cancell_Button.Text = "Cancel";
            this.Cancell_Button.UseVisualStyleBackColor = true;
            this.Cancell_Button.Click += new System.EventHandler(this.Cancell_Button_Click);
            // 
            // Bit_Mask_Label
            // 
            this.Bit_Mask_Label.AutoSize = true;
            this.Bit_Mask_Label.Location = new System.Drawing.Point(14, 14);
            this.Bit_Mask_Label.Name = "Bit_Mask_Label";
            this.Bit_Mask_Label.Size = new System.Drawing.Size(90, 13);
            this.Bit_Mask_Label.Text = "Bit Mask (Hex) :";
            // 
            // Bit_Mask_Numeric
            // 
            this.Bit_Mask_Numeric.Hexadecimal = true;
            this.Bit_Mask_Numeric.Location = new System.Drawing.Point(119, 12);
            this.Bit_Mask_Numeric.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.Bit_Mask_Numeric.Name = "Bit_Mask_Numeric";
            this.Bit_Mask_Numeric.Size = new System.Drawing.Size(95, 20);
            this.Bit_Mask_Numeric.TabIndex = 0;
            // 
            // Value_Label
            // 
            this.Value_Label.AutoSize = true;
            this.Value_Label.Location = new System.Drawing.Point(14, 44);
            this.Value_Label.Name = "Value_Label";
            this.Value_Label.Size = new System.Drawing.Size(80, 13);
            this.Value_Label.Text = "Value (Hex) :";
            // 
            // Value_Numeric
            // 
            this.Value_Numeric.Hexadecimal = true;
            this.Value_Numeric.Location = new System.Drawing.Point(119, 42);
            this.Value_Numeric.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.Value_Numeric.Name = "Value_Numeric";
            this.Value_Numeric.Size = new System.Drawing.Size(95, 20);
            this.Value_Numeric.TabIndex = 1;
            // 
            // Build_Parameter_BitMask_Filter_Dlg
            // 
            this.AcceptButton = this.OK_Button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.Cancell_Button;
            this.ClientSize = new System.Drawing.Size(232, 110);
            this.Controls.Add(this.Value_Numeric);
            this.Controls.Add(this.Value_Label);
            this.Controls.Add(this.Bit_Mask_Numeric);
            this.Controls.Add(this.Bit_Mask_Label);
            this.Controls.Add(this.Cancell_Button);
            this.Controls.Add(this.OK_Button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Build_Parameter_BitMask_Filter_Dlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Parameter Filter";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.Bit_Mask_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Value_Numeric)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion



        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // base.Dispose runs in finally, so the form is still released if disposing the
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


    //class Build_Parameter_BitMask_Filter_Dlg
    }



//namespace
}
