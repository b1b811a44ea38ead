/*
 * Raises the dataReceived event with the response text, an error code and the full formatted
 * result. Nothing happens when no handler is subscribed.
 */
namespace IXVOTEC.IXVOTEC
{
    public partial class ePOS
    {
        public event dataReceivedEventHandler dataReceived;
        public delegate void dataReceivedEventHandler(object source, dataReceivedEventArgs args);

        protected virtual void onDataReceived(string data, string errorCode, string fullData)
        {
            if (dataReceived != null)
                this.dataReceived(this, new dataReceivedEventArgs()
                {
                    data = data,
                    errorCode = errorCode,
                    fulldata = fullData
                });
        }       
    }
}
