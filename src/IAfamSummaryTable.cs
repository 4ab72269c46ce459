/*
 * A summary table crosses cut properties with assays, giving one property value per cell, indexed
 * by position or by object. A cut property covers either a temperature range of a named cut or a
 * bulk property; description items can be added as well. Each add method has an At variant that
 * takes an insertion index.
 */
using System.Collections.Generic;

namespace BelneLia.TorroRex.Infrastructure
{
    public interface IAfamSummaryTable
    {
        /// <summary>
        /// Both temperatures are plain doubles, read in the temperatureUnits passed alongside them.
        /// </summary>
        IAfamCutProperty AddCutProperty(string propertyName, string cutName, double lowerTemperature, double upperTemperature, IAfamUnitValue temperatureUnits);
        IAfamCutProperty AddCutPropertyAt(int index, string propertyName, string cutName, double lowerTemperature, double upperTemperature, IAfamUnitValue temperatureUnits);
        IAfamCutProperty AddBulkProperty(string propertyName, string bulkName);
        IAfamCutProperty AddBulkPropertyAt(int index, string propertyName, string bulkName);
        bool AddDescriptionItem(AfamDescriptionItemType itemType);
        bool AddDescriptionItemAt(int index, AfamDescriptionItemType itemType);

        IEnumerable<IAfamCutProperty> CutProperties { get; }

        bool RemoveCutProperty(int index);
        bool RemoveCutProperty(IAfamCutProperty cutProperty);

        IEnumerable<IAfamAssay> Assays { get; }

        IAfamPropertyValue this[int cutProperty, int assay] { get; }
        IAfamPropertyValue this[IAfamCutProperty cutProperty, IAfamAssay assay] { get; }
    }
}
