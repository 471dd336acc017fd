using System.ServiceProcess;
using System.Windows.Forms;
using Devart.Data.MySql;
using System.Security.Policy;
using System.Xml.XPath;

namespace NimpCP
{
    public partial class fmNimpCp : Form
    {

    }
}
