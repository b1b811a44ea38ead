/*
 * Filter input holding a phone string and an int GetLimit, which are null and 0 unless set.
 */
namespace Models.IntegratorsDTOs
{
    public class CustomerFilterDTO
    {
        public string Phone { get; set; }
        public int GetLimit { get; set; }
    }
}
