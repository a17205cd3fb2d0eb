/*
 * Base class for every diagnostics command sent to a recorder. Each subclass supplies one code
 * from the Commands enum through the abstract _Command property. Both constructors then mark the
 * CommandPacket built by CommandBase as a Diagnostics command, carrying that code as its byte
 * value and its enum member name as text. Subclasses add only their own parameters and response
 * parsing.
 */
using System;
using RALMEDEX.DASLib.Communication;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public abstract class DiagnosticsCommands : CommandBase
    {
        /// <summary>
        /// Do not change the current settings because they are reflected
        /// in the device firmware.
        /// </summary>
        protected enum Commands
        {
            Reserved                                        = 0,
            QueryDiagnosticMeasurementChannel               = 1,
            QueryChannelShuntResults                        = 2,
            QueryChannelOffset                              = 3,
            QueryBridgeResistance                           = 4,
            QueryChannelNoiseStatistic                      = 5,
            QueryRecorderHealth                             = 6,
            SetChannelOffset                                = 7,
            DiagnosShuntDACs                                = 8,
            QueryChannelCalSignalResults                    = 9,
            CalibrateCALSignalDAC                           = 10,
            QueryVoltageInsertaionResult_SLICE2             = 11,
            SetChannelDiagnosticVoltageInsertion_SLICE2     = 12,
            QueryStackChannelDiagnosticVoltageInsert_SLICE2 = 13,
            SetStackChannelExcitationLevel_SLICE2           = 14,
            QueryStackChannelExcitationLevel_SLICE2         = 15,
            SetAutoArmStackChannelDiagnosticLevel_SLICE2    = 16,
            QueryAutoArmStackChannelDiagnosticLevel_SLICE2  = 17,
            SetRearmStackChannelDiagnosticLevel_SLICE2      = 18,
            QueryRearmStackChannelDiagnosticLevel_SLICE2    = 19,
            SetSliceDefaultMIF_SLICE2                       = 20,
            RunAutoArmDiagnostics                           = 21,
            RunAutoReArmDiagnostics                         = 22,
            SetPostEventChannelDiagnosticLevel              = 23,
            QueryPostEventChannelDiagnosticLevel            = 24,
            QuerySquibChannelConfiguration                  = 25,
            SetSquibChannelConfiguraion                     = 26,
            QueryDigitalChannelConfiguration                = 27,
            SetDigitalChannelConfiguration                  = 28,
            QuerySquibResistance                            = 29,
            QueryInternalChannelOffset                      = 30,
            QueryAllDiagnosticMeasurementChannel            = 31,
            QueryUARTDiagnostics                            = 32
        };
        /// <summary>
        /// The constructors below read this before any subclass constructor body has run. An
        /// override must therefore return a value that does not depend on fields the subclass sets
        /// in its constructor; the overrides in this code return a constant.
        /// </summary>
        protected abstract Commands _Command { get; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Open socket to recorder</param>
        protected DiagnosticsCommands(ICommunication sock) : base(sock)
        {
            this.command.Type = CommandPacket.CommandType.Diagnostics;
            // The codes run from 0 to 32, so the cast to Byte keeps them whole. ToString gives the
            // member name, for example QueryUARTDiagnostics for code 32.
            this.command.SetCommand((Byte)this._Command, this._Command.ToString());
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Open socket to recorder</param>
        /// <param name="TimeoutMillisec">Timeout value in milliseconds</param>
        protected DiagnosticsCommands(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
        {
            // Same setup as the other constructor; only the timeout passed to CommandBase differs.
            this.command.Type = CommandPacket.CommandType.Diagnostics;
            this.command.SetCommand((Byte)this._Command, this._Command.ToString());
        }
    }
}
