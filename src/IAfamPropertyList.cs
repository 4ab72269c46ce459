/*
 * A collection of property definitions. Properties are created plainly or as formula properties,
 * found by name or PIMS tag, and removed by reference or by name, and another list can be merged
 * in. The list also carries a group list, a SuspendSave flag, a newValue factory and the user
 * property names as a string array.
 */
using System.Collections.Generic;

namespace BelneLia.TorroRex.Infrastructure
{
    public interface IAfamPropertyList: IAfamObject
    {
        IEnumerable<IAfamProperty> Properties { get; }
        bool RemoveProperty(IAfamProperty property);
        bool RemoveProperty(string name);
        IAfamProperty CreateProperty(string name);
        IAfamProperty CreateFormulaProperty(string name, string group, string formulaString, string formulaStringForEngine, List<string> independentProperties);
        void Merge(IAfamPropertyList other);
        IAfamProperty Find(string name);
        IAfamProperty FindByPIMSTag(string pimsTag);
        IAfamPropertyGroupList GroupList { get; }
        bool SuspendSave { get; set; }
        IAfamPropertyValue newValue();
        void RestoreList();
        /// <summary>
        /// Registers an existing property object under a supplied name and reports the outcome as
        /// bool.
        /// </summary>
        bool AddPropertyRef(string name, IAfamProperty prop);
        string[] GetUserProperties();
        /// <summary>
        /// Attempts to switch the hysys name for MB properties: for example specific_gravity_60_60_f to standard_liq_density
        /// </summary>
        /// <param name="oldName"></param>
        /// <param name="newName"></param>
        void ChangeHysysName(string oldName, string newName);
    }
}
