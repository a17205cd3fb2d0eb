/*
 * Abstract diagnostics command for code QueryUARTDiagnostics. It sends a two-byte parameter that
 * is not filled here. On success it reads two header bytes into _pps and _size, and copies data
 * bytes from offset 8 onward into Data.
 */
using System;

namespace RALMEDEX.DASLib.Command.SLICE
{
	using RALMEDEX.DASLib.Communication;

	public abstract class QueryUARTDiagnostics : DiagnosticsCommands
	{
        protected Byte _pps;
        protected Byte _size;
        protected Byte[] _data = new Byte[256];
        public Byte[] Data { get { return _data; } }

        protected override Commands _Command
        {
            get { return Commands.QueryUARTDiagnostics; }
        }

        protected QueryUARTDiagnostics(ICommunication sock) : base(sock)
		{
            this.command.Parameter = new Byte[2];
		}

		protected QueryUARTDiagnostics(ICommunication sock, Int32 TimeoutMillisec) : base(sock, TimeoutMillisec)
		{
            this.command.Parameter = new Byte[2];
        }

        protected override CommandReceiveAction WholePackage()
        {
            if (this.response.Status == CommandStatus.Success)
            {
                this.response.GetParameter(0, out _pps);
                this.response.GetParameter(1, out _size);

                try
                {
                    // Copies _size + 1 bytes; _size = 3 reads offsets 8 to 11 into _data[0] to
                    // _data[3]. Any exception ends the copy without an error and keeps the bytes
                    // already read.
                    for (int i = 0 + 8; i < _size + 1 + 8; i++)
                    {
                        this.response.GetParameter(i, out _data[i-8]);
                    }
                }
                catch { }
            }

            return CommandReceiveAction.Complete;
        }
    }
}
