using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;

namespace DataTransferTool.Windows
{
    /// <summary>
    /// A progress window for a background job: RunCode starts the job once the window is shown and
    /// closes the window when the job ends; Stop cancels the job's token.
    /// </summary>
    public partial class Loading : Window
    {
        private readonly CancellationTokenSource cancelSource = new CancellationTokenSource();
        private readonly TaskCompletionSource<bool> loaded = new TaskCompletionSource<bool>();

        public Loading()
        {
            InitializeComponent();
        }

        public async void RunCode(Action<CancellationTokenSource> code)
        {
            await loaded.Task;
            try
            {
                await Task.Run(() => code(cancelSource));
            }
            finally
            {
                Close();
            }
        }

        /// <summary>Sets the progress (0 to 100); callable from any thread.</summary>
        public void SetValue(double value)
        {
            Dispatcher.Invoke(() => prgrs.Value = value);
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            loaded.TrySetResult(true);
        }

        private void btnStop_Click(object sender, RoutedEventArgs e)
        {
            cancelSource.Cancel();
        }
    }
}
