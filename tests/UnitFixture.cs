// Test fixture for the jobs that talk to the unit: starts the unit stand-in line as stubs/start_unit.sh
// does (a socat pty pair linked at a serial-port name of its own that SerialPort.GetPortNames lists, the
// stand-in on the other end) and stops it on Dispose. Create it before Ui.Start_Form, so that the
// program's port list offers Port. The test run preloads stubs/pty_modem_shim.so (see the .csproj).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

public class UnitFixture : IDisposable
{
    //The port name to pick in the program's port combo
    public readonly string Port;
    //What start_unit.sh and the stand-in printed: one line per command received and per reply sent
    public readonly List<string> Output = new List<string>();
    readonly Process Script;

    public UnitFixture() : this(new string[0]) { }

    //A line started with options for start_unit.sh: --no-unit (nobody answering on it), or the stand-in's
    //--vin TEXT, --diag MASK, --version-file INI, --capacity N
    public static UnitFixture With(params string[] Options)
    {
        return new UnitFixture(Options);
    }

    UnitFixture(string[] Options)
    {
        Port = Free_Port_Name();
        string Start_Script = Path.Combine(Project_Root(), "stubs", "start_unit.sh");
        var Arguments = new[] { Start_Script, "--port", Port, "--stop-on-eof" }.Concat(Options).Select(a => "\"" + a.Replace("\"", "\\\"") + "\"");
        Script = new Process
        {
            StartInfo = new ProcessStartInfo("sh", string.Join(" ", Arguments))
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            }
        };
        Script.OutputDataReceived += (s, e) => { if (e.Data != null) lock (Output) Output.Add(e.Data); };
        Script.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (Output) Output.Add(e.Data); };
        Script.Start();
        Script.BeginOutputReadLine();
        Script.BeginErrorReadLine();
        var End = DateTime.Now.AddSeconds(60);
        while (!Has_Output(Options.Contains("--no-unit") ? "ready, no unit" : "stand-in ready") && DateTime.Now < End && !Script.HasExited)
            System.Threading.Thread.Sleep(20);
        if (!Has_Output("ready"))
            throw new InvalidOperationException("The unit line did not start:\n" + string.Join("\n", Output));
    }

    //Picks this line in the port combo and the link type (0 ZALTAZO, 1 GENERIC), and connects
    public void Connect(ZendaTra.Form1 Form, int Link_Type = 0)
    {
        Ui.Get<System.Windows.Forms.ComboBox>(Form, "ComComboBox").SelectedItem = Port;
        Ui.Get<System.Windows.Forms.ComboBox>(Form, "Star_Link_Type_Combo").SelectedIndex = Link_Type;
        Ui.Click_Until(Form, "ConnectButton_Click", "The Device Is Connected");
    }

    //True when a printed line holds the text
    public bool Has_Output(string Text)
    {
        lock (Output)
            return Output.Any(Line => Line.Contains(Text));
    }

    //Closing the script's input stops it (as it does when the test host dies first)
    public void Dispose()
    {
        Script.StandardInput.Close();
        if (!Script.WaitForExit(10000))
            Process.Start("kill", "-TERM " + Script.Id).WaitForExit();
    }

    //A /dev/ttyUSB name nobody uses, different for test runs side by side
    static string Free_Port_Name()
    {
        int First = Process.GetCurrentProcess().Id % 90;
        for (int i = 0; i < 90; i++)
        {
            string Name = "ttyUSB" + (10 + (First + i) % 90);
            if (Directory.GetFiles("/dev", Name).Length == 0 && !File.Exists("/dev/" + Name))
                return "/dev/" + Name;
        }
        throw new InvalidOperationException("No free /dev/ttyUSB name");
    }

    static string Project_Root()
    {
        for (var Folder = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); Folder != null; Folder = Folder.Parent)
            if (File.Exists(Path.Combine(Folder.FullName, "stubs", "start_unit.sh")))
                return Folder.FullName;
        throw new DirectoryNotFoundException("stubs/start_unit.sh");
    }
}
