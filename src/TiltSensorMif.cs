/*
 * Lists the numbered information items of a tilt sensor as ushort codes 1 to 14. Each member
 * carries an AttributeDataTypes attribute that names the data type of that item's value, so the
 * type is known from the enum member alone.
 */
using System;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public enum TiltSensorMif : ushort
    {
        /// <summary>
        /// Codes start at 1 and rise by one with no gaps. Types differ per item: for example,
        /// SerialNumber is Unicode while HardwareConfiguration is UInt16.
        /// </summary>
        [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.UInt32)]
        MifVersion = 1,
        [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Unicode)]
        SerialNumber = 2,
        [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.UInt16)]
        HardwareConfiguration = 3,
        [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)]
        TemperatureCF = 4,
        [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Int16)]
        TemperatureOffset = 5,
        /// <summary>
        /// TiltSensorCF, TiltSensorRange and TiltSensorCal use Float32Star, and TiltSensorOffset
        /// uses Int16Star, rather than the plain Float32 and Int16 of the other items.
        /// </summary>
        [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32Star)]
        TiltSensorCF = 6,
        [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Int16Star)]
        TiltSensorOffset = 7,
        [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32Star)]
        TiltSensorRange = 8,
        [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32Star)]
        TiltSensorCal = 9,
        [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Int16)]
        TiltSensorEEPROM = 10,
        [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)]
        TiltSensorMultipleMIF = 11,
        [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)]
        TiltSensorData = 12,
        [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)]
        TiltSenosrList = 13,
        [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Int16)]
        RtcRam = 14,

    }
}
