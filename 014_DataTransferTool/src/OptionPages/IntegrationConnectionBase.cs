using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace DataTransferTool.OptionPages
{
    /// <summary>
    /// Base class for option pages that connect to an accounting system; LoadData is an empty hook
    /// for subclasses.
    /// </summary>
    public class IntegrationConnectionBase : UserControl
    {
        protected bool SystemConnected = false;
        public virtual void LoadData()
        {
        }
        /// <summary>
        /// Lets callers await the page until something sets a result.
        /// </summary>
        public TaskCompletionSource<bool> WaitAsync;

    }
}
