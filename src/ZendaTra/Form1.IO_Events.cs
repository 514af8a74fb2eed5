/*
 * Handles the connect button. It opens PortConection when the port is closed, starts
 * Communication_Timer, resets the shared send state and queues a single load-version request. It
 * then raises Send_Load_Version_Command and locks the buttons, as any other device command does.
 * Any exception, such as a failed port open, is shown and followed by Do_Disconnect_Operations,
 * which restores the disconnected layout.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace ZendaTra
{
    partial class Form1
    {
        private void ConnectButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (PortConection.IsOpen == false)
                {
                    PortConection.Open();
                }
                
                Communication_Timer.Start();
                
                Reset_Communication_Variabels();
                
                // Set Version_Send_Commands
                Commands_List.Add(Message_Builder.Prepare_Load_Version_Command(Send_Data_Binary_CheckBox.Checked, 0));
                if ((Commands_List != null) && (Commands_List.Count > 0))
                {
                    Send_Load_Version_Command = true;
                    Set_Button_States(true);
                }
                else
                {
                    MessageBox.Show("Have Error Can't Send Command", "ZendaTra Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                return;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "ZendaTra Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Do_Disconnect_Operations();
                return;
            }
        }
    }
}
