using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZendaTra;

//The four tables sent to the unit stand-in, loaded back and deleted there, through Form1's
//buttons and grid menus over the real serial line
public class UnitTablesTests : IClassFixture<UnitFixture>
{
    /// <summary>
    /// Shared with every test in this class; the full-unit test uses its own line instead.
    /// </summary>
    readonly UnitFixture Unit;

    /// <summary>
    /// xUnit passes the one fixture it created for this class.
    /// </summary>
    public UnitTablesTests(UnitFixture Unit)
    {
        this.Unit = Unit;
    }

    //A table's tab, grid, test-data fill, buttons and menu; Name_Column is the one the unit does not keep
    class Table
    {
        /// <summary>
        /// Tab is the index in tabControl1. Rows skips the Name_Column cell, so a loaded row equals
        /// the sent row even when its name cell comes back different.
        /// </summary>
        public int Tab, Name_Column;
        /// <summary>
        /// Send and Load are button names, and Click appends _Click to them to find the handler.
        /// Fill is a form method. Opening and Selected are the grid menu's handlers. One is the
        /// word used inside the menu item names, as in Send_Param_To_Device. Local_Delete is the
        /// menu item that empties the grid only.
        /// </summary>
        public string Grid, Fill, Send, Load, Opening, Selected, One, Local_Delete;
    }

    /// <summary>
    /// Parameters keep their name in column 0, and the other three tables keep it in column 1.
    /// </summary>
    static readonly Table Parameters = new Table { Tab = 0, Name_Column = 0, Grid = "Parameters_Grid", Fill = "Fill_Params_For_Debug", Send = "Send_Params_Button", Load = "Load_Parameters_Button",
        Opening = "On_Params_Grid_Right_Click_Menu_Opening", Selected = "On_Params_Grid_Right_Click_Selected", One = "Param", Local_Delete = "Delete_All_Parameters_Local_Only" };
    static readonly Table Rules = new Table { Tab = 1, Name_Column = 1, Grid = "Rules_Grid", Fill = "Fill_Rules_For_Debug", Send = "Send_Rules_Button", Load = "Load_Rules_Button",
        Opening = "On_Rules_Grid_Right_Click_Menu_Opening", Selected = "On_Rules_Grid_Right_Click_Selected", One = "Rule", Local_Delete = "Delete_All_Rules_Local_Only" };
    static readonly Table Histograms = new Table { Tab = 2, Name_Column = 1, Grid = "Histogram_Grid", Fill = "Fill_Histograms_For_Debug", Send = "Send_Histograms_Button", Load = "Load_Histograms_Button",
        Opening = "On_Histograms_Grid_Right_Click_Menu_Opening", Selected = "On_Histogram_Grid_Right_Click_Selected", One = "Histogram", Local_Delete = "Delete_All_Histograms_Local_Only" };
    static readonly Table Commands = new Table { Tab = 3, Name_Column = 1, Grid = "Commands_To_Send_Grid", Fill = "Fill_Debug_Commands_To_Send", Send = "Send_Commands_Button", Load = "Load_Commands_Button",
        Opening = "On_Commands_To_Send_Grid_Right_Click_Menu_Opening", Selected = "On_Commands_To_Send_Grid_Right_Click_Menu_Selected", One = "CMD", Local_Delete = "Delete_All_CMDs_Local_Only" };

    /// <summary>
    /// Takes the port as an argument, so a line started by UnitFixture.With can be used. The Binary
    /// box is set after the connect.
    /// </summary>
    static void Connect(Form1 Form, string Port, int Link_Type, bool Binary)
    {
        Ui.Get<ComboBox>(Form, "ComComboBox").SelectedItem = Port;
        Ui.Get<ComboBox>(Form, "Star_Link_Type_Combo").SelectedIndex = Link_Type;
        // Checked through Do, so the connect exchange has finished before the test goes on.
        Assert.Equal("The Device Is Connected", Do(Form, () => Ui.Click(Form, "ConnectButton_Click")));
        Ui.Get<CheckBox>(Form, "Send_Data_Binary_CheckBox").Checked = Binary;
    }

    //Does what the user does and waits for the program to finish talking to the unit; the last message shown
    static string Do(Form1 Form, Action User_Action)
    {
        // Cleared first, so the wait cannot end on a message left over from an earlier action.
        Ui.Messages.Clear();
        User_Action();
        // Both conditions must hold within 60000: a message has been shown and Commands_List is
        // empty. If they never do, the assertion fails instead of the test hanging.
        Assert.True(Ui.Pump_Until(() => Ui.Messages.Count > 0 && Ui.Get<List<string>>(Form, "Commands_List").Count == 0, 60000));
        // An exchange may show several messages; the final one is what the tests compare.
        return Ui.Messages.Last();
    }

