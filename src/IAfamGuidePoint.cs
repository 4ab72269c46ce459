/*
 * Pairs a temperature with a property value; both are read-only.
 */
namespace BelneLia.TorroRex.Infrastructure
{
    public interface IAfamGuidePoint
    {
        IAfamPropertyValue Temperature { get; }
        IAfamPropertyValue Value { get; }
    }
}
