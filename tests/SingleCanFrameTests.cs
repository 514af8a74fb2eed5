/*
 * Checks the single CAN frame page: the values typed into its fields show at once as a server
 * command in the preview box, and the start button queues the same command in Commands_List. A
 * header ID of 0 is refused with a message.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class SingleCanFrameTests
{
    //The Canbus Commands values show as a server command, and the button queues the plain command
    [Fact]
    public void Preview_Shows_Server_Command_And_Button_Queues_The_Command() => Ui.Run(() =>
    {
        var Form = Ui.Start_Form();
        try
        {
            Ui.Get<NumericUpDown>(Form, "Command_To_Send_Arb_ID_Numeric").Value = 0x18FEF100;
            Ui.Get<NumericUpDown>(Form, "Command_To_Send_Length_Numeric").Value = 8;
            Ui.Get<NumericUpDown>(Form, "Command_To_Send_Byte_1_Numeric").Value = 0x11;
            Ui.Get<NumericUpDown>(Form, "Command_To_Send_Byte_8_Numeric").Value = 0xA2;
            Ui.Get<NumericUpDown>(Form, "Command_To_Send_Total_Retries_Numeric").Value = 3;
            Ui.Get<NumericUpDown>(Form, "Command_To_Send_Time_Interval_Numeric").Value = 500;
            // The preview takes the 153 form with a 301 payload. Its 40 hex digits are 20 bytes,
            // and the arbitration ID, length, bytes 1 and 8, retries and interval all show in
            // them.
            Assert.Equal("153,19,\"19,301,0,1,1,1D010018FEF1000811000000000000A2000301F4\"",
                         Ui.Get<TextBox>(Form, "Command_To_Send_Result_Command_TextBox").Text);

            Ui.Click(Form, "Command_To_Send_Start_Sending_Button_Click");
            //Binary is the page's default: the same bytes, raw
            var Bytes = new char[] { '\x1D', '\x01', '\x00', '\x18', '\xFE', '\xF1', '\x00', '\x08', '\x11', '\x00', '\x00', '\x00',
                                     '\x00', '\x00', '\x00', '\xA2', '\x00', '\x03', '\x01', '\xF4' };
            // Binary is the default here, so the queued entry holds the same 20 bytes, one char
            // each, after the 0,301,1,1,1 prefix.
            Assert.Equal(new List<string> { "0,301,1,1,1," + new string(Bytes) }, Ui.Get<List<string>>(Form, "Commands_List"));

            //Header ID 0 is no command: the handler's own message, and nothing queued
            Ui.Get<NumericUpDown>(Form, "Command_To_Send_Arb_ID_Numeric").Value = 0;
            Ui.Click(Form, "Command_To_Send_Start_Sending_Button_Click");
            // Only the ID was changed, and zero alone makes the command invalid. The handler shows
            // its message and Commands_List ends empty.
            Assert.Equal("Invalid Command Data, Can't Send Command.", Ui.Messages.Last());
            Assert.Empty(Ui.Get<List<string>>(Form, "Commands_List"));
        }
        finally
        {
            Ui.Close(Form);
        }
    });
}
