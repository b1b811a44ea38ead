namespace EygptEInvoice.EgyptModels.EgyptEnums
{
    /// <summary>
    /// The channel a receipt was submitted through, as the receipt details give it.
    /// </summary>
    public enum SubmissionChannels
    {
    }
}
