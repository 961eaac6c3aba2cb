// Stand-in for the CsvTextFieldParser NuGet package (NotVisualBasic.FileIO), which is not served here.
// Only the members that FormTranslate.Type2 calls; the parsing is handed on to Mono's
// Microsoft.VisualBasic.FileIO.TextFieldParser: comma-delimited, fields may be in quotes.
using System;
using Microsoft.VisualBasic.FileIO;

namespace NotVisualBasic.FileIO {
    public class CsvTextFieldParser : IDisposable {
        private readonly TextFieldParser parser;

        public CsvTextFieldParser(string path) {
            parser = new TextFieldParser(path) {
                TextFieldType = FieldType.Delimited,
                Delimiters = new[] { "," },
                HasFieldsEnclosedInQuotes = true
            };
        }

        public bool EndOfData => parser.EndOfData;

        public string[] ReadFields() {
            return parser.ReadFields();
        }

        public void Dispose() {
            parser.Dispose();
        }
    }
}
