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

        internal Build_Header_ID_Dlg(List<GLOBAL_STRUCTS.Rule_Details> Params, uint Header_ID, byte Start_Bit, byte Bit_Count)
        {
            throw new NotImplementedException();
        }
    }
}
