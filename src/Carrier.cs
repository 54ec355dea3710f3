/*
 * Holds one carrier's settings as settable properties, with a nested enum that chooses between
 * HTTP GET and HTTP POST for the postType property.
 */
namespace eSMS
{
    public class Carrier
    {
        public Carrier()
        {
        }
     
        public string name { get; set; }
        public string url { get; set; }
        public POSTTYPE postType { get; set; }
        public string phone { get; set; }
        public string sender { get; set; }
        public string message { get; set; }
        public string description { get; set; }
        public string response { get; set; }
        public int connections { get; set; }

        public enum POSTTYPE
        {
            HTTPGET,
            HTTPPOST
        }
    }
}
