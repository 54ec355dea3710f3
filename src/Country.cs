/*
 * Pairs a country code with its name as two settable strings.
 */
namespace eSMS
{
    public class Country
    {
        public string code { get; set; }
        public string name { get; set; }
    }
}
