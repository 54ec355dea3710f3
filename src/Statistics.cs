/*
 * Holds two running counts, Success and Error, as public 64-bit fields.
 */
namespace eSMS
{
    public class Statistics
    {
        public long Success;
        public long Error;
    }
}
