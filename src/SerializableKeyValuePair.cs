/*
 * Holds a mutable string key and value, set directly or through the two-argument constructor.
 */
namespace eSMS
{
    public class SerializableKeyValuePair
    {
        public string key, value;

        public SerializableKeyValuePair() { }
        public SerializableKeyValuePair(string k, string v) { key = k; value = v; }
    }
}
