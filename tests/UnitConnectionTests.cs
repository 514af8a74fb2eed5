using System.IO.Ports;
using System.Windows.Forms;
using Xunit;
using ZendaTra;

//Job 2: Connect / Disconnect over the real serial line to the unit stand-in, and Connect with nobody answering
public class UnitConnectionTests : IClassFixture<UnitFixture>
{
    readonly UnitFixture Unit;

    public UnitConnectionTests(UnitFixture Unit)
    {
        this.Unit = Unit;
    }

    static void Connect(Form1 Form, string Port, int Link_Type)
    {
        Ui.Get<ComboBox>(Form, "ComComboBox").SelectedItem = Port;
        Ui.Get<ComboBox>(Form, "Star_Link_Type_Combo").SelectedIndex = Link_Type;
        Ui.Messages.Clear();
        Ui.Click(Form, "ConnectButton_Click");
    }

    [Fact]
    public void Connect_Shows_The_Unit_Versions_And_Disconnect_Closes_In_Both_Link_Types() => Ui.Run(() =>
    {
        var Form = Ui.Start_Form();
        try
        {
            var Versions = Ui.Get<ToolStripStatusLabel>(Form, "Version_Status_Label");
            Connect(Form, Unit.Port, 0);
            Assert.True(Ui.Pump_Until(() => Ui.Messages.Contains("The Device Is Connected")));
            Assert.Equal("ICAN3e2 SV: 3.08 , HV: 2.01", Versions.Text);
            Assert.True(Ui.Get<Button>(Form, "Get_Exist_Fault_Codes_Button").Enabled);
            Assert.True(Ui.Get<Button>(Form, "DisconnectButton").Enabled);

            Ui.Click(Form, "DisconnectButton_Click");
            Assert.False(Ui.Get<SerialPort>(Form, "PortConection").IsOpen);
            Assert.False(Ui.Get<Button>(Form, "Get_Exist_Fault_Codes_Button").Enabled);
            Assert.Equal("", Versions.Text);

            Connect(Form, Unit.Port, 1);
            Assert.True(Ui.Pump_Until(() => Ui.Messages.Contains("The Device Is Connected")));
            Assert.Equal("ECAN3e2 SV: 3.08 , HV: 2.01", Versions.Text);
            Assert.True(Unit.Has_Output("<- ZALTAZO 308") && Unit.Has_Output("<- GENERIC 308"));
            Ui.Click(Form, "DisconnectButton_Click");
        }
        finally
        {
            Ui.Close(Form);
        }
    });

    [Fact]
    public void Connect_With_No_Unit_Answering_Ends_In_The_Reconnect_Message() => Ui.Run(() =>
    {
        using (var Line = UnitFixture.With("--no-unit"))
        {
            var Form = Ui.Start_Form();
            try
            {
                Connect(Form, Line.Port, 0);
                Assert.True(Ui.Pump_Until(() => Ui.Messages.Contains("No Respone From Unit Please Try To Reconnect"), 60000));
                Assert.True(Ui.Pump_Until(() => Ui.Get<Button>(Form, "ConnectButton").Enabled, 5000));
                Assert.False(Ui.Get<SerialPort>(Form, "PortConection").IsOpen);
                Assert.Equal("The Unit Is Disconnected", Ui.Get<ToolStripStatusLabel>(Form, "Status_Label").Text);
            }
            finally
            {
                Ui.Close(Form);
            }
        }
    });
}
