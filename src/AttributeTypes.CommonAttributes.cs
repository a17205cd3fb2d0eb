using System;

namespace RALMEDEX.DASLib.Command.SLICE
{
	public partial class AttributeTypes
	{
		/// <summary>
		/// Numeric codes for the data type the recorder uses to store and transfer each attribute.
		/// The values travel on the wire, so never renumber or reuse one. Add new types only in
		/// unused codes, such as 0x0D-0x0F or 0x25-0x2E.
		/// </summary>
		public enum AttributeDataTypes
		{
			/// <summary>
			/// The scalar numeric codes 0-9 line up with the Star codes 0x10-0x19. Adding 0x10 to a
			/// scalar gives its Star form, for example Float32 (8) + 0x10 = Float32Star (0x18).
			/// </summary>
			UInt8 = 0,
			Int8 = 1,
			UInt16 = 2,
			Int16 = 3,
			UInt32 = 4,
			Int32 = 5,
			UInt64 = 6,
			Int64 = 7,
			Float32 = 8,
			Float64 = 9,
			/// <summary>
			/// Ascii and Unicode are distinct codes, so a field tagged Unicode (such as the event
			/// Name) must not be read with the Ascii decoder.
			/// </summary>
			Ascii = 0xA,
			Unicode = 0xB,
			/// <summary>
			/// Bool is 0xC, but BoolStar is 0x24, not 0x1C. 0x1C is already UInt16Dict, so do not
			/// derive BoolStar by adding 0x10 to Bool.
			/// </summary>
			Bool = 0xC,
			/// <summary>
			/// The Star types carry lists. Member comments below describe them as per-channel
			/// values or LaneLists.
			/// </summary>
			UInt8Star = 0x10,
			Int8Star = 0x11,
			UInt16Star = 0x12,
			Int16Star = 0x13,
			UInt32Star = 0x14,
			Int32Star = 0x15,
			UInt64Star = 0x16,
			Int64Star = 0x17,
			Float32Star = 0x18,
			Float64Star = 0x19,
			/// <summary>
			/// The Dict codes start at 0x1A right after Float64Star (0x19). They do not follow the
			/// plus-0x10 pattern of the Star codes, so map them explicitly.
			/// </summary>
			UInt8Dict = 0x1A,
			Int8Dict = 0x1B,
			UInt16Dict = 0x1C,
			Int16Dict = 0x1D,
			UInt32Dict = 0x1E,
			Int32Dict = 0x1F,
			UInt64Dict = 0x20,
			Int64Dict = 0x21,
			Float32Dict = 0x22,
			Float64Dict = 0x23,
			BoolStar = 0x24,
			/// <summary>
			/// Blob sits apart from the numeric families, so code that switches on the type needs
			/// its own branch for it.
			/// </summary>
			Blob = 0x2F,
			/// <summary>
			/// Wildcard (0xFE) is the highest code and is not a storage type.
			/// </summary>
			Wildcard = 0xFE
		}

