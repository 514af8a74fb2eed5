using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZendaTra;

//The events the unit reports while the program is connected and idle (after Start Dashboard) fill the events tabs
public class LiveEventsTests : IClassFixture<UnitFixture>
{
    readonly UnitFixture Unit;

    public LiveEventsTests(UnitFixture Unit)
    {
        this.Unit = Unit;
    }

    static DataGridViewRow Row_Of(DataGridView Grid, string ID, bool Last = false)
    {
        var Rows = Grid.Rows.Cast<DataGridViewRow>().Where(Row => (string)Row.Cells[0].Value == ID);
        return Last ? Rows.Last() : Rows.First();
    }

    static object[] Cells(DataGridViewRow Row, params int[] Columns)
    {
        return Columns.Select(Column => Row.Cells[Column].Value).ToArray();
    }

    //The stand-in reports a round a second, from what it stores; round 1 parameters 405, rules with their
    //true events, histograms 408, fault layout 413; round 2: 406, false events, 418; round 3: 407, 409, 419 and
    //the DTC row data; round 4: 415 ... (GENERIC link, text messages, so longer reports come in several parts)
    [Fact]
    public void Dashboard_Events_Fill_The_Events_Tabs_As_Their_Options_Say() => Ui.Run(() =>
    {
        var Form = Ui.Start_Form();
        try
        {
            Ui.Get<CheckBox>(Form, "Send_Data_Binary_CheckBox").Checked = false;
            Unit.Connect(Form, 1);

            //The test parameters (four per PID), with PID 1 made "Event On Appearance", PID 2 "Event On No Appearance"
            //and PID 3 valid from 1000 to 1000 (its values 1000 + round); the test rules and histograms
            Ui.Click(Form, "Fill_Params_For_Debug");
            var Params = Ui.Get<DataGridView>(Form, "Parameters_Grid");
            for (int Row = 0; Row < 12; Row++)
            {
                var Type = (DataGridViewComboBoxCell)Params[13, Row];
                if (Row < 8)
                    Type.Value = Type.Items[Row < 4 ? 12 : 13];
                else
                    Params[3, Row].Value = Params[4, Row].Value = "1000";
            }
            Ui.Call(Form, "On_Params_Grid_End_Edit", Params, new DataGridViewCellEventArgs(13, 7));
            Ui.Click_Until(Form, "Send_Params_Button_Click", "Succsessfully Finished To Send Parameters.");
            Ui.Click(Form, "Fill_Rules_For_Debug");
            Ui.Click_Until(Form, "Send_Rules_Button_Click", "Succsessfully Finished To Send Rules.");
            Ui.Click(Form, "Fill_Histograms_For_Debug");
            Ui.Click_Until(Form, "Send_Histograms_Button_Click", "Succsessfully Finished To Send Histograms.");
            Ui.Get<NumericUpDown>(Form, "DashBoard_Report_Time_Diff").Value = 1;
            Ui.Click_Until(Form, "Start_Dash_Board_Button_Click", "Succsessfully Send Start Dashboard Command.");

            //Until round 3 ends with the DTC row data: fault codes of each layout, then the row data line
            var Faults = Ui.Get<DataGridView>(Form, "Fault_Codes_Grid");
            Assert.True(Ui.Pump_Until(() => Faults.RowCount == 7, 30000));
            Assert.Equal(new[] { "P0102", "P0A0B", "P0301", "U0100", "1", "2", "0018F0040000065C" }, Faults.Rows.Cast<DataGridViewRow>().Select(Row => Row.Cells[1].Value));
            Assert.Equal("Single Frame DTC's Row Data (Special Configuration ID(0))", Faults[0, 6].Value);

            //One row per parameter ID and one per rule event while "Always Add" is off
            var Events = Ui.Get<DataGridView>(Form, "Parameters_Events_Grid");
            Assert.Equal(25, Events.RowCount);
            Assert.Equal(new object[] { "Test Parameter 1 (00000001)", "Parameter Appear On Car", "Parameter Appearance On CAN Wires" }, Cells(Row_Of(Events, "1"), 1, 2, 5));
            Assert.Equal(new object[] { "Parameter Not Appear On Car", "Parameter Not Appear On CAN Wires" }, Cells(Row_Of(Events, "2"), 2, 5));
            var PID_3 = Row_Of(Events, "3");
            Assert.Equal(new object[] { "Regular", "1003", "Ignition Off Report" }, Cells(PID_3, 2, 3, 5));
            var Rules = Ui.Get<DataGridView>(Form, "Rules_Events_Grid");
            Assert.Equal(200, Rules.RowCount);
            Assert.Equal(new[] { "Test Rule No :1 65", "Test Rule No :1 C9" }, Rules.Rows.Cast<DataGridViewRow>().Where(Row => (string)Row.Cells[0].Value == "1").Select(Row => Row.Cells[1].Value + " " + Row.Cells[2].Value));

            //One Histogram_Object per histogram, the last report (round 3) an ignition-off one: counts round x column
            var Histograms = Ui.Get<Panel>(Form, "Active_Histograms_Panel").Controls.OfType<Histogram_Object>().ToList();
            Assert.Equal(10, Histograms.Count);
            Assert.EndsWith("Ignition Off Report", Ui.Get<Label>(Histograms[0], "Histogram_Name_Label").Text);
            Assert.StartsWith("Test Histogram No :1 ", Ui.Get<Label>(Histograms[0], "Histogram_Name_Label").Text);
            Assert.Equal(new object[] { "3", "6", "9" }, Cells(Ui.Get<DataGridView>(Histograms[0], "Grid").Rows[0], 0, 1, 2));

            //Hex values, and "Always Add": every parameter and rule event of the next round adds a row
            Ui.Get<CheckBox>(Form, "Show_Values_In_Hex_Format").Checked = true;
            Ui.Get<CheckBox>(Form, "Always_Add_Parameter_Event_CheckBox").Checked = true;
            Ui.Get<CheckBox>(Form, "Always_Add_Rule_Event_CheckBox").Checked = true;
            Assert.True(Ui.Pump_Until(() => Events.RowCount >= 125 && Rules.RowCount >= 300, 30000));
            Assert.Equal("1003", PID_3.Cells[3].Value);
            Assert.Equal(new object[] { "3EC", "Fault Code Report" }, Cells(Row_Of(Events, "3", true), 3, 5));
            Assert.True(Unit.Has_Output("-> GENERIC 426") && Unit.Has_Output("-> GENERIC 427"));
        }
        finally
        {
            Ui.Close(Form);
        }
    });
}
