/*
 * Lets the user pick one parameter from a two-column grid showing each ID in hex and its name, and
 * returns the choice through three public fields that the caller reads after the dialog closes.
 * The constructor sets those fields to the no-choice state (ID 65535, empty name, flag false) and
 * then fills the grid. OK or a double-click parses the selected row back into the fields. Cancel
 * and every failed parse leave or restore the no-choice state, so callers should check
 * User_Click_On_Approve_Button before using the ID.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Runtime.ExceptionServices;

namespace ZendaTra
{
    public partial class Show_Simple_Params_Dlg : Form
    {
       
        
        /// <summary>
        /// These three fields are always set together; 65535 with an empty name and a false flag
        /// means nothing was chosen.
        /// </summary>
        public ushort    Choosen_Param_ID;
        public string     Choosen_Param_Name;
        public bool       User_Click_On_Approve_Button;
        //--------------------------------------------------------------------------------------------------------------------
        public Show_Simple_Params_Dlg(List<PARAMETERS.Parameter_Struct> ParamsList)
        {
            try
            {
                InitializeComponent();
             
                Choosen_Param_ID = 65535;
                Choosen_Param_Name = "";
                User_Click_On_Approve_Button = false;
           

                Fill_Grid_With_Params(ParamsList);
            }
            catch (Exception)
            {
                // If building or filling fails, the half-built form is disposed before the
                // exception is rethrown, so the caller never gets a broken dialog.
                base.Dispose(true);
                throw;
            }         
        }//Show_Simple_Params_Dlg
        //---------------------------------------------------------------------------------------------------------------
        private void Fill_Grid_With_Params(List<PARAMETERS.Parameter_Struct> ParamsList)
        {
            if ((ParamsList != null) && (ParamsList.Count > 0))
            {
                for (int Index = 0; Index < ParamsList.Count; Index++)
                {
                    int Row_Index = Params_Grid.Rows.Add();

                    DataGridViewRow Row = Params_Grid.Rows[Row_Index];
                    // The ID is written as uppercase hex with no padding, so 26 shows as "1A".
                    // OK_Button_Click parses it back with base 16, so the two formats must stay
                    // matched.
                    Row.Cells[0].Value = ParamsList[Index].Parameter_ID.ToString("X");
                    Row.Cells[1].Value = ParamsList[Index].Parameter_Name;

                }//for
                Params_Grid.Refresh();
            }//if
        }//Fill_Grid_With_Params
        //--------------------------------------------------------------------------------------------------------------
        private void OK_Button_Click(object sender, EventArgs e)
        {
            // With an empty grid this skips straight to Close, and the fields keep the values the
            // constructor set.
            if (Params_Grid.Rows.Count > 0)
            {
                DataGridViewSelectedCellCollection Cells_List = Params_Grid.SelectedCells;
                if ((Cells_List != null) && (Cells_List.Count > 0))
                {
                    try
                    {
                        // Only the first selected cell is read. Full-row, single selection means
                        // every selected cell is on the same row.
                        int Row_index = Cells_List[0].RowIndex;
                        // Base-16 conversion turns "1A" back into 26. A null or non-hex cell
                        // throws and falls into the catch, which restores the no-choice state.
                        Choosen_Param_ID = Convert.ToUInt16((string)Params_Grid.Rows[Row_index].Cells[0].Value, 16);
                        Choosen_Param_Name = (string)Params_Grid.Rows[Row_index].Cells[1].Value;
                        User_Click_On_Approve_Button = true;
                    }
                    catch (Exception)
                    {
                        Choosen_Param_ID = 65535;
                        Choosen_Param_Name = "";
                        User_Click_On_Approve_Button = false;
                    }
                }//if
                else
                {
                    Choosen_Param_ID = 65535;
                    Choosen_Param_Name = "";
                    User_Click_On_Approve_Button = false;
                }
            }//if
            // Close runs on every path, so OK always ends the dialog, even when no valid row was
            // picked.
            Close();

        }//OK_Button_Click
        //---------------------------------------------------------------------------------------------------------------
        private void Cancell_Button_Click(object sender, EventArgs e)
        {
            Choosen_Param_ID = 65535;
            Choosen_Param_Name = "";
            User_Click_On_Approve_Button = false;
            Close();
        }//Cancell_Button_Click
        //---------------------------------------------------------------------------------------------------------------
        private void On_Cell_Double_Click(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click reuses the OK logic. That handler never reads its sender or event
            // arguments, so passing null is enough.
            OK_Button_Click(null, null);
        }//On_Cell_Double_Click
        


    }//class Show_Simple_Params_Dlg
}
