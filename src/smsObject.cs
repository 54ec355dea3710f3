/*
 * Represents one outgoing message whose setters keep derived values current. Setting message
 * recomputes messagecount, and setting phone fills country by passing prefixes of the number to
 * eSMSData.GetCountryName.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace eSMS
{
    class smsObject
    {
        public int id { get; internal set; }
        public smsObject(int smsId) { id = smsId; }
 
        public Carrier carrier { get; set; }
        string m_message;
        public string message
        {
            get { return m_message; }
            set
            {
                m_message = value;
                // Set on every assignment, so the count follows the text. For example, 160
                // characters gives 1, 200 gives 2 and an empty text gives 1.
                messagecount = (message.Length - 1) / 160 + 1;
            }
        }
        public int messagecount { get; internal set; }
        public string sender { get; set; }
        string m_phone;
        public string phone
        {
            get { return m_phone; }
            set
            {
                m_phone = value;
                country = smsCountry(m_phone);
            }
        }
        public string country { get; internal set; }
        public string sendResult { get; set; }

        private string smsCountry(string phoneNumber)
        {
            // A leading + is removed and then a leading 00, so "+39..." and "0039..." reduce to
            // the same digits.
            if (phoneNumber.StartsWith("+"))
                phoneNumber = phoneNumber.Remove(0, 1);
            if (phoneNumber.StartsWith("00"))
                phoneNumber = phoneNumber.Remove(0, 2);

            // The longest prefix, up to four digits, is tried first, so a longer code wins. For
            // "3912345" the tries are "3912", "391", "39" and then "3". An empty number skips the
            // loop and gives "Unknown".
            for (int i = Math.Min(4, phoneNumber.Length); i >= 1; i--)
            {
                string s = phoneNumber.Substring(0, i);

                string ret = eSMSData.GetCountryName(s);
                if (ret != String.Empty)
                    return ret;
            }
            return "Unknown";
        }
    }
}
