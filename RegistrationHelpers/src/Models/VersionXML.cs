/*
 * Finds the highest version number in a versions XML text. GetLastVersion strips a leading UTF-8
 * byte order mark, parses the text into a fresh XmlDocument with external resolution turned off,
 * and takes the largest number attribute among Root's children.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;

namespace RegistrationHelpers.Models
{
    public class VersionXML
    {
        private XmlDocument XmlDoc;

        public int GetLastVersion(string xmlString)
        {
            XmlDoc = new XmlDocument();
            XmlDoc.XmlResolver = null;
            // The UTF-8 preamble decodes to the single character U+FEFF; removing it lets the
            // parser start at the XML itself.
            string byteOrderMarkUtf8 = System.Text.Encoding.UTF8.GetString(System.Text.Encoding.UTF8.GetPreamble());
            if (xmlString.StartsWith(byteOrderMarkUtf8))
            {
                xmlString = xmlString.Remove(0, byteOrderMarkUtf8.Length);
            }
            XmlDoc.LoadXml(xmlString);

            // Every child of Root needs an integer number attribute, otherwise this throws; for
            // example, children numbered 3, 12 and 7 give 12. An empty Root makes Max throw
            // InvalidOperationException.
            return XmlDoc["Root"].ChildNodes.Cast<XmlNode>().Max(n => int.Parse(n.Attributes["number"].Value));
        }

    }
}
