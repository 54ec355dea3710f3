using System;
using System.Windows.Forms;

namespace eSMS
{
    /// <summary>
    /// Shown at the start while the settings load. It closes by itself, so the start goes on
    /// without a click.
    /// </summary>
    public partial class Splash : Form
    {
        public Splash()
        {
            InitializeComponent();
        }

        private void closeTimer_Tick(object sender, EventArgs e)
        {
            closeTimer.Stop();
            this.Close();
        }
    }
}
