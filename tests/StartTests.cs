/*
 * Starts the main window through Ui.Start_Form on the single UI thread and checks its opening
 * state: one port entry per serial port name, fixed default indexes in three combo boxes, nine tab
 * pages and no message box shown. It closes the form in finally so the next test starts fresh.
 */
using System.IO.Ports;
using System.Windows.Forms;
using Xunit;

public class StartTests
{
    //The main window opens as Program starts it, with the serial ports listed and the default selections
    [Fact]
    public void Main_Window_Lists_Ports_And_Selects_Defaults() => Ui.Run(() =>
    {
        var Form = Ui.Start_Form();
        try
        {
            Assert.True(Form.Visible);
            var Ports = Ui.Get<ComboBox>(Form, "ComComboBox");
            Assert.Equal(SerialPort.GetPortNames().Length, Ports.Items.Count);
            Assert.Equal(0, Ui.Get<ComboBox>(Form, "Star_Link_Type_Combo").SelectedIndex);
            Assert.Equal(9, Ui.Get<ComboBox>(Form, "CAN_1_Regular_BaudRate_ComboBox").SelectedIndex);
            Assert.Equal(2, Ui.Get<ComboBox>(Form, "OBD_Ecu_Address_ComboBox").SelectedIndex);
            Assert.Equal(9, Ui.Get<TabControl>(Form, "tabControl1").TabPages.Count);
            Assert.Empty(Ui.Messages);
        }
        finally
        {
            Ui.Close(Form);
        }
    });
}
