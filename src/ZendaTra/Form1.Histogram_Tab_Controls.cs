/*
 * Configures the histogram editing controls and the opening part of the Canbus commands tab on
 * Form1: layout, a shared dark-gray, white and DeepSkyBlue color scheme, numeric ranges and event
 * wiring. Button images come from one ComponentResourceManager built for Form1 and looked up by
 * "<control>.Image" keys. Every control field used here must already hold an instance when
 * InitializeComponent_Histogram_Tab runs, because each statement dereferences one. User actions
 * leave through handlers: the start range, end range and column count inputs share
 * Calcultae_Column_Range. The histogram grid sends both clicks and cell entry to
 * On_Histogram_Grid_Click, and all ten context menu items share
 * On_Histogram_Grid_Right_Click_Selected.
 */
namespace ZendaTra
{
    partial class Form1
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Sets properties and attaches handlers on control fields that already exist; it creates
        /// none of them itself. Each += adds a new subscription, so running the method twice on one
        /// form would make every wired click, value change and menu choice run its handler twice.
        /// </summary>
        private void InitializeComponent_Histogram_Tab()
        {
            // Every resource lookup below goes through Form1's own resource set, using keys of the
            // form "<control name>.Image". GetObject returns null for a missing key. Renaming a
            // control without renaming its resource entry therefore leaves that button with no
            // image rather than raising an error.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            // 
            // Edit_Histogram_Button
            // 
            this.Edit_Histogram_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            // White text over the image. With FlatStyle Flat the button draws a flat rectangle
            // instead of the themed 3D face, so its look comes from its own color properties
            // rather than the visual-style renderer.
            this.Edit_Histogram_Button.ForeColor = System.Drawing.Color.White;
            // The resource object is cast straight to Image. An entry of another type stored under
            // this key would throw InvalidCastException while the form is being built.
            this.Edit_Histogram_Button.Image = ((System.Drawing.Image)(resources.GetObject("Edit_Histogram_Button.Image")));
            // The three top buttons sit at x 540 (Add), 689 (Edit) and 838 (Remove). Each step is
            // 149 pixels: the 143-pixel button width plus a 6-pixel gap. All three share y 9 and a
            // size of 143 by 52.
            this.Edit_Histogram_Button.Location = new System.Drawing.Point(689, 9);
            this.Edit_Histogram_Button.Name = "Edit_Histogram_Button";
            this.Edit_Histogram_Button.Size = new System.Drawing.Size(143, 52);
            // Keyboard tab order follows these numbers, not screen position: Add (60), then Remove
            // (61), then Edit (62).
            this.Edit_Histogram_Button.TabIndex = 62;
            this.Edit_Histogram_Button.Text = "Start Edit Histogram";
            // ImageAboveText stacks the icon over the caption inside the 52-pixel height, the
            // layout all three top buttons share.
            this.Edit_Histogram_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Edit_Histogram_Button.UseVisualStyleBackColor = false;
            // Clicking runs Edit_Histogram_Button_Click on the UI thread; "Start Edit Histogram"
            // is only the caption the button starts with.
            this.Edit_Histogram_Button.Click += new System.EventHandler(this.Edit_Histogram_Button_Click);
            // 
            // Add_Histogram_Button
            // 
            this.Add_Histogram_Button.Anchor = System.Windows.Forms.AnchorStyles.Top;
            // FromArgb with three components gives an opaque color with red, green and blue each
            // at 64, the dark gray used for backgrounds across this tab. It is only painted
            // because UseVisualStyleBackColor is turned off further down.
            this.Add_Histogram_Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            // FlatAppearance settings only take effect while FlatStyle is Flat, which is set a few
            // statements later. The order of these assignments does not matter, because painting
            // happens after initialization.
            this.Add_Histogram_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Add_Histogram_Button.FlatAppearance.BorderSize = 2;
            this.Add_Histogram_Button.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            // Pressing or hovering swaps the dark gray for DeepSkyBlue, the flat button's only
            // visual feedback now that the themed hover effect is off.
            this.Add_Histogram_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Add_Histogram_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Add_Histogram_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Add_Histogram_Button.ForeColor = System.Drawing.Color.White;
            // Looks up the literal key "Add_Histogram_Button.Image". The string must match the
            // resource entry exactly; it is not derived from the Name property set next.
            this.Add_Histogram_Button.Image = ((System.Drawing.Image)(resources.GetObject("Add_Histogram_Button.Image")));
            // The button is anchored only to Top, so it is tied to neither side edge. When the
            // parent widens, the button moves right by half the width change, and the row of
            // buttons stays centered.
            this.Add_Histogram_Button.Location = new System.Drawing.Point(540, 9);
            this.Add_Histogram_Button.Name = "Add_Histogram_Button";
            this.Add_Histogram_Button.Size = new System.Drawing.Size(143, 52);
            this.Add_Histogram_Button.TabIndex = 60;
            this.Add_Histogram_Button.Text = "Add Histogram";
            this.Add_Histogram_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // Turning UseVisualStyleBackColor off is what lets the custom BackColor and
            // FlatAppearance colors show instead of the themed button face.
            this.Add_Histogram_Button.UseVisualStyleBackColor = false;
            this.Add_Histogram_Button.Click += new System.EventHandler(this.Add_Histogram_Button_Click);
            // 
            // Remove_Histogram_Button
            // 
            this.Remove_Histogram_Button.Anchor = System.Windows.Forms.AnchorStyles.Top;
            // Same dark-gray, white-border, DeepSkyBlue-hover styling as Add_Histogram_Button. Any
            // change to the scheme has to be repeated in each button block.
            this.Remove_Histogram_Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Remove_Histogram_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Remove_Histogram_Button.FlatAppearance.BorderSize = 2;
            this.Remove_Histogram_Button.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Remove_Histogram_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Remove_Histogram_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Remove_Histogram_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Remove_Histogram_Button.ForeColor = System.Drawing.Color.White;
            this.Remove_Histogram_Button.Image = ((System.Drawing.Image)(resources.GetObject("Remove_Histogram_Button.Image")));
            // Rightmost top button. Its right edge is at 838 + 143 = 981; adding a 6-pixel gap
            // gives x 987, where Total_Valid_Histograms_Label is placed.
            this.Remove_Histogram_Button.Location = new System.Drawing.Point(838, 9);
            this.Remove_Histogram_Button.Name = "Remove_Histogram_Button";
            this.Remove_Histogram_Button.Size = new System.Drawing.Size(143, 52);
            this.Remove_Histogram_Button.TabIndex = 61;
            this.Remove_Histogram_Button.Text = "Remove Histogram";
            this.Remove_Histogram_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Remove_Histogram_Button.UseVisualStyleBackColor = false;
            // Remove_Histogram_Button_Click is wired here; which histogram it acts on is decided
            // inside that handler, not by anything in this setup.
            this.Remove_Histogram_Button.Click += new System.EventHandler(this.Remove_Histogram_Button_Click);
            // 
            // Histogram_Settings_GroupBox
            // 
            this.Histogram_Settings_GroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            // Anchored on all four sides, the box stretches with its parent in both directions.
            // Children are added in this order, and in Windows Forms the first control added sits
            // on top of the z-order. That matters only where children overlap.
            this.Histogram_Settings_GroupBox.Controls.Add(this.Add_Related_Parameter_To_Histogram_Button);
            this.Histogram_Settings_GroupBox.Controls.Add(this.Remove_Related_Parameter_From_Histogram_Button);
            this.Histogram_Settings_GroupBox.Controls.Add(this.label21);
            this.Histogram_Settings_GroupBox.Controls.Add(this.Histogram_Time_Interval_Numeric);
            this.Histogram_Settings_GroupBox.Controls.Add(this.label20);
            this.Histogram_Settings_GroupBox.Controls.Add(this.One_Column_Range_Result);
            this.Histogram_Settings_GroupBox.Controls.Add(this.label19);
            this.Histogram_Settings_GroupBox.Controls.Add(this.groupBox12);
            this.Histogram_Settings_GroupBox.Controls.Add(this.Histogram_Total_Columns_Numeric);
            this.Histogram_Settings_GroupBox.Controls.Add(this.label18);
            this.Histogram_Settings_GroupBox.Controls.Add(this.End_Histogram_Range_Numeric);
            this.Histogram_Settings_GroupBox.Controls.Add(this.label17);
            this.Histogram_Settings_GroupBox.Controls.Add(this.Start_Histogram_Range_Numeric);
            this.Histogram_Settings_GroupBox.Controls.Add(this.label16);
            this.Histogram_Settings_GroupBox.Controls.Add(this.Add_Main_Parameter_To_Histogram_Button);
            this.Histogram_Settings_GroupBox.Controls.Add(this.Histogram_Main_Parameter_ID_Textbox);
            this.Histogram_Settings_GroupBox.Controls.Add(this.label15);
            this.Histogram_Settings_GroupBox.Controls.Add(this.Histogram_Name_Textbox);
            this.Histogram_Settings_GroupBox.Controls.Add(this.label5);
            this.Histogram_Settings_GroupBox.Controls.Add(this.Histogram_ID_Textbox);
            this.Histogram_Settings_GroupBox.Controls.Add(this.label3);
            // Starting disabled grays out and blocks every child in the box, including all its
            // buttons and inputs, until code sets Enabled to true. A disabled parent overrides
            // each child's own Enabled value.
            this.Histogram_Settings_GroupBox.Enabled = false;
            this.Histogram_Settings_GroupBox.ForeColor = System.Drawing.Color.DeepSkyBlue;
            // Placed at y 65, four pixels below the bottom of the 52-pixel top buttons that start
            // at y 9 (9 + 52 = 61).
            this.Histogram_Settings_GroupBox.Location = new System.Drawing.Point(5, 65);
            this.Histogram_Settings_GroupBox.Name = "Histogram_Settings_GroupBox";
            // 1499 by 325 is only the starting size. The four-side anchor keeps the distances to
            // the parent's edges fixed and resizes the box from there.
            this.Histogram_Settings_GroupBox.Size = new System.Drawing.Size(1499, 325);
            this.Histogram_Settings_GroupBox.TabIndex = 38;
            // TabStop false keeps the group box itself out of keyboard tabbing, while its child
            // controls stay reachable.
            this.Histogram_Settings_GroupBox.TabStop = false;
            this.Histogram_Settings_GroupBox.Text = "Histogram Settings";
            // 
            // Add_Related_Parameter_To_Histogram_Button
            // 
            this.Add_Related_Parameter_To_Histogram_Button.Anchor = System.Windows.Forms.AnchorStyles.Top;
            // The related-parameter buttons reuse the top-row button styling but are 216 by 43 to
            // fit their longer captions.
            this.Add_Related_Parameter_To_Histogram_Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Add_Related_Parameter_To_Histogram_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Add_Related_Parameter_To_Histogram_Button.FlatAppearance.BorderSize = 2;
            this.Add_Related_Parameter_To_Histogram_Button.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Add_Related_Parameter_To_Histogram_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Add_Related_Parameter_To_Histogram_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Add_Related_Parameter_To_Histogram_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Add_Related_Parameter_To_Histogram_Button.ForeColor = System.Drawing.Color.White;
            this.Add_Related_Parameter_To_Histogram_Button.Image = ((System.Drawing.Image)(resources.GetObject("Add_Related_Parameter_To_Histogram_Button.Image")));
            // Inside the settings box the pair sits at x 720 and x 942: 720 + 216 width + 6 gap =
            // 942, the same 6-pixel gap as the top row.
            this.Add_Related_Parameter_To_Histogram_Button.Location = new System.Drawing.Point(720, 16);
            this.Add_Related_Parameter_To_Histogram_Button.Name = "Add_Related_Parameter_To_Histogram_Button";
            this.Add_Related_Parameter_To_Histogram_Button.Size = new System.Drawing.Size(216, 43);
            // Tab indexes are compared only among siblings in the same container, so 62 orders
            // this button against the other children of the settings box.
            this.Add_Related_Parameter_To_Histogram_Button.TabIndex = 62;
            this.Add_Related_Parameter_To_Histogram_Button.Text = "Add Parameter To Histogram";
            this.Add_Related_Parameter_To_Histogram_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Add_Related_Parameter_To_Histogram_Button.UseVisualStyleBackColor = false;
            // Add_Related_Parameter_To_Histogram_Button_Click is wired here. Because the parent
            // box starts disabled, this handler cannot fire until the box is enabled.
            this.Add_Related_Parameter_To_Histogram_Button.Click += new System.EventHandler(this.Add_Related_Parameter_To_Histogram_Button_Click);
            // 
            // Remove_Related_Parameter_From_Histogram_Button
            // 
            this.Remove_Related_Parameter_From_Histogram_Button.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Remove_Related_Parameter_From_Histogram_Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Remove_Related_Parameter_From_Histogram_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Remove_Related_Parameter_From_Histogram_Button.FlatAppearance.BorderSize = 2;
            this.Remove_Related_Parameter_From_Histogram_Button.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Remove_Related_Parameter_From_Histogram_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Remove_Related_Parameter_From_Histogram_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Remove_Related_Parameter_From_Histogram_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Remove_Related_Parameter_From_Histogram_Button.ForeColor = System.Drawing.Color.White;
            this.Remove_Related_Parameter_From_Histogram_Button.Image = ((System.Drawing.Image)(resources.GetObject("Remove_Related_Parameter_From_Histogram_Button.Image")));
            this.Remove_Related_Parameter_From_Histogram_Button.Location = new System.Drawing.Point(942, 16);
            this.Remove_Related_Parameter_From_Histogram_Button.Name = "Remove_Related_Parameter_From_Histogram_Button";
            this.Remove_Related_Parameter_From_Histogram_Button.Size = new System.Drawing.Size(216, 43);
            this.Remove_Related_Parameter_From_Histogram_Button.TabIndex = 63;
            this.Remove_Related_Parameter_From_Histogram_Button.Text = "Remove Parameter From Histogram";
            this.Remove_Related_Parameter_From_Histogram_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Remove_Related_Parameter_From_Histogram_Button.UseVisualStyleBackColor = false;
            // The remove handler is separate from the add handler. Histogram_Parameters_Grid
            // allows only one full row to be selected at a time, which is the selection state
            // either handler can read.
            this.Remove_Related_Parameter_From_Histogram_Button.Click += new System.EventHandler(this.Remove_Related_Parameter_From_Histogram_Button_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.White;
            // Unit caption at x 311, three pixels right of the interval box, which ends at 166 +
            // 142 = 308. It is on the interval's row, four pixels lower at y 217.
            this.label21.Location = new System.Drawing.Point(311, 217);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(49, 13);
            this.label21.TabIndex = 42;
            this.label21.Text = "Seconds";
            // 
            // Histogram_Time_Interval_Numeric
            // 
            this.Histogram_Time_Interval_Numeric.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Histogram_Time_Interval_Numeric.ForeColor = System.Drawing.Color.White;
            // Input boxes share x 166, and rows step down by about 31 pixels (28, 59, 90, 120,
            // 151, 182, 213). Each caption sits at x 17, a few pixels lower, so the text baselines
            // line up.
            this.Histogram_Time_Interval_Numeric.Location = new System.Drawing.Point(166, 213);
            // The decimal(int[]) form takes four ints: the low, middle and high 32 bits of a
            // 96-bit integer, then a flags word holding the sign and scale. {65535, 0, 0, 0} is
            // therefore 65535 with scale 0.
            this.Histogram_Time_Interval_Numeric.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            // Minimum 1 keeps the interval above zero. DecimalPlaces stays at its default of 0, so
            // the box takes whole values from 1 to 65535, labelled as seconds by the caption
            // beside it.
            this.Histogram_Time_Interval_Numeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Histogram_Time_Interval_Numeric.Name = "Histogram_Time_Interval_Numeric";
            this.Histogram_Time_Interval_Numeric.Size = new System.Drawing.Size(142, 20);
            this.Histogram_Time_Interval_Numeric.TabIndex = 41;
            // Value is assigned after Minimum and Maximum because NumericUpDown throws
            // ArgumentOutOfRangeException for a value outside the current range; 60 lies inside 1
            // to 65535. No ValueChanged handler is attached to this box here.
            this.Histogram_Time_Interval_Numeric.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.Location = new System.Drawing.Point(17, 217);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(146, 13);
            this.label20.TabIndex = 40;
            this.label20.Text = "Send Histogram Time Interval";
            // 
            // One_Column_Range_Result
            // 
            this.One_Column_Range_Result.AutoSize = true;
            // Bold 9.75-point Microsoft Sans Serif sets this computed value apart from its
            // caption, which keeps the inherited font.
            this.One_Column_Range_Result.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.One_Column_Range_Result.ForeColor = System.Drawing.Color.White;
            // Sits at x 163 on the caption's row; the caption is at y 248, and this label is two
            // pixels higher to offset the larger font.
            this.One_Column_Range_Result.Location = new System.Drawing.Point(163, 246);
            this.One_Column_Range_Result.Name = "One_Column_Range_Result";
            // With AutoSize on, this 16 by 16 size is replaced by one measured from the text and
            // font. The label widens as longer numbers are written into it.
            this.One_Column_Range_Result.Size = new System.Drawing.Size(16, 16);
            this.One_Column_Range_Result.TabIndex = 39;
            // Starts as "0" before any column range has been computed. It is a Label, so the user
            // cannot edit it.
            this.One_Column_Range_Result.Text = "0";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(17, 248);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(100, 13);
            this.label19.TabIndex = 38;
            this.label19.Text = "One Column Range";
            // 
            // groupBox12
            // 
            this.groupBox12.Anchor = System.Windows.Forms.AnchorStyles.Top;
            // The related-parameter grid is docked inside groupBox12, so the box's size, not the
            // grid's, decides how much room the list gets.
            this.groupBox12.Controls.Add(this.Histogram_Parameters_Grid);
            this.groupBox12.ForeColor = System.Drawing.Color.DeepSkyBlue;
            // Anchored only to Top, groupBox12 keeps its 717 by 184 size and shifts sideways by
            // half of any width change, rather than stretching like the settings box around it.
            this.groupBox12.Location = new System.Drawing.Point(580, 62);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(717, 184);
            this.groupBox12.TabIndex = 35;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Related Histogram Parameters";
            // 
            // Histogram_Parameters_Grid
            // 
            this.Histogram_Parameters_Grid.AllowUserToAddRows = false;
            // Adding, deleting and resizing by the user are all switched off, so rows in this grid
            // change only through code.
            this.Histogram_Parameters_Grid.AllowUserToDeleteRows = false;
            this.Histogram_Parameters_Grid.AllowUserToResizeColumns = false;
            this.Histogram_Parameters_Grid.AllowUserToResizeRows = false;
            // Three style layers combine on this grid. A cell takes each property from the first
            // layer that sets it, in this order: the row's own DefaultCellStyle, then
            // AlternatingRowsDefaultCellStyle on odd-indexed rows, then RowsDefaultCellStyle, then
            // the column's style, and finally the grid's DefaultCellStyle.
            this.Histogram_Parameters_Grid.AlternatingRowsDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle {
                BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))),
                Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F),
                ForeColor = System.Drawing.Color.White,
                SelectionBackColor = System.Drawing.Color.DeepSkyBlue,
                SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))))
            };
            this.Histogram_Parameters_Grid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Histogram_Parameters_Grid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Histogram_Parameters_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // Column 0 is the parameter ID and column 1 the name. Code that reads cells by index
            // relies on this order, so inserting a column in front would shift both.
            this.Histogram_Parameters_Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16});
            // The DeepSkyBlue ForeColor set here loses to White from RowsDefaultCellStyle for body
            // cells. MiddleLeft alignment and no wrapping still apply, because no higher layer
            // sets them.
            this.Histogram_Parameters_Grid.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft,
                BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))),
                Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F),
                ForeColor = System.Drawing.Color.DeepSkyBlue,
                SelectionBackColor = System.Drawing.Color.DeepSkyBlue,
                SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))),
                WrapMode = System.Windows.Forms.DataGridViewTriState.False
            };
            // Dock Fill overrides the Location and Size given below, and the grid fills the group
            // box's display area. As a check, 717 - 3 - 3 = 711 wide and 184 - 16 - 3 = 165 high,
            // the values recorded here.
            this.Histogram_Parameters_Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Histogram_Parameters_Grid.GridColor = System.Drawing.SystemColors.ActiveCaption;
            this.Histogram_Parameters_Grid.Location = new System.Drawing.Point(3, 16);
            // With MultiSelect false together with FullRowSelect further down, at most one whole
            // row is selected at any moment.
            this.Histogram_Parameters_Grid.MultiSelect = false;
            this.Histogram_Parameters_Grid.Name = "Histogram_Parameters_Grid";
            // ReadOnly on the grid blocks in-place editing of every cell, in addition to each
            // column's own ReadOnly flag.
            this.Histogram_Parameters_Grid.ReadOnly = true;
            this.Histogram_Parameters_Grid.RowHeadersVisible = false;
            this.Histogram_Parameters_Grid.RowsDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle {
                BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))),
                Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F),
                ForeColor = System.Drawing.Color.White,
                SelectionBackColor = System.Drawing.Color.DeepSkyBlue,
                SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))))
            };
            // Rows created from RowTemplate copy this DefaultCellStyle, and a row's own style
            // outranks both the alternating and the plain rows style. Its values match
            // RowsDefaultCellStyle, so every row draws the same until one of the two is changed.
            this.Histogram_Parameters_Grid.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Histogram_Parameters_Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Histogram_Parameters_Grid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.White;
            this.Histogram_Parameters_Grid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Histogram_Parameters_Grid.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            // Only a vertical scroll bar is offered; the width is handled by the fill-mode name
            // column, which absorbs whatever space the fixed ID column leaves.
            this.Histogram_Parameters_Grid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Histogram_Parameters_Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Histogram_Parameters_Grid.Size = new System.Drawing.Size(711, 165);
            this.Histogram_Parameters_Grid.TabIndex = 1;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.HeaderText = "Parameter ID";
            // The ID column is fixed at 150 pixels and is neither resizable nor sortable, so rows
            // are shown in the order code inserts them.
            this.dataGridViewTextBoxColumn15.MaxInputLength = 10;
            this.dataGridViewTextBoxColumn15.MinimumWidth = 150;
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            this.dataGridViewTextBoxColumn15.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn15.Width = 150;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // AutoSizeMode Fill gives the name column all the width left after the 150-pixel ID
            // column, never less than its own 150-pixel minimum.
            this.dataGridViewTextBoxColumn16.HeaderText = "Parameter Name";
            this.dataGridViewTextBoxColumn16.MinimumWidth = 150;
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            this.dataGridViewTextBoxColumn16.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn16.ToolTipText = "The Histogram Name (Internal Only )";
            // 
            // Histogram_Total_Columns_Numeric
            // 
            this.Histogram_Total_Columns_Numeric.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Histogram_Total_Columns_Numeric.ForeColor = System.Drawing.Color.White;
            this.Histogram_Total_Columns_Numeric.Location = new System.Drawing.Point(166, 182);
            // The column count ranges from 2 to 20, in whole steps.
            this.Histogram_Total_Columns_Numeric.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // When Minimum is raised above the current Value, NumericUpDown raises Value to match.
            // The default 0 therefore already becomes 2 here, before the explicit Value assignment
            // below repeats it.
            this.Histogram_Total_Columns_Numeric.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.Histogram_Total_Columns_Numeric.Name = "Histogram_Total_Columns_Numeric";
            this.Histogram_Total_Columns_Numeric.Size = new System.Drawing.Size(142, 20);
            this.Histogram_Total_Columns_Numeric.TabIndex = 34;
            this.Histogram_Total_Columns_Numeric.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // Calcultae_Column_Range is attached only after Minimum, Maximum and Value are set, so
            // the value shifts during setup do not call it. The same handler is also attached to
            // the start and end range boxes, so a change in any of the three runs it.
            this.Histogram_Total_Columns_Numeric.ValueChanged += new System.EventHandler(this.Calcultae_Column_Range);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(17, 186);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(124, 13);
            this.label18.TabIndex = 33;
            this.label18.Text = "Total Histogram Columns";
            // 
            // End_Histogram_Range_Numeric
            // 
            this.End_Histogram_Range_Numeric.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.End_Histogram_Range_Numeric.ForeColor = System.Drawing.Color.White;
            this.End_Histogram_Range_Numeric.Location = new System.Drawing.Point(166, 151);
            // {2147483647, 0, 0, 0} is Int32.MaxValue, 2,147,483,647.
            this.End_Histogram_Range_Numeric.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            // Here the low word -2147483648 is read as the unsigned bit pattern 2,147,483,648, and
            // the flags word has only its sign bit set. The value is therefore -2,147,483,648,
            // which is Int32.MinValue, so the box accepts every 32-bit signed whole number.
            this.End_Histogram_Range_Numeric.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.End_Histogram_Range_Numeric.Name = "End_Histogram_Range_Numeric";
            this.End_Histogram_Range_Numeric.Size = new System.Drawing.Size(142, 20);
            this.End_Histogram_Range_Numeric.TabIndex = 32;
            // No Value is set, so the end range starts at 0, the NumericUpDown default, which
            // already lies inside the range. The box shares Calcultae_Column_Range with the start
            // box and the column count.
            this.End_Histogram_Range_Numeric.ValueChanged += new System.EventHandler(this.Calcultae_Column_Range);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(17, 155);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(111, 13);
            this.label17.TabIndex = 31;
            this.label17.Text = "End Histogram Range";
            // 
            // Start_Histogram_Range_Numeric
            // 
            this.Start_Histogram_Range_Numeric.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Start_Histogram_Range_Numeric.ForeColor = System.Drawing.Color.White;
            // One row above the end box (y 120 against 151), with the same range limits and the
            // same default of 0.
            this.Start_Histogram_Range_Numeric.Location = new System.Drawing.Point(166, 120);
            this.Start_Histogram_Range_Numeric.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.Start_Histogram_Range_Numeric.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.Start_Histogram_Range_Numeric.Name = "Start_Histogram_Range_Numeric";
            this.Start_Histogram_Range_Numeric.Size = new System.Drawing.Size(142, 20);
            this.Start_Histogram_Range_Numeric.TabIndex = 30;
            // Attached after the range limits, like the other two boxes, so those limits are in
            // place before Calcultae_Column_Range can first run.
            this.Start_Histogram_Range_Numeric.ValueChanged += new System.EventHandler(this.Calcultae_Column_Range);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(17, 124);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(114, 13);
            this.label16.TabIndex = 29;
            this.label16.Text = "Start Histogram Range";
            // 
            // Add_Main_Parameter_To_Histogram_Button
            // 
            this.Add_Main_Parameter_To_Histogram_Button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Add_Main_Parameter_To_Histogram_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Add_Main_Parameter_To_Histogram_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Add_Main_Parameter_To_Histogram_Button.ForeColor = System.Drawing.Color.White;
            this.Add_Main_Parameter_To_Histogram_Button.Image = ((System.Drawing.Image)(resources.GetObject("Add_Main_Parameter_To_Histogram_Button.Image")));
            // The small 28 by 20 button sits at x 280, three pixels right of the read-only ID box,
            // which spans 166 to 277. It shares that box's y 90 and 20-pixel height.
            this.Add_Main_Parameter_To_Histogram_Button.Location = new System.Drawing.Point(280, 90);
            this.Add_Main_Parameter_To_Histogram_Button.Name = "Add_Main_Parameter_To_Histogram_Button";
            this.Add_Main_Parameter_To_Histogram_Button.Size = new System.Drawing.Size(28, 20);
            this.Add_Main_Parameter_To_Histogram_Button.TabIndex = 28;
            this.Add_Main_Parameter_To_Histogram_Button.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.Add_Main_Parameter_To_Histogram_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // The tooltip belongs to toolTip1, one component shared with the two count labels
            // further down. It appears when the pointer rests on the button.
            this.toolTip1.SetToolTip(this.Add_Main_Parameter_To_Histogram_Button, "Add New Histogram Into Histograms List");
            // Unlike the flat buttons, this one keeps UseVisualStyleBackColor true, so it paints
            // the themed face rather than a custom back color.
            this.Add_Main_Parameter_To_Histogram_Button.UseVisualStyleBackColor = true;
            this.Add_Main_Parameter_To_Histogram_Button.Click += new System.EventHandler(this.Add_Main_Parameter_To_Histogram_Button_Click);
            // 
            // Histogram_Main_Parameter_ID_Textbox
            // 
            this.Histogram_Main_Parameter_ID_Textbox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Histogram_Main_Parameter_ID_Textbox.ForeColor = System.Drawing.Color.White;
            this.Histogram_Main_Parameter_ID_Textbox.Location = new System.Drawing.Point(166, 90);
            this.Histogram_Main_Parameter_ID_Textbox.Name = "Histogram_Main_Parameter_ID_Textbox";
            // ReadOnly blocks typing but still allows selecting and copying the text, so the main
            // parameter ID can only be filled in by code. The button beside it is the control
            // wired on that row.
            this.Histogram_Main_Parameter_ID_Textbox.ReadOnly = true;
            this.Histogram_Main_Parameter_ID_Textbox.Size = new System.Drawing.Size(111, 20);
            this.Histogram_Main_Parameter_ID_Textbox.TabIndex = 5;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(17, 93);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(145, 13);
            this.label15.TabIndex = 4;
            this.label15.Text = "Main Histogram Parameter ID";
            // 
            // Histogram_Name_Textbox
            // 
            this.Histogram_Name_Textbox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Histogram_Name_Textbox.ForeColor = System.Drawing.Color.White;
            this.Histogram_Name_Textbox.Location = new System.Drawing.Point(166, 59);
            this.Histogram_Name_Textbox.Name = "Histogram_Name_Textbox";
            this.Histogram_Name_Textbox.Size = new System.Drawing.Size(142, 20);
            this.Histogram_Name_Textbox.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(17, 62);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Histogram Name";
            // 
            // Histogram_ID_Textbox
            // 
            this.Histogram_ID_Textbox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Histogram_ID_Textbox.ForeColor = System.Drawing.Color.White;
            this.Histogram_ID_Textbox.Location = new System.Drawing.Point(166, 28);
            this.Histogram_ID_Textbox.Name = "Histogram_ID_Textbox";
            this.Histogram_ID_Textbox.Size = new System.Drawing.Size(142, 20);
            // TabIndex 1 makes the ID box the first focus stop inside the settings box; its
            // caption at 0 is skipped because labels cannot take focus.
            this.Histogram_ID_Textbox.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(17, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Histogram ID";
            // 
            // Total_Valid_Histograms_Label
            // 
            this.Total_Valid_Histograms_Label.Anchor = System.Windows.Forms.AnchorStyles.Top;
            // Anchored only to Top like the top buttons, the count label moves by half of any
            // width change and so stays beside the Remove button.
            this.Total_Valid_Histograms_Label.AutoSize = true;
            this.Total_Valid_Histograms_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Total_Valid_Histograms_Label.ForeColor = System.Drawing.Color.White;
            // x 987 is six pixels right of the Remove button's right edge at 981.
            this.Total_Valid_Histograms_Label.Location = new System.Drawing.Point(987, 27);
            this.Total_Valid_Histograms_Label.Name = "Total_Valid_Histograms_Label";
            this.Total_Valid_Histograms_Label.Size = new System.Drawing.Size(16, 16);
            this.Total_Valid_Histograms_Label.TabIndex = 31;
            this.Total_Valid_Histograms_Label.Text = "0";
            this.toolTip1.SetToolTip(this.Total_Valid_Histograms_Label, "Total Valid Parameters In Parameters List");
            // A single Click on the count runs Fill_Histograms_For_Debug; the command count
            // further down reacts to DoubleClick instead.
            this.Total_Valid_Histograms_Label.Click += new System.EventHandler(this.Fill_Histograms_For_Debug);
            // 
            // Histogram_Grid
            // 
            this.Histogram_Grid.AllowUserToAddRows = false;
            // Main histogram list. As in the related-parameter grid, adding, deleting and resizing
            // by the user are all off, so rows change only through code.
            this.Histogram_Grid.AllowUserToDeleteRows = false;
            this.Histogram_Grid.AllowUserToResizeColumns = false;
            this.Histogram_Grid.AllowUserToResizeRows = false;
            this.Histogram_Grid.AlternatingRowsDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle {
                BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))),
                Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F),
                ForeColor = System.Drawing.Color.White,
                SelectionBackColor = System.Drawing.Color.DeepSkyBlue,
                SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))))
            };
            this.Histogram_Grid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Histogram_Grid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // Disable turns off Ctrl+C copying of selected cells from this grid.
            this.Histogram_Grid.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.Histogram_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // Eight columns, in index order: histogram ID, name, parameter ID, start range, end
            // range, total columns, time interval and related parameters. The field names skip
            // numbers and mix Column and dataGridViewTextBoxColumn, so code reading cells by index
            // must follow this list, not the names.
            this.Histogram_Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn11,
            this.Column1,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14,
            this.Column2,
            this.Column3});
            // Right-clicking the grid opens Histograms_Right_Click_Menu, whose Opening handler can
            // cancel the menu before it shows.
            this.Histogram_Grid.ContextMenuStrip = this.Histograms_Right_Click_Menu;
            // The Black ForeColor here is overridden by White from RowsDefaultCellStyle and
            // AlternatingRowsDefaultCellStyle on every body row. Alignment and no-wrap from this
            // layer stay in effect.
            this.Histogram_Grid.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft,
                BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))),
                Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F),
                ForeColor = System.Drawing.Color.Black,
                SelectionBackColor = System.Drawing.Color.DeepSkyBlue,
                SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))),
                WrapMode = System.Windows.Forms.DataGridViewTriState.False
            };
            // Dock Fill makes the Location (0, 0) and the 1510 by 237 size below starting values
            // only; the parent's area decides the real bounds.
            this.Histogram_Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            // The grid starts disabled, so clicks, cell entry and the right-click menu only become
            // reachable after code sets Enabled to true.
            this.Histogram_Grid.Enabled = false;
            this.Histogram_Grid.GridColor = System.Drawing.SystemColors.ActiveCaption;
            this.Histogram_Grid.Location = new System.Drawing.Point(0, 0);
            this.Histogram_Grid.MultiSelect = false;
            this.Histogram_Grid.Name = "Histogram_Grid";
            this.Histogram_Grid.RowHeadersVisible = false;
            this.Histogram_Grid.RowsDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle {
                BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))),
                Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F),
                ForeColor = System.Drawing.Color.White,
                SelectionBackColor = System.Drawing.Color.DeepSkyBlue,
                SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))))
            };
            this.Histogram_Grid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // CellSelect with MultiSelect off lets exactly one cell be selected at a time, unlike
            // the full-row selection in the related-parameter grid.
            this.Histogram_Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Histogram_Grid.Size = new System.Drawing.Size(1510, 237);
            this.Histogram_Grid.TabIndex = 0;
            // CellClick and CellEnter both call On_Histogram_Grid_Click. A mouse click on a new
            // cell raises both events, and CellEnter also fires on arrow-key moves and when code
            // changes the current cell. The handler must therefore give the same result when it
            // runs twice for one action.
            this.Histogram_Grid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.On_Histogram_Grid_Click);
            this.Histogram_Grid.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.On_Histogram_Grid_Click);
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.HeaderText = "Histogram ID";
            // Width and MinimumWidth are both 90 and Resizable is False, so the ID column stays
            // exactly 90 pixels wide.
            this.dataGridViewTextBoxColumn9.MaxInputLength = 10;
            this.dataGridViewTextBoxColumn9.MinimumWidth = 90;
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn9.ToolTipText = "The Histogram Number(Internal Only =>Histogram Number In Histograms List)";
            this.dataGridViewTextBoxColumn9.Width = 90;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.HeaderText = "Histogram Name";
            this.dataGridViewTextBoxColumn11.MinimumWidth = 150;
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn11.ToolTipText = "The Histogram Name (Internal Only )";
            this.dataGridViewTextBoxColumn11.Width = 150;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "ParameterID";
            // The seven fixed columns total 90 + 150 + 90 + 90 + 90 + 90 + 90 = 690 pixels. The
            // last column, in Fill mode, takes whatever width remains.
            this.Column1.MinimumWidth = 90;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 90;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.HeaderText = "Start Range";
            this.dataGridViewTextBoxColumn12.MaxInputLength = 10;
            this.dataGridViewTextBoxColumn12.MinimumWidth = 90;
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn12.ToolTipText = "The Histogram Start Range Number";
            this.dataGridViewTextBoxColumn12.Width = 90;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.HeaderText = "End Range";
            this.dataGridViewTextBoxColumn13.MaxInputLength = 10;
            this.dataGridViewTextBoxColumn13.MinimumWidth = 90;
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn13.ToolTipText = "The Histogram End Range Number";
            this.dataGridViewTextBoxColumn13.Width = 90;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.HeaderText = "Total Columns";
            this.dataGridViewTextBoxColumn14.MinimumWidth = 90;
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            this.dataGridViewTextBoxColumn14.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn14.ToolTipText = "Define The Divide Number Fro The Whole Range";
            this.dataGridViewTextBoxColumn14.Width = 90;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Time Interval";
            this.Column2.MinimumWidth = 90;
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.ToolTipText = "Defines The Time Interval Of Sending Histogram To The Server";
            this.Column2.Width = 90;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // The related-parameters column sets no MinimumWidth, so it keeps only the default
            // minimum if the grid becomes narrower than the fixed columns.
            this.Column3.HeaderText = "Releated Parameters";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Histograms_Right_Click_Menu
            // 
            this.Histograms_Right_Click_Menu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            // Menu items inherit this bold 9-point Segoe UI font and the dark-gray back color;
            // each item sets its own White fore color.
            this.Histograms_Right_Click_Menu.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            // Thirteen entries: ten commands in four groups (single removal, single send and load,
            // send and load all, delete all), split by three separators. The menu shows them in
            // this order.
            this.Histograms_Right_Click_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Remove_Histogram_From_List,
            this.Remove_Histogram_From_Device,
            this.Remove_Histogram_From_List_And_Device,
            this.toolStripSeparator9,
            this.Send_Histogram_To_Device,
            this.Load_Histogram_From_Device,
            this.toolStripSeparator10,
            this.Send_All_Histograms_To_Device,
            this.Load_All_Histograms_From_Device,
            this.toolStripSeparator11,
            this.Delete_All_Histograms_Local_Only,
            this.Delete_All_Histograms_In_Device,
            this.Delete_All_Histograms_In_Device_And_Application});
            // This Name string differs from the field name Histograms_Right_Click_Menu. Anything
            // that looks the menu up by Name at run time must use this string.
            this.Histograms_Right_Click_Menu.Name = "Params_Grid_Right_Click_Menu";
            // The 242-pixel height follows from the content: ten 22-pixel items give 220, three
            // 6-pixel separators add 18, and 4 pixels remain. The 342 width is one more than the
            // 341-pixel items.
            this.Histograms_Right_Click_Menu.Size = new System.Drawing.Size(342, 242);
            // On_Histograms_Grid_Right_Click_Menu_Opening receives CancelEventArgs; setting Cancel
            // to true there keeps the menu closed.
            this.Histograms_Right_Click_Menu.Opening += new System.ComponentModel.CancelEventHandler(this.On_Histograms_Grid_Right_Click_Menu_Opening);
            // 
            // Remove_Histogram_From_List
            // 
            this.Remove_Histogram_From_List.ForeColor = System.Drawing.Color.White;
            this.Remove_Histogram_From_List.Name = "Remove_Histogram_From_List";
            this.Remove_Histogram_From_List.Size = new System.Drawing.Size(341, 22);
            this.Remove_Histogram_From_List.Text = "Remove Histogram From List";
            // All ten menu items share On_Histogram_Grid_Right_Click_Selected, so that handler
            // must tell them apart through its sender argument. Adding an item means wiring it
            // here and handling it there.
            this.Remove_Histogram_From_List.Click += new System.EventHandler(this.On_Histogram_Grid_Right_Click_Selected);
            // 
            // Remove_Histogram_From_Device
            // 
            this.Remove_Histogram_From_Device.ForeColor = System.Drawing.Color.White;
            this.Remove_Histogram_From_Device.Name = "Remove_Histogram_From_Device";
            this.Remove_Histogram_From_Device.Size = new System.Drawing.Size(341, 22);
            this.Remove_Histogram_From_Device.Text = "Remove Histogram From Device";
            this.Remove_Histogram_From_Device.Click += new System.EventHandler(this.On_Histogram_Grid_Right_Click_Selected);
            // 
            // Remove_Histogram_From_List_And_Device
            // 
            this.Remove_Histogram_From_List_And_Device.ForeColor = System.Drawing.Color.White;
            this.Remove_Histogram_From_List_And_Device.Name = "Remove_Histogram_From_List_And_Device";
            this.Remove_Histogram_From_List_And_Device.Size = new System.Drawing.Size(341, 22);
            this.Remove_Histogram_From_List_And_Device.Text = "Remove Histogram From List And Device";
            this.Remove_Histogram_From_List_And_Device.Click += new System.EventHandler(this.On_Histogram_Grid_Right_Click_Selected);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            // Separators are 6 pixels high and 338 wide, three pixels narrower than the items.
            this.toolStripSeparator9.Size = new System.Drawing.Size(338, 6);
            // 
            // Send_Histogram_To_Device
            // 
            this.Send_Histogram_To_Device.ForeColor = System.Drawing.Color.White;
            this.Send_Histogram_To_Device.Name = "Send_Histogram_To_Device";
            this.Send_Histogram_To_Device.Size = new System.Drawing.Size(341, 22);
            this.Send_Histogram_To_Device.Text = "Send Histogram To Device";
            this.Send_Histogram_To_Device.Click += new System.EventHandler(this.On_Histogram_Grid_Right_Click_Selected);
            // 
            // Load_Histogram_From_Device
            // 
            this.Load_Histogram_From_Device.ForeColor = System.Drawing.Color.White;
            this.Load_Histogram_From_Device.Name = "Load_Histogram_From_Device";
            this.Load_Histogram_From_Device.Size = new System.Drawing.Size(341, 22);
            this.Load_Histogram_From_Device.Text = "Load Histogram From Device";
            this.Load_Histogram_From_Device.Click += new System.EventHandler(this.On_Histogram_Grid_Right_Click_Selected);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(338, 6);
            // 
            // Send_All_Histograms_To_Device
            // 
            this.Send_All_Histograms_To_Device.ForeColor = System.Drawing.Color.White;
            this.Send_All_Histograms_To_Device.Name = "Send_All_Histograms_To_Device";
            this.Send_All_Histograms_To_Device.Size = new System.Drawing.Size(341, 22);
            this.Send_All_Histograms_To_Device.Text = "Send All Histograms To Device";
            this.Send_All_Histograms_To_Device.Click += new System.EventHandler(this.On_Histogram_Grid_Right_Click_Selected);
            // 
            // Load_All_Histograms_From_Device
            // 
            this.Load_All_Histograms_From_Device.ForeColor = System.Drawing.Color.White;
            this.Load_All_Histograms_From_Device.Name = "Load_All_Histograms_From_Device";
            this.Load_All_Histograms_From_Device.Size = new System.Drawing.Size(341, 22);
            this.Load_All_Histograms_From_Device.Text = "Load All Histograms From Device";
            this.Load_All_Histograms_From_Device.Click += new System.EventHandler(this.On_Histogram_Grid_Right_Click_Selected);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(338, 6);
            // 
            // Delete_All_Histograms_Local_Only
            // 
            this.Delete_All_Histograms_Local_Only.ForeColor = System.Drawing.Color.White;
            this.Delete_All_Histograms_Local_Only.Name = "Delete_All_Histograms_Local_Only";
            this.Delete_All_Histograms_Local_Only.Size = new System.Drawing.Size(341, 22);
            this.Delete_All_Histograms_Local_Only.Text = "Delete All Histograms (Local Only)";
            // The three delete-all entries (Local Only, In Device, and In Device And Application)
            // route to the same shared handler as the single-histogram items above.
            this.Delete_All_Histograms_Local_Only.Click += new System.EventHandler(this.On_Histogram_Grid_Right_Click_Selected);
            // 
            // Delete_All_Histograms_In_Device
            // 
            this.Delete_All_Histograms_In_Device.ForeColor = System.Drawing.Color.White;
            this.Delete_All_Histograms_In_Device.Name = "Delete_All_Histograms_In_Device";
            this.Delete_All_Histograms_In_Device.Size = new System.Drawing.Size(341, 22);
            this.Delete_All_Histograms_In_Device.Text = "Delete All Histograms In Device";
            this.Delete_All_Histograms_In_Device.Click += new System.EventHandler(this.On_Histogram_Grid_Right_Click_Selected);
            // 
            // Delete_All_Histograms_In_Device_And_Application
            // 
            this.Delete_All_Histograms_In_Device_And_Application.ForeColor = System.Drawing.Color.White;
            this.Delete_All_Histograms_In_Device_And_Application.Name = "Delete_All_Histograms_In_Device_And_Application";
            this.Delete_All_Histograms_In_Device_And_Application.Size = new System.Drawing.Size(341, 22);
            this.Delete_All_Histograms_In_Device_And_Application.Text = "Delete All Histograms In Device And Application";
            this.Delete_All_Histograms_In_Device_And_Application.Click += new System.EventHandler(this.On_Histogram_Grid_Right_Click_Selected);
            // 
            // Page10
            // 
            this.Page10.BackColor = System.Drawing.Color.Gray;
            // Page10 holds the Canbus commands tab. One SplitContainer fills it, with the periodic
            // command list on top and groupBox8 below.
            this.Page10.Controls.Add(this.splitContainer4);
            this.Page10.Location = new System.Drawing.Point(4, 22);
            this.Page10.Name = "Page10";
            // With Padding 3 on a 1518 by 645 page, the area left for docked children is 1512 by
            // 639. That is exactly the size and the (3, 3) location given to splitContainer4.
            this.Page10.Padding = new System.Windows.Forms.Padding(3);
            this.Page10.Size = new System.Drawing.Size(1518, 645);
            this.Page10.TabIndex = 9;
            this.Page10.Text = "Canbus Commands ";
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            // FixedPanel Panel2 keeps the bottom panel's height constant when the window is
            // resized, so the top panel with the command grid takes all of the change.
            this.splitContainer4.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            // IsSplitterFixed stops the user from dragging the divider; only code can move it.
            this.splitContainer4.IsSplitterFixed = true;
            this.splitContainer4.Location = new System.Drawing.Point(3, 3);
            this.splitContainer4.Name = "splitContainer4";
            // Horizontal orientation stacks Panel1 above Panel2, with a horizontal splitter
            // between them.
            this.splitContainer4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.Controls.Add(this.groupBox14);
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.groupBox8);
            this.splitContainer4.Size = new System.Drawing.Size(1512, 639);
            // SplitterDistance 365 makes the top panel 365 pixels high, matching groupBox14's
            // height. With the default 4-pixel splitter, the bottom panel gets 639 - 365 - 4 = 270
            // pixels.
            this.splitContainer4.SplitterDistance = 365;
            this.splitContainer4.TabIndex = 59;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.Total_Valid_Commands_Label);
            this.groupBox14.Controls.Add(this.Add_Command_Button);
            this.groupBox14.Controls.Add(this.Commands_To_Send_Grid);
            this.groupBox14.Controls.Add(this.Remove_Command_Button);
            // Docked to fill Panel1, the command group box follows the top panel, which is the
            // panel that absorbs window resizing.
            this.groupBox14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox14.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.groupBox14.Location = new System.Drawing.Point(0, 0);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(1512, 365);
            this.groupBox14.TabIndex = 58;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Periodic Commands To Send On Canbus";
            // 
            // Total_Valid_Commands_Label
            // 
            this.Total_Valid_Commands_Label.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Total_Valid_Commands_Label.AutoSize = true;
            this.Total_Valid_Commands_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Total_Valid_Commands_Label.ForeColor = System.Drawing.Color.White;
            // The command count label sits at x 919, y 38, anchored only to Top, so it moves by
            // half of any width change, like the button near it.
            this.Total_Valid_Commands_Label.Location = new System.Drawing.Point(919, 38);
            this.Total_Valid_Commands_Label.Name = "Total_Valid_Commands_Label";
            this.Total_Valid_Commands_Label.Size = new System.Drawing.Size(16, 16);
            this.Total_Valid_Commands_Label.TabIndex = 53;
            this.Total_Valid_Commands_Label.Text = "0";
            this.toolTip1.SetToolTip(this.Total_Valid_Commands_Label, "Total Valid Parameters In Parameters List");
            // Wired to DoubleClick, so a single click on the command count triggers nothing here.
            this.Total_Valid_Commands_Label.DoubleClick += new System.EventHandler(this.Fill_Debug_Commands_To_Send);
            // 
            // Add_Command_Button
            // 
            this.Add_Command_Button.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Add_Command_Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Add_Command_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Add_Command_Button.FlatAppearance.BorderSize = 2;
            this.Add_Command_Button.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Add_Command_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Add_Command_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Add_Command_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Add_Command_Button.ForeColor = System.Drawing.Color.White;
            this.Add_Command_Button.Image = ((System.Drawing.Image)(resources.GetObject("Add_Command_Button.Image")));
            // Add New Command uses the same 143 by 52 flat button style as the histogram tab's top
            // row, placed at x 621, y 18.
            this.Add_Command_Button.Location = new System.Drawing.Point(621, 18);
            this.Add_Command_Button.Name = "Add_Command_Button";
            this.Add_Command_Button.Size = new System.Drawing.Size(143, 52);
            this.Add_Command_Button.TabIndex = 54;
            this.Add_Command_Button.Text = "Add New Command";
            this.Add_Command_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Add_Command_Button.UseVisualStyleBackColor = false;
            this.Add_Command_Button.Click += new System.EventHandler(this.Add_Command_Button_Click);
            // 
            // Commands_To_Send_Grid
            // 
            this.Commands_To_Send_Grid.AllowUserToAddRows = false;
            this.Commands_To_Send_Grid.AllowUserToDeleteRows = false;
            this.Commands_To_Send_Grid.AllowUserToResizeColumns = false;
            this.Commands_To_Send_Grid.AllowUserToResizeRows = false;
            // Anchored on all four sides, the command grid stretches with groupBox14, so it gains
            // all the height change that the fixed bottom panel passes to Panel1.
            this.Commands_To_Send_Grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Commands_To_Send_Grid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Commands_To_Send_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // Sixteen columns, where index 2 is dataGridViewComboBoxColumn1. Any cell access by
            // index depends on this order.
            this.Commands_To_Send_Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn18,
            this.Column9,
            this.dataGridViewComboBoxColumn1,
            this.Column10,
            this.dataGridViewTextBoxColumn19,
            this.dataGridViewTextBoxColumn20,
            this.Column16,
            this.dataGridViewTextBoxColumn23,
            this.dataGridViewTextBoxColumn24,
            this.dataGridViewTextBoxColumn25,
            this.dataGridViewTextBoxColumn26,
            this.dataGridViewTextBoxColumn27,
            this.dataGridViewTextBoxColumn28,
            this.dataGridViewTextBoxColumn29,
            this.dataGridViewTextBoxColumn30,
            this.dataGridViewTextBoxColumn31});
            // Right-clicking the command grid opens Periodic_Commands_To_Send_Right_Click_Menu,
            // separate from the histogram menu.
            this.Commands_To_Send_Grid.ContextMenuStrip = this.Periodic_Commands_To_Send_Right_Click_Menu;
            // Like Histogram_Grid, the command grid starts disabled until code enables it.
            this.Commands_To_Send_Grid.Enabled = false;
            this.Commands_To_Send_Grid.GridColor = System.Drawing.SystemColors.ActiveCaption;
            // Placed at y 75, five pixels below the Add New Command button, whose bottom edge is
            // at 18 + 52 = 70.
            this.Commands_To_Send_Grid.Location = new System.Drawing.Point(6, 75);
            // MultiSelect false limits the command grid to one selected cell or row at a time.
            this.Commands_To_Send_Grid.MultiSelect = false;
            this.Commands_To_Send_Grid.Name = "Commands_To_Send_Grid";
        }

        #endregion
    }
}
