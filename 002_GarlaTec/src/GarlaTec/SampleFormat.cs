/*
 * A SampleFormat pairs a FormatID with its field list; the bookshelf wraps a private list of
 * formats and a validity flag.
 */
using System.Collections.Generic;

namespace GarlaTec
{
    public class SampleFormat
    {
        public string FormatID;
        public List<FieldFormat> Fields;
    }
    public class SampleFormatBookshelf 
    {
        List<SampleFormat> Books;
        public bool isValidBookshelf;
        public SampleFormatBookshelf()
        {
            Books = new List<SampleFormat>();
        }
    }
}
