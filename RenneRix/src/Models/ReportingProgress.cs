namespace RenneRix.Models
{
    public abstract class ReportingProgress
    {
        internal double LastValue { get; set; }
        public abstract void Report(double percentage);
    }
}
