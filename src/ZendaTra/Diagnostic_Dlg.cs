/*
 * Shows a fixed-size WinForms dialog with three groups: the communication types a device reports,
 * whether either CAN bus has errors, and the ignition state. All of it is decoded from one uint
 * bitmask passed to the constructor. The constructor builds the controls with InitializeComponent
 * and then calls Set_Pictures, which must run afterwards because it sets the pictures and labels
 * that InitializeComponent creates. The OK button closes the form and carries DialogResult.Cancel.
 */
namespace ZendaTra
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Runtime.ExceptionServices;
    using System.Windows.Forms;

    public class Diagnostic_Dlg : Form
    {
        // Fields
        private GroupBox groupBox4;
        private Label Ignition_State_Result;
        private Label label7;
        private GroupBox groupBox3;
        private PictureBox Can_2_Errors_Pic;
        private Label CAN2_Errors_Label;
        private PictureBox Can_1_Errors_Pic;
        private Label CAN1_Errors_Label;
        private GroupBox groupBox1;
        private PictureBox OBD_Kwp_Pic;
        private Label label11;
        private PictureBox OBD_Kline_Pic;
        private Label label5;
        private PictureBox Can_2_Pic;
        private PictureBox OBD_Can_Pic;
        private Label label8;
        private Label label4;
        private PictureBox J1708_Pic;
        private PictureBox Can_1_Pic;
        private Label label2;
        private Label label1;
        private Button Ok_Button;
        private Container components;

        // Methods
        public Diagnostic_Dlg(uint Device_Details_BitMask)
        {
            // If building or filling the controls throws, the partly built form is disposed before
            // the exception is rethrown.
            try
            {
                this.InitializeComponent();
                this.Set_Pictures(Device_Details_BitMask);
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Base disposal sits in finally so it still runs if disposing the components
                // throws.
                try
                {
                    if (this.components != null)
                    {
                        this.components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Diagnostic_Dlg));
            this.groupBox4 = new GroupBox();
            this.Ignition_State_Result = new Label();
            this.label7 = new Label();
            this.groupBox3 = new GroupBox();
            this.Can_2_Errors_Pic = new PictureBox();
            this.CAN2_Errors_Label = new Label();
            this.Can_1_Errors_Pic = new PictureBox();
            this.CAN1_Errors_Label = new Label();
            this.groupBox1 = new GroupBox();
            this.OBD_Kwp_Pic = new PictureBox();
            this.label11 = new Label();
            this.OBD_Kline_Pic = new PictureBox();
            this.label5 = new Label();
            this.Can_2_Pic = new PictureBox();
            this.OBD_Can_Pic = new PictureBox();
            this.label8 = new Label();
            this.label4 = new Label();
            this.J1708_Pic = new PictureBox();
            this.Can_1_Pic = new PictureBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.Ok_Button = new Button();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((ISupportInitialize) this.Can_2_Errors_Pic).BeginInit();
            ((ISupportInitialize) this.Can_1_Errors_Pic).BeginInit();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize) this.OBD_Kwp_Pic).BeginInit();
            ((ISupportInitialize) this.OBD_Kline_Pic).BeginInit();
            ((ISupportInitialize) this.Can_2_Pic).BeginInit();
            ((ISupportInitialize) this.OBD_Can_Pic).BeginInit();
            ((ISupportInitialize) this.J1708_Pic).BeginInit();
            ((ISupportInitialize) this.Can_1_Pic).BeginInit();
            base.SuspendLayout();
            this.groupBox4.BackColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.groupBox4.Controls.Add(this.Ignition_State_Result);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.ForeColor = Color.DeepSkyBlue;
            this.groupBox4.Location = new Point(14, 0x171);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(0x127, 0x3a);
            this.groupBox4.TabIndex = 12;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Ignition Status";
            this.Ignition_State_Result.AutoSize = true;
            this.Ignition_State_Result.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0xb1);
            this.Ignition_State_Result.ForeColor = Color.White;
            this.Ignition_State_Result.Location = new Point(0x7d, 0x1c);
            this.Ignition_State_Result.Name = "Ignition_State_Result";
            this.Ignition_State_Result.Size = new Size(0, 13);
            this.Ignition_State_Result.TabIndex = 5;
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0xb1);
            this.label7.ForeColor = Color.White;
            this.label7.Location = new Point(0x18, 0x1b);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x53, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "Ignition State";
            this.groupBox3.BackColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.groupBox3.Controls.Add(this.Can_2_Errors_Pic);
            this.groupBox3.Controls.Add(this.CAN2_Errors_Label);
            this.groupBox3.Controls.Add(this.Can_1_Errors_Pic);
            this.groupBox3.Controls.Add(this.CAN1_Errors_Label);
            this.groupBox3.ForeColor = Color.DeepSkyBlue;
            this.groupBox3.Location = new Point(14, 0x10a);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(0x127, 100);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Canbus Errors";
            this.Can_2_Errors_Pic.Image = (Image) resources.GetObject("Can_2_Errors_Pic.Image");
            this.Can_2_Errors_Pic.Location = new Point(210, 0x3b);
            this.Can_2_Errors_Pic.Name = "Can_2_Errors_Pic";
            this.Can_2_Errors_Pic.Size = new Size(0x1b, 0x1b);
            this.Can_2_Errors_Pic.SizeMode = PictureBoxSizeMode.CenterImage;
            this.Can_2_Errors_Pic.TabIndex = 7;
            this.Can_2_Errors_Pic.TabStop = false;
            this.Can_2_Errors_Pic.Visible = false;
            this.CAN2_Errors_Label.AutoSize = true;
            this.CAN2_Errors_Label.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0xb1);
            this.CAN2_Errors_Label.ForeColor = Color.Lime;
            this.CAN2_Errors_Label.Location = new Point(0x18, 0x41);
            this.CAN2_Errors_Label.Name = "CAN2_Errors_Label";
            this.CAN2_Errors_Label.Size = new Size(0x81, 13);
            this.CAN2_Errors_Label.TabIndex = 6;
            this.CAN2_Errors_Label.Text = "No Errors On Can # 2";
            this.Can_1_Errors_Pic.Image = (Image) resources.GetObject("Can_1_Errors_Pic.Image");
            this.Can_1_Errors_Pic.Location = new Point(210, 0x16);
            this.Can_1_Errors_Pic.Name = "Can_1_Errors_Pic";
            this.Can_1_Errors_Pic.Size = new Size(0x1b, 0x1b);
            this.Can_1_Errors_Pic.SizeMode = PictureBoxSizeMode.CenterImage;
            this.Can_1_Errors_Pic.TabIndex = 5;
            this.Can_1_Errors_Pic.TabStop = false;
            this.Can_1_Errors_Pic.Visible = false;
            this.CAN1_Errors_Label.AutoSize = true;
            this.CAN1_Errors_Label.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0xb1);
            this.CAN1_Errors_Label.ForeColor = Color.Lime;
            this.CAN1_Errors_Label.Location = new Point(0x18, 0x1b);
            this.CAN1_Errors_Label.Name = "CAN1_Errors_Label";
            this.CAN1_Errors_Label.Size = new Size(0x81, 13);
            this.CAN1_Errors_Label.TabIndex = 4;
            this.CAN1_Errors_Label.Text = "No Errors On Can # 1";
            this.groupBox1.BackColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.groupBox1.Controls.Add(this.OBD_Kwp_Pic);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.OBD_Kline_Pic);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.Can_2_Pic);
            this.groupBox1.Controls.Add(this.OBD_Can_Pic);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.J1708_Pic);
            this.groupBox1.Controls.Add(this.Can_1_Pic);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.ForeColor = Color.DeepSkyBlue;
            this.groupBox1.Location = new Point(14, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x127, 0xff);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Communications Types";
            this.OBD_Kwp_Pic.Image = (Image) resources.GetObject("OBD_Kwp_Pic.Image");
            this.OBD_Kwp_Pic.Location = new Point(210, 0xd6);
            this.OBD_Kwp_Pic.Name = "OBD_Kwp_Pic";
            this.OBD_Kwp_Pic.Size = new Size(0x1b, 0x1b);
            this.OBD_Kwp_Pic.SizeMode = PictureBoxSizeMode.CenterImage;
            this.OBD_Kwp_Pic.TabIndex = 13;
            this.OBD_Kwp_Pic.TabStop = false;
            this.OBD_Kwp_Pic.Visible = false;
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0xb1);
            this.label11.ForeColor = Color.White;
            this.label11.Location = new Point(0x18, 220);
            this.label11.Name = "label11";
            this.label11.Size = new Size(0x5d, 13);
            this.label11.TabIndex = 12;
            this.label11.Text = "OBD KWP2000";
            this.OBD_Kline_Pic.Image = (Image) resources.GetObject("OBD_Kline_Pic.Image");
            this.OBD_Kline_Pic.Location = new Point(210, 0xb1);
            this.OBD_Kline_Pic.Name = "OBD_Kline_Pic";
            this.OBD_Kline_Pic.Size = new Size(0x1b, 0x1b);
            this.OBD_Kline_Pic.SizeMode = PictureBoxSizeMode.CenterImage;
            this.OBD_Kline_Pic.TabIndex = 6;
            this.OBD_Kline_Pic.TabStop = false;
            this.OBD_Kline_Pic.Visible = false;
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0xb1);
            this.label5.ForeColor = Color.White;
            this.label5.Location = new Point(0x18, 0xb6);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x41, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "OBD Kline";
            this.Can_2_Pic.Image = (Image) resources.GetObject("Can_2_Pic.Image");
            this.Can_2_Pic.Location = new Point(210, 0x3b);
            this.Can_2_Pic.Name = "Can_2_Pic";
            this.Can_2_Pic.Size = new Size(0x1b, 0x1b);
            this.Can_2_Pic.SizeMode = PictureBoxSizeMode.CenterImage;
            this.Can_2_Pic.TabIndex = 7;
            this.Can_2_Pic.TabStop = false;
            this.Can_2_Pic.Visible = false;
            this.OBD_Can_Pic.Image = (Image) resources.GetObject("OBD_Can_Pic.Image");
            this.OBD_Can_Pic.Location = new Point(210, 0x87);
            this.OBD_Can_Pic.Name = "OBD_Can_Pic";
            this.OBD_Can_Pic.Size = new Size(0x1b, 0x1b);
            this.OBD_Can_Pic.SizeMode = PictureBoxSizeMode.CenterImage;
            this.OBD_Can_Pic.TabIndex = 5;
            this.OBD_Can_Pic.TabStop = false;
            this.OBD_Can_Pic.Visible = false;
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0xb1);
            this.label8.ForeColor = Color.White;
            this.label8.Location = new Point(0x18, 0x41);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0xa1, 13);
            this.label8.TabIndex = 6;
            this.label8.Text = "Canbus # 2 Communication";
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0xb1);
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(0x18, 140);
            this.label4.Name = "label4";
            this.label4.Size = new Size(80, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "OBD CanBus";
            this.J1708_Pic.Image = (Image) resources.GetObject("J1708_Pic.Image");
            this.J1708_Pic.Location = new Point(210, 0x61);
            this.J1708_Pic.Name = "J1708_Pic";
            this.J1708_Pic.Size = new Size(0x1b, 0x1b);
            this.J1708_Pic.SizeMode = PictureBoxSizeMode.CenterImage;
            this.J1708_Pic.TabIndex = 4;
            this.J1708_Pic.TabStop = false;
            this.J1708_Pic.Visible = false;
            this.Can_1_Pic.Image = (Image) resources.GetObject("Can_1_Pic.Image");
            this.Can_1_Pic.Location = new Point(210, 0x16);
            this.Can_1_Pic.Name = "Can_1_Pic";
            this.Can_1_Pic.Size = new Size(0x1b, 0x1b);
            this.Can_1_Pic.SizeMode = PictureBoxSizeMode.CenterImage;
            this.Can_1_Pic.TabIndex = 3;
            this.Can_1_Pic.TabStop = false;
            this.Can_1_Pic.Visible = false;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0xb1);
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(0x18, 0x66);
            this.label2.Name = "label2";
            this.label2.Size = new Size(130, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "J1708 Communication";
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0xb1);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(0x18, 0x1b);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0xa1, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Canbus # 1 Communication";
            this.Ok_Button.BackColor = Color.DodgerBlue;
            this.Ok_Button.DialogResult = DialogResult.Cancel;
            this.Ok_Button.Location = new Point(0x56, 0x1b8);
            this.Ok_Button.Name = "Ok_Button";
            this.Ok_Button.Size = new Size(0x9b, 0x24);
            this.Ok_Button.TabIndex = 9;
            this.Ok_Button.Text = "OK";
            this.Ok_Button.UseVisualStyleBackColor = false;
            this.Ok_Button.Click += new EventHandler(this.Ok_Button_Click);
            this.AutoScaleDimensions = new SizeF(6F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0x40, 0x40, 0x40);
            base.ClientSize = new Size(0x142, 0x1e9);
            base.ControlBox = false;
            base.Controls.Add(this.groupBox4);
            base.Controls.Add(this.groupBox3);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.Ok_Button);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "Diagnostic_Dlg";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.SizeGripStyle = SizeGripStyle.Hide;
            base.StartPosition = FormStartPosition.CenterScreen;
            base.Load += new EventHandler(this.On_Click);
            base.Click += new EventHandler(this.On_Click);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((ISupportInitialize) this.Can_2_Errors_Pic).EndInit();
            ((ISupportInitialize) this.Can_1_Errors_Pic).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize) this.OBD_Kwp_Pic).EndInit();
            ((ISupportInitialize) this.OBD_Kline_Pic).EndInit();
            ((ISupportInitialize) this.Can_2_Pic).EndInit();
            ((ISupportInitialize) this.OBD_Can_Pic).EndInit();
            ((ISupportInitialize) this.J1708_Pic).EndInit();
            ((ISupportInitialize) this.Can_1_Pic).EndInit();
            base.ResumeLayout(false);
        }

        private void Ok_Button_Click(object sender, EventArgs e)
        {
            // Close is enough here, because the form's result is already set by the button's
            // DialogResult.
            base.Close();
        }

        /// <summary>
        /// Wired to both the form's Load and Click events, and does nothing for either.
        /// </summary>
        private void On_Click(object sender, EventArgs e)
        {
        }

        private void Set_Pictures(uint Device_Details_BitMask)
        {
            // Every picture is hidden first, so a picture shows only when its bit is set in this
            // mask.
            this.Can_1_Pic.Visible = false;
            this.Can_2_Pic.Visible = false;
            this.J1708_Pic.Visible = false;
            this.OBD_Can_Pic.Visible = false;
            this.OBD_Kline_Pic.Visible = false;
            this.OBD_Kwp_Pic.Visible = false;
            this.Can_1_Errors_Pic.Visible = false;
            this.Can_2_Errors_Pic.Visible = false;
            // Bit values 4, 8, 0x10, 0x20, 0x40 and 0x80 each show one communication picture. For
            // example, a mask of 0x24 shows Can_1_Pic and OBD_Can_Pic.
            if ((Device_Details_BitMask & 4) > 0)
            {
                this.Can_1_Pic.Visible = true;
            }
            if ((Device_Details_BitMask & 8) > 0)
            {
                this.Can_2_Pic.Visible = true;
            }
            if ((Device_Details_BitMask & 0x10) > 0)
            {
                this.J1708_Pic.Visible = true;
            }
            if ((Device_Details_BitMask & 0x20) > 0)
            {
                this.OBD_Can_Pic.Visible = true;
            }
            if ((Device_Details_BitMask & 0x40) > 0)
            {
                this.OBD_Kline_Pic.Visible = true;
            }
            if ((Device_Details_BitMask & 0x80) > 0)
            {
                this.OBD_Kwp_Pic.Visible = true;
            }
            // Values 0x100000 and 0x200000 flag errors on CAN 1 and CAN 2 and turn that label red
            // with error text. A cleared bit keeps the green no-errors text set in
            // InitializeComponent.
            if ((Device_Details_BitMask & 0x100000) > 0)
            {
                this.Can_1_Errors_Pic.Visible = true;
                this.CAN1_Errors_Label.Text = "Have Errors On Can # 1";
                this.CAN1_Errors_Label.ForeColor = Color.Red;
            }
            if ((Device_Details_BitMask & 0x200000) > 0)
            {
                this.Can_2_Errors_Pic.Visible = true;
                this.CAN2_Errors_Label.Text = "Have Errors On Can # 2";
                this.CAN2_Errors_Label.ForeColor = Color.Red;
            }
            // The two low bits give the ignition state: 0 means off, 1 means on, and 2 or 3 fall
            // through to unknown. For example, 0x106 & 3 = 2, so the text reads unknown.
            switch ((Device_Details_BitMask & 3))
            {
                case 0:
                    this.Ignition_State_Result.Text = "Ignition Is Off";
                    return;

                case 1:
                    this.Ignition_State_Result.Text = "Ignition Is On";
                    return;
            }
            this.Ignition_State_Result.Text = "Ignition Is Unknown(Wait For Debounce Time..)";
        }
    }
}
