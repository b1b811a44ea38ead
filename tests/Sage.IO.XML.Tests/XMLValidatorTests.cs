using System;
using System.IO;
using System.Text;
using System.Xml;
using Sage.IO.XML;
using Xunit;

namespace Sage.IO.XML.Tests
{
    public class XMLValidatorTests
    {
        private static string Write(byte[] content)
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            File.WriteAllBytes(path, content);
            return path;
        }

        [Fact]
        public void ValidateXMLFile_leaves_a_valid_file_as_it_is()
        {
            byte[] content = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<PAW_Customers>\n<ID>C1</ID>\n</PAW_Customers>\n");
            string path = Write(content);
            try
            {
                XMLValidator.ValidateXMLFile(path);
                Assert.Equal(content, File.ReadAllBytes(path));
            }
            finally { File.Delete(path); }
        }

        [Fact]
        public void ValidateXMLFile_rewrites_a_character_invalid_in_the_encoding_until_the_file_loads()
        {
            // The temp copy goes to MyDocuments\sage50rebuilder, which must exist.
            Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "sage50rebuilder"));
            var bytes = new System.Collections.Generic.List<byte>(Encoding.ASCII.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<PAW_Customers>\n<Name>Caf"));
            bytes.Add(0xE9);
            bytes.AddRange(Encoding.ASCII.GetBytes(" &amp; Bar</Name>\n</PAW_Customers>\n"));
            string path = Write(bytes.ToArray());
            try
            {
                Assert.Throws<XmlException>(() => new XmlDocument().Load(path));

                XMLValidator.ValidateXMLFile(path);

                var doc = new XmlDocument();
                doc.Load(path);
                Assert.Equal("Caf\uFFFD & Bar", doc.DocumentElement["Name"].InnerText);
            }
            finally { File.Delete(path); }
        }

        [Fact]
        public void ValidateXMLFile_repairs_an_invalid_character_at_the_start_of_a_line_and_keeps_every_line()
        {
            Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "sage50rebuilder"));
            var bytes = new System.Collections.Generic.List<byte>(Encoding.ASCII.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<PAW_Customers>\n<Name>\n"));
            bytes.Add(0xE9);
            bytes.AddRange(Encoding.ASCII.GetBytes("mile</Name>\n<ID>C1</ID>\n</PAW_Customers>\n"));
            string path = Write(bytes.ToArray());
            try
            {
                XMLValidator.ValidateXMLFile(path);

                var doc = new XmlDocument();
                doc.Load(path);
                Assert.Equal("\n\uFFFDmile", doc.DocumentElement["Name"].InnerText);
                Assert.Equal("C1", doc.DocumentElement["ID"].InnerText);
            }
            finally { File.Delete(path); }
        }

        [Fact]
        public void ValidateXMLFile_throws_on_a_malformed_file_and_leaves_it_as_it_is()
        {
            byte[] content = Encoding.UTF8.GetBytes("<PAW_Customers><ID>C1</PAW_Customers>");
            string path = Write(content);
            try
            {
                Assert.Throws<XmlException>(() => XMLValidator.ValidateXMLFile(path));
                Assert.Equal(content, File.ReadAllBytes(path));
            }
            finally { File.Delete(path); }
        }
    }
}
