/*
 * Lets the user set a parameter's filter: the 16-bit mask and the value the masked bits must
 * have, both in hex. The constructor shows the values given; OK returns OK from ShowDialog with
 * the new values in Result_Bit_Mask and Result_Value, Cancel returns Cancel and leaves them as
 * given.
 */
using System;
using System.Windows.Forms;

namespace ZendaTra
{
    public partial class Build_Parameter_BitMask_Filter_Dlg : Form
    {
        public ushort Result_Bit_Mask;
        public ushort Result_Value;
        //--------------------------------------------------------------------------------------------------------------------
        public Build_Parameter_BitMask_Filter_Dlg(ushort Bit_Mask, ushort Value)
        {
            try
            {
                InitializeComponent();

                Result_Bit_Mask = Bit_Mask;
                Result_Value = Value;
                Bit_Mask_Numeric.Value = Bit_Mask;
                Value_Numeric.Value = Value;
            }
            catch (Exception)
            {
                base.Dispose(true);
                throw;
            }
        }//Build_Parameter_BitMask_Filter_Dlg
        //--------------------------------------------------------------------------------------------------------------
        private void OK_Button_Click(object sender, EventArgs e)
        {
            Result_Bit_Mask = (ushort)Bit_Mask_Numeric.Value;
            Result_Value = (ushort)Value_Numeric.Value;
            Close();
        }//OK_Button_Click
        //---------------------------------------------------------------------------------------------------------------
        private void Cancell_Button_Click(object sender, EventArgs e)
        {
            Close();
        }//Cancell_Button_Click

    }//class Build_Parameter_BitMask_Filter_Dlg
}
