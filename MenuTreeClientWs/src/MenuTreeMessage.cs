/*
 * JSON message shape used in both directions: an action name, an error code and text, and an
 * untyped payload.
 */
namespace MenuTreeClientWs
{
    public class MenuTreeMessage
    {
        public string action
        {
            get; set;
        }
        public int errorCode
        {
            get; set;
        }
        public string errorMessage
        {
            get; set;
        }
        public object data
        {
            get; set;
        }
    }
}
