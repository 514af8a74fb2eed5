using System.Windows.Forms;
using GLOBAL_PARAMETERS;
using PARAMETERS;
using Xunit;
using ZendaTra;

//Against the unit stand-in: global settings send / load / set to defaults, start dashboard, reset
public class UnitSettingsTests : IClassFixture<UnitFixture>
{
    readonly UnitFixture Unit;

    /// <summary>
    /// xUnit hands in the single fixture it created for the class.
    /// </summary>
    public UnitSettingsTests(UnitFixture Unit)
    {
        this.Unit = Unit;
    }

    /// <summary>
    /// Reads the page back through the form's own GUI-to-object method, then compares every public
    /// field of Global_Params_Struct by reflection; object.Equals compares the boxed values, and a
    /// failure names the field and the value shown.
    /// </summary>
    static void Assert_Page_Shows(Form1 Form, Global_Params_Struct Expected)
    {
        var Shown = Ui.Call(Form, "Get_Global_Parameters_Object_From_GUI");
        foreach (var Field in typeof(Global_Params_Struct).GetFields())
            Assert.True(Equals(Field.GetValue(Expected), Field.GetValue(Shown)), Field.Name + ": " + Field.GetValue(Shown));
    }

    //Values set on the page and sent come back on Load after local changes; after Set To Defaults a Load shows the defaults
    [Fact]
    public void Global_Settings_Sent_Come_Back_On_Load_And_Defaults_After_Set_To_Defaults() => Ui.Run(() =>
    {
        // The Load check below must show exactly these values, so each one is set here and on the
        // unit by the send.
        var Sent = new Global_Params_Struct
        {
            Configuration_ID = 2002, Message_Max_Size = 500, Debounce_Time_For_Ignition_On = 11,
            Debounce_Time_For_Ignition_Off = 12, Debounce_Cnt_Accept_DTC = 4, Debounce_Cnt_Decline_DTC = 5,
            Device_ID = 7, Send_Odometer_Options = 2, DTCs_Row_Data_Special_ID = 200,
            Process_CAN_Ign_Off_Settings_BitMask = 2, Process_FMS_DTCs_Settings_BitMask = 1,
            CAN_1_Working_Mode = 2, CAN_1_Regular_BaudRate = 12, CAN_1_FD_BaudRate = 4,
            CAN_2_Working_Mode = 0, CAN_2_Regular_BaudRate = 3, CAN_2_FD_BaudRate = 0,
            Global_Settings_BitMask = 0xA5B, Communication_Settings_BitMask = 0x05, Fuel_Server_Divide = 4000000000,
            Periodic_Report_Ignition_On_Global_Time = 65535, Periodic_Report_Ignition_Off_Global_Time = 300,
            Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN = 65000,
            Minimal_Time_Before_Sending_CAN_Disconnection_Event = 250, Delay_Time_Between_OBD_Cycles = 9,
            OBD_ECU_Address_Options = 1, Max_Time_To_Search_For_Scanner_Connection = 255
        };
        var Form = Ui.Start_Form();
        Unit.Connect(Form);
        try
        {
            // Index 4 of tabControl1 is shown before the page is filled and sent.
            Ui.Get<TabControl>(Form, "tabControl1").SelectedIndex = 4;
            // The page's controls are filled from the struct by the form's own method, so the send
            // reads them as it would after user edits.
            Ui.Call(Form, "Set_Global_Parameters_Values_On_Gui_From_Object", Sent);
            Ui.Click_Until(Form, "Send_Global_Parameters_Click", "Succsessfully Finished To Send Global Parameters.");

            // Three local edits after the send (Config ID 3003 against the 2002 sent, a baud rate
            // index, a check box); the Load must overwrite them for Assert_Page_Shows to pass.
            Ui.Get<NumericUpDown>(Form, "Config_ID_Numeric").Value = 3003;
            Ui.Get<ComboBox>(Form, "CAN_1_Regular_BaudRate_ComboBox").SelectedIndex = 1;
            Ui.Get<CheckBox>(Form, "Process_CAN_Ign_Off_CAN1_CheckBox").Checked = true;
            Ui.Click_Until(Form, "Load_Global_Parameters_Click", "Succsessfully Finished To Load Global Parameters From Device.");
            Assert_Page_Shows(Form, Sent);

            // Queued before the click, for the yes/no question the handler asks.
            Ui.Answers.Enqueue(DialogResult.Yes);
            Ui.Click_Until(Form, "Set_Globals_Params_To_Defult_Click", "Succsessfully Finished To Set Global Parameters To There Defaults.");
            Ui.Click_Until(Form, "Load_Global_Parameters_Click", "Succsessfully Finished To Load Global Parameters From Device.");
            // A Load after setting defaults must match a newly constructed Global_Params_Struct
            // field for field.
            Assert_Page_Shows(Form, new Global_Params_Struct());
            Assert.True(Unit.Has_Output("global parameters set to defaults"));
        }
        finally
        {
            Ui.Close(Form);
        }
    });

