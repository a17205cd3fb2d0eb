/*
 * Read-only properties that each return a fixed English text; nothing is formatted or looked up,
 * so a text changes only here.
 */
namespace RALMEDEX.DASLib.DASResource
{
    /// <summary>
    /// Exception texts of the command classes.
    /// </summary>
    public static class Strings
    {
        public static string QueryEventData_Execute_Err1
        {
            get { return "QueryEventData: the first sample is greater than the last sample."; }
        }

        /// <summary>
        /// Returns the same text as the Execute variant, so both execute paths report a reversed
        /// sample range alike.
        /// </summary>
        public static string QueryEventData_SyncExecute_Err1
        {
            get { return "QueryEventData: the first sample is greater than the last sample."; }
        }

        public static string QueryEventData_GetChannelData_Err1
        {
            get { return "QueryEventData: the channel is outside the downloaded channels."; }
        }
    }
}
