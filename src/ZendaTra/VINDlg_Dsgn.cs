/*
 * Lays out the VIN dialog: a fixed "VIN : " caption, a result label that the constructor
 * overwrites with the real VIN, and a single OK button. The form has no border and no control box,
 * which leaves the OK button as the visible way to close it. The component container is disposed
 * here before the base form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace ZendaTra
{
    public partial class VINDlg : Form
    {

        #region Windows Form Designer generated code

        /// <summary>
        /// Its DialogResult is Cancel, so when the dialog is modal, a click returns Cancel to the
        /// caller.
        /// </summary>
        private System.Windows.Forms.Button Ok_Button;
        private System.ComponentModel.Container components;
        
        #endregion
        //-----------------------------------------------------------------------------------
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
            }//try
            finally
            {
                // The base form is disposed in finally, so it is released even if disposing the
                // components throws.
                base.Dispose(disposing);
            }
        }//function end
    //-------------------------------------------------------------------------------------
       
       

    

#region Windows Form Designer generated code
      
        
        private Label Result_Label;
        /// <summary>
        /// label2 is the fixed "VIN : " caption placed to the left of Result_Label.
        /// </summary>
        private Label label2;



        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Ok_Button = new System.Windows.Forms.Button();
            this.Result_Label = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Ok_Button
            // 
            this.Ok_Button.BackColor = System.Drawing.Color.DodgerBlue;
            this.Ok_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Ok_Button.Location = new System.Drawing.Point(111, 71);
            this.Ok_Button.Name = "Ok_Button";
            this.Ok_Button.Size = new System.Drawing.Size(121, 33);
            this.Ok_Button.TabIndex = 5;
            this.Ok_Button.Text = "OK";
            this.Ok_Button.UseVisualStyleBackColor = false;
            this.Ok_Button.Click += new System.EventHandler(this.Ok_Button_Click);
            // 
            // Result_Label
            // 
            this.Result_Label.AutoSize = true;
            this.Result_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Result_Label.ForeColor = System.Drawing.Color.Blue;
            this.Result_Label.Location = new System.Drawing.Point(79, 35);
            this.Result_Label.Name = "Result_Label";
            this.Result_Label.Size = new System.Drawing.Size(195, 20);
            this.Result_Label.TabIndex = 6;
            this.Result_Label.Text = "0123456789ABCDEFG";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(19, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 20);
            this.label2.TabIndex = 7;
            this.label2.Text = "VIN : ";
            // 
            // VINDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(334, 116);
            this.ControlBox = false;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Result_Label);
            this.Controls.Add(this.Ok_Button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VINDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.VINDlg_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion




}//class end
}   //namespace
