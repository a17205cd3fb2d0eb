using System;
using System.Text;
using RALMEDEX.DASLib.Command;
using RALMEDEX.DASLib.Command.SLICE;
using SliceStandIn;

// The caller's side: hand a command the link to the recorder, run it, read what it parsed.
// Here the link is the recorder stand-in, so the example first queues the replies a recorder
// would send.
var recorder = new RecorderStandIn();
byte[] version = new byte[16];
Encoding.ASCII.GetBytes("2.1.7").CopyTo(version, 0);
recorder.QueueReply(CommandPacket.CommandType.Information, 5, CommandStatus.Success, version);
recorder.QueueReply(CommandPacket.CommandType.EventData, 2, CommandStatus.Success, 0x00, 0x03);

var firmware = new QueryFirmwareVersion(recorder);
firmware.SyncExecute();
Console.WriteLine("Firmware version: " + firmware.Version);

var events = new QueryTotalEventCount(recorder);
events.SyncExecute();
Console.WriteLine("Events on the recorder: " + events.Count);
