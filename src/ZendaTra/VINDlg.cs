/*
 * Shows a VIN passed in by the caller on a borderless dialog that closes when OK is pressed. The
 * text goes into the label unchanged, with no check or formatting. The layout and the disposal of
 * components are in the other half of the class.
 */
using System;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Runtime.ExceptionServices;

namespace ZendaTra
{
    public partial class VINDlg : Form
    {
        
        //--------------------------------------------------------------------------------------------------------------------
        public VINDlg(string VINNum)
        {
            try
            {
                InitializeComponent();
                // This replaces the designer's placeholder text. The label is AutoSize, so it
                // grows to fit a longer VIN.
                Result_Label.Text = VINNum;

            }//try
            catch ( Exception )
            {
                // A dialog that fails during setup is disposed before the exception is rethrown,
                // so no half-built form reaches the caller.
                base.Dispose(true);
                throw;
            }
        }//Constructor
        //----------------------------------------------------------------------------------------------------------------------
        /// <summary>
        /// This Function Closes The Dialog Box
        /// </summary>
        private void Ok_Button_Click(object sender, EventArgs e)
        {
            // Close ends the dialog. Because the button's DialogResult is Cancel, a modal
            // ShowDialog call also returns Cancel.
            Close();
        }//Ok_Button_Click Function End
        //------------------------------------------------------------------------------------------------------------------
        private void VINDlg_Load(object sender, EventArgs e)
        {

        }//function end






    }//class end
}   //namespace
