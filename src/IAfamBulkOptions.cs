using System;
using System.Collections.Generic;

namespace BelneLia.TorroRex.Infrastructure
{
    /// <summary>
    /// Per-property choice between whole-crude and by-cut bulk handling, keyed by property name.
    /// </summary>
    public interface IAfamBulkOptions
    {
        /// <summary>
        /// Maps property names to Bulk Options
        /// </summary>
        Dictionary<String, BulkOption> PropertyOptions { get; }
       
        /// <summary>
        /// Return an option associated iwth a property
        /// </summary>
        BulkOption GetPropertyOption(String propName);

        /// <summary>
        /// Set all values to BulkOption.WholeCrude
        /// </summary>
        void SetPropsToWholeCrude();

        /// <summary>
        /// Set all values to BulkOption.ByCut
        /// </summary>
        void SetPropsToByCut();

        /// <summary>
        /// Return an ordered list of properties
        /// </summary>
        IList<String> OrderedProperties();
    }
}
