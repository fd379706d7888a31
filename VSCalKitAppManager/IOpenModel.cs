/*
 * Open standard model: the base model plus four settable capacitance terms, numbered 0 to 3.
 */
namespace VSCalKitAppManager
{
    public interface IOpenModel : ICalModel
    {
        double Capacitance0 { get; set; }
        double Capacitance1 { get; set; }
        double Capacitance2 { get; set; }
        double Capacitance3 { get; set; }
    }
}
