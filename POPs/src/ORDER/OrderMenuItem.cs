/*
 * Holds three string arrays for order menu items, set by the constructor and exposed as settable
 * properties; nothing checks their lengths.
 */
using System.Windows.Forms; 
namespace POPs.ORDER
{
    public class OrderMenuItem
    {
        public OrderMenuItem(string[] _SNO, string[] _ItemCode, string[] _ItemName)
        {
            // Stores the array references, not copies.
            SNO        = _SNO ;
            ItemCode   = _ItemCode ;
            ItemName   = _ItemName ;
        }

        public string[] SNO
        {
            get; set ;
        }
        public string[] ItemCode
        {
            get; set;
        }

        public string[] ItemName
        {
            get; set;
        }
    }
}
