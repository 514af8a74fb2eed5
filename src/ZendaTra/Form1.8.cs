using System.IO.Ports;
using System.Windows.Forms;

namespace ZendaTra
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        
    }

}
