using System;
using System.Windows.Forms;

namespace eSMS
{
    /// <summary>
    /// Shows and changes the number of simultaneous connections and the connection timeout. The
    /// caller puts both back when the dialog is cancelled.
    /// </summary>
    public partial class eSMSOptions : Form
    {
        public eSMSOptions()
        {
            InitializeComponent();
            // Values outside the boxes' range, as from a hand-edited settings file, are shown at
            // the nearest end of it.
            connectionsNumericUpDown.Value = Math.Max(connectionsNumericUpDown.Minimum,
                Math.Min(connectionsNumericUpDown.Maximum, eSMSData.GeneralOptions.MaxSimultaneousConnections));
            timeoutNumericUpDown.Value = Math.Max(timeoutNumericUpDown.Minimum,
                Math.Min(timeoutNumericUpDown.Maximum, eSMSData.GeneralOptions.Timeout));
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            eSMSData.GeneralOptions.MaxSimultaneousConnections = (int)connectionsNumericUpDown.Value;
            eSMSData.GeneralOptions.Timeout = (int)timeoutNumericUpDown.Value;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
