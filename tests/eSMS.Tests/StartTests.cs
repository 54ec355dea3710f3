/*
 * Starts the main form on a fresh data folder to check the first-start trial. It then closes the
 * form and starts it again, to check that the carriers, routes, options, statistics and key
 * written on closing are read back.
 */
using System.IO;
using Xunit;

namespace eSMS.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstStartRunsAThirtyDayTrialWithAnEmptyList()
        {
            TestHelper.Reset();
            using (global::eSMS.eSMS F = new global::eSMS.eSMS())
            {
                // The form is not disposed when it is built, even though no settings exist yet.
                Assert.False(F.IsDisposed);
                Assert.True(eSMSData.GeneralOptions.IsTrialLicense());
                Assert.False(eSMSData.GeneralOptions.IsPermanentLicense());
                // A new trial reports 30 days left on the day it starts.
                Assert.Equal(30, eSMSData.GeneralOptions.GetLicenseLeftDays());
                Assert.Empty(eSMSData.smsList);
            }
        }

        [Fact]
        public void ClosingSavesSettingsThatTheNextStartRestores()
        {
            string dir = TestHelper.Reset();
            global::eSMS.eSMS F = new global::eSMS.eSMS();
            F.Show();
            eSMSData.carrierList.Add(new Carrier { name = "Gw", url = "127.0.0.1:9/sms", connections = 2 });
            eSMSData.routingList.Add(new Route { countryCode = "49", carrierName = "Gw" });
            eSMSData.GeneralOptions.MaxSimultaneousConnections = 7;
            eSMSData.GeneralOptions.Timeout = 3;
            eSMSData.GeneralOptions.SStatistics.Success = 4;
            eSMSData.GeneralOptions.SStatistics.Error = 2;
            string key = eSMSData.GeneralOptions.RegistrationKey;
            F.Close();
            // Closing writes exactly one eSMS.config somewhere under the folder that Reset set as
            // XDG_DATA_HOME.
            Assert.Single(Directory.GetFiles(dir, "eSMS.config", SearchOption.AllDirectories));

            // The in-memory data is emptied so that the second form's values can only come from
            // the saved file.
            eSMSData.carrierList.Clear();
            eSMSData.routingList.Clear();
            eSMSData.GeneralOptions = new GeneralOptions();
            using (global::eSMS.eSMS G = new global::eSMS.eSMS())
            {
                Assert.Equal("127.0.0.1:9/sms", eSMSData.GetCarrier("Gw").url);
                Assert.Equal("Gw", eSMSData.GetPhoneRouteCarrier("+4915112345678"));
                Assert.Equal(7, eSMSData.GeneralOptions.MaxSimultaneousConnections);
                Assert.Equal(3, eSMSData.GeneralOptions.Timeout);
                // The counts set on SStatistics before closing are read back as TStatistics.
                Assert.Equal(4, eSMSData.GeneralOptions.TStatistics.Success);
                Assert.Equal(2, eSMSData.GeneralOptions.TStatistics.Error);
                // The trial goes on with its first key rather than starting again.
                Assert.Equal(key, eSMSData.GeneralOptions.RegistrationKey);
            }
        }
    }
}
