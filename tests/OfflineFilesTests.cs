/*
 * Drives the main form through its file features with no unit attached: writing the server
 * commands file, reading event logs of both link types into the event tabs, saving and clearing
 * each event history, the About and Exit items, and the test-data fills. Each test starts a form
 * inside Ui.Run and queues in Ui.Answers what the next dialog is to return before it clicks the
 * handler that opens that dialog. It then checks Ui.Messages, the grids, the count labels and any
 * files written, and closes the form in finally. Inputs come from the Data folder next to this
 * source file, and outputs go to a temp folder.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Xunit;
using ZendaTra;

//Data/Events_Zaltazo.txt: tab-separated lines; the payload field is |nnnnnnnn,"DEV,TYPE,BIN,LAST,NUM,CFG,DATA" as text,
//or its bytes each plus 8 as dash-separated hex or base64; in binary DATA a byte under 0x20 is ESC (0x1B) and the byte plus 0x20.
//DATA is the type byte, then for types other than 413/418/419 one byte the decoder skips, then the records.
//Data/Events_Generic.txt: "time<TAB>id,19|8,0,TYPE,BIN,LAST,NUM,CFG,HEX[*checksum]", HEX as DATA above without the type byte.
public class OfflineFilesTests
{
    /// <summary>
    /// CallerFilePath supplies the path of the calling source file at build time, so the log files
    /// are found in the Data folder beside this .cs file whatever the working directory is.
    /// </summary>
    static string Data(string Name, [CallerFilePath] string Here = "")
    {
        return Path.Combine(Path.GetDirectoryName(Here), "Data", Name);
    }

    /// <summary>
    /// Creates the ZendaTra_Tests temp folder if it is missing and deletes any earlier file of that
    /// name, so File.Exists and ReadAllLines see only what this run wrote; File.Delete does nothing
    /// when the file is absent.
    /// </summary>
    static string Temp(string Name)
    {
        var Dir = Path.Combine(Path.GetTempPath(), "ZendaTra_Tests");
        Directory.CreateDirectory(Dir);
        var File_Name = Path.Combine(Dir, Name);
        File.Delete(File_Name);
        return File_Name;
    }

    /// <summary>
    /// Returns every cell of one row as a string, null for an empty cell, so that a row compares
    /// directly with a string array; callers use Take(3) when the later cells don't matter.
    /// </summary>
    static string[] Row(Form1 Form, string Grid, int Index)
    {
        return Ui.Get<DataGridView>(Form, Grid).Rows[Index].Cells.Cast<DataGridViewCell>().Select(c => c.Value?.ToString()).ToArray();
    }

    /// <summary>
    /// The path is queued before the click because the handler asks for it from inside the click;
    /// the same path is returned so the caller can read the file.
    /// </summary>
    static string Create_Server_Commands(Form1 Form)
    {
        var File_Name = Temp("Commands.txt");
        Ui.Answers.Enqueue(File_Name);
        Ui.Click(Form, "Create_Server_Commands_Click");
        return File_Name;
    }

    /// <summary>
    /// Same order as above: queue the input path, then click, so the open dialog inside
    /// Open_Events_File gets the Data file.
    /// </summary>
    static void Open_Events_Log(Form1 Form, string Name)
    {
        Ui.Answers.Enqueue(Data(Name));
        Ui.Click(Form, "Open_Events_File");
    }

    //The commands file holds the banners, the global settings and each table's rows as their commands
    [Fact]
    public void Server_Commands_File_Holds_Every_Table_Row() => Ui.Run(() =>
    {
        var Form = Ui.Start_Form();
        try
        {
            // All four tables get their test rows first (100 parameters, 100 rules, 10 histograms,
            // 10 periodic commands), and the Send line counts below match those numbers.
            foreach (var Fill in new[] { "Fill_Params_For_Debug", "Fill_Rules_For_Debug", "Fill_Histograms_For_Debug", "Fill_Debug_Commands_To_Send" })
                Ui.Click(Form, Fill);
            // The expected lines are built from the form's own device ID, so the test does not
            // depend on its default value.
            var Dev = (int)Ui.Get<NumericUpDown>(Form, "Device_ID_Numeric").Value;
            var Lines = File.ReadAllLines(Create_Server_Commands(Form));

            Assert.Equal(new[] { "Successfuly Finish To Create Commands File." }, Ui.Messages);
            Assert.Equal("****** SEND GLOBAL SETTINGS PARAMETERS ***************", Lines[0]);
            // Lines[1] is not checked. The global settings command is 153 and the device, then a
            // quoted payload of the device, 302, 0,1,1 and exactly 82 uppercase hex digits, which
            // is 41 bytes.
            Assert.Matches("^153," + Dev + ",\"" + Dev + ",302,0,1,1,[0-9A-F]{82}\"$", Lines[2]);
            Assert.Equal(100, Lines.Count(l => l.StartsWith("Send Parameter:")));
            Assert.Equal(100, Lines.Count(l => l.StartsWith("Send Rule:")));
            Assert.Equal(10, Lines.Count(l => l.StartsWith("Send Histogram:")));
            Assert.Equal(10, Lines.Count(l => l.StartsWith("Save Periodic Command To Send On CAN:")));
            // Each section also holds Remove, Load and periodic commands in the 301 form. Each is
            // matched as one exact line, so the tab runs and spacing after each label are part of
            // the check.
            Assert.Contains("Remove Parameter:\t\t153," + Dev + ",\"" + Dev + ",301,0,1,1,05000100000001\"", Lines);
            Assert.Contains("Load Rule:  \t\t153," + Dev + ",\"" + Dev + ",301,0,1,1,0A0064\"", Lines);
            Assert.Contains("Remove Periodic Command To Send On CAN:\t\t153," + Dev + ",\"" + Dev + ",301,0,1,1,170A\"", Lines);
        }
        finally
        {
            Ui.Close(Form);
        }
    });

    //GENERIC link and empty tables: the general commands in the GENERIC wrapping and no table sections
    [Fact]
    public void Server_Commands_File_For_Empty_Tables_On_Generic_Link() => Ui.Run(() =>
    {
        var Form = Ui.Start_Form();
        try
        {
            // Index 1 of the link combo is the GENERIC link, which changes how the general
            // commands are wrapped.
            Ui.Get<ComboBox>(Form, "Star_Link_Type_Combo").SelectedIndex = 1;
            var Dev = (int)Ui.Get<NumericUpDown>(Form, "Device_ID_Numeric").Value;
            var Lines = File.ReadAllLines(Create_Server_Commands(Form));

            Assert.Equal(new[] { "Successfuly Finish To Create Commands File." }, Ui.Messages);
            // On this link the general command line starts with 30,1 and ends in a bare comma,
            // with no quoted payload.
            Assert.Contains("30,1," + Dev + ",0," + Dev + ",303,0,1,1,", Lines);
            // With empty tables nothing is written in the 153 form and neither table banner
            // appears.
            Assert.DoesNotContain(Lines, l => l.StartsWith("153,") || l.Contains("ALL UNIT CONFIGURATION") || l.Contains("SEND ALL CAN ENGINE"));
        }
        finally
        {
            Ui.Close(Form);
        }
    });

    //A Zaltazo log (dash hex, base64 and text payloads, escapes, other lines) fills the four event tabs
    [Fact]
    public void Zaltazo_Events_Log_Fills_The_Event_Tabs() => Ui.Run(() =>
    {
        var Form = Ui.Start_Form();
        try
        {
            Open_Events_Log(Form, "Events_Zaltazo.txt");

            // The message reports 16 events, which is not the same as the rows added across the
            // grids below.
            Assert.Equal(new[] { "Process File With 16 Events Succssesfully" }, Ui.Messages);
            // The rules table is empty, so each rule row takes the name Unknown Rule Name. The
            // columns are rule ID, name, event ID, total time, count and update time.
            Assert.Equal(new[] { "1", "Unknown Rule Name", "65", "180", "4", "2024-05-01 08:00:01" }, Row(Form, "Rules_Events_Grid", 0));
            Assert.Equal(new[] { "2", "Unknown Rule Name", "66", "60", "1", "2024-05-01 08:00:01" }, Row(Form, "Rules_Events_Grid", 1));
            Assert.Equal("2", Ui.Get<Label>(Form, "Total_Rules_Event_Count_Label").Text);

            var Params = Ui.Get<DataGridView>(Form, "Parameters_Events_Grid");
            // Parameter IDs show in hex and keep the order of the log: C comes between 5 and 6
            // because that is where its record appears.
            Assert.Equal(new[] { "1", "2", "3", "4", "5", "C", "6", "7", "8", "9", "A" }, Params.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
            // Negative values and 100000 come out right, so the decoder reads signed values and
            // values wider than one byte.
            Assert.Equal(new[] { "-5", "-300", "100000", "7", "9", "27", "1500", "1234", "0", "5", "6" }, Params.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[3].Value));
            // Parameter rows hold seven cells: ID, name, event type, value, time, report reason
            // and source input.
            Assert.Equal(new[] { "2", "Unknown Parameter Name", "Count", "-300", "2024-05-01 08:00:02", "Periodic Report", "CAN2" }, Row(Form, "Parameters_Events_Grid", 1));
            Assert.Equal(new[] { "C", "Unknown Parameter Name", "Regular", "27", "2024-05-01 08:00:04", "Ignition Off Report", "Internal Device Input" }, Row(Form, "Parameters_Events_Grid", 5));
            Assert.Equal(new[] { "7", "Unknown Parameter Name", "Parameter Appear On Car", "1234", "2024-05-01 08:00:06", "Parameter Appearance On CAN Wires", "CAN1" }, Row(Form, "Parameters_Events_Grid", 7));
            Assert.Equal("11", Ui.Get<Label>(Form, "Total_Parameters_Event_Count_Label").Text);

            // The histogram list is a private field read through Ui.Get. Its IDs 1 and 2 come in
            // the order of the log.
            var Histograms = Ui.Get<List<Histogram_Object>>(Form, "Histograms_Objects_List");
            Assert.Equal(new[] { 1, 2 }, Histograms.Select(h => (int)h.Histogram_Details.Histogram_ID));
            // The Total column is each row's sum. For example 5+7+9 gives 21, and 10+30+50 gives
            // 90.
            Assert.Equal(",Column # 0,Column # 1,Column # 2, Total,|Total Count,5,7,9,21,|Unknown Parameter Name,10,30,50,90,|Unknown Parameter Name,20,40,60,120,",
                         string.Join("|", Histograms[0].Get_Object_To_Save_To_File()));
            // The name label of the second histogram ends with its report time and reason.
            Assert.EndsWith("2024-05-01 08:00:09 Ignition Off Report", Ui.Get<Label>(Histograms[1], "Histogram_Name_Label").Text);
            // The panel holds one control per histogram in the list.
            Assert.Equal(2, Ui.Get<Panel>(Form, "Active_Histograms_Panel").Controls.OfType<Histogram_Object>().Count());

            // Only the first three fault columns are compared: the real code, its description and
            // its status.
            Assert.Equal(new[] { "133", "P0133", "Fault Code Added" }, Row(Form, "Fault_Codes_Grid", 0).Take(3));
            Assert.Equal(new[] { "4123", "C0123", "Fault Code Removed" }, Row(Form, "Fault_Codes_Grid", 1).Take(3));
            // The third fault entry has an empty real code but still has a description and a
            // status.
            Assert.Equal(new[] { "", "P0420", "Fault Code Added" }, Row(Form, "Fault_Codes_Grid", 2).Take(3));
            Assert.Equal(new[] { "ABCDEF", "3", "Fault Code Added" }, Row(Form, "Fault_Codes_Grid", 3).Take(3));
            Assert.Equal("4", Ui.Get<Label>(Form, "Total_Fault_Codes_Count_Label").Text);
        }
        finally
        {
            Ui.Close(Form);
        }
    });

    //A quote byte in binary data comes escaped (ESC and 0x42); it is data, not the payload's closing quote
    [Fact]
    public void Escaped_Quote_In_A_Zaltazo_Log_Payload_Is_Data() => Ui.Run(() =>
    {
        var Form = Ui.Start_Form();
        try
        {
            // The data file holds one event whose binary payload contains 0x22 written as ESC and
            // 0x42, which is 0x22 plus 0x20.
            Open_Events_Log(Form, "Events_Escaped_Quote.txt");

            Assert.Equal(new[] { "Process File With 1 Events Succssesfully" }, Ui.Messages);
            // Both the ID cell 22 (hex) and the value 34 (decimal) are the byte 0x22. This only
            // works if the escape pair is decoded as data and not taken as the closing quote.
            Assert.Equal(new[] { "22", "Unknown Parameter Name", "Regular", "34", "2024-05-01 08:00:01", "Ignition Off Report", "Internal Device Input" }, Row(Form, "Parameters_Events_Grid", 0));
        }
        finally
        {
            Ui.Close(Form);
        }
    });

    //The link type picks the log format: GENERIC comma lines are read on the GENERIC link and are no data on ZALTAZO
    [Fact]
    public void Generic_Events_Log_Is_Read_By_The_Selected_Link_Type() => Ui.Run(() =>
    {
        var Form = Ui.Start_Form();
        try
        {
            // The link is still at its default here, so the comma-separated GENERIC lines yield no
            // data and the file is refused.
            Open_Events_Log(Form, "Events_Generic.txt");
            Assert.Equal(new[] { "Have No Valid Data In File Can't Process." }, Ui.Messages);

            // Clearing the messages lets the next assertion see only the message from the second
            // read.
            Ui.Messages.Clear();
            Ui.Get<ComboBox>(Form, "Star_Link_Type_Combo").SelectedIndex = 1;
            Open_Events_Log(Form, "Events_Generic.txt");

            Assert.Equal(new[] { "Process File With 2 Events Succssesfully" }, Ui.Messages);
            // The same file gives a rule row, a parameter row and a fault row once GENERIC is
            // selected.
            Assert.Equal(new[] { "3", "Unknown Rule Name", "70", "30", "2", "2024-05-02 09:00:01" }, Row(Form, "Rules_Events_Grid", 0));
            Assert.Equal(new[] { "B", "Unknown Parameter Name", "Regular", "42", "2024-05-02 09:00:02", "Periodic Report", "CAN1" }, Row(Form, "Parameters_Events_Grid", 0));
            Assert.Equal(new[] { "C001", "U0001", "Fault Code Added" }, Row(Form, "Fault_Codes_Grid", 0).Take(3));
        }
        finally
        {
            Ui.Close(Form);
        }
    });

    //The four Save buttons write what they show and do nothing on an empty grid; the Clear buttons empty their grid after Yes only
    [Fact]
    public void Event_Histories_Save_To_Files_And_Clear_After_Confirmation() => Ui.Run(() =>
    {
        // The three arrays line up by index: Saves[i] writes the grid that Clears[i] empties, into
        // Files[i].
        var Saves = new[] { "Save_Rules_Events_History_Button_Click", "Save_Parameters_Events_History_Button_Click", "Save_Histograms_Events_History_Button_Click", "Save_Fault_Codes_History_Button_Click" };
        var Clears = new[] { "Clear_Rules_Events_History_Button_Click", "Clear_Parameters_Events_History_Button_Click", "Clear_Histograms_Events_History_Button_Click", "Clear_Fault_Codes_History_Button_Click" };
        var Files = new[] { Temp("Rules.Csv"), Temp("Params.Csv"), Temp("Histograms.Csv"), Temp("Faults.Log") };
        var Form = Ui.Start_Form();
        try
        {
            // First pass, on empty grids: no save may write its file and no clear may ask for
            // confirmation, so no message appears at all.
            for (int i = 0; i < 4; i++)
            {
                Ui.Answers.Enqueue(Files[i]);
                Ui.Click(Form, Saves[i]);
                // A save on an empty grid does not use the queued path, so it is dropped here;
                // otherwise the clear handler would get it as its answer.
                Ui.Answers.Clear();
                Ui.Click(Form, Clears[i]);
            }
            Assert.Empty(Ui.Messages);
            Assert.DoesNotContain(Files, File.Exists);

            Open_Events_Log(Form, "Events_Zaltazo.txt");
            // This drops the log's own message so that only the four save messages are left to
            // compare.
            Ui.Messages.Clear();
            for (int i = 0; i < 4; i++)
            {
                Ui.Answers.Enqueue(Files[i]);
                Ui.Click(Form, Saves[i]);
            }
            Assert.Equal(new[] { "Successfuly Finish To Save Rules Events History.", "Successfuly Finish To Save Parameters Values Report History.",
                                 "Successfuly Finish To Save Histograms Values Report History.", "Successfuly Finish To Save Fault Codes Report History." }, Ui.Messages);
            Assert.Equal(new[] { "Rule ID,Rule Name,Event ID,Rule Total Time,Rule Total Count,Update Time",
                                 "1,Unknown Rule Name,65,180,4,2024-05-01 08:00:01", "2,Unknown Rule Name,66,60,1,2024-05-01 08:00:01" }, File.ReadAllLines(Files[0]));
            var Params = File.ReadAllLines(Files[1]);
            // 12 lines are the header plus the 11 parameter rows.
            Assert.Equal(12, Params.Length);
            // Index 6 is grid row 5 after the header. The saved line has six fields, so the source
            // cell of the grid row is not written.
            Assert.Equal("C,Unknown Parameter Name,Regular,27,2024-05-01 08:00:04,Ignition Off Report", Params[6]);
            var Histograms = File.ReadAllLines(Files[2]);
            Assert.Equal(",Column # 0,Column # 1,Column # 2, Total,", Histograms[0]);
            // The second histogram's two-column header starts at index 6.
            Assert.Equal(",Column # 0,Column # 1, Total,", Histograms[6]);
            // The total here is again the row sum: -1+4 gives 3.
            Assert.Equal("Unknown Parameter Name,-1,4,3,", Histograms[8]);
            // Fault entries are written as blocks: a line of equals signs, then tab-aligned label
            // and value lines.
            Assert.Equal(new[] { "============================================================", "Real Fault Code:       \t133", "Fault Code Description:\tP0133",
                                 "Fault Code Status:\tFault Code Added" }, File.ReadAllLines(Files[3]).Take(4));

            Ui.Messages.Clear();
            // Answering No must leave the two rule rows in place.
            Ui.Answers.Enqueue(DialogResult.No);
            Ui.Click(Form, Clears[0]);
            Assert.Equal(2, Ui.Get<DataGridView>(Form, "Rules_Events_Grid").RowCount);
            foreach (var Clear in Clears)
            {
                // A Yes is queued before each click, because each clear asks once.
                Ui.Answers.Enqueue(DialogResult.Yes);
                Ui.Click(Form, Clear);
            }
            // Five prompts in all: the one answered No plus the four answered Yes.
            Assert.Equal(5, Ui.Messages.Count(m => m.StartsWith("Are You Sure That You Want To Delete All ")));
            foreach (var Grid in new[] { "Rules_Events_Grid", "Parameters_Events_Grid", "Fault_Codes_Grid" })
                Assert.Equal(0, Ui.Get<DataGridView>(Form, Grid).RowCount);
            // Clearing the histograms empties both the private list and the panel, and every count
            // label returns to 0.
            Assert.Empty(Ui.Get<List<Histogram_Object>>(Form, "Histograms_Objects_List"));
            Assert.Empty(Ui.Get<Panel>(Form, "Active_Histograms_Panel").Controls.OfType<Histogram_Object>());
            foreach (var Label in new[] { "Total_Rules_Event_Count_Label", "Total_Parameters_Event_Count_Label", "Total_Histograms_Event_Count_Label", "Total_Fault_Codes_Count_Label" })
                Assert.Equal("0", Ui.Get<Label>(Form, Label).Text);
        }
        finally
        {
            Ui.Close(Form);
        }
    });

    //Help > About shows the version box; File > Exit ends the program
    [Fact]
    public void About_Shows_The_Version_And_Exit_Closes_The_Window() => Ui.Run(() =>
    {
        var Form = Ui.Start_Form();
        try
        {
            // About produces exactly one message, which carries the version lines.
            Ui.Click(Form, "About_Button_Click");
            Assert.Single(Ui.Messages);
            Assert.Contains("Major Version Number :  2\n", Ui.Messages[0]);
            Assert.Contains("Minor Version Number :  00\n", Ui.Messages[0]);

            Ui.Click(Form, "Exit_Button_Click");
            // Exit disposes the form. Pump_Until keeps messages flowing for up to 2000 ms until it
            // does.
            Assert.True(Ui.Pump_Until(() => Form.IsDisposed, 2000));
        }
        finally
        {
            Ui.Close(Form);
        }
    });

    //The test-data fills fill the parameters, rules, histograms and commands tables and the histograms events panel
    [Fact]
    public void Test_Data_Fills_Fill_Their_Tables_And_Panel() => Ui.Run(() =>
    {
        var Form = Ui.Start_Form();
        try
        {
            Ui.Click(Form, "Fill_Params_For_Debug");
            Ui.Click(Form, "Fill_Rules_For_Debug");
            Ui.Click(Form, "Fill_Histograms_For_Debug");
            Ui.Click(Form, "Fill_Debug_Commands_To_Send");
            // This last fill puts ten histogram controls on the events panel and sets the
            // histogram event count label.
            Ui.Click(Form, "Fill_Demo_Histograms_Last_Values");

            Assert.Equal(new[] { "100", "100", "10", "10", "10" }, new[] { "Total_Valid_Params_Label", "Total_Valid_Rules_Label", "Total_Valid_Histograms_Label",
                                                                      "Total_Valid_Commands_Label", "Total_Histograms_Event_Count_Label" }.Select(l => Ui.Get<Label>(Form, l).Text));
            Assert.Equal(100, Ui.Get<DataGridView>(Form, "Parameters_Grid").RowCount);
            Assert.Equal(100, Ui.Get<DataGridView>(Form, "Rules_Grid").RowCount);
            Assert.Equal(10, Ui.Get<DataGridView>(Form, "Histogram_Grid").RowCount);
            Assert.Equal(10, Ui.Get<DataGridView>(Form, "Commands_To_Send_Grid").RowCount);
            // Column 7 of the histogram grid lists the linked parameters, each name followed by a
            // semicolon.
            Assert.Equal("Test Parameter 1 (00000002);Test Parameter 1 (00000003);", Row(Form, "Histogram_Grid", 1)[7]);
            Assert.Equal(10, Ui.Get<Panel>(Form, "Active_Histograms_Panel").Controls.OfType<Histogram_Object>().Count());
            // No fill shows any message.
            Assert.Empty(Ui.Messages);
        }
        finally
        {
            Ui.Close(Form);
        }
    });
}
