/*
 * A StringWriter whose Encoding property reports a chosen encoding instead of UTF-16. An XmlWriter
 * writing to it therefore declares that encoding, while the text still accumulates in a
 * StringBuilder.
 */
using System.IO;
using System.Text;


namespace EInvoice
{
    class StringWriterWithEncoding : StringWriter
    {
        // Fields
        private readonly Encoding m_Encoding;

        // Methods
        public StringWriterWithEncoding(Encoding encoding)
          : base(new StringBuilder())
        {
            m_Encoding = encoding;
        }

        // Properties
        public override Encoding Encoding
        {
            get
            {
                return m_Encoding;
            }
        }
    }
}
