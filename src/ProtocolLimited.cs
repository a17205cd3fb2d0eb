namespace RALMEDEX.DASLib.Communication
{
    /// <summary>
    /// Commands that only some protocol versions of the recorder support; ICommunication tells the
    /// minimum version of each.
    /// </summary>
    public static class ProtocolLimited
    {
        public enum Commands
        {
            CHANNEL_SENSOR_IDENTIFY,
            DiagnosShuntDACs,
            DiagnosticVoltageInsertion_SLICE2,
            GetEventLocationFlash,
            QueryAllDiagnosticMeasurementChannel,
            RealtimeSampleRate,
            RF433SetFrequency,
            SET_SLICE_DEFAULT_MIF,
            SetEventPhysicalStartAddress,
            SetStackLowPowerMode,
            StartTimeStampStreamMode,
            TestCommunication,
            UPDATE_SYSTEMHEALTH
        }
    }
}
