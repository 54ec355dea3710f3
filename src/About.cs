using System.Reflection;
using System.Windows.Forms;

namespace eSMS
{
    /// <summary>
    /// Shows the program's name and version, both read from the assembly.
    /// </summary>
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
            AssemblyName A = Assembly.GetExecutingAssembly().GetName();
            labelName.Text = A.Name;
            labelVersion.Text = "Version " + A.Version.ToString();
        }
    }
}
