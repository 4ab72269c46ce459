/*
 * Holds every unit dimension and unit set, each findable, creatable and removable by name or by
 * reference. A new unit set is always created against a base set, and SISet exposes a set by
 * itself.
 */
using System.Collections.Generic;

namespace BelneLia.TorroRex.Infrastructure
{
    public interface IAfamUnitTable : IAfamVersionable, IAfamObject
    {
        IEnumerable<IAfamUnitDimension> Dimensions { get; }
        IAfamUnitDimension FindDimension(string name);
        bool RemoveDimension(IAfamUnitDimension value);
        bool RemoveDimension(string name);
        IAfamUnitDimension CreateDimension(string name);

        IEnumerable<IAfamUnitSet> UnitSets { get; }
        IAfamUnitSet FindUnitSet(string name);
        bool RemoveUnitSet(IAfamUnitSet value);
        bool RemoveUnitSet(string name);
        IAfamUnitSet CreateUnitSet(string name, IAfamUnitSet baseSet);
        IAfamUnitSet SISet { get; }
    }
}
