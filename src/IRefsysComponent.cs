/*
 * A component with IBP and FBP values, two name strings and an IsHypo flag, compared through its
 * own Equals overload.
 */
namespace BelneLia.TorroRex.Infrastructure
{
    public interface IRefsysComponent : IAfamObject
    {
        double IBP { get; set; }
        double FBP { get; set; }
        string AfamName { get; set; }
        string RefsysName { get; set; }
        bool IsHypo { get; set; }
        bool Equals(IRefsysComponent other);
    }
}
