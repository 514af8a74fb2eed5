/*
 * Checks that the settings file carries every table and setting through a save and a load, and
 * that Module1's INI readers behave as the Windows profile functions do. The round-trip test fills
 * a form, takes a text snapshot, saves, opens the file in a new form and compares snapshots.
 * Another test breaks one entry of a saved file and expects that entry skipped and counted.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

public class SettingsFileTests
{
    //Every cell of the four grids, the global settings and the command to send, as text
    static string Snapshot(ZendaTra.Form1 Form)
    {
        // Grid cells are joined with "|". The globals are rendered as dashed hex of their binary
        // form, and the command details as their public field values through reflection, so any
        // value that is lost changes the string.
        var Text = new StringBuilder();
        foreach (var Grid in new[] { "Parameters_Grid", "Rules_Grid", "Histogram_Grid", "Commands_To_Send_Grid" })
            foreach (DataGridViewRow Row in Ui.Get<DataGridView>(Form, Grid).Rows)
                Text.AppendLine(string.Join("|", Row.Cells.Cast<DataGridViewCell>().Select(Cell => Cell.Value)));
        // Ui.Call runs the form's own methods that read the GUI into objects, so the snapshot
        // compares what the program would use.
        var Globals = (GLOBAL_PARAMETERS.Global_Params_Struct)Ui.Call(Form, "Get_Global_Parameters_Object_From_GUI");
        Text.AppendLine(BitConverter.ToString(Globals.Get_Params_As_Binary_List().ToArray()));
        var Command = Ui.Call(Form, "Get_Command_To_Send_Details_From_GUI");
        Text.AppendLine(string.Join("|", Command.GetType().GetFields().Select(Field => Field.GetValue(Command))));
        return Text.ToString();
    }

    //Fill everything, File > Save As, start again, File > Open Settings File
    [Fact]
    public void Save_As_Then_Open_Brings_Back_Every_Grid_And_Setting() => Ui.Run(() =>
    {
        // A fixed temp path, deleted first, so a file left by an earlier run cannot stand in for
        // this save.
        var Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ZendaTra_Settings_Test.Ini");
        File.Delete(Path);
        string Before;
        var Form = Ui.Start_Form();
        try
        {
            foreach (var Fill in new[] { "Fill_Params_For_Debug", "Fill_Rules_For_Debug", "Fill_Histograms_For_Debug", "Fill_Debug_Commands_To_Send" })
                Ui.Click(Form, Fill);
            // These values are set away from a fresh form's state so the round trip has to carry
            // them.
            Ui.Get<NumericUpDown>(Form, "Config_ID_Numeric").Value = 1234;
            Ui.Get<CheckBox>(Form, "Process_CAN_Ign_Off_CAN2_CheckBox").Checked = true;
            Ui.Get<NumericUpDown>(Form, "Command_To_Send_Arb_ID_Numeric").Value = 0x18FEF1;
            Ui.Get<ComboBox>(Form, "Command_To_Send_Can_Number_ComboBox").SelectedIndex = 1;
            Ui.Get<NumericUpDown>(Form, "Command_To_Send_Byte_3_Numeric").Value = 0x55;
            Before = Snapshot(Form);
            Ui.Answers.Enqueue(Path);
            Ui.Click(Form, "Save_As_Button_Click");
            Assert.Equal("Successfuly Finish To Save Settings.", Ui.Messages.Last());
        }
        finally
        {
            Ui.Close(Form);
        }

        // A new form starts with nothing in memory, so everything compared below has to come from
        // the file.
        Form = Ui.Start_Form();
        try
        {
            Ui.Answers.Enqueue(Path);
            Ui.Click(Form, "Open_Settings_Button_Click");
            Assert.Equal("Successfuly Finish To Load Settings.", Ui.Messages.Last());
            Assert.EndsWith("Current Settings File ==> " + Path, Form.Text);
            Assert.Equal(100, Ui.Get<DataGridView>(Form, "Parameters_Grid").RowCount);
            Assert.Equal(Before, Snapshot(Form));
        }
        finally
        {
            Ui.Close(Form);
        }
    });

    //A broken entry is skipped and counted, the rest loads
    [Fact]
    public void Broken_Entry_Counts_One_Error() => Ui.Run(() =>
    {
        var Path = System.IO.Path.GetTempFileName();
        var Settings = new IniFile.APPLICATION_SETTINGS();
        var Params = new List<PARAMETERS.Parameter_Struct> { new PARAMETERS.Parameter_Struct(), new PARAMETERS.Parameter_Struct() };
        var Rules = new List<RULES.Rule_Struct>();
        var Histograms = new List<HISTOGRAM_PARAMETER.Histogram_Parameter_Struct>();
        var Commands = new List<PERIODIC_COMMAND_TO_SEND.Period_Cmd_Object>();
        var Globals = new GLOBAL_PARAMETERS.Global_Params_Struct();
        var Command = new GLOBAL_STRUCTS.Command_To_Send_Details_Object();
        Settings.Save_Application_Settings(Params, Rules, Histograms, Commands, Globals, Command, Path);
        // One key of the second parameter is made unreadable. Both parameters were saved with
        // default values, so the key is Bit_Count_2=0.
        File.WriteAllText(Path, File.ReadAllText(Path).Replace("Bit_Count_2=0", "Bit_Count_2=x"));

        // The list is emptied so that afterwards it holds only what the load accepted.
        Params.Clear();
        // The load returns 1, the count of broken entries, and keeps the one readable parameter.
        Assert.Equal(1, Settings.Load_Application_Settings(ref Params, ref Rules, ref Histograms, ref Commands, ref Globals, ref Command, Path));
        Assert.Single(Params);
        File.Delete(Path);
    });

    //Module1's managed INI readers keep the Windows contracts their callers rely on
    [Fact]
    public void Ini_Readers_Read_Names_Strings_Ints_And_Sections() => Ui.Run(() =>
    {
        var Path = System.IO.Path.GetTempFileName();
        File.WriteAllText(Path, "[V1.02]\nBlocks = 0A0B\nHardwareID=42\n1=FF\n[Other]\nx=y\n");
        var Buffer = new byte[100];
        var Text = new StringBuilder(100);

        // The names come back separated by NULs, and Size covers the last name's NUL.
        int Size = Module1.GetPrivateProfileSectionNames(Buffer, 100, Path);
        Assert.Equal("V1.02\0Other\0", Encoding.Default.GetString(Buffer, 0, Size));
        // The lookup ignores case in both section and key, and the spaces around = are trimmed.
        // The return of 4 is the length of 0A0B.
        Assert.Equal(4, Module1.GetPrivateProfileString("v1.02", "blocks", "", Text, 100, Path));
        Assert.Equal("0A0B", Text.ToString());
        // A missing key gives the default text.
        Module1.GetPrivateProfileString("V1.02", "CRC", "none", Text, 100, Path);
        Assert.Equal("none", Text.ToString());
        Assert.Equal(42, Module1.GetPrivateProfileInt("V1.02", "HardwareID", 0, Path));
        // The section comes back as key=value pairs with the spaces around = removed, each
        // followed by a NUL.
        Size = Module1.GetPrivateProfileSection("V1.02", Buffer, 100, Path);
        Assert.Equal("Blocks=0A0B\0HardwareID=42\01=FF\0", Encoding.Default.GetString(Buffer, 0, Size));
        File.Delete(Path);
    });
}
