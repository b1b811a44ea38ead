/*
 * Holds the percentage shared by progress messages; it is not range-checked and stays settable.
 */
namespace Models.IntegrationAccSystem.DataModels.Other
{
    public class ProgressBase
    {
        public double Percentage { get; set; }
        public ProgressBase(double percentage)
        {
            Percentage = percentage;
        }
    }
   
}
