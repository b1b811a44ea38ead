/*
 * Callback for incoming messages that the connection forwards instead of handling itself.
 */
namespace MenuTreeClientWs
{
    public interface ISignalReceiver
    {
        void OnMessageReceived(MenuTreeMessage message);
    }
}