    /// <summary>
    /// Fails with the button's name if the button is disabled, so a test cannot reach a handler the
    /// user could not click.
    /// </summary>
    static void Click(Form1 Form, string Button)
    {
        var Target = Ui.Get<Button>(Form, Button);
        Assert.True(Target.Enabled, Button);
        Ui.Call(Form, Button + "_Click", Target, EventArgs.Empty);
    }

    //Right-clicks the table's grid on a row (the menu's Opening handler sets the items) and picks an item
    static void Menu(Form1 Form, Table Table, int Row, string Item, params DialogResult[] Answers)
    {
        var Grid = Ui.Get<DataGridView>(Form, Table.Grid);
        // The current cell picks the row that both menu handlers act on.
        Grid.CurrentCell = Grid[0, Row];
        // The Opening handler is called first, so it sets each item's Enabled state for this row
        // before that state is asserted.
        Ui.Call(Form, Table.Opening, Grid.ContextMenuStrip, new CancelEventArgs());
        var Menu_Item = (ToolStripMenuItem)Grid.ContextMenuStrip.Items[Item];
        Assert.True(Menu_Item.Enabled, Item);
        // Answers are queued before the handler runs, so the dialogs it raises take them in order.
        foreach (var Answer in Answers)
            Ui.Answers.Enqueue(Answer);
        Ui.Call(Form, Table.Selected, Menu_Item, EventArgs.Empty);
    }

    static List<string> Rows(Form1 Form, Table Table)
    {
        // Each row becomes its cell values joined with "|", skipping Name_Column, and a null value
        // becomes an empty string. For example, cells "Speed", "400", "1" with Name_Column 0 give
        // "400|1".
        return Ui.Get<DataGridView>(Form, Table.Grid).Rows.Cast<DataGridViewRow>()
            .Select(Row => string.Join("|", Row.Cells.Cast<DataGridViewCell>().Where(Cell => Cell.ColumnIndex != Table.Name_Column).Select(Cell => Convert.ToString(Cell.Value))))
            .ToList();
    }

    static void Show_Tab(Form1 Form, Table Table)
    {
        Ui.Get<TabControl>(Form, "tabControl1").SelectedIndex = Table.Tab;
        Assert.True(Ui.Get<Button>(Form, Table.Send).Enabled && Ui.Get<Button>(Form, Table.Load).Enabled);
        // Send_Params_Button must be enabled on the parameters tab (0) and disabled on every other
        // tab.
        Assert.Equal(Table.Tab == 0, Ui.Get<Button>(Form, "Send_Params_Button").Enabled);
    }

    //Send all, clear the list locally, load all: the same rows come back
    static void Round_Trip(Form1 Form, Table Table, string Sent_Message, string Loaded_Message)
    {
        Show_Tab(Form, Table);
        Ui.Click(Form, Table.Fill);
        var Sent = Rows(Form, Table);
        // The fill must give at least two rows.
        Assert.True(Sent.Count >= 2);
        Assert.Equal(Sent_Message, Do(Form, () => Click(Form, Table.Send)));
        // Yes answers the local-delete question. The grid is then empty, so any rows present after
        // the load came from the unit.
        Ui.Answers.Enqueue(DialogResult.Yes);
        Ui.Call(Form, Table.Selected, Ui.Get(Form, Table.Local_Delete), EventArgs.Empty);
        Assert.Empty(Rows(Form, Table));
        Assert.Equal(Loaded_Message, Do(Form, () => Click(Form, Table.Load)));
        // List equality is checked in order, so the loaded rows must also come back in the sent
        // order.
        Assert.Equal(Sent, Rows(Form, Table));
    }

    //Send one sends the selected row's cell as edited; Load one brings that row back and leaves the next one as it is
    static void Send_And_Load_One(Form1 Form, Table Table, int Column, string Sent_Message, string Loaded_Message)
    {
        // Worked example: row 1 is sent with 77 in the column, then rows 1 and 2 are both set to
        // 88 locally. Loading only row 1 must give 77 there and leave row 2 at 88.
        var Grid = Ui.Get<DataGridView>(Form, Table.Grid);
        Grid[Column, 1].Value = "77";
        Assert.Equal(Sent_Message, Do(Form, () => Menu(Form, Table, 1, "Send_" + Table.One + "_To_Device")));
        Grid[Column, 1].Value = "88";
        Grid[Column, 2].Value = "88";
        Assert.Equal(Loaded_Message, Do(Form, () => Menu(Form, Table, 1, "Load_" + Table.One + "_From_Device")));
        Assert.Equal(new object[] { "77", "88" }, new[] { Grid[Column, 1].Value, Grid[Column, 2].Value });
    }