    //Start Dashboard sends the report's total time and interval; refused while the unit holds no parameters,
    //accepted once it holds one, and then the parameter's live events arrive
    [Fact]
    public void Start_Dashboard_Succeeds_Once_The_Unit_Has_Parameters_And_Events_Arrive() => Ui.Run(() =>
    {
        var Form = Ui.Start_Form();
        Unit.Connect(Form);
        try
        {
            Ui.Get<NumericUpDown>(Form, "DashBoard_Report_Total_Time").Value = 2;
            Ui.Get<NumericUpDown>(Form, "DashBoard_Report_Time_Diff").Value = 1;
            // The first attempt must be refused, because no parameters have been sent to the unit
            // yet.
            Ui.Click_Until(Form, "Start_Dash_Board_Button_Click", "Have No Dashboard Parameters Inside Unit.");

            // A single parameter row, added by the form's own method and then sent, gives the unit
            // something to report.
            Ui.Call(Form, "Add_Parameters_To_Grid", new System.Collections.Generic.List<Parameter_Struct>
                { new Parameter_Struct("Engine Speed", 0x190, 0x0CF00400, 0, 8000, 24, 16, 1, 8, 0, 0, 0, 0, 0, 0, 0, 10) });
            Ui.Click_Until(Form, "Send_Params_Button_Click", "Succsessfully Finished To Send Parameters.");
            Ui.Click_Until(Form, "Start_Dash_Board_Button_Click", "Succsessfully Send Start Dashboard Command.");
            Assert.True(Unit.Has_Output("dashboard report for 2 s, every 1 s"));
            var Events = Ui.Get<DataGridView>(Form, "Parameters_Events_Grid");
            // The events grid must gain at least one row from the live report.
            Assert.True(Ui.Pump_Until(() => Events.Rows.Count > 0));
            Assert.True(Ui.Pump_Until(() => Unit.Has_Output("dashboard report time is over"), 10000));
        }
        finally
        {
            Ui.Close(Form);
        }
    });

    //Reset To Unit is answered by the raw ACK frame
    [Fact]
    public void Reset_To_Unit_Succeeds_On_The_Raw_Ack() => Ui.Run(() =>
    {
        var Form = Ui.Start_Form();
        Unit.Connect(Form);
        try
        {
            Ui.Click_Until(Form, "Do_Reset_Button_Click", "Succsessfully Finished To Preform Reset To Device.");
            Assert.True(Unit.Has_Output("-> ACK frame <FF FF FF> (reset)"));
            // After the reset the status label still reads connected.
            Assert.Equal("The Unit Is Connected", Ui.Get<ToolStripStatusLabel>(Form, "Status_Label").Text);
        }
        finally
        {
            Ui.Close(Form);
        }
    });
}
