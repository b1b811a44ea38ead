/*
 * Carries a success flag, false until set, and free-text notes.
 */
namespace Models
{
    public class RemoteResult
    {
        public bool Success { get; set; } = false;

        public string Notes { get; set; }

        public RemoteResult()
        {

        }
    }
}
