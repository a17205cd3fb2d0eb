using System;
using System.Text;
using RALMEDEX.DASLib.Command;
using RALMEDEX.DASLib.Command.SLICE;
using SliceStandIn;
using static RALMEDEX.DASLib.Command.SLICE.AttributeTypes;

// The caller's side: hand a command the link to the recorder, run it, read what it parsed.
// Here the link is the recorder stand-in, so the example first queues the replies a recorder
// would send: big-endian fields, text in zero-filled fields.
var recorder = new RecorderStandIn();

recorder.QueueReply(CommandPacket.CommandType.Information, 2, CommandStatus.Success, 9);

byte[] modules = new byte[2 * 24];
Module(modules, 0, 0, SliceTypes.TypeNames.BASE, "BA0001", "1.4");
Module(modules, 24, 1, SliceTypes.TypeNames.BRIDGE, "BR0042", "2.0");
recorder.QueueReply(CommandPacket.CommandType.Information, 1, CommandStatus.Success, modules);

// Arm attribute SampleRate (key 3): key, type code UInt32 (4), then the value 10000.
recorder.QueueReply(CommandPacket.CommandType.Attribute, 1, CommandStatus.Success,
    0x00, 0x03, 0x04, 0x00, 0x00, 0x27, 0x10);

var protocol = new QueryProtocolVersion(recorder);
protocol.SyncExecute();
Console.WriteLine("Protocol version: " + protocol.Version);

var stack = new QueryStackContents(recorder);
stack.SyncExecute();
for (int i = 0; i < stack.SliceCount; i++)
{
    Console.WriteLine("Module {0}: {1}, serial {2}, firmware {3}", stack.SliceAddress[i],
        (SliceTypes.TypeNames)stack.SliceType[i], stack.SerialNumber[i], stack.FirmwareVersion[i]);
}

var rate = new QueryArmAttribute(recorder) { Key = ArmAndEventAttributes.SampleRate };
rate.SyncExecute();
Console.WriteLine("Arm attribute {0} ({1}): {2}", rate.Key, rate.DataType, rate.Value);

// One 24-byte module descriptor: address, group, type, serial text (16), firmware text (5).
static void Module(byte[] reply, int at, byte address, SliceTypes.TypeNames type, string serial, string firmware)
{
    reply[at] = address;
    reply[at + 1] = 1;
    reply[at + 2] = (byte)type;
    Encoding.ASCII.GetBytes(serial).CopyTo(reply, at + 3);
    Encoding.ASCII.GetBytes(firmware).CopyTo(reply, at + 19);
}
