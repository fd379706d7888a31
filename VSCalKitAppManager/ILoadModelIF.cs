/*
 * Three contracts describe a load standard at different levels of detail. There is a full,
 * settable load model that extends the base model, a read-only IPolyload view, and a simplified
 * model that adds only inductance and resistance.
 */
using System;

namespace VSCalKitAppManager
{
    public interface ILoadModel : ICalModel
    {
        double Resistance { get; set; }
        Double LineImped { get; set; }
        Double Capacitance { get; set; }
        Double Capacitance1 { get; set; }
        Double Capacitance2 { get; set; }
        Double Capacitance3 { get; set; }
        Double Inductance0 { get; set; }
        Double Inductance1 { get; set; }
        Double Inductance2 { get; set; }
        Double Inductance3 { get; set; }
        /// <summary>
        /// Length itself comes from ICalModel, so only Length1 to Length3 are declared here.
        /// </summary>
        Double Length1 { get; set; }
        Double Length2 { get; set; }
        Double Length3 { get; set; }
    }

    /// <summary>
    /// IPolyload does not extend ICalModel. Every member is read-only, and its base inductance is
    /// named Inductance rather than Inductance0.
    /// </summary>
    public interface IPolyload
    {
        Double Capacitance { get; }
        Double Capacitance1 { get; }
        Double Capacitance2 { get; }
        Double Capacitance3 { get; }
        Double Inductance { get; }
        Double Inductance1 { get; }
        Double Inductance2 { get; }
        Double Inductance3 { get; }
        Double Length { get; }
        Double Length1 { get; }
        Double Length2 { get; }
        Double Length3 { get; }
    }

    public interface ISimplifiedLoadModel : ICalModel
    {
        double Inductance { get; set; }
        double Resistance { get; set; }       
    }
}
