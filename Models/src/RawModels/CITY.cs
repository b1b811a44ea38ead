/*
 * Holds one name in the single City1 string property.
 */
namespace Models.RawModels
{
    public class CITY
    {
        public string City1 { get; set; }
    }
}
