/*
 * Checks the lookups built on eSMSData and smsObject: the country found for a phone number, the
 * carrier name a number routes to, the message count taken from the text, and how a key changed
 * after it was made is judged. Most tests call TestHelper.Reset first, so each one starts from
 * empty static data.
 */
using Xunit;

namespace eSMS.Tests
{
    /// <summary>
    /// The lookups that loading and sending rest on: country, route and message count.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void CountryComesFromTheLongestKnownPrefixAfterPlusOrZeroZero()
        {
            TestHelper.Reset();
            Assert.Equal("Germany", TestHelper.Sms(1, "+4915112345678", "", "").country);
            Assert.Equal("Germany", TestHelper.Sms(1, "004915112345678", "", "").country);
            // 1264 and 1 are both known prefixes and the longer one wins, so 12645551234 is
            // Anguilla while 12125551234 falls back to the shared prefix 1.
            Assert.Equal("Anguilla", TestHelper.Sms(1, "12645551234", "", "").country);
            Assert.Equal("United States / Canada", TestHelper.Sms(1, "12125551234", "", "").country);
            // A prefix that matches no country gives the text Unknown.
            Assert.Equal("Unknown", TestHelper.Sms(1, "+8881234567", "", "").country);
        }

        [Fact]
        public void RouteTakesTheCountrysRouteBeforeTheCatchAll()
        {
            TestHelper.Reset();
            // Country code 0 acts as a catch-all. It is added first, which shows that the
            // country's own route wins whatever the list order.
            eSMSData.routingList.Add(new Route { countryCode = "0", carrierName = "Any" });
            eSMSData.routingList.Add(new Route { countryCode = "49", carrierName = "De" });
            Assert.Equal("De", eSMSData.GetPhoneRouteCarrier("+4915112345678"));
            Assert.Equal("De", eSMSData.GetPhoneRouteCarrier("004915112345678"));
            Assert.Equal("Any", eSMSData.GetPhoneRouteCarrier("0033612345678"));
            eSMSData.routingList.RemoveAt(0);
            // With the catch-all gone, a number with no route gives an empty carrier name, and
            // looking up that empty name gives no carrier.
            Assert.Equal("", eSMSData.GetPhoneRouteCarrier("0033612345678"));
            Assert.Null(eSMSData.GetCarrier(""));
        }

        [Fact]
        public void MessageCountFollowsTheText()
        {
            smsObject SO = TestHelper.Sms(1, "+4915112345678", "", "");
            Assert.Equal(1, SO.messagecount);
            // The count changes when the text changes, so it is worked out from the current text
            // and not fixed when the object is made.
            SO.message = new string('x', 200);
            Assert.Equal(2, SO.messagecount);
        }

        [Fact]
        public void KeyChangedByHandIsNeitherTrialNorPermanent()
        {
            TestHelper.Reset();
            GeneralOptions O = eSMSData.GeneralOptions;
            O.InitializeKey("");
            string key = O.RegistrationKey;
            // Only the last character is replaced, by 1 or 0, so the key always differs from the
            // one that was made.
            O.InitializeKey(key.Substring(0, key.Length - 1) + (key.EndsWith("0") ? "1" : "0"));
            Assert.False(O.IsTrialLicense());
            Assert.False(O.IsPermanentLicense());
            // -1 days is what a key that is not recognised gets.
            Assert.Equal(-1, O.GetLicenseLeftDays());
            O.InitializeKey("made-up-key");
            Assert.False(O.IsTrialLicense());
            Assert.Equal(-1, O.GetLicenseLeftDays());
        }
    }
}