    [Fact]
    public void Each_Table_Goes_To_The_Unit_And_Comes_Back_Whole() => Ui.Run(() =>
    {
        var Form = Ui.Start_Form();
        try
        {
            //The menu's unit items wait for the connection
            Ui.Click(Form, Parameters.Fill);
            // Before connecting, the menu is opened on row 0 with a null sender, and the
            // Send_Param_To_Device item must be disabled.
            Ui.Get<DataGridView>(Form, Parameters.Grid).CurrentCell = Ui.Get<DataGridView>(Form, Parameters.Grid)[0, 0];
            Ui.Call(Form, Parameters.Opening, null, new CancelEventArgs());
            Assert.False(Ui.Get<ToolStripMenuItem>(Form, "Send_Param_To_Device").Enabled);
            // Link type 0 with binary sending on, for the parameters part below.
            Connect(Form, Unit.Port, 0, true);

            Round_Trip(Form, Parameters, "Succsessfully Finished To Send Parameters.", "Succsessfully Finished To Load Parameters From Device.");
            //100 parameters of 39 bytes went in four messages of at most 1000 and came back in four parts
            Assert.True(Unit.Has_Output("UPDATE_PARAMETERS (binary, LAST 1, NUM 4)") && Unit.Has_Output("100 parameters within 1000 part 4/4"));
            //The loaded flags are in the form the check box columns define (flags 0x48: Little End and Reset On Ignition Changes)
            Assert.Equal(new object[] { false, true, false, false, true }, Enumerable.Range(14, 5).Select(Column => Ui.Get<DataGridView>(Form, Parameters.Grid)[Column, 0].FormattedValue));
            Send_And_Load_One(Form, Parameters, 7, "Succsessfully Finished To Send Parameters.", "Succsessfully Finished To Load Parameters From Device.");
            //Binary record bytes that read "XX" or "YY" go as they are (header ID 18585800)
            var Params_Grid = Ui.Get<DataGridView>(Form, Parameters.Grid);
            // Row 1 is resent with this header ID and with the 77 that Send_And_Load_One left in
            // column 7. The load must then restore both values over the local 88.
            Params_Grid[2, 1].Value = "18585800";
            Assert.Equal("Succsessfully Finished To Send Parameters.", Do(Form, () => Menu(Form, Parameters, 1, "Send_Param_To_Device")));
            Params_Grid[7, 1].Value = "88";
            Assert.Equal("Succsessfully Finished To Load Parameters From Device.", Do(Form, () => Menu(Form, Parameters, 1, "Load_Param_From_Device")));
            Assert.Equal(new object[] { "18585800", "77" }, new[] { Params_Grid[2, 1].Value, Params_Grid[7, 1].Value });

            // With binary unchecked, the rules go through the text path.
            Ui.Get<CheckBox>(Form, "Send_Data_Binary_CheckBox").Checked = false;
            Round_Trip(Form, Rules, "Succsessfully Finished To Send Rules.", "Succsessfully Finished To Load Rules From Device.");
            Send_And_Load_One(Form, Rules, 4, "Succsessfully Finished To Send Rules.", "Succsessfully Finished To Load Rules From Device.");
            //The same for a binary rule (event ID 5858)
            Ui.Get<CheckBox>(Form, "Send_Data_Binary_CheckBox").Checked = true;
            var Rules_Grid = Ui.Get<DataGridView>(Form, Rules.Grid);
            // The rule is sent with 5858 in column 2 and then set to 1 locally; loading the row
            // alone must bring 5858 back.
            Rules_Grid[2, 1].Value = "5858";
            Assert.Equal("Succsessfully Finished To Send Rules.", Do(Form, () => Menu(Form, Rules, 1, "Send_Rule_To_Device")));
            Rules_Grid[2, 1].Value = "1";
            Assert.Equal("Succsessfully Finished To Load Rules From Device.", Do(Form, () => Menu(Form, Rules, 1, "Load_Rule_From_Device")));
            Assert.Equal("5858", Rules_Grid[2, 1].Value);

            Ui.Get<CheckBox>(Form, "Send_Data_Binary_CheckBox").Checked = true;
            Round_Trip(Form, Histograms, "Succsessfully Finished To Send Histograms.", "Succsessfully Finished To Load Histograms From Device.");

            Ui.Get<CheckBox>(Form, "Send_Data_Binary_CheckBox").Checked = false;
            // The commands table is round-tripped, and then one row is sent and loaded, with
            // binary unchecked.
            Round_Trip(Form, Commands, "Succsessfully Finished To Send Periodic Commands To Send On CAN.", "Succsessfully Finished To Load Periodic Commands To Send On CAN From Device.");
            Send_And_Load_One(Form, Commands, 6, "Succsessfully Finished To Send Periodic Commands To Send On CAN.", "Succsessfully Finished To Load Periodic Commands To Send On CAN From Device.");
            Ui.Click(Form, "DisconnectButton_Click");
        }
        finally
        {
            Ui.Close(Form);
        }
    });

