using System;
using Newtonsoft.Json;

namespace RenneRix.Models
{
    [Serializable, JsonObject]
    public class Response
    {
        public bool CommandProcessError { get; set; }
        public object CommandResult { get; set; }
        public string CommandProcessErrorString { get; set; }
    }
}
