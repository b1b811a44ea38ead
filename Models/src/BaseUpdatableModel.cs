/*
 * Base class whose only state is an array of updatable column names, which starts as null.
 */
using System.Xml.Serialization;

namespace Models
{
    public class BaseUpdatableModel
    {
        public string[] UpdateableColumns
        {
            get;
            set;
        }
    }
}
