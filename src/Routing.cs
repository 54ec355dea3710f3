using System;
using System.Windows.Forms;

namespace eSMS
{
    /// <summary>
    /// Lists, adds and deletes the routes of eSMSData.routingList, each from a country (or "all")
    /// to a carrier. The caller keeps a copy of the list, re-routes the loaded SMS on OK and puts
    /// the copy back on Cancel.
    /// </summary>
    public partial class Routing : Form
    {
        public Routing()
        {
            InitializeComponent();
            // The first country, code "0" named "all", is the catch-all.
            foreach (Country country in eSMSData.countryList)
                countryComboBox.Items.Add(country.name + " (" + country.code + ")");
            foreach (Carrier carrier in eSMSData.carrierList)
                carrierComboBox.Items.Add(carrier.name);
            FillRouteList();
        }

        /// <summary>
        /// Shows the routes in their order, which is the order they are matched in.
        /// </summary>
        private void FillRouteList()
        {
            routeListBox.Items.Clear();
            foreach (Route route in eSMSData.routingList)
                routeListBox.Items.Add(eSMSData.GetCountryName(route.countryCode) + " (" + route.countryCode + ") - " + route.carrierName);
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            if (countryComboBox.SelectedIndex < 0 || carrierComboBox.SelectedIndex < 0)
            {
                messageLabel.Text = "Choose a country and a carrier.";
                return;
            }
            messageLabel.Text = "";
            eSMSData.routingList.Add(new Route
            {
                countryCode = eSMSData.countryList[countryComboBox.SelectedIndex].code,
                carrierName = eSMSData.carrierList[carrierComboBox.SelectedIndex].name
            });
            FillRouteList();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (routeListBox.SelectedIndex < 0)
            {
                messageLabel.Text = "Choose the route to delete.";
                return;
            }
            messageLabel.Text = "";
            eSMSData.routingList.RemoveAt(routeListBox.SelectedIndex);
            FillRouteList();
        }
    }
}
