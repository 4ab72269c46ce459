/*
 * Binds one cut, one property and its value into a single settable record.
 */
namespace BelneLia.TorroRex.Infrastructure
{
    public interface IAfamPropertyForCutValue : IAfamObject
    {
        IAfamCutDescription Cut { get; set; }
        IAfamProperty Property { get; set; }
        IAfamPropertyValue Value { get; set; }
    }
}
