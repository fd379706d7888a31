/*
 * Reference model with one short, offset shorts, an open and a load. Sex, both short members and
 * the port label are read-only.
 */
using System;

namespace VSCalKitAppManager
{
    public interface IW1RefModel
    {
        VSEnum.ConnectorSex Sex { get; }
        IShortModel ShortModel { get; }
        IShortModelCollection OffsetShorts { get; }
        IOpenModel OpenModel { get; set; }
        ILoadModel LoadModel1 { get; set; }
        String TestPortLabel { get; }
        String Label { get; set; }
        double SlidingLoadMinFreq { get; set; }
    }
}
