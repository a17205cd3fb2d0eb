/*
 * Binds SLICE commands to the concrete CommandPacket type. CommandBase seeds each command with a
 * fresh packet and overrides the two factory hooks, so the base machinery builds both outgoing and
 * parsed packets as CommandPacket. CommandPacket supplies the command-type enum and a sequence
 * counter shared by every packet in the process.
 */
using System;

using RALMEDEX.DASLib.Communication;

using RALMEDEX.Utilities.Logging;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public abstract class CommandBase : SliceCommandBase
    {
        public CommandBase(ICommunication sock)
            : base(sock)
        {
            this.command = new CommandPacket();
        }

        public CommandBase(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            this.command = new CommandPacket();
        }

        protected override CommandPacketBase GetCommandPacket()
        {
            return new CommandPacket();
        }

        protected override CommandPacketBase GetCommandPacket(byte[] buffer)
        {
            return new CommandPacket(buffer);
        }
    }

    public class CommandPacket : SliceCommandPacketBase
    {
        public enum CommandType : int
        {
            Reserved = 0,
            Arm = 1,
            Attribute = 2,
            Diagnostics = 3,
            EventData = 4,
            FirmwareUpdate = 5,
            Information = 6,
            QAandUtility = 7,
            Realtime = 8,
            Bulk = 9,
            StackFirmwareUpdate = 10,
            Ptp1588 = 11,
            Multicast = 12
        };

        public CommandPacket()
            : base()
        {
        }

        /// <summary>
        /// Reads and then increments one static counter under a lock, so concurrent packets never
        /// take the same number; as a UInt16 in the default unchecked context, 65535 is followed by
        /// 0.
        /// </summary>
        public override void GetNextSequenceNumber()
        {
            lock (GlobalSequenceNumberLock)
            {
                this.SequenceNumber = CommandPacket.GlobalSequenceNumber;
                CommandPacket.GlobalSequenceNumber++;
            }
        }

        private static UInt16 GlobalSequenceNumber = (UInt16)0;
        private static Object GlobalSequenceNumberLock = new Object();

        public CommandPacket(byte[] Bytes)
            : base(Bytes)
        {
        }

        /// <summary>
        /// Any byte is cast without a check, so values above 12 give unnamed enum values.
        /// </summary>
        public override Object ConvertByteToCommandType(byte b)
        {
            return ((CommandPacket.CommandType)b);
        }
    }
}
