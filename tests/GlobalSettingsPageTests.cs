/*
 * Fills every global setting with a distinct value, puts the struct onto the form's Global
 * Settings page, reads it back into a new struct, and compares them field by field, with no
 * message allowed during the round trip
 */
using GLOBAL_PARAMETERS;
using Xunit;

public class GlobalSettingsPageTests
{
    //Every global setting goes onto the Global Settings page and comes back from it unchanged
    [Fact]
    public void Global_Settings_Page_Shows_And_Returns_Every_Field() => Ui.Run(() =>
    {
        // Several values sit at the top of their ranges or beyond Int32 (65535, 255, 4000000000),
        // so any narrowing or clipping on the way through the page shows as a mismatch
        var Sent = new Global_Params_Struct
        {
            Configuration_ID = 2002, Message_Max_Size = 500, Debounce_Time_For_Ignition_On = 11,
            Debounce_Time_For_Ignition_Off = 12, Debounce_Cnt_Accept_DTC = 4, Debounce_Cnt_Decline_DTC = 5,
            Device_ID = 7, Send_Odometer_Options = 6, DTCs_Row_Data_Special_ID = 200,
            Process_CAN_Ign_Off_Settings_BitMask = 2, Process_FMS_DTCs_Settings_BitMask = 1,
            CAN_1_Working_Mode = 2, CAN_1_Regular_BaudRate = 12, CAN_1_FD_BaudRate = 4,
            CAN_2_Working_Mode = 0, CAN_2_Regular_BaudRate = 3, CAN_2_FD_BaudRate = 0,
            Global_Settings_BitMask = 0xA5A, Communication_Settings_BitMask = 0x05, Fuel_Server_Divide = 4000000000,
            Periodic_Report_Ignition_On_Global_Time = 65535, Periodic_Report_Ignition_Off_Global_Time = 300,
            Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN = 65000,
            Minimal_Time_Before_Sending_CAN_Disconnection_Event = 250, Delay_Time_Between_OBD_Cycles = 9,
            OBD_ECU_Address_Options = 1, Max_Time_To_Search_For_Scanner_Connection = 255
        };
        var Form = Ui.Start_Form();
        try
        {
            Ui.Call(Form, "Set_Global_Parameters_Values_On_Gui_From_Object", Sent);
            var Back = Ui.Call(Form, "Get_Global_Parameters_Object_From_GUI");
            // GetFields returns only public fields, so properties are not compared, while any new
            // public field is checked without changing this test
            foreach (var Field in typeof(Global_Params_Struct).GetFields())
                Assert.Equal(Field.GetValue(Sent), Field.GetValue(Back));
            Assert.Empty(Ui.Messages);
        }
        finally
        {
            Ui.Close(Form);
        }
    });
}
