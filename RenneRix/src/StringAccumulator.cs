using System;
using System.Text;
using System.Threading.Tasks;

namespace RenneRix
{
    public class StringAccumulator
    {
        private StringBuilder sb = new StringBuilder();
        public StringAccumulator()
        {
        }

        public void AddString(string data)
        {
            lock (sb)
            {
                sb.Append(data);
            }
        }

        public string Value
        {
            get
            {
                lock (sb)
                {
                    return sb.ToString();
                }
            }
        }

        public async Task WaitTillValueReached(int dataLength)
        {
            await Task.Run(() =>
            {
                while (true)
                {
                    lock (sb)
                    {
                        if (sb.Length >= dataLength)
                        {
                            break;
                        }
                    }
                    System.Threading.Thread.Sleep(10);
                }
            });
        }
    }
}
