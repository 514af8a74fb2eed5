using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZendaTra;

//The diagnostic and VIN dialogs of the Help menu and the Fault Codes tab, over the serial line to the unit stand-in
public class UnitDiagnosticsTests
{
    //The program shows these dialogs modeless: the one up once it shows
    static T Shown<T>() where T : Form
    {
        T Dialog = null;
        Assert.True(Ui.Pump_Until(() => (Dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible)) != null));
        return Dialog;
    }

    static void Close_With_Ok(Form Dialog)
    {
        Ui.Click(Dialog, "Ok_Button_Click");
        Ui.Pump(50);
        Assert.DoesNotContain(Dialog, Application.OpenForms.Cast<Form>());
    }

    //Bitmask 0x00200095 = ignition on (1), CAN 1 (0x04), J1708 (0x10), OBD KWP2000 (0x80), errors on CAN 2 (0x200000)
    [Fact]
    public void Get_Diagnostic_Shows_The_Buses_Errors_And_Ignition_Of_The_Unit_Bitmask() => Ui.Run(() =>
    {
        using (var Unit = UnitFixture.With("--diag", "0x00200095"))
        {
            var Form = Ui.Start_Form();
            try
            {
                Unit.Connect(Form);
                Ui.Click(Form, "Get_Diagnostic_From_Device_Button_Click");
                var Dialog = Shown<Diagnostic_Dlg>();
                var Pictures = new[] { "Can_1_Pic", "Can_2_Pic", "J1708_Pic", "OBD_Can_Pic", "OBD_Kline_Pic", "OBD_Kwp_Pic", "Can_1_Errors_Pic", "Can_2_Errors_Pic" };
                Assert.Equal(new[] { true, false, true, false, false, true, false, true }, Pictures.Select(Name => Ui.Get<PictureBox>(Dialog, Name).Visible));
                Assert.Equal("No Errors On Can # 1", Ui.Get<Label>(Dialog, "CAN1_Errors_Label").Text);
                Assert.Equal("Have Errors On Can # 2", Ui.Get<Label>(Dialog, "CAN2_Errors_Label").Text);
                Assert.Equal("Ignition Is On", Ui.Get<Label>(Dialog, "Ignition_State_Result").Text);
                Assert.True(Ui.Get<ToolStripMenuItem>(Form, "Get_Diagnostic_From_Device_Button").Enabled);
                Close_With_Ok(Dialog);
                Assert.Equal(new[] { "The Device Is Connected" }, Ui.Messages);
            }
            finally
            {
                Ui.Close(Form);
            }
        }
    });

    [Fact]
    public void Get_VIN_Number_Shows_The_Unit_VIN() => Ui.Run(() =>
    {
        using (var Unit = UnitFixture.With("--vin", "WZT9TESTVIN000420"))
        {
            var Form = Ui.Start_Form();
            try
            {
                Unit.Connect(Form);
                Ui.Click(Form, "Get_VIN_Number_Button_Click");
                var Dialog = Shown<VINDlg>();
                Assert.Equal("WZT9TESTVIN000420", Ui.Get<Label>(Dialog, "Result_Label").Text);
                Assert.True(Ui.Get<ToolStripMenuItem>(Form, "Get_VIN_Number_Button").Enabled);
                Close_With_Ok(Dialog);
            }
            finally
            {
                Ui.Close(Form);
            }
        }
    });

    //The stand-in holds two codes in each of the three fault layouts (413, 418, 419); the first layout
    //answers the command, the other two follow while the program is idle and fill the grid as fault code events
    [Fact]
    public void Fault_Codes_Get_Fills_The_Grid_In_Each_Layout_And_After_Reset_And_Clear_None_Remain() => Ui.Run(() =>
    {
        using (var Unit = new UnitFixture())
        {
            var Form = Ui.Start_Form();
            try
            {
                Unit.Connect(Form);
                var Grid = Ui.Get<DataGridView>(Form, "Fault_Codes_Grid");
                Ui.Click(Form, "Get_Exist_Fault_Codes_Button_Click");
                Assert.True(Ui.Pump_Until(() => Grid.RowCount == 6));
                Assert.Contains("Succsessfully Finished To Load Exist Fault Codes From Device.", Ui.Messages);
                Assert.Equal(new[] { "102 P0102", "A0B P0A0B", " P0301", " U0100", "18F004 1", "65C 2" },
                             Grid.Rows.Cast<DataGridViewRow>().Select(Row => Row.Cells[0].Value + " " + Row.Cells[1].Value));
                Assert.All(Grid.Rows.Cast<DataGridViewRow>(), Row => Assert.Equal("Fault Code Added", Row.Cells[2].Value));
                Assert.Equal("6", Ui.Get<Label>(Form, "Total_Fault_Codes_Count_Label").Text);

                Ui.Click(Form, "Reset_Exist_Fault_Codes_Button_Click");
                Assert.True(Ui.Pump_Until(() => Ui.Messages.Contains("Succsessfully Finished To Reset Exist Fault Codes.")));
                Ui.Click(Form, "Clear_DTCs_From_Car_Button_Click");
                Assert.True(Ui.Pump_Until(() => Ui.Messages.Contains("Succsessfully Finished To Reset DTC's From Car.")));
                Ui.Click(Form, "Get_Exist_Fault_Codes_Button_Click");
                Assert.True(Ui.Pump_Until(() => Ui.Messages.Contains("Have No Fault Codes In Device Buffer.")));
                Assert.Equal(6, Grid.RowCount);
                Assert.True(Ui.Get<Button>(Form, "Get_Exist_Fault_Codes_Button").Enabled);
            }
            finally
            {
                Ui.Close(Form);
            }
        }
    });

    //The diagnostic and other text replies: a last char without its pair (a line end) and a pair that isn't hex lose only themselves
    [Fact]
    public void Hex_Data_Loses_Only_A_Lone_Last_Char_Or_A_Bad_Pair()
    {
        var Parser = new INCOMING_MESSAGE_PARSER.Message_Parser_Class();
        var Reply = new byte[] { 0x00, 0x2C, 0xF2, 0x00 }.Concat(System.Text.Encoding.ASCII.GetBytes("0,411,0,1,1,1001,0000000F\r")).ToList();
        Assert.True(Parser.Check_If_Message_Is_Match(411, Reply, true));
        Assert.True(Parser.Try_To_Parse_Message(Reply, false, true));
        Assert.Equal(new byte[] { 0, 0, 0, 0x0F }, Parser.Binary_Result_List);

        Assert.Equal(new byte[] { 0x0A, 0x0B }, INCOMING_MESSAGE_PARSER.Message_Parser_Class.Get_Binary_Data_List("0G0A0B"));
    }
}
