/*
 * Result row naming a diagram with its database, ID, owner name and OwnerID.
 */
namespace Models.RawModels
{
    public class sp_helpdiagrams_Result
    {
        public string Database { get; set; }
        public string Name { get; set; }
        public int ID { get; set; }
        public string Owner { get; set; }
        public int OwnerID { get; set; }
    }
}
