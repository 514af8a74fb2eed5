using System;
using System.Windows.Forms;

namespace ZendaTra
{
    public partial class Build_Parameter_BitMask_Filter_Dlg : Form
    {
        public ushort Result_Bit_Mask;
        public ushort Result_Value;

        public Build_Parameter_BitMask_Filter_Dlg(ushort Bit_Mask, ushort Value)
        {
            throw new NotImplementedException();
        }
    }
}
