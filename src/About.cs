using System.Reflection;
using System.Windows.Forms;

namespace Relaxer
{
    public partial class About : Form
    {
        /// <summary>
        /// the about dialog, showing the program's name and version
        /// </summary>
        public About()
        {
            InitializeComponent();
            versionLabel.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
        }
    }
}
