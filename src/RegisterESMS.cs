using System;
using System.Windows.Forms;

namespace eSMS
{
    /// <summary>
    /// Shows the licence as it stands and takes a user and a key. Only a key that makes the
    /// licence permanent is kept; any other leaves the previous user and key in place.
    /// </summary>
    public partial class RegisterESMS : Form
    {
        public RegisterESMS()
        {
            InitializeComponent();
            userTextBox.Text = eSMSData.GeneralOptions.RegistrationUser;
            ShowLicense();
        }

        private void ShowLicense()
        {
            if (eSMSData.GeneralOptions.IsPermanentLicense())
            {
                licenseLabel.Text = "Registered to " + eSMSData.GeneralOptions.RegistrationUser;
                return;
            }
            // GetLicenseLeftDays returns -1 for an invalid or expired key.
            int LeftDays = eSMSData.GeneralOptions.GetLicenseLeftDays();
            if (LeftDays < 0)
                licenseLabel.Text = "The trial has expired or the key is not valid.";
            else
                licenseLabel.Text = "Trial: " + LeftDays + " days left.";
        }

        private void buttonRegister_Click(object sender, EventArgs e)
        {
            if (keyTextBox.Text.Trim() == "")
            {
                messageLabel.Text = "The key is not valid.";
                return;
            }
            // The previous user and key are kept aside, so a refused key changes nothing.
            string OldUser = eSMSData.GeneralOptions.RegistrationUser;
            string OldKey = eSMSData.GeneralOptions.RegistrationKey;
            eSMSData.GeneralOptions.RegistrationUser = userTextBox.Text;
            eSMSData.GeneralOptions.RegistrationKey = keyTextBox.Text.Trim();
            if (eSMSData.GeneralOptions.IsPermanentLicense())
            {
                MessageBox.Show("eSMS is registered to " + userTextBox.Text + ".", "eSMS", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                eSMSData.GeneralOptions.RegistrationUser = OldUser;
                eSMSData.GeneralOptions.RegistrationKey = OldKey;
                messageLabel.Text = "The key is not valid.";
            }
        }
    }
}
