namespace VSCalKitAppManager
{
    /// <summary>
    /// The 0.8 mm reference model has the same standards as the W1 model.
    /// </summary>
    public interface IPoint8mmRefModel : IW1RefModel
    {
    }
}
