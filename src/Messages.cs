using System;

namespace DASResource
{
    /// <summary>
    /// Text helpers for log and exception messages.
    /// </summary>
    public static class Messages
    {
        /// <summary>
        /// Stamps a message with the local time, as it appears in the log.
        /// </summary>
        public static string MakeLogString(string message)
        {
            return string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} {1}", DateTime.Now, message);
        }
    }
}
