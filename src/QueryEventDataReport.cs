using System;


namespace RALMEDEX.DASLib.Command.SLICE
{
    /// <summary>
    /// Result passed to the user callback after a sample download; data holds one signed array per
    /// channel.
    /// </summary>
    public class QueryEventDataReport : RALMEDEX.Common.ICommand.ICommandReport
    {
        #region ICommandReport Members

        /// <summary>
        /// Object passed in to the CommandCallback by the user.
        /// </summary>
        /// <value></value>
        public object CallbackObject { get; set; }
        #endregion

        #region ICommandReport Members

        /// <summary>
        /// The Status of the Event download. Success or Failed.
        /// </summary>
        /// <value></value>
        public CommandStatus Status { get; set; }
        #endregion

        /// <summary>
        /// This is array of arrays of shorts. 
        /// </summary>
        /// <value></value>
        public Int16[][] data { get; set; }

        public QueryEventDataReport(CommandStatus _status, object _cbData)
        {
            this.Status = _status;
            this.CallbackObject = _cbData;
        }
    }
}
