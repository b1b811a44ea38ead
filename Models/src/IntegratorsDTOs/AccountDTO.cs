/*
 * Carries an account's code and two name strings as plain settable properties.
 */
namespace Models.IntegratorsDTOs
{
    public class AccountDTO
    {
        public string ACCOUNT_CODE { get; set; }
        public string NAME { get; set; }
        public string NAME2 { get; set; }
    }
}
