using System;

namespace Models
{
    /// <summary>
    /// Progress of a long job: the job sets MaxValue and reports each step; listeners get the step.
    /// </summary>
    public class GeneralProgress : IProgress<int>
    {
        public int MaxValue { get; set; }

        public event EventHandler<int> ProgressChanged;

        public void Report(int value)
        {
            ProgressChanged?.Invoke(this, value);
        }
    }
}
