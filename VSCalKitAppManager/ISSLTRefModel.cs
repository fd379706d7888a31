/*
 * Extends the shorts reference model with two load models and a settable sliding-load minimum
 * frequency.
 */
namespace VSCalKitAppManager
{
    public interface ISSLTRefModel : ISSSTRefModel
    {        
        ILoadModel LoadModel1 { get; set; }
        ILoadModel LoadModel2 { get; set; }
        double SlidingLoadMinFreq { get; set; }
    }
}
