/*
 * Reference model holding a short, an open and two loads, plus a sliding-load minimum frequency
 * and a short angle. The models are gathered in a collection that is indexed by an object key and
 * reports a count.
 */
using System;
using System.Collections.Generic;
using CM = VSCalKitAppManager;

namespace VSCalKitAppManager
{
    public interface ISOLXRefModel
    {
        VSEnum.ConnectorSex Sex { get; }
        IShortModel ShortModel { get; set; }
        IOpenModel OpenModel { get; set; }
        ILoadModel LoadModel1 { get; set; }
        ILoadModel LoadModel2 { get; set; }
        String Label { get; }
        String TestPortLabel { get; }
        double SlidingLoadMinFreq { get; set; }
        double ShortAngle { get; set; }
    }

    public interface ISOLXRefModelCollection
    {
        ISOLXRefModel this[object key] { get; set; }
        int Count { get; }

        /// <summary>
        /// This uses the same foreach-pattern enumerator as the shorts collection. Because the
        /// indexer key is typed as object, keys are not checked at compile time.
        /// </summary>
        IEnumerator<ISOLXRefModel> GetEnumerator();
    }
}
