/*
 * Lets the user build a parameter's CAN header ID with its start bit and bit count, or pick one of
 * the rules it is given, whose value the parameter then reads (header ID 0x8500 followed by the
 * 16-bit rule ID, with the rule's name). The results are returned through public fields that the
 * caller reads after the dialog closes; Cancel leaves the no-choice state (flag false, ID
 * 0xFFFFFFFF, empty name, start bit and bit count -1).
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZendaTra
{
    public partial class Build_Header_ID_Dlg : Form
    {
        public bool User_Click_On_Approve_Button;
        public uint Result_ID;
        public string Result_Parameter_Name;
        public int Result_Start_Bit;
        public int Result_Bit_Count;

        private List<GLOBAL_STRUCTS.Rule_Details> Rules_List;
        private int Chosen_Rule_Row = -1;
        //--------------------------------------------------------------------------------------------------------------------
        internal Build_Header_ID_Dlg(List<GLOBAL_STRUCTS.Rule_Details> Rules, uint Header_ID, byte Start_Bit, byte Bit_Count)
        {
            try
            {
                InitializeComponent();

                User_Click_On_Approve_Button = false;
                Result_ID = 0xFFFFFFFF;
                Result_Parameter_Name = "";
                Result_Start_Bit = -1;
                Result_Bit_Count = -1;

                Rules_List = Rules;
                for (int Index = 0; Index < Rules_List.Count; Index++)
                {
                    int Row_Index = Rules_Grid.Rows.Add();
                    Rules_Grid.Rows[Row_Index].Cells[0].Value = Rules_List[Index].Rule_ID.ToString();
                    Rules_Grid.Rows[Row_Index].Cells[1].Value = Rules_List[Index].Rule_Name;
                    // A header ID already taken from a rule opens with that rule chosen.
                    if (Header_ID == (0x85000000 | Rules_List[Index].Rule_ID))
                    {
                        By_Rule_Radio.Checked = true;
                        Chosen_Rule_Row = Row_Index;
                    }
                }//for
                if (!By_Rule_Radio.Checked)
                {
                    Header_ID_Numeric.Value = Header_ID;
                }
                Start_Bit_Numeric.Value = Start_Bit;
                Bit_Count_Numeric.Value = Bit_Count;
            }
            catch (Exception)
            {
                base.Dispose(true);
                throw;
            }
        }//Build_Header_ID_Dlg
        //--------------------------------------------------------------------------------------------------------------
        private void OK_Button_Click(object sender, EventArgs e)
        {
            if (By_Rule_Radio.Checked)
            {
                if (Rules_Grid.SelectedCells.Count > 0)
                {
                    GLOBAL_STRUCTS.Rule_Details Rule = Rules_List[Rules_Grid.SelectedCells[0].RowIndex];
                    Result_ID = 0x85000000 | Rule.Rule_ID;
                    Result_Parameter_Name = Rule.Rule_Name;
                    User_Click_On_Approve_Button = true;
                }
            }
            else
            {
                Result_ID = (uint)Header_ID_Numeric.Value;
                Result_Start_Bit = (int)Start_Bit_Numeric.Value;
                Result_Bit_Count = (int)Bit_Count_Numeric.Value;
                User_Click_On_Approve_Button = true;
            }
            // Close returns Cancel from ShowDialog; the caller reads User_Click_On_Approve_Button.
            Close();
        }//OK_Button_Click
        //---------------------------------------------------------------------------------------------------------------
        private void Cancell_Button_Click(object sender, EventArgs e)
        {
            User_Click_On_Approve_Button = false;
            Close();
        }//Cancell_Button_Click
        //---------------------------------------------------------------------------------------------------------------
        private void On_Rule_Double_Click(object sender, DataGridViewCellEventArgs e)
        {
            By_Rule_Radio.Checked = true;
            OK_Button_Click(null, null);
        }//On_Rule_Double_Click
        //---------------------------------------------------------------------------------------------------------------
        private void Build_Header_ID_Dlg_Load(object sender, EventArgs e)
        {
            // The grid selects its first row when shown, so the chosen rule is selected here.
            if (Chosen_Rule_Row != -1)
            {
                Rules_Grid.CurrentCell = Rules_Grid.Rows[Chosen_Rule_Row].Cells[0];
            }
        }//Build_Header_ID_Dlg_Load
        //---------------------------------------------------------------------------------------------------------------
        private void On_Rule_Cell_Click(object sender, DataGridViewCellEventArgs e)
        {
            By_Rule_Radio.Checked = true;
        }//On_Rule_Cell_Click

    }//class Build_Header_ID_Dlg
}