    //Deletes reach the unit, a later load shows it; "...And Application" empties the grid too; an empty table loads as the message
    [Fact]
    public void Deletes_On_The_Unit_Show_In_A_Later_Load() => Ui.Run(() =>
    {
        var Form = Ui.Start_Form();
        try
        {
            // Link type 1 with binary off, unlike the first test.
            Connect(Form, Unit.Port, 1, false);
            Round_Trip(Form, Parameters, "Succsessfully Finished To Send Parameters.", "Succsessfully Finished To Load Parameters From Device.");
            // Snapshot of the rows the unit holds after the round trip, used by every later check.
            var Stored = Rows(Form, Parameters);
            var Grid = Ui.Get<DataGridView>(Form, Parameters.Grid);
            // Removing row 0 from the device only leaves the grid unchanged, which the next line
            // checks.
            Assert.Equal("Succsessfully Finished To Delete Parameter/s.", Do(Form, () => Menu(Form, Parameters, 0, "Remove_Param_From_Device", DialogResult.Yes)));
            Assert.Equal(Stored, Rows(Form, Parameters));
            //A row the program counts invalid (bit count 0), so not in the rules' parameter list, still goes from the grid and the unit
            Grid[0, 1].Value = "Invalid";
            Grid[6, 1].Value = "0";
            // Rebuilds the form's parameter list after the edits above.
            Ui.Call(Form, "Update_Params_List");
            Assert.Equal("Succsessfully Finished To Delete Parameter/s.", Do(Form, () => Menu(Form, Parameters, 1, "Remove_Param_From_List_And_Device", DialogResult.Yes)));
            // Worked example: Stored [a,b,c,d] becomes [a,c,d], because only row 1 left the grid.
            Assert.Equal(Stored.Take(1).Concat(Stored.Skip(2)), Rows(Form, Parameters));
            Ui.Answers.Enqueue(DialogResult.Yes);
            Ui.Call(Form, Parameters.Selected, Ui.Get(Form, Parameters.Local_Delete), EventArgs.Empty);
            Assert.Equal("Succsessfully Finished To Load Parameters From Device.", Do(Form, () => Click(Form, Parameters.Load)));
            // After clearing the grid locally and loading, only [c,d] remain: the unit lost a
            // through device-only removal and b along with the grid.
            Assert.Equal(Stored.Skip(2), Rows(Form, Parameters));

            Assert.Equal("Succsessfully Finished To Delete Parameter/s.", Do(Form, () => Menu(Form, Parameters, 0, "Delete_All_Parameters_In_Device", DialogResult.Yes)));
            // Loading an empty table returns this message, and the grid keeps its remaining rows,
            // as the next line checks.
            Assert.Equal("Have No Parameters Stored In Device.", Do(Form, () => Click(Form, Parameters.Load)));
            Assert.Equal(Stored.Count - 2, Grid.RowCount);
            // The remaining rows are sent back, so the next delete has something on the unit to
            // remove.
            Assert.Equal("Succsessfully Finished To Send Parameters.", Do(Form, () => Click(Form, Parameters.Send)));
            Assert.Equal("Succsessfully Finished To Delete Parameter/s.", Do(Form, () => Menu(Form, Parameters, 0, "Delete_All_Parameters_In_Device_And_Application", DialogResult.Yes)));
            // The "And Application" variant also empties the grid.
            Assert.Equal(0, Grid.RowCount);
            Assert.Equal("Have No Parameters Stored In Device.", Do(Form, () => Click(Form, Parameters.Load)));
            Ui.Click(Form, "DisconnectButton_Click");
        }
        finally
        {
            Ui.Close(Form);
        }
    });

    //A unit with no room refuses the send
    [Fact]
    public void A_Full_Unit_Refuses_The_Send() => Ui.Run(() =>
    {
        using (var Line = UnitFixture.With("--capacity", "1"))
        {
            var Form = Ui.Start_Form();
            try
            {
                Connect(Form, Line.Port, 1, true);
                Show_Tab(Form, Commands);
                Ui.Click(Form, Commands.Fill);
                // The whole fill is refused with the unit's no-room message.
                Assert.Equal("Have Not Enough Room In Flash To Save All Periodic Commands To Send On CAN.", Do(Form, () => Click(Form, Commands.Send)));
                // After the refusal the Send button is enabled again.
                Assert.True(Ui.Get<Button>(Form, Commands.Send).Enabled);
                Ui.Click(Form, "DisconnectButton_Click");
            }
            finally
            {
                Ui.Close(Form);
            }
        }
    });
}
