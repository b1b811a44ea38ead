/*
 * Describes an email to send: recipients, a title, an array of content strings and its type, of
 * which ForgotPassword is the only one.
 */
namespace RegistrationHelpers.Models
{
    public enum EmailType
    {
        ForgotPassword,
    }
    public class EmailData
    {
        public string Recipients { get; set; }
        public string Title { get; set; }
        public string[] Data { get; set; }
        public EmailType EmailType { get; set; }
    }
}
