/*
 * Sets up the settings inputs, the dashboard report group and the parameter and rule event pages,
 * with button images loaded from the form's resources.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Net.Sockets;
using System.Resources;
using System.Runtime.ExceptionServices;
using System.Security.Principal;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace ZendaTra
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Expects every control it touches to exist already: it only sets properties, adds child
        /// controls and wires Click handlers.
        /// </summary>
        private void InitializeComponent_Event_Tabs()
        {
            // Button images are read from this resource manager with GetObject, using keys in the
            // form "ControlName.Image". Each key must match an entry in Form1's resource file, and
            // the returned object is cast straight to Image. The same manager serves all four
            // image buttons in this method, so it is created once before any of them is
            // configured.
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
            // Checked and CheckState are set to the same state, which is consistent for a
            // two-state check box. If a default is changed, both lines should change together so
            // the two properties stay in agreement.
            this.Report_Params_When_FaultCode_Occures_Check_Box.Checked = true;
            this.Report_Params_When_FaultCode_Occures_Check_Box.CheckState = CheckState.Checked;
            this.Report_Params_When_FaultCode_Occures_Check_Box.ForeColor = Color.White;
            // The right-hand column of check boxes sits at x 615 and steps down 23 pixels per row.
            // From top to bottom the rows are y 19, 42, 65, 88 and 111: Send Data Binary, Params
            // In Trip End, Histograms In Trip End, Params When Rule, and Params When Fault Code.
            this.Report_Params_When_FaultCode_Occures_Check_Box.Location = new Point(615, 111);
            this.Report_Params_When_FaultCode_Occures_Check_Box.Name = "Report_Params_When_FaultCode_Occures_Check_Box";
            this.Report_Params_When_FaultCode_Occures_Check_Box.Size = new Size(225, 17);
            this.Report_Params_When_FaultCode_Occures_Check_Box.TabIndex = 55;
            // With TabStop false the box is skipped by the Tab key, so its TabIndex of 55 only
            // matters if TabStop is turned back on. Send_Data_Binary_CheckBox does not set
            // TabStop, so it is the one box in this column that stays in keyboard order.
            this.Report_Params_When_FaultCode_Occures_Check_Box.TabStop = false;
            this.Report_Params_When_FaultCode_Occures_Check_Box.Text = "Report Params When Fault Code Occures";
            // toolTip1 must already exist before this call. SetToolTip only links the text to the
            // control and does not create the tooltip component.
            this.toolTip1.SetToolTip(this.Report_Params_When_FaultCode_Occures_Check_Box,
                                     "If Checked All CAN Engine Parameters Will Send To The Server After DTC Report");
            this.Report_Params_When_FaultCode_Occures_Check_Box.UseVisualStyleBackColor = true;
            this.label11.AutoSize = true;
            this.label11.ForeColor = Color.White;
            // The left column of labels starts at y 23 and steps 30 pixels per row, each input
            // sitting 3 pixels higher at x 367. From top to bottom the rows are Configuration ID,
            // Max Message Size, Ignition On, Ignition Off, Accept DTC, Decline DTC, Device ID and
            // Send Odometer Option. This label is on row six, at y 173, beside the input at y 170.
            this.label11.Location = new Point(8, 173);
            this.label11.Name = "label11";
            this.label11.Size = new Size(168, 13);
            this.label11.TabIndex = 53;
            this.label11.Text = "Debounce Count To Decline DTC";
            this.Debounce_Decline_DTC_Numeric.BackColor = Color.FromArgb(64, 64, 64);
            this.Debounce_Decline_DTC_Numeric.ForeColor = Color.White;
            // With InterceptArrowKeys false, the Up and Down keys no longer step the value. The
            // user changes it with the spin buttons or by typing. The same setting is used on all
            // four debounce inputs.
            this.Debounce_Decline_DTC_Numeric.InterceptArrowKeys = false;
            this.Debounce_Decline_DTC_Numeric.Location = new Point(367, 170);
            // The decimal(int[]) constructor takes four ints: low, middle and high 32 bits of a
            // 96-bit integer, then a flags word holding sign and scale. So {255, 0, 0, 0} is the
            // whole number 255 with scale 0. Minimum is left at its default of 0, giving a range
            // of 0 to 255.
            this.Debounce_Decline_DTC_Numeric.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Debounce_Decline_DTC_Numeric.Name = "Debounce_Decline_DTC_Numeric";
            this.Debounce_Decline_DTC_Numeric.Size = new Size(121, 20);
            this.Debounce_Decline_DTC_Numeric.TabIndex = 51;
            this.toolTip1.SetToolTip(this.Debounce_Decline_DTC_Numeric,
                                     "Define The Debunce Time For Ignition Off In Seconds");
            // Value must fall between Minimum and Maximum, or NumericUpDown throws
            // ArgumentOutOfRangeException. That is why each Value in this method comes after its
            // range. Here 3 is inside 0 to 255 and is accepted.
            this.Debounce_Decline_DTC_Numeric.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.label22.AutoSize = true;
            this.label22.ForeColor = Color.White;
            this.label22.Location = new Point(8, 143);
            this.label22.Name = "label22";
            this.label22.Size = new Size(166, 13);
            this.label22.TabIndex = 52;
            this.label22.Text = "Debounce Count To Accept DTC";
            // This input has the same dark styling, 0 to 255 range and default of 3 as the
            // decline-count input. It sits one row above it, at y 140.
            this.Debounce_Accept_DTC_Numeric.BackColor = Color.FromArgb(64, 64, 64);
            this.Debounce_Accept_DTC_Numeric.ForeColor = Color.White;
            this.Debounce_Accept_DTC_Numeric.InterceptArrowKeys = false;
            this.Debounce_Accept_DTC_Numeric.Location = new Point(367, 140);
            this.Debounce_Accept_DTC_Numeric.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Debounce_Accept_DTC_Numeric.Name = "Debounce_Accept_DTC_Numeric";
            this.Debounce_Accept_DTC_Numeric.Size = new Size(121, 20);
            this.Debounce_Accept_DTC_Numeric.TabIndex = 50;
            this.toolTip1.SetToolTip(this.Debounce_Accept_DTC_Numeric,
                                     "Define The Debunce Time For Ignition On In Seconds");
            this.Debounce_Accept_DTC_Numeric.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.Send_Odometer_Options_ComboBox.BackColor = Color.FromArgb(64, 64, 64);
            // DropDownList lets the user pick only one of the listed items, with no free text. No
            // SelectedIndex is set here, so the box starts with no selection (index -1) until one
            // is chosen or assigned.
            this.Send_Odometer_Options_ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Send_Odometer_Options_ComboBox.ForeColor = Color.White;
            this.Send_Odometer_Options_ComboBox.FormattingEnabled = true;
            // The item order sets each SelectedIndex. Indices 0 to 3 are totals at 1 km, 100 m, 10
            // m and 1 m, and indices 4 to 7 are trips at the same steps. For example, index 1 is
            // "100 m Total" and index 5 is "100 m Trip". Inserting or reordering items changes
            // what each index means to any code that reads it.
            this.Send_Odometer_Options_ComboBox.Items.AddRange(new object[] {
            "1 Km Total",
            "100 m Total",
            "10 m Total",
            "1 m Total",
            "1 Km Trip",
            "100 m Trip",
            "10 m Trip",
            "1 m Trip"});
            this.Send_Odometer_Options_ComboBox.Location = new Point(367, 230);
            this.Send_Odometer_Options_ComboBox.Name = "Send_Odometer_Options_ComboBox";
            this.Send_Odometer_Options_ComboBox.Size = new Size(121, 21);
            this.Send_Odometer_Options_ComboBox.TabIndex = 49;
            this.label12.AutoSize = true;
            this.label12.ForeColor = Color.White;
            this.label12.Location = new Point(8, 233);
            this.label12.Name = "label12";
            this.label12.Size = new Size(115, 13);
            this.label12.TabIndex = 48;
            this.label12.Text = "Send Odometer Option";
            // Anchoring Top and Right keeps the check box at a fixed distance from its parent's
            // right edge when the parent widens. The left-column labels and inputs set no Anchor
            // here, so they keep the default Top and Left placement.
            this.Send_Histograms_In_Trip_End_CheckBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Send_Histograms_In_Trip_End_CheckBox.AutoSize = true;
            // This box starts checked, like Send Params In Trip End, Send Data Binary and both
            // Report Params boxes. The form opens with every option in the right column turned on.
            this.Send_Histograms_In_Trip_End_CheckBox.Checked = true;
            this.Send_Histograms_In_Trip_End_CheckBox.CheckState = CheckState.Checked;
            this.Send_Histograms_In_Trip_End_CheckBox.ForeColor = Color.White;
            this.Send_Histograms_In_Trip_End_CheckBox.Location = new Point(615, 65);
            this.Send_Histograms_In_Trip_End_CheckBox.Name = "Send_Histograms_In_Trip_End_CheckBox";
            this.Send_Histograms_In_Trip_End_CheckBox.Size = new Size(161, 17);
            this.Send_Histograms_In_Trip_End_CheckBox.TabIndex = 45;
            this.Send_Histograms_In_Trip_End_CheckBox.TabStop = false;
            this.Send_Histograms_In_Trip_End_CheckBox.Text = "Send Histograms In Trip End";
            this.toolTip1.SetToolTip(this.Send_Histograms_In_Trip_End_CheckBox,
                                     "If Checked All Can Engine Histograms Will Send To The Server After Ignition State Chaned ");
            this.Send_Histograms_In_Trip_End_CheckBox.UseVisualStyleBackColor = true;
            this.Report_Params_When_Rule_Occures_Check_Box.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Report_Params_When_Rule_Occures_Check_Box.AutoSize = true;
            this.Report_Params_When_Rule_Occures_Check_Box.Checked = true;
            this.Report_Params_When_Rule_Occures_Check_Box.CheckState = CheckState.Checked;
            this.Report_Params_When_Rule_Occures_Check_Box.ForeColor = Color.White;
            this.Report_Params_When_Rule_Occures_Check_Box.Location = new Point(615, 88);
            this.Report_Params_When_Rule_Occures_Check_Box.Name = "Report_Params_When_Rule_Occures_Check_Box";
            this.Report_Params_When_Rule_Occures_Check_Box.Size = new Size(196, 17);
            this.Report_Params_When_Rule_Occures_Check_Box.TabIndex = 44;
            this.Report_Params_When_Rule_Occures_Check_Box.TabStop = false;
            this.Report_Params_When_Rule_Occures_Check_Box.Text = "Report Params When Rule Occures";
            this.toolTip1.SetToolTip(this.Report_Params_When_Rule_Occures_Check_Box,
                                     "If Checked All CAN Engine Parameters Will Send To The Server After Rule Report");
            this.Report_Params_When_Rule_Occures_Check_Box.UseVisualStyleBackColor = true;
            this.label2.AutoSize = true;
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(8, 203);
            this.label2.Name = "label2";
            this.label2.Size = new Size(55, 13);
            this.label2.TabIndex = 43;
            this.label2.Text = "Device ID";
            this.Device_ID_Numeric.BackColor = Color.FromArgb(64, 64, 64);
            this.Device_ID_Numeric.ForeColor = Color.White;
            this.Device_ID_Numeric.Location = new Point(367, 200);
            // Device ID is limited to the range 1 to 255, using the same decimal encoding: {255,
            // 0, 0, 0} is 255. Minimum is set to 1 in the next statement, so 0 cannot be typed or
            // spun to.
            this.Device_ID_Numeric.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Device_ID_Numeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Device_ID_Numeric.Name = "Device_ID_Numeric";
            this.Device_ID_Numeric.Size = new Size(121, 20);
            this.Device_ID_Numeric.TabIndex = 42;
            this.toolTip1.SetToolTip(this.Device_ID_Numeric,
                                     "Define The Device ID Settings(Device ID Will Reported In Every Incoming Outgoing Message) and The Maximum Value Is 32");
            // The default of 19 is set only after Minimum and Maximum, so it is checked against 1
            // to 255 and accepted.
            this.Device_ID_Numeric.Value = new decimal(new int[] {
            19,
            0,
            0,
            0});
            this.label13.AutoSize = true;
            this.label13.ForeColor = Color.White;
            this.label13.Location = new Point(8, 113);
            this.label13.Name = "label13";
            this.label13.Size = new Size(155, 13);
            this.label13.TabIndex = 37;
            this.label13.Text = "Debounce Time For Ignition Off";
            this.Debounce_Ignition_Off_Numeric.BackColor = Color.FromArgb(64, 64, 64);
            this.Debounce_Ignition_Off_Numeric.ForeColor = Color.White;
            // The ignition-off input shares the 0 to 255 range and disabled arrow keys of the
            // other debounce inputs. Its default is 10.
            this.Debounce_Ignition_Off_Numeric.InterceptArrowKeys = false;
            this.Debounce_Ignition_Off_Numeric.Location = new Point(367, 110);
            this.Debounce_Ignition_Off_Numeric.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Debounce_Ignition_Off_Numeric.Name = "Debounce_Ignition_Off_Numeric";
            this.Debounce_Ignition_Off_Numeric.Size = new Size(121, 20);
            this.Debounce_Ignition_Off_Numeric.TabIndex = 34;
            this.toolTip1.SetToolTip(this.Debounce_Ignition_Off_Numeric,
                                     "Define The Debunce Time For Ignition Off In Seconds");
            // 10 is set after Maximum, so it is validated against 0 to 255 rather than the
            // control's default range.
            this.Debounce_Ignition_Off_Numeric.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.label10.AutoSize = true;
            this.label10.ForeColor = Color.White;
            this.label10.Location = new Point(8, 83);
            this.label10.Name = "label10";
            this.label10.Size = new Size(155, 13);
            this.label10.TabIndex = 35;
            this.label10.Text = "Debounce Time For Ignition On";
            this.Debounce_Ignition_On_Numeric.BackColor = Color.FromArgb(64, 64, 64);
            this.Debounce_Ignition_On_Numeric.ForeColor = Color.White;
            this.Debounce_Ignition_On_Numeric.InterceptArrowKeys = false;
            this.Debounce_Ignition_On_Numeric.Location = new Point(367, 80);
            this.Debounce_Ignition_On_Numeric.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Debounce_Ignition_On_Numeric.Name = "Debounce_Ignition_On_Numeric";
            this.Debounce_Ignition_On_Numeric.Size = new Size(121, 20);
            this.Debounce_Ignition_On_Numeric.TabIndex = 33;
            this.toolTip1.SetToolTip(this.Debounce_Ignition_On_Numeric,
                                     "Define The Debunce Time For Ignition On In Seconds");
            this.Debounce_Ignition_On_Numeric.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.label1.AutoSize = true;
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(8, 53);
            this.label1.Name = "label1";
            this.label1.Size = new Size(96, 13);
            this.label1.TabIndex = 32;
            this.label1.Text = "Max Message Size";
            // The tooltip is attached to the label as well as to the input. Hovering either the
            // text or the box shows a hint.
            this.toolTip1.SetToolTip(this.label1, "Send Parameters Max Message Size");
            this.Send_Params_Max_Message_Size.BackColor = Color.FromArgb(64, 64, 64);
            this.Send_Params_Max_Message_Size.ForeColor = Color.White;
            this.Send_Params_Max_Message_Size.Location = new Point(367, 50);
            // Max Message Size is limited to 200 to 1000. Unlike most inputs here, its Minimum is
            // above the control's default of 0, so values below 200 are clamped or rejected.
            this.Send_Params_Max_Message_Size.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.Send_Params_Max_Message_Size.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.Send_Params_Max_Message_Size.Name = "Send_Params_Max_Message_Size";
            this.Send_Params_Max_Message_Size.Size = new Size(121, 20);
            this.Send_Params_Max_Message_Size.TabIndex = 31;
            this.toolTip1.SetToolTip(this.Send_Params_Max_Message_Size, "Defines The Maximum Message Size");
            // The default of 1000 sits at the top of the range. It can only be assigned because
            // Maximum was raised to 1000 first: with the control's default Maximum of 100,
            // assigning 1000 would throw.
            this.Send_Params_Max_Message_Size.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.Send_Data_Binary_CheckBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Send_Data_Binary_CheckBox.AutoSize = true;
            this.Send_Data_Binary_CheckBox.Checked = true;
            this.Send_Data_Binary_CheckBox.CheckState = CheckState.Checked;
            this.Send_Data_Binary_CheckBox.ForeColor = Color.White;
            this.Send_Data_Binary_CheckBox.Location = new Point(615, 19);
            this.Send_Data_Binary_CheckBox.Name = "Send_Data_Binary_CheckBox";
            this.Send_Data_Binary_CheckBox.Size = new Size(109, 17);
            this.Send_Data_Binary_CheckBox.TabIndex = 30;
            this.Send_Data_Binary_CheckBox.Text = "Send Data Binary";
            this.toolTip1.SetToolTip(this.Send_Data_Binary_CheckBox,
                                     "If Checked All Data Will Send In Binary Format Else Data Will Send In Binary Text Format");
            this.Send_Data_Binary_CheckBox.UseVisualStyleBackColor = true;
            this.Send_Params_In_Trip_End_CheckBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Send_Params_In_Trip_End_CheckBox.AutoSize = true;
            this.Send_Params_In_Trip_End_CheckBox.Checked = true;
            this.Send_Params_In_Trip_End_CheckBox.CheckState = CheckState.Checked;
            this.Send_Params_In_Trip_End_CheckBox.ForeColor = Color.White;
            this.Send_Params_In_Trip_End_CheckBox.Location = new Point(615, 42);
            this.Send_Params_In_Trip_End_CheckBox.Name = "Send_Params_In_Trip_End_CheckBox";
            this.Send_Params_In_Trip_End_CheckBox.Size = new Size(162, 17);
            this.Send_Params_In_Trip_End_CheckBox.TabIndex = 8;
            this.Send_Params_In_Trip_End_CheckBox.TabStop = false;
            this.Send_Params_In_Trip_End_CheckBox.Text = "Send Parameters In Trip End";
            this.toolTip1.SetToolTip(this.Send_Params_In_Trip_End_CheckBox,
                                     "If Checked All Can Engine Parameters Will Send To The Server After Ignition State Chaned ");
            this.Send_Params_In_Trip_End_CheckBox.UseVisualStyleBackColor = true;
            this.label14.AutoSize = true;
            this.label14.ForeColor = Color.White;
            this.label14.Location = new Point(8, 23);
            this.label14.Name = "label14";
            this.label14.Size = new Size(83, 13);
            this.label14.TabIndex = 7;
            this.label14.Text = "Configuration ID";
            this.Config_ID_Numeric.BackColor = Color.FromArgb(64, 64, 64);
            this.Config_ID_Numeric.ForeColor = Color.White;
            this.Config_ID_Numeric.Location = new Point(367, 20);
            // Configuration ID allows 1 to 65535. 65535 is the largest value an unsigned 16-bit
            // number can hold, so any accepted value fits in two bytes.
            this.Config_ID_Numeric.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.Config_ID_Numeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Config_ID_Numeric.Name = "Config_ID_Numeric";
            this.Config_ID_Numeric.Size = new Size(121, 20);
            this.Config_ID_Numeric.TabIndex = 2;
            this.toolTip1.SetToolTip(this.Config_ID_Numeric, "Define The Settings Configuration ID Number");
            // 1001 is above NumericUpDown's default Maximum of 100. This assignment only succeeds
            // because Maximum was set to 65535 earlier, so moving this line above the Maximum line
            // would raise ArgumentOutOfRangeException.
            this.Config_ID_Numeric.Value = new decimal(new int[] {
            1001,
            0,
            0,
            0});
            // Anchoring Bottom and Left keeps the dashboard group at a fixed distance from its
            // parent's bottom-left corner as the form is resized. The children added here are only
            // placed inside the group; their positions are set further down and are relative to
            // the group, not the form.
            this.groupBox6.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.groupBox6.BackColor = Color.Gray;
            this.groupBox6.Controls.Add(this.Start_Dash_Board_Button);
            this.groupBox6.Controls.Add(this.label8);
            this.groupBox6.Controls.Add(this.DashBoard_Report_Time_Diff);
            this.groupBox6.Controls.Add(this.label9);
            this.groupBox6.Controls.Add(this.label7);
            this.groupBox6.Controls.Add(this.DashBoard_Report_Total_Time);
            this.groupBox6.Controls.Add(this.label6);
            this.groupBox6.ForeColor = Color.DeepSkyBlue;
            this.groupBox6.Location = new Point(105, 554);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new Size(579, 81);
            this.groupBox6.TabIndex = 64;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "DashBoard Report";
            this.Start_Dash_Board_Button.BackColor = Color.FromArgb(64, 64, 64);
            // The start button begins disabled. Start_Dash_Board_Button_Click cannot run from a
            // click until Enabled is set to true.
            this.Start_Dash_Board_Button.Enabled = false;
            this.Start_Dash_Board_Button.FlatStyle = FlatStyle.Flat;
            this.Start_Dash_Board_Button.ForeColor = Color.White;
            // The image is looked up by the key "Start_Dash_Board_Button.Image" in the resources
            // loaded at the top of this method. The key must match the resource entry exactly.
            this.Start_Dash_Board_Button.Image = (Image)(resources.GetObject("Start_Dash_Board_Button.Image"));
            this.Start_Dash_Board_Button.ImageAlign = ContentAlignment.MiddleRight;
            this.Start_Dash_Board_Button.Location = new Point(347, 21);
            this.Start_Dash_Board_Button.Name = "Start_Dash_Board_Button";
            this.Start_Dash_Board_Button.Size = new Size(100, 47);
            this.Start_Dash_Board_Button.TabIndex = 56;
            this.Start_Dash_Board_Button.TabStop = false;
            this.Start_Dash_Board_Button.Text = "Start  Dashboard";
            // ImageBeforeText puts the image to the left of the caption within the 100 by 47
            // button. ImageAlign MiddleRight sets where that image-and-text pair aligns.
            this.Start_Dash_Board_Button.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Start_Dash_Board_Button.UseCompatibleTextRendering = true;
            // UseVisualStyleBackColor false lets the dark BackColor and flat style show instead of
            // the system visual style.
            this.Start_Dash_Board_Button.UseVisualStyleBackColor = false;
            // Each time this method runs it adds one more subscription. Running it twice on the
            // same form would call Start_Dash_Board_Button_Click twice per click, so this setup is
            // meant to run once per form.
            this.Start_Dash_Board_Button.Click += new EventHandler(this.Start_Dash_Board_Button_Click);
            this.label8.AutoSize = true;
            this.label8.ForeColor = Color.White;
            this.label8.Location = new Point(260, 51);
            this.label8.Name = "label8";
            this.label8.Size = new Size(49, 13);
            this.label8.TabIndex = 7;
            this.label8.Text = "Seconds";
            // The two dashboard inputs have no BackColor or ForeColor set, unlike the settings
            // inputs, so they show default colours. Both keep the default Minimum of 0 and have a
            // Maximum of 65535.
            this.DashBoard_Report_Time_Diff.Location = new Point(173, 47);
            this.DashBoard_Report_Time_Diff.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.DashBoard_Report_Time_Diff.Name = "DashBoard_Report_Time_Diff";
            this.DashBoard_Report_Time_Diff.Size = new Size(83, 20);
            this.DashBoard_Report_Time_Diff.TabIndex = 12;
            // Time Between Messages defaults to 10, and Total Time defaults to 300 further down.
            // Both labels say these values are in seconds. Each default is assigned after its
            // Maximum of 65535.
            this.DashBoard_Report_Time_Diff.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.label9.AutoSize = true;
            this.label9.ForeColor = Color.White;
            this.label9.Location = new Point(6, 49);
            this.label9.Name = "label9";
            this.label9.Size = new Size(129, 13);
            this.label9.TabIndex = 5;
            this.label9.Text = "Time Between Messages ";
            this.label7.AutoSize = true;
            this.label7.ForeColor = Color.White;
            this.label7.Location = new Point(260, 25);
            this.label7.Name = "label7";
            this.label7.Size = new Size(49, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "Seconds";
            this.DashBoard_Report_Total_Time.Location = new Point(173, 21);
            this.DashBoard_Report_Total_Time.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.DashBoard_Report_Total_Time.Name = "DashBoard_Report_Total_Time";
            this.DashBoard_Report_Total_Time.Size = new Size(83, 20);
            this.DashBoard_Report_Total_Time.TabIndex = 11;
            this.DashBoard_Report_Total_Time.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.label6.AutoSize = true;
            this.label6.ForeColor = Color.White;
            this.label6.Location = new Point(6, 25);
            this.label6.Name = "label6";
            this.label6.Size = new Size(148, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "DashBoard Report Total Time";
            // The Parameters Events page holds a framed grid plus a row of controls above it. The
            // row has two check boxes at the left, then Save and Clear buttons and a count label
            // laid out left to right.
            this.Page4.BackColor = Color.Gray;
            this.Page4.Controls.Add(this.groupBox17);
            this.Page4.Controls.Add(this.Save_Parameters_Events_History_Button);
            this.Page4.Controls.Add(this.Clear_Parameters_Events_History_Button);
            this.Page4.Controls.Add(this.Show_Values_In_Hex_Format);
            this.Page4.Controls.Add(this.Always_Add_Parameter_Event_CheckBox);
            this.Page4.Controls.Add(this.Total_Parameters_Event_Count_Label);
            this.Page4.Location = new Point(4, 22);
            this.Page4.Name = "Page4";
            this.Page4.Padding = new Padding(3);
            this.Page4.Size = new Size(1518, 645);
            this.Page4.TabIndex = 4;
            this.Page4.Text = "Parameters Events";
            // Anchoring all four sides makes the group box stretch with the page in both
            // directions. The grid inside uses Dock Fill, so it follows the group box and its
            // Location and Size below are overridden by docking.
            this.groupBox17.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox17.Controls.Add(this.Parameters_Events_Grid);
            this.groupBox17.ForeColor = Color.DeepSkyBlue;
            this.groupBox17.Location = new Point(6, 66);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new Size(1506, 580);
            this.groupBox17.TabIndex = 89;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "CAN Engine Rules Events";
            // These four switches, together with ReadOnly, stop the user from adding, deleting,
            // resizing or editing anything. Rows in this grid can only be added or changed from
            // code.
            this.Parameters_Events_Grid.AllowUserToAddRows = false;
            this.Parameters_Events_Grid.AllowUserToDeleteRows = false;
            this.Parameters_Events_Grid.AllowUserToResizeColumns = false;
            this.Parameters_Events_Grid.AllowUserToResizeRows = false;
            this.Parameters_Events_Grid.BackgroundColor = Color.FromArgb(64, 64, 64);
            this.Parameters_Events_Grid.BorderStyle = BorderStyle.Fixed3D;
            // EnableAlwaysIncludeHeaderText makes every copy to the clipboard include the column
            // headers, even when only one row is selected.
            this.Parameters_Events_Grid.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.Parameters_Events_Grid.ColumnHeadersHeightSizeMode =
                DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // AddRange order sets both display order and column index: 0 Parameter ID, 1 Parameter
            // Name, 2 Parameter Type, 3 Last Received Value, 4 Last Update Time, 5 Report Type, 6
            // Update Source. Code that fills cells by index depends on this order; for example,
            // cell 3 holds the last received value.
            this.Parameters_Events_Grid.Columns.AddRange(this.dataGridViewTextBoxColumn4, this.dataGridViewTextBoxColumn6,
                                                         this.Column4, this.dataGridViewTextBoxColumn8,
                                                         this.dataGridViewTextBoxColumn10, this.Column7, this.Column13);
            this.Parameters_Events_Grid.Dock = DockStyle.Fill;
            this.Parameters_Events_Grid.GridColor = SystemColors.ActiveCaption;
            this.Parameters_Events_Grid.Location = new Point(3, 16);
            // MultiSelect false together with FullRowSelect means at most one whole row is
            // selected at a time.
            this.Parameters_Events_Grid.MultiSelect = false;
            this.Parameters_Events_Grid.Name = "Parameters_Events_Grid";
            this.Parameters_Events_Grid.ReadOnly = true;
            this.Parameters_Events_Grid.RowHeadersVisible = false;
            // RowTemplate styles apply to rows created after this point. Rows added at run time
            // get the dark background and white text, and turn DeepSkyBlue with dark text when
            // selected.
            this.Parameters_Events_Grid.RowTemplate.DefaultCellStyle.BackColor = Color.FromArgb(64, 64, 64);
            this.Parameters_Events_Grid.RowTemplate.DefaultCellStyle.ForeColor = Color.White;
            this.Parameters_Events_Grid.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.DeepSkyBlue;
            this.Parameters_Events_Grid.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.FromArgb(64, 64, 64);
            // Only a vertical scroll bar is allowed. Six of the seven columns use Fill mode and
            // share the width, so the columns are sized to fit rather than scrolled sideways.
            this.Parameters_Events_Grid.ScrollBars = ScrollBars.Vertical;
            this.Parameters_Events_Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Parameters_Events_Grid.Size = new Size(1500, 561);
            this.Parameters_Events_Grid.TabIndex = 41;
            // Parameter ID is the only column here without Fill mode. It keeps its own width,
            // never below 85 pixels, while the other six split what remains.
            this.dataGridViewTextBoxColumn4.HeaderText = "Parameter ID";
            this.dataGridViewTextBoxColumn4.MinimumWidth = 85;
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Resizable = DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn4.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.ToolTipText = "The Parameter Number";
            // Fill columns share the space left after non-Fill columns in proportion to their
            // FillWeight, which is equal by default. Each of the six gets roughly one sixth of the
            // remaining width, but never less than its MinimumWidth: 150 for this column and 85
            // for the others.
            this.dataGridViewTextBoxColumn6.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn6.HeaderText = "Parameter Name";
            this.dataGridViewTextBoxColumn6.MinimumWidth = 150;
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Resizable = DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn6.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn6.ToolTipText = "The Parameter Name";
            this.Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column4.HeaderText = "Parameter Type";
            this.Column4.MinimumWidth = 85;
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Resizable = DataGridViewTriState.False;
            this.Column4.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column4.ToolTipText = "The Parameter Type";
            this.dataGridViewTextBoxColumn8.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn8.HeaderText = "Last Recieved Value";
            this.dataGridViewTextBoxColumn8.MinimumWidth = 85;
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Resizable = DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn8.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn8.ToolTipText = "The Parameter Last Value Recieved From Device ";
            this.dataGridViewTextBoxColumn10.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn10.HeaderText = "Last Update Time";
            this.dataGridViewTextBoxColumn10.MinimumWidth = 85;
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Resizable = DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn10.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn10.ToolTipText = "The Parameter Last Update Time Stamp";
            this.Column7.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column7.HeaderText = "Report Type";
            this.Column7.MinimumWidth = 85;
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Resizable = DataGridViewTriState.False;
            this.Column7.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column7.ToolTipText = "The Recieved Message Type";
            this.Column13.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column13.HeaderText = "Parameter Update Source";
            this.Column13.MinimumWidth = 85;
            this.Column13.Name = "Column13";
            this.Column13.ReadOnly = true;
            this.Column13.Resizable = DataGridViewTriState.False;
            this.Column13.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column13.ToolTipText = "Shows Which Source Update This Parameter Value";
            // Anchoring Top only, with neither Left nor Right, makes the button shift by half of
            // any change in page width. This keeps its place relative to the page centre. The
            // Clear button and the count label use the same anchor, so the three move together.
            this.Save_Parameters_Events_History_Button.Anchor = AnchorStyles.Top;
            this.Save_Parameters_Events_History_Button.BackColor = Color.FromArgb(64, 64, 64);
            // In flat style the button draws a 2-pixel white border and turns DeepSkyBlue when the
            // mouse is over it or pressed.
            this.Save_Parameters_Events_History_Button.FlatAppearance.BorderColor = Color.White;
            this.Save_Parameters_Events_History_Button.FlatAppearance.BorderSize = 2;
            this.Save_Parameters_Events_History_Button.FlatAppearance.CheckedBackColor = Color.DeepSkyBlue;
            this.Save_Parameters_Events_History_Button.FlatAppearance.MouseDownBackColor = Color.DeepSkyBlue;
            this.Save_Parameters_Events_History_Button.FlatAppearance.MouseOverBackColor = Color.DeepSkyBlue;
            this.Save_Parameters_Events_History_Button.FlatStyle = FlatStyle.Flat;
            this.Save_Parameters_Events_History_Button.ForeColor = Color.White;
            this.Save_Parameters_Events_History_Button.Image =
                (Image)(resources.GetObject("Save_Parameters_Events_History_Button.Image"));
            // The three top-row items are spaced by the button width plus 6 pixels. Save is at x
            // 563; Clear is at 563 + 143 + 6 = 712; the count label is at 712 + 143 + 6 = 861.
            this.Save_Parameters_Events_History_Button.Location = new Point(563, 10);
            this.Save_Parameters_Events_History_Button.Name = "Save_Parameters_Events_History_Button";
            this.Save_Parameters_Events_History_Button.Size = new Size(143, 52);
            this.Save_Parameters_Events_History_Button.TabIndex = 60;
            this.Save_Parameters_Events_History_Button.Text = "Save Parameters Events";
            this.Save_Parameters_Events_History_Button.TextImageRelation = TextImageRelation.ImageAboveText;
            this.Save_Parameters_Events_History_Button.UseVisualStyleBackColor = false;
            // Like the dashboard button, each call of this method adds one more Click subscription
            // for the save handler.
            this.Save_Parameters_Events_History_Button.Click += new EventHandler(this.Save_Parameters_Events_History_Button_Click);
            this.Clear_Parameters_Events_History_Button.Anchor = AnchorStyles.Top;
            this.Clear_Parameters_Events_History_Button.BackColor = Color.FromArgb(64, 64, 64);
            this.Clear_Parameters_Events_History_Button.FlatAppearance.BorderColor = Color.White;
            this.Clear_Parameters_Events_History_Button.FlatAppearance.BorderSize = 2;
            this.Clear_Parameters_Events_History_Button.FlatAppearance.CheckedBackColor = Color.DeepSkyBlue;
            this.Clear_Parameters_Events_History_Button.FlatAppearance.MouseDownBackColor = Color.DeepSkyBlue;
            this.Clear_Parameters_Events_History_Button.FlatAppearance.MouseOverBackColor = Color.DeepSkyBlue;
            this.Clear_Parameters_Events_History_Button.FlatStyle = FlatStyle.Flat;
            this.Clear_Parameters_Events_History_Button.ForeColor = Color.White;
            this.Clear_Parameters_Events_History_Button.Image =
                (Image)(resources.GetObject("Clear_Parameters_Events_History_Button.Image"));
            this.Clear_Parameters_Events_History_Button.Location = new Point(712, 10);
            this.Clear_Parameters_Events_History_Button.Name = "Clear_Parameters_Events_History_Button";
            this.Clear_Parameters_Events_History_Button.Size = new Size(143, 52);
            this.Clear_Parameters_Events_History_Button.TabIndex = 61;
            this.Clear_Parameters_Events_History_Button.Text = "Clear Parameters Events";
            this.Clear_Parameters_Events_History_Button.TextImageRelation = TextImageRelation.ImageAboveText;
            this.Clear_Parameters_Events_History_Button.UseVisualStyleBackColor = false;
            this.Clear_Parameters_Events_History_Button.Click += new EventHandler(this.Clear_Parameters_Events_History_Button_Click);
            // Both check boxes on this page start unchecked, since Checked is not set. No event
            // handler is attached to either here; only their text, placement and tooltip are set
            // up.
            this.Show_Values_In_Hex_Format.AutoSize = true;
            this.Show_Values_In_Hex_Format.ForeColor = Color.White;
            this.Show_Values_In_Hex_Format.Location = new Point(8, 31);
            this.Show_Values_In_Hex_Format.Name = "Show_Values_In_Hex_Format";
            this.Show_Values_In_Hex_Format.Size = new Size(157, 17);
            this.Show_Values_In_Hex_Format.TabIndex = 46;
            this.Show_Values_In_Hex_Format.Text = "Show Values In Hex Format";
            this.toolTip1.SetToolTip(this.Show_Values_In_Hex_Format,
                                     "If Checked All Parameters Values Will Show Up In Hex Format");
            this.Show_Values_In_Hex_Format.UseVisualStyleBackColor = true;
            this.Always_Add_Parameter_Event_CheckBox.AutoSize = true;
            this.Always_Add_Parameter_Event_CheckBox.ForeColor = Color.White;
            this.Always_Add_Parameter_Event_CheckBox.Location = new Point(8, 10);
            this.Always_Add_Parameter_Event_CheckBox.Name = "Always_Add_Parameter_Event_CheckBox";
            this.Always_Add_Parameter_Event_CheckBox.Size = new Size(203, 17);
            this.Always_Add_Parameter_Event_CheckBox.TabIndex = 45;
            this.Always_Add_Parameter_Event_CheckBox.Text = "Always Add Parameter Events To List";
            this.toolTip1.SetToolTip(this.Always_Add_Parameter_Event_CheckBox,
                                     "If Checked All Parameters Event Recieving Will Add To The Grid, Else Recieved Parameter Will Updated In The Relevant Line");
            this.Always_Add_Parameter_Event_CheckBox.UseVisualStyleBackColor = true;
            // The count label shares the buttons' Top-only anchor, so it shifts with them when the
            // page width changes.
            this.Total_Parameters_Event_Count_Label.Anchor = AnchorStyles.Top;
            this.Total_Parameters_Event_Count_Label.AutoSize = true;
            // The label uses a bold 9.75-point font so the count stands out from the rest of the
            // row.
            this.Total_Parameters_Event_Count_Label.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold,
                                                                    GraphicsUnit.Point, 0xb1);
            this.Total_Parameters_Event_Count_Label.ForeColor = Color.White;
            this.Total_Parameters_Event_Count_Label.Location = new Point(861, 30);
            this.Total_Parameters_Event_Count_Label.Name = "Total_Parameters_Event_Count_Label";
            // AutoSize is true, so the 16 by 16 size is recalculated from the text. The label
            // grows as the shown count gains digits.
            this.Total_Parameters_Event_Count_Label.Size = new Size(16, 16);
            this.Total_Parameters_Event_Count_Label.TabIndex = 44;
            // The count starts at "0" while the grid is empty.
            this.Total_Parameters_Event_Count_Label.Text = "0";
            this.toolTip1.SetToolTip(this.Total_Parameters_Event_Count_Label,
                                     "Total Valid Parameters In Parameters List");
            // The Rules Event page follows the same layout as the Parameters page: a framed
            // read-only grid under a row with Save and Clear buttons, one check box and a count
            // label. There is no hex-format check box on this page.
            this.Page3.BackColor = Color.Gray;
            this.Page3.Controls.Add(this.groupBox16);
            this.Page3.Controls.Add(this.Save_Rules_Events_History_Button);
            this.Page3.Controls.Add(this.Clear_Rules_Events_History_Button);
            this.Page3.Controls.Add(this.Always_Add_Rule_Event_CheckBox);
            this.Page3.Controls.Add(this.Total_Rules_Event_Count_Label);
            this.Page3.Location = new Point(4, 22);
            this.Page3.Name = "Page3";
            this.Page3.Padding = new Padding(3);
            this.Page3.Size = new Size(1518, 645);
            this.Page3.TabIndex = 3;
            this.Page3.Text = "Rules Event";
            // As on the Parameters page, the group box is anchored on all sides and the grid
            // inside is docked to fill it.
            this.groupBox16.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox16.Controls.Add(this.Rules_Events_Grid);
            this.groupBox16.ForeColor = Color.DeepSkyBlue;
            this.groupBox16.Location = new Point(5, 71);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new Size(1510, 572);
            this.groupBox16.TabIndex = 89;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "CAN Engine Rules Events";
            this.Rules_Events_Grid.AllowUserToAddRows = false;
            this.Rules_Events_Grid.AllowUserToDeleteRows = false;
            this.Rules_Events_Grid.AllowUserToResizeColumns = false;
            this.Rules_Events_Grid.AllowUserToResizeRows = false;
            this.Rules_Events_Grid.BackgroundColor = Color.FromArgb(64, 64, 64);
            this.Rules_Events_Grid.BorderStyle = BorderStyle.Fixed3D;
            this.Rules_Events_Grid.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.Rules_Events_Grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // AddRange order sets the six column indices: 0 Rule ID, 1 Rule Name, 2 Event ID, 3
            // Rule Time, 4 Rule Count, 5 Last Update Time. Code that writes cells by index must
            // follow this order; for example, cell 4 holds the count.
            this.Rules_Events_Grid.Columns.AddRange(this.dataGridViewTextBoxColumn1, this.dataGridViewTextBoxColumn2,
                                                    this.dataGridViewTextBoxColumn3, this.dataGridViewTextBoxColumn5,
                                                    this.dataGridViewTextBoxColumn7, this.Column5);
            this.Rules_Events_Grid.Dock = DockStyle.Fill;
            this.Rules_Events_Grid.GridColor = SystemColors.ActiveCaption;
            this.Rules_Events_Grid.Location = new Point(3, 16);
            this.Rules_Events_Grid.MultiSelect = false;
            this.Rules_Events_Grid.Name = "Rules_Events_Grid";
            this.Rules_Events_Grid.ReadOnly = true;
            this.Rules_Events_Grid.RowHeadersVisible = false;
            this.Rules_Events_Grid.RowTemplate.DefaultCellStyle.BackColor = Color.FromArgb(64, 64, 64);
            this.Rules_Events_Grid.RowTemplate.DefaultCellStyle.ForeColor = Color.White;
            this.Rules_Events_Grid.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.DeepSkyBlue;
            this.Rules_Events_Grid.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.FromArgb(64, 64, 64);
            this.Rules_Events_Grid.ScrollBars = ScrollBars.Vertical;
            this.Rules_Events_Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Rules_Events_Grid.Size = new Size(1504, 553);
            this.Rules_Events_Grid.TabIndex = 1;
            // All six rule columns use Fill mode. Their minimum widths add up to 5 × 125 + 150 =
            // 775 pixels, well under the grid's 1504, so at this size each column gets close to an
            // equal sixth of about 250 pixels.
            this.dataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.HeaderText = "Rule ID";
            // MaxInputLength caps the number of characters that can be typed into this column's
            // cells while editing, at 10. It has no effect on the values that code writes into
            // cells.
            this.dataGridViewTextBoxColumn1.MaxInputLength = 10;
            this.dataGridViewTextBoxColumn1.MinimumWidth = 125;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.ToolTipText = "The Rule Number(Internal Only => Rule Number In Rules List)";
            this.dataGridViewTextBoxColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.HeaderText = "Rule Name";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 150;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Resizable = DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.ToolTipText = "The Rule Name (Internal Only )";
            this.dataGridViewTextBoxColumn3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.HeaderText = "Event ID";
            this.dataGridViewTextBoxColumn3.MaxInputLength = 10;
            this.dataGridViewTextBoxColumn3.MinimumWidth = 125;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Resizable = DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn3.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.ToolTipText = "The Event ID Occures";
            this.dataGridViewTextBoxColumn5.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn5.HeaderText = "Rule Time";
            this.dataGridViewTextBoxColumn5.MinimumWidth = 125;
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Resizable = DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn5.SortMode = DataGridViewColumnSortMode.NotSortable;
            // The tooltip gives the Rule Time column's unit as milliseconds. The dashboard inputs
            // on the settings page are labelled in seconds.
            this.dataGridViewTextBoxColumn5.ToolTipText = "The Total Time Of The Rule In Miliseconds";
            this.dataGridViewTextBoxColumn7.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn7.HeaderText = "Rule Count";
            this.dataGridViewTextBoxColumn7.MinimumWidth = 125;
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Resizable = DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn7.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn7.ToolTipText = "The Total Times That Rule Occures";
            this.Column5.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column5.HeaderText = "Last Update Time";
            this.Column5.MinimumWidth = 125;
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Resizable = DataGridViewTriState.False;
            this.Column5.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column5.ToolTipText = "The Rule Update Time";
            this.Save_Rules_Events_History_Button.Anchor = AnchorStyles.Top;
            this.Save_Rules_Events_History_Button.BackColor = Color.FromArgb(64, 64, 64);
            this.Save_Rules_Events_History_Button.FlatAppearance.BorderColor = Color.White;
            this.Save_Rules_Events_History_Button.FlatAppearance.BorderSize = 2;
            this.Save_Rules_Events_History_Button.FlatAppearance.CheckedBackColor = Color.DeepSkyBlue;
            this.Save_Rules_Events_History_Button.FlatAppearance.MouseDownBackColor = Color.DeepSkyBlue;
            this.Save_Rules_Events_History_Button.FlatAppearance.MouseOverBackColor = Color.DeepSkyBlue;
            this.Save_Rules_Events_History_Button.FlatStyle = FlatStyle.Flat;
            this.Save_Rules_Events_History_Button.ForeColor = Color.White;
            this.Save_Rules_Events_History_Button.Image =
                (Image)(resources.GetObject("Save_Rules_Events_History_Button.Image"));
            // The same spacing rule as on the Parameters page applies, starting from x 540. Clear
            // is at 540 + 143 + 6 = 689, and the count label is at 689 + 143 + 6 = 838.
            this.Save_Rules_Events_History_Button.Location = new Point(540, 17);
            this.Save_Rules_Events_History_Button.Name = "Save_Rules_Events_History_Button";
            this.Save_Rules_Events_History_Button.Size = new Size(143, 52);
            this.Save_Rules_Events_History_Button.TabIndex = 58;
            this.Save_Rules_Events_History_Button.Text = "Save Rules Events";
            this.Save_Rules_Events_History_Button.TextImageRelation = TextImageRelation.ImageAboveText;
            this.Save_Rules_Events_History_Button.UseVisualStyleBackColor = false;
            this.Save_Rules_Events_History_Button.Click += new EventHandler(this.Save_Rules_Events_History_Button_Click);
            this.Clear_Rules_Events_History_Button.Anchor = AnchorStyles.Top;
            this.Clear_Rules_Events_History_Button.BackColor = Color.FromArgb(64, 64, 64);
            this.Clear_Rules_Events_History_Button.FlatAppearance.BorderColor = Color.White;
            this.Clear_Rules_Events_History_Button.FlatAppearance.BorderSize = 2;
            this.Clear_Rules_Events_History_Button.FlatAppearance.CheckedBackColor = Color.DeepSkyBlue;
            this.Clear_Rules_Events_History_Button.FlatAppearance.MouseDownBackColor = Color.DeepSkyBlue;
            this.Clear_Rules_Events_History_Button.FlatAppearance.MouseOverBackColor = Color.DeepSkyBlue;
            this.Clear_Rules_Events_History_Button.FlatStyle = FlatStyle.Flat;
            this.Clear_Rules_Events_History_Button.ForeColor = Color.White;
            this.Clear_Rules_Events_History_Button.Image =
                (Image)(resources.GetObject("Clear_Rules_Events_History_Button.Image"));
            this.Clear_Rules_Events_History_Button.Location = new Point(689, 17);
            this.Clear_Rules_Events_History_Button.Name = "Clear_Rules_Events_History_Button";
            this.Clear_Rules_Events_History_Button.Size = new Size(143, 52);
            this.Clear_Rules_Events_History_Button.TabIndex = 59;
            this.Clear_Rules_Events_History_Button.Text = "Clear Rules Events";
            this.Clear_Rules_Events_History_Button.TextImageRelation = TextImageRelation.ImageAboveText;
            this.Clear_Rules_Events_History_Button.UseVisualStyleBackColor = false;
            // This is the last Click subscription in this method, so four buttons on the two event
            // pages are wired here. Like the others, it must run once per form to avoid duplicate
            // handler calls.
            this.Clear_Rules_Events_History_Button.Click += new EventHandler(this.Clear_Rules_Events_History_Button_Click);
            // This check box starts unchecked and has no handler attached here; only its label,
            // position and tooltip are set.
            this.Always_Add_Rule_Event_CheckBox.AutoSize = true;
            this.Always_Add_Rule_Event_CheckBox.ForeColor = Color.White;
            this.Always_Add_Rule_Event_CheckBox.Location = new Point(6, 17);
            this.Always_Add_Rule_Event_CheckBox.Name = "Always_Add_Rule_Event_CheckBox";
            this.Always_Add_Rule_Event_CheckBox.Size = new Size(182, 17);
            this.Always_Add_Rule_Event_CheckBox.TabIndex = 41;
            this.Always_Add_Rule_Event_CheckBox.Text = "Always Add Rules Events To List";
            this.toolTip1.SetToolTip(this.Always_Add_Rule_Event_CheckBox,
                                     "If Checked All Rules Event Recieving Will Add To The Grid, Else Recieved Rule Will Updated In The Relevant Line");
            this.Always_Add_Rule_Event_CheckBox.UseVisualStyleBackColor = true;
            this.Total_Rules_Event_Count_Label.Anchor = AnchorStyles.Top;
            this.Total_Rules_Event_Count_Label.AutoSize = true;
            // The rules count label uses the same bold 9.75-point font as the parameters count
            // label, so the two pages look the same.
            this.Total_Rules_Event_Count_Label.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold,
                                                               GraphicsUnit.Point, 0xb1);
            this.Total_Rules_Event_Count_Label.ForeColor = Color.White;
            this.Total_Rules_Event_Count_Label.Location = new Point(838, 37);
            this.Total_Rules_Event_Count_Label.Name = "Total_Rules_Event_Count_Label";
            this.Total_Rules_Event_Count_Label.Size = new Size(16, 16);
            this.Total_Rules_Event_Count_Label.TabIndex = 40;
            // The label starts at "0" and, with AutoSize on, widens as the count grows.
            this.Total_Rules_Event_Count_Label.Text = "0";
            this.toolTip1.SetToolTip(this.Total_Rules_Event_Count_Label,
                                     "Total Valid Parameters In Parameters List");
            // AutoScroll makes the page show scroll bars when child controls extend past its
            // visible area. That matters here because it holds a panel alongside the usual button
            // row.
            this.Page7.AutoScroll = true;
            this.Page7.BackColor = Color.Gray;
            // The five histogram-page controls are added to the page here, but this method does
            // not set their own properties.
            this.Page7.Controls.Add(this.Always_Add_Histogram_Event_CheckBox);
            this.Page7.Controls.Add(this.Save_Histograms_Events_History_Button);
            this.Page7.Controls.Add(this.Active_Histograms_Panel);
            this.Page7.Controls.Add(this.Clear_Histograms_Events_History_Button);
            this.Page7.Controls.Add(this.Total_Histograms_Event_Count_Label);
            // Location and Size match Page3 and Page4 (4, 22 and 1518 by 645), so the three event
            // pages have the same bounds.
            this.Page7.Location = new Point(4, 22);
            this.Page7.Name = "Page7";
            this.Page7.Padding = new Padding(3);
            this.Page7.Size = new Size(1518, 645);
        }
    }
}
