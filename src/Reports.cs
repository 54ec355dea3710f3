using System.Windows.Forms;

namespace eSMS
{
    /// <summary>
    /// Shows the sent and failed counts of this session and in all.
    /// </summary>
    public partial class Reports : Form
    {
        public Reports()
        {
            InitializeComponent();
            Statistics S = eSMSData.GeneralOptions.SStatistics;
            Statistics T = eSMSData.GeneralOptions.TStatistics;
            sessionSentLabel.Text = S.Success.ToString();
            sessionFailedLabel.Text = S.Error.ToString();
            // The stored totals exclude this session, as SaveSettings adds it only when saving.
            totalSentLabel.Text = (T.Success + S.Success).ToString();
            totalFailedLabel.Text = (T.Error + S.Error).ToString();
        }
    }
}
