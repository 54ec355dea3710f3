using System;
using System.Windows.Forms;

namespace eSMS
{
    /// <summary>
    /// Lists, adds, changes and deletes the carriers of eSMSData.carrierList. The caller keeps a
    /// copy of the list, re-routes the loaded SMS on OK and puts the copy back on Cancel.
    /// </summary>
    public partial class Carriers : Form
    {
        public Carriers()
        {
            InitializeComponent();
            postTypeComboBox.Items.AddRange(Enum.GetNames(typeof(Carrier.POSTTYPE)));
            postTypeComboBox.SelectedIndex = 0;
            FillCarrierList(0);
        }

        /// <summary>
        /// Shows the carriers by name and chooses the one at the index, where there is one.
        /// </summary>
        private void FillCarrierList(int selectedIndex)
        {
            carrierListBox.Items.Clear();
            foreach (Carrier carrier in eSMSData.carrierList)
                carrierListBox.Items.Add(carrier.name);
            if (selectedIndex < carrierListBox.Items.Count)
                carrierListBox.SelectedIndex = selectedIndex;
        }

        private void carrierListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (carrierListBox.SelectedIndex < 0)
                return;
            Carrier C = eSMSData.carrierList[carrierListBox.SelectedIndex];
            nameTextBox.Text = C.name;
            urlTextBox.Text = C.url;
            postTypeComboBox.SelectedItem = C.postType.ToString();
            phoneTextBox.Text = C.phone;
            senderTextBox.Text = C.sender;
            messageTextBox.Text = C.message;
            responseTextBox.Text = C.response;
            descriptionTextBox.Text = C.description;
            connectionsNumericUpDown.Value = Math.Max(connectionsNumericUpDown.Minimum,
                Math.Min(connectionsNumericUpDown.Maximum, C.connections));
            messageLabel.Text = "";
        }

        /// <summary>
        /// A new carrier from the fields, or null, with the reason shown, where it has no name.
        /// </summary>
        private Carrier ReadCarrier()
        {
            if (nameTextBox.Text.Trim() == "")
            {
                messageLabel.Text = "A carrier needs a name.";
                return null;
            }
            messageLabel.Text = "";
            return new Carrier
            {
                name = nameTextBox.Text.Trim(),
                url = urlTextBox.Text.Trim(),
                postType = (Carrier.POSTTYPE)Enum.Parse(typeof(Carrier.POSTTYPE), postTypeComboBox.SelectedItem.ToString()),
                phone = phoneTextBox.Text,
                sender = senderTextBox.Text,
                message = messageTextBox.Text,
                response = responseTextBox.Text,
                description = descriptionTextBox.Text,
                connections = (int)connectionsNumericUpDown.Value
            };
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            Carrier C = ReadCarrier();
            if (C == null)
                return;
            eSMSData.carrierList.Add(C);
            FillCarrierList(eSMSData.carrierList.Count - 1);
        }

        private void buttonChange_Click(object sender, EventArgs e)
        {
            int I = carrierListBox.SelectedIndex;
            if (I < 0)
            {
                messageLabel.Text = "Choose the carrier to change.";
                return;
            }
            // A change is stored as a new object in the old one's place, because the caller
            // tells changes by the objects in the list.
            Carrier C = ReadCarrier();
            if (C == null)
                return;
            eSMSData.carrierList[I] = C;
            FillCarrierList(I);
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            int I = carrierListBox.SelectedIndex;
            if (I < 0)
            {
                messageLabel.Text = "Choose the carrier to delete.";
                return;
            }
            eSMSData.carrierList.RemoveAt(I);
            FillCarrierList(Math.Max(0, I - 1));
        }
    }
}
