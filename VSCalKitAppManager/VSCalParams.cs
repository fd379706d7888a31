using System;
using System.Collections.Generic;
using VSCalKitAppManager;
using static VSCalKitAppManager.VSConsts;
using static VSCalKitAppManager.VSEnum;

/// <summary>
/// Reference models of the kits: the standards of one connector sex. A new model holds the
/// factory state, zero terms with the default loads, and RestoreFactoryCoef returns it there by
/// replacing every standard with a new one.
/// </summary>
namespace VSCalParams
{
    /// <summary>
    /// Shorts keyed by their position, 0 to count - 1; ShortModel(int) types them Short1 to Short3.
    /// </summary>
    [Serializable]
    public class ShortModelCollection : IShortModelCollection
    {
        private List<IShortModel> shorts = new List<IShortModel>();

        public ShortModelCollection(int count)
        {
            for (int i = 0; i < count; i++)
                shorts.Add(new ShortModel(i));
        }

        public IShortModel this[object key]
        {
            get { return shorts[Convert.ToInt32(key)]; }
            set { shorts[Convert.ToInt32(key)] = value; }
        }

        public IEnumerator<IShortModel> GetEnumerator()
        {
            return shorts.GetEnumerator();
        }
    }

    /// <summary>Short, open and two broadband loads of a SOLT/SOLR kit.</summary>
    [Serializable]
    public class SOLXRefModel : ISOLXRefModel
    {
        public SOLXRefModel(SOLXConnectorId id, ConnectorSex sex)
        {
            Sex = sex;
            RestoreFactoryCoef(id, sex);
        }

        public void RestoreFactoryCoef(SOLXConnectorId id, ConnectorSex sex)
        {
            Label = SOLXKitName[(int)id];
            ShortModel = new ShortModel();
            OpenModel = new OpenModel();
            LoadModel1 = new LoadModel();
            LoadModel2 = new LoadModel();
            SlidingLoadMinFreq = 0;
            ShortAngle = 0;
        }

        public ConnectorSex Sex { get; set; }
        public IShortModel ShortModel { get; set; }
        public IOpenModel OpenModel { get; set; }
        public ILoadModel LoadModel1 { get; set; }
        public ILoadModel LoadModel2 { get; set; }
        public string Label { get; private set; }
        public string TestPortLabel { get { return Sex.ToString(); } }
        public double SlidingLoadMinFreq { get; set; }
        public double ShortAngle { get; set; }
    }

    /// <summary>Three offset shorts of an SSST kit.</summary>
    [Serializable]
    public class SSSTRefModel : ISSSTRefModel
    {
        public SSSTRefModel(SSSTConnectorId id, ConnectorSex sex)
        {
            Sex = sex;
            RestoreFactoryCoef(id, sex);
        }

        public void RestoreFactoryCoef(SSSTConnectorId id, ConnectorSex sex)
        {
            Label = SSSLTKitName[(int)id];
            ShortsModel = new ShortModelCollection(3);
        }

        public ConnectorSex Sex { get; private set; }
        public IShortModelCollection ShortsModel { get; set; }
        public string Label { get; private set; }
        public string TestPortLabel { get { return Sex.ToString(); } }
    }

    /// <summary>Two offset shorts and two broadband loads of an SSLT kit.</summary>
    [Serializable]
    public class SSLTRefModel : ISSLTRefModel
    {
        public SSLTRefModel(SSLTConnectorId id, ConnectorSex sex)
        {
            Sex = sex;
            RestoreFactoryCoef(id, sex);
        }

        public void RestoreFactoryCoef(SSLTConnectorId id, ConnectorSex sex)
        {
            Label = SSSLTKitName[(int)id];
            ShortsModel = new ShortModelCollection(2);
            LoadModel1 = new LoadModel();
            LoadModel2 = new LoadModel();
            SlidingLoadMinFreq = 0;
        }

        public ConnectorSex Sex { get; private set; }
        public IShortModelCollection ShortsModel { get; set; }
        public ILoadModel LoadModel1 { get; set; }
        public ILoadModel LoadModel2 { get; set; }
        public double SlidingLoadMinFreq { get; set; }
        public string Label { get; private set; }
        public string TestPortLabel { get { return Sex.ToString(); } }
    }

    /// <summary>Short, open, load and three offset shorts of the W1 kit.</summary>
    [Serializable]
    public class W1RefModel : IW1RefModel
    {
        public W1RefModel(ConnectorSex sex)
        {
            Sex = sex;
            RestoreFactoryCoef(sex);
        }

        public void RestoreFactoryCoef(ConnectorSex sex)
        {
            ShortModel = new ShortModel();
            OffsetShorts = new ShortModelCollection(3);
            OpenModel = new OpenModel();
            LoadModel1 = new LoadModel();
            SlidingLoadMinFreq = 0;
        }

        public ConnectorSex Sex { get; private set; }
        public IShortModel ShortModel { get; private set; }
        public IShortModelCollection OffsetShorts { get; private set; }
        public IOpenModel OpenModel { get; set; }
        public ILoadModel LoadModel1 { get; set; }
        public string TestPortLabel { get { return Sex.ToString(); } }
        public string Label { get; set; }
        public double SlidingLoadMinFreq { get; set; }
    }

    /// <summary>The 0.8 mm kit has the W1 kit's standards.</summary>
    [Serializable]
    public class Point8MMRefModel : W1RefModel, IPoint8mmRefModel
    {
        public Point8MMRefModel(ConnectorSex sex) : base(sex)
        {
        }
    }
}
