/*
 * Reference model with a connector sex and a shorts collection; only the collection can be
 * replaced.
 */
using System;

namespace VSCalKitAppManager
{
    public interface ISSSTRefModel
    {
        VSEnum.ConnectorSex Sex { get; }
        IShortModelCollection ShortsModel { get; set; }
        String Label { get; }
        String TestPortLabel { get; }
    }
}
