/*
 * Queries UART diagnostics: PPS goes to command parameter 0 and Size to parameter 1, each also
 * kept in a field, and the response text decodes Size + 1 bytes of the received data as UTF-8.
 */
using System.Collections.Generic;
using RALMEDEX.DASLib.Command;
using RALMEDEX.DASLib.Communication;
using System.Text;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class QueryBaseUARTDiagnostics : QueryUARTDiagnostics
    {
        public QueryBaseUARTDiagnostics(ICommunication sock) : base(sock)
        {
        }

        public QueryBaseUARTDiagnostics(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
        {
        }

        public byte Size
        {
            get { return _size; }
            set
            {
                _size = value;
                base.command.SetParameter(1, _size);
            }
        }

        public byte PPS
        {
            get { return _pps; }
            set
            {
                _pps = value;
                base.command.SetParameter(0, _pps);
            }
        }

        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            // Size + 1 is computed as an int, so Size 4 copies indices 0 to 4 and Size 255 copies
            // 256 bytes; _data must hold at least that many or the loop throws
            // IndexOutOfRangeException.
            byte[] payload = new byte[_size + 1];
            for (int i = 0; i < (_size + 1); i++)
            {
                payload[i] = _data[i];
            }
            // Invalid UTF-8 sequences decode to replacement characters rather than throwing.
            lines.Add(new List<string>() { string.Format("Size: {0} PPS: {1}, UART Data: {2}", Size.ToString(), PPS.ToString(), Encoding.UTF8.GetString(payload)) });
        }
    }
}
