/*
 * Identifies a route by country code and carrier name, and two routes are equal when both strings
 * match.
 */
using System;

namespace eSMS
{
    public class Route : IEquatable<Route>
    {
        public string countryCode;
        public string carrierName;

        public bool Equals(Route other)
        {
            return countryCode == other.countryCode
                   && carrierName == other.carrierName;
        }
    }
}
