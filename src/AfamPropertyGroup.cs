/*
 * Declares named groups of IAfamProperty objects and a list that creates, finds and removes groups
 * by name or by reference. Add, remove and modify calls report their outcome as bool rather than
 * throwing, so callers must check it.
 */
using System.Collections.Generic;

namespace BelneLia.TorroRex.Infrastructure
{
    public interface IAfamPropertyGroup
    {
        string Name { get; }
        IList<IAfamProperty> Properties { get; }
        bool AddProperty(IAfamProperty property);
        bool AddProperty(string name);
        bool RemoveProperty(IAfamProperty property);
        bool ModifyProperty(IAfamProperty property);
    }

    public interface IAfamPropertyGroupList
    {
        IEnumerable<IAfamPropertyGroup> Groups { get; }
        bool RemoveGroup(IAfamPropertyGroup group);
        bool RemoveGroup(string name);
        IAfamPropertyGroup CreateGroup(string name);
        IAfamPropertyGroup Find(string name);
    }
}
