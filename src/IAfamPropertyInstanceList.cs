/*
 * An ordered, versionable list of property instances. An instance can be reached by position,
 * through IndexOf, by uuid through PropertyInstanceIndexForUUID, or by filtering on property name.
 * Instances are created from a property name with optional method and unit names, from a case, or
 * at a given index. They are removed by reference or by position, and another list can be merged
 * in.
 */
using System;
using System.Collections.Generic;

namespace BelneLia.TorroRex.Infrastructure
{
    public interface IAfamPropertyInstanceList : IAfamVersionable, IAfamObject
    {
        int Length  { get; }
        IAfamPropertyInstance this[int i] { get; }

        int IndexOf(IAfamPropertyInstance property);
        IEnumerable<IAfamPropertyInstance> PropertyInstances { get; }
        IEnumerable<IAfamPropertyInstance> PropertyInstancesForProperty(string propertyName);
        bool RemovePropertyInstance(IAfamPropertyInstance propertyInstance);
        bool RemovePropertyInstanceAt(int index);
		// The index can be used for the index operator above
        int PropertyInstanceIndexForUUID(Guid uuid);
        IAfamPropertyInstance CreatePropertyInstance(string propertyName);
        IAfamPropertyInstance CreatePropertyInstance(string propertyName, string MethodName);
        IAfamPropertyInstance CreatePropertyInstance(string propertyName, string MethodName, string UnitName);
        IAfamPropertyInstance CreatePropertyInstance(IAfamCase ICase, string propertyName);
        IAfamPropertyInstance CreatePropertyInstanceAt(string propertyName, int index);
        void Merge(IAfamPropertyInstanceList other);

        bool RemovePropertyInstanceAtBB(int index);

        /// <summary>
        /// Takes the same single argument as the first CreatePropertyInstance overload; only the
        /// name marks how the two differ.
        /// </summary>
        IAfamPropertyInstance CreatePropertyInstanceNoUpdate(string propertyName);
    }
}
