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
            sb.Append(data);
        }

        public string Value
        {
            get
            {
                return sb.ToString();
            }
        }

        public async Task WaitTillValueReached(int dataLength)
        {
            await Task.Run(() =>
            {
                while (true)
                {
                    if (sb.Length == dataLength)
                    {
                        break;
                    }
                    System.Threading.Thread.Sleep(10);
                }
            });
        }
    }
}
