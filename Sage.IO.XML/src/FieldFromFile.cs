using System;
using System.Xml;
using System.IO;

namespace Sage.IO.XML
{
    /// <summary>
    /// This class contains helper methods to read a provided xml file.
    /// </summary>
    public static class XMLValidator
    {
        /// <summary>
        /// Tries to read the file, but if an exception is thrown and it is a bad
        /// character error, we handle the error (attempt to correct it) ourselves.
        /// </summary>
        /// <param name="xmlFilename">The file we are validating.</param>
        public static void ValidateXMLFile(string xmlFilename)
        {
            XmlDocument doc = new XmlDocument();

            try
            {
                doc.Load(xmlFilename);
            }
            catch (XmlException xe)
            {
                // Any other XmlException is rethrown, so the caller learns that the file
                // failed to load.
                if (xe.Message.Contains("Invalid character in the given encoding"))
                {
                    if (xe.LineNumber != 0)
                    {
                        if (xe.LinePosition != 0)
                        {
                            //remove invalid character
                            RemoveInvalidXMLCharacter(xmlFilename, xe.LineNumber, xe.LinePosition);
                            // Each pass escapes one character, so the check repeats until the file
                            // loads or a different error occurs.
                            ValidateXMLFile(xmlFilename);
                            return;
                        }
                    }
                }
                throw;
            }
        }

        private static void RemoveInvalidXMLCharacter(string xmlFilename, Int64 lineNumber, int linePosition)
        {
            StreamReader stRead;
            string line;
            string nl;

            // File.Copy needs this folder to exist already.
            string path = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\sage50rebuilder\\temp.xml";

            //move the damaged file and rewrite the original file correctly
            File.Copy(xmlFilename, path, true);
            // Opening the writer truncates the original file, so the copy to the temp path must
            // happen first.
            StreamWriter file = new System.IO.StreamWriter(xmlFilename);
            file.AutoFlush = true;

            stRead = new System.IO.StreamReader(path);

            Int64 i = 0;
            string lld = "";
            string testLine = "";

            while ((lld = stRead.ReadLine()) != null)
            {
                // lineNumber is 1-based. Lines before it are copied unchanged, and the faulty line
                // is kept aside.
                if (i == lineNumber - 1)
                {
                    testLine = lld;

                    break;
                }

                line = lld;

                file.WriteLine(line);

                i++;
            }

            stRead.Close();

            //assign inc index and copy all char to the end
            string invalidChar = testLine.Substring(linePosition - 1, 1);
            // linePosition is 1-based. For a position of 10, characters 0 to 8 are kept,
            // character 9 is escaped, and the rest resumes from index 10.
            nl = testLine.Substring(0, linePosition - 1);

            //if character is xml element or attribute, don't change it
            if (System.Security.SecurityElement.Escape(invalidChar).Trim() != String.Empty)
                nl = nl + System.Security.SecurityElement.Escape(invalidChar);
            else
                nl = nl + invalidChar;

            nl = nl + testLine.Substring(linePosition);

            // WriteLine rewrites every line ending with the platform newline.
            file.WriteLine(nl);

            lld = "";

            stRead = new System.IO.StreamReader(path);

            i = 0;

            while ((lld = stRead.ReadLine()) != null)
            {
                // The second read starts from the top again and skips the first lineNumber lines,
                // which are already written.
                if (i >= lineNumber)
                {
                    line = lld;

                    file.WriteLine(line);
                }

                i++;
            }

            stRead.Close();

            stRead = null;
            file.Flush();
            file.Close();
            file = null;

            File.Delete(path);
        }
    }

    internal class NamespaceDoc
	{
	}
}
