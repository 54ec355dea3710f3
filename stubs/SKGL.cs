// Stand-in for the SKGL serial key library, which no package registry serves. It holds only the
// members that src/GeneralOptions.cs calls. A key carries its creation date and its number of
// days, signed with an HMAC-SHA256 of the configuration's secret, so a key changed by hand or
// signed with another secret is not valid.
using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;

namespace SKGL
{
    public class SerialKeyConfiguration
    {
        /// <summary>
        /// The secret that signs and checks keys.
        /// </summary>
        public string Key { get; set; }
    }

    public class Generate
    {
        SerialKeyConfiguration config;

        public Generate(SerialKeyConfiguration configuration)
        {
            config = configuration;
        }

        /// <summary>
        /// Makes a key valid for the given number of days from today.
        /// </summary>
        public string doKey(int timeLeft)
        {
            string body = DateTime.Today.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "-" + timeLeft.ToString(CultureInfo.InvariantCulture);
            return body + "-" + KeySignature.Sign(config.Key, body);
        }
    }

    public class Validate
    {
        SerialKeyConfiguration config;

        public Validate(SerialKeyConfiguration configuration)
        {
            config = configuration;
        }

        public string Key { get; set; }

        DateTime created;
        int days;

        /// <summary>
        /// True when the key is well formed and its signature matches this configuration's secret.
        /// </summary>
        public bool IsValid
        {
            get
            {
                if (String.IsNullOrEmpty(Key))
                    return false;
                string[] parts = Key.Split('-');
                if (parts.Length != 3 || parts[2] != KeySignature.Sign(config.Key, parts[0] + "-" + parts[1]))
                    return false;
                return DateTime.TryParseExact(parts[0], "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out created)
                       && int.TryParse(parts[1], NumberStyles.None, CultureInfo.InvariantCulture, out days);
            }
        }

        /// <summary>
        /// The number of days the key was made for, or 0 for a key that is not valid.
        /// </summary>
        public int SetTime
        {
            get { return IsValid ? days : 0; }
        }

        /// <summary>
        /// Days from today until the key runs out, or 0 for a key that is not valid.
        /// </summary>
        public int DaysLeft
        {
            get { return IsValid ? days - (DateTime.Today - created).Days : 0; }
        }

        public bool IsExpired
        {
            get { return DaysLeft <= 0; }
        }
    }

    static class KeySignature
    {
        public static string Sign(string secret, string body)
        {
            using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(secret ?? "")))
            {
                byte[] hash = hmac.ComputeHash(Encoding.UTF8.GetBytes(body));
                return BitConverter.ToString(hash, 0, 10).Replace("-", "");
            }
        }
    }
}
