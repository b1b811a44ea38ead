/*
 * Wraps an int in a class, so every holder of the same instance sees changes to Value.
 */
namespace Models
{
    public class IntegerRef
    {
        public int Value { get; set; }
    }
}
