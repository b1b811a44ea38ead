namespace RenneRix
{
    using RenneRix.Models;
    using System;
    using System.IO;

    public abstract class ManagerBase
    {
        private static string m_logpath = (AppDomain.CurrentDomain.BaseDirectory == null) ? null :
System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log\\");
        public ICommandReceiver CommandReceiver { get; set; }
        public ManagerBase(ICommandReceiver commandReceiver)
        {
            this.CommandReceiver = commandReceiver;
        }
        protected Response ExecuteCommand(Request command, SenderType senderType, string senderIP)
        {
            var response = new Response();
            try
            {
                Exception ex = null;
                object result = CommandReceiver.CommandReceived(command.CommandName, command.CommandData, command.SourceAddress, senderType, senderIP, out ex);

                response.CommandResult = result;
                if (ex != null)
                {
                    throw ex;
                }
            }
            catch (Exception ex)
            {
                response.CommandProcessErrorString = ex.Message;
                response.CommandProcessError = true;
            }
            return response;
        }

        private static string day2ditgit()
        {
            string str = "0" + DateTime.Today.Day.ToString();
            return str.Substring(str.Length - 2, 2);
        }

        public static void writeerrlog(string msg)
        {
            if (m_logpath == null)
                return;
            if (!Directory.Exists(m_logpath))
                Directory.CreateDirectory(m_logpath);

            string fname = Path.Combine(m_logpath, day2ditgit() + "_errlog.log");
            if (File.Exists(fname))
            {
                if (DateTime.Today.DayOfYear != File.GetLastAccessTime(fname).DayOfYear)
                    File.Delete(fname);
            }

            FileStream m_log = null;
            try
            {
                m_log = File.Open(fname, FileMode.Append, FileAccess.Write, FileShare.Write);
                System.Threading.Monitor.Enter(m_log);
                string smsg = "[" + DateTime.Now.ToString() + "]\t" + msg + System.Environment.NewLine;
                byte[] buf = System.Text.Encoding.Default.GetBytes(smsg);
                m_log.Write(buf, 0, buf.Length);
            }
            catch { }
            finally
            {
                if (m_log != null)
                {
                    m_log.Close();
                    System.Threading.Monitor.Exit(m_log);
                }
            }
        }
    }
}
