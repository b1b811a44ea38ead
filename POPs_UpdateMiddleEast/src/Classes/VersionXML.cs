/*
 * Answers questions about the Versions.xml catalogue. Each child of Root is a version element with
 * a number attribute and child elements such as NewFeatures, HasMEA, HasSQLCHANGE, HasFiles and an
 * optional Hide. The constructor writes the text to a temp file and loads it, and every query then
 * walks Root's children again. Lookups by number use Single, so a missing or repeated version
 * number throws. Hidden versions are left out of the latest version and out of ranges.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;

namespace POPs_UpdateMiddleEast.Classes
{
    class VersionXML
    {
        XmlDocument XmlDoc;

        public VersionXML(string xmlString)
        {
            var tempPath = Path.Combine(Path.GetTempPath(), "xmlTemp.xml");
            File.WriteAllText(tempPath, xmlString);
            XmlDoc = new XmlDocument();
            // With no resolver, external DTDs and entities referenced by the document are not
            // fetched.
            XmlDoc.XmlResolver = null;
            XmlDoc.Load(tempPath);
        }

        public int GetLastVersion()
        {
            // DefaultIfEmpty makes the result 0 when every version is hidden or Root has no
            // children.
            return XmlDoc["Root"].ChildNodes.Cast<XmlNode>().Where(x => !IsVersionHide(int.Parse(x.Attributes["number"].Value))).Select(o => int.Parse(o.Attributes["number"].Value)).DefaultIfEmpty().Max();
        }

        public string[] GetVersionFeatures(int version)
        {
            return XmlDoc["Root"].ChildNodes.Cast<XmlNode>()
                .Where(n => n.Attributes["number"].Value == version.ToString()).Single().ChildNodes.Cast<XmlNode>().Where(n => n.Name == "NewFeatures").Single().InnerText.Split('|');
        }

        public int[] GetAllVersionsBetween(int from, int to)
        {
            var versions = new List<int>();
            XmlDoc["Root"].ChildNodes.Cast<XmlNode>().Where(x => !IsVersionHide(int.Parse(x.Attributes["number"].Value))).ToList().ForEach(v =>
            {
                versions.Add(int.Parse(v.Attributes["number"].Value));
            });
            // The lower bound is exclusive and the upper bound inclusive. Versions 3 to 7 with
            // from 3 and to 6 give 4, 5 and 6.
            return versions.Where(v => v > from && !(v > to)).ToArray();
        }


        public bool IsVersionHasMEA(int version)
        {
            // The flag test ignores case, so Yes and YES also count. A missing flag element throws
            // through Single.
            if (XmlDoc["Root"].ChildNodes.Cast<XmlNode>().Where(n => n.Attributes["number"].Value == version.ToString())
                .Single().ChildNodes.Cast<XmlNode>().Where(n => n.Name == "HasMEA").Single().InnerText.ToLower() == "yes")
                return true;
            else
                return false;
        }

        public bool IsVersionHasSQL(int version)
        {
            if (XmlDoc["Root"].ChildNodes.Cast<XmlNode>().Where(n => n.Attributes["number"].Value == version.ToString())
                .Single().ChildNodes.Cast<XmlNode>().Where(n => n.Name == "HasSQLCHANGE").Single().InnerText.ToLower() == "yes")
                return true;
            else
                return false;
        }

        public bool IsVersionHasFiles(int version)
        {
            if (XmlDoc["Root"].ChildNodes.Cast<XmlNode>().Where(n => n.Attributes["number"].Value == version.ToString())
                .Single().ChildNodes.Cast<XmlNode>().Where(n => n.Name == "HasFiles").Single().InnerText.ToLower() == "yes")
                return true;
            else
                return false;
        }

        public bool IsVersionHide(int version)
        {
            // Unlike the Has flags, a missing Hide element means the version is not hidden.
            if (XmlDoc["Root"].ChildNodes.Cast<XmlNode>().Where(n => n.Attributes["number"].Value == version.ToString())
                .Single().ChildNodes.Cast<XmlNode>().Where(n => n.Name == "Hide").SingleOrDefault()?.InnerText?.ToLower() == "1")
                return true;
            else
                return false;
        }

    }
}
