/*
 * Sets up the command grid's columns, its right-click menu, the single-command editor with its
 * start button, and the settings page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using System.Net.Sockets;

namespace ZendaTra
{
    public partial class Form1 : Form
    {
        #region Controls Iniqiization

        /// <summary>
        /// Every right-click menu item uses the same Click handler, so that handler must tell items
        /// apart by sender.
        /// </summary>
        private void InitializeComponent_Canbus_Commands_Tab()
        {
            // Resources are looked up by the Form1 type, so each key passed to GetObject below
            // must name an entry in Form1's resources. A key with no entry gives null, and the
            // cast then leaves that button with no image rather than failing.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            //
            // Commands_To_Send_Grid
            //
            DataGridViewCellStyle dataGridViewCellStyle49 = new DataGridViewCellStyle();
            // dataGridViewCellStyle49 is a new style object that this method gives only to the
            // grid's row headers. It sets left-aligned, wrapping text, white on a dark gray of
            // red, green and blue 64 each, with a light green selection background and blue
            // selected text.
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle49.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle49.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            dataGridViewCellStyle49.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle49.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(225)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle49.SelectionForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle49.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            Commands_To_Send_Grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle49;
            Commands_To_Send_Grid.RowHeadersVisible = false;
            // Only rows created after RowTemplate is styled take these colors, so the template has
            // to be set before any command rows are added. A selected cell turns DeepSkyBlue, and
            // its text takes the same dark gray (64, 64, 64) that unselected cells use as their
            // background, so the colors swap on selection.
            Commands_To_Send_Grid.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            Commands_To_Send_Grid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.White;
            Commands_To_Send_Grid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            Commands_To_Send_Grid.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            // No horizontal scroll bar is shown. The fixed widths (two combo columns of 80, seven
            // byte columns of 73 and one of 72, and the dependence column at 92) plus the five
            // Fill columns' minimums (50, 150, 80, 50 and 50) add up to 1215 pixels. The rest of
            // the 1500-pixel grid is shared among the Fill columns.
            Commands_To_Send_Grid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // With CellSelect, a click selects a single cell rather than its whole row, so any
            // code that works on the selection gets cells and must use their RowIndex to find the
            // command row.
            Commands_To_Send_Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            Commands_To_Send_Grid.Size = new System.Drawing.Size(1500, 284);
            Commands_To_Send_Grid.TabIndex = 2;
            // CellEndEdit is raised when the user leaves a cell they were editing, after the typed
            // text has been committed to the cell. The handler is attached each time this method
            // runs, so calling the method twice would make every edit run
            // On_Commnds_To_Send_Grid_End_Edit twice.
            Commands_To_Send_Grid.CellEndEdit += new DataGridViewCellEventHandler(On_Commnds_To_Send_Grid_End_Edit);

            // 
            // dataGridViewTextBoxColumn18
            // 
            dataGridViewTextBoxColumn18.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // This is a Fill column, so it shares whatever width the fixed-width columns leave
            // over with the other Fill columns, in proportion to FillWeight, and it never becomes
            // narrower than its MinimumWidth of 50 pixels.
            dataGridViewTextBoxColumn18.HeaderText = "ID";
            // MaxInputLength limits only what the user types in the cell editor, so an ID typed
            // here has at most two characters. Text that code puts into the cell is not cut to
            // that length.
            dataGridViewTextBoxColumn18.MaxInputLength = 2;
            dataGridViewTextBoxColumn18.MinimumWidth = 50;
            dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            // Resizable False stops the user from dragging this column's border. Its width changes
            // only through Fill sizing when the grid's width changes.
            dataGridViewTextBoxColumn18.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // Because the column is NotSortable, clicking its header never reorders the rows, so
            // the grid's row order stays exactly as code built it.
            dataGridViewTextBoxColumn18.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn18.ToolTipText = "The Command To Send ID";
            // 
            // Column9
            // 
            Column9.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column9.HeaderText = "Description";
            // Description has the largest minimum width of the Fill columns, 150 pixels, so it
            // keeps room for text even when the grid is narrow.
            Column9.MinimumWidth = 150;
            Column9.Name = "Column9";
            Column9.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Column9.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column9.ToolTipText = "Command Description (For GUI Only)";
            // 
            // dataGridViewComboBoxColumn1
            // 
            dataGridViewComboBoxColumn1.AutoComplete = false;
            // With AutoSizeMode None, this combo column keeps its fixed Width of 80, which equals
            // its MinimumWidth. It neither fills nor shrinks when the grid is resized.
            dataGridViewComboBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewComboBoxColumn1.HeaderText = "Can Header Type";
            // A combo cell can only display values found in Items. A row given any other string
            // for this column makes the grid raise its DataError event, so every value written
            // here must be one of these two strings exactly.
            dataGridViewComboBoxColumn1.Items.AddRange(new object[] {
            "Std 11 bit",
            "Xtd 29 bit"});
            dataGridViewComboBoxColumn1.MinimumWidth = 80;
            dataGridViewComboBoxColumn1.Name = "dataGridViewComboBoxColumn1";
            dataGridViewComboBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewComboBoxColumn1.ToolTipText = "Defines The CAN Command Header Type(Extended,Or Standart)";
            dataGridViewComboBoxColumn1.Width = 80;
            // 
            // Column10
            // 
            Column10.AutoComplete = false;
            Column10.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            Column10.HeaderText = "Can ID";
            // The same rule applies here as for the header type column: a cell value other than
            // one of these two strings makes the grid raise DataError. The strings also match the
            // items of Command_To_Send_Can_Number_ComboBox, in the same order.
            Column10.Items.AddRange(new object[] {
            "CAN 1",
            "CAN 2"});
            Column10.MinimumWidth = 80;
            Column10.Name = "Column10";
            Column10.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Column10.ToolTipText = "The Can Number We Should Send The Command";
            Column10.Width = 80;
            // 
            // dataGridViewTextBoxColumn19
            // 
            dataGridViewTextBoxColumn19.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewTextBoxColumn19.HeaderText = "Header ID";
            // Ten typed characters leave room for the eight hex digits of a 29-bit ID, up to
            // 1FFFFFFF, plus a two-character prefix such as 0x.
            dataGridViewTextBoxColumn19.MaxInputLength = 10;
            dataGridViewTextBoxColumn19.MinimumWidth = 80;
            dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            dataGridViewTextBoxColumn19.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewTextBoxColumn19.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn19.ToolTipText = "Defines The CAN Message To Send Header ID(In Hex Format)";
            // 
            // dataGridViewTextBoxColumn20
            // 
            dataGridViewTextBoxColumn20.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewTextBoxColumn20.HeaderText = "Length";
            // Only one character can be typed, which covers the data lengths 1 to 8 named in the
            // tooltip. Like the other limits, it does not stop code from putting longer text in
            // the cell.
            dataGridViewTextBoxColumn20.MaxInputLength = 1;
            dataGridViewTextBoxColumn20.MinimumWidth = 50;
            dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            dataGridViewTextBoxColumn20.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewTextBoxColumn20.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn20.ToolTipText = "The CAN Message To Send Data Length(1-8)";
            // 
            // Column16
            // 
            Column16.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column16.HeaderText = "Interval(Ms)";
            // The interval cell accepts up to ten typed characters. Per the header, its value is
            // in milliseconds, the same unit the single-command editor's interval field uses.
            Column16.MaxInputLength = 10;
            Column16.MinimumWidth = 50;
            Column16.Name = "Column16";
            Column16.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Column16.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column16.ToolTipText = "Time Interval To Send The Command(In Miliseconds)";
            // 
            // dataGridViewTextBoxColumn23
            // 
            dataGridViewTextBoxColumn23.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            // B1 is the first of eight data-byte columns, B1 through B8. Each one has a fixed
            // width (73 pixels, or 72 for B6) and accepts two typed characters, enough for one
            // byte in hex from 00 to FF, that is, 0 to 255.
            dataGridViewTextBoxColumn23.HeaderText = "B1";
            dataGridViewTextBoxColumn23.MaxInputLength = 2;
            dataGridViewTextBoxColumn23.MinimumWidth = 50;
            dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            dataGridViewTextBoxColumn23.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewTextBoxColumn23.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn23.ToolTipText = "The CAN Message To Send Data Byte # 1 (In Hex Format)";
            dataGridViewTextBoxColumn23.Width = 73;
            // 
            // dataGridViewTextBoxColumn24
            // 
            dataGridViewTextBoxColumn24.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewTextBoxColumn24.HeaderText = "B2";
            dataGridViewTextBoxColumn24.MaxInputLength = 2;
            dataGridViewTextBoxColumn24.MinimumWidth = 50;
            dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            dataGridViewTextBoxColumn24.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewTextBoxColumn24.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn24.ToolTipText = "The CAN Message To Send Data Byte # 2 (In Hex Format)";
            dataGridViewTextBoxColumn24.Width = 73;
            // 
            // dataGridViewTextBoxColumn25
            // 
            dataGridViewTextBoxColumn25.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewTextBoxColumn25.HeaderText = "B3";
            dataGridViewTextBoxColumn25.MaxInputLength = 2;
            dataGridViewTextBoxColumn25.MinimumWidth = 50;
            dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            dataGridViewTextBoxColumn25.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewTextBoxColumn25.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn25.ToolTipText = "The CAN Message To Send Data Byte # 3 (In Hex Format)";
            dataGridViewTextBoxColumn25.Width = 73;
            // 
            // dataGridViewTextBoxColumn26
            // 
            dataGridViewTextBoxColumn26.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewTextBoxColumn26.HeaderText = "B4";
            dataGridViewTextBoxColumn26.MaxInputLength = 2;
            dataGridViewTextBoxColumn26.MinimumWidth = 50;
            dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
            dataGridViewTextBoxColumn26.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewTextBoxColumn26.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn26.ToolTipText = "The CAN Message To Send Data Byte # 4 (In Hex Format)";
            dataGridViewTextBoxColumn26.Width = 73;
            // 
            // dataGridViewTextBoxColumn27
            // 
            dataGridViewTextBoxColumn27.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewTextBoxColumn27.HeaderText = "B5";
            dataGridViewTextBoxColumn27.MaxInputLength = 2;
            dataGridViewTextBoxColumn27.MinimumWidth = 50;
            dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
            dataGridViewTextBoxColumn27.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewTextBoxColumn27.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn27.ToolTipText = "The CAN Message To Send Data Byte # 5 (In Hex Format)";
            dataGridViewTextBoxColumn27.Width = 73;
            // 
            // dataGridViewTextBoxColumn28
            // 
            dataGridViewTextBoxColumn28.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewTextBoxColumn28.HeaderText = "B6";
            dataGridViewTextBoxColumn28.MaxInputLength = 2;
            dataGridViewTextBoxColumn28.MinimumWidth = 50;
            dataGridViewTextBoxColumn28.Name = "dataGridViewTextBoxColumn28";
            dataGridViewTextBoxColumn28.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewTextBoxColumn28.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn28.ToolTipText = "The CAN Message To Send Data Byte # 6 (In Hex Format)";
            dataGridViewTextBoxColumn28.Width = 72;
            // 
            // dataGridViewTextBoxColumn29
            // 
            dataGridViewTextBoxColumn29.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewTextBoxColumn29.HeaderText = "B7";
            dataGridViewTextBoxColumn29.MaxInputLength = 2;
            dataGridViewTextBoxColumn29.MinimumWidth = 50;
            dataGridViewTextBoxColumn29.Name = "dataGridViewTextBoxColumn29";
            dataGridViewTextBoxColumn29.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewTextBoxColumn29.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn29.ToolTipText = "The CAN Message To Send Data Byte # 7 (In Hex Format)";
            dataGridViewTextBoxColumn29.Width = 73;
            // 
            // dataGridViewTextBoxColumn30
            // 
            dataGridViewTextBoxColumn30.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            // B8 is the last byte column, which matches both the tooltip's limit of 8 for Length
            // and the maximum of 8 on the single-command editor's length field.
            dataGridViewTextBoxColumn30.HeaderText = "B8";
            dataGridViewTextBoxColumn30.MaxInputLength = 2;
            dataGridViewTextBoxColumn30.MinimumWidth = 50;
            dataGridViewTextBoxColumn30.Name = "dataGridViewTextBoxColumn30";
            dataGridViewTextBoxColumn30.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewTextBoxColumn30.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn30.ToolTipText = "The CAN Message To Send Data Byte # 8 (In Hex Format)";
            dataGridViewTextBoxColumn30.Width = 73;
            // 
            // dataGridViewTextBoxColumn31
            // 
            dataGridViewTextBoxColumn31.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            // AutoSizeMode ColumnHeader sizes this column to fit its header text. Unlike the other
            // columns, it is Resizable True, so the user can still drag its border.
            dataGridViewTextBoxColumn31.HeaderText = "Dependence Cmd ID";
            // Two typed characters, the same limit as the ID column, so any ID typed there can
            // also be typed here as a dependence.
            dataGridViewTextBoxColumn31.MaxInputLength = 2;
            dataGridViewTextBoxColumn31.MinimumWidth = 50;
            dataGridViewTextBoxColumn31.Name = "dataGridViewTextBoxColumn31";
            dataGridViewTextBoxColumn31.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            dataGridViewTextBoxColumn31.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn31.ToolTipText = "Define If This CAN Messsage Should Transmitted Only After Another Command(Empty V" +
                "alue Or 0 Means No Depedence)";
            dataGridViewTextBoxColumn31.Width = 92;

            //INIT THE COMMANDS TO SEND CONTROL

            Periodic_Commands_To_Send_Right_Click_Menu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));

            // The menu uses a dark gray background (64, 64, 64) with a bold 9-point Segoe UI font.
            // Each item below sets its own ForeColor to white, so the text stays visible against
            // the dark background.
            Periodic_Commands_To_Send_Right_Click_Menu.Font = new System.Drawing.Font("Segoe UI", (float)(9.0F), System.Drawing.FontStyle.Bold);
            // Items appear in this array's order. The separators split them into four groups:
            // three removals of one command, sending or loading one command, sending or loading
            // all commands, and three delete-all choices that differ in whether the application,
            // the device or both are cleared.
            Periodic_Commands_To_Send_Right_Click_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Remove_CMD_From_List,
            this.Remove_CMD_From_Device,
            this.Remove_CMD_From_List_And_Device,
            this.toolStripSeparator15,
            this.Send_CMD_To_Device,
            this.Load_CMD_From_Device,
            this.toolStripSeparator16,
            this.Send_All_CMDs_To_Device,
            this.Load_All_CMDs_From_Device,
            this.toolStripSeparator17,
            this.Delete_All_CMDs_Local_Only,
            this.Delete_All_CMDs_In_Device,
            this.Delete_All_CMDs_In_Device_And_Application});
            // This Name string is what lookups by Name will see, not the field name
            // Periodic_Commands_To_Send_Right_Click_Menu.
            Periodic_Commands_To_Send_Right_Click_Menu.Name = "Params_Grid_Right_Click_Menu";
            // The height of 242 pixels covers ten items of 22 pixels and three separators of 6
            // pixels (220 + 18 = 238), plus 4 pixels of border. The width of 340 is one pixel
            // wider than each item's 339.
            Periodic_Commands_To_Send_Right_Click_Menu.Size = new System.Drawing.Size(340, 242);
            // Opening is raised each time, before the menu appears. Its CancelEventArgs lets
            // On_Commands_To_Send_Grid_Right_Click_Menu_Opening keep the menu from showing by
            // setting Cancel to true.
            Periodic_Commands_To_Send_Right_Click_Menu.Opening += new CancelEventHandler(On_Commands_To_Send_Grid_Right_Click_Menu_Opening);

            // 
            // Remove_CMD_From_List
            // 
            Remove_CMD_From_List.ForeColor = System.Drawing.Color.White;
            // The Click handler is bound to the item object, not to its Name or Text, so renaming
            // either one does not change which sender the handler receives.
            Remove_CMD_From_List.Name = "Remove_CMD_From_List";
            Remove_CMD_From_List.Size = new System.Drawing.Size(339, 22);
            Remove_CMD_From_List.Text = "Remove Command From List";
            Remove_CMD_From_List.Click += new EventHandler(On_Commands_To_Send_Grid_Right_Click_Menu_Selected);
            // 
            // Remove_CMD_From_Device
            // 
            Remove_CMD_From_Device.ForeColor = System.Drawing.Color.White;
            // This item and Remove_CMD_From_List differ only in where the removal applies. The
            // next item, Remove_CMD_From_List_And_Device, combines the two.
            Remove_CMD_From_Device.Name = "Remove_CMD_From_Device";
            Remove_CMD_From_Device.Size = new System.Drawing.Size(339, 22);
            Remove_CMD_From_Device.Text = "Remove Command From Device";
            Remove_CMD_From_Device.Click += new EventHandler(On_Commands_To_Send_Grid_Right_Click_Menu_Selected);
            // 
            // Remove_CMD_From_List_And_Device
            // 
            Remove_CMD_From_List_And_Device.ForeColor = System.Drawing.Color.White;
            // All three remove items share the same 339 by 22 size, so the menu's rows line up.
            Remove_CMD_From_List_And_Device.Name = "Remove_CMD_From_List_And_Device";
            Remove_CMD_From_List_And_Device.Size = new System.Drawing.Size(339, 22);
            Remove_CMD_From_List_And_Device.Text = "Remove Command From List And Device";
            Remove_CMD_From_List_And_Device.Click += new EventHandler(On_Commands_To_Send_Grid_Right_Click_Menu_Selected);
            // 
            // toolStripSeparator15
            // 
            toolStripSeparator15.Name = "toolStripSeparator15";
            // Separators are 6 pixels high and 336 wide, three pixels narrower than the items.
            toolStripSeparator15.Size = new System.Drawing.Size(336, 6);

            // 
            // Send_CMD_To_Device
            // 
            Send_CMD_To_Device.ForeColor = System.Drawing.Color.White;
            // Send_CMD_To_Device and Load_CMD_From_Device form the single-command transfer group,
            // placed between the first and second separators.
            Send_CMD_To_Device.Name = "Send_CMD_To_Device";
            Send_CMD_To_Device.Size = new System.Drawing.Size(339, 22);
            Send_CMD_To_Device.Text = "Send Command To Device";
            Send_CMD_To_Device.Click += new EventHandler(On_Commands_To_Send_Grid_Right_Click_Menu_Selected);
            // 
            // Load_CMD_From_Device
            // 
            Load_CMD_From_Device.ForeColor = System.Drawing.Color.White;
            // Load_CMD_From_Device is the single-command counterpart of Load_All_CMDs_From_Device
            // further down.
            Load_CMD_From_Device.Name = "Load_CMD_From_Device";
            Load_CMD_From_Device.Size = new System.Drawing.Size(339, 22);
            Load_CMD_From_Device.Text = "Load Command From Device";
            Load_CMD_From_Device.Click += new EventHandler(On_Commands_To_Send_Grid_Right_Click_Menu_Selected);
            // 
            // toolStripSeparator16
            // 
            toolStripSeparator16.Name = "toolStripSeparator16";
            toolStripSeparator16.Size = new System.Drawing.Size(336, 6);
            // 
            // Send_All_CMDs_To_Device
            // 
            Send_All_CMDs_To_Device.ForeColor = System.Drawing.Color.White;
            // The two items that act on every command sit between the second and third separators.
            Send_All_CMDs_To_Device.Name = "Send_All_CMDs_To_Device";
            Send_All_CMDs_To_Device.Size = new System.Drawing.Size(339, 22);
            Send_All_CMDs_To_Device.Text = "Send All Commands To Device";
            Send_All_CMDs_To_Device.Click += new EventHandler(On_Commands_To_Send_Grid_Right_Click_Menu_Selected);
            // 
            // Load_All_CMDs_From_Device
            // 
            Load_All_CMDs_From_Device.ForeColor = System.Drawing.Color.White;
            // Load_All_CMDs_From_Device mirrors Send_All_CMDs_To_Device, moving commands in the
            // opposite direction.
            Load_All_CMDs_From_Device.Name = "Load_All_CMDs_From_Device";
            Load_All_CMDs_From_Device.Size = new System.Drawing.Size(339, 22);
            Load_All_CMDs_From_Device.Text = "Load All Commands From Device";
            Load_All_CMDs_From_Device.Click += new EventHandler(On_Commands_To_Send_Grid_Right_Click_Menu_Selected);
            // 
            // toolStripSeparator17
            // 
            toolStripSeparator17.Name = "toolStripSeparator17";
            toolStripSeparator17.Size = new System.Drawing.Size(336, 6);
            // 
            // Delete_All_CMDs_Local_Only
            // 
            Delete_All_CMDs_Local_Only.ForeColor = System.Drawing.Color.White;
            // The delete-all group starts here. This item touches only the application's list,
            // while the next two involve the device.
            Delete_All_CMDs_Local_Only.Name = "Delete_All_CMDs_Local_Only";
            Delete_All_CMDs_Local_Only.Size = new System.Drawing.Size(339, 22);
            Delete_All_CMDs_Local_Only.Text = "Delete All Commands (Local Only)";
            Delete_All_CMDs_Local_Only.Click += new EventHandler(On_Commands_To_Send_Grid_Right_Click_Menu_Selected);
            // 
            // Delete_All_CMDs_In_Device
            // 
            Delete_All_CMDs_In_Device.ForeColor = System.Drawing.Color.White;
            // Delete_All_CMDs_In_Device is the all-commands counterpart of Remove_CMD_From_Device.
            Delete_All_CMDs_In_Device.Name = "Delete_All_CMDs_In_Device";
            Delete_All_CMDs_In_Device.Size = new System.Drawing.Size(339, 22);
            Delete_All_CMDs_In_Device.Text = "Delete All Commands In Device";
            Delete_All_CMDs_In_Device.Click += new EventHandler(On_Commands_To_Send_Grid_Right_Click_Menu_Selected);
            // 
            // Delete_All_CMDs_In_Device_And_Application
            // 
            Delete_All_CMDs_In_Device_And_Application.ForeColor = System.Drawing.Color.White;
            // This is the last item in the menu, and the only delete-all choice that clears both
            // the device and the application.
            Delete_All_CMDs_In_Device_And_Application.Name = "Delete_All_CMDs_In_Device_And_Application";
            Delete_All_CMDs_In_Device_And_Application.Size = new System.Drawing.Size(339, 22);
            Delete_All_CMDs_In_Device_And_Application.Text = "Delete All Commands In Device And Application";
            Delete_All_CMDs_In_Device_And_Application.Click += new EventHandler(On_Commands_To_Send_Grid_Right_Click_Menu_Selected);

            // Remove_Command_Button
            // 
            Remove_Command_Button.Anchor = AnchorStyles.Top;
            // The button uses the same dark gray as the grid cells, with a 2-pixel white flat
            // border. It turns DeepSkyBlue when checked, pressed or under the mouse.
            Remove_Command_Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            Remove_Command_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
            Remove_Command_Button.FlatAppearance.BorderSize = 2;
            Remove_Command_Button.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            Remove_Command_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
            Remove_Command_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
            Remove_Command_Button.FlatStyle = FlatStyle.Flat;
            Remove_Command_Button.ForeColor = System.Drawing.Color.White;
            // The image is read from Form1's resources under this key. TextImageRelation
            // ImageAboveText stacks it above the text inside the 143 by 52 button.
            Remove_Command_Button.Image = ((System.Drawing.Image)(resources.GetObject("Remove_Command_Button.Image")));
            // The button is anchored only to Top, so when its parent's width changes it moves by
            // half that change, keeping the same offset from the center.
            Remove_Command_Button.Location = new System.Drawing.Point(770, 17);
            Remove_Command_Button.Name = "Remove_Command_Button";
            Remove_Command_Button.Size = new System.Drawing.Size(143, 52);
            Remove_Command_Button.TabIndex = 55;
            Remove_Command_Button.Text = "Remove Command";
            Remove_Command_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            Remove_Command_Button.UseVisualStyleBackColor = false;
            // Remove_Command_Button_Click is attached once here, like every handler in this
            // method.
            Remove_Command_Button.Click += new EventHandler(Remove_Command_Button_Click);

            // 
            // groupBox8
            // 
            groupBox8.BackColor = System.Drawing.Color.Gray;
            // Controls added first are drawn in front, so if children of groupBox8 overlap, the
            // start button covers the group boxes added after it.
            groupBox8.Controls.Add(Command_To_Send_Start_Sending_Button);
            groupBox8.Controls.Add(groupBox13);
            groupBox8.Controls.Add(this.groupBox11);
            groupBox8.Controls.Add(this.groupBox9);
            // Dock Fill makes groupBox8 cover its parent's whole client area, so once it is
            // docked, the Location and Size set below are replaced by the parent's bounds.
            groupBox8.Dock = DockStyle.Fill;
            groupBox8.ForeColor = System.Drawing.Color.DeepSkyBlue;
            groupBox8.Location = new System.Drawing.Point(0, 0);
            groupBox8.Name = "groupBox8";
            groupBox8.Size = new System.Drawing.Size(1512, 270);
            groupBox8.TabIndex = 83;
            groupBox8.TabStop = false;
            groupBox8.Text = "Single Command To Send On Canbus";
            // 
            // Command_To_Send_Start_Sending_Button
            // 
            Command_To_Send_Start_Sending_Button.Anchor = AnchorStyles.Top;
            // AutoSize lets the button grow beyond its 160 by 53 size if its image and text need
            // more room.
            Command_To_Send_Start_Sending_Button.AutoSize = true;
            Command_To_Send_Start_Sending_Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            // The start button begins disabled, so it cannot be clicked, and its Click handler
            // cannot run, until Enabled is set to true.
            Command_To_Send_Start_Sending_Button.Enabled = false;
            Command_To_Send_Start_Sending_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
            Command_To_Send_Start_Sending_Button.FlatAppearance.BorderSize = 2;
            Command_To_Send_Start_Sending_Button.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            Command_To_Send_Start_Sending_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
            Command_To_Send_Start_Sending_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
            Command_To_Send_Start_Sending_Button.FlatStyle = FlatStyle.Flat;
            Command_To_Send_Start_Sending_Button.ForeColor = System.Drawing.Color.White;
            Command_To_Send_Start_Sending_Button.Image = ((System.Drawing.Image)(resources.GetObject("Command_To_Send_Start_Sending_Button.Image")));
            Command_To_Send_Start_Sending_Button.Location = new System.Drawing.Point(670, 187);
            Command_To_Send_Start_Sending_Button.Name = "Command_To_Send_Start_Sending_Button";
            Command_To_Send_Start_Sending_Button.Size = new System.Drawing.Size(160, 53);
            Command_To_Send_Start_Sending_Button.TabIndex = 85;
            // TabStop false keeps the button out of the Tab order, so it can only be reached with
            // the mouse.
            Command_To_Send_Start_Sending_Button.TabStop = false;
            Command_To_Send_Start_Sending_Button.Text = "Start  Command Sending";
            Command_To_Send_Start_Sending_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // UseCompatibleTextRendering draws the button text with GDI+ rather than GDI, which
            // can change how the text is measured and wrapped.
            Command_To_Send_Start_Sending_Button.UseCompatibleTextRendering = true;
            Command_To_Send_Start_Sending_Button.UseVisualStyleBackColor = false;
            Command_To_Send_Start_Sending_Button.Click += new EventHandler(Command_To_Send_Start_Sending_Button_Click);
            // 
            // groupBox13
            // 
            groupBox13.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox13.BackColor = System.Drawing.Color.Gray;
            groupBox13.Controls.Add(Command_To_Send_Result_Command_TextBox);
            groupBox13.Controls.Add(label35);
            groupBox13.ForeColor = System.Drawing.Color.DeepSkyBlue;
            // groupBox13 starts at x 534 and is 969 wide, so its right edge is at 1503, the same
            // as groupBox9's (10 + 1493). Because it is anchored Left and Right, it widens with
            // groupBox8.
            groupBox13.Location = new System.Drawing.Point(534, 100);
            groupBox13.Name = "groupBox13";
            groupBox13.Size = new System.Drawing.Size(969, 81);
            groupBox13.TabIndex = 87;
            groupBox13.TabStop = false;
            groupBox13.Text = "Result Server Command";
            // 
            // Command_To_Send_Result_Command_TextBox
            // 
            Command_To_Send_Result_Command_TextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            // The result box shares the group's gray background and is ReadOnly, so it only shows
            // the command that code writes into it, in 12-point bold text.
            Command_To_Send_Result_Command_TextBox.BackColor = System.Drawing.Color.Gray;
            Command_To_Send_Result_Command_TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)(12.0F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            Command_To_Send_Result_Command_TextBox.ForeColor = System.Drawing.Color.DeepSkyBlue;
            // The text box ends at 117 + 820 = 937, inside the group's 969 width. Its Left and
            // Right anchors stretch it by the same amount the group grows.
            Command_To_Send_Result_Command_TextBox.Location = new System.Drawing.Point(117, 29);
            Command_To_Send_Result_Command_TextBox.Name = "Command_To_Send_Result_Command_TextBox";
            Command_To_Send_Result_Command_TextBox.ReadOnly = true;
            Command_To_Send_Result_Command_TextBox.Size = new System.Drawing.Size(820, 26);
            Command_To_Send_Result_Command_TextBox.TabIndex = 79;
            // 
            // label35
            // 
            label35.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label35.AutoSize = true;
            label35.ForeColor = System.Drawing.Color.White;
            // label35 sits left of the result box, at x 24 against the box's 117.
            label35.Location = new System.Drawing.Point(24, 37);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(87, 13);
            label35.TabIndex = 80;
            label35.Text = "Result Command";
            // 
            // groupBox11
            // 
            this.groupBox11.BackColor = System.Drawing.Color.Gray;
            this.groupBox11.Controls.Add(Command_To_Send_Total_Retries_Numeric);
            this.groupBox11.Controls.Add(this.label36);
            this.groupBox11.Controls.Add(this.label37);
            this.groupBox11.Controls.Add(Command_To_Send_Time_Interval_Numeric);
            this.groupBox11.ForeColor = System.Drawing.Color.DeepSkyBlue;
            // groupBox11 sets no Anchor, so it keeps the default Top and Left. Its right edge at
            // 10 + 517 = 527 leaves a 7-pixel gap before groupBox13 at 534.
            this.groupBox11.Location = new System.Drawing.Point(10, 100);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(517, 81);
            this.groupBox11.TabIndex = 86;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Command Sending";
            // 
            // Command_To_Send_Total_Retries_Numeric
            // 
            Command_To_Send_Total_Retries_Numeric.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            Command_To_Send_Total_Retries_Numeric.ForeColor = System.Drawing.Color.White;
            Command_To_Send_Total_Retries_Numeric.Location = new System.Drawing.Point(209, 19);
            // The number of sends ranges from 1 to 65535.
            Command_To_Send_Total_Retries_Numeric.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            // A Minimum of 1 rules out choosing zero sends.
            Command_To_Send_Total_Retries_Numeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            Command_To_Send_Total_Retries_Numeric.Name = "Command_To_Send_Total_Retries_Numeric";
            Command_To_Send_Total_Retries_Numeric.Size = new System.Drawing.Size(103, 20);
            Command_To_Send_Total_Retries_Numeric.TabIndex = 81;
            Command_To_Send_Total_Retries_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Command_To_Send_Total_Retries_Numeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // The handler is attached after Value is set to 1, so setting up the initial value
            // here does not call Command_To_Send_Total_Retries_Numeric_ValueChanged.
            Command_To_Send_Total_Retries_Numeric.ValueChanged += new EventHandler(Command_To_Send_Total_Retries_Numeric_ValueChanged);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ForeColor = System.Drawing.Color.White;
            this.label36.Location = new System.Drawing.Point(38, 21);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(156, 13);
            this.label36.TabIndex = 82;
            // label36 and label37 are placed to the left of the two numerics, which both start at
            // x 209.
            this.label36.Text = "Total Times To Send Command";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.ForeColor = System.Drawing.Color.White;
            this.label37.Location = new System.Drawing.Point(39, 47);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(166, 13);
            this.label37.TabIndex = 84;
            this.label37.Text = "Send Command Time Interval(Ms)";
            // 
            // Command_To_Send_Time_Interval_Numeric
            // 
            Command_To_Send_Time_Interval_Numeric.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            Command_To_Send_Time_Interval_Numeric.ForeColor = System.Drawing.Color.White;
            Command_To_Send_Time_Interval_Numeric.Location = new System.Drawing.Point(209, 44);
            // The interval, in milliseconds according to label37, ranges from 1 to 65535.
            Command_To_Send_Time_Interval_Numeric.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            Command_To_Send_Time_Interval_Numeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            Command_To_Send_Time_Interval_Numeric.Name = "Command_To_Send_Time_Interval_Numeric";
            Command_To_Send_Time_Interval_Numeric.Size = new System.Drawing.Size(103, 20);
            Command_To_Send_Time_Interval_Numeric.TabIndex = 83;
            Command_To_Send_Time_Interval_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Command_To_Send_Time_Interval_Numeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // As with the send count, this handler is attached only after the starting value of 1
            // is in place. From now on it runs on every change, whether typed by the user or set
            // from code.
            Command_To_Send_Time_Interval_Numeric.ValueChanged += new EventHandler(Command_To_Send_Time_Interval_Numeric_ValueChanged);
            // 
            // groupBox9
            // 
            groupBox9.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox9.BackColor = System.Drawing.Color.Gray;
            // groupBox9 holds twelve small groups, groupBox23 through groupBox34, each wrapping
            // one editor. From left to right they are the header type, the CAN number, the header
            // ID, the length and bytes 1 to 8.
            groupBox9.Controls.Add(groupBox34);
            groupBox9.Controls.Add(groupBox33);
            groupBox9.Controls.Add(groupBox32);
            groupBox9.Controls.Add(groupBox31);
            groupBox9.Controls.Add(groupBox30);
            groupBox9.Controls.Add(groupBox29);
            groupBox9.Controls.Add(groupBox28);
            groupBox9.Controls.Add(groupBox27);
            groupBox9.Controls.Add(groupBox26);
            groupBox9.Controls.Add(groupBox25);
            groupBox9.Controls.Add(groupBox24);
            groupBox9.Controls.Add(groupBox23);
            groupBox9.ForeColor = System.Drawing.Color.DeepSkyBlue;
            // groupBox9 spans 1493 pixels starting at x 10, and its Top, Left and Right anchors
            // make it widen along with groupBox8.
            groupBox9.Location = new System.Drawing.Point(10, 18);
            groupBox9.Name = "groupBox9";
            groupBox9.Size = new System.Drawing.Size(1493, 81);
            groupBox9.TabIndex = 85;
            groupBox9.TabStop = false;
            groupBox9.Text = "Command Data";
            // 
            // groupBox34
            // 
            groupBox34.Controls.Add(Command_To_Send_Byte_8_Numeric);
            groupBox34.ForeColor = System.Drawing.Color.White;
            // The byte groups are 69 by 38 pixels and are mostly spaced 75 pixels apart. Byte 8 at
            // x 1155 is 75 to the right of byte 7 at 1080, and its right edge is at 1224.
            groupBox34.Location = new System.Drawing.Point(1155, 24);
            groupBox34.Name = "groupBox34";
            groupBox34.Size = new System.Drawing.Size(69, 38);
            groupBox34.TabIndex = 90;
            groupBox34.TabStop = false;
            groupBox34.Text = "Byte # 8";
            // 
            // Command_To_Send_Byte_8_Numeric
            // 
            Command_To_Send_Byte_8_Numeric.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            // Dock Fill makes the numeric fill its group's client area, so the Location and Size
            // on the next lines are replaced by the group's bounds.
            Command_To_Send_Byte_8_Numeric.Dock = DockStyle.Fill;
            Command_To_Send_Byte_8_Numeric.ForeColor = System.Drawing.Color.White;
            // Hexadecimal display with a Maximum of 255 means the field shows values 00 to FF. For
            // example, 255 appears as FF. The Minimum stays at the default of 0.
            Command_To_Send_Byte_8_Numeric.Hexadecimal = true;
            Command_To_Send_Byte_8_Numeric.Location = new System.Drawing.Point(3, 16);
            Command_To_Send_Byte_8_Numeric.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            Command_To_Send_Byte_8_Numeric.Name = "Command_To_Send_Byte_8_Numeric";
            Command_To_Send_Byte_8_Numeric.Size = new System.Drawing.Size(63, 20);
            Command_To_Send_Byte_8_Numeric.TabIndex = 77;
            Command_To_Send_Byte_8_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // ValueChanged is raised both when the user changes the value and when code sets Value
            // to a different number, so Command_To_Send_Byte_8_Numeric_ValueChanged also runs when
            // code loads a command into the editor.
            Command_To_Send_Byte_8_Numeric.ValueChanged += new EventHandler(Command_To_Send_Byte_8_Numeric_ValueChanged);
            // 
            // groupBox33
            // 
            groupBox33.Controls.Add(Command_To_Send_Byte_7_Numeric);
            groupBox33.ForeColor = System.Drawing.Color.White;
            // Byte 7's group sits at x 1080, 75 pixels right of byte 6 at 1005.
            groupBox33.Location = new System.Drawing.Point(1080, 24);
            groupBox33.Name = "groupBox33";
            groupBox33.Size = new System.Drawing.Size(69, 38);
            groupBox33.TabIndex = 86;
            groupBox33.TabStop = false;
            groupBox33.Text = "Byte # 7";
            // 
            // Command_To_Send_Byte_7_Numeric
            // 
            Command_To_Send_Byte_7_Numeric.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            Command_To_Send_Byte_7_Numeric.Dock = DockStyle.Fill;
            Command_To_Send_Byte_7_Numeric.ForeColor = System.Drawing.Color.White;
            Command_To_Send_Byte_7_Numeric.Hexadecimal = true;
            Command_To_Send_Byte_7_Numeric.Location = new System.Drawing.Point(3, 16);
            Command_To_Send_Byte_7_Numeric.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            Command_To_Send_Byte_7_Numeric.Name = "Command_To_Send_Byte_7_Numeric";
            Command_To_Send_Byte_7_Numeric.Size = new System.Drawing.Size(63, 20);
            Command_To_Send_Byte_7_Numeric.TabIndex = 75;
            Command_To_Send_Byte_7_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // Like the other byte editors, byte 7 gets its own ValueChanged handler, so changing
            // any byte calls only that byte's handler.
            Command_To_Send_Byte_7_Numeric.ValueChanged += new EventHandler(Command_To_Send_Byte_7_Numeric_ValueChanged);
            // 
            // groupBox32
            // 
            groupBox32.Controls.Add(Command_To_Send_Byte_6_Numeric);
            groupBox32.ForeColor = System.Drawing.Color.White;
            // The byte 6 group sits at x 1005, 75 pixels right of byte 5.
            groupBox32.Location = new System.Drawing.Point(1005, 24);
            groupBox32.Name = "groupBox32";
            groupBox32.Size = new System.Drawing.Size(69, 38);
            groupBox32.TabIndex = 89;
            groupBox32.TabStop = false;
            groupBox32.Text = "Byte # 6";
            // 
            // Command_To_Send_Byte_6_Numeric
            // 
            Command_To_Send_Byte_6_Numeric.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            Command_To_Send_Byte_6_Numeric.Dock = DockStyle.Fill;
            Command_To_Send_Byte_6_Numeric.ForeColor = System.Drawing.Color.White;
            Command_To_Send_Byte_6_Numeric.Hexadecimal = true;
            Command_To_Send_Byte_6_Numeric.Location = new System.Drawing.Point(3, 16);
            Command_To_Send_Byte_6_Numeric.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            Command_To_Send_Byte_6_Numeric.Name = "Command_To_Send_Byte_6_Numeric";
            Command_To_Send_Byte_6_Numeric.Size = new System.Drawing.Size(63, 20);
            Command_To_Send_Byte_6_Numeric.TabIndex = 73;
            Command_To_Send_Byte_6_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Command_To_Send_Byte_6_Numeric.ValueChanged += new EventHandler(Command_To_Send_Byte_6_Numeric_ValueChanged);
            // 
            // groupBox31
            // 
            groupBox31.Controls.Add(Command_To_Send_Byte_5_Numeric);
            groupBox31.ForeColor = System.Drawing.Color.White;
            // The byte 5 group is at x 930, only 72 pixels right of byte 4 at 858. It is the one
            // step in the row that is not 75.
            groupBox31.Location = new System.Drawing.Point(930, 24);
            groupBox31.Name = "groupBox31";
            groupBox31.Size = new System.Drawing.Size(69, 38);
            groupBox31.TabIndex = 88;
            groupBox31.TabStop = false;
            groupBox31.Text = "Byte # 5";
            // 
            // Command_To_Send_Byte_5_Numeric
            // 
            Command_To_Send_Byte_5_Numeric.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            Command_To_Send_Byte_5_Numeric.Dock = DockStyle.Fill;
            Command_To_Send_Byte_5_Numeric.ForeColor = System.Drawing.Color.White;
            Command_To_Send_Byte_5_Numeric.Hexadecimal = true;
            Command_To_Send_Byte_5_Numeric.Location = new System.Drawing.Point(3, 16);
            Command_To_Send_Byte_5_Numeric.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            Command_To_Send_Byte_5_Numeric.Name = "Command_To_Send_Byte_5_Numeric";
            Command_To_Send_Byte_5_Numeric.Size = new System.Drawing.Size(63, 20);
            Command_To_Send_Byte_5_Numeric.TabIndex = 71;
            Command_To_Send_Byte_5_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Command_To_Send_Byte_5_Numeric.ValueChanged += new EventHandler(Command_To_Send_Byte_5_Numeric_ValueChanged);
            // 
            // groupBox30
            // 
            groupBox30.Controls.Add(Command_To_Send_Byte_4_Numeric);
            groupBox30.ForeColor = System.Drawing.Color.White;
            // The byte 4 group is at x 858, 75 pixels right of byte 3.
            groupBox30.Location = new System.Drawing.Point(858, 24);
            groupBox30.Name = "groupBox30";
            groupBox30.Size = new System.Drawing.Size(69, 38);
            groupBox30.TabIndex = 87;
            groupBox30.TabStop = false;
            groupBox30.Text = "Byte # 4";
            // 
            // Command_To_Send_Byte_4_Numeric
            // 
            Command_To_Send_Byte_4_Numeric.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            Command_To_Send_Byte_4_Numeric.Dock = DockStyle.Fill;
            Command_To_Send_Byte_4_Numeric.ForeColor = System.Drawing.Color.White;
            Command_To_Send_Byte_4_Numeric.Hexadecimal = true;
            Command_To_Send_Byte_4_Numeric.Location = new System.Drawing.Point(3, 16);
            Command_To_Send_Byte_4_Numeric.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            Command_To_Send_Byte_4_Numeric.Name = "Command_To_Send_Byte_4_Numeric";
            Command_To_Send_Byte_4_Numeric.Size = new System.Drawing.Size(63, 20);
            Command_To_Send_Byte_4_Numeric.TabIndex = 69;
            Command_To_Send_Byte_4_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Command_To_Send_Byte_4_Numeric.ValueChanged += new EventHandler(Command_To_Send_Byte_4_Numeric_ValueChanged);
            // 
            // groupBox29
            // 
            groupBox29.Controls.Add(Command_To_Send_Byte_3_Numeric);
            groupBox29.ForeColor = System.Drawing.Color.White;
            groupBox29.Location = new System.Drawing.Point(783, 24);
            groupBox29.Name = "groupBox29";
            groupBox29.Size = new System.Drawing.Size(69, 38);
            groupBox29.TabIndex = 86;
            groupBox29.TabStop = false;
            groupBox29.Text = "Byte # 3";
            // 
            // Command_To_Send_Byte_3_Numeric
            // 
            Command_To_Send_Byte_3_Numeric.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            Command_To_Send_Byte_3_Numeric.Dock = DockStyle.Fill;
            Command_To_Send_Byte_3_Numeric.ForeColor = System.Drawing.Color.White;
            Command_To_Send_Byte_3_Numeric.Hexadecimal = true;
            Command_To_Send_Byte_3_Numeric.Location = new System.Drawing.Point(3, 16);
            Command_To_Send_Byte_3_Numeric.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            Command_To_Send_Byte_3_Numeric.Name = "Command_To_Send_Byte_3_Numeric";
            Command_To_Send_Byte_3_Numeric.Size = new System.Drawing.Size(63, 20);
            Command_To_Send_Byte_3_Numeric.TabIndex = 67;
            Command_To_Send_Byte_3_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Command_To_Send_Byte_3_Numeric.ValueChanged += new EventHandler(Command_To_Send_Byte_3_Numeric_ValueChanged);
            // 
            // groupBox28
            // 
            groupBox28.Controls.Add(Command_To_Send_Byte_2_Numeric);
            groupBox28.ForeColor = System.Drawing.Color.White;
            // The byte 2 group is at x 708, 75 pixels right of byte 1 at 633.
            groupBox28.Location = new System.Drawing.Point(708, 24);
            groupBox28.Name = "groupBox28";
            groupBox28.Size = new System.Drawing.Size(69, 38);
            groupBox28.TabIndex = 86;
            groupBox28.TabStop = false;
            groupBox28.Text = "Byte # 2";
            // 
            // Command_To_Send_Byte_2_Numeric
            // 
            Command_To_Send_Byte_2_Numeric.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            Command_To_Send_Byte_2_Numeric.Dock = DockStyle.Fill;
            Command_To_Send_Byte_2_Numeric.ForeColor = System.Drawing.Color.White;
            Command_To_Send_Byte_2_Numeric.Hexadecimal = true;
            Command_To_Send_Byte_2_Numeric.Location = new System.Drawing.Point(3, 16);
            Command_To_Send_Byte_2_Numeric.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            Command_To_Send_Byte_2_Numeric.Name = "Command_To_Send_Byte_2_Numeric";
            Command_To_Send_Byte_2_Numeric.Size = new System.Drawing.Size(63, 20);
            Command_To_Send_Byte_2_Numeric.TabIndex = 65;
            Command_To_Send_Byte_2_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Command_To_Send_Byte_2_Numeric.ValueChanged += new EventHandler(Command_To_Send_Byte_2_Numeric_ValueChanged);
            // 
            // groupBox27
            // 
            groupBox27.Controls.Add(Command_To_Send_Byte_1_Numeric);
            groupBox27.ForeColor = System.Drawing.Color.White;
            // The byte 1 group starts at x 633, 51 pixels past the length group's right edge at
            // 453 + 129 = 582.
            groupBox27.Location = new System.Drawing.Point(633, 24);
            groupBox27.Name = "groupBox27";
            groupBox27.Size = new System.Drawing.Size(69, 38);
            groupBox27.TabIndex = 85;
            groupBox27.TabStop = false;
            groupBox27.Text = "Byte # 1";
            // 
            // Command_To_Send_Byte_1_Numeric
            // 
            Command_To_Send_Byte_1_Numeric.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            Command_To_Send_Byte_1_Numeric.Dock = DockStyle.Fill;
            Command_To_Send_Byte_1_Numeric.ForeColor = System.Drawing.Color.White;
            Command_To_Send_Byte_1_Numeric.Hexadecimal = true;
            Command_To_Send_Byte_1_Numeric.Location = new System.Drawing.Point(3, 16);
            Command_To_Send_Byte_1_Numeric.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            Command_To_Send_Byte_1_Numeric.Name = "Command_To_Send_Byte_1_Numeric";
            Command_To_Send_Byte_1_Numeric.Size = new System.Drawing.Size(63, 20);
            Command_To_Send_Byte_1_Numeric.TabIndex = 63;
            Command_To_Send_Byte_1_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Command_To_Send_Byte_1_Numeric.ValueChanged += new EventHandler(Command_To_Send_Byte_1_Numeric_ValueChanged);
            // 
            // groupBox26
            // 
            groupBox26.Controls.Add(Command_To_Send_Length_Numeric);
            groupBox26.ForeColor = System.Drawing.Color.White;
            groupBox26.Location = new System.Drawing.Point(453, 24);
            groupBox26.Name = "groupBox26";
            groupBox26.Size = new System.Drawing.Size(129, 38);
            groupBox26.TabIndex = 84;
            groupBox26.TabStop = false;
            groupBox26.Text = "Command Data Length";
            // 
            // Command_To_Send_Length_Numeric
            // 
            Command_To_Send_Length_Numeric.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            Command_To_Send_Length_Numeric.Dock = DockStyle.Fill;
            Command_To_Send_Length_Numeric.ForeColor = System.Drawing.Color.White;
            Command_To_Send_Length_Numeric.Location = new System.Drawing.Point(3, 16);
            // The length is shown in decimal, not hex, and ranges from 0 to 8, which matches the
            // eight byte editors to its right.
            Command_To_Send_Length_Numeric.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            Command_To_Send_Length_Numeric.Name = "Command_To_Send_Length_Numeric";
            Command_To_Send_Length_Numeric.Size = new System.Drawing.Size(123, 20);
            Command_To_Send_Length_Numeric.TabIndex = 61;
            Command_To_Send_Length_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // This handler also runs whenever code sets a different length, not only when the user
            // edits it.
            Command_To_Send_Length_Numeric.ValueChanged += new EventHandler(Command_To_Send_Length_Numeric_ValueChanged);
            // 
            // groupBox25
            // 
            groupBox25.Controls.Add(Command_To_Send_Arb_ID_Numeric);
            groupBox25.ForeColor = System.Drawing.Color.White;
            groupBox25.Location = new System.Drawing.Point(319, 24);
            groupBox25.Name = "groupBox25";
            groupBox25.Size = new System.Drawing.Size(129, 38);
            groupBox25.TabIndex = 83;
            groupBox25.TabStop = false;
            groupBox25.Text = "Command Header ID ";
            // 
            // Command_To_Send_Arb_ID_Numeric
            // 
            Command_To_Send_Arb_ID_Numeric.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            Command_To_Send_Arb_ID_Numeric.Dock = DockStyle.Fill;
            Command_To_Send_Arb_ID_Numeric.ForeColor = System.Drawing.Color.White;
            // The header ID is entered in hex and ranges from 0 to int.MaxValue, which is
            // 7FFFFFFF. That range covers both 11-bit IDs (up to 7FF) and 29-bit IDs (up to
            // 1FFFFFFF).
            Command_To_Send_Arb_ID_Numeric.Hexadecimal = true;
            Command_To_Send_Arb_ID_Numeric.Location = new System.Drawing.Point(3, 16);
            Command_To_Send_Arb_ID_Numeric.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            Command_To_Send_Arb_ID_Numeric.Name = "Command_To_Send_Arb_ID_Numeric";
            Command_To_Send_Arb_ID_Numeric.Size = new System.Drawing.Size(123, 20);
            Command_To_Send_Arb_ID_Numeric.TabIndex = 59;
            Command_To_Send_Arb_ID_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // The header ID has its own ValueChanged handler, separate from those of the byte and
            // length fields.
            Command_To_Send_Arb_ID_Numeric.ValueChanged += new EventHandler(Command_To_Send_Arb_ID_Numeric_ValueChanged);
            // 
            // groupBox24
            // 
            groupBox24.Controls.Add(Command_To_Send_Can_Number_ComboBox);
            groupBox24.ForeColor = System.Drawing.Color.White;
            groupBox24.Location = new System.Drawing.Point(185, 24);
            groupBox24.Name = "groupBox24";
            groupBox24.Size = new System.Drawing.Size(129, 38);
            groupBox24.TabIndex = 82;
            groupBox24.TabStop = false;
            groupBox24.Text = "CAN #";
            // 
            // Command_To_Send_Can_Number_ComboBox
            // 
            Command_To_Send_Can_Number_ComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            Command_To_Send_Can_Number_ComboBox.Dock = DockStyle.Fill;
            // DropDownList lets the user pick only one of the listed items, never type free text.
            // SelectedIndex is therefore 0 for CAN 1, 1 for CAN 2, or -1 while nothing is
            // selected.
            Command_To_Send_Can_Number_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Command_To_Send_Can_Number_ComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Command_To_Send_Can_Number_ComboBox.ForeColor = System.Drawing.Color.White;
            Command_To_Send_Can_Number_ComboBox.FormattingEnabled = true;
            // These strings and their order match the grid's CAN ID column, so an index chosen
            // here corresponds to the same text in the grid.
            Command_To_Send_Can_Number_ComboBox.Items.AddRange(new object[] {
            "CAN 1",
            "CAN 2"});
            Command_To_Send_Can_Number_ComboBox.Location = new System.Drawing.Point(3, 16);
            Command_To_Send_Can_Number_ComboBox.Name = "Command_To_Send_Can_Number_ComboBox";
            Command_To_Send_Can_Number_ComboBox.Size = new System.Drawing.Size(123, 21);
            Command_To_Send_Can_Number_ComboBox.TabIndex = 79;
            // SelectedIndexChanged is raised whenever the index changes, including when code sets
            // SelectedIndex.
            Command_To_Send_Can_Number_ComboBox.SelectedIndexChanged += new EventHandler(Command_To_Send_Can_Number_ComboBox_SelectedIndexChanged);
            // 
            // groupBox23
            // 
            groupBox23.Controls.Add(Command_To_Send_Can_Type_ComboBox);
            groupBox23.ForeColor = System.Drawing.Color.White;
            groupBox23.Location = new System.Drawing.Point(52, 24);
            groupBox23.Name = "groupBox23";
            groupBox23.Size = new System.Drawing.Size(129, 38);
            groupBox23.TabIndex = 81;
            groupBox23.TabStop = false;
            groupBox23.Text = "CAN Header Type";
            // 
            // Command_To_Send_Can_Type_ComboBox
            // 
            Command_To_Send_Can_Type_ComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            Command_To_Send_Can_Type_ComboBox.Dock = DockStyle.Fill;
            Command_To_Send_Can_Type_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Command_To_Send_Can_Type_ComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Command_To_Send_Can_Type_ComboBox.ForeColor = System.Drawing.Color.White;
            Command_To_Send_Can_Type_ComboBox.FormattingEnabled = true;
            // Index 0 is the 11-bit standard header and index 1 the 29-bit extended header, in the
            // same order as the grid's header type column.
            Command_To_Send_Can_Type_ComboBox.Items.AddRange(new object[] {
            "Std 11 bit",
            "Xtd 29 bit"});
            Command_To_Send_Can_Type_ComboBox.Location = new System.Drawing.Point(3, 16);
            Command_To_Send_Can_Type_ComboBox.Name = "Command_To_Send_Can_Type_ComboBox";
            Command_To_Send_Can_Type_ComboBox.Size = new System.Drawing.Size(123, 21);
            Command_To_Send_Can_Type_ComboBox.TabIndex = 57;
            // Like the CAN number box, this one raises SelectedIndexChanged both when the user
            // picks an item and when code sets the index.
            Command_To_Send_Can_Type_ComboBox.SelectedIndexChanged += new EventHandler(Command_To_Send_Can_Type_ComboBox_SelectedIndexChanged);

            //Page5
            Page5.BackColor = System.Drawing.Color.Gray;
            // The Global Settings page holds four group boxes: groupBox10, groupBox5, groupBox7
            // and groupBox6.
            Page5.Controls.Add(this.groupBox10);
            this.Page5.Controls.Add(this.groupBox5);
            this.Page5.Controls.Add(this.groupBox7);
            this.Page5.Controls.Add(this.groupBox6);
            // The page sits at (4, 22) inside its tab control, and its 1518 by 645 size comes from
            // that control's client area.
            this.Page5.Location = new System.Drawing.Point(4, 22);
            this.Page5.Name = "Page5";
            this.Page5.Padding = new System.Windows.Forms.Padding(3);
            this.Page5.Size = new System.Drawing.Size(1518, 645);
            this.Page5.TabIndex = 1;
            this.Page5.Text = "Global Settings";
            //groupBox10
            this.groupBox10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // groupBox10 is anchored Top, Bottom and Right but not Left. It grows taller with the
            // page and moves to follow the page's right edge, but its width stays the same. It
            // holds groupBox19, groupBox1 and OBD_Protocol_Settings_GroupBox.
            this.groupBox10.Controls.Add(this.groupBox19);
            this.groupBox10.Controls.Add(this.groupBox1);
            this.groupBox10.Controls.Add(this.OBD_Protocol_Settings_GroupBox);
        }

        #endregion Controls Iniqiization
    }
}
