using System;
using System.Collections.Generic;

namespace BelneLia.TorroRex.Infrastructure
{
    /// <summary>
    /// Read-only assay information.  An assay instance does not own the
    /// lifetime of AfamDescription instances.
    /// </summary>
    public interface IAfamAssayTable : IAfamObject
    {
        /// <summary>
        /// Both factories return a cuts table keyed by the given name; raw data tables feed the
        /// accumulated ComponentData.
        /// </summary>
        IAfamPropertiesForCutsTable CreatePropertiesForCutsTable(String name);
        IAfamPropertiesForCutsTable CreateRawDataTable(String name);

        /// <summary>
        /// Merged view of the raw data tables; callers read it rather than each named raw table.
        /// </summary>
        IAfamPropertiesForCutsTable MergedRawData { get; }

        // Overwrite Mass/Mole Fraction in CutPropertyTables by datas in given Pseudo Comp property table
        void OverWriteComponentInput(IAfamPropertiesForCutsTable table);

        // Accumulator of all raw data tables
        IAfamPropertiesForCutsTable ComponentData { get; }
        /// <summary>
        /// Distillation counterpart of ComponentData, exposed as the same cuts-table type.
        /// </summary>
        IAfamPropertiesForCutsTable DistillationData { get; }

        // Maps of all raw data and cut tables, where the dictionary key is the name used when adding
        IDictionary<String, IAfamPropertiesForCutsTable> namedRawDataCuts { get; }
        /// <summary>
        /// Keys are the names passed when the table was added, so names must be unique within an
        /// assay.
        /// </summary>
        IDictionary<String, IAfamPropertiesForCutsTable> namedCuts { get; }

        /// <summary>
        /// One guide point table per property instance of this assay.
        /// </summary>
        IAfamGuidePointTable GuidePointForProperty(IAfamPropertyInstance property);
        /// <summary>
        /// Unlike CreateRawDataTable, the name suggests existing data is left unchanged; confirm in
        /// the implementation before relying on it.
        /// </summary>
        IAfamPropertiesForCutsTable CreateRawDataTableNoChange(String name);
    }
}
