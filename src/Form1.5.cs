using System.Windows.Forms;
using System.IO.Ports;
using System.Management;

namespace WelvoRix
{
    public partial class Form1 : Form
    {
    }
}
