/*
 * Base shape for calibration standard models: a read-only type, plus a settable label, serial
 * number and length.
 */
using System;

namespace VSCalKitAppManager
{
    public interface ICalModel
    {
        VSEnum.StdType Type { get;  }
        string Label { get;set; }
        string SerialNumber { get;set; }
        Double Length { get;set; }
    }
}
