/*
 * Checks that the parameter grid's double-click dialogs write their results back: an Answers
 * delegate fills the dialog and clicks OK, and the test then reads the grid cells and, for the
 * filter, the Params_List entry behind them.
 */
using System;
using System.Windows.Forms;
using Xunit;
using ZendaTra;

public class ParameterDialogsTests
{
    //Double-click on a new row's cell, the dialog is answered, its result lands in the row
    static DataGridView Double_Click_And_Answer(Form1 Form, int Column, Action<Form> Answer)
    {
        Ui.Click(Form, "Add_New_Param_Button_Click");
        var Grid = Ui.Get<DataGridView>(Form, "Parameters_Grid");
        // The delegate has to be queued before the handler runs, because the dialog opens and is
        // answered inside that call.
        Ui.Answers.Enqueue(Answer);
        // The handler is called directly with the column and row 0, and the column picks which
        // dialog opens.
        Ui.Call(Form, "On_Parameter_Header_ID_Double_Click", Grid, new DataGridViewCellEventArgs(Column, 0));
        return Grid;
    }

    [Fact]
    public void Built_Header_ID_Reaches_The_Row() => Ui.Run(() =>
    {
        var Form = Ui.Start_Form();
        try
        {
            var Grid = Double_Click_And_Answer(Form, 2, Dialog =>
            {
                Ui.Get<NumericUpDown>(Dialog, "Header_ID_Numeric").Value = 0x18FEF200;
                Ui.Get<NumericUpDown>(Dialog, "Start_Bit_Numeric").Value = 16;
                Ui.Get<NumericUpDown>(Dialog, "Bit_Count_Numeric").Value = 8;
                Ui.Get<Button>(Dialog, "OK_Button").PerformClick();
            });
            // The header ID comes back as 8 uppercase hex digits in column 2, while start bit and
            // bit count come back as decimal in columns 5 and 6.
            Assert.Equal("18FEF200", Grid[2, 0].Value);
            Assert.Equal("16", Grid[5, 0].Value);
            Assert.Equal("8", Grid[6, 0].Value);
        }
        finally
        {
            Ui.Close(Form);
        }
    });

    [Fact]
    public void Filter_Mask_And_Value_Reach_The_Row() => Ui.Run(() =>
    {
        var Form = Ui.Start_Form();
        try
        {
            Ui.Click(Form, "Fill_Params_For_Debug");
            var Grid = Double_Click_And_Answer(Form, 11, Dialog =>
            {
                Ui.Get<NumericUpDown>(Dialog, "Bit_Mask_Numeric").Value = 0xFF00;
                Ui.Get<NumericUpDown>(Dialog, "Value_Numeric").Value = 0x1200;
                Ui.Get<Button>(Dialog, "OK_Button").PerformClick();
            });
            // Mask and value come back as hex in columns 11 and 12.
            Assert.Equal("FF00", Grid[11, 0].Value);
            Assert.Equal("1200", Grid[12, 0].Value);
            //and the parameters list behind the grid, which the file and the unit get
            var Param = Ui.Get<System.Collections.Generic.List<PARAMETERS.Parameter_Struct>>(Form, "Params_List")[0];
            // The filter reaches Params_List[0] too, so it is kept in the list as well as in the
            // grid.
            Assert.Equal(new[] { 0xFF00, 0x1200 }, new[] { (int)Param.Filter_Mask, (int)Param.Filter_Value });
        }
        finally
        {
            Ui.Close(Form);
        }
    });
}
