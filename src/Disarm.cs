/*
 * Five command classes share the ArmCommands base and differ mainly in which Commands value their
 * _Command override returns; each constructor passes the communication object and an optional
 * millisecond timeout straight to the base. QueryFlashEraseStatus also keeps an error byte and a
 * progress value from a successful reply, exposes them as properties and adds them to the text
 * output.
 */
using String = System.String;
using System;
using System.Collections.Generic;
using RALMEDEX.DASLib.Communication;




namespace RALMEDEX.DASLib.Command.SLICE
{
    public class Disarm: ArmCommands
    {
        /// <summary>
        /// Disarm, PrepareForDiagnostics, PrepareForDataCollection and BeginFlashErase add nothing
        /// beyond this override and the two constructors.
        /// </summary>
        protected override Commands _Command { get { return Commands.Disarm; } }

        public Disarm(ICommunication sock) : base(sock) { }
        public Disarm(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }
    }

    public class PrepareForDiagnostics : ArmCommands
    {
        protected override Commands _Command { get { return Commands.PrepareForDiagnostics; } }

        public PrepareForDiagnostics(ICommunication sock) : base(sock) { }
        public PrepareForDiagnostics(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }
    }

    public class PrepareForDataCollection: ArmCommands
    {
        protected override Commands _Command { get { return Commands.PrepareForDataCollection; } }

        public PrepareForDataCollection(ICommunication sock) : base(sock) { }
        public PrepareForDataCollection(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }
    }


    public class BeginFlashErase : ArmCommands
    {
        protected override Commands _Command { get { return Commands.BeginFlashErase; } }

        public BeginFlashErase(ICommunication sock) : base(sock) { }
        public BeginFlashErase(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }
    }

    /// <summary>
    /// Checks the erase outcome.
    /// </summary>
    public class QueryFlashEraseStatus: ArmCommands
    {
        /// <summary>
        /// Both fields start at zero, so PercentComplete reads 0 and LastError reads the
        /// CommandStatus value 0 until a successful reply arrives.
        /// </summary>
        private float _percentcomplete = 0;
        private byte _lasterror = 0;

        protected override Commands _Command {
            get { return Commands.QueryFlashEraseStatus; }
        }

        public QueryFlashEraseStatus(ICommunication sock) : base(sock) { }


        public QueryFlashEraseStatus(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

        public float PercentComplete {
            get { return _percentcomplete; }
        }

        public CommandStatus LastError {
            // The raw byte is cast directly; a byte with no named CommandStatus member still
            // casts, and ToString then prints it as a number.
            get { return (CommandStatus)_lasterror; }
        }

        protected override CommandReceiveAction WholePackage() {
            // Parameters are read only on a Success status, so a failed reply leaves the values from
            // the previous reply on this instance, or the initial zeros.
            if (response.Status == CommandStatus.Success) {
                // Index 0 fills the error byte through out and index 1 fills the float through
                // ref, so swapping the indices would mix up the two values.
                response.GetParameter(0, out _lasterror);
                response.GetParameter(1, ref _percentcomplete);
            }

            // Complete is returned for failed replies too, so one reply always ends the exchange.
            return CommandReceiveAction.Complete;
        }

        public override void ResponseToString(ref List<List<string>> lines)
        {
            // The base rows come first; this adds one more row holding a single formatted string.
            base.ResponseToString(ref lines);
            
            lines.Add(new List<string>()
            {
                string.Format( "Erase status: {0}, Percent complete: {1}",
                LastError.ToString(), PercentComplete.ToString())
            });
        }
    }
}
