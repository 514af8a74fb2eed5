/*
 * Configures the rule-editing tab of the main form and the top of its histogram tab. It sets
 * layout, colors, fonts, tooltips and resize anchors on Form1's control fields and hooks their
 * events to Form1 handlers. Every control touched here must already be constructed before
 * InitializeComponent_Rules_Tab runs, because each statement dereferences a field and a null field
 * would throw NullReferenceException. User input then flows to the handlers: seventeen operator
 * and function buttons share Add_Operator_Or_Function_Button_Click, three edit helpers have their
 * own handlers, and ten context-menu items share On_Rules_Grid_Right_Click_Selected. Properties
 * are assigned before handlers are attached, so the setup itself fires none of them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZendaTra
{
    public partial class Form1 : Form
    {
        #region Auto Generated
        /// <summary>
        /// Does all property assignments and event subscriptions for this tab in one pass. Calling
        /// it a second time would attach every handler again, because += adds a delegate rather
        /// than replacing it, and each click would then run its handler twice.
        /// </summary>
        private void InitializeComponent_Rules_Tab()
        {
            // The image lookups below use the resources embedded for Form1, keyed by strings such
            // as "Add_Rule_Button.Image". A control's resource key has to match the string used
            // here for its image to be found.
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));

            // With visual styles off, the button paints its own BackColor rather than the system
            // theme color. The other flat buttons below use the same setting for the same effect.
            Edit_Rule_Button.UseVisualStyleBackColor = false;
            // The handler is added, not substituted, and receives the button as sender on every
            // click.
            Edit_Rule_Button.Click += new EventHandler(this.Edit_Rule_Button_Click);

            //
            // Add_Rule_Button
            //
            Add_Rule_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            // Anchoring to Top alone, as set just above, fixes the vertical offset but ties the
            // button to neither side. When the parent widens by 100 pixels, the button shifts 50
            // pixels right and keeps its place relative to the center.
            Add_Rule_Button.BackColor = Color.FromArgb(64, 64, 64);
            Add_Rule_Button.FlatAppearance.BorderColor = Color.White;
            Add_Rule_Button.FlatAppearance.BorderSize = 2;
            Add_Rule_Button.FlatAppearance.CheckedBackColor = Color.DeepSkyBlue;
            Add_Rule_Button.FlatAppearance.MouseDownBackColor = Color.DeepSkyBlue;
            Add_Rule_Button.FlatAppearance.MouseOverBackColor = Color.DeepSkyBlue;
            // The FlatAppearance values above take effect only in Flat style. The three
            // DeepSkyBlue colors give checked, press and hover feedback, and the 2-pixel white
            // border outlines the button against the 64,64,64 background.
            Add_Rule_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Add_Rule_Button.ForeColor = Color.White;
            // The icon comes from the form's resources. With ImageAboveText set further down, icon
            // and caption are stacked vertically inside the 143 by 52 button.
            Add_Rule_Button.Image = ((System.Drawing.Image)(resources.GetObject("Add_Rule_Button.Image")));
            // At x 535 with width 143 the button spans 535 to 678, while Remove Rule starts at
            // 833. Both are anchored only to Top, so they shift together as the tab widens and
            // keep their 155-pixel gap.
            Add_Rule_Button.Location = new System.Drawing.Point(535, 11);
            Add_Rule_Button.Name = "Add_Rule_Button";
            Add_Rule_Button.Size = new System.Drawing.Size(143, 52);
            // TabIndex 57 and 58 put Add Rule directly before Remove Rule in keyboard tab order.
            Add_Rule_Button.TabIndex = 57;
            Add_Rule_Button.Text = "Add Rule";
            Add_Rule_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            Add_Rule_Button.UseVisualStyleBackColor = false;
            // The Click subscription comes last in the block, so none of the property assignments
            // above can trigger Add_Rule_Button_Click.
            Add_Rule_Button.Click += new System.EventHandler(this.Add_Rule_Button_Click);


            //
            // Remove_Rule_Button
            //
            Remove_Rule_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            // Remove Rule repeats the dark flat look of Add Rule. Only its icon key, position,
            // caption, tab index and handler differ.
            Remove_Rule_Button.BackColor = Color.FromArgb(64, 64, 64);
            Remove_Rule_Button.FlatAppearance.BorderColor = Color.White;
            Remove_Rule_Button.FlatAppearance.BorderSize = 2;
            Remove_Rule_Button.FlatAppearance.CheckedBackColor = Color.DeepSkyBlue;
            Remove_Rule_Button.FlatAppearance.MouseDownBackColor = Color.DeepSkyBlue;
            Remove_Rule_Button.FlatAppearance.MouseOverBackColor = Color.DeepSkyBlue;
            Remove_Rule_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Remove_Rule_Button.ForeColor = Color.White;
            Remove_Rule_Button.Image = ((System.Drawing.Image)(resources.GetObject("Remove_Rule_Button.Image")));
            Remove_Rule_Button.Location = new System.Drawing.Point(833, 12);
            Remove_Rule_Button.Name = "Remove_Rule_Button";
            Remove_Rule_Button.Size = new System.Drawing.Size(143, 52);
            Remove_Rule_Button.TabIndex = 58;
            Remove_Rule_Button.Text = "Remove Rule";
            Remove_Rule_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            Remove_Rule_Button.UseVisualStyleBackColor = false;
            Remove_Rule_Button.Click += new System.EventHandler(this.Remove_Rule_Button_Click);

            //
            // groupBox4
            //
            groupBox4.Anchor = (((((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)))
                        | System.Windows.Forms.AnchorStyles.Left)));
            // The Top, Bottom and Left anchors set just above keep this group box on the left edge
            // and stretch it vertically with the tab. The docked list box inside follows its size.
            groupBox4.Controls.Add(this.Rules_Params_List_Box);
            groupBox4.ForeColor = Color.DeepSkyBlue;
            groupBox4.Location = new System.Drawing.Point(9, 71);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new System.Drawing.Size(201, 360);
            groupBox4.TabIndex = 36;
            groupBox4.TabStop = false;
            groupBox4.Text = "Add Parameter To Rule";
            //
            // Rules_Params_List_Box
            //
            Rules_Params_List_Box.BackColor = Color.FromArgb(64, 64, 64);
            Rules_Params_List_Box.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // Dock Fill makes the list box occupy the whole client area of groupBox4, so layout
            // overrides the Location and Size below. Width is 201 minus 3 pixels on each side,
            // giving 195. Height is 360 minus a 16-pixel caption band and a 3-pixel bottom, giving
            // 341.
            Rules_Params_List_Box.Dock = System.Windows.Forms.DockStyle.Fill;
            Rules_Params_List_Box.ForeColor = Color.White;
            Rules_Params_List_Box.FormattingEnabled = true;
            // Entries wider than the 195-pixel list get a horizontal scroll bar instead of being
            // clipped.
            Rules_Params_List_Box.HorizontalScrollbar = true;
            Rules_Params_List_Box.Location = new System.Drawing.Point(3, 16);
            Rules_Params_List_Box.Name = "Rules_Params_List_Box";
            Rules_Params_List_Box.Size = new System.Drawing.Size(195, 341);
            Rules_Params_List_Box.TabIndex = 3;
            // A double-click raises Rules_Params_List_Box_DoubleClick with plain event arguments
            // that name no item. The handler therefore has to read the selection from the list
            // itself, and SelectedIndex is -1 when the list is empty.
            Rules_Params_List_Box.DoubleClick += new System.EventHandler(this.Rules_Params_List_Box_DoubleClick);


            //
            // groupBox3
            //
            groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // The Top and Right anchors keep the palette a fixed distance from the right edge. The
            // edit box ends at 221 + 986 = 1207 and the palette starts at 1225; both are
            // right-anchored, so that 18-pixel gap survives resizing.
            groupBox3.BackColor = Color.Gray;
            // Twenty buttons go into the palette. Seventeen of them (the operators plus Sum, Count
            // and TimeOf) share one Click handler, while C, CS and the parentheses button each
            // have their own.
            groupBox3.Controls.Add(this.Add_Modulo_Operator_Button);
            groupBox3.Controls.Add(this.Add_Sum_Function);
            groupBox3.Controls.Add(this.Add_Count_Function);
            groupBox3.Controls.Add(this.Reset_Text_Button);
            groupBox3.Controls.Add(this.Clean_Spaces_Button);
            groupBox3.Controls.Add(this.Add_Closers_Button);
            groupBox3.Controls.Add(this.Add_TimeOf_Function);
            groupBox3.Controls.Add(this.Add_And_Operator_Button);
            groupBox3.Controls.Add(this.Add_Or_Operator_Button);
            groupBox3.Controls.Add(this.Add_Diff_Operator_Button);
            groupBox3.Controls.Add(this.Add_Not_Equall_Operator_Button);
            groupBox3.Controls.Add(this.Add_Equall_Operator_Button);
            groupBox3.Controls.Add(this.Add_Less_Or_Equall_Operator_Button);
            groupBox3.Controls.Add(this.Add_Greater_Or_Equall_Operator_Button);
            groupBox3.Controls.Add(this.Add_Less_Operator_Button);
            groupBox3.Controls.Add(this.Add_Greater_Operator_Button);
            groupBox3.Controls.Add(this.Add_Multi_Operator_Button);
            groupBox3.Controls.Add(this.Add_Divide_Operator_Button);
            groupBox3.Controls.Add(this.Add_Minus_Operator_Button);
            groupBox3.Controls.Add(this.Add_Plus_Operator_Button);
            groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            groupBox3.ForeColor = Color.DeepSkyBlue;
            groupBox3.Location = new System.Drawing.Point(1225, 69);
            groupBox3.Name = "groupBox3";
            // The 259 by 245 size fits the button grid: the widest rows end at x 240, and the
            // parentheses row ends at y 196 + 31 = 227.
            groupBox3.Size = new System.Drawing.Size(259, 245);
            groupBox3.TabIndex = 35;
            groupBox3.TabStop = false;
            groupBox3.Text = "Add Operators And Functions";
            //
            // Add_Modulo_Operator_Button
            //
            Add_Modulo_Operator_Button.BackColor = Color.FromArgb(192, 255, 255);
            // Palette buttons share BackColor by group: the operators use one shade, the Sum,
            // Count and TimeOf functions another, the C and CS helpers a third, and the
            // parentheses button a fourth.
            Add_Modulo_Operator_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            // Word captions (mod, and, or and the three function names) use 9.75-point bold.
            // Single symbols and the C, CS and () helpers use 12-point bold.
            Add_Modulo_Operator_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            Add_Modulo_Operator_Button.ForeColor = Color.Black;
            // Operator buttons sit on a grid of 52 by 31 cells at x 22, 77, 132 and 188 and y 21,
            // 56, 91 and 126, stepping about 55 pixels across and 35 down. mod takes the second
            // column of the fourth row.
            Add_Modulo_Operator_Button.Location = new System.Drawing.Point(77, 126);
            Add_Modulo_Operator_Button.Name = "Add_Modulo_Operator_Button";
            Add_Modulo_Operator_Button.Size = new System.Drawing.Size(52, 31);
            Add_Modulo_Operator_Button.TabIndex = 53;
            Add_Modulo_Operator_Button.Text = "mod";
            // toolTip1 is one ToolTip component shared by the whole palette. SetToolTip maps each
            // control to its text, so calling it again for the same control replaces the earlier
            // text.
            toolTip1.SetToolTip(this.Add_Modulo_Operator_Button, "Add Modulo Operator To Equation(Mod)  Will Contain The Remineder Of Divide Action");
            Add_Modulo_Operator_Button.UseVisualStyleBackColor = false;
            // Because this handler is shared, the sender argument is how it can tell which of the
            // seventeen buttons was pressed.
            Add_Modulo_Operator_Button.Click += new System.EventHandler(this.Add_Operator_Or_Function_Button_Click);
            //
            // Add_Sum_Function
            //
            Add_Sum_Function.BackColor = Color.FromArgb(255, 224, 192);
            Add_Sum_Function.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Add_Sum_Function.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            Add_Sum_Function.ForeColor = Color.Black;
            // The three function buttons are 70 pixels wide on the row at y 161, at x 22, 96 and
            // 170. That row ends at 170 + 70 = 240, the same right edge as the 188 + 52 column
            // above it.
            Add_Sum_Function.Location = new System.Drawing.Point(170, 161);
            Add_Sum_Function.Name = "Add_Sum_Function";
            Add_Sum_Function.Size = new System.Drawing.Size(70, 31);
            Add_Sum_Function.TabIndex = 52;
            Add_Sum_Function.Text = "Sum";
            // The tooltip shows the function written with a leading $ and parentheses. The text
            // actually placed in the equation is decided by Add_Operator_Or_Function_Button_Click,
            // not here.
            toolTip1.SetToolTip(this.Add_Sum_Function, "Add Sum Function To Equation($Sum( ????? ))");
            Add_Sum_Function.UseVisualStyleBackColor = false;
            Add_Sum_Function.Click += new System.EventHandler(this.Add_Operator_Or_Function_Button_Click);
            //
            // Add_Count_Function
            //
            Add_Count_Function.BackColor = Color.FromArgb(255, 224, 192);
            Add_Count_Function.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Add_Count_Function.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            Add_Count_Function.ForeColor = Color.Black;
            Add_Count_Function.Location = new System.Drawing.Point(96, 161);
            Add_Count_Function.Name = "Add_Count_Function";
            Add_Count_Function.Size = new System.Drawing.Size(70, 31);
            Add_Count_Function.TabIndex = 51;
            Add_Count_Function.Text = "Count";
            toolTip1.SetToolTip(this.Add_Count_Function, "Add Count Function To Equation($Count( ????? ))");
            Add_Count_Function.UseVisualStyleBackColor = false;
            Add_Count_Function.Click += new System.EventHandler(this.Add_Operator_Or_Function_Button_Click);
            //
            // Reset_Text_Button
            //
            Reset_Text_Button.BackColor = Color.FromArgb(192, 192, 255);
            Reset_Text_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Reset_Text_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            Reset_Text_Button.ForeColor = Color.Black;
            Reset_Text_Button.Location = new System.Drawing.Point(188, 126);
            Reset_Text_Button.Name = "Reset_Text_Button";
            Reset_Text_Button.Size = new System.Drawing.Size(52, 31);
            Reset_Text_Button.TabIndex = 50;
            Reset_Text_Button.Text = "C";
            toolTip1.SetToolTip(this.Reset_Text_Button, "Clear All Text From Edit Box");
            Reset_Text_Button.UseVisualStyleBackColor = false;
            // C uses its own handler rather than the shared one; its tooltip says it clears all
            // text from the edit box.
            Reset_Text_Button.Click += new System.EventHandler(this.Reset_Text_Button_Click);
            //
            // Clean_Spaces_Button
            //
            Clean_Spaces_Button.BackColor = Color.FromArgb(192, 192, 255);
            Clean_Spaces_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Clean_Spaces_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            Clean_Spaces_Button.ForeColor = Color.Black;
            Clean_Spaces_Button.Location = new System.Drawing.Point(132, 126);
            Clean_Spaces_Button.Name = "Clean_Spaces_Button";
            Clean_Spaces_Button.Size = new System.Drawing.Size(52, 31);
            Clean_Spaces_Button.TabIndex = 49;
            Clean_Spaces_Button.Text = "CS";
            toolTip1.SetToolTip(this.Clean_Spaces_Button, "Clear Spaces From Equation");
            Clean_Spaces_Button.UseVisualStyleBackColor = false;
            // CS goes to Rules_Clean_Spaces_Button_Click; its tooltip says it removes spaces from
            // the equation.
            Clean_Spaces_Button.Click += new System.EventHandler(this.Rules_Clean_Spaces_Button_Click);
            //
            // Add_Closers_Button
            //
            Add_Closers_Button.BackColor = Color.FromArgb(255, 192, 128);
            Add_Closers_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Add_Closers_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            Add_Closers_Button.ForeColor = Color.Black;
            // The parentheses button gets a row of its own at y 196 and spans the palette: x 22
            // plus width 218 ends at 240, matching the right edge of every other row.
            Add_Closers_Button.Location = new System.Drawing.Point(22, 196);
            Add_Closers_Button.Name = "Add_Closers_Button";
            Add_Closers_Button.Size = new System.Drawing.Size(218, 31);
            Add_Closers_Button.TabIndex = 48;
            Add_Closers_Button.Text = "()";
            toolTip1.SetToolTip(this.Add_Closers_Button, "Add Parentheses To Equation");
            Add_Closers_Button.UseVisualStyleBackColor = false;
            // Parentheses get a dedicated handler instead of the shared operator handler.
            Add_Closers_Button.Click += new System.EventHandler(this.Rules_Add_Closers_Button_Click);
            //
            // Add_TimeOf_Function
            //
            Add_TimeOf_Function.BackColor = Color.FromArgb(255, 224, 192);
            Add_TimeOf_Function.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Add_TimeOf_Function.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            Add_TimeOf_Function.ForeColor = Color.Black;
            Add_TimeOf_Function.Location = new System.Drawing.Point(22, 161);
            Add_TimeOf_Function.Name = "Add_TimeOf_Function";
            Add_TimeOf_Function.Size = new System.Drawing.Size(70, 31);
            Add_TimeOf_Function.TabIndex = 47;
            Add_TimeOf_Function.Text = "TimeOf";
            toolTip1.SetToolTip(this.Add_TimeOf_Function, "Add Time OF Function To Equation($TimeOf( ????? ))");
            Add_TimeOf_Function.UseVisualStyleBackColor = false;
            Add_TimeOf_Function.Click += new System.EventHandler(this.Add_Operator_Or_Function_Button_Click);
            //
            // Add_And_Operator_Button
            //
            Add_And_Operator_Button.BackColor = Color.FromArgb(192, 255, 255);
            Add_And_Operator_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Add_And_Operator_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            Add_And_Operator_Button.ForeColor = Color.Black;
            Add_And_Operator_Button.Location = new System.Drawing.Point(22, 126);
            Add_And_Operator_Button.Name = "Add_And_Operator_Button";
            Add_And_Operator_Button.Size = new System.Drawing.Size(52, 31);
            Add_And_Operator_Button.TabIndex = 46;
            Add_And_Operator_Button.Text = "and";
            toolTip1.SetToolTip(this.Add_And_Operator_Button, "Add And Operator To Equation(&&)");
            Add_And_Operator_Button.UseVisualStyleBackColor = false;
            Add_And_Operator_Button.Click += new System.EventHandler(this.Add_Operator_Or_Function_Button_Click);
            //
            // Add_Or_Operator_Button
            //
            Add_Or_Operator_Button.BackColor = Color.FromArgb(192, 255, 255);
            Add_Or_Operator_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Add_Or_Operator_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            Add_Or_Operator_Button.ForeColor = Color.Black;
            Add_Or_Operator_Button.Location = new System.Drawing.Point(188, 91);
            Add_Or_Operator_Button.Name = "Add_Or_Operator_Button";
            Add_Or_Operator_Button.Size = new System.Drawing.Size(52, 31);
            Add_Or_Operator_Button.TabIndex = 45;
            Add_Or_Operator_Button.Text = "or";
            toolTip1.SetToolTip(this.Add_Or_Operator_Button, "Add Or Operator To Equation(||)");
            Add_Or_Operator_Button.UseVisualStyleBackColor = false;
            Add_Or_Operator_Button.Click += new System.EventHandler(this.Add_Operator_Or_Function_Button_Click);
            //
            // Add_Diff_Operator_Button
            //
            Add_Diff_Operator_Button.BackColor = Color.FromArgb(192, 255, 255);
            Add_Diff_Operator_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Add_Diff_Operator_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            Add_Diff_Operator_Button.ForeColor = Color.Black;
            Add_Diff_Operator_Button.Location = new System.Drawing.Point(132, 91);
            Add_Diff_Operator_Button.Name = "Add_Diff_Operator_Button";
            Add_Diff_Operator_Button.Size = new System.Drawing.Size(52, 31);
            Add_Diff_Operator_Button.TabIndex = 44;
            Add_Diff_Operator_Button.Text = "--";
            // The tooltip calls -- an absolute difference. It is therefore a two-character token
            // distinct from the single - of the minus button, though both go through the same
            // handler.
            toolTip1.SetToolTip(this.Add_Diff_Operator_Button, "Add Difference Operator To Equation(-- Absoulute Difference)");
            Add_Diff_Operator_Button.UseVisualStyleBackColor = false;
            Add_Diff_Operator_Button.Click += new System.EventHandler(this.Add_Operator_Or_Function_Button_Click);
            //
            // Add_Not_Equall_Operator_Button
            //
            Add_Not_Equall_Operator_Button.BackColor = Color.FromArgb(192, 255, 255);
            Add_Not_Equall_Operator_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Add_Not_Equall_Operator_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            Add_Not_Equall_Operator_Button.ForeColor = Color.Black;
            Add_Not_Equall_Operator_Button.Location = new System.Drawing.Point(77, 91);
            Add_Not_Equall_Operator_Button.Name = "Add_Not_Equall_Operator_Button";
            Add_Not_Equall_Operator_Button.Size = new System.Drawing.Size(52, 31);
            Add_Not_Equall_Operator_Button.TabIndex = 43;
            Add_Not_Equall_Operator_Button.Text = "!=";
            toolTip1.SetToolTip(this.Add_Not_Equall_Operator_Button, "Add Not Equall Operator To Equation(!=)");
            Add_Not_Equall_Operator_Button.UseVisualStyleBackColor = false;
            Add_Not_Equall_Operator_Button.Click += new System.EventHandler(this.Add_Operator_Or_Function_Button_Click);
            //
            // Add_Equall_Operator_Button
            //
            Add_Equall_Operator_Button.BackColor = Color.FromArgb(192, 255, 255);
            Add_Equall_Operator_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Add_Equall_Operator_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            Add_Equall_Operator_Button.ForeColor = Color.Black;
            Add_Equall_Operator_Button.Location = new System.Drawing.Point(22, 91);
            Add_Equall_Operator_Button.Name = "Add_Equall_Operator_Button";
            Add_Equall_Operator_Button.Size = new System.Drawing.Size(52, 31);
            Add_Equall_Operator_Button.TabIndex = 42;
            Add_Equall_Operator_Button.Text = "=";
            toolTip1.SetToolTip(this.Add_Equall_Operator_Button, "Add Equall Operator To Equation(=)");
            Add_Equall_Operator_Button.UseVisualStyleBackColor = false;
            Add_Equall_Operator_Button.Click += new System.EventHandler(this.Add_Operator_Or_Function_Button_Click);
            //
            // Add_Less_Or_Equall_Operator_Button
            //
            Add_Less_Or_Equall_Operator_Button.BackColor = Color.FromArgb(192, 255, 255);
            Add_Less_Or_Equall_Operator_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Add_Less_Or_Equall_Operator_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            Add_Less_Or_Equall_Operator_Button.ForeColor = Color.Black;
            Add_Less_Or_Equall_Operator_Button.Location = new System.Drawing.Point(188, 56);
            Add_Less_Or_Equall_Operator_Button.Name = "Add_Less_Or_Equall_Operator_Button";
            Add_Less_Or_Equall_Operator_Button.Size = new System.Drawing.Size(52, 31);
            Add_Less_Or_Equall_Operator_Button.TabIndex = 41;
            Add_Less_Or_Equall_Operator_Button.Text = "<=";
            toolTip1.SetToolTip(this.Add_Less_Or_Equall_Operator_Button, "Add Less Or Equall Operator To Equation(<=)");
            Add_Less_Or_Equall_Operator_Button.UseVisualStyleBackColor = false;
            Add_Less_Or_Equall_Operator_Button.Click += new System.EventHandler(this.Add_Operator_Or_Function_Button_Click);
            //
            // Add_Greater_Or_Equall_Operator_Button
            //
            Add_Greater_Or_Equall_Operator_Button.BackColor = Color.FromArgb(192, 255, 255);
            Add_Greater_Or_Equall_Operator_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Add_Greater_Or_Equall_Operator_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            Add_Greater_Or_Equall_Operator_Button.ForeColor = Color.Black;
            Add_Greater_Or_Equall_Operator_Button.Location = new System.Drawing.Point(132, 56);
            Add_Greater_Or_Equall_Operator_Button.Name = "Add_Greater_Or_Equall_Operator_Button";
            Add_Greater_Or_Equall_Operator_Button.Size = new System.Drawing.Size(52, 31);
            Add_Greater_Or_Equall_Operator_Button.TabIndex = 40;
            Add_Greater_Or_Equall_Operator_Button.Text = ">=";
            toolTip1.SetToolTip(this.Add_Greater_Or_Equall_Operator_Button, "Add Greater Or Equall Operator To Equation(>=)");
            Add_Greater_Or_Equall_Operator_Button.UseVisualStyleBackColor = false;
            Add_Greater_Or_Equall_Operator_Button.Click += new System.EventHandler(this.Add_Operator_Or_Function_Button_Click);
            //
            // Add_Less_Operator_Button
            //
            Add_Less_Operator_Button.BackColor = Color.FromArgb(192, 255, 255);
            Add_Less_Operator_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Add_Less_Operator_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            Add_Less_Operator_Button.ForeColor = Color.Black;
            Add_Less_Operator_Button.Location = new System.Drawing.Point(77, 56);
            Add_Less_Operator_Button.Name = "Add_Less_Operator_Button";
            Add_Less_Operator_Button.Size = new System.Drawing.Size(52, 31);
            Add_Less_Operator_Button.TabIndex = 39;
            Add_Less_Operator_Button.Text = "<";
            toolTip1.SetToolTip(this.Add_Less_Operator_Button, "Add Less Operator To Equation(<)");
            Add_Less_Operator_Button.UseVisualStyleBackColor = false;
            Add_Less_Operator_Button.Click += new System.EventHandler(this.Add_Operator_Or_Function_Button_Click);
            //
            // Add_Greater_Operator_Button
            //
            Add_Greater_Operator_Button.BackColor = Color.FromArgb(192, 255, 255);
            Add_Greater_Operator_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Add_Greater_Operator_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            Add_Greater_Operator_Button.ForeColor = Color.Black;
            Add_Greater_Operator_Button.Location = new System.Drawing.Point(22, 56);
            Add_Greater_Operator_Button.Name = "Add_Greater_Operator_Button";
            Add_Greater_Operator_Button.Size = new System.Drawing.Size(52, 31);
            Add_Greater_Operator_Button.TabIndex = 38;
            Add_Greater_Operator_Button.Text = ">";
            toolTip1.SetToolTip(this.Add_Greater_Operator_Button, "Add Greater Operator To Equation(>)");
            Add_Greater_Operator_Button.UseVisualStyleBackColor = false;
            Add_Greater_Operator_Button.Click += new System.EventHandler(this.Add_Operator_Or_Function_Button_Click);
            //
            // Add_Multi_Operator_Button
            //
            Add_Multi_Operator_Button.BackColor = Color.FromArgb(192, 255, 255);
            Add_Multi_Operator_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Add_Multi_Operator_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            Add_Multi_Operator_Button.ForeColor = Color.Black;
            Add_Multi_Operator_Button.Location = new System.Drawing.Point(188, 21);
            Add_Multi_Operator_Button.Name = "Add_Multi_Operator_Button";
            Add_Multi_Operator_Button.Size = new System.Drawing.Size(52, 31);
            Add_Multi_Operator_Button.TabIndex = 37;
            Add_Multi_Operator_Button.Text = "*";
            toolTip1.SetToolTip(this.Add_Multi_Operator_Button, "Add multiplication Operator To Equation(*)");
            Add_Multi_Operator_Button.UseVisualStyleBackColor = false;
            Add_Multi_Operator_Button.Click += new System.EventHandler(this.Add_Operator_Or_Function_Button_Click);
            //
            // Add_Divide_Operator_Button
            //
            Add_Divide_Operator_Button.BackColor = Color.FromArgb(192, 255, 255);
            Add_Divide_Operator_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Add_Divide_Operator_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            Add_Divide_Operator_Button.ForeColor = Color.Black;
            Add_Divide_Operator_Button.Location = new System.Drawing.Point(132, 21);
            Add_Divide_Operator_Button.Name = "Add_Divide_Operator_Button";
            Add_Divide_Operator_Button.Size = new System.Drawing.Size(52, 31);
            Add_Divide_Operator_Button.TabIndex = 36;
            Add_Divide_Operator_Button.Text = "/";
            toolTip1.SetToolTip(this.Add_Divide_Operator_Button, "Add Divide Operator To Equation(/)");
            Add_Divide_Operator_Button.UseVisualStyleBackColor = false;
            Add_Divide_Operator_Button.Click += new System.EventHandler(this.Add_Operator_Or_Function_Button_Click);
            //
            // Add_Minus_Operator_Button
            //
            Add_Minus_Operator_Button.BackColor = Color.FromArgb(192, 255, 255);
            Add_Minus_Operator_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Add_Minus_Operator_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            Add_Minus_Operator_Button.ForeColor = Color.Black;
            Add_Minus_Operator_Button.Location = new System.Drawing.Point(77, 21);
            Add_Minus_Operator_Button.Name = "Add_Minus_Operator_Button";
            Add_Minus_Operator_Button.Size = new System.Drawing.Size(52, 31);
            Add_Minus_Operator_Button.TabIndex = 35;
            Add_Minus_Operator_Button.Text = "-";
            toolTip1.SetToolTip(this.Add_Minus_Operator_Button, "Add Minus Operator To Equation(-)");
            Add_Minus_Operator_Button.UseVisualStyleBackColor = false;
            Add_Minus_Operator_Button.Click += new System.EventHandler(this.Add_Operator_Or_Function_Button_Click);
            //
            // Add_Plus_Operator_Button
            //
            Add_Plus_Operator_Button.BackColor = Color.FromArgb(192, 255, 255);
            Add_Plus_Operator_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Add_Plus_Operator_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            Add_Plus_Operator_Button.ForeColor = Color.Black;
            // The rows are laid out as follows: row one holds +, -, / and *; row two holds >, <,
            // >= and <=; row three holds =, !=, -- and or; row four holds and, mod, CS and C.
            Add_Plus_Operator_Button.Location = new System.Drawing.Point(22, 21);
            Add_Plus_Operator_Button.Name = "Add_Plus_Operator_Button";
            Add_Plus_Operator_Button.Size = new System.Drawing.Size(52, 31);
            // Plus has the lowest TabIndex in the palette, 34, and mod the highest, 53. Tabbing
            // therefore walks from + through the operators, TimeOf, (), CS, C, Count and Sum to
            // mod, which is the reverse of the order in which the buttons were added to groupBox3.
            Add_Plus_Operator_Button.TabIndex = 34;
            Add_Plus_Operator_Button.Text = "+";
            toolTip1.SetToolTip(this.Add_Plus_Operator_Button, "Add Plus Operator To Equation(+)");
            Add_Plus_Operator_Button.UseVisualStyleBackColor = false;
            Add_Plus_Operator_Button.Click += new System.EventHandler(this.Add_Operator_Or_Function_Button_Click);

            //
            // groupBox2
            //
            groupBox2.Anchor = (((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)))
                        | System.Windows.Forms.AnchorStyles.Right);
            // The Bottom, Left and Right anchors keep the result box at the bottom and stretch it
            // sideways. The edit box is anchored on all four sides, so growing the tab by d pixels
            // lengthens the edit box by d and moves this box down by d, and the seam between them
            // stays put.
            groupBox2.Controls.Add(this.Rule_Resut_TextBox);
            groupBox2.ForeColor = Color.DeepSkyBlue;
            // y 350 sits directly under the edit group box, which ends at 71 + 278 = 349.
            groupBox2.Location = new System.Drawing.Point(221, 350);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(986, 77);
            groupBox2.TabIndex = 33;
            groupBox2.TabStop = false;
            groupBox2.Text = "Rule Result";
            //
            // Rule_Resut_TextBox
            //
            Rule_Resut_TextBox.BackColor = Color.FromArgb(64, 64, 64);
            Rule_Resut_TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            Rule_Resut_TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            Rule_Resut_TextBox.ForeColor = Color.DeepSkyBlue;
            Rule_Resut_TextBox.Location = new System.Drawing.Point(3, 16);
            Rule_Resut_TextBox.Name = "Rule_Resut_TextBox";
            // Read-only, so the result text can change only through code.
            Rule_Resut_TextBox.ReadOnly = true;
            // The 980 by 58 size equals the docked client area of the 986 by 77 group box: 3-pixel
            // sides, a 16-pixel caption and a 3-pixel bottom are subtracted.
            Rule_Resut_TextBox.Size = new System.Drawing.Size(980, 58);
            Rule_Resut_TextBox.TabIndex = 1;
            Rule_Resut_TextBox.Text = "";
            //
            // Edit_Rule_GroupBox
            //
            Edit_Rule_GroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            // With all four anchors set just above, the edit group box absorbs every resize of the
            // tab in both directions.
            Edit_Rule_GroupBox.Controls.Add(this.Edit_Rule_TextBox);
            Edit_Rule_GroupBox.ForeColor = Color.DeepSkyBlue;
            Edit_Rule_GroupBox.Location = new System.Drawing.Point(221, 71);
            Edit_Rule_GroupBox.Name = "Edit_Rule_GroupBox";
            Edit_Rule_GroupBox.Size = new System.Drawing.Size(986, 278);
            Edit_Rule_GroupBox.TabIndex = 32;
            Edit_Rule_GroupBox.TabStop = false;
            Edit_Rule_GroupBox.Text = "Edit Rule";
            //
            // Edit_Rule_TextBox
            //
            Edit_Rule_TextBox.BackColor = Color.FromArgb(64, 64, 64);
            Edit_Rule_TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // With CausesValidation false, moving focus into the edit box does not raise
            // Validating on the control that held focus before.
            Edit_Rule_TextBox.CausesValidation = false;
            // With DetectUrls off, the rich text box does not turn URL-like text into links, so
            // equation text keeps its plain formatting.
            Edit_Rule_TextBox.DetectUrls = false;
            Edit_Rule_TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            Edit_Rule_TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            Edit_Rule_TextBox.ForeColor = Color.White;
            Edit_Rule_TextBox.Location = new System.Drawing.Point(3, 16);
            Edit_Rule_TextBox.Name = "Edit_Rule_TextBox";
            // The box starts read-only, so typing cannot change its text. Key and mouse events are
            // still raised on a read-only box.
            Edit_Rule_TextBox.ReadOnly = true;
            Edit_Rule_TextBox.Size = new System.Drawing.Size(980, 259);
            Edit_Rule_TextBox.TabIndex = 0;
            Edit_Rule_TextBox.Text = "";
            // These handlers are attached after Text is set to "", so that initial assignment does
            // not fire On_Edit_Rule_Text_Changed. Every later change, whether from code or
            // otherwise, does fire it.
            Edit_Rule_TextBox.TextChanged += new EventHandler(On_Edit_Rule_Text_Changed);
            // KeyUp runs On_Rule_TextBox_keyUp after each key release, including arrow and other
            // navigation keys that move the caret without changing the text.
            Edit_Rule_TextBox.KeyUp += new KeyEventHandler(On_Rule_TextBox_keyUp);
            // MouseCaptureChanged fires when the box gains or loses mouse capture, as happens
            // around a click or a drag-selection.
            Edit_Rule_TextBox.MouseCaptureChanged += new EventHandler(On_Mouse_Capture_Changed);

            //
            // Total_Valid_Rules_Label
            //
            Total_Valid_Rules_Label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            // AutoSize resizes the label to fit its text, so the 16 by 16 Size below matches only
            // the one-digit "0" and grows as the count gains digits.
            Total_Valid_Rules_Label.AutoSize = true;
            Total_Valid_Rules_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            Total_Valid_Rules_Label.ForeColor = Color.White;
            Total_Valid_Rules_Label.Location = new System.Drawing.Point(982, 30);
            Total_Valid_Rules_Label.Name = "Total_Valid_Rules_Label";
            Total_Valid_Rules_Label.Size = new System.Drawing.Size(16, 16);
            Total_Valid_Rules_Label.TabIndex = 31;
            Total_Valid_Rules_Label.Text = "0";
            toolTip1.SetToolTip(this.Total_Valid_Rules_Label, "Total Valid Parameters In Parameters List");
            // Clicking the count label runs Fill_Rules_For_Debug. A label takes no keyboard focus,
            // so this handler is reachable only with the mouse.
            Total_Valid_Rules_Label.Click += new System.EventHandler(this.Fill_Rules_For_Debug);
            //
            // Rules_Grid
            //

            Rules_Grid.AllowUserToAddRows = false;
            // With user adding disabled just above and user deleting disabled here, rows appear or
            // disappear only through code, and no blank new-row line is shown at the bottom.
            Rules_Grid.AllowUserToDeleteRows = false;
            Rules_Grid.AllowUserToResizeColumns = false;
            Rules_Grid.AllowUserToResizeRows = false;
            // Style 7 applies to odd-numbered rows. DataGridView resolves a cell's look in this
            // order: the cell's own style, then the row's DefaultCellStyle, then this alternating
            // style on odd rows, then RowsDefaultCellStyle, then the column's style, and finally
            // the grid DefaultCellStyle.
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            dataGridViewCellStyle7.BackColor = Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle7.ForeColor = Color.White;
            dataGridViewCellStyle7.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle7.SelectionForeColor = Color.FromArgb(64, 64, 64);
            Rules_Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            Rules_Grid.BackgroundColor = Color.FromArgb(64, 64, 64);
            Rules_Grid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Rules_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // AddRange fixes the column order: Rule ID is index 0 and the binary data is index 7.
            // The last two columns are hidden further down.
            Rules_Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            Rule_ID_COlumn,
            Rule_Name_Column,
            Event_ID_On_True_Column,
            Event_ID_On_False_Column,
            Rule_Debounce_Time_Column,
            Activate_Dashboard_When_Rule_Occures_Column,
            Rule_Equation_Column,
            Binary_Data_Column});
            // Right-clicking the grid opens Rules_Grid_Right_Click_Menu, and that menu's Opening
            // handler runs before it appears.
            Rules_Grid.ContextMenuStrip = Rules_Grid_Right_Click_Menu;
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle8.ForeColor = Color.Black;
            dataGridViewCellStyle8.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle8.SelectionForeColor = Color.White;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.False;
            // RowsDefaultCellStyle and the row template also set colors and font, and both outrank
            // this grid-wide style for data cells. Alignment MiddleLeft and WrapMode False still
            // come from here, because the higher styles leave them unset.
            Rules_Grid.DefaultCellStyle = dataGridViewCellStyle8;
            Rules_Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            // The grid starts disabled, so it ignores user clicks and edits and raises none of its
            // cell events from them while Enabled stays false.
            Rules_Grid.Enabled = false;
            Rules_Grid.GridColor = SystemColors.ActiveCaption;
            Rules_Grid.Location = new System.Drawing.Point(0, 0);
            // With MultiSelect off and CellSelect mode, selecting a cell replaces any earlier
            // selection, so at most one cell is selected at a time.
            Rules_Grid.MultiSelect = false;
            Rules_Grid.Name = "Rules_Grid";
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            dataGridViewCellStyle9.ForeColor = Color.White;
            dataGridViewCellStyle9.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle9.SelectionForeColor = Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            Rules_Grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            Rules_Grid.RowHeadersVisible = false;
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            dataGridViewCellStyle10.BackColor = Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle10.ForeColor = Color.White;
            dataGridViewCellStyle10.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle10.SelectionForeColor = Color.FromArgb(64, 64, 64);
            Rules_Grid.RowsDefaultCellStyle = dataGridViewCellStyle10;
            // Rows created from the template copy this style into their own DefaultCellStyle,
            // which outranks both grid-level row styles.
            Rules_Grid.RowTemplate.DefaultCellStyle.BackColor = Color.FromArgb(64, 64, 64);
            Rules_Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            Rules_Grid.RowTemplate.DefaultCellStyle.ForeColor = Color.White;
            Rules_Grid.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.DeepSkyBlue;
            Rules_Grid.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.FromArgb(64, 64, 64);
            // Only a vertical scroll bar is shown. The visible Fill columns need at least 150 +
            // 250 + 150 + 150 + 150 + 150 = 1000 pixels, which is less than the 1510-pixel grid,
            // so they share the remaining width instead of scrolling sideways.
            Rules_Grid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            Rules_Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            Rules_Grid.Size = new System.Drawing.Size(1510, 193);
            Rules_Grid.TabIndex = 0;
            // CellClick and CellEnter both call On_Rules_Grid_Click, so it also runs when arrow
            // keys or Tab move into a cell. A mouse click on a different cell raises CellEnter and
            // then CellClick, which runs the handler twice, so the handler has to tolerate
            // repeated calls for the same cell.
            Rules_Grid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.On_Rules_Grid_Click);
            // CellEndEdit fires whenever a cell leaves edit mode, both when the new value is
            // committed and when the edit is cancelled with Escape.
            Rules_Grid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.On_Ruls_Grid_End_Edit);
            Rules_Grid.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.On_Rules_Grid_Click);
            //
            // Rule_ID_COlumn
            //
            Rule_ID_COlumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            Rule_ID_COlumn.HeaderText = "Rule ID";
            // MaxInputLength caps typing in the ID cell at ten characters. It limits only the cell
            // editor, not values assigned from code.
            Rule_ID_COlumn.MaxInputLength = 10;
            Rule_ID_COlumn.MinimumWidth = 150;
            Rule_ID_COlumn.Name = "Rule_ID_COlumn";
            Rule_ID_COlumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Rule_ID_COlumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Rule_ID_COlumn.ToolTipText = "The Rule Number(Internal Only => Rule Number In Rules List)";
            //
            // Rule_Name_Column
            //
            Rule_Name_Column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            Rule_Name_Column.HeaderText = "Rule Name";
            Rule_Name_Column.MinimumWidth = 250;
            Rule_Name_Column.Name = "Rule_Name_Column";
            Rule_Name_Column.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Rule_Name_Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Rule_Name_Column.ToolTipText = "The Rule Name (Internal Only )";
            //
            // Event_ID_On_True_Column
            //
            Event_ID_On_True_Column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // The same ten-character typing cap applies to both event ID columns.
            Event_ID_On_True_Column.HeaderText = "True Event ID";
            Event_ID_On_True_Column.MaxInputLength = 10;
            Event_ID_On_True_Column.MinimumWidth = 150;
            Event_ID_On_True_Column.Name = "Event_ID_On_True_Column";
            Event_ID_On_True_Column.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Event_ID_On_True_Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Event_ID_On_True_Column.ToolTipText = "The Event ID Will Send To The Server When This Rule Became True";
            //
            // Event_ID_On_False_Column
            //
            Event_ID_On_False_Column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            Event_ID_On_False_Column.HeaderText = "False Event ID";
            Event_ID_On_False_Column.MaxInputLength = 10;
            Event_ID_On_False_Column.MinimumWidth = 150;
            Event_ID_On_False_Column.Name = "Event_ID_On_False_Column";
            Event_ID_On_False_Column.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Event_ID_On_False_Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Event_ID_On_False_Column.ToolTipText = "The Event ID Will Send To The Server When This Rule Became False";
            //
            // Rule_Debounce_Time_Column
            //
            Rule_Debounce_Time_Column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // The debounce column has no input length cap. Its tooltip gives milliseconds as the
            // unit.
            Rule_Debounce_Time_Column.HeaderText = "Rule Debounce Time";
            Rule_Debounce_Time_Column.MinimumWidth = 150;
            Rule_Debounce_Time_Column.Name = "Rule_Debounce_Time_Column";
            Rule_Debounce_Time_Column.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Rule_Debounce_Time_Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Rule_Debounce_Time_Column.ToolTipText = "Define The Minimal Time In Miliseconds That Rule Should Occure Before Send Event" +
    " To The Server";
            //
            // Activate_Dashboard_When_Rule_Occures_Column
            //
            Activate_Dashboard_When_Rule_Occures_Column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // Unlike the other visible columns, this one sets no SortMode, so it keeps its column
            // type's default sorting behavior.
            Activate_Dashboard_When_Rule_Occures_Column.HeaderText = "Activate DashBoard";
            Activate_Dashboard_When_Rule_Occures_Column.MinimumWidth = 150;
            Activate_Dashboard_When_Rule_Occures_Column.Name = "Activate_Dashboard_When_Rule_Occures_Column";
            Activate_Dashboard_When_Rule_Occures_Column.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Activate_Dashboard_When_Rule_Occures_Column.ToolTipText = "If Active Start Dashboard Engine When Rule Occures";
            //
            // Rule_Equation_Column
            //
            Rule_Equation_Column.HeaderText = "Rule Equation";
            // The equation and binary data columns are read-only and hidden, so each row carries
            // these values without showing them or letting the user edit them.
            Rule_Equation_Column.Name = "Rule_Equation_Column";
            Rule_Equation_Column.ReadOnly = true;
            Rule_Equation_Column.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            Rule_Equation_Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Rule_Equation_Column.Visible = false;
            //
            // Binary_Data_Column
            //
            Binary_Data_Column.HeaderText = "Rule Binary Data";
            Binary_Data_Column.Name = "Binary_Data_Column";
            Binary_Data_Column.ReadOnly = true;
            Binary_Data_Column.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            Binary_Data_Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Binary_Data_Column.Visible = false;

            //
            // Rules_Grid_Right_Click_Menu
            //
            Rules_Grid_Right_Click_Menu.BackColor = Color.FromArgb(64, 64, 64);
            Rules_Grid_Right_Click_Menu.Font = new System.Drawing.Font("Segoe UI", 9F, FontStyle.Bold);
            // The menu has thirteen entries: ten commands in four groups separated by three
            // separators. The groups are the three single-rule removals, single-rule send and
            // load, all-rules send and load, and the three bulk deletes.
            Rules_Grid_Right_Click_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            Remove_Rule_From_List,
            Remove_Rule_From_Device,
            Remove_Rule_From_List_And_Device,
            this.toolStripSeparator6,
            Send_Rule_To_Device,
            Load_Rule_From_Device,
            this.toolStripSeparator7,
            Send_All_Rules_To_Device,
            Load_All_Rules_From_Device,
            this.toolStripSeparator8,
            Delete_All_Rules_Local_Only,
            Delete_All_Rules_In_Device,
            Delete_All_Rules_In_Device_And_Application});
            Rules_Grid_Right_Click_Menu.Name = "Params_Grid_Right_Click_Menu";
            // The 309 by 242 size matches the items: ten 22-pixel items plus three 6-pixel
            // separators make 238, and 4 pixels of border make up the rest.
            Rules_Grid_Right_Click_Menu.Size = new System.Drawing.Size(309, 242);
            // Opening passes CancelEventArgs, so its handler can set Cancel to keep the menu from
            // showing.
            Rules_Grid_Right_Click_Menu.Opening += new System.ComponentModel.CancelEventHandler(this.On_Rules_Grid_Right_Click_Menu_Opening);
            //
            // Remove_Rule_From_List
            //
            Remove_Rule_From_List.ForeColor = Color.White;
            Remove_Rule_From_List.Name = "Remove_Rule_From_List";
            Remove_Rule_From_List.Size = new System.Drawing.Size(308, 22);
            Remove_Rule_From_List.Text = "Remove Rule From List";
            // All ten menu items route to On_Rules_Grid_Right_Click_Selected, which receives the
            // clicked item as sender and has to branch on it to know which command was chosen.
            Remove_Rule_From_List.Click += new System.EventHandler(this.On_Rules_Grid_Right_Click_Selected);
            //
            // Remove_Rule_From_Device
            //
            Remove_Rule_From_Device.ForeColor = Color.White;
            Remove_Rule_From_Device.Name = "Remove_Rule_From_Device";
            Remove_Rule_From_Device.Size = new System.Drawing.Size(308, 22);
            Remove_Rule_From_Device.Text = "Remove Rule From Device";
            Remove_Rule_From_Device.Click += new System.EventHandler(this.On_Rules_Grid_Right_Click_Selected);
            //
            // Remove_Rule_From_List_And_Device
            //
            Remove_Rule_From_List_And_Device.ForeColor = Color.White;
            Remove_Rule_From_List_And_Device.Name = "Remove_Rule_From_List_And_Device";
            Remove_Rule_From_List_And_Device.Size = new System.Drawing.Size(308, 22);
            Remove_Rule_From_List_And_Device.Text = "Remove Rule From List And Device";
            Remove_Rule_From_List_And_Device.Click += new System.EventHandler(this.On_Rules_Grid_Right_Click_Selected);
            //
            // toolStripSeparator6
            //
            toolStripSeparator6.Name = "toolStripSeparator6";
            // Each separator is 6 pixels tall and 305 wide, three pixels narrower than the
            // 308-pixel items.
            toolStripSeparator6.Size = new System.Drawing.Size(305, 6);
            //
            // Send_Rule_To_Device
            //
            Send_Rule_To_Device.ForeColor = Color.White;
            Send_Rule_To_Device.Name = "Send_Rule_To_Device";
            Send_Rule_To_Device.Size = new System.Drawing.Size(308, 22);
            Send_Rule_To_Device.Text = "Send Rule To Device";
            Send_Rule_To_Device.Click += new System.EventHandler(this.On_Rules_Grid_Right_Click_Selected);
            //
            // Load_Rule_From_Device
            //
            Load_Rule_From_Device.ForeColor = Color.White;
            Load_Rule_From_Device.Name = "Load_Rule_From_Device";
            Load_Rule_From_Device.Size = new System.Drawing.Size(308, 22);
            Load_Rule_From_Device.Text = "Load Rule From Device";
            Load_Rule_From_Device.Click += new System.EventHandler(this.On_Rules_Grid_Right_Click_Selected);
            //
            // toolStripSeparator7
            //
            toolStripSeparator7.Name = "toolStripSeparator7";
            toolStripSeparator7.Size = new System.Drawing.Size(305, 6);
            //
            // Send_All_Rules_To_Device
            //
            Send_All_Rules_To_Device.ForeColor = Color.White;
            Send_All_Rules_To_Device.Name = "Send_All_Rules_To_Device";
            Send_All_Rules_To_Device.Size = new System.Drawing.Size(308, 22);
            Send_All_Rules_To_Device.Text = "Send All Rules To Device";
            Send_All_Rules_To_Device.Click += new System.EventHandler(this.On_Rules_Grid_Right_Click_Selected);
            //
            // Load_All_Rules_From_Device
            //
            Load_All_Rules_From_Device.ForeColor = Color.White;
            Load_All_Rules_From_Device.Name = "Load_All_Rules_From_Device";
            Load_All_Rules_From_Device.Size = new System.Drawing.Size(308, 22);
            Load_All_Rules_From_Device.Text = "Load All Rules From Device";
            Load_All_Rules_From_Device.Click += new System.EventHandler(this.On_Rules_Grid_Right_Click_Selected);
            //
            // toolStripSeparator8
            //
            toolStripSeparator8.Name = "toolStripSeparator8";
            toolStripSeparator8.Size = new System.Drawing.Size(305, 6);
            //
            // Delete_All_Rules_Local_Only
            //
            Delete_All_Rules_Local_Only.ForeColor = Color.White;
            Delete_All_Rules_Local_Only.Name = "Delete_All_Rules_Local_Only";
            Delete_All_Rules_Local_Only.Size = new System.Drawing.Size(308, 22);
            Delete_All_Rules_Local_Only.Text = "Delete All Rules (Local Only)";
            Delete_All_Rules_Local_Only.Click += new System.EventHandler(this.On_Rules_Grid_Right_Click_Selected);
            //
            // Delete_All_Rules_In_Device
            //
            Delete_All_Rules_In_Device.ForeColor = Color.White;
            Delete_All_Rules_In_Device.Name = "Delete_All_Rules_In_Device";
            Delete_All_Rules_In_Device.Size = new System.Drawing.Size(308, 22);
            Delete_All_Rules_In_Device.Text = "Delete All Rules In Device";
            Delete_All_Rules_In_Device.Click += new System.EventHandler(this.On_Rules_Grid_Right_Click_Selected);
            //
            // Delete_All_Rules_In_Device_And_Application
            //
            Delete_All_Rules_In_Device_And_Application.ForeColor = Color.White;
            Delete_All_Rules_In_Device_And_Application.Name = "Delete_All_Rules_In_Device_And_Application";
            Delete_All_Rules_In_Device_And_Application.Size = new System.Drawing.Size(308, 22);
            Delete_All_Rules_In_Device_And_Application.Text = "Delete All Rules In Device And Application";
            Delete_All_Rules_In_Device_And_Application.Click += new System.EventHandler(this.On_Rules_Grid_Right_Click_Selected);





            #endregion
            #region Page6
            //
            // Page6
            //
            Page6.BackColor = Color.White;
            // Page6 is the Histogram tab. Its only direct child is splitContainer3, which fills
            // it.
            Page6.Controls.Add(this.splitContainer3);
            Page6.Location = new System.Drawing.Point(4, 22);
            Page6.Name = "Page6";
            // Padding 3 insets the docked split container: 1518 - 6 = 1512 wide and 645 - 6 = 639
            // high. These are the Size and 3,3 Location given to splitContainer3 below.
            Page6.Padding = new System.Windows.Forms.Padding(3);
            Page6.Size = new System.Drawing.Size(1518, 645);
            Page6.TabIndex = 5;
            Page6.Text = "Histogram";
            Page6.UseVisualStyleBackColor = true;
            //
            // splitContainer3
            //
            splitContainer3.BackColor = Color.White;
            splitContainer3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            // Because Panel1 is fixed, the top panel keeps its 397-pixel height when the page
            // resizes, and the grid panel below absorbs the whole change.
            splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            // IsSplitterFixed stops the user from dragging the splitter, so SplitterDistance
            // changes only from code.
            splitContainer3.IsSplitterFixed = true;
            splitContainer3.Location = new System.Drawing.Point(3, 3);
            splitContainer3.Name = "splitContainer3";
            // Horizontal orientation stacks the panels: Panel1 is on top and Panel2 is underneath.
            splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            //
            // splitContainer3.Panel1
            // 
            splitContainer3.Panel1.BackColor = Color.Gray;
            // The top panel holds the histogram's edit, add and remove buttons, its settings group
            // and its valid-count label on a gray background.
            splitContainer3.Panel1.Controls.Add(this.Edit_Histogram_Button);
            splitContainer3.Panel1.Controls.Add(this.Add_Histogram_Button);
            splitContainer3.Panel1.Controls.Add(this.Remove_Histogram_Button);
            splitContainer3.Panel1.Controls.Add(this.Histogram_Settings_GroupBox);
            splitContainer3.Panel1.Controls.Add(this.Total_Valid_Histograms_Label);
            // Histogram_Grid goes into Panel2, so it gets the remaining height of roughly 639 -
            // 397 - 3 = 239 pixels before borders.
            splitContainer3.Panel2.Controls.Add(this.Histogram_Grid);
            splitContainer3.Size = new System.Drawing.Size(1512, 639);
            splitContainer3.SplitterDistance = 397;
            // SplitterWidth 3 is the gap between the two panels that is subtracted in that height.
            splitContainer3.SplitterWidth = 3;
            splitContainer3.TabIndex = 1;


            // Edit Histogram is anchored only to Top, like the rule buttons, so it shifts by half
            // of any change in width.
            Edit_Histogram_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));

            // It takes the same dark colors and DeepSkyBlue feedback as Add Rule and Remove Rule.
            // The FlatAppearance colors show only when the button's FlatStyle is Flat.
            Edit_Histogram_Button.BackColor = Color.FromArgb(64, 64, 64);
            Edit_Histogram_Button.FlatAppearance.BorderColor = Color.White;
            Edit_Histogram_Button.FlatAppearance.BorderSize = 2;
            Edit_Histogram_Button.FlatAppearance.CheckedBackColor = Color.DeepSkyBlue;
            Edit_Histogram_Button.FlatAppearance.MouseDownBackColor = Color.DeepSkyBlue;
            Edit_Histogram_Button.FlatAppearance.MouseOverBackColor = Color.DeepSkyBlue;


            #endregion


        }

       



    }
}
