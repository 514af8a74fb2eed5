using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZendaTra;

//Firmware upgrade from a version INI file, burnt into the unit stand-in, which checks every block it gets
public class FirmwareUpgradeTests : IClassFixture<UnitFixture>
{
    readonly UnitFixture Unit;

    public FirmwareUpgradeTests(UnitFixture Unit)
    {
        this.Unit = Unit;
    }

    //Open the version file, pick a version, burn: the status bar counts up while the unit asks for the blocks from the
    //highest down, the block missing from the file goes as 0xFF padding, and the program disconnects with its success message
    [Fact]
    public void Burn_Sends_Every_Block_Of_The_Picked_Version_And_Disconnects() => Ui.Run(() =>
    {
        string Version_File = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/Version_Sample.ini"));
        var Form = Ui.Start_Form();
        try
        {
            Unit.Connect(Form);

            Ui.Answers.Enqueue(Version_File);
            Ui.Click(Form, "Open_Version_File_Button_Click");
            var Versions = Ui.Get<ComboBox>(Form, "Version_Id_Combo_Box");
            Assert.Equal(new object[] { "Version 3.08", "Version 3.09" }, new List<object>(Versions.Items.Cast<object>()));
            Versions.SelectedIndex = 1;

            var Status = Ui.Get<ToolStripStatusLabel>(Form, "Status_Label");
            var Progress = Ui.Get<ToolStripProgressBar>(Form, "Progress_Status_Bar");
            var Shown = new List<string>();
            Status.TextChanged += (s, e) => Shown.Add(Status.Text + (Progress.Visible ? "|" + Progress.Value : ""));
            Ui.Messages.Clear();
            Ui.Click(Form, "Start_Burn_Button_Click");
            Assert.True(Ui.Pump_Until(() => Ui.Messages.Contains("Succesfully finish to Upgrade version.")));

            Assert.Equal(new[] { "Start Version Upgrade|0", "0 % |0", "20 % |20", "40 % |40", "60 % |60", "80 % |80", "100 % |100", "The Unit Is Disconnected" }, Shown);
            Assert.False(Ui.Get<SerialPort>(Form, "PortConection").IsOpen);
            Assert.True(Unit.Has_Output("version [Version 3.09]: blocks 6 down to 1"));
            Assert.True(Unit.Has_Output("burn block 3: 256 bytes (not in the file: 0xFF padding expected), matches"));
            Assert.True(Unit.Has_Output("burn finished: every block matched (6 blocks and the info block)"));
        }
        finally
        {
            Ui.Close(Form);
        }
    });

    //Block IDs are 16-bit unsigned: a version whose blocks are numbered above 32767 burns as well
    [Fact]
    public void Burn_Takes_Block_Numbers_Above_32767() => Ui.Run(() =>
    {
        string Version_File = Path.Combine(Path.GetTempPath(), "ZendaTra_High_Blocks.ini");
        File.WriteAllText(Version_File, "[Version 4.00]\nBlocks=0002\nCRC=1234\n40000=0102\n40001=0304\n");
        using (var High_Unit = UnitFixture.With("--version-file", Version_File))
        {
            var Form = Ui.Start_Form();
            try
            {
                High_Unit.Connect(Form);
                Ui.Answers.Enqueue(Version_File);
                Ui.Click(Form, "Open_Version_File_Button_Click");
                Ui.Get<ComboBox>(Form, "Version_Id_Combo_Box").SelectedIndex = 0;
                Ui.Click_Until(Form, "Start_Burn_Button_Click", "Succesfully finish to Upgrade version.");
                Assert.True(High_Unit.Has_Output("burn finished: every block matched (2 blocks and the info block)"));
            }
            finally
            {
                Ui.Close(Form);
            }
        }
    });
}
