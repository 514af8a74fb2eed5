/*
 * Supplies debug event handlers that fill the form's parameter, rule, histogram and
 * periodic-command data with generated test values, plus the form's Dispose override. Each handler
 * builds its items in a counted loop, then passes the whole list to one grid-adding or GUI-refresh
 * call. The histogram handler does not generate parameters of its own: it links to entries already
 * in the form's Params_List, so what it connects depends on what that list holds when it runs.
 * Dispose runs DisposeComponents before the base cleanup on the managed path.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using System.Collections.Generic;

namespace ZendaTra
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Clears the parameter grid, then builds 25 rounds of four entries each, 100 in all, and
        /// adds them to the grid in one call. Within a round the four entries share Param_Number as
        /// their Parameter_ID and differ in the seventh argument (8, 16, 24, 32) and the fourteenth
        /// (72, 8, 72, 8).
        /// </summary>
        private void Fill_Params_For_Debug(object sender, EventArgs e)
        {
            Parameters_Grid.Rows.Clear();
            
            var list = new List<PARAMETERS.Parameter_Struct>();
            
            // Header_ID counts up across every entry, not per round, so it runs from 1 to 100. For
            // example, the first entry of round 3 gets Header_ID 9, so its name is "Test Parameter
            // 3 (00000009)".
            var Header_ID = 1u;
            var Param_Number = 1;
            // Negative_Offset goes down by one each time Param_Number goes up by one, so it always
            // equals -Param_Number. It also serves as the loop counter.
            var Negative_Offset = -1;
            while (true)
            {
                // Odd rounds take the negative value and even rounds the positive one. Round 3
                // gets an offset of -3 and round 4 gets 4. The four offsets in a round are worked
                // out the same way, so they are always equal.
                var Odd_Param_Flag = (uint)(Param_Number & 1);
                var Offset_8_Bit = Odd_Param_Flag != 0u ? Negative_Offset : Param_Number;
                var Parameter_ID = (ushort)Param_Number;
                list.Add(new PARAMETERS.Parameter_Struct("Test Parameter " + Param_Number + " (" + Header_ID.ToString("X8") + ")", Parameter_ID, Header_ID, 0, 0, 0, 8, (uint)Param_Number, (uint)Param_Number, Offset_8_Bit, 0, 0, 0, 72, 0, 0, 60));
                ++Header_ID;
                var Offset_16_Bit = Odd_Param_Flag != 0u ? Negative_Offset : Param_Number;
                list.Add(new PARAMETERS.Parameter_Struct("Test Parameter " + Param_Number + " (" + Header_ID.ToString("X8") + ")", Parameter_ID, Header_ID, 0, 0, 0, 16, (uint)Param_Number, (uint)Param_Number, Offset_16_Bit, 0, 0, 0, 8, 0, 0, 60));
                ++Header_ID;
                var Offset_24_Bit = Odd_Param_Flag != 0u ? Negative_Offset : Param_Number;
                list.Add(new PARAMETERS.Parameter_Struct("Test Parameter " + Param_Number + " (" + Header_ID.ToString("X8") + ")", Parameter_ID, Header_ID, 0, 0, 0, 24, (uint)Param_Number, (uint)Param_Number, Offset_24_Bit, 0, 0, 0, 72, 0, 0, 60));
                ++Header_ID;
                var Offset_32_Bit = Odd_Param_Flag != 0u ? Negative_Offset : Param_Number;
                list.Add(new PARAMETERS.Parameter_Struct("Test Parameter " + Param_Number + " (" + Header_ID.ToString("X8") + ")", Parameter_ID, Header_ID, 0, 0, 0, 32, (uint)Param_Number, (uint)Param_Number, Offset_32_Bit, 0, 0, 0, 8, 0, 0, 60));
                ++Header_ID;
                ++Param_Number;
                --Negative_Offset;
                // Negative_Offset reaches -26 after round 25, so Param_Number stops at 25.
                if (Negative_Offset < -25)
                {
                    break;
                }
            }
            
            Add_Parameters_To_Grid(list);
        }
        /// <summary>
        /// Builds 100 rules and adds them to the rule grid. They differ only in ID, name, event IDs
        /// and debounce time. Every rule gets the same equation text and the same binary text. This
        /// handler does not clear the grid first.
        /// </summary>
        private void Fill_Rules_For_Debug(object sender, EventArgs e)
        {
            var list = new List<RULES.Rule_Struct>();
            var Rule_Number = 1;
            // Debounce_Time is the loop counter. It runs from 100 to 10000 in steps of 100, which
            // gives Rule_Number 1 to 100.
            var Debounce_Time = 100;
            while (true)
            {
                var Rule = new RULES.Rule_Struct
                {
                    Rule_ID = (ushort)Rule_Number,
                    Rule_Name = "Test Rule No :" + Rule_Number
                };
                // The two event IDs are offset by 100 and 200 from the rule number. Rule 1 gets
                // events 101 and 102... no: Rule 1 gets 101 and 201, and rule 100 gets 200 and
                // 300, so all the values fit in a ushort.
                Rule.Event_ID_When_Rule_Become_True = (ushort)(Rule_Number + 100);
                Rule.Event_ID_When_Rule_Become_False = (ushort)(Rule_Number + 200);
                Rule.Debounce_Time = (ushort)Debounce_Time;
                Rule.Rule_Equation = "(((((0 + 1 + 2) - (3 / 4)) * ((5 > 6) < (7 >= 8))) <= ((9 = 10) != (11 -- 12))) or (13 and $TimeOf(14 + $Count(15))))";
                Rule.Rule_Binary_Data_As_Text = "0C020A020302020201030F000F010F0204020F030F04090207020F050F0608020F070F08060205020F090F0A0B020F0B0F0C0D020F0D1601020F0E170F0F";
                list.Add(Rule);
                ++Rule_Number;
                Debounce_Time += 100;
                // After rule 100 the debounce time becomes 10100, which fails this test and ends
                // the loop.
                if (Debounce_Time <= 10000)
                {
                    continue;
                }
                break;
            }
            
            Add_Rules_To_Grid(list);
        }
        /// <summary>
        /// Appends ten histograms to Histograms_List without clearing it, then refreshes the GUI.
        /// Histogram n takes the next consecutive block of Params_List entries. The block sizes are
        /// 1, 2, 3, 4, 5, 5, 4, 3, 2 and 1, which covers indices 0 to 29.
        /// </summary>
        private void Fill_Histograms_For_Debug(object sender, EventArgs e)
        {
            var Histogram_Number = 1;
            while (true)
            {
                var Histogram = new HISTOGRAM_PARAMETER.Histogram_Parameter_Struct();
                
                Histogram.Histogram_Name = "Test Histogram No :" + Histogram_Number;
                Histogram.Histogram_ID = (ushort)Histogram_Number;
                Histogram.Main_Parameter_ID = (ushort)Histogram_Number;
                Histogram.Start_Range = -100000000;
                Histogram.End_Range = 100000000;
                var Next_Number = Histogram_Number + 1;
                // Total_Columns is one more than the histogram number, so it runs from 2 for
                // histogram 1 to 11 for histogram 10.
                Histogram.Total_Columns = (byte)Next_Number;
                Histogram.Time_Interval = 60;
                
                // Each branch checks that Params_List reaches the end of its block before indexing
                // into it. The thresholds 1, 3, 6, 10, 15, 20, 24, 27, 29 and 30 are the running
                // totals of the block sizes. If the list is shorter, that histogram gets no
                // connected parameters at all rather than a partial block. For example, with 12
                // entries, histograms 1 to 4 are linked and histograms 5 to 10 are not.
                if (Histogram_Number == 1)
                {
                    if (Params_List.Count >= 1)
                    {
                        // The name is read from Params_List and then looked up again in the same
                        // list, so the lookup resolves to an entry of that list by name.
                        Histogram.Connected_Parameters_List.Add(Histogram.Get_Related_Parameter_By_Parameter_Name(Params_List[0].Parameter_Name, Params_List));
                    }
                }
                else if (Histogram_Number == 2)
                {
                    if (Params_List.Count >= 3)
                    {
                        Histogram.Connected_Parameters_List.Add(Histogram.Get_Related_Parameter_By_Parameter_Name(Params_List[1].Parameter_Name, Params_List));
                        Histogram.Connected_Parameters_List.Add(Histogram.Get_Related_Parameter_By_Parameter_Name(Params_List[2].Parameter_Name, Params_List));
                    }
                }
                else if (Histogram_Number == 3)
                {
                    if (Params_List.Count >= 6)
                    {
                        Histogram.Connected_Parameters_List.Add(Histogram.Get_Related_Parameter_By_Parameter_Name(Params_List[3].Parameter_Name, Params_List));
                        Histogram.Connected_Parameters_List.Add(Histogram.Get_Related_Parameter_By_Parameter_Name(Params_List[4].Parameter_Name, Params_List));
                        Histogram.Connected_Parameters_List.Add(Histogram.Get_Related_Parameter_By_Parameter_Name(Params_List[5].Parameter_Name, Params_List));
                    }
                }
                else if (Histogram_Number == 4)
                {
                    if (Params_List.Count >= 10)
                    {
                        Histogram.Connected_Parameters_List.Add(Histogram.Get_Related_Parameter_By_Parameter_Name(Params_List[6].Parameter_Name, Params_List));
                        Histogram.Connected_Parameters_List.Add(Histogram.Get_Related_Parameter_By_Parameter_Name(Params_List[7].Parameter_Name, Params_List));
                        Histogram.Connected_Parameters_List.Add(Histogram.Get_Related_Parameter_By_Parameter_Name(Params_List[8].Parameter_Name, Params_List));
                        Histogram.Connected_Parameters_List.Add(Histogram.Get_Related_Parameter_By_Parameter_Name(Params_List[9].Parameter_Name, Params_List));
                    }
                }
                else if (Histogram_Number == 5)
                {
                    if (Params_List.Count >= 15)
                    {
                        Histogram.Connected_Parameters_List.Add(Histogram.Get_Related_Parameter_By_Parameter_Name(Params_List[10].Parameter_Name, Params_List));
                        Histogram.Connected_Parameters_List.Add(Histogram.Get_Related_Parameter_By_Parameter_Name(Params_List[11].Parameter_Name, Params_List));
                        Histogram.Connected_Parameters_List.Add(Histogram.Get_Related_Parameter_By_Parameter_Name(Params_List[12].Parameter_Name, Params_List));
                        Histogram.Connected_Parameters_List.Add(Histogram.Get_Related_Parameter_By_Parameter_Name(Params_List[13].Parameter_Name, Params_List));
                        Histogram.Connected_Parameters_List.Add(Histogram.Get_Related_Parameter_By_Parameter_Name(Params_List[14].Parameter_Name, Params_List));
                    }
                }
                else if (Histogram_Number == 6)
                {
                    if (Params_List.Count >= 20)
                    {
                        Histogram.Connected_Parameters_List.Add(Histogram.Get_Related_Parameter_By_Parameter_Name(Params_List[15].Parameter_Name, Params_List));
                        Histogram.Connected_Parameters_List.Add(Histogram.Get_Related_Parameter_By_Parameter_Name(Params_List[16].Parameter_Name, Params_List));
                        Histogram.Connected_Parameters_List.Add(Histogram.Get_Related_Parameter_By_Parameter_Name(Params_List[17].Parameter_Name, Params_List));
                        Histogram.Connected_Parameters_List.Add(Histogram.Get_Related_Parameter_By_Parameter_Name(Params_List[18].Parameter_Name, Params_List));
                        Histogram.Connected_Parameters_List.Add(Histogram.Get_Related_Parameter_By_Parameter_Name(Params_List[19].Parameter_Name, Params_List));
                    }
                }
                else if (Histogram_Number == 7)
                {
                    if (Params_List.Count >= 24)
                    {
                        Histogram.Connected_Parameters_List.Add(Histogram.Get_Related_Parameter_By_Parameter_Name(Params_List[20].Parameter_Name, Params_List));
                        Histogram.Connected_Parameters_List.Add(Histogram.Get_Related_Parameter_By_Parameter_Name(Params_List[21].Parameter_Name, Params_List));
                        Histogram.Connected_Parameters_List.Add(Histogram.Get_Related_Parameter_By_Parameter_Name(Params_List[22].Parameter_Name, Params_List));
                        Histogram.Connected_Parameters_List.Add(Histogram.Get_Related_Parameter_By_Parameter_Name(Params_List[23].Parameter_Name, Params_List));
                    }
                }
                else if (Histogram_Number == 8)
                {
                    if (Params_List.Count >= 27)
                    {
                        Histogram.Connected_Parameters_List.Add(Histogram.Get_Related_Parameter_By_Parameter_Name(Params_List[24].Parameter_Name, Params_List));
                        Histogram.Connected_Parameters_List.Add(Histogram.Get_Related_Parameter_By_Parameter_Name(Params_List[25].Parameter_Name, Params_List));
                        Histogram.Connected_Parameters_List.Add(Histogram.Get_Related_Parameter_By_Parameter_Name(Params_List[26].Parameter_Name, Params_List));
                    }
                }
                else if (Histogram_Number == 9)
                {
                    if (Params_List.Count >= 29)
                    {
                        Histogram.Connected_Parameters_List.Add(Histogram.Get_Related_Parameter_By_Parameter_Name(Params_List[27].Parameter_Name, Params_List));
                        Histogram.Connected_Parameters_List.Add(Histogram.Get_Related_Parameter_By_Parameter_Name(Params_List[28].Parameter_Name, Params_List));
                    }
                }
                else if (Histogram_Number == 10 && Params_List.Count >= 30)
                {
                    Histogram.Connected_Parameters_List.Add(Histogram.Get_Related_Parameter_By_Parameter_Name(Params_List[29].Parameter_Name, Params_List));
                }
                
                // The histogram is added even when its branch linked nothing, so there are always
                // ten histograms per call.
                Histograms_List.Add(Histogram);
                Histogram_Number = Next_Number;
                if (Histogram_Number > 10)
                {
                    break;
                }
            }
            
            Update_Histograms_On_GUI();
        }
        /// <summary>
        /// Clears both the command grid and Periodic_Commands_List, then builds ten commands, one
        /// per Time_Interval from 1000 to 10000 in steps of 1000.
        /// </summary>
        private void Fill_Debug_Commands_To_Send(object sender, EventArgs e)
        {
            Commands_To_Send_Grid.Rows.Clear();
            Periodic_Commands_List.Clear();

            var list = new List<PERIODIC_COMMAND_TO_SEND.Period_Cmd_Object>();
            
            byte length = 1;
            var i = 1;
            var Data_Seed = 10;
            uint Time_Interval = 1000;
            while (true)
            {
                var Command = new PERIODIC_COMMAND_TO_SEND.Period_Cmd_Object();
                // Commands alternate by parity: odd numbers get header type 1 and CAN ID 1, and
                // even numbers get 0 for both.
                if ((i & 1) == 0)
                {
                    Command.CAN_Header_Type = 0;
                    Command.Can_ID_To_Send_Command = 0;
                }
                else
                {
                    Command.CAN_Header_Type = 1;
                    Command.Can_ID_To_Send_Command = 1;
                }
                Command.ID = (byte)i;
                // Header_ID is set to the same value as Time_Interval, so command i has both equal
                // to i*1000.
                Command.Header_ID = Time_Interval;
                Command.Description = "Test Command To Send :" + i;
                Command.Length = length;
                Command.Time_Interval = Time_Interval;
                // Data_Seed runs from 10 to 100, always below 255, so the modulo leaves it
                // unchanged. Command 3, for example, gets 30 in all eight data bytes, whatever its
                // Length.
                byte Data_Byte_Value = (byte)(Data_Seed % 255);
                Command.Data_Byte_1 = Data_Byte_Value;
                Command.Data_Byte_2 = Data_Byte_Value;
                Command.Data_Byte_3 = Data_Byte_Value;
                Command.Data_Byte_4 = Data_Byte_Value;
                Command.Data_Byte_5 = Data_Byte_Value;
                Command.Data_Byte_6 = Data_Byte_Value;
                Command.Data_Byte_7 = Data_Byte_Value;
                Command.Data_Byte_8 = Data_Byte_Value;
                // Command 1 gets a dependence ID of 0, and each later command points to the one
                // before it.
                Command.Dependence_Cmd_ID = (byte)(i - 1);
                list.Add(Command);
                
                ++length;
                // Length cycles from 1 to 8. When it is incremented from 8 to 9 it resets to 1, so
                // commands 9 and 10 get lengths 1 and 2.
                length = (byte)(length <= 8 ? length : 1);
                
                ++i;
                
                Time_Interval += 1000u;
                
                Data_Seed += 10;
                // The interval passes 10000 only after command 10 has been added, which ends the
                // loop at ten commands.
                if (Time_Interval > 10000)
                {
                    break;
                }
            }
            
            Add_Periodic_Commands_To_Grid(list);
        }
        
        /// <summary>
        /// On the managed path DisposeComponents runs first. The finally block still calls
        /// base.Dispose(true) if DisposeComponents throws, and the return stops base.Dispose(false)
        /// from running as well. On the non-managed path only base.Dispose(false) runs.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    DisposeComponents();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            base.Dispose(false);
        }
    }
}
