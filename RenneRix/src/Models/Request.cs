using System;
using Newtonsoft.Json;

namespace RenneRix.Models
{
    [Serializable, JsonObject]
    public class Request
    {
        public string CommandName { get; set; }
        public object[] CommandData { get; set; }
        public string SourceAddress { get; set; }
        public Request(string commandName, object[] commandData = null, string sourceAddress = null)
        {
            this.CommandName = commandName;
            this.CommandData  = commandData;
            this.SourceAddress = sourceAddress;
        }
        public Request()
        {
        }
    }
}
