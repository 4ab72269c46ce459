/*
 * A named unit set maps each dimension name to a chosen unit value and has a settable base set.
 */
namespace BelneLia.TorroRex.Infrastructure
{
    public interface IAfamUnitSet : IAfamObject
    {
        string Name { get; }
        IAfamUnitSet BaseSet { get; set; }
        bool SetUnitValueForDimension(string name, string dimensionName);
        IAfamUnitValue GetUnitValueForDimension(string dimensionName);
    }
}
