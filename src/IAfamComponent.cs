/*
 * Declares a pure component: its identity and tag fields, aliases, and property values looked up
 * either by property object or by name. It also carries a set of read-only molecular-class
 * descriptors and a method that returns viscosity parameters as an array.
 */
using System;
using System.Collections.Generic;

namespace BelneLia.TorroRex.Infrastructure
{
    /// <summary>
    /// Pure component.
    /// </summary>
    public interface IAfamComponent : IAfamObject
    {
        String Name { get; set; }
        IEnumerable<String> Aliases { get; }
        IAfamPropertyValue BoilingPoint { get; }
        String CASNumber { get; set; }
        String Formula { get; set; }
        int HysysID { get; set; }

        // Tags
        String PIMSTag { get; set; }

        AfamComponentSource Source { get; }

        /// <summary>
        /// Aliases has no setter, so new aliases go through this method and the property only
        /// enumerates them.
        /// </summary>
        void AddAlias(String alias);

        String GroupName { get; set; }

        IAfamPropertyValue GetProperty(IAfamProperty property);
        IAfamPropertyValue GetPropertyByName(String name);

        double StdDeviation { get; set; }
        double MaxBP { get; set; }

        String DisplayName { get; }

        String HysysDisplayName { get; set; }

        String MCCompMappingID { get; }
        String MCClassMapping { get; }
        int MCCarbonNumber { get; }
        int MCBranchCount { get; }
        String MCBranchType { get; }
        String MCSpecialClassType { get; }
        double MCCompStdDev { get; }

        bool IsPredictable { get; }

        double[] ViscParams();
    }
}
