/*
 * Sets up the device command buttons, the tab pages, and the parameters grid with its columns and
 * right-click menu, and wires each control to its handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Windows.Forms;

namespace ZendaTra
{
    public partial class Form1 : Form
    {
        #region Form initialization
        /// <summary>
        /// Checkbox columns in the parameters grid store the strings "1" and "0". Every right-click
        /// menu item shares one click handler, so that handler must tell the items apart by sender.
        /// </summary>
        private void InitializeComponent_Parameters_Tab()
        {
            // The resource manager is bound to Form1's resources. Each GetObject key below is the
            // control name followed by .Image, so a renamed control needs its resource entry
            // renamed too; otherwise GetObject returns null and the button shows no image.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            // This one style object is filled in further down and becomes the parameters grid's
            // row header style.
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();

            // UseCompatibleTextRendering true draws the caption with GDI+ rather than GDI text
            // rendering. Buttons with and without it can measure the same caption to different
            // widths, which matters for the AutoSize buttons here.
            this.Load_Commands_Button.UseCompatibleTextRendering = true;
            this.Load_Commands_Button.UseVisualStyleBackColor = false;
            this.Load_Commands_Button.Click += new System.EventHandler(this.Load_Commands_Button_Click);
            // 
            // Send_Commands_Button
            // 
            this.Send_Commands_Button.AutoSize = true;
            // The dark gray used throughout is RGB 64, 64, 64. BackColor shows only because
            // UseVisualStyleBackColor is false further down, and the FlatAppearance colors apply
            // only because FlatStyle is Flat; changing either brings back the system look and
            // drops the white border and blue hover.
            this.Send_Commands_Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Send_Commands_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Send_Commands_Button.FlatAppearance.BorderSize = 2;
            // Hover and press both turn the button DeepSkyBlue. The same three FlatAppearance
            // colors and the 2 pixel white border repeat on every side-panel button in this
            // method.
            this.Send_Commands_Button.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Send_Commands_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Send_Commands_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Send_Commands_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Send_Commands_Button.ForeColor = System.Drawing.Color.White;
            // The image sits at the left edge with the text right after it. With AutoSize true,
            // the button may grow past its 145 by 34 size to fit the image and caption.
            this.Send_Commands_Button.Image = ((System.Drawing.Image)(resources.GetObject("Send_Commands_Button.Image")));
            this.Send_Commands_Button.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Send_Commands_Button.Location = new System.Drawing.Point(6, 353);
            this.Send_Commands_Button.Name = "Send_Commands_Button";
            this.Send_Commands_Button.Size = new System.Drawing.Size(145, 34);
            this.Send_Commands_Button.TabIndex = 79;
            // TabStop false keeps this button out of Tab key navigation, so its TabIndex does not
            // affect focus order.
            this.Send_Commands_Button.TabStop = false;
            this.Send_Commands_Button.Text = "Send Periodic Cmds";
            this.Send_Commands_Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Send_Commands_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // toolTip1 is one shared component that stores text per control; a second SetToolTip
            // call for the same control replaces the first.
            toolTip1.SetToolTip(this.Send_Commands_Button, "Send Histograms To Device");
            this.Send_Commands_Button.UseCompatibleTextRendering = true;
            this.Send_Commands_Button.UseVisualStyleBackColor = false;
            this.Send_Commands_Button.Click += new System.EventHandler(this.Send_Commands_Button_Click);
            // 
            // Set_Globals_Params_To_Defult
            // 
            this.Set_Globals_Params_To_Defult.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            // This button starts disabled, so it takes no clicks and raises no Click event until
            // code sets Enabled to true. Load_Global_Parameters and Send_Global_Parameters below
            // start the same way.
            this.Set_Globals_Params_To_Defult.Enabled = false;
            this.Set_Globals_Params_To_Defult.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Set_Globals_Params_To_Defult.FlatAppearance.BorderSize = 2;
            this.Set_Globals_Params_To_Defult.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Set_Globals_Params_To_Defult.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Set_Globals_Params_To_Defult.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Set_Globals_Params_To_Defult.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Set_Globals_Params_To_Defult.ForeColor = System.Drawing.Color.White;
            this.Set_Globals_Params_To_Defult.Image = ((System.Drawing.Image)(resources.GetObject("Set_Globals_Params_To_Defult.Image")));
            this.Set_Globals_Params_To_Defult.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // The side-panel buttons are stacked by Y position about 37 pixels apart at height 34.
            // For example, Send_Rules_Button starts at 204 and ends at 238, and Load_Rules_Button
            // starts at 241, leaving a 3 pixel gap.
            this.Set_Globals_Params_To_Defult.Location = new System.Drawing.Point(6, 501);
            this.Set_Globals_Params_To_Defult.Name = "Set_Globals_Params_To_Defult";
            this.Set_Globals_Params_To_Defult.Size = new System.Drawing.Size(143, 34);
            this.Set_Globals_Params_To_Defult.TabIndex = 78;
            this.Set_Globals_Params_To_Defult.TabStop = false;
            this.Set_Globals_Params_To_Defult.Text = "Set Global Settings To Defaults";
            this.Set_Globals_Params_To_Defult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Set_Globals_Params_To_Defult.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Set_Globals_Params_To_Defult.UseVisualStyleBackColor = false;
            this.Set_Globals_Params_To_Defult.Click += new System.EventHandler(this.Set_Globals_Params_To_Defult_Click);
            // 
            // Star_Link_Type_Combo
            // 
            this.Star_Link_Type_Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // The combo starts disabled. With nothing selected, SelectedIndex stays -1, which the
            // handlers read as not ZALTAZO.
            this.Star_Link_Type_Combo.Enabled = false;
            this.Star_Link_Type_Combo.FormattingEnabled = true;
            // Item order fixes the indexes: 0 is ZALTAZO and 1 is GENERIC. The file handlers treat
            // SelectedIndex == 0 as the ZALTAZO protocol, so reordering or inserting items here
            // changes which protocol flag is sent.
            this.Star_Link_Type_Combo.Items.AddRange(new object[] {
            "ZALTAZO",
            "GENERIC"});
            this.Star_Link_Type_Combo.Location = new System.Drawing.Point(4, 26);
            this.Star_Link_Type_Combo.Name = "Star_Link_Type_Combo";
            this.Star_Link_Type_Combo.Size = new System.Drawing.Size(146, 21);
            this.Star_Link_Type_Combo.TabIndex = 29;
            this.Star_Link_Type_Combo.TabStop = false;
            toolTip1.SetToolTip(this.Star_Link_Type_Combo, "StarLink Type");
            // SelectedIndexChanged also fires when code sets SelectedIndex, so loading a value
            // into this combo triggers the command-to-send rebuild as well.
            this.Star_Link_Type_Combo.SelectedIndexChanged += new System.EventHandler(this.Star_Link_Type_Combo_SelectedIndexChanged);
            // 
            // Do_Reset_Button
            // 
            this.Do_Reset_Button.AutoSize = true;
            this.Do_Reset_Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Do_Reset_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Do_Reset_Button.FlatAppearance.BorderSize = 2;
            this.Do_Reset_Button.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Do_Reset_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Do_Reset_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Do_Reset_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Do_Reset_Button.ForeColor = System.Drawing.Color.White;
            this.Do_Reset_Button.Image = ((System.Drawing.Image)(resources.GetObject("Do_Reset_Button.Image")));
            this.Do_Reset_Button.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Do_Reset_Button.Location = new System.Drawing.Point(6, 539);
            this.Do_Reset_Button.Name = "Do_Reset_Button";
            this.Do_Reset_Button.Size = new System.Drawing.Size(143, 34);
            // Several side-panel buttons share TabIndex values such as 29 and 30. Each has TabStop
            // false, so the shared values have no effect on keyboard focus order.
            this.Do_Reset_Button.TabIndex = 28;
            this.Do_Reset_Button.TabStop = false;
            this.Do_Reset_Button.Text = "Reset To Unit";
            this.Do_Reset_Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Do_Reset_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Do_Reset_Button.UseCompatibleTextRendering = true;
            this.Do_Reset_Button.UseVisualStyleBackColor = false;
            this.Do_Reset_Button.Click += new System.EventHandler(this.Do_Reset_Button_Click);
            // 
            // Load_Global_Parameters
            // 
            this.Load_Global_Parameters.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Load_Global_Parameters.Enabled = false;
            this.Load_Global_Parameters.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Load_Global_Parameters.FlatAppearance.BorderSize = 2;
            this.Load_Global_Parameters.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Load_Global_Parameters.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Load_Global_Parameters.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Load_Global_Parameters.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Load_Global_Parameters.ForeColor = System.Drawing.Color.White;
            this.Load_Global_Parameters.Image = ((System.Drawing.Image)(resources.GetObject("Load_Global_Parameters.Image")));
            this.Load_Global_Parameters.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Load_Global_Parameters.Location = new System.Drawing.Point(6, 464);
            this.Load_Global_Parameters.Name = "Load_Global_Parameters";
            this.Load_Global_Parameters.Size = new System.Drawing.Size(143, 34);
            this.Load_Global_Parameters.TabIndex = 71;
            this.Load_Global_Parameters.TabStop = false;
            this.Load_Global_Parameters.Text = "Load  Global Settings";
            this.Load_Global_Parameters.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Load_Global_Parameters.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Load_Global_Parameters.UseVisualStyleBackColor = false;
            this.Load_Global_Parameters.Click += new System.EventHandler(this.Load_Global_Parameters_Click);
            // 
            // Load_Rules_Button
            // 
            this.Load_Rules_Button.AutoSize = true;
            this.Load_Rules_Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Load_Rules_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Load_Rules_Button.FlatAppearance.BorderSize = 2;
            this.Load_Rules_Button.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Load_Rules_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Load_Rules_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Load_Rules_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Load_Rules_Button.ForeColor = System.Drawing.Color.White;
            this.Load_Rules_Button.Image = ((System.Drawing.Image)(resources.GetObject("Load_Rules_Button.Image")));
            this.Load_Rules_Button.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Load_Rules_Button.Location = new System.Drawing.Point(6, 241);
            this.Load_Rules_Button.Name = "Load_Rules_Button";
            this.Load_Rules_Button.Size = new System.Drawing.Size(143, 34);
            this.Load_Rules_Button.TabIndex = 30;
            this.Load_Rules_Button.TabStop = false;
            this.Load_Rules_Button.Text = "Load Rules";
            this.Load_Rules_Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Load_Rules_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Load_Rules_Button.UseCompatibleTextRendering = true;
            this.Load_Rules_Button.UseVisualStyleBackColor = false;
            this.Load_Rules_Button.Click += new System.EventHandler(this.Load_Rules_Button_Click);
            // 
            // Send_Global_Parameters
            // 
            this.Send_Global_Parameters.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Send_Global_Parameters.Enabled = false;
            this.Send_Global_Parameters.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Send_Global_Parameters.FlatAppearance.BorderSize = 2;
            this.Send_Global_Parameters.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Send_Global_Parameters.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Send_Global_Parameters.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Send_Global_Parameters.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Send_Global_Parameters.ForeColor = System.Drawing.Color.White;
            this.Send_Global_Parameters.Image = ((System.Drawing.Image)(resources.GetObject("Send_Global_Parameters.Image")));
            this.Send_Global_Parameters.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Send_Global_Parameters.Location = new System.Drawing.Point(6, 427);
            this.Send_Global_Parameters.Name = "Send_Global_Parameters";
            this.Send_Global_Parameters.Size = new System.Drawing.Size(143, 34);
            this.Send_Global_Parameters.TabIndex = 72;
            this.Send_Global_Parameters.TabStop = false;
            this.Send_Global_Parameters.Text = "Send Global  Settings";
            this.Send_Global_Parameters.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Send_Global_Parameters.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Send_Global_Parameters.UseVisualStyleBackColor = false;
            this.Send_Global_Parameters.Click += new System.EventHandler(this.Send_Global_Parameters_Click);
            // 
            // Load_Histograms_Button
            // 
            this.Load_Histograms_Button.AutoSize = true;
            this.Load_Histograms_Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Load_Histograms_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Load_Histograms_Button.FlatAppearance.BorderSize = 2;
            this.Load_Histograms_Button.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Load_Histograms_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Load_Histograms_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Load_Histograms_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Load_Histograms_Button.ForeColor = System.Drawing.Color.White;
            this.Load_Histograms_Button.Image = ((System.Drawing.Image)(resources.GetObject("Load_Histograms_Button.Image")));
            this.Load_Histograms_Button.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Load_Histograms_Button.Location = new System.Drawing.Point(6, 316);
            this.Load_Histograms_Button.Name = "Load_Histograms_Button";
            this.Load_Histograms_Button.Size = new System.Drawing.Size(143, 34);
            this.Load_Histograms_Button.TabIndex = 30;
            this.Load_Histograms_Button.TabStop = false;
            this.Load_Histograms_Button.Text = "Load Histograms";
            this.Load_Histograms_Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Load_Histograms_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            toolTip1.SetToolTip(this.Load_Histograms_Button, "Load Histograms From Device");
            this.Load_Histograms_Button.UseCompatibleTextRendering = true;
            this.Load_Histograms_Button.UseVisualStyleBackColor = false;
            this.Load_Histograms_Button.Click += new System.EventHandler(this.Load_Histograms_Button_Click);
            // 
            // Send_Histograms_Button
            // 
            this.Send_Histograms_Button.AutoSize = true;
            this.Send_Histograms_Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Send_Histograms_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Send_Histograms_Button.FlatAppearance.BorderSize = 2;
            this.Send_Histograms_Button.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Send_Histograms_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Send_Histograms_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Send_Histograms_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Send_Histograms_Button.ForeColor = System.Drawing.Color.White;
            this.Send_Histograms_Button.Image = ((System.Drawing.Image)(resources.GetObject("Send_Histograms_Button.Image")));
            this.Send_Histograms_Button.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Send_Histograms_Button.Location = new System.Drawing.Point(6, 279);
            this.Send_Histograms_Button.Name = "Send_Histograms_Button";
            this.Send_Histograms_Button.Size = new System.Drawing.Size(143, 34);
            this.Send_Histograms_Button.TabIndex = 29;
            this.Send_Histograms_Button.TabStop = false;
            this.Send_Histograms_Button.Text = "Send Histograms";
            this.Send_Histograms_Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Send_Histograms_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            toolTip1.SetToolTip(this.Send_Histograms_Button, "Send Histograms To Device");
            this.Send_Histograms_Button.UseCompatibleTextRendering = true;
            this.Send_Histograms_Button.UseVisualStyleBackColor = false;
            this.Send_Histograms_Button.Click += new System.EventHandler(this.Send_Histograms_Button_Click);
            // 
            // Send_Rules_Button
            // 
            this.Send_Rules_Button.AutoSize = true;
            this.Send_Rules_Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Send_Rules_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Send_Rules_Button.FlatAppearance.BorderSize = 2;
            this.Send_Rules_Button.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Send_Rules_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Send_Rules_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Send_Rules_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Send_Rules_Button.ForeColor = System.Drawing.Color.White;
            this.Send_Rules_Button.Image = ((System.Drawing.Image)(resources.GetObject("Send_Rules_Button.Image")));
            this.Send_Rules_Button.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Send_Rules_Button.Location = new System.Drawing.Point(6, 204);
            this.Send_Rules_Button.Name = "Send_Rules_Button";
            this.Send_Rules_Button.Size = new System.Drawing.Size(143, 34);
            this.Send_Rules_Button.TabIndex = 29;
            this.Send_Rules_Button.TabStop = false;
            this.Send_Rules_Button.Text = "Send Rules";
            this.Send_Rules_Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Send_Rules_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Send_Rules_Button.UseCompatibleTextRendering = true;
            this.Send_Rules_Button.UseVisualStyleBackColor = false;
            this.Send_Rules_Button.Click += new System.EventHandler(this.Send_Rules_Button_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.Page1);
            this.tabControl1.Controls.Add(this.Page2);
            this.tabControl1.Controls.Add(this.Page6);
            this.tabControl1.Controls.Add(this.Page10);
            this.tabControl1.Controls.Add(this.Page5);
            this.tabControl1.Controls.Add(this.Page4);
            this.tabControl1.Controls.Add(this.Page3);
            this.tabControl1.Controls.Add(this.Page7);
            this.tabControl1.Controls.Add(this.Page8);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.HotTrack = true;
            // With SizeMode Fixed, every tab header is 120 by 18 pixels whatever its caption. The
            // nine headers take about 9 × 120 = 1080 of the 1526 pixel width, and longer captions
            // are clipped to the fixed width.
            this.tabControl1.ItemSize = new System.Drawing.Size(120, 18);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            // Docking fills the form, but MinimumSize keeps the control at least 977 by 543
            // pixels. On a smaller form the tab control is clipped rather than shrunk.
            this.tabControl1.MinimumSize = new System.Drawing.Size(977, 543);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.ShowToolTips = true;
            this.tabControl1.Size = new System.Drawing.Size(1526, 671);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 0;
            // SelectedIndexChanged fires both on user tab clicks and on code changes to
            // SelectedIndex or SelectedTab.
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.On_Tab_Ctrl_Page_Changed);
            // 
            // Page1
            // 
            this.Page1.BackColor = System.Drawing.Color.Gray;
            // Page1 holds the parameters group box, the add and remove buttons and the valid count
            // label. The last three are added without this., but they refer to the same form
            // fields.
            this.Page1.Controls.Add(this.groupBox15);
            this.Page1.Controls.Add(Add_New_Param_Button);
            this.Page1.Controls.Add(Remove_Parameter_Button);
            this.Page1.Controls.Add(Total_Valid_Params_Label);
            // The TabControl lays out its own pages, so each page is placed inside the area below
            // the headers whatever Location is set here.
            this.Page1.Location = new System.Drawing.Point(4, 22);
            this.Page1.Name = "Page1";
            this.Page1.Padding = new System.Windows.Forms.Padding(3);
            this.Page1.Size = new System.Drawing.Size(1518, 645);
            // A TabPage's TabIndex does not set its tab position; the Controls.Add order above
            // does. That is why Page2 can carry TabIndex 2 while showing second.
            this.Page1.TabIndex = 0;
            this.Page1.Text = "Parameters";
            // 
            // groupBox15
            // 
            this.groupBox15.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            // The grid is docked to fill the group box, so the Location of 3, 16 and the Size set
            // below are recomputed from the group box's client area on layout.
            this.groupBox15.Controls.Add(this.Parameters_Grid);
            this.groupBox15.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.groupBox15.Location = new System.Drawing.Point(6, 65);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(1505, 576);
            this.groupBox15.TabIndex = 58;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "CAN Engine Parameters";
            // 
            // Parameters_Grid
            // 
            this.Parameters_Grid.AllowUserToAddRows = false;
            this.Parameters_Grid.AllowUserToDeleteRows = false;
            this.Parameters_Grid.AllowUserToResizeColumns = false;
            this.Parameters_Grid.AllowUserToResizeRows = false;
            this.Parameters_Grid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Parameters_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // AddRange order fixes the column indexes 0 to 21: name 0, ID 1, header ID 2,
            // validation start 3, validation end 4, start bit 5, bit count 6, multiply 7, divide
            // 8, scaling 9, offset 10, filter mask 11, filter value 12, type 13, the five
            // checkboxes 14 to 18, ECU 19, source 20 and interval 21. Inserting a column shifts
            // every later index.
            this.Parameters_Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Param_Name,
            this.Column_Param_ID,
            this.Column_Header_ID,
            this.Column8,
            this.Column11,
            this.Column_Start_Bit,
            this.Column_Bit_Count,
            this.Column_Multiply,
            this.Column_Divide,
            this.Column6,
            this.Column_Offset,
            this.Column_Filter_Mask,
            this.Column_Filter_Value,
            this.Column_Parameter_Type,
            this.Column_FMS,
            this.Column_Little_End,
            this.Column_Send_On_Deshboard,
            this.Column_Is_Signed,
            this.Column_Is_Reset_On_Ignition_Changes,
            this.dataGridViewComboBoxColumn2,
            this.Column12,
            this.Column_Send_Parameter_Time_Interval});
            // Right-clicking in the grid opens Params_Grid_Right_Click_Menu, and its Opening
            // handler runs first on each open.
            this.Parameters_Grid.ContextMenuStrip = this.Params_Grid_Right_Click_Menu;
            this.Parameters_Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            // The grid starts disabled, so it accepts no mouse input, selection, editing or
            // right-click menu until Enabled is set true.
            this.Parameters_Grid.Enabled = false;
            this.Parameters_Grid.GridColor = System.Drawing.SystemColors.ActiveCaption;
            this.Parameters_Grid.Location = new System.Drawing.Point(3, 16);
            // MultiSelect false with CellSelect allows at most one selected cell, so the current
            // cell names a single row and column for any action that reads the selection.
            this.Parameters_Grid.MultiSelect = false;
            this.Parameters_Grid.Name = "Parameters_Grid";
            // This style applies to row headers only, and RowHeadersVisible is set false below, so
            // these colors appear only if row headers are turned back on.
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(225)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Parameters_Grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Parameters_Grid.RowHeadersVisible = false;
            // Each new row copies the RowTemplate styles: white text on dark gray, with an
            // inverted selection of DeepSkyBlue behind dark gray text.
            this.Parameters_Grid.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Parameters_Grid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.White;
            this.Parameters_Grid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Parameters_Grid.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            // Only a vertical scroll bar is allowed. The minimum widths add up to 100 + 12 × 60 +
            // 65 + 5 × 60 + 65 + 65 + 60 = 1375 pixels, so in a narrower grid the rightmost
            // columns are cut off with no horizontal scroll to reach them.
            this.Parameters_Grid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Parameters_Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Parameters_Grid.Size = new System.Drawing.Size(1499, 557);
            this.Parameters_Grid.TabIndex = 3;
            // CellDoubleClick fires for a double-click on any cell, and also on a column header,
            // where RowIndex is -1. The handler therefore gets every row and column and has to
            // decide itself whether to act.
            this.Parameters_Grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.On_Parameter_Header_ID_Double_Click);
            // CellEndEdit fires when a cell leaves edit mode, once per edit rather than per
            // keystroke, and the handler then reads the cell's final value.
            this.Parameters_Grid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.On_Params_Grid_End_Edit);
            // 
            // Column_Param_Name
            // 
            this.Column_Param_Name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // Fill columns split the spare width in proportion to FillWeight, and columns that set
            // none use 100. The name column's 272.58 against the ID column's 104.73 gives it about
            // 2.6 times the ID column's share, never below each column's MinimumWidth.
            this.Column_Param_Name.FillWeight = 272.5848F;
            this.Column_Param_Name.HeaderText = "Parameter Name";
            this.Column_Param_Name.MinimumWidth = 100;
            this.Column_Param_Name.Name = "Column_Param_Name";
            // Every column has Resizable False and SortMode NotSortable, so header clicks never
            // reorder rows and rows stay in the order they were added.
            this.Column_Param_Name.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Param_Name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Param_Name.ToolTipText = "Parameter Description";
            // 
            // Column_Param_ID
            // 
            this.Column_Param_ID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_Param_ID.FillWeight = 104.7332F;
            this.Column_Param_ID.HeaderText = "ID";
            // MaxInputLength limits only what a user types into the cell editor, here 5
            // characters. Values put into the cell by code are not cut to this length.
            this.Column_Param_ID.MaxInputLength = 5;
            this.Column_Param_ID.MinimumWidth = 60;
            this.Column_Param_ID.Name = "Column_Param_ID";
            this.Column_Param_ID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Param_ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Param_ID.ToolTipText = "Parameter ID Number(Internal Number For The Specific Parameter In Hex Format)";
            // 
            // Column_Header_ID
            // 
            this.Column_Header_ID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_Header_ID.FillWeight = 93.47199F;
            this.Column_Header_ID.HeaderText = "Header ID";
            // Header ID, Filter Mask and Filter Value each accept up to 10 typed characters, twice
            // the limit of the ID column.
            this.Column_Header_ID.MaxInputLength = 10;
            this.Column_Header_ID.MinimumWidth = 60;
            this.Column_Header_ID.Name = "Column_Header_ID";
            this.Column_Header_ID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Header_ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Header_ID.ToolTipText = "The Parameter Header ID Will Appear In Canbus Line(In Hex Format)";
            // 
            // Column8
            // 
            this.Column8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // Column8 and Column11 set no FillWeight, so they take the default weight of 100 and
            // come out slightly wider than the neighbouring columns weighted 93.47.
            this.Column8.HeaderText = "Validation Start Range";
            this.Column8.MinimumWidth = 60;
            this.Column8.Name = "Column8";
            this.Column8.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column8.ToolTipText = "Minimal Value To Accept This Parameter (Value Of 0 In Start ,And End Range Means " +
    "No Filter Active)";
            // 
            // Column11
            // 
            this.Column11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column11.HeaderText = "Validation End Range";
            this.Column11.MinimumWidth = 60;
            this.Column11.Name = "Column11";
            this.Column11.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column11.ToolTipText = "Maximal Value To Accept This Parameter (Value Of 0 In Start ,And End Range Means " +
    "No Filter Active)";
            // 
            // Column_Start_Bit
            // 
            this.Column_Start_Bit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_Start_Bit.FillWeight = 93.47199F;
            this.Column_Start_Bit.HeaderText = "Start Bit";
            // Start Bit takes up to 3 typed characters and Bit Count up to 2, so typed values stop
            // at 999 and 99. The length limit checks no numeric range and does not reject
            // non-numeric text.
            this.Column_Start_Bit.MaxInputLength = 3;
            this.Column_Start_Bit.MinimumWidth = 60;
            this.Column_Start_Bit.Name = "Column_Start_Bit";
            this.Column_Start_Bit.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Start_Bit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Start_Bit.ToolTipText = "The Start Bit Position Of The Relevant Parameter Data";
            // 
            // Column_Bit_Count
            // 
            this.Column_Bit_Count.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_Bit_Count.FillWeight = 93.47199F;
            this.Column_Bit_Count.HeaderText = "Bit Count";
            this.Column_Bit_Count.MaxInputLength = 2;
            this.Column_Bit_Count.MinimumWidth = 60;
            this.Column_Bit_Count.Name = "Column_Bit_Count";
            this.Column_Bit_Count.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Bit_Count.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Bit_Count.ToolTipText = "The Total Bits Of The Relevant Parameter Data";
            // 
            // Column_Multiply
            // 
            this.Column_Multiply.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_Multiply.FillWeight = 93.47199F;
            this.Column_Multiply.HeaderText = "Multiplying";
            this.Column_Multiply.MinimumWidth = 60;
            this.Column_Multiply.Name = "Column_Multiply";
            this.Column_Multiply.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Multiply.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Multiply.ToolTipText = "Define In Which Number We Should  multiplying The Parameter";
            // 
            // Column_Divide
            // 
            this.Column_Divide.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_Divide.HeaderText = "Divide";
            this.Column_Divide.MinimumWidth = 60;
            this.Column_Divide.Name = "Column_Divide";
            this.Column_Divide.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Divide.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Divide.ToolTipText = "Define In Which Number We Should  Divide The Parameter";
            // 
            // Column6
            // 
            this.Column6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column6.HeaderText = "Scaling Factor";
            this.Column6.MinimumWidth = 60;
            this.Column6.Name = "Column6";
            this.Column6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column6.ToolTipText = "The Scaling Factor Of The Parameter Value =>  Not Going Down To Device , Just For" +
    " Showing Result";
            // 
            // Column_Offset
            // 
            this.Column_Offset.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_Offset.HeaderText = "Offset";
            this.Column_Offset.MinimumWidth = 60;
            this.Column_Offset.Name = "Column_Offset";
            this.Column_Offset.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Offset.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Offset.ToolTipText = "Define What Offset We Should Add To Parameter Value";
            // 
            // Column_Filter_Mask
            // 
            this.Column_Filter_Mask.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_Filter_Mask.HeaderText = "Filter Mask";
            this.Column_Filter_Mask.MaxInputLength = 10;
            this.Column_Filter_Mask.MinimumWidth = 60;
            this.Column_Filter_Mask.Name = "Column_Filter_Mask";
            this.Column_Filter_Mask.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Filter_Mask.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Filter_Mask.ToolTipText = "Defines The Parameter Filter Mask";
            // 
            // Column_Filter_Value
            // 
            this.Column_Filter_Value.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_Filter_Value.HeaderText = "Filter Value";
            this.Column_Filter_Value.MaxInputLength = 10;
            this.Column_Filter_Value.MinimumWidth = 60;
            this.Column_Filter_Value.Name = "Column_Filter_Value";
            this.Column_Filter_Value.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Filter_Value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Filter_Value.ToolTipText = "Defines The Parameter Filter Value";
            // 
            // Column_Parameter_Type
            // 
            this.Column_Parameter_Type.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // A combo cell's value must exactly match one of its Items strings; any other value,
            // even one that differs only in spacing or case, raises the grid's DataError event
            // when the cell is formatted. These 14 strings take indexes 0 to 13 in the order
            // listed.
            this.Column_Parameter_Type.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            // DropDownWidth 200 lets the open list extend past the column's 65 pixel minimum, so
            // long entries such as Event On No Appearance show in full.
            this.Column_Parameter_Type.DropDownWidth = 200;
            this.Column_Parameter_Type.HeaderText = "Type";
            this.Column_Parameter_Type.Items.AddRange(new object[] {
            "Regular",
            "Count",
            "Difference",
            "Absolute Difference",
            "Time",
            "Odometer",
            "Sum",
            "Vss",
            "Differences Sum",
            "Speed(Odometer)",
            "Fuel(Sum)",
            "Fuel(Difference Sum)",
            "Event On Appearance",
            "Event On No Appearance"});
            this.Column_Parameter_Type.MinimumWidth = 65;
            this.Column_Parameter_Type.Name = "Column_Parameter_Type";
            this.Column_Parameter_Type.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Parameter_Type.ToolTipText = "Defines The Parameter Type Option";
            // 
            // Column_FMS
            // 
            this.Column_FMS.FalseValue = "0";
            this.Column_FMS.FillWeight = 93.47199F;
            this.Column_FMS.HeaderText = "FMS";
            this.Column_FMS.MinimumWidth = 60;
            this.Column_FMS.Name = "Column_FMS";
            this.Column_FMS.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_FMS.ToolTipText = "Defines If The Parameter Is FMS Parameter";
            this.Column_FMS.TrueValue = "1";
            this.Column_FMS.Width = 60;
            // 
            // Column_Little_End
            // 
            this.Column_Little_End.FalseValue = "0";
            this.Column_Little_End.FillWeight = 93.47199F;
            this.Column_Little_End.HeaderText = "Little End";
            this.Column_Little_End.MinimumWidth = 60;
            this.Column_Little_End.Name = "Column_Little_End";
            this.Column_Little_End.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Little_End.ToolTipText = "Defines If The Parameter Is Little Endian";
            this.Column_Little_End.TrueValue = "1";
            this.Column_Little_End.Width = 60;
            // 
            // Column_Send_On_Deshboard
            // 
            this.Column_Send_On_Deshboard.FalseValue = "0";
            this.Column_Send_On_Deshboard.HeaderText = "DashBord";
            this.Column_Send_On_Deshboard.MinimumWidth = 60;
            this.Column_Send_On_Deshboard.Name = "Column_Send_On_Deshboard";
            this.Column_Send_On_Deshboard.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Send_On_Deshboard.ToolTipText = "If Checked The Parameter Will Send On Dash Board Message";
            this.Column_Send_On_Deshboard.TrueValue = "1";
            this.Column_Send_On_Deshboard.Width = 60;
            // 
            // Column_Is_Signed
            // 
            this.Column_Is_Signed.FalseValue = "0";
            this.Column_Is_Signed.HeaderText = "Signed";
            this.Column_Is_Signed.MinimumWidth = 60;
            this.Column_Is_Signed.Name = "Column_Is_Signed";
            this.Column_Is_Signed.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Is_Signed.ToolTipText = "Defines If The Parameter Value Is Signed Or Not";
            this.Column_Is_Signed.TrueValue = "1";
            this.Column_Is_Signed.Width = 60;
            // 
            // Column_Is_Reset_On_Ignition_Changes
            // 
            this.Column_Is_Reset_On_Ignition_Changes.FalseValue = "0";
            this.Column_Is_Reset_On_Ignition_Changes.HeaderText = "Reset On Ignition Changes";
            this.Column_Is_Reset_On_Ignition_Changes.MinimumWidth = 60;
            this.Column_Is_Reset_On_Ignition_Changes.Name = "Column_Is_Reset_On_Ignition_Changes";
            this.Column_Is_Reset_On_Ignition_Changes.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Is_Reset_On_Ignition_Changes.ToolTipText = "Defines If The Parameter Current And Last Value Will Be Reset On Ignition Change" +
    "s";
            this.Column_Is_Reset_On_Ignition_Changes.TrueValue = "1";
            this.Column_Is_Reset_On_Ignition_Changes.Width = 60;
            // 
            // dataGridViewComboBoxColumn2
            // 
            this.dataGridViewComboBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // DisplayStyle ComboBox draws a dropdown button in every cell of the column at all
            // times, not only while a cell is being edited.
            this.dataGridViewComboBoxColumn2.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.dataGridViewComboBoxColumn2.DropDownWidth = 200;
            this.dataGridViewComboBoxColumn2.HeaderText = "Accepted OBD ECU";
            // Index 0 accepts every ECU, and indexes 1 to 8 list eight single addresses in
            // ascending order. As with the type column, a stored value must match one of these
            // strings exactly.
            this.dataGridViewComboBoxColumn2.Items.AddRange(new object[] {
            "Accept All",
            "0x7E8",
            "0x7E9",
            "0x7EA",
            "0x7EB",
            "0x7EC",
            "0x7ED",
            "0x7EE",
            "0x7EF"});
            this.dataGridViewComboBoxColumn2.MinimumWidth = 65;
            this.dataGridViewComboBoxColumn2.Name = "dataGridViewComboBoxColumn2";
            this.dataGridViewComboBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewComboBoxColumn2.ToolTipText = "Defines The Parameter Accepted ECU (Relevant Only For OBD Parameters)";
            // 
            // Column12
            // 
            this.Column12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column12.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.Column12.DropDownWidth = 200;
            this.Column12.HeaderText = "Accepted Source";
            // Nine source choices, with Accept All at index 0. The J1708 entry ends with a space,
            // so a value written to this cell must include that trailing space to match.
            this.Column12.Items.AddRange(new object[] {
            "Accept All",
            "Only Regular CAN # 1",
            "Only Regular CAN # 2",
            "Only J1708 ",
            "Only OBD CAN",
            "Only OBD KLINE",
            "Only OBD KWP2000",
            "Only Internal Device Input",
            "Only Rule Processing Input"});
            // The source and ECU columns both use Fill sizing with a 65 pixel minimum and a 200
            // pixel open list, so they share width at weight 100.
            this.Column12.MinimumWidth = 65;
            this.Column12.Name = "Column12";
            this.Column12.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column12.ToolTipText = "Defines The Accepted Source Parmeter Can Be Recieved";
            // 
            // Column_Send_Parameter_Time_Interval
            // 
            this.Column_Send_Parameter_Time_Interval.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_Send_Parameter_Time_Interval.FillWeight = 93.47199F;
            this.Column_Send_Parameter_Time_Interval.HeaderText = "Time Interval";
            // Up to 5 typed characters, so intervals up to 99999 can be entered by hand.
            this.Column_Send_Parameter_Time_Interval.MaxInputLength = 5;
            this.Column_Send_Parameter_Time_Interval.MinimumWidth = 60;
            this.Column_Send_Parameter_Time_Interval.Name = "Column_Send_Parameter_Time_Interval";
            this.Column_Send_Parameter_Time_Interval.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Send_Parameter_Time_Interval.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Send_Parameter_Time_Interval.ToolTipText = "Define The Parameter Sending Time Interval In Seconds(If 0 => No Sending Of This" +
    " Parameter)";
            // 
            // Params_Grid_Right_Click_Menu
            // 
            this.Params_Grid_Right_Click_Menu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            // The menu uses bold Segoe UI at 9 points on the same dark gray, and each item's
            // ForeColor is set to white below so the text stays readable.
            this.Params_Grid_Right_Click_Menu.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            // The menu has 15 entries: 11 commands split into five groups by 4 separators. The
            // groups are single-row add and remove, device removal, single send and load, send and
            // load all, and the three delete-all choices.
            this.Params_Grid_Right_Click_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Add_Param_To_List,
            this.Remove_Param_From_List,
            this.toolStripSeparator2,
            this.Remove_Param_From_Device,
            this.Remove_Param_From_List_And_Device,
            this.toolStripSeparator3,
            this.Send_Param_To_Device,
            this.Load_Param_From_Device,
            this.toolStripSeparator4,
            this.Send_All_Params_To_Device,
            this.Load_All_Params_From_Device,
            this.toolStripSeparator5,
            this.Delete_All_Parameters_Local_Only,
            this.Delete_All_Parameters_In_Device,
            this.Delete_All_Parameters_In_Device_And_Application});
            this.Params_Grid_Right_Click_Menu.Name = "Params_Grid_Right_Click_Menu";
            // This Size is only a starting value; a ContextMenuStrip sizes itself from its items
            // when shown, and each item is 342 pixels wide.
            this.Params_Grid_Right_Click_Menu.Size = new System.Drawing.Size(343, 270);
            // Opening is raised before each display with a CancelEventArgs. Setting Cancel to true
            // in the handler stops the menu from opening, and Enabled or Visible changes made
            // there apply to that showing.
            this.Params_Grid_Right_Click_Menu.Opening += new System.ComponentModel.CancelEventHandler(this.On_Params_Grid_Right_Click_Menu_Opening);
            // 
            // Add_Param_To_List
            // 
            this.Add_Param_To_List.ForeColor = System.Drawing.Color.White;
            this.Add_Param_To_List.Name = "Add_Param_To_List";
            this.Add_Param_To_List.Size = new System.Drawing.Size(342, 22);
            this.Add_Param_To_List.Text = "Add New Parameter To List";
            // The clicked ToolStripMenuItem arrives as sender, so the handler can compare it by
            // reference with fields such as Add_Param_To_List. A new menu item needs both a Click
            // hookup here and a matching branch in that handler.
            this.Add_Param_To_List.Click += new System.EventHandler(this.On_Params_Grid_Right_Click_Selected);
            // 
            // Remove_Param_From_List
            // 
            this.Remove_Param_From_List.ForeColor = System.Drawing.Color.White;
            this.Remove_Param_From_List.Name = "Remove_Param_From_List";
            this.Remove_Param_From_List.Size = new System.Drawing.Size(342, 22);
            this.Remove_Param_From_List.Text = "Remove Parameter From List";
            this.Remove_Param_From_List.Click += new System.EventHandler(this.On_Params_Grid_Right_Click_Selected);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(339, 6);
            // 
            // Remove_Param_From_Device
            // 
            this.Remove_Param_From_Device.ForeColor = System.Drawing.Color.White;
            this.Remove_Param_From_Device.Name = "Remove_Param_From_Device";
            this.Remove_Param_From_Device.Size = new System.Drawing.Size(342, 22);
            this.Remove_Param_From_Device.Text = "Remove Parameter From Device";
            this.Remove_Param_From_Device.Click += new System.EventHandler(this.On_Params_Grid_Right_Click_Selected);
            // 
            // Remove_Param_From_List_And_Device
            // 
            this.Remove_Param_From_List_And_Device.ForeColor = System.Drawing.Color.White;
            this.Remove_Param_From_List_And_Device.Name = "Remove_Param_From_List_And_Device";
            this.Remove_Param_From_List_And_Device.Size = new System.Drawing.Size(342, 22);
            this.Remove_Param_From_List_And_Device.Text = "Remove Parameter From List And Device";
            this.Remove_Param_From_List_And_Device.Click += new System.EventHandler(this.On_Params_Grid_Right_Click_Selected);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(339, 6);
            // 
            // Send_Param_To_Device
            // 
            this.Send_Param_To_Device.ForeColor = System.Drawing.Color.White;
            this.Send_Param_To_Device.Name = "Send_Param_To_Device";
            this.Send_Param_To_Device.Size = new System.Drawing.Size(342, 22);
            this.Send_Param_To_Device.Text = "Send Parameter To Device";
            this.Send_Param_To_Device.Click += new System.EventHandler(this.On_Params_Grid_Right_Click_Selected);
            // 
            // Load_Param_From_Device
            // 
            this.Load_Param_From_Device.ForeColor = System.Drawing.Color.White;
            this.Load_Param_From_Device.Name = "Load_Param_From_Device";
            this.Load_Param_From_Device.Size = new System.Drawing.Size(342, 22);
            this.Load_Param_From_Device.Text = "Load Parameter From Device";
            this.Load_Param_From_Device.Click += new System.EventHandler(this.On_Params_Grid_Right_Click_Selected);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(339, 6);
            // 
            // Send_All_Params_To_Device
            // 
            this.Send_All_Params_To_Device.ForeColor = System.Drawing.Color.White;
            this.Send_All_Params_To_Device.Name = "Send_All_Params_To_Device";
            this.Send_All_Params_To_Device.Size = new System.Drawing.Size(342, 22);
            this.Send_All_Params_To_Device.Text = "Send All Parameters To Device";
            this.Send_All_Params_To_Device.Click += new System.EventHandler(this.On_Params_Grid_Right_Click_Selected);
            // 
            // Load_All_Params_From_Device
            // 
            this.Load_All_Params_From_Device.ForeColor = System.Drawing.Color.White;
            this.Load_All_Params_From_Device.Name = "Load_All_Params_From_Device";
            this.Load_All_Params_From_Device.Size = new System.Drawing.Size(342, 22);
            this.Load_All_Params_From_Device.Text = "Load All Parameters From Device";
            this.Load_All_Params_From_Device.Click += new System.EventHandler(this.On_Params_Grid_Right_Click_Selected);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(339, 6);
            // 
            // Delete_All_Parameters_Local_Only
            // 
            this.Delete_All_Parameters_Local_Only.ForeColor = System.Drawing.Color.White;
            this.Delete_All_Parameters_Local_Only.Name = "Delete_All_Parameters_Local_Only";
            this.Delete_All_Parameters_Local_Only.Size = new System.Drawing.Size(342, 22);
            this.Delete_All_Parameters_Local_Only.Text = "Delete All Parameters (Local Only)";
            // The three delete-all items differ only in where their captions say they act: the
            // local list, the device, or both. They share one handler, so any difference in
            // behaviour comes from that handler's branch for each sender.
            this.Delete_All_Parameters_Local_Only.Click += new System.EventHandler(this.On_Params_Grid_Right_Click_Selected);
            // 
            // Delete_All_Parameters_In_Device
            // 
            this.Delete_All_Parameters_In_Device.ForeColor = System.Drawing.Color.White;
            this.Delete_All_Parameters_In_Device.Name = "Delete_All_Parameters_In_Device";
            this.Delete_All_Parameters_In_Device.Size = new System.Drawing.Size(342, 22);
            this.Delete_All_Parameters_In_Device.Text = "Delete All Parameters In Device";
            this.Delete_All_Parameters_In_Device.Click += new System.EventHandler(this.On_Params_Grid_Right_Click_Selected);
            // 
            // Delete_All_Parameters_In_Device_And_Application
            // 
            this.Delete_All_Parameters_In_Device_And_Application.ForeColor = System.Drawing.Color.White;
            this.Delete_All_Parameters_In_Device_And_Application.Name = "Delete_All_Parameters_In_Device_And_Application";
            this.Delete_All_Parameters_In_Device_And_Application.Size = new System.Drawing.Size(342, 22);
            this.Delete_All_Parameters_In_Device_And_Application.Text = "Delete All Parameters In Device And Application";
            this.Delete_All_Parameters_In_Device_And_Application.Click += new System.EventHandler(this.On_Params_Grid_Right_Click_Selected);
            // 
            // Add_New_Param_Button
            // 
            this.Add_New_Param_Button.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Add_New_Param_Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Add_New_Param_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Add_New_Param_Button.FlatAppearance.BorderSize = 2;
            this.Add_New_Param_Button.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Add_New_Param_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Add_New_Param_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Add_New_Param_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Add_New_Param_Button.ForeColor = System.Drawing.Color.White;
            this.Add_New_Param_Button.Image = ((System.Drawing.Image)(resources.GetObject("Add_New_Param_Button.Image")));
            // The three top controls sit in a row with 6 pixel gaps: the add button at X 632 with
            // width 143 ends at 775, the remove button runs from 781 to 924, and the count label
            // starts at 930.
            this.Add_New_Param_Button.Location = new System.Drawing.Point(632, 10);
            this.Add_New_Param_Button.Name = "Add_New_Param_Button";
            this.Add_New_Param_Button.Size = new System.Drawing.Size(143, 52);
            this.Add_New_Param_Button.TabIndex = 56;
            this.Add_New_Param_Button.Text = "Add New Parameter";
            // ImageAboveText on a 52 pixel tall button stacks the icon over the caption, unlike
            // the 34 pixel side-panel buttons, which put the image before the text.
            this.Add_New_Param_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Add_New_Param_Button.UseVisualStyleBackColor = false;
            this.Add_New_Param_Button.Click += new System.EventHandler(this.Add_New_Param_Button_Click);
            // 
            // Remove_Parameter_Button
            // 
            this.Remove_Parameter_Button.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Remove_Parameter_Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Remove_Parameter_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Remove_Parameter_Button.FlatAppearance.BorderSize = 2;
            this.Remove_Parameter_Button.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Remove_Parameter_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Remove_Parameter_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Remove_Parameter_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Remove_Parameter_Button.ForeColor = System.Drawing.Color.White;
            this.Remove_Parameter_Button.Image = ((System.Drawing.Image)(resources.GetObject("Remove_Parameter_Button.Image")));
            this.Remove_Parameter_Button.Location = new System.Drawing.Point(781, 10);
            this.Remove_Parameter_Button.Name = "Remove_Parameter_Button";
            this.Remove_Parameter_Button.Size = new System.Drawing.Size(143, 52);
            this.Remove_Parameter_Button.TabIndex = 57;
            this.Remove_Parameter_Button.Text = "Remove Parameter";
            this.Remove_Parameter_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Remove_Parameter_Button.UseVisualStyleBackColor = false;
            this.Remove_Parameter_Button.Click += new System.EventHandler(this.Remove_Parameter_Button_Click);
            // 
            // Total_Valid_Params_Label
            // 
            this.Total_Valid_Params_Label.Anchor = System.Windows.Forms.AnchorStyles.Top;
            // AutoSize lets the label widen as the count gains digits, so the 16 by 16 Size below
            // holds only for the starting single digit.
            this.Total_Valid_Params_Label.AutoSize = true;
            this.Total_Valid_Params_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Total_Valid_Params_Label.ForeColor = System.Drawing.Color.White;
            this.Total_Valid_Params_Label.Location = new System.Drawing.Point(930, 32);
            this.Total_Valid_Params_Label.Name = "Total_Valid_Params_Label";
            this.Total_Valid_Params_Label.Size = new System.Drawing.Size(16, 16);
            this.Total_Valid_Params_Label.TabIndex = 26;
            this.Total_Valid_Params_Label.Text = "0";
            toolTip1.SetToolTip(this.Total_Valid_Params_Label, "Total Valid Parameters In Parameters List");
            // Clicking the count label runs Fill_Params_For_Debug. Because the label is AutoSize,
            // the clickable area is only as wide as the number shown.
            this.Total_Valid_Params_Label.Click += new System.EventHandler(this.Fill_Params_For_Debug);
            // 
            // Page2
            // 
            this.Page2.BackColor = System.Drawing.Color.White;
            // The page's only child is splitContainer2, which is docked to fill the page inside
            // its 3 pixel padding.
            this.Page2.Controls.Add(this.splitContainer2);
            this.Page2.Location = new System.Drawing.Point(4, 22);
            this.Page2.Name = "Page2";
            this.Page2.Padding = new System.Windows.Forms.Padding(3);
            this.Page2.Size = new System.Drawing.Size(1518, 645);
            this.Page2.TabIndex = 2;
            this.Page2.Text = "Rules";
            this.Page2.UseVisualStyleBackColor = true;
            // 
            // splitContainer2
            // 
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(3, 3);
            this.splitContainer2.Name = "splitContainer2";
            // Horizontal orientation stacks Panel1 above Panel2, with a horizontal splitter bar
            // between them that the user can drag.
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.BackColor = System.Drawing.Color.Gray;
            // The upper panel holds the rule editing buttons, three group boxes, the rule edit
            // group and the valid rules count. The lower panel holds only Rules_Grid.
            this.splitContainer2.Panel1.Controls.Add(this.Edit_Rule_Button);
            this.splitContainer2.Panel1.Controls.Add(this.Add_Rule_Button);
            this.splitContainer2.Panel1.Controls.Add(this.Remove_Rule_Button);
            this.splitContainer2.Panel1.Controls.Add(this.groupBox4);
            this.splitContainer2.Panel1.Controls.Add(this.groupBox3);
            this.splitContainer2.Panel1.Controls.Add(this.groupBox2);
            this.splitContainer2.Panel1.Controls.Add(this.Edit_Rule_GroupBox);
            this.splitContainer2.Panel1.Controls.Add(this.Total_Valid_Rules_Label);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.Rules_Grid);
            this.splitContainer2.Size = new System.Drawing.Size(1512, 639);
            // SplitterDistance is the upper panel's height. Of the 639 pixel height, 441 go to
            // Panel1 and 3 to the splitter, leaving about 195 pixels for the rules grid, slightly
            // less after the border.
            this.splitContainer2.SplitterDistance = 441;
            this.splitContainer2.SplitterWidth = 3;
            this.splitContainer2.TabIndex = 0;
            // 
            // Edit_Rule_Button
            // 
            this.Edit_Rule_Button.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Edit_Rule_Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Edit_Rule_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Edit_Rule_Button.FlatAppearance.BorderSize = 2;
            this.Edit_Rule_Button.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Edit_Rule_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Edit_Rule_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Edit_Rule_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Edit_Rule_Button.ForeColor = System.Drawing.Color.White;
            this.Edit_Rule_Button.Image = ((System.Drawing.Image)(resources.GetObject("Edit_Rule_Button.Image")));
            this.Edit_Rule_Button.Location = new System.Drawing.Point(684, 11);
            this.Edit_Rule_Button.Name = "Edit_Rule_Button";
            this.Edit_Rule_Button.Size = new System.Drawing.Size(143, 52);
            this.Edit_Rule_Button.TabIndex = 59;
            this.Edit_Rule_Button.Text = "Start Edit Rule";
            this.Edit_Rule_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
        }
        #endregion
    }
}
