using FileHelpers;

namespace eSMS
{
    /// <summary>
    /// One row of a saved CSV file. The first three fields follow the import order of phone,
    /// sender and message, and every field is quoted, so a message may hold commas and the file
    /// can be added again.
    /// </summary>
    [DelimitedRecord(",")]
    class csvData
    {
        [FieldQuoted('"', QuoteMode.AlwaysQuoted)]
        public string phone;
        [FieldQuoted('"', QuoteMode.AlwaysQuoted)]
        public string sender;
        [FieldQuoted('"', QuoteMode.AlwaysQuoted)]
        public string message;
        [FieldQuoted('"', QuoteMode.AlwaysQuoted)]
        public string country;
        [FieldQuoted('"', QuoteMode.AlwaysQuoted)]
        public string carrierName;
        [FieldQuoted('"', QuoteMode.AlwaysQuoted)]
        public string postResult;
    }
}
