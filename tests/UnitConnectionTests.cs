/*
 * Connects Form1 over a serial port to a unit process run by UnitFixture through the form's own
 * Connect and Disconnect handlers, in both link types, and checks the version text, button states
 * and port state. A second test connects to a line where the unit never answers and waits up to a
 * minute for the reconnect message. A third test leaves the form out: it joins two
 * pseudo-terminals with socat and drives Enet3_Manager directly, writing each frame the program
 * sends back to it, as a half-duplex line would echo it.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using Xunit;
using ZendaTra;

//Connect / Disconnect over the real serial line to the unit stand-in, and Connect with nobody answering
public class UnitConnectionTests : IClassFixture<UnitFixture>
{
    /// <summary>
    /// The class fixture is shared by the tests of this class, so its unit keeps running between
    /// them.
    /// </summary>
    readonly UnitFixture Unit;

    public UnitConnectionTests(UnitFixture Unit)
    {
        this.Unit = Unit;
    }

    /// <summary>
    /// Clears the recorded messages so the wait that follows sees only this connection's boxes; the
    /// click starts connecting, and the tests pump until the connected message appears.
    /// </summary>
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
            // Link type 0 gives the "ICAN" prefix and type 1, below, "ECAN"; the version numbers
            // come from the unit's reply.
            Assert.Equal("ICAN3e2 SV: 3.08 , HV: 2.01", Versions.Text);
            Assert.True(Ui.Get<Button>(Form, "Get_Exist_Fault_Codes_Button").Enabled);
            Assert.True(Ui.Get<Button>(Form, "DisconnectButton").Enabled);

            // Disconnect closes the port, disables the unit commands and clears the version text.
            Ui.Click(Form, "DisconnectButton_Click");
            Assert.False(Ui.Get<SerialPort>(Form, "PortConection").IsOpen);
            Assert.False(Ui.Get<Button>(Form, "Get_Exist_Fault_Codes_Button").Enabled);
            Assert.Equal("", Versions.Text);

            Connect(Form, Unit.Port, 1);
            Assert.True(Ui.Pump_Until(() => Ui.Messages.Contains("The Device Is Connected")));
            Assert.Equal("ECAN3e2 SV: 3.08 , HV: 2.01", Versions.Text);
            // The unit's output holds both commands it received.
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
        // A separate line from UnitFixture.With, disposed at the end, so the shared unit isn't
        // disturbed.
        using (var Line = UnitFixture.With("--no-unit"))
        {
            var Form = Ui.Start_Form();
            try
            {
                Connect(Form, Line.Port, 0);
                Assert.True(Ui.Pump_Until(() => Ui.Messages.Contains("No Respone From Unit Please Try To Reconnect"), 60000));
                // The Connect button comes back only after the failure handling ends, so it gets a
                // wait of its own after the message.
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

    //A half-duplex line echoes what the program writes: the echo of its ACK to a reply is dropped, not taken for the unit's
    [Fact]
    public void Echo_Of_The_Programs_Write_After_A_Reply_Is_Dropped()
    {
        // The process ID in the directory name keeps runs of separate test processes apart.
        string Dir = Path.Combine(Path.GetTempPath(), "ZendaTra_Echo_" + Process.GetCurrentProcess().Id);
        Directory.CreateDirectory(Dir);
        // echo=0 stops the ptys from echoing on their own; the echo is written by the test
        // instead.
        var Line = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + Dir + "/program pty,raw,echo=0,link=" + Dir + "/unit") { UseShellExecute = false });
        try
        {
            // Waits up to 200 × 50 ms = 10 s for socat to create both links.
            for (int i = 0; i < 200 && !(File.Exists(Dir + "/program") && File.Exists(Dir + "/unit")); i++)
                System.Threading.Thread.Sleep(50);
            using (var Program_End = new SerialPort(Dir + "/program") { ReadTimeout = 5000 })
            using (var Unit_End = new SerialPort(Dir + "/unit") { ReadTimeout = 5000 })
            {
                Program_End.Open();
                Unit_End.Open();
                var Enet3 = new ENET3_Manage.Enet3_Manager();
                // Reads one frame as the unit sees it, byte by byte up to and including '>'.
                System.Func<byte[]> Unit_Reads_Frame = () =>
                {
                    var Got = new List<byte> { (byte)Unit_End.ReadByte() };
                    while (Got[Got.Count - 1] != '>') Got.Add((byte)Unit_End.ReadByte());
                    return Got.ToArray();
                };
                // Writes a frame to the program's end, then polls Read_Data_From_Comm 50 times, 10
                // ms apart; the result is true if any call took the data as a message.
                System.Func<byte[], bool> Program_Reads = Frame =>
                {
                    Unit_End.Write(Frame, 0, Frame.Length);
                    bool Taken = false;
                    for (int i = 0; i < 50; i++, System.Threading.Thread.Sleep(10))
                        Taken |= Enet3.Read_Data_From_Comm(Program_End);
                    return Taken;
                };

                Assert.True(Enet3.Send_Command_To_Comm(Program_End, "0,308,0,1,1,", true));
                Assert.False(Program_Reads(Unit_Reads_Frame()));                    //the echo of the command
                // A reply from the unit is taken, unlike the echoes before and after it.
                Assert.True(Program_Reads(new byte[] { 0x3C, 0x00, 0x2C, 0xF2, 0x00, 0x30, 0x2C, 0x31, 0x35, 0x34, 0x2C, 0x31, 0x71, 0x3E }));
                Assert.True(Enet3.Send_ACK_Or_NCK(Program_End, true));
                Assert.False(Program_Reads(Unit_Reads_Frame()));                    //the echo of the ACK
            }
        }
        finally
        {
            // Ends socat before deleting the directory that holds its links.
            Line.Kill();
            Line.WaitForExit();
            Directory.Delete(Dir, true);
        }
    }
}
