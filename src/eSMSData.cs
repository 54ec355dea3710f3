/*
 * Holds the SMS program's shared configuration and lookup data in static fields, and maps a phone
 * number to a carrier. A number is normalized by dropping a leading "+" or "00". Its dialing
 * prefix is matched against countryList, and routingList turns that prefix, or the "0" wildcard,
 * into a carrier name. GetCarrier can then resolve such a name to a Carrier in carrierList. The
 * country, carrier and route lists each round-trip through XmlSerializer as strings. Every
 * Deserialize method swaps in a new list object rather than editing the old one, so lookups follow
 * whichever list was assigned last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.IO;
using System.Security.Cryptography;

namespace eSMS
{
    /// <summary>
    /// Every member is static, so the class works as one process-wide store, and the lookups read
    /// these fields directly instead of taking lists as arguments.
    /// </summary>
    class eSMSData
    {
        #region Arrays and lists

        public static String settingsFile;

        public static Dictionary<String, String> eSMSSettings = new Dictionary<String, String>();
        public static GeneralOptions GeneralOptions = new GeneralOptions();


        public static List<smsObject> smsList = new List<smsObject>();

        /// <summary>
        /// Ordered route table read by GetPhoneRouteCarrier. The first route whose countryCode
        /// equals the number's dialing code wins, and a route with countryCode "0" is the fallback.
        /// It starts empty, so until routes are added or loaded every lookup returns an empty
        /// carrier name.
        /// </summary>
        public static List<Route> routingList = new List<Route>();

        /// <summary>
        /// Starts with one sample carrier, so the list holds an entry before any carriers are
        /// loaded. DeserializeCarriers replaces the whole list, sample included.
        /// </summary>
        public static List<Carrier> carrierList = new List<Carrier> { 
                            new Carrier {  
                            // The name is the key GetCarrier matches on, so only a route with
                            // carrierName "Example" leads to this entry.
                            name = "Example",  
                            url = "www.sms-gateway.example/sms/?user=user&password=pass", 
                            postType = Carrier.POSTTYPE.HTTPGET,
                            phone = "destination", 
                            sender = "la",
                            message = "text",
                            response = "success",
                            description = "example",
                            connections = 5 }};

        /// <summary>
        /// Dialing codes are stored as strings without "+", from one to four digits, which is the
        /// range GetCountryCode probes. The "0"/"all" entry is the wildcard. Several codes repeat,
        /// such as 61 for Australia, Christmas Island and Cocos Islands, and also 7, 39, 44, 381,
        /// 672 and 970. GetCountryName returns the first match, so list order decides the name: "7"
        /// gives Kazakhstan and "44" gives Isle of Man.
        /// </summary>
        public static List<Country> countryList = new List<Country> {
                            new Country { code = "0", name = "all" },
                            new Country { code = "93", name = "Afghanistan" },
                            new Country { code = "355", name = "Albania" },
                            new Country { code = "213", name = "Algeria" },
                            new Country { code = "1684", name = "American Samoa" },
                            new Country { code = "376", name = "Andorra" },
                            new Country { code = "244", name = "Angola" },
                            new Country { code = "1264", name = "Anguilla" },
                            new Country { code = "672", name = "Antarctica" },
                            new Country { code = "1268", name = "Antigua and Barbuda" },
                            new Country { code = "54", name = "Argentina" },
                            new Country { code = "374", name = "Armenia" },
                            new Country { code = "297", name = "Aruba" },
                            new Country { code = "61", name = "Australia" },
                            new Country { code = "43", name = "Austria" },
                            new Country { code = "994", name = "Azerbaijan" },
                            new Country { code = "1242", name = "Bahamas" },
                            new Country { code = "973", name = "Bahrain" },
                            new Country { code = "880", name = "Bangladesh" },
                            new Country { code = "1246", name = "Barbados" },
                            new Country { code = "375", name = "Belarus" },
                            new Country { code = "32", name = "Belgium" },
                            new Country { code = "501", name = "Belize" },
                            new Country { code = "229", name = "Benin" },
                            new Country { code = "1441", name = "Bermuda" },
                            new Country { code = "975", name = "Bhutan" },
                            new Country { code = "591", name = "Bolivia" },
                            new Country { code = "387", name = "Bosnia and Herzegovina" },
                            new Country { code = "267", name = "Botswana" },
                            new Country { code = "55", name = "Brazil" },
                            new Country { code = "1284", name = "British Virgin Islands" },
                            new Country { code = "673", name = "Brunei" },
                            new Country { code = "359", name = "Bulgaria" },
                            new Country { code = "226", name = "Burkina Faso" },
                            new Country { code = "95", name = "Burma (Myanmar)" },
                            new Country { code = "257", name = "Burundi" },
                            new Country { code = "855", name = "Cambodia" },
                            new Country { code = "237", name = "Cameroon" },
                            new Country { code = "238", name = "Cape Verde" },
                            new Country { code = "1345", name = "Cayman Islands" },
                            new Country { code = "236", name = "Central African Republic" },
                            new Country { code = "235", name = "Chad" },
                            new Country { code = "56", name = "Chile" },
                            new Country { code = "86", name = "China" },
                            new Country { code = "61", name = "Christmas Island" },
                            new Country { code = "61", name = "Cocos (Keeling) Islands" },
                            new Country { code = "57", name = "Colombia" },
                            new Country { code = "269", name = "Comoros" },
                            new Country { code = "682", name = "Cook Islands" },
                            new Country { code = "506", name = "Costa Rica" },
                            new Country { code = "385", name = "Croatia" },
                            new Country { code = "53", name = "Cuba" },
                            new Country { code = "357", name = "Cyprus" },
                            new Country { code = "420", name = "Czech Republic" },                            
                            new Country { code = "243", name = "Democratic Republic of the Congo" },
                            new Country { code = "45", name = "Denmark" },
                            new Country { code = "253", name = "Djibouti" },
                            new Country { code = "1767", name = "Dominica" },
                            new Country { code = "1809", name = "Dominican Republic" },
                            new Country { code = "593", name = "Ecuador" },
                            new Country { code = "20", name = "Egypt" },
                            new Country { code = "503", name = "El Salvador" },
                            new Country { code = "240", name = "Equatorial Guinea" },
                            new Country { code = "291", name = "Eritrea" },
                            new Country { code = "372", name = "Estonia" },
                            new Country { code = "251", name = "Ethiopia" },
                            new Country { code = "500", name = "Falkland Islands" },
                            new Country { code = "298", name = "Faroe Islands" },
                            new Country { code = "679", name = "Fiji" },
                            new Country { code = "358", name = "Finland" },
                            new Country { code = "33", name = "France" },
                            new Country { code = "689", name = "French Polynesia" },
                            new Country { code = "241", name = "Gabon" },
                            new Country { code = "220", name = "Gambia" },
                            new Country { code = "970", name = "Gaza Strip" },
                            new Country { code = "995", name = "Georgia" },
                            new Country { code = "49", name = "Germany" },
                            new Country { code = "233", name = "Ghana" },
                            new Country { code = "350", name = "Gibraltar" },
                            new Country { code = "30", name = "Greece" },
                            new Country { code = "299", name = "Greenland" },
                            new Country { code = "1473", name = "Grenada" },
                            new Country { code = "1671", name = "Guam" },
                            new Country { code = "502", name = "Guatemala" },
                            new Country { code = "224", name = "Guinea" },
                            new Country { code = "245", name = "Guinea-Bissau" },
                            new Country { code = "592", name = "Guyana" },
                            new Country { code = "509", name = "Haiti" },
                            new Country { code = "39", name = "Holy See (Vatican City)" },
                            new Country { code = "504", name = "Honduras" },
                            new Country { code = "852", name = "Hong Kong" },
                            new Country { code = "36", name = "Hungary" },
                            new Country { code = "354", name = "Iceland" },
                            new Country { code = "91", name = "India" },
                            new Country { code = "62", name = "Indonesia" },
                            new Country { code = "98", name = "Iran" },
                            new Country { code = "964", name = "Iraq" },
                            new Country { code = "353", name = "Ireland" },
                            new Country { code = "44", name = "Isle of Man" },
                            new Country { code = "972", name = "Israel" },
                            new Country { code = "39", name = "Italy" },
                            new Country { code = "225", name = "Ivory Coast" },
                            new Country { code = "1876", name = "Jamaica" },
                            new Country { code = "81", name = "Japan" },
                            new Country { code = "962", name = "Jordan" },
                            new Country { code = "7", name = "Kazakhstan" },
                            new Country { code = "254", name = "Kenya" },
                            new Country { code = "686", name = "Kiribati" },
                            new Country { code = "381", name = "Kosovo" },
                            new Country { code = "965", name = "Kuwait" },
                            new Country { code = "996", name = "Kyrgyzstan" },
                            new Country { code = "856", name = "Laos" },
                            new Country { code = "371", name = "Latvia" },
                            new Country { code = "961", name = "Lebanon" },
                            new Country { code = "266", name = "Lesotho" },
                            new Country { code = "231", name = "Liberia" },
                            new Country { code = "218", name = "Libya" },
                            new Country { code = "423", name = "Liechtenstein" },
                            new Country { code = "370", name = "Lithuania" },
                            new Country { code = "352", name = "Luxembourg" },
                            new Country { code = "853", name = "Macau" },
                            new Country { code = "389", name = "Macedonia" },
                            new Country { code = "261", name = "Madagascar" },
                            new Country { code = "265", name = "Malawi" },
                            new Country { code = "60", name = "Malaysia" },
                            new Country { code = "960", name = "Maldives" },
                            new Country { code = "223", name = "Mali" },
                            new Country { code = "356", name = "Malta" },
                            new Country { code = "692", name = "Marshall Islands" },
                            new Country { code = "222", name = "Mauritania" },
                            new Country { code = "230", name = "Mauritius" },
                            new Country { code = "262", name = "Mayotte" },
                            new Country { code = "52", name = "Mexico" },
                            new Country { code = "691", name = "Micronesia" },
                            new Country { code = "373", name = "Moldova" },
                            new Country { code = "377", name = "Monaco" },
                            new Country { code = "976", name = "Mongolia" },
                            new Country { code = "382", name = "Montenegro" },
                            new Country { code = "1664", name = "Montserrat" },
                            new Country { code = "212", name = "Morocco" },
                            new Country { code = "258", name = "Mozambique" },
                            new Country { code = "264", name = "Namibia" },
                            new Country { code = "674", name = "Nauru" },
                            new Country { code = "977", name = "Nepal" },
                            new Country { code = "31", name = "Netherlands" },
                            new Country { code = "599", name = "Netherlands Antilles" },
                            new Country { code = "687", name = "New Caledonia" },
                            new Country { code = "64", name = "New Zealand" },
                            new Country { code = "505", name = "Nicaragua" },
                            new Country { code = "227", name = "Niger" },
                            new Country { code = "234", name = "Nigeria" },
                            new Country { code = "683", name = "Niue" },
                            new Country { code = "672", name = "Norfolk Island" },
                            new Country { code = "850", name = "North Korea" },
                            new Country { code = "1670", name = "Northern Mariana Islands" },
                            new Country { code = "47", name = "Norway" },
                            new Country { code = "968", name = "Oman" },
                            new Country { code = "92", name = "Pakistan" },
                            new Country { code = "680", name = "Palau" },
                            new Country { code = "507", name = "Panama" },
                            new Country { code = "675", name = "Papua New Guinea" },
                            new Country { code = "595", name = "Paraguay" },
                            new Country { code = "51", name = "Peru" },
                            new Country { code = "63", name = "Philippines" },
                            new Country { code = "870", name = "Pitcairn Islands" },
                            new Country { code = "48", name = "Poland" },
                            new Country { code = "351", name = "Portugal" },
                            new Country { code = "974", name = "Qatar" },
                            new Country { code = "242", name = "Republic of the Congo" },
                            new Country { code = "40", name = "Romania" },
                            new Country { code = "7", name = "Russia" },
                            new Country { code = "250", name = "Rwanda" },
                            new Country { code = "590", name = "Saint Barthelemy" },
                            new Country { code = "290", name = "Saint Helena" },
                            new Country { code = "1869", name = "Saint Kitts and Nevis" },
                            new Country { code = "1758", name = "Saint Lucia" },
                            new Country { code = "1599", name = "Saint Martin" },
                            new Country { code = "508", name = "Saint Pierre and Miquelon" },
                            new Country { code = "1784", name = "Saint Vincent and the Grenadines" },
                            new Country { code = "685", name = "Samoa" },
                            new Country { code = "378", name = "San Marino" },
                            new Country { code = "239", name = "Sao Tome and Principe" },
                            new Country { code = "966", name = "Saudi Arabia" },
                            new Country { code = "221", name = "Senegal" },
                            new Country { code = "381", name = "Serbia" },
                            new Country { code = "248", name = "Seychelles" },
                            new Country { code = "232", name = "Sierra Leone" },
                            new Country { code = "65", name = "Singapore" },
                            new Country { code = "421", name = "Slovakia" },
                            new Country { code = "386", name = "Slovenia" },
                            new Country { code = "677", name = "Solomon Islands" },
                            new Country { code = "252", name = "Somalia" },
                            new Country { code = "27", name = "South Africa" },
                            new Country { code = "82", name = "South Korea" },
                            new Country { code = "34", name = "Spain" },
                            new Country { code = "94", name = "Sri Lanka" },
                            new Country { code = "249", name = "Sudan" },
                            new Country { code = "597", name = "Suriname" },
                            new Country { code = "268", name = "Swaziland" },
                            new Country { code = "46", name = "Sweden" },
                            new Country { code = "41", name = "Switzerland" },
                            new Country { code = "963", name = "Syria" },
                            new Country { code = "886", name = "Taiwan" },
                            new Country { code = "992", name = "Tajikistan" },
                            new Country { code = "255", name = "Tanzania" },
                            new Country { code = "66", name = "Thailand" },
                            new Country { code = "670", name = "Timor-Leste" },
                            new Country { code = "228", name = "Togo" },
                            new Country { code = "690", name = "Tokelau" },
                            new Country { code = "676", name = "Tonga" },
                            new Country { code = "1868", name = "Trinidad and Tobago" },
                            new Country { code = "216", name = "Tunisia" },
                            new Country { code = "90", name = "Turkey" },
                            new Country { code = "993", name = "Turkmenistan" },
                            new Country { code = "1649", name = "Turks and Caicos Islands" },
                            new Country { code = "688", name = "Tuvalu" },
                            new Country { code = "256", name = "Uganda" },
                            new Country { code = "380", name = "Ukraine" },
                            new Country { code = "971", name = "United Arab Emirates" },
                            new Country { code = "44", name = "United Kingdom" },
                            new Country { code = "1", name = "United States / Canada" },
                            new Country { code = "598", name = "Uruguay" },
                            new Country { code = "1340", name = "US Virgin Islands" },
                            new Country { code = "998", name = "Uzbekistan" },
                            new Country { code = "678", name = "Vanuatu" },
                            new Country { code = "58", name = "Venezuela" },
                            new Country { code = "84", name = "Vietnam" },
                            new Country { code = "681", name = "Wallis and Futuna" },
                            new Country { code = "970", name = "West Bank" },
                            new Country { code = "967", name = "Yemen" },
                            new Country { code = "260", name = "Zambia" },
                            new Country { code = "263", name = "Zimbabwe" }
                            };

    #endregion
        
    #region Convenience functions

        /// <summary>
        /// Returns the longest prefix of the number, at most four digits, that appears as a code in
        /// countryList, or an empty string. Example: "+12645551234" becomes "12645551234", and
        /// "1264" matches Anguilla and is returned before the shorter "1" (United States / Canada)
        /// is tried. For "00447700900123", the number becomes "447700900123"; "4477" and "447"
        /// miss, so "44" is returned.
        /// </summary>
        public static string GetCountryCode(string phoneNumber)
        {
            //Minimum country code lenght = 1, remove the + if any, remove 00 if any

            if ( phoneNumber.Length < 4) { 
                // The length test runs on the raw input, before any prefix is stripped, so "+44"
                // (3 characters) is rejected while "+441" passes. A null number throws
                // NullReferenceException here.
                return String.Empty;
            }
            // The two prefix checks run in sequence, not as alternatives, so "+0044..." loses all
            // three leading characters. Stripping at most three characters from a number of at
            // least four leaves at least one character, so the loop below always has a prefix to
            // test.
            if (phoneNumber.StartsWith("+")) 
            { 
                phoneNumber = phoneNumber.Remove(0, 1); 
            }
            if (phoneNumber.StartsWith("00"))
            {
                phoneNumber = phoneNumber.Remove(0, 2);
            }

            // Math.Min keeps Substring inside the string when fewer than four characters remain;
            // "+001", for example, leaves "1", and only length 1 is tried. Counting down makes the
            // longest listed prefix win.
            for (int countryCodeLevel = Math.Min(4, phoneNumber.Length); countryCodeLevel >= 1; countryCodeLevel--)
            {
                // Substring(0, n) takes the first n characters, so "33612345678" yields "3361",
                // "336" and then "33", which matches France.
                String countryCode = phoneNumber.Substring(0, countryCodeLevel);

                // A non-empty name marks a hit. A number that starts with 0 after stripping, such
                // as "0123456", misses at lengths 4, 3 and 2 and then matches the "0" wildcard
                // entry, so "0" is returned.
                if (GetCountryName(countryCode) != String.Empty) 
                {
                    return countryCode; 
                }
            }
            // Reached only when no prefix of length 1 to 4 is in countryList. For example,
            // "+2812345" tries "2812", "281", "28" and "2" and finds none.
            return String.Empty;

        }

        /// <summary>
        /// Linear scan of countryList using ordinal, case-sensitive string equality. The first
        /// entry wins, so a duplicate code always resolves to its earliest name. "0" returns "all",
        /// and an unknown code returns an empty string. GetCountryCode calls this up to four times
        /// per number.
        /// </summary>
        public static string GetCountryName(string code)
        {
            foreach (var country in eSMSData.countryList)
            {
                if (country.code == code) 
                {
                    return country.name; 
                }
            }
            return String.Empty;

        }

        /// <summary>
        /// Picks the carrier name for a number in two passes over routingList: an exact
        /// dialing-code match first, then the first "0" wildcard route. It returns empty when
        /// neither exists. Example with routes [{"44","A"},{"0","B"}]: "+447700900123" gives code
        /// "44" and returns "A". "+33612345678" gives "33", finds no "33" route, and returns "B".
        /// </summary>
        public static string GetPhoneRouteCarrier(String phoneNumber)
        {
            if (phoneNumber.Length < 4)
            {
                // Same four-character minimum as GetCountryCode, checked on the raw input; a null
                // number throws here.
                return String.Empty;
            }
            // Unlike GetCountryCode, only one of the two prefixes is stripped here, and
            // GetCountryCode removes a remaining "00" itself. Because GetCountryCode checks the
            // length again on the already stripped string, "+123" arrives as "123" and yields an
            // empty code.
            if (phoneNumber.StartsWith("+"))
            {
                phoneNumber = phoneNumber.Remove(0, 1);
            }
            else if (phoneNumber.StartsWith("00"))
            {
                phoneNumber = phoneNumber.Remove(0, 2);
            }

            

            // GetCountryCode is called once per route and gives the same code each time. Routes
            // are tried in list order, so when two routes share a code the earlier one wins. An
            // empty code, from a number too short after stripping or with no listed prefix,
            // matches only a route whose countryCode is empty.
            foreach (var route in routingList)
            {
                if (route.countryCode == GetCountryCode(phoneNumber))
                {
                    return route.carrierName;
                }
            }
            // This pass runs only when no route matched the code. A number whose own code is "0"
            // would already have matched the first "0" route in the first pass, giving the same
            // result.
            foreach (var route in routingList)
            {
                if (route.countryCode == "0")
                {
                    return route.carrierName;
                }
            }
            // Returned when routingList is empty or holds neither the number's code nor "0".
            return string.Empty; 


        }

        /// <summary>
        /// Returns the first carrier in carrierList whose name equals carrierName exactly (ordinal,
        /// case-sensitive), or null when none does. Callers must handle null. Carrier is a
        /// reference type here, so the returned object is the list's own entry, and changes made
        /// through it appear in carrierList and in the next SerializeCarriers output.
        /// </summary>
        public static Carrier GetCarrier(String carrierName) {

            foreach (Carrier carrier in carrierList)
            {
                if (carrier.name == carrierName) {
                    return carrier;
                }
            }
            // An empty name, such as one returned by GetPhoneRouteCarrier when no route applies,
            // ends here unless some carrier's name is empty.
            return null;
        }


        /// <summary>
        /// Serializes the current countryList, including the "0" wildcard entry, to an XML string.
        /// The serializer is built for List&lt;Country&gt;, so the root element is ArrayOfCountry.
        /// </summary>
        public static string SerializeCountries()
        {
            XmlSerializer ser = new XmlSerializer(countryList.GetType());
            // Writing to a StringWriter makes the XML declaration state utf-16 encoding, which
            // matters if the string is later saved to a file with another encoding.
            StringWriter sw = new StringWriter();
            ser.Serialize(sw, countryList);
            return sw.ToString();

        }

        /// <summary>
        /// Replaces countryList with the list parsed from XML of the form SerializeCountries
        /// produces. The new list is used exactly as given. If it lacks a "0" entry, numbers
        /// starting with 0 no longer map to a code, and a different order changes which name a
        /// duplicate code resolves to.
        /// </summary>
        public static void DeserializeCountries(string countries)
        {
            StringReader sr = new StringReader(countries);
            XmlSerializer ser = new XmlSerializer(countryList.GetType());
            // Malformed XML makes Deserialize throw InvalidOperationException before this
            // assignment, which leaves the old list in place. On success, code still holding the
            // previous list object keeps reading the old data.
            countryList = (List<Country>) ser.Deserialize(sr);

        }

        /// <summary>
        /// Same XML round trip as SerializeCountries, applied to carrierList; the output is the
        /// form DeserializeCarriers reads.
        /// </summary>
        public static string SerializeCarriers()
        {
            XmlSerializer ser = new XmlSerializer(carrierList.GetType());
            StringWriter sw = new StringWriter();
            ser.Serialize(sw, carrierList);
            return sw.ToString();

        }

        /// <summary>
        /// Swaps in a new carrierList. The seeded "Example" carrier remains only if the XML
        /// contains it, and GetCarrier sees only the loaded names afterwards.
        /// </summary>
        public static void DeserializeCarriers(string carriers)
        {
            StringReader sr = new StringReader(carriers);
            XmlSerializer ser = new XmlSerializer(carrierList.GetType());
            // A parse error throws before the assignment, so a failed load keeps the previous
            // carriers.
            carrierList = (List<Carrier>)ser.Deserialize(sr);

        }

        /// <summary>
        /// Serializes routingList in its current order, and DeserializeRoutes restores that order
        /// as match priority.
        /// </summary>
        public static string SerializeRoutes()
        {
            XmlSerializer ser = new XmlSerializer(routingList.GetType());
            StringWriter sw = new StringWriter();
            ser.Serialize(sw, routingList);
            return sw.ToString();

        }
        /// <summary>
        /// Replaces routingList entirely. Route order in the XML becomes match priority in
        /// GetPhoneRouteCarrier. It takes route XML produced by SerializeRoutes.
        /// </summary>
        public static void DeserializeRoutes(string routes)
        {
            // The string must be complete XML of the form SerializeRoutes writes; the reader is
            // consumed once by Deserialize.
            StringReader sr = new StringReader(routes);
            XmlSerializer ser = new XmlSerializer(routingList.GetType());
            // Parse errors throw InvalidOperationException before routingList is reassigned, so a
            // failed load keeps the previous routes. On success, references to the old list object
            // still see the old routes.
            routingList = (List<Route>)ser.Deserialize(sr);

        }

        #endregion

    }
}
