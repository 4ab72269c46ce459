/*
 * A named unit dimension holding unit values that can be found, created or removed by name;
 * removal also accepts the value object.
 */
using System.Collections.Generic;

namespace BelneLia.TorroRex.Infrastructure
{
    public interface IAfamUnitDimension : IAfamObject
    {
        string Name { get; }
        IEnumerable<IAfamUnitValue> Values { get; }
        IAfamUnitValue FindValue(string name);
        bool RemoveValue(IAfamUnitValue value);
        bool RemoveValue(string name);
        IAfamUnitValue CreateValue(string name);
    }
}
