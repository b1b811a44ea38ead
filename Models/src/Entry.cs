/*
 * A named entry with three untyped data slots, an untyped Tag and a list of child entries, so
 * entries can form a tree. Equality and hashing use only ID and Name.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Models
{
    [System.Serializable]
    public class Entry
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public object Data1 { get; set; }
        public object Data2 { get; set; }
        public object Data3 { get; set; }
        /// <summary>
        /// Tag is excluded from XML serialization, so its value is gone after a save and reload.
        /// </summary>
        [XmlIgnore]
        public object Tag { get; set; }
        /// <summary>
        /// Starts as an empty list rather than null, so children can be added straight away. Equals
        /// ignores it, so entries with different children still compare equal.
        /// </summary>
        public List<Entry> InnerEntries { get; set; } = new List<Entry>();

        public Entry() { }
        public Entry(string iD, string name)
        {
            ID = iD;
            Name = name;
        }

        public override bool Equals(object obj)
        {
            var entry = obj as Entry;
            return entry != null &&
                   ID == entry.ID &&
                   Name == entry.Name;
        }

        public override int GetHashCode()
        {
            var hashCode = 1479869798;
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(ID);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Name);
            return hashCode;
        }
    }
}
