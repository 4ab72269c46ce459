/*
 * A two-dimensional table of property values, with one axis of cuts and one of property instances.
 * A cell can be addressed by an object pair or by an index pair, and values can be read along one
 * cut or one property. Values are created per property or at a given cell. Whole tables can be
 * merged, copied, used to initialize another table, or reset.
 */
using System.Collections.Generic;

namespace BelneLia.TorroRex.Infrastructure
{
    public interface IAfamPropertiesForCutsTable : IAfamObject
    {
        string TableSource { get; set; }
        IAfamCutSet Cuts { get; }
        IAfamPropertyInstanceList Properties { get; }
        IEnumerable<KeyValuePair<IAfamPropertyInstance, IAfamPropertyValue>> ValuesForCut(IAfamCutDescription cut);
        IEnumerable<KeyValuePair<IAfamCutDescription, IAfamPropertyValue>> ValuesForProperty(IAfamPropertyInstance property);
        IAfamPropertyValue this[IAfamCutDescription cut, IAfamPropertyInstance property] { get; set; }
        /// <summary>
        /// These indices are positions in Cuts and Properties; both of those lists expose IndexOf
        /// to turn an object into such a position.
        /// </summary>
        IAfamPropertyValue this[int cutIndex, int propertyIndex] { get; set; }
        IAfamPropertyValue Create(IAfamProperty baseProperty);
        IAfamPropertyValue Create(IAfamPropertyInstance property);
        IAfamPropertyValue CreateAt(int cutIndex, int propertyIndex);
        IAfamPropertyValue CreateAt(IAfamCutDescription cut, IAfamPropertyInstance property);
        void Merge(IAfamPropertiesForCutsTable other);
        void MergeAndOverwrite(IAfamPropertiesForCutsTable other);
        IAfamPropertiesForCutsTable CopyTable();
        void InitializeOther(IAfamPropertiesForCutsTable other, IAfamAssay assay);
        void Reset();
    }
}
