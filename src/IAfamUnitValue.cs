/*
 * One named unit that converts values to and from SI through ConvertToSI and ConvertSIToThis, with
 * two settable conversion doubles.
 */
namespace BelneLia.TorroRex.Infrastructure
{
    public interface IAfamUnitValue : IAfamObject
    {
        string Name { get; }
        string Description { get; set; }
        double ToSIA { get; set; }
        double ToSIB { get; set; }
        double ConvertToSI(double valueInThisUnit);
        double ConvertSIToThis(double valueInSI);
    }
}
