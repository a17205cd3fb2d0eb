namespace RALMEDEX.DASLib.Command.SLICE
{
    /// <summary>
    /// Byte offsets in the 215-byte status reply of the UDP arm, erase and switch commands: the two
    /// MAC texts, then the status block from 84 (the layout MulticastUdpQueryQATS reads).
    /// </summary>
    public enum ResponseOffset
    {
        HostMacAddress = 0,
        ClientMacAddress1 = 18,
        ArmState = 84,
        ArmMode = 85,
        StartRecordFlag = 86,
        EventTriggerFlag = 87,
        FaultFlag = 88,
        SampleRate = 89,
        TotalSampleCount = 93,
        EventCurrentSample = 101,
        EventNumber = 109,
        FaultSampleNumber = 111,
        LegacyFaultFlag = 119,
        InputVoltage = 121,
        BackupVoltage = 125,
        BatterSoC = 129,
        ActualCurrentSample = 133,
        EstimateMaxSampleCount = 141,
        TiltSensorCh1 = 149,
        TiltSensorCh2 = 151,
        TiltSensorCh3 = 153,
        SysTempC = 155,
        SyncClkEn = 203,
        AdcExtClkSync = 204,
        SyncStatus = 205,
        AdcExtSyncStat = 206,
        TriggerSampleNumber = 207
    }
}
