/*
 * Name and numeric id of one entry from GetIntegratedChannels.
 */
namespace Deliverect.Models
{
    public class Channel
    {
        public string name { get; set; }
        public int channelId { get; set; }
    }
}
