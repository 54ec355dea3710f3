// Stand-in for the GenericParsing library's GenericParser, which no package registry serves. It
// holds only the members that src/eSMS.cs calls and hands the reading on to Visual Basic's
// TextFieldParser.
using System;
using Microsoft.VisualBasic.FileIO;

namespace GenericParsing
{
    public class GenericParser : IDisposable
    {
        string dataSource;
        TextFieldParser parser;
        string[] fields;

        public char ColumnDelimiter { get; set; } = ',';
        public bool FirstRowHasHeader { get; set; }
        public int MaxBufferSize { get; set; } = 4096;
        public char TextQualifier { get; set; } = '"';

        public void SetDataSource(string path)
        {
            Dispose();
            dataSource = path;
        }

        /// <summary>
        /// Moves to the next row, and returns false once the file has no more rows.
        /// </summary>
        public bool Read()
        {
            if (parser == null)
            {
                parser = new TextFieldParser(dataSource);
                parser.SetDelimiters(ColumnDelimiter.ToString());
                parser.HasFieldsEnclosedInQuotes = TextQualifier != '\0';
                parser.TrimWhiteSpace = false;
                if (FirstRowHasHeader && !parser.EndOfData)
                    parser.ReadFields();
            }
            fields = parser.EndOfData ? null : parser.ReadFields();
            // The file is let go as soon as its last row has been read.
            if (fields == null)
                parser.Close();
            return fields != null;
        }

        /// <summary>
        /// The current row's value in the given column, or null where the row has no such column.
        /// </summary>
        public string this[int column]
        {
            get { return fields != null && column < fields.Length ? fields[column] : null; }
        }

        public void Dispose()
        {
            if (parser != null)
                parser.Close();
            parser = null;
            fields = null;
        }
    }
}
