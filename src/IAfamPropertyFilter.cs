using System.Collections.Generic;

namespace BelneLia.TorroRex.Infrastructure
{
    /// <summary>
    /// Controls which properties are shown for each display source.
    /// </summary>
    public interface IAfamPropertyFilter
    {
        /////////////////////////////////////////////////////////////////////////////////////////////////////////////
        //Control whether to exclude a given property or not from a given source (assay mgr property tab, AIOM etc).//
        /////////////////////////////////////////////////////////////////////////////////////////////////////////////
        bool ExcludePropertyFromSource(string propName, AFAMPropertyDisplaySource CallSource);

        /// <summary>
        /// Properties grouped by name for the given source, each entry holding a list of strings.
        /// </summary>
        Dictionary<string, List<string>> GetCorrectPropertieString(AFAMPropertyDisplaySource CallSource);
        /// <summary>
        /// Add a property to the filter. 
        /// </summary>
        /// <param name="propname"></param>
        /// <param name="config"></param>
        /// <returns></returns>
        bool AddProperty(string propname, AFAMPropertyFilterCongiruration config);
        /// <summary>
        /// Removing a name not in the filter is not reported, since the call returns void.
        /// </summary>
        void RemoveProperty(string propname);
        
        /// <summary>
        /// The configuration is what ExcludePropertyFromSource consults for that property.
        /// </summary>
        AFAMPropertyFilterCongiruration GetConfigByPropName(string propname);
    }
}
