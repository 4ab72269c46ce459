using System;
using System.Collections.Generic;

namespace BelneLia.TorroRex.Infrastructure
{
    /// <summary>
    /// Encapsulation of a list of components.
    /// </summary>
    public interface IAfamComponentList : IAfamObject
    {
        /// <summary>
        /// Names of the components
        /// </summary>
        IEnumerable<String> ComponentNames { get; }

        /// <summary>
        /// Components in the list.
        /// </summary>
        IEnumerable<IAfamComponent> Components { get; }

        /// <summary>
        /// Search by name; use GetComponentNameByDisplayName first when only the display name is
        /// known.
        /// </summary>
        IAfamComponent FindComponent(String name);

        /// <summary>
        /// The overload without hysysID leaves the HYSYS id to the implementation.
        /// </summary>
        IAfamComponent AddComponent(String name, String casNumber, String formula, String groupName);
        /// <summary>
        /// Adds the component together with its HYSYS id.
        /// </summary>
        IAfamComponent AddComponent(String name, String casNumber, String formula, String groupName, int hysysID);

        /// <summary>
        /// Both removals return false when the component is not in the list.
        /// </summary>
        bool RemoveComponent(String name);
        /// <summary>
        /// Removes the given component object.
        /// </summary>
        bool RemoveComponent(IAfamComponent component);

        /// <summary>
        /// Distinct group names used by the ByGroup queries.
        /// </summary>
        IEnumerable<String> Groups { get; }

        // Return the Group of Name
        /// <summary>
        /// Names of the component in the group
        /// </summary>
        IEnumerable<String> ComponentNamesByGroup(String groupName);

        /// <summary>
        /// Components in the group
        /// </summary>
        IEnumerable<IAfamComponent> ComponentsByGroup(String groupName);

        // Perform the translation
        String GetDisplayNameByComponentName(String name);

        /// <summary>
        /// Reverse of GetDisplayNameByComponentName.
        /// </summary>
        String GetComponentNameByDisplayName(String DisplayName);

        /// <summary>
        /// Marks the list as a refsys component list.
        /// </summary>
        bool RefsysFlag { get; set; }
        /// <summary>
        /// Restores the list to its local copy.
        /// </summary>
        void RestoreLocal();
    }
}
