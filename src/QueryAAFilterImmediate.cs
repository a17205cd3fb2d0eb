/*
 * Defines the QueryAAFilterImmediate utility command on top of QAandUtilityCommands, which takes
 * its command code from _Command. Once the whole reply has arrived, WholePackage stores the
 * reply's first parameter as a float cutoff frequency. ResponseToString then appends that
 * frequency after the base class's lines.
 */
using RALMEDEX.DASLib.Communication;
using System.Collections.Generic;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class QueryAAFilterImmediate : QAandUtilityCommands
    {
        private float _frequency;

        protected override QAandUtilityCommands.Commands _Command
        {
            get
            {
                return QAandUtilityCommands.Commands.QueryAAFilterImmediate;
            }
        }

        public float FrequencyHz
        {
            get
            {
                return this._frequency;
            }
        }

        public QueryAAFilterImmediate(ICommunication sock)
          : base(sock)
        {
        }

        public QueryAAFilterImmediate(ICommunication sock, int TimeoutMillisec)
          : base(sock, TimeoutMillisec)
        {
        }

        protected override CommandReceiveAction WholePackage()
        {
            // A failed status or an empty parameter list sets FrequencyHz to 0, so a zero reading
            // cannot be told apart from no reading.
            if (this.response.Status == CommandStatus.Success && this.response.ParameterLength > 0)
                this.response.GetParameter(0, ref this._frequency);
            else
                this._frequency = 0.0f;
            return CommandReceiveAction.Complete;
        }

        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            lines.Add(new List<string>()
      {
        string.Format("Cutoff Frequency Hz: {0}", this.FrequencyHz)
      });
        }
    }
}