		/// <summary>
		/// Device-wide attribute IDs. The underlying ushort value is the ID the recorder uses, so
		/// keep the existing numbers fixed and append new members at the end. The
		/// AttributeDataTypesAttribute on each member is what the code carries for decoding. Where
		/// it differs from the type named in a trailing comment, the attribute is the one the code
		/// bears.
		/// </summary>
		public enum SystemAttributes : ushort
		{
			[AttributeDataTypesAttribute(AttributeDataTypes.Ascii)]
			SerialNumber = 0,            ///< (A) Board serial number. (Ascii), Interview to read only as a System Command, Set/Get command target
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
			Type = 1,                    ///< (A) Asset Type. (UInt8)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
			FlashTechnology = 2,         ///< (A) SLC (0x00) or MLC (0x01) [deprecated]; may no longer be needed, Interview?. (UInt8)
			/// <summary>
			/// This is tagged UInt64, so it holds a byte count; 64 GByte does not fit in a UInt32.
			/// </summary>
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt64)]
			FlashSizeBytes = 3,          ///< (3) 4/8/16/32/64 GByte Enum (UInt64), Interview?, Get command target
			[AttributeDataTypesAttribute(AttributeDataTypes.Ascii)]
			FlashSerialNumber = 4,       ///< (A) Flash serial number (Ascii), Interview to collect as System Command, Get command target
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
			MaximumSampleRate = 5,       ///< (A) Maximum sample rate. (UInt32), Interview?, Get command target
			[AttributeDataTypesAttribute(AttributeDataTypes.Float32)]
			TemperatureCalibrationScaleFactor = 6,///< (A) Temperature calibration scale factor (hlsb/degC). (Float32)
			/// <summary>
			/// This is an unsigned 16-bit value, so it cannot hold a negative offset.
			/// </summary>
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
			TemperatureCalibrationOffset = 7,///< (A) Temperature calibration offset (degC). (UInt16)
			/// <summary>
			/// Being UInt16, this count is capped at 65535 events.
			/// </summary>
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
			TotalEventsStored = 8,       ///< (A) Total number of events stored in the recorder's Flash storage. (UInt16)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
			USBHubSpeed = 9,             ///< (A) "Product specific, shouldn't really need this in the field" 1=480M, 0=12, option bits in SICD spec. (UInt8)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
			USBBoostUp = 10,             ///< (A) "Product specific, shouldn't really need this in the field." Bit field; Port High (Bit[1]), Port Low (Bit[0]). (UInt8)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
			USBBoostDown1 = 11,          ///< (A) "Product specific, shouldn't really need this in the field." Bit field; Port High (Bit[1]), Port Low (Bit[0]). (UInt8)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
			USBBoostDown2 = 12,          ///< (A) "Product specific, shouldn't really need this in the field." Bit field; Port High (Bit[1]), Port Low (Bit[0]). (UInt8)
			/// <summary>
			/// This value is 32-bit and unsigned, so at most 4,294,967,295 boots can be counted.
			/// </summary>
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
			DASBootCount = 13,           ///< (A) Defined by analog; DAC may use elsewhere. (UInt32) relies upon the user's setting the clock, Interview to read / Reset upon request., Set/Get command target
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
			StartRecordPolarity = 14,    ///< (A) 'Low' trigger polarity (UInt8)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
			TriggerPolarity = 15,        ///< (A) 'High' trigger polarity (UInt8)
			/// <summary>
			/// Only 0 (disarmed) and 1 (armed) are defined. Treat any other byte as unknown rather
			/// than as armed.
			/// </summary>
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
			AutoArmed = 16,              ///< (A) System auto armed status. 0=disarmed, 1=armed (UInt8)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
			AutoArmError = 17,           ///< (A) System auto armed error.(UInt16)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
			AutoDiagnosticLevel = 18,    ///< (A) Diagnostic Level (mag, real). Used to set diagnostics when auto rearming. (UInt16)
			/// <summary>
			/// This value decreases as events are written. It is 64-bit, so block counts beyond
			/// 2^32 can be read.
			/// </summary>
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt64)]
			AttributeStoreBlocks = 19,   ///< (A) Number of storage blocks available for storing events. This number will decrement with the experiment, display only. (Interview becomes Get). (UInt64)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
			MaxEvent = 20,               ///< (3) Maximum event the flash can hold. (UInt8)
			[AttributeDataTypesAttribute(AttributeDataTypes.Ascii)]
			OEMAppId = 21,               ///< (A) OEM application -- to identify sensor
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
			ManufacturerId_A = 22,       ///< (A) Manufacturer id, area A (UInt8)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
			ManufacturerId_B = 23,       ///< (A) Manufacturer id, area B (UInt8)
			[AttributeDataTypesAttribute(AttributeDataTypes.Float32)]
			ProductRev_A = 24,           ///< (A) Area A product revision
			[AttributeDataTypesAttribute(AttributeDataTypes.Float32)]
			ProductRev_B = 25,           ///< (A) Area B product revision
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
			ProductSN_A = 26,            ///< (A) Serial number
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
			ProductSN_B = 27,            ///< (A) For product CRC
			/// <summary>
			/// This holds a list of voltages, not a single value, so read it with the Float32Star
			/// decoder.
			/// </summary>
			[AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
			VoltageRequirements = 28,    ///< (M) Required voltages in volts
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
			SA_MaxAU_A = 29,             ///< (A) Maxamps Upstream (before fail)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
			SA_MaxAU_B = 30,             ///< (A) Maxamps upstream (before slow response)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
			SA_AutoReArm = 31,           ///< (A) Setting auto ReArmDiag (true=1)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
			SA_MaxWaitSpinCount = 32,    ///< (A) Setting Max wait spin
			/// <summary>
			/// Tagged UInt8Star, this setting is a list of bytes even though its name reads like a
			/// single flag.
			/// </summary>
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt8Star)]
			SA_IgnoreShortedStartTrigger = 33, ///< (A) Setting to ignore
			/// <summary>
			/// Days since 1970-01-01 UTC in a UInt16 reach at most 65535 days, about 179 years. For
			/// example, a value of 19723 corresponds to 2024-01-01.
			/// </summary>
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
			SA_CalibrationDaysSince1970_01_01 = 34///< (D) This device's calibration date stored as days since 1970_01_01 (UTC).
		}

		/// <summary>
		/// Per-event attribute IDs covering arming, recorded-event and diagnostic values. As with
		/// SystemAttributes, the ushort value is the ID, so members must keep their numbers and new
		/// ones go at the end (currently after 127).
		/// </summary>
		public enum ArmAndEventAttributes : ushort
		{
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
			Number = 0,                  ///< (A,M) Event Number. (UInt16), Set command target, Set attributes (Override flag) target
			/// <summary>
			/// Name and Description are Unicode, unlike the Ascii system strings.
			/// </summary>
			[AttributeDataTypesAttribute(AttributeDataTypes.Unicode)]
			Name = 1,                    ///< (A) Event name (as unicode). (Unicode)
			[AttributeDataTypesAttribute(AttributeDataTypes.Unicode)]
			Description = 2,             ///< (A) Event description (as unicode). (Unicode)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
			SampleRate = 3,              ///< (A) Sample rate. (UInt32)
			[AttributeDataTypesAttribute(AttributeDataTypes.Float32)]
			AAFilterFrequency = 4,       ///< (A,M) Analog aa filter frequency in Hz. (Float32), Set command target, Set attributes (Override flag) target
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt64)]
			PreTriggerSamplesRequested = 5,///< (A,M) Number of pre trigger samples the firmware was asked to record. (UInt64), Set command target
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt64)]
			PostTriggerSamplesRequested = 6,///< (A) Number of post trigger samples the firmware was asked to record. (UInt64)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
			ArmMode = 7,                 ///< (A) 0 = arm without calibrating or diagnostics, 1= arm with diagnostics (and cal if 0xC mode), 2 = reset bits and re-link lanes. (UInt8)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt64)]
			TriggerSampleNumber = 8,     ///< (A) Sample number of the trigger. (UInt64)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt64)]
			StartRecordSampleNumber = 9, ///< (A) Sample number of the start recording. (UInt64)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
			StartTime = 10,              ///< (A) Timestamp when the system was armed (seconds since 1/1/1970). (UInt32)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
			SliceCount = 11,             ///< (A) Number of SLICEs in chain. (UInt8)
			/// <summary>
			/// This is a UInt8, so at most 255 channels can be reported here.
			/// </summary>
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
			TotalChannels = 12,          ///< (A) Size of the LaneList. (UInt8)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt64)]
			TotalSamplesRecorded = 13,   ///< (A,M) Set this to whatever you want to record / is the total samples you recorded. (UInt64), Set command target, Set attributes (Override flag) target
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
			AutoEventRepetitions = 14,   ///< (A) Autoevent, number of events to trigger before returning to disarmed. (UInt8)
			/// <summary>
			/// Although the documented range is numeric (0 to 65535), the value travels as Ascii
			/// text. It must be parsed, and a non-numeric string has to be handled by the reader.
			/// </summary>
			[AttributeDataTypesAttribute(AttributeDataTypes.Ascii)]
			StoredConfigIndex = 15,      ///< (A) Only valid when doing auto-recording events. Tells UI which configuration to use for decoding the recorder. Value should be [0 to Max(uint16)]. (Ascii)
			/// <summary>
			/// This is tagged Float64Dict, but its own comment says the entries arrive as strings
			/// that look like floats, for example "1.9". Readers parse each entry as text.
			/// </summary>
			[AttributeDataTypesAttribute(AttributeDataTypes.Float64Dict)]
			GainAdjustment = 16,         ///< (A) A dict table of strings that are supposed to look like floats, it's not a typo. Represents voltage division effects on the incoming signals (5,1.9) assumed just float folks just handle the fact that dict is a string of text strings. (Float64Dict)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
			RealtimeSampleRate = 17,     ///< (A) The unique sample rate received in the DataStreamPkt for real-time (Live View, RTSD), and also what gets put into the event_summary. (UInt32)
			[AttributeDataTypesAttribute(AttributeDataTypes.Float32)]
			RealtimeAAFilterFrequencyHz = 18,///< (A) The realtime AA filter frequency that corresponds to the RealtimeSampleRate. (Float32)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt8Star)]
			ConfiguredChannels = 19,     ///< (M) List of Configured Channels to be broadcast as part of the DataStreamPkt. (UInt8Star), Set command target
			[AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
			StackChannelRangesMillivolts = 20,///< (A) Range of the SLICE channels in Millivolts. (Float32Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
			StackChannelScaleFactorsMillivoltsPerADC = 21,///< (A) Scale factor for the SLICE * the range of the SLICE channels in Millivolts. (Float32Star)
			/// <summary>
			/// Each element is a gain code, not a linear gain. Per its comment the gain is 2 raised
			/// to the code, so a code of 3 means a gain of 8.
			/// </summary>
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt16Star)]
			StackChannelGainCodes = 22,  ///< (A) Actual 2^ gain code. (UInt16Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
			DiagnosticsSampleRateHz = 23,///< (A) Never displayed -- just to be used internally. (UInt32)
			[AttributeDataTypesAttribute(AttributeDataTypes.Float32)]
			DiagnosticsAAFilterFrequencyHz = 24,///< (A) Never displayed -- diagnostics AAFilter Frequency Hz (Float32)
			[AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
			DiagnosticsExcitationReading = 25,///< (A) Per channel latest excitation reading from the recorders diagnostics. (Float32Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
			DiagnosticsFactoryExcitation = 26,///< (A) A LaneList of the measured factory excitations. (Float32Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
			StackChannelMeasuredOffsetMV = 27,///< (A) The measured offset of each SLICE in millivolts. (Float32Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt64)]
			FaultSampleNumber = 28,      ///< (A) The time (sample number) that the fault occurred. (UInt64)
			[AttributeDataTypesAttribute(AttributeDataTypes.Int16Star)]
			StackChannelFinalOffsetCounts = 29,///< (A) The number of offset counts applied to certain SLICE's in the stack. This is only valid when the DiagnosticsConfig::RadioOffsetEnabled is enabled.  (Int16Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
			StackChannelNoiseStatistic = 30,///< (A) The noise statistic in millivolts calculated in the initialization of diagnostics. (Float32Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt16Star)]
			StackChannelOffsetDACSettings = 31,///< (A) The DAC settings from the NOISE_STAT diagnostic app. (UInt16Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt8Star)]
			StackChannelBridgeCompletionEnable = 32,///< (A) Enabling bridge completion. (1) Yes, (0) No. (UInt8Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
			EventHasBeenDownloaded = 33, ///< (A) Unix time that the event has been downloaded on. (Default is '0'.) (UInt32)
			[AttributeDataTypesAttribute(AttributeDataTypes.BoolStar)]
			LevelTriggerChannelLessThanEnabled = 34,///< (A) Level less than trigger mode is enabled. (BoolStar)
			[AttributeDataTypesAttribute(AttributeDataTypes.BoolStar)]
			LevelTriggerChannelGreaterThanEnabled = 35,///< (A) Level greater than trigger mode is enabled. (BoolStar)
			[AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
			LevelTriggerLessThanLimit = 36,///< (A) The trigger limit for less than, in millivolts. (Float32Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
			LevelTriggerGreaterThanLimit = 37,///< (A) The trigger limit for greater than, in millivolts. (Float32Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.Ascii)]
			EventGuid = 38,              ///< (A) The event GUID. The GUID was set at the time the event is armed and is stored internally. (Ascii)
			[AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
			StackChannelTargetShuntDeflectionMV = 39,///< (A) The stack channel target shunt deflection in millivolts. (Float32Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
			StackChannelActualShuntDeflectionMV = 40,///< (A) The stack channel actual shunt deflection in millivolts. (Float32Star)
			/// <summary>
			/// The value is in units of 100 ohms, so 35 means 3500 ohms. UInt16 caps it at 65535 ×
			/// 100 ohms.
			/// </summary>
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt16Star)]
			StackChannelBridgeResistanceOhms = 41,///< (A) The stack channel bridge resistance in units of '100 Ohms.' (UInt16Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.Int16Star)]
			StackChannelMeasuredOffsetADC = 42, ///< (A) The stack channel measured offset (in ADC counts). (Int16Star)
			/// <summary>
			/// This is tagged Int32Star, so each element is a signed 32-bit count per channel. The
			/// name says samples while the comment says seconds; the stored number is whatever the
			/// device writes.
			/// </summary>
			[AttributeDataTypesAttribute(AttributeDataTypes.Int32Star)]
			LevelTriggerQualificationSamples = 43,///< (A) The qualification time in seconds, for each above or below trigger threshold, in order for a trip event to occur. (Int32Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.BoolStar)]
			LevelTriggerSeen = 44,       ///< (A) Was the level trigger seen? (yes/no), per channel. (BoolStar)
			[AttributeDataTypesAttribute(AttributeDataTypes.Int32Star)]
			LevelTriggerT0AdjustmentSamples = 45,///< (A) T0 adjustment in samples. This is the result of when the level trigger was seen versus when the level trigger should have occurred. (Int32Star)
			/// <summary>
			/// This Float32 is the rate the boards actually run at. It can differ from the
			/// requested UInt32 SampleRate, so use this one for timing calculations.
			/// </summary>
			[AttributeDataTypesAttribute(AttributeDataTypes.Float32)]
			ActualSampleRateHz = 46,     ///< (A) sample rate computed by stack.arm command and reported back the Boards sample rate (may not match user requested exactly) (Float32)
			[AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
			StackChannelTargetCalSignalMV = 47,///< (A) The stack channel target cal signal in millivolts. (Float32Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
			StackChannelActualCalSignalMV = 48,///< (A) The stack channel actual cal signal in millivolts. (Float32Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.BoolStar)]
			StackChannelACCouplerEnable = 49,       ///< (A) The stack channel AC coupler enable. (1) On, (0) Off. (BoolStar)
			/// <summary>
			/// This is a 16-bit bit field. Test individual bits rather than comparing the whole
			/// value.
			/// </summary>
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
			FaultFlags = 50,             ///< (A) Bit field including run time faults such as over temperature, low power, lane deserialization failure, USB issues, etc. (UInt16)
			[AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
			DiagnosticPowerReading = 51, ///< (A) The diagnostic power reading of the board. (Float32Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
			AutoDiagnosticStabilizationTimeoutMs = 52,///< (A) The stabilization timeout in milliseconds for Auto Arm Diag. (UInt32)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
			EventStartBlock = 53,        ///< (A) Block number of the SLICE stack event start. (UInt32)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
			EventEndBlock = 54,          ///< (A) Block number of the SLICE stack event end. (UInt32)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt8Star)]
			StackExcitationLevel = 55,   ///< (A) Excitation level of the SLICE stack. (UInt8Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
			StackChannelVInsertActualGain = 56,///< (A) The actual VInsert gain code of the SLICE stack. (Float32Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
			PostEventDiagnosticPowerReading = 57,///< (A) The post event diagnostic power reading of the SLICE stack. (Float32Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.Float32)]
			PostEventDiagnosticTemperatureReading = 58,///< (A) The diagnostic post event temperature reading (degrees C) of the SLICE stack. (Float32)
			[AttributeDataTypesAttribute(AttributeDataTypes.Int16Star)]
			PostEventStackChannelOffsetADC = 59,///< (A) The post event ADC offset of the SLICE stack. (Int16Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt8Star)]
			StackChannelConfigType = 60, ///< (A) The uSlice index. (UInt8Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt16Star)]
			StackChannelAutoArmDiagnosticLevel = 61,///< (A) The auto arm diagnostic level. (UInt16Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt16Star)]
			StackChannelReArmDiagnosticLevel = 62,///< (A) The rearm arm diagnostic level. (UInt16Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt16Star)]
			StackChannelVInsertExpectedGain = 63,///< (A) The expected VInsert Gain. (UInt16Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt8Star)]
			EventTimeStamp = 64,        ///< (A) The SLICE stack event timestamp. (UInt8Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
			EventArmAttempts = 65,       ///< (A) The number of event arm attempts for this event. (UInt8)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt16Star)]
			StackChannelPostDiagnosticLevel = 66, ///< (A) The post event diagnostic level for the SLICE stack. (UInt16Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
			PostEventStackChannelActualCalSignalMV = 67,///< (A) The SLICE stack post event actual cal signal in millivolts. (Float32Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
			PostEventStackChannelActualShuntDeflectionsMV = 68,///< (A) The SLICE stack post event actual shunt deflection in millivolts. (Float32Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
			PostEventDiagnosticsExcitationReading = 69,///< (A) The SLICE stack post event diagnostics excitation reading. (Float32Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
			PostEventStackChannelNoiseStatistic = 70,///< (A) The SLICE stack post event noise statistic.  (Float32Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
			PostEventDiagnosticDone = 71,///< (A) Was the post event diagnostic done for this event? (1 -> yes, 0 -> no). (UInt8)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
			EventTriggerAfterStartInMs = 72,///< (A) The number of milliseconds after the event.  This is the time that the A/D triggered at after the Event Start occurred. (UInt32)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
			EventTotalDurationInMs = 73,///< (A) The total duration in milliseconds of the event. (UInt32)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
			SysUpTimeSec = 74,           ///< (A) The number of seconds a given recorder has been up since its last boot. For reference, a 32-bit unsigned integer can hold a number up to 4.29E+9 which is 136 years. (UInt32)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt8Star)]
			TomRecordingChannelType = 75,///< (A) TakeOutModule - Recording channel type configuration. (UInt8Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt8Star)]
			TomSquibFiredSeen = 76,      ///< (A) TakeOutModule - Was the squib signal seen on the end of the recording event. (UInt8Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt8Star)]
			TomSquibFireMode = 77,       ///< (A) TakeOutModule - The Squib Fire Mode. (UInt8Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
			TomSquibOutputCurrentAmps = 78,///< (A) TakeOutModule - The Squib output current in Amps. (Float32Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
			TomSquibOutputDelayMsec = 79,///< (A) TakeOutModule - The Squib ouput delay in milliseconds. (Float32Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
			TomSquibOutputDurationMsec = 80,///< (A) TakeOutModule - The Squib output duration in milliseconds. (Float32Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
			TomSquibLowResistanceOhmLimit = 81,///< (A) TakeOutModule - The Squib low resistance Ohm limit. (Float32Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
			TomSquibHighResistanceOhmLimit = 82,///< (A) TakeOutModule - The Squib high resistance Ohm limit. (Float32Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
			TomSquibMeasuredResistance = 83,///< (A) TakeOutModule - The Squib measured resistance. (Float32Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt8Star)]
			TomDigitalFiredSeen = 84,    ///< (A) TakeOutModule - Has the Digital signal fired on this event. (UInt8Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt8Star)]
			TomDigitalOutputType = 85,   ///< (A) TakeOutModule - The Digital output type. (UInt8Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
			TomDigitalOutputDelayMsec = 86,///< (A) TakeOutModule - The Digital output delay in milliseconds. (Float32Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
			TomDigitalOutputDurationMsec = 87,///< (A) TakeOutModule - The Digital output duration in milliseconds. (Float32Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt16Star)]
			TomSquibCCOutputDAC = 88,    ///< (A) TakeOutModule - The Squib CC output DAC. (UInt16Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
			SubSampleRate = 89,          ///< (A) sub sample rate computed by stack.arm command and reported back the Boards sample rate. (UInt16)
			/// <summary>
			/// This is a UInt32 list holding seconds followed by nanoseconds, as the name orders
			/// them.
			/// </summary>
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt32Star)]
			ADCStartTimeStampSecNanoSec = 90,///< (A) The ADC start timestamp in seconds and nanoseconds. (UInt32Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt32Star)]
			TriggerTimeStampSecNanoSec = 91,///< (A) The timestamp in seconds and nanoseconds of the Trigger. (UInt32Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt32Star)]
			PtpEventTimeStampSecNanoSec = 92,///< (A) The PTP event timestamp in seconds and nanoseconds. (UInt32Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
			PtpSyncLockedTimeSec = 93,   ///< (A) The number of seconds that PTP sync has been locked. (UInt32)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
			PtpOutOfSyncTimeSec = 94,    ///< (A) The number of seconds that PTP sync has been out of sync. (UInt32)
			/// <summary>
			/// The conversion is degG = Vcc/2 + (ADC_counts × Range) / 32768. The divisor 32768 is
			/// 2^15, the full scale of a signed 16-bit count. For example, with Range 2 and 16384
			/// counts the term adds 1 to Vcc/2.
			/// </summary>
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt16Star)]
			InSliceTiltSensorRanges = 95,///< (A) The In-SLICE tilt sensor range LaneList.  degG = Vcc/2+[(ADC_counts*Range)/32768]. (UInt16Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
			InSliceTiltSensorScaleFactorGPerADC = 96,///< (A) The scale factor (In degrees G/ADC count) for the In-SLICE tilt sensor. (Float32Star)
			/// <summary>
			/// Two implied decimal places apply here, so 1000 means 10.00 s and 150 means 1.50 s.
			/// The UInt16 limit of 65535 gives at most 655.35 s, despite the mSec in the name.
			/// </summary>
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
			partialPageSaveEnabledmSec = 97,///< (A) Time interval at which the logger will save the partial page stats. Format: Last two digits are precision decimal, so every 1000 == 10.00 seconds. (UInt16)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt64)]
			ramModePreTriggerSampleCount = 98,///< (A) Sample count of the pre-trigger recording for RAM mode. (UInt64)
			[AttributeDataTypesAttribute(AttributeDataTypes.Int16Star)]
			tiltSensorPreEventADC = 99,  ///< (A) The pre-trigger event tilt sensor value in ADC counts. (Int16Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.Int16Star)]
			tiltSensorPostEventADC = 100,///< (A) The post-trigger event tilt sensor value in ADC counts. (Int16Star)
			/// <summary>
			/// This one Float32Star list holds both temperature and relative humidity values.
			/// </summary>
			[AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
			preEventTempHumidity1234 = 101,///< (A) The pre-event temperature (Float32Star) and relative humidity (Float32Star). (Float32Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
			postEventTempHumidity1234 = 102,///< (A) The post-event temperature (Float32Star) and relative humidity (Float32Star). (Float32Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
			ptpOutOfSyncCounter = 103,   ///< (A) The PTP out of sync counter. (UInt32)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
			adcClkOutOfSyncCounter = 104,///< (A) The ADC clock out of sync counter. (UInt32)
			/// <summary>
			/// Each element takes a full UInt16 even where a byte would fit, so decode it as
			/// UInt16Star and not as packed bytes.
			/// </summary>
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt16Star)]
			TimeStampStreamPktByteMsecStat = 105,///< (A) The received timestamp isn't in a byte-packed format. It is in UInt16Star, this is dead wasted space, but that's how it is. (UInt16Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
			UartEventDataIsRecorded = 106,///< (A) Was there any data recorded in the uart port. (UInt16)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
			UartEventDownloaded = 107,   ///< (A) Uart port data has been downloaded. (UInt16)
			/// <summary>
			/// The UART block numbers are UInt16, unlike the UInt32 EventStartBlock and
			/// EventEndBlock.
			/// </summary>
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
			UartEventStartBlock = 108,   ///< (A) Start block of the uart port data. (UInt16)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
			UartEventEndBlock = 109,     ///< (A) End block of the uart port data. (UInt16)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt64)]
			UartEventTotalByteCount = 110,///< (A) Total UART bytes recorded in the event. (UInt64)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt64)]
			UartEventTriggerByteCount = 111,///< (A) Trigger byte of the uart event. (UInt64)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt64)]
			UartFaultByteCount = 112,    ///< (A) The UART Fault count. (UInt64)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt32Star)]
			UartDataStartTimeStart = 113,///< (A) The start timestamp of the UART data. (UInt32Star).
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
			UartRecordedBaudrateBps = 114,///< (A) UART recorded baudrate bps. (UInt32)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt32Star)]
			StackActualSampleRateHz = 115,///< (A) Actual sample rate in Hz of the SLICE stack. (UInt32Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
			EthEventDownloaded = 116,    ///< (A) Ethernet event downloaded. (UInt16)
			/// <summary>
			/// The Ethernet block numbers are also UInt16.
			/// </summary>
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
			EthEventStartBlock = 117,    ///< (A) Ethernet event start block number. (UInt16)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
			EthEventEndBlock = 118,      ///< (A) Ethernet event end block number. (UInt16)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt64)]
			EthEventTotalByteCount = 119,///< (A) Total number of Ethernet bytes recorded in the event. (UInt64)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt64)]
			EthEventTriggerByteCount = 120,///< (A) Ethernet byte count at the trigger. (UInt64)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt64)]
			EthFaultByteCount = 121,     ///< (A) Total number of Ethernet fault bytes recorded in the event. (UInt64)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt32Star)]
			EthDataStartTimeStamp = 122, ///< (A) The Ethernet data downloaded timestamp in seconds and nanoseconds. (UInt32Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.BoolStar)]
			StackChannelBridgeACCouplerEnable = 123,///< (A) The stack channel bridge AC coupler enable. (BoolStar)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt16Star)]
			ActivityThresholdInmGInactivityTimeoutInSec = 124,///< (A) ActivityThresholdInmG Inactivity Timeout In Sec. (UInt16Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt32Star)]
			ScheduleUnixTimeIntervalInSec = 125,///< (A) The number of seconds since the UNIX epoch of the scheduled interval. (UInt32Star)
			/// <summary>
			/// This is a bit field per element. The masks are named with the
			/// INTERNAL_SENSOR_CONFIG_ prefix.
			/// </summary>
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt16Star)]
			InternalSensorConfig = 126,  ///< (A) The internal sensor configuration bit field. The bit mask values are in the file igxslice_rev_1_flg.h and are prefixed with 'INTERNAL_SENSOR_CONFIG_'. (UInt16Star)
			/// <summary>
			/// This is a 32-bit bit field per element, with masks prefixed EXT_FAULTS_.
			/// </summary>
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt32Star)]
			ExtFaultFlags = 127,         ///< (A) The extended fault flags bit field. The bit mask values are in the file igxslice_rev_1_flg.h and are prefixed with 'EXT_FAULTS_'. (UInt32Star)
		};

		/// <summary>
		/// User and display attribute IDs. The same rule applies: the ushort value is the ID, so do
		/// not renumber.
		/// </summary>
		public enum SliceUserAttributes : ushort
		{
			/// <summary>
			/// The sort is ascending, so negative values are displayed before zero and positive
			/// ones.
			/// </summary>
			[AttributeDataTypesAttribute(AttributeDataTypes.Int32Star)]
			DisplayOrder = 0,            ///< (U) Displayed order (negative numbers displayed first). (Int32Star)
			[AttributeDataTypesAttribute(AttributeDataTypes.Int32)]
			DasDisplayOrder = 1,         ///< (U) Displayed order by DAS SN (same as DisplayOrder). (Int32)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
			ConfigCRC = 2,               ///< (U) Configuration CRC32. (UInt32)
			[AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
			EventConfigCRC = 3,          ///< (U) Configuration CRC32. (UInt32)
			/// <summary>
			/// A value of 0 means there is no RTC, so treat 0 as unknown rather than as 1970-01-01.
			/// </summary>
			[AttributeDataTypesAttribute(AttributeDataTypes.Int32Star)]
			FirstUseDate = 4,            ///< (U) Date activated in RTC Unix time. Set to 0 if no RTC. (Int32Star)
		};
	}
}
