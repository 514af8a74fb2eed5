/*
 * Drives Form1's parameter, rule, histogram and periodic command tables through its private
 * handlers by reflection, as clicks and cell edits would, and checks both the grids and the lists
 * behind them. Each test opens a new form with Ui.Start_Form, which clears the recorded message
 * texts and queued answers, and closes it in finally. Message boxes take queued answers in order,
 * and a box without one gets No, Cancel or OK, so each Enqueue must come before the click that
 * raises its box. Most tests end by comparing the full list of message texts, so an extra box
 * fails them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZendaTra;

public class TableEditingTests
{
    //Adds a parameter row with the Add button and types its cells as a user would, ending the edit
    static void Add_Parameter(Form1 Form, string Name, string ID, string Header_ID, string Bit_Count)
    {
        var Grid = Ui.Get<DataGridView>(Form, "Parameters_Grid");
        Ui.Click(Form, "Add_New_Param_Button_Click");
        // Add appends the new row at the end, so the last row is the one to fill.
        int Row = Grid.RowCount - 1;
        Grid[0, Row].Value = Name;
        Grid[1, Row].Value = ID;
        Grid[2, Row].Value = Header_ID;
        Grid[6, Row].Value = Bit_Count;
        Ui.Call(Form, "On_Params_Grid_End_Edit", Grid, new DataGridViewCellEventArgs(6, Row));
    }

    /// <summary>
    /// Unlike Ui.Click, which passes a null sender, this passes the named control, for handlers
    /// that serve several controls and pick their action from the sender.
    /// </summary>
    static void Click_Button(Form1 Form, string Handler, string Button)
    {
        Ui.Call(Form, Handler, Ui.Get(Form, Button), EventArgs.Empty);
    }

    /// <summary>
    /// Returns an answer for Ui.Answers that Ui's timer runs on the next modal window that isn't a
    /// message box. It selects the given row of the dialog's Params_Grid and clicks OK, which
    /// closes the dialog as Ui requires. Rows follow the order the parameters were added, so 0 is
    /// the first.
    /// </summary>
    static Action<Form> Pick_Parameter(int Row)
    {
        return Dialog =>
        {
            var Grid = Ui.Get<DataGridView>(Dialog, "Params_Grid");
            Grid.CurrentCell = Grid.Rows[Row].Cells[0];
            Ui.Click(Dialog, "OK_Button_Click");
        };
    }

    //Add, edit (scaling factor becomes multiply/divide), right-click add, remove with and without the question
    [Fact]
    public void Parameters_Table_Add_Edit_Remove() => Ui.Run(() =>
    {
        var Form = Ui.Start_Form();
        try
        {
            var Grid = Ui.Get<DataGridView>(Form, "Parameters_Grid");
            var Params = Ui.Get<List<PARAMETERS.Parameter_Struct>>(Form, "Params_List");
            var Rules_Params = Ui.Get<ListBox>(Form, "Rules_Params_List_Box");
            Add_Parameter(Form, "Speed", "1A", "18FEF100", "16");
            // A scaling factor of 0.5 in column 9 becomes multiply 1 and divide 2 in columns 7 and
            // 8.
            Grid[9, 0].Value = "0.5";
            Ui.Call(Form, "On_Params_Grid_End_Edit", Grid, new DataGridViewCellEventArgs(9, 0));
            Assert.Equal(new object[] { "1", "2" }, new[] { Grid[7, 0].Value, Grid[8, 0].Value });
            Assert.Single(Params);
            // ID and header ID are read as hex, so "1A" becomes 0x1A and "18FEF100" becomes
            // 0x18FEF100; the bit count "16" becomes the byte 16.
            Assert.Equal(new object[] { "Speed", (ushort)0x1A, 0x18FEF100u, (byte)16, 1u, 2u },
                new object[] { Params[0].Parameter_Name, Params[0].Parameter_ID, Params[0].Header_ID, Params[0].Bit_Count, Params[0].Multiplying, Params[0].Divide });
            Assert.Equal(new[] { "Speed" }, Rules_Params.Items.Cast<string>());
            Add_Parameter(Form, "Rpm", "1B", "100", "8");
            Assert.Equal(new[] { "Speed", "Rpm" }, Rules_Params.Items.Cast<string>());

            // The right-click add gives an empty third row, and the valid-parameter label stays at
            // 2, so rows without IDs aren't counted.
            Click_Button(Form, "On_Params_Grid_Right_Click_Selected", "Add_Param_To_List");
            Assert.Equal(3, Grid.RowCount);
            Assert.Equal("2", Ui.Get<Label>(Form, "Total_Valid_Params_Label").Text);
            Grid.CurrentCell = Grid[0, 2];
            // Removing the empty row asks nothing, so no message is recorded for it.
            Ui.Click(Form, "Remove_Parameter_Button_Click");   //a row without IDs goes without a question
            Grid.CurrentCell = Grid[0, 0];
            // No answer is queued, so the Yes/No question about "Speed" gets No and the row stays.
            Ui.Click(Form, "Remove_Parameter_Button_Click");   //answered No
            Assert.Equal(2, Grid.RowCount);
            Ui.Answers.Enqueue(DialogResult.Yes);
            // With Yes, "Speed" goes from the grid, the list and the list box, and "Rpm" moves to
            // index 0 of Params_List.
            Ui.Click(Form, "Remove_Parameter_Button_Click");
            Assert.Equal(new[] { "Rpm" }, Rules_Params.Items.Cast<string>());
            Assert.Equal(0x1B, Params[0].Parameter_ID);
            Assert.Single(Params);
            Ui.Answers.Enqueue(DialogResult.Yes);               //"From Device And Parameters List?", then no second question
            Grid.CurrentCell = Grid[0, 0];
            Click_Button(Form, "On_Params_Grid_Right_Click_Selected", "Remove_Param_From_List_And_Device");
            // One Yes empties the grid, Params_List and the rules list box together.
            Assert.Equal(0, Grid.RowCount);
            Assert.Empty(Params);
            Assert.Empty(Rules_Params.Items);
            // The "Speed" question appears twice, once answered No and once Yes, and the empty row
            // raised none.
            Assert.Equal(new[] { "Are You Sure That You Want To Delete Parameter \"Speed\" From Parameters List (Local Only) ?",
                "Are You Sure That You Want To Delete Parameter \"Speed\" From Parameters List (Local Only) ?",
                "Are You Sure That You Want To Delete Parameter \"Rpm\" From Device And Parameters List?" }, Ui.Messages);
        }
        finally
        {
            Ui.Close(Form);
        }
    });

    //Table limits: a full table refuses another row
    [Fact]
    public void Full_Tables_Refuse_Another_Row() => Ui.Run(() =>
    {
        var Form = Ui.Start_Form();
        try
        {
            // The fill button brings the parameter table to its limit of 100 rows; Add is then
            // refused with a message and the count stays at 100.
            Ui.Click(Form, "Fill_Params_For_Debug");
            Ui.Click(Form, "Add_New_Param_Button_Click");
            Assert.Equal(100, Ui.Get<DataGridView>(Form, "Parameters_Grid").RowCount);
            Ui.Click(Form, "Fill_Rules_For_Debug");
            Ui.Click(Form, "Add_Rule_Button_Click");
            // The button text staying "Add Rule" shows the refused click didn't enter rule
            // editing.
            Assert.Equal("Add Rule", Ui.Get<Button>(Form, "Add_Rule_Button").Text);
            Ui.Click(Form, "Fill_Debug_Commands_To_Send");
            Ui.Click(Form, "Add_Command_Button_Click");
            Assert.Equal(10, Ui.Get<DataGridView>(Form, "Commands_To_Send_Grid").RowCount);
            // One message per refused table, in the order of the clicks.
            Assert.Equal(new[] { "Software Support In Maximum 100 Parameters!!!", "Software Support In Maximum 100 Rules",
                "Software Support In Maximum 10 Periodic Commands To Send !!!" }, Ui.Messages);
        }
        finally
        {
            Ui.Close(Form);
        }
    });

    //The equation built with the list and the buttons compiles into the grid; Start Edit Rule changes it; Remove Rule
    [Fact]
    public void Rules_Table_Add_Edit_Remove() => Ui.Run(() =>
    {
        var Form = Ui.Start_Form();
        try
        {
            Add_Parameter(Form, "Speed", "1A", "18FEF100", "16");
            var Edit = Ui.Get<RichTextBox>(Form, "Edit_Rule_TextBox");
            var Result = Ui.Get<RichTextBox>(Form, "Rule_Resut_TextBox");
            var Grid = Ui.Get<DataGridView>(Form, "Rules_Grid");
            // The first click opens rule editing; the second click further down saves the rule.
            Ui.Click(Form, "Add_Rule_Button_Click");
            Ui.Get<ListBox>(Form, "Rules_Params_List_Box").SelectedIndex = 0;
            // Double-clicking the selected list entry inserts "[Speed]" into the equation.
            Ui.Click(Form, "Rules_Params_List_Box_DoubleClick");
            Click_Button(Form, "Add_Operator_Or_Function_Button_Click", "Add_Greater_Operator_Button");
            // Setting SelectedText inserts at the caret as typing would, after the operator.
            Edit.SelectedText = "100";
            // The result box is recompiled each time the equation text changes, so the binary is
            // there before saving.
            Assert.Equal("070215001A0F64", Result.Text);
            Ui.Click(Form, "Add_Rule_Button_Click");
            // Column 0 holds the rule number, column 6 the equation text and column 7 its compiled
            // binary.
            Assert.Equal(new object[] { "1", "[Speed] > 100", "070215001A0F64" }, new[] { Grid[0, 0].Value, Grid[6, 0].Value, Grid[7, 0].Value });
            Assert.Equal("1", Ui.Get<Label>(Form, "Total_Valid_Rules_Label").Text);

            // Edit_Rule_Button toggles: the first click starts editing the current row and the
            // second saves it, returning the text to "Start Edit Rule".
            Ui.Click(Form, "Edit_Rule_Button_Click");
            Edit.Text = "$TimeOf([Speed] > 70000)";
            Ui.Click(Form, "Edit_Rule_Button_Click");
            Assert.Equal(new object[] { "$TimeOf([Speed] > 70000)", "16070215001A1100011170" }, new[] { Grid[6, 0].Value, Grid[7, 0].Value });
            Assert.Equal("Start Edit Rule", Ui.Get<Button>(Form, "Edit_Rule_Button").Text);

            //A row whose binary data cell is empty goes as a rule with no condition
            Grid[7, 0].Value = null;
            // Update_Rules_List rebuilds Rules_List from the grid rows, so the cleared binary cell
            // shows up in the rule's text form.
            Ui.Call(Form, "Update_Rules_List");
            Assert.Equal("000100000000000100", Ui.Get<List<RULES.Rule_Struct>>(Form, "Rules_List").Single().Get_Rule_As_Text_String());

            Ui.Answers.Enqueue(DialogResult.Yes);
            Ui.Click(Form, "Remove_Rule_Button_Click");
            Assert.Equal(0, Grid.RowCount);
            Assert.Equal("0", Ui.Get<Label>(Form, "Total_Valid_Rules_Label").Text);
            // The question names "Unknown Rule Name" because no name was set for this row.
            Assert.Equal(new[] { "Are You Sure That You Want To Delete Rule \"Unknown Rule Name\" From Rules List (Local Only) ?" }, Ui.Messages);
        }
        finally
        {
            Ui.Close(Form);
        }
    });

    //Malformed equations give the code's error and can't be saved; empty ones neither
    [Fact]
    public void Malformed_Rule_Shows_Error_And_Is_Not_Added() => Ui.Run(() =>
    {
        var Form = Ui.Start_Form();
        try
        {
            Add_Parameter(Form, "Speed", "1A", "18FEF100", "16");
            var Edit = Ui.Get<RichTextBox>(Form, "Edit_Rule_TextBox");
            var Result = Ui.Get<RichTextBox>(Form, "Rule_Resut_TextBox");
            Ui.Click(Form, "Add_Rule_Button_Click");
            // The empty equation is refused; Retry keeps the editor open for the equations below.
            Ui.Answers.Enqueue(DialogResult.Retry);
            Ui.Click(Form, "Add_Rule_Button_Click");
            // Each is malformed in its own way: an unclosed parenthesis, a parameter not in the
            // table (only "Speed" was added), arithmetic after the comparison, and a value that
            // isn't a number.
            foreach (var Equation in new[] { "([Speed] > 100", "[Rpm] > 100", "[Speed] > 1 + 2", "[Speed] > abc" })
            {
                Edit.Text = Equation;
                Assert.Equal("Have Error!", Result.Text);
            }
            // The text still holds "[Speed] > abc", so saving is refused, and the default Cancel
            // leaves editing: no row, "Add Rule" restored and the editor read-only.
            Ui.Click(Form, "Add_Rule_Button_Click");   //answered Cancel
            Assert.Equal(0, Ui.Get<DataGridView>(Form, "Rules_Grid").RowCount);
            Assert.Equal("Add Rule", Ui.Get<Button>(Form, "Add_Rule_Button").Text);
            Assert.True(Edit.ReadOnly);
            Assert.Equal(new[] { "Empty Rule Could Not Be Added!", "Invalid Rule Could Not Be Added" }, Ui.Messages);
        }
        finally
        {
            Ui.Close(Form);
        }
    });

    //Numbers compile to the operand codes the load path reads back (byte, word, dword; unsigned and signed)
    [Fact]
    public void Rule_Numbers_Compile_To_What_The_Load_Path_Reads() => Ui.Run(() =>
    {
        var Form = Ui.Start_Form();
        try
        {
            var Edit = Ui.Get<RichTextBox>(Form, "Edit_Rule_TextBox");
            var Result = Ui.Get<RichTextBox>(Form, "Rule_Resut_TextBox");
            Ui.Click(Form, "Add_Rule_Button_Click");
            //The equation and binary the program's own rules test fill carries
            Edit.Text = "(((((0 + 1 + 2) - (3 / 4)) * ((5 > 6) < (7 >= 8))) <= ((9 = 10) != (11 -- 12))) or (13 and $TimeOf(14 + $Count(15))))";
            Assert.Equal("0C020A020302020201030F000F010F0204020F030F04090207020F050F0608020F070F08060205020F090F0A0B020F0B0F0C0D020F0D1601020F0E170F0F", Result.Text);
            // Each number sits just past a width limit: -5 fits a signed byte, -300 a signed word
            // and -70000 a signed dword; 255 is the largest byte, 256 needs a word and 65536 a
            // dword.
            Edit.Text = "(-5 + -300 + -70000) < (255 + 256 + 65536)";
            Assert.Equal("09020103120513012C140001117001030FFF1001001100010000", Result.Text);

            var Bytes = new List<byte>();
            // Turns the hex text back into bytes two characters at a time, so "09" becomes 9.
            for (int i = 0; i < Result.Text.Length; i += 2) Bytes.Add(Convert.ToByte(Result.Text.Substring(i, 2), 16));
            // Get_Object_From_Binary_Data rebuilds the equation from those bytes; its display text
            // adds parentheses around the whole equation, and its binary data, turned to hex,
            // matches the compiled text exactly.
            var Back = Ui.Call(Form, "Get_Object_From_Binary_Data", Bytes);
            Assert.Equal("((-5 + -300 + -70000) < (255 + 256 + 65536))", Ui.Call(Back, "Get_Display_Text"));
            Assert.Equal(Result.Text, INCOMING_MESSAGE_PARSER.Message_Parser_Class.Convert_String_To_Hex((string)Ui.Call(Back, "Get_Binary_Data")));
        }
        finally
        {
            Ui.Close(Form);
        }
    });

    //Add with main and related parameters picked in the dialog, the column range label, edit, remove
    [Fact]
    public void Histograms_Table_Add_Edit_Remove() => Ui.Run(() =>
    {
        var Form = Ui.Start_Form();
        try
        {
            Add_Parameter(Form, "Speed", "1A", "18FEF100", "16");
            Add_Parameter(Form, "Rpm", "1B", "100", "8");
            var Grid = Ui.Get<DataGridView>(Form, "Histogram_Grid");
            var Histograms = Ui.Get<List<HISTOGRAM_PARAMETER.Histogram_Parameter_Struct>>(Form, "Histograms_List");
            var Columns = Ui.Get<NumericUpDown>(Form, "Histogram_Total_Columns_Numeric");
            var Range_Label = Ui.Get<Label>(Form, "One_Column_Range_Result");
            // The first click opens a new histogram for editing; the second click further down
            // saves it.
            Ui.Click(Form, "Add_Histogram_Button_Click");
            Ui.Get<TextBox>(Form, "Histogram_ID_Textbox").Text = "7";
            Ui.Get<TextBox>(Form, "Histogram_Name_Textbox").Text = "Speed Histo";
            // Each answer is queued before its click because the parameter dialog is modal and the
            // click returns only once the dialog closes.
            Ui.Answers.Enqueue(Pick_Parameter(0));
            Ui.Click(Form, "Add_Main_Parameter_To_Histogram_Button_Click");
            Ui.Answers.Enqueue(Pick_Parameter(1));
            Ui.Click(Form, "Add_Related_Parameter_To_Histogram_Button_Click");
            Ui.Get<NumericUpDown>(Form, "End_Histogram_Range_Numeric").Value = 100;
            Columns.Value = 4;
            // The label matches (end - start + 1) / columns in integer division: 101 / 4 = 25, and
            // with 20 columns 101 / 20 = 5.
            Assert.Equal("25", Range_Label.Text);
            Ui.Click(Form, "Add_Histogram_Button_Click");
            Assert.Single(Histograms);
            // The row shows ID, name, the main parameter's ID "1A", start, end, columns and the
            // related parameters' names, each followed by ';'.
            Assert.Equal(new object[] { "7", "Speed Histo", "1A", "0", "100", "4", "60", "Rpm;" }, Grid.Rows[0].Cells.Cast<DataGridViewCell>().Select(Cell => Cell.Value));

            // Edit toggles like Add: the first click starts editing and the second saves the
            // changed column count to the list and the grid.
            Ui.Click(Form, "Edit_Histogram_Button_Click");
            Columns.Value = 20;
            Assert.Equal("5", Range_Label.Text);
            Ui.Click(Form, "Edit_Histogram_Button_Click");
            Assert.Equal(20, Histograms[0].Total_Columns);
            Assert.Equal("20", Grid[5, 0].Value);

            Ui.Answers.Enqueue(DialogResult.Yes);
            Ui.Click(Form, "Remove_Histogram_Button_Click");
            Assert.Empty(Histograms);
            Assert.Equal(0, Grid.RowCount);
            Assert.Equal(new[] { "Are You Sure That You Want To Delete Histogram \"Speed Histo\" From Rules List (Local Only) ?" }, Ui.Messages);
        }
        finally
        {
            Ui.Close(Form);
        }
    });

    //Check_If_Histogram_GUI_Data_Is_Valid refuses each missing or wrong field; the range label holds a full-width range
    [Fact]
    public void Histogram_Checks_Refuse_Wrong_Data() => Ui.Run(() =>
    {
        var Form = Ui.Start_Form();
        try
        {
            Add_Parameter(Form, "Speed", "1A", "18FEF100", "16");
            var Start = Ui.Get<NumericUpDown>(Form, "Start_Histogram_Range_Numeric");
            var End = Ui.Get<NumericUpDown>(Form, "End_Histogram_Range_Numeric");
            var Columns = Ui.Get<NumericUpDown>(Form, "Histogram_Total_Columns_Numeric");
            var ID = Ui.Get<TextBox>(Form, "Histogram_ID_Textbox");
            // Retry is queued before each refused save so the editor stays open for the next
            // field.
            Action Save = () => { Ui.Answers.Enqueue(DialogResult.Retry); Ui.Click(Form, "Add_Histogram_Button_Click"); };
            Ui.Click(Form, "Add_Histogram_Button_Click");
            Save();
            Ui.Get<TextBox>(Form, "Histogram_Name_Textbox").Text = "H";
            Save();
            Ui.Answers.Enqueue(Pick_Parameter(0));
            Ui.Click(Form, "Add_Main_Parameter_To_Histogram_Button_Click");
            // Start and end both still hold 0 here, and an empty range is refused.
            Save();                                             //start = end
            End.Value = 2;
            Columns.Value = 4;                                  //3 values in 4 columns
            // 0 to 2 holds 3 values, and 3 / 4 is 0 in integer division, so the range is refused
            // again.
            Assert.Equal("0", Ui.Get<Label>(Form, "One_Column_Range_Result").Text);
            Save();
            Start.Value = int.MinValue;
            End.Value = int.MaxValue;
            // The full int range holds 4294967296 values; divided by 4 columns that gives
            // 1073741824, so the count is computed without int overflow.
            Assert.Equal("1073741824", Ui.Get<Label>(Form, "One_Column_Range_Result").Text);
            ID.Text = "x";
            // The range is now valid, so only the ID "x", which isn't a decimal number, is
            // refused.
            Save();
            Assert.Empty(Ui.Get<List<HISTOGRAM_PARAMETER.Histogram_Parameter_Struct>>(Form, "Histograms_List"));
            ID.Text = "1";
            // No answer is queued because a valid save raises no message box.
            Ui.Click(Form, "Add_Histogram_Button_Click");
            Assert.Single(Ui.Get<List<HISTOGRAM_PARAMETER.Histogram_Parameter_Struct>>(Form, "Histograms_List"));
            Assert.Equal(new[] { "You Must Insert Name To Histogram", "You Must Insert Main Parameter To Histogram",
                "You Must Insert Valid Range To Histogram", "You Must Insert Valid Range To Histogram",
                "You Must Insert Valid Histogram Decimal Number (Number Between 1 - 65535)" }, Ui.Messages);

            // The fill brings the table to 10 histograms, so Add is refused; only the last message
            // is checked.
            Ui.Click(Form, "Fill_Histograms_For_Debug");
            Ui.Click(Form, "Add_Histogram_Button_Click");
            Assert.Equal("Software Support In Maximum 10 Histograms", Ui.Messages[Ui.Messages.Count - 1]);
        }
        finally
        {
            Ui.Close(Form);
        }
    });

    //Add, edit cells (valid and invalid), remove
    [Fact]
    public void Periodic_Commands_Table_Add_Edit_Remove() => Ui.Run(() =>
    {
        var Form = Ui.Start_Form();
        try
        {
            var Grid = Ui.Get<DataGridView>(Form, "Commands_To_Send_Grid");
            var Commands = Ui.Get<List<PERIODIC_COMMAND_TO_SEND.Period_Cmd_Object>>(Form, "Periodic_Commands_List");
            var Count = Ui.Get<Label>(Form, "Total_Valid_Commands_Label");
            // The new row is empty, so it stays out of Periodic_Commands_List until its cells are
            // valid.
            Ui.Click(Form, "Add_Command_Button_Click");
            Assert.Equal(1, Grid.RowCount);
            Assert.Empty(Commands);
            Grid[0, 0].Value = "3";
            Grid[4, 0].Value = "18FF0017";
            Grid[5, 0].Value = "8";
            Grid[6, 0].Value = "1000";
            Grid[7, 0].Value = "AB";
            // ID, length and interval are read as decimal, while header ID and data bytes are read
            // as hex ("AB" becomes 0xAB); the data byte left empty reads as 0.
            Ui.Call(Form, "On_Commnds_To_Send_Grid_End_Edit", Grid, new DataGridViewCellEventArgs(7, 0));
            Assert.Single(Commands);
            Assert.Equal(new object[] { (byte)3, 0x18FF0017u, (byte)8, 1000u, (byte)0xAB, (byte)0 },
                new object[] { Commands[0].ID, Commands[0].Header_ID, Commands[0].Length, Commands[0].Time_Interval, Commands[0].Data_Byte_1, Commands[0].Data_Byte_2 });
            Assert.Equal("1", Count.Text);
            // A length of 9 is refused by taking the row out of the list, not by blocking the
            // edit, and the count drops to 0.
            Grid[5, 0].Value = "9";
            Ui.Call(Form, "On_Commnds_To_Send_Grid_End_Edit", Grid, new DataGridViewCellEventArgs(5, 0));
            Assert.Empty(Commands);
            Assert.Equal("0", Count.Text);
            Grid[5, 0].Value = "8";
            Ui.Call(Form, "On_Commnds_To_Send_Grid_End_Edit", Grid, new DataGridViewCellEventArgs(5, 0));
            Assert.Single(Commands);
            // The header type cell already holds a value after Add, so it is saved here and
            // restored below to make the row valid again.
            var Header_Type = Grid[2, 0].Value;
            Grid[2, 0].Value = null;                            //no header type picked
            Ui.Call(Form, "On_Commnds_To_Send_Grid_End_Edit", Grid, new DataGridViewCellEventArgs(2, 0));
            Assert.Empty(Commands);
            Grid[2, 0].Value = Header_Type;
            Ui.Call(Form, "On_Commnds_To_Send_Grid_End_Edit", Grid, new DataGridViewCellEventArgs(2, 0));

            Ui.Click(Form, "Add_Command_Button_Click");
            Grid.CurrentCell = Grid[0, 1];
            // This is the only question, so the command's ID 3 is the one named in the message.
            Ui.Click(Form, "Remove_Command_Button_Click");     //a row without an ID goes without a question
            Grid.CurrentCell = Grid[0, 0];
            Ui.Answers.Enqueue(DialogResult.Yes);
            Ui.Click(Form, "Remove_Command_Button_Click");
            Assert.Equal(0, Grid.RowCount);
            Assert.Empty(Commands);
            Assert.Equal(new[] { "Are You Sure That You Want To Delete Periodic Command To Send 3 From Commands To Send List (Local Only) ?" }, Ui.Messages);
        }
        finally
        {
            Ui.Close(Form);
        }
    });
}
