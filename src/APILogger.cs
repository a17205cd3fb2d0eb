using System;
using System.Diagnostics;

namespace RALMEDEX.Utilities.Logging
{
    /// <summary>
    /// The library's diagnostic log. Lines go to System.Diagnostics.Trace, so a host adds a
    /// TraceListener to keep them. Safe from any thread; it never throws.
    /// </summary>
    public static class APILogger
    {
        private static readonly object _lock = new object();

        public static void LogString(string message)
        {
            try
            {
                lock (_lock)
                {
                    Trace.WriteLine(message);
                }
            }
            catch (Exception)
            {
                // Logging must never break a command.
            }
        }

        public static void Log(string message)
        {
            LogString(message);
        }

        public static void Log(string message, string detail)
        {
            LogString(message + detail);
        }

        public static void Log(Exception ex)
        {
            LogString(ex.ToString());
        }

        public static void Log(string message, Exception ex)
        {
            LogString(message + Environment.NewLine + ex);
        }
    }
}
