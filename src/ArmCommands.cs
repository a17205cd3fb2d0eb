/*
 * Base class for arm-category commands. Each subclass supplies one code from Commands through
 * _Command, and both constructors mark the packet as an Arm command and load that code into it.
 * The base constructors read _Command before any subclass constructor body runs, so an override
 * must return a constant.
 */
using System;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public abstract class ArmCommands : CommandBase
    {
        protected enum Commands
        {
            Reserved = 0x00,
            Arm = 0x01,
            Disarm = 0x02,
            EnableFaultChecking = 0x03,
            DisableFaultChecking = 0x04,
            QueryArmAndTriggerStatus = 0x05,
            PrepareForDiagnostics = 0x06,
            PrepareForDataCollection = 0x07,
            BeginFlashErase = 0x08,
            QueryFlashEraseStatus = 0x09,
            InitializeHardwareLines = 0x0A
        }

        protected abstract Commands _Command { get; }

        protected ArmCommands(Communication.ICommunication sock)
            : base(sock)
        {
            command.Type = CommandPacket.CommandType.Arm;
            // Passes both the code byte and the member name, e.g. Disarm gives 0x02 and "Disarm".
            command.SetCommand((byte)_Command, _Command.ToString());
        }

        protected ArmCommands(Communication.ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            command.Type = CommandPacket.CommandType.Arm;
            command.SetCommand((byte)_Command, _Command.ToString());
        }
    }
}
