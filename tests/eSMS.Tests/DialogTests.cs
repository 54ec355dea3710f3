/*
 * Drives the Settings dialogs through their own controls and checks what they leave in the shared
 * eSMSData lists and options. A dialog opened from a menu is scripted first with
 * TestHelper.WhenShown, and only then does ClickMenu run the main form's handler that opens it.
 * The assertions after the click check the result once the dialog has been pressed through.
 * StartWithRows gives the carrier, routing and options tests one carrier and two rows, with the
 * prefixes 49 and 0033, so they can see which row a route reaches. Reports, About and Register are
 * built directly, and the home page test watches a script named by BROWSER.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace eSMS.Tests
{
    /// <summary>
    /// The Settings dialogs through their own controls, opened by the main form's menu handlers,
    /// and Reports, About and Register.
    /// </summary>
    public class DialogTests
    {
        /// <summary>
        /// Types into a dialog's TextBox, found by its control name.
        /// </summary>
        static void SetText(Form D, string box, string text)
        {
            TestHelper.Get<TextBox>(D, box).Text = text;
        }

        /// <summary>
        /// Starts from a reset state with one carrier, Example, and a shown main form, then adds
        /// two rows: one starting +49 and one starting 0033. The rows go straight into eSMSData, so
        /// the list view's virtual size is set to 2 by hand to match them.
        /// </summary>
        static global::eSMS.eSMS StartWithRows()
        {
            TestHelper.Reset();
            eSMSData.carrierList.Add(new Carrier { name = "Example", url = "old.example/sms", connections = 5 });
            global::eSMS.eSMS F = new global::eSMS.eSMS();
            F.Show();
            eSMSData.smsList.Add(TestHelper.Sms(1, "+4915112345678", "Shop", "Hi"));
            eSMSData.smsList.Add(TestHelper.Sms(2, "0033612345678", "Shop", "Salut"));
            TestHelper.Get<ListView>(F, "smsListView").VirtualListSize = 2;
            return F;
        }

        /// <summary>
        /// An empty name is refused with a message and leaves the one carrier in place. Then De is
        /// added, the list's first entry is deleted, and OK is pressed; the single carrier left
        /// afterward is De, so the deleted entry was Example.
        /// </summary>
        [Fact]
        public void CarriersAddsChangesAndDeletesAndOkReroutesTheList()
        {
            using (global::eSMS.eSMS F = StartWithRows())
            {
                eSMSData.routingList.Add(new Route { countryCode = "49", carrierName = "De" });
                eSMSData.routingList.Add(new Route { countryCode = "33", carrierName = "Example" });
                TestHelper.WhenShown<Carriers>(D =>
                {
                    SetText(D, "nameTextBox", "");
                    TestHelper.Press(D, "buttonAdd");
                    Assert.NotEqual("", TestHelper.Get<Label>(D, "messageLabel").Text);
                    Assert.Single(eSMSData.carrierList);

                    SetText(D, "nameTextBox", "De");
                    SetText(D, "urlTextBox", "127.0.0.1:9/de");
                    TestHelper.Get<ComboBox>(D, "postTypeComboBox").SelectedItem = "HTTPPOST";
                    SetText(D, "messageTextBox", "msg");
                    TestHelper.Get<NumericUpDown>(D, "connectionsNumericUpDown").Value = 3;
                    TestHelper.Press(D, "buttonAdd");
                    TestHelper.Get<ListBox>(D, "carrierListBox").SelectedIndex = 0;
                    TestHelper.Press(D, "buttonDelete");
                    TestHelper.Press(D, "buttonOK");
                });
                TestHelper.ClickMenu(F, "sMSCarriersToolStripMenuItem_Click");

                Carrier C = Assert.Single(eSMSData.carrierList);
                // Every value entered in the dialog is stored on the new carrier, including the
                // post type picked in the combo box and the connection count 3.
                Assert.Equal(new object[] { "De", "127.0.0.1:9/de", Carrier.POSTTYPE.HTTPPOST, "msg", 3 },
                    new object[] { C.name, C.url, C.postType, C.message, C.connections });
                // The route to the deleted carrier is dropped, and the rows follow the routes left.
                Assert.Equal("49", Assert.Single(eSMSData.routingList).countryCode);
                // The +49 row now reaches De through the route kept for 49. The 0033 row has no
                // carrier, because its route to Example went with that carrier.
                Assert.Same(C, eSMSData.smsList[0].carrier);
                Assert.Null(eSMSData.smsList[1].carrier);
            }
        }

        /// <summary>
        /// Change writes into eSMSData.carrierList at once, and Delete in Routing empties
        /// routingList at once, as the inner assertions show. Cancel therefore has to put both
        /// back, and the copies taken before the dialogs open are what the lists must equal
        /// afterward.
        /// </summary>
        [Fact]
        public void CancelPutsCarriersAndRoutesBack()
        {
            using (global::eSMS.eSMS F = StartWithRows())
            {
                // A route with country code 0 to Example gives the Routing dialog one entry to
                // select and delete.
                eSMSData.routingList.Add(new Route { countryCode = "0", carrierName = "Example" });
                List<Carrier> carriers = new List<Carrier>(eSMSData.carrierList);
                List<Route> routes = new List<Route>(eSMSData.routingList);
                TestHelper.WhenShown<Carriers>(D =>
                {
                    SetText(D, "urlTextBox", "changed.example/");
                    TestHelper.Press(D, "buttonChange");
                    Assert.Equal("changed.example/", eSMSData.carrierList[0].url);
                    TestHelper.Press(D, "buttonCancel");
                });
                TestHelper.ClickMenu(F, "sMSCarriersToolStripMenuItem_Click");
                TestHelper.WhenShown<Routing>(D =>
                {
                    TestHelper.Get<ListBox>(D, "routeListBox").SelectedIndex = 0;
                    TestHelper.Press(D, "buttonDelete");
                    Assert.Empty(eSMSData.routingList);
                    TestHelper.Press(D, "buttonCancel");
                });
                TestHelper.ClickMenu(F, "routesToolStripMenuItem_Click");

                // Besides holding the same entries, the first carrier's address must be back to
                // the one StartWithRows set. This shows the edit made by buttonChange was undone
                // as well.
                Assert.Equal(carriers, eSMSData.carrierList);
                Assert.Equal("old.example/sms", eSMSData.carrierList[0].url);
                Assert.Equal(routes, eSMSData.routingList);
            }
        }

        /// <summary>
        /// Add with no country or carrier chosen shows a message and adds no route. The country
        /// combo lists a name with its code in brackets, and the stored route keeps only the code
        /// 49.
        /// </summary>
        [Fact]
        public void RoutingAddsACountrysRouteAndOkReroutesTheList()
        {
            using (global::eSMS.eSMS F = StartWithRows())
            {
                TestHelper.WhenShown<Routing>(D =>
                {
                    TestHelper.Press(D, "buttonAdd");
                    Assert.NotEqual("", TestHelper.Get<Label>(D, "messageLabel").Text);
                    Assert.Empty(eSMSData.routingList);

                    TestHelper.Get<ComboBox>(D, "countryComboBox").SelectedItem = "Germany (49)";
                    TestHelper.Get<ComboBox>(D, "carrierComboBox").SelectedItem = "Example";
                    TestHelper.Press(D, "buttonAdd");
                    Assert.Single(TestHelper.Get<ListBox>(D, "routeListBox").Items);
                    TestHelper.Press(D, "buttonOK");
                });
                TestHelper.ClickMenu(F, "routesToolStripMenuItem_Click");

                Route R = Assert.Single(eSMSData.routingList);
                Assert.Equal(new[] { "49", "Example" }, new[] { R.countryCode, R.carrierName });
                // The new route reaches only the +49 row; the 0033 row has no route and stays
                // without a carrier.
                Assert.Equal("Example", eSMSData.smsList[0].carrier.name);
                Assert.Null(eSMSData.smsList[1].carrier);
            }
        }

        /// <summary>
        /// Opens the dialog twice on the same form, first pressing OK with 8 and 2, then Cancel
        /// with 3 and 9. Both passes are followed by a check for 8 and 2, so OK stores the values
        /// and Cancel leaves the stored ones unchanged.
        /// </summary>
        [Fact]
        public void OptionsOkStoresAndCancelPutsTheValuesBack()
        {
            using (global::eSMS.eSMS F = StartWithRows())
            {
                // The starting values 5 and 1 differ from both passes, so the first check can only
                // pass if OK took effect.
                Assert.Equal(5, eSMSData.GeneralOptions.MaxSimultaneousConnections);
                Assert.Equal(1, eSMSData.GeneralOptions.Timeout);
                foreach (string button in new[] { "buttonOK", "buttonCancel" })
                {
                    TestHelper.WhenShown<eSMSOptions>(D =>
                    {
                        TestHelper.Get<NumericUpDown>(D, "connectionsNumericUpDown").Value = button == "buttonOK" ? 8 : 3;
                        TestHelper.Get<NumericUpDown>(D, "timeoutNumericUpDown").Value = button == "buttonOK" ? 2 : 9;
                        TestHelper.Press(D, button);
                    });
                    TestHelper.ClickMenu(F, "eSMSOptionsToolStripMenuItem_Click");
                    Assert.Equal(8, eSMSData.GeneralOptions.MaxSimultaneousConnections);
                    Assert.Equal(2, eSMSData.GeneralOptions.Timeout);
                }
            }
        }

        /// <summary>
        /// The totals add this session's counts to the stored ones: 10 + 2 = 12 sent and 3 + 1 = 4
        /// failed. The session labels show 2 and 1 alone.
        /// </summary>
        [Fact]
        public void ReportsShowsThisSessionAndTheTotals()
        {
            TestHelper.Reset();
            eSMSData.GeneralOptions.TStatistics.Success = 10;
            eSMSData.GeneralOptions.TStatistics.Error = 3;
            eSMSData.GeneralOptions.SStatistics.Success = 2;
            eSMSData.GeneralOptions.SStatistics.Error = 1;
            using (Reports D = new Reports())
            {
                Assert.Equal(new[] { "2", "1", "12", "4" }, new[] {
                    TestHelper.Get<Label>(D, "sessionSentLabel").Text, TestHelper.Get<Label>(D, "sessionFailedLabel").Text,
                    TestHelper.Get<Label>(D, "totalSentLabel").Text, TestHelper.Get<Label>(D, "totalFailedLabel").Text });
            }
        }

        [Fact]
        public void AboutShowsNameAndVersion()
        {
            using (About D = new About())
            {
                Assert.Equal("eSMS", TestHelper.Get<Label>(D, "labelName").Text);
                Assert.Equal("Version 1.0.0.0", TestHelper.Get<Label>(D, "labelVersion").Text);
            }
        }

        /// <summary>
        /// With an empty registration the dialog shows a 30-day trial. An empty key and a made-up
        /// one are each refused with the same message. After each press the dialog stays open, and
        /// the stored key, user and trial state are unchanged.
        /// </summary>
        [Fact]
        public void RegisterRefusesAKeyThatIsNotValidAndKeepsTheTrial()
        {
            TestHelper.Reset();
            eSMSData.GeneralOptions.InitializeKey("");
            eSMSData.GeneralOptions.RegistrationUser = "";
            // The key as it stands after InitializeKey, so the loop can check that no press
            // replaces it.
            string key = eSMSData.GeneralOptions.RegistrationKey;
            using (RegisterESMS D = new RegisterESMS())
            {
                D.Show();
                Assert.Equal("Trial: 30 days left.", TestHelper.Get<Label>(D, "licenseLabel").Text);
                foreach (string typed in new[] { "", "ABCDE-FGHIJ-KLMNO" })
                {
                    SetText(D, "userTextBox", "Someone");
                    SetText(D, "keyTextBox", typed);
                    TestHelper.Press(D, "buttonRegister");
                    Assert.Equal("The key is not valid.", TestHelper.Get<Label>(D, "messageLabel").Text);
                    Assert.True(D.Visible);
                    Assert.Equal(key, eSMSData.GeneralOptions.RegistrationKey);
                    Assert.Equal("", eSMSData.GeneralOptions.RegistrationUser);
                    Assert.True(eSMSData.GeneralOptions.IsTrialLicense());
                }
            }
        }

        /// <summary>
        /// BROWSER points at a shell script that writes its arguments to a log, so opening the home
        /// page can be checked without a real browser. chmod makes the script runnable.
        /// </summary>
        [Fact]
        public void HomePageOpensTheAddressInTheBrowser()
        {
            string dir = TestHelper.Reset();
            string browser = Path.Combine(dir, "browser.sh"), log = Path.Combine(dir, "browser.log");
            File.WriteAllText(browser, "#!/bin/sh\necho \"$@\" > " + log + "\n");
            Process.Start("chmod", "+x " + browser).WaitForExit();
            Environment.SetEnvironmentVariable("BROWSER", browser);
            using (global::eSMS.eSMS F = new global::eSMS.eSMS())
            {
                TestHelper.ClickMenu(F, "eSMSHomepageToolStripMenuItem_Click");
                // Waits first for the log to exist, since File.ReadAllText throws on a missing
                // file. The shell creates the file before echo writes into it, so a second wait is
                // needed for the address to appear.
                TestHelper.PumpUntil(() => File.Exists(log));
                TestHelper.PumpUntil(() => File.ReadAllText(log).Contains("/eSMS.html"));
            }
        }
    }
}
