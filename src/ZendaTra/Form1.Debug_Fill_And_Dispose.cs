using System;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using System.Collections.Generic;

namespace ZendaTra
{
    public partial class Form1 : Form
    {
        private void Fill_Params_For_Debug(object sender, EventArgs e)
        {
            Parameters_Grid.Rows.Clear();
            
            var list = new List<PARAMETERS.Parameter_Struct>();
            
            var num = 1u;
            var num2 = 1;
            var num3 = -1;
            while (true)
            {
                var num4 = (uint)(num2 & 1);
                var num5 = num4 != 0u ? num3 : num2;
                var address = (ushort)num2;
                list.Add(new PARAMETERS.Parameter_Struct("Test Parameter " + num2 + " (" + num.ToString("X8") + ")", address, num, 0, 0, 0, 8, (uint)num2, (uint)num2, num5, 0, 0, 0, 72, 0, 0, 60));
                ++num;
                var num6 = num4 != 0u ? num3 : num2;
                list.Add(new PARAMETERS.Parameter_Struct("Test Parameter " + num2 + " (" + num.ToString("X8") + ")", address, num, 0, 0, 0, 16, (uint)num2, (uint)num2, num6, 0, 0, 0, 8, 0, 0, 60));
                ++num;
                var num7 = num4 != 0u ? num3 : num2;
                list.Add(new PARAMETERS.Parameter_Struct("Test Parameter " + num2 + " (" + num.ToString("X8") + ")", address, num, 0, 0, 0, 24, (uint)num2, (uint)num2, num7, 0, 0, 0, 72, 0, 0, 60));
                ++num;
                var num8 = num4 != 0u ? num3 : num2;
                list.Add(new PARAMETERS.Parameter_Struct("Test Parameter " + num2 + " (" + num.ToString("X8") + ")", address, num, 0, 0, 0, 32, (uint)num2, (uint)num2, num8, 0, 0, 0, 8, 0, 0, 60));
                ++num;
                ++num2;
                --num3;
                if (num3 < -25)
                {
                    break;
                }
            }
            
            Add_Parameters_To_Grid(list);
        }
        private void Fill_Rules_For_Debug(object sender, EventArgs e)
        {
            var list = new List<RULES.Rule_Struct>();
            var num = 1;
            var num2 = 100;
            while (true)
            {
                var item = new RULES.Rule_Struct
                {
                    Rule_ID = (ushort)num,
                    Rule_Name = "Test Rule No :" + num
                };
                item.Event_ID_When_Rule_Become_True = (ushort)(num + 100);
                item.Event_ID_When_Rule_Become_False = (ushort)(num + 200);
                item.Debounce_Time = (ushort)num2;
                item.Rule_Equation = "(((((0 + 1 + 2) - (3 / 4)) * ((5 > 6) < (7 >= 8))) <= ((9 = 10) != (11 -- 12))) or (13 and $TimeOf(14 + $Count(15))))";
                item.Rule_Binary_Data_As_Text = "0C020A020302020201030F000F010F0204020F030F04090207020F050F0608020F070F08060205020F090F0A0B020F0B0F0C0D020F0D1601020F0E170F0F";
                list.Add(item);
                ++num;
                num2 += 100;
                if (num2 <= 10000)
                {
                    continue;
                }
                break;
            }
            
            Add_Rules_To_Grid(list);
        }
        private void Fill_Histograms_For_Debug(object sender, EventArgs e)
        {
            var num = 1;
            while (true)
            {
                var histogram_Parameter_Struct = new HISTOGRAM_PARAMETER.Histogram_Parameter_Struct();
                
                histogram_Parameter_Struct.Histogram_Name = "Test Histogram No :" + num;
                var num2 = histogram_Parameter_Struct.Histogram_ID = (ushort)num;
                histogram_Parameter_Struct.Main_Parameter_ID = num2;
                histogram_Parameter_Struct.Start_Range = -100000000;
                histogram_Parameter_Struct.End_Range = 100000000;
                var num3 = num + 1;
                histogram_Parameter_Struct.Total_Columns = (byte)num3;
                histogram_Parameter_Struct.Time_Interval = 60;
                
                if (num == 1)
                {
                    if (Params_List.Count >= 1)
                    {
                        histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[0].Parameter_Name, Params_List));
                    }
                }
                else if (num == 2)
                {
                    if (Params_List.Count >= 3)
                    {
                        histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[1].Parameter_Name, Params_List));
                        histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[2].Parameter_Name, Params_List));
                    }
                }
                else if (num == 3)
                {
                    if (Params_List.Count >= 6)
                    {
                        histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[3].Parameter_Name, Params_List));
                        histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[4].Parameter_Name, Params_List));
                        histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[5].Parameter_Name, Params_List));
                    }
                }
                else if (num == 4)
                {
                    if (Params_List.Count >= 10)
                    {
                        histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[6].Parameter_Name, Params_List));
                        histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[7].Parameter_Name, Params_List));
                        histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[8].Parameter_Name, Params_List));
                        histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[9].Parameter_Name, Params_List));
                    }
                }
                else if (num == 5)
                {
                    if (Params_List.Count >= 15)
                    {
                        histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[10].Parameter_Name, Params_List));
                        histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[11].Parameter_Name, Params_List));
                        histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[12].Parameter_Name, Params_List));
                        histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[13].Parameter_Name, Params_List));
                        histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[14].Parameter_Name, Params_List));
                    }
                }
                else if (num == 6)
                {
                    if (Params_List.Count >= 20)
                    {
                        histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[15].Parameter_Name, Params_List));
                        histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[16].Parameter_Name, Params_List));
                        histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[17].Parameter_Name, Params_List));
                        histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[18].Parameter_Name, Params_List));
                        histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[19].Parameter_Name, Params_List));
                    }
                }
                else if (num == 7)
                {
                    if (Params_List.Count >= 24)
                    {
                        histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[20].Parameter_Name, Params_List));
                        histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[21].Parameter_Name, Params_List));
                        histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[22].Parameter_Name, Params_List));
                        histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[23].Parameter_Name, Params_List));
                    }
                }
                else if (num == 8)
                {
                    if (Params_List.Count >= 27)
                    {
                        histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[24].Parameter_Name, Params_List));
                        histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[25].Parameter_Name, Params_List));
                        histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[26].Parameter_Name, Params_List));
                    }
                }
                else if (num == 9)
                {
                    if (Params_List.Count >= 29)
                    {
                        histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[27].Parameter_Name, Params_List));
                        histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[28].Parameter_Name, Params_List));
                    }
                }
                else if (num == 10 && Params_List.Count >= 30)
                {
                    histogram_Parameter_Struct.Connected_Parameters_List.Add(histogram_Parameter_Struct.Get_Related_Parameter_By_Parameter_Name(Params_List[29].Parameter_Name, Params_List));
                }
                
                Histograms_List.Add(histogram_Parameter_Struct);
                num = num3;
                if (num > 10)
                {
                    break;
                }
            }
            
            Update_Histograms_On_GUI();
        }
        private void Fill_Debug_Commands_To_Send(object sender, EventArgs e)
        {
            Commands_To_Send_Grid.Rows.Clear();
            Periodic_Commands_List.Clear();

            var list = new List<PERIODIC_COMMAND_TO_SEND.Period_Cmd_Object>();
            
            byte length = 1;
            var i = 1;
            var num = 10;
            uint num2 = 1000;
            while (true)
            {
                var period_Cmd_Object = new PERIODIC_COMMAND_TO_SEND.Period_Cmd_Object();
                if ((i & 1) == 0)
                {
                    period_Cmd_Object.CAN_Header_Type = 0;
                    period_Cmd_Object.Can_ID_To_Send_Command = 0;
                }
                else
                {
                    period_Cmd_Object.CAN_Header_Type = 1;
                    period_Cmd_Object.Can_ID_To_Send_Command = 1;
                }
                period_Cmd_Object.ID = (byte)i;
                period_Cmd_Object.Header_ID = num2;
                period_Cmd_Object.Description = "Test Command To Send :" + i;
                period_Cmd_Object.Length = length;
                period_Cmd_Object.Time_Interval = num2;
                byte value = (byte)(num % 255);
                var data_Byte_ = period_Cmd_Object.Data_Byte_1 = value;
                period_Cmd_Object.Data_Byte_2 = data_Byte_;
                period_Cmd_Object.Data_Byte_3 = data_Byte_;
                period_Cmd_Object.Data_Byte_4 = data_Byte_;
                period_Cmd_Object.Data_Byte_5 = data_Byte_;
                period_Cmd_Object.Data_Byte_6 = data_Byte_;
                period_Cmd_Object.Data_Byte_7 = data_Byte_;
                period_Cmd_Object.Data_Byte_8 = data_Byte_;
                period_Cmd_Object.Dependence_Cmd_ID = (byte)(i - 1);
                list.Add(period_Cmd_Object);
                
                ++length;
                length = (byte)(length <= 8 ? length : 1);
                
                ++i;
                
                num2 += 1000u;
                
                num += 10;
                if (num2 > 10000)
                {
                    break;
                }
            }
            
            Add_Periodic_Commands_To_Grid(list);
        }
        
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
