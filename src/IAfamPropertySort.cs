/*
 * Orders properties and property instances by returning an int comparison for each pair.
 */
namespace BelneLia.TorroRex.Infrastructure
{
    public interface IAfamPropertySort
    {
        int Compare(IAfamProperty p1, IAfamProperty p2);
        int CompareInstance(IAfamPropertyInstance pi1, IAfamPropertyInstance pi2);
    }
}
