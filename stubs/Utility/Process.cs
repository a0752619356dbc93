// Stand-in for the maker's AlraLio.Utility.Diagnostics and .Logging: one running copy of the program, and its log.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace AlraLio.Utility.Diagnostics
{
    /// <summary>
    /// The first copy listens on a loopback port (ATSII_INSTANCE_PORT, default 47811); a second
    /// copy that finds the port taken asks the first to come to the front and exits.
    /// </summary>
    public static class UniqueAppEnforcer
    {
        private static TcpListener s_listener;

        public static void BringOtherToFrontAndExitIfNotUnique()
        {
            int port = int.Parse(Environment.GetEnvironmentVariable("ATSII_INSTANCE_PORT") ?? "47811");
            try
            {
                s_listener = new TcpListener(IPAddress.Loopback, port);
                s_listener.Start();
            }
            catch (SocketException)
            {
                using (var client = new TcpClient())
                {
                    client.Connect(IPAddress.Loopback, port);
                }
                Environment.Exit(0);
            }
            var thread = new Thread(ListenForOtherCopies);
            thread.IsBackground = true;
            thread.Start();
        }

        private static void ListenForOtherCopies()
        {
            while (true)
            {
                s_listener.AcceptTcpClient().Close();
                Form form = Application.OpenForms.Count > 0 ? Application.OpenForms[Application.OpenForms.Count - 1] : null;
                if (form != null)
                {
                    form.BeginInvoke(new MethodInvoker(delegate
                    {
                        form.WindowState = FormWindowState.Normal;
                        form.Activate();
                        form.BringToFront();
                    }));
                }
            }
        }
    }
}

namespace AlraLio.Utility.Logging
{
    /// <summary>
    /// Appends time-stamped lines to the log file while it is turned on.
    /// </summary>
    public static class ATSIIScanLogger
    {
        private static StreamWriter s_writer;

        public static void TurnOnLogger(string fileName)
        {
            TurnOffLogger();
            s_writer = new StreamWriter(fileName, true);
            s_writer.AutoFlush = true;
        }

        public static void Log(string message)
        {
            if (s_writer != null)
            {
                s_writer.WriteLine(DateTime.Now.ToString("s") + " " + message);
            }
        }

        public static void TurnOffLogger()
        {
            if (s_writer != null)
            {
                s_writer.Dispose();
                s_writer = null;
            }
        }
    }
}
