/*
 * Base response shape: an error flag plus its message text.
 */
namespace Models.SDC.Fiji
{
    public class FijiVMSResponse
    {
        public bool HasError { get; set; }

        public string ErrorMessage { get; set; }
    }
}
