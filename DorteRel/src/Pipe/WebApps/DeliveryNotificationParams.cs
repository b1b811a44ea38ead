namespace DorteRel.Pipe.WebApps
{
    /// <summary>
    /// The delivery notification template parameters kept as JSON in CF194 field 20: each a
    /// '|'-separated list, for the departure and the arrival message.
    /// </summary>
    public class DeliveryNotificationParams
    {
        public string DepartureParams { get; set; }
        public string ArrivalParams { get; set; }
    }
}
