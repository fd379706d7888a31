/*
 * Short standard model with four inductance terms, and a collection of these models that is
 * indexed by an object key.
 */
using System.Collections.Generic;

namespace VSCalKitAppManager
{
    public interface IShortModel : ICalModel
    {
        double Inductance0 { get ; set ; }
        double Inductance1 { get ; set ; }
        double Inductance2 { get ; set ; }
        double Inductance3 { get ; set ; }
    }

    public interface IShortModelCollection
    {
        IShortModel this[object key] { get; set; }

        /// <summary>
        /// Declaring GetEnumerator lets foreach loop over the collection, even though it implements
        /// no enumerable interface.
        /// </summary>
        IEnumerator<IShortModel> GetEnumerator();

    }
}
