using System;
using System.Collections.Generic;

namespace BelneLia.TorroRex.Infrastructure
{
    /// <summary>
    /// Representation of RT_PIMS_CUTCRUDES, it will be used to drive RTGLUE EXCEL. All Setups in RTGLUE are allowed to be 
    /// read, write or create from IPIMS tables. Afam will provide methods to operate Yield Model, Property Model and 
    /// Calc/Update options. Additionally, in-between the cut and property model, Afam will provide a two-dimensional 
    /// table to indicate the relationship between Coupled property and coupled cut. 
    /// 
    /// Furthermore, Cut Crudes will also allow reading, writing or creating necessary setups to fulfill introduced 
    /// tables/forms by this interface.  
    /// 
    /// Lastly, cut crudes will provide result/data sets to hold produced result from calculation engine.
    /// 
    /// In short need an object which contains:
    /// RT_PIMS_CUTCRUDES
    /// RT_PIMS_CUTCRUDES_PROPERTY_RELATIONSHIP
    /// RT_PIMS_CRUDEYIELD
    /// RT_PIMS_CRUDEBUY
    /// RT_PIMS_CUTCRUDES_CUTS
    /// RT_PIMS_CUTCRUDES_PROPERTIES
    /// RT_PIMS_CUTCRUDES_PURE_COMP
    /// RT_PIMS_CRUDE_ASSAYS (copied from Q7)
    /// </summary>
    public interface IAfamCutCrudes : IAfamObject
    {
        /// <summary>
        /// Name of this cut-crudes model.
        /// </summary>
        String Name { get; set; }
        /// <summary>
        /// True when cuts are taken by sharp separation.
        /// </summary>
        bool IsSharpSep { get; set; }
        /// <summary>
        /// Lists are get-only and change through the Create and Remove methods, which key each
        /// entry by its PIMS code.
        /// </summary>
        List<IAfamCutCrudesSetUp> SetupList { get; }
        List<IAfamCutCrudesPureComp> PureCompList { get; }
        List<IAfamCutCrudesCutInfo> CutInfoList { get; }
        List<IAfamCutCrudesPropertyInfo> PropInfoList  { get; }
        /// <summary>
        /// Indexed [cut][property] as built by CreatePropertyCutTable(nCut, nProp); the Dic forms
        /// key by cut name and then property name.
        /// </summary>
        bool[][] PropertyCutTable { get; set; }
        /// <summary>
        /// Dictionary form of the cut/property table, keyed by cut name and then property name.
        /// </summary>
        Dictionary<String, Dictionary<String, bool>> PropertyCutTableDic { get; set; }
        /// <summary>
        /// Same keying as PropertyCutTableDic, holding info objects instead of flags.
        /// </summary>
        Dictionary<String, Dictionary<String, IAfamPropertyCutTableInfo>> PropertyCutTableInfoDic { get; set; }
        /// <summary>
        /// Creates the info for one cut/property pair.
        /// </summary>
        IAfamPropertyCutTableInfo CreatePropertyCutTableInfo(String PIMSCutCode, String PIMSPropertyCode);
        /// <summary>
        /// Returns false when no info exists for the pair.
        /// </summary>
        bool RemovePropertyCutTableInfo(String PIMSCutCode, String PIMSPropertyCode);
        /// <summary>
        /// Buy tables, one per PIMS assay code.
        /// </summary>
        List<IAfamCutCrudesBuyTable> BuyTable { get; }
        /// <summary>
        /// Crude distribution tables, keyed by name.
        /// </summary>
        List<IAfamCutCrudesCrdDistTable> CrdDistTable { get; }
        /// <summary>
        /// Fractionation models, one per PIMS cut code.
        /// </summary>
        List<IAfamCutCrudesFracModelInfo> CrdFractionationList { get; }
        /// <summary>
        /// Creates the setup for a PIMS crude code.
        /// </summary>
        IAfamCutCrudesSetUp CreateSetup(String PIMSCrudeCode);
        /// <summary>
        /// Returns false when no setup has that code.
        /// </summary>
        bool RemoveSetup(String PIMSCrudeCode);
        /// <summary>
        /// Creates the pure component for a PIMS GC code.
        /// </summary>
        IAfamCutCrudesPureComp CreatePureComp(String PIMSGCCode);
        /// <summary>
        /// Returns false when no pure component has that code.
        /// </summary>
        bool RemovePureComp(String PIMSGCCode);
        /// <summary>
        /// Appends the cut; CreateCutInfoAt inserts it at a position instead.
        /// </summary>
        IAfamCutCrudesCutInfo CreateCutInfo(String PIMSCutCode);
        /// <summary>
        /// Inserts at index, since cut order matters.
        /// </summary>
        IAfamCutCrudesCutInfo CreateCutInfoAt(String PIMSCutCode, int index);
        /// <summary>
        /// Returns false when no cut has that code.
        /// </summary>
        bool RemoveCutInfo(String PIMSCutCode);
        /// <summary>
        /// theCase supplies the property instance for the code.
        /// </summary>
        IAfamCutCrudesPropertyInfo CreatePropertyInfo(String PIMSPropertyCode, IAfamCase theCase);
        /// <summary>
        /// Returns false when no property info has that code.
        /// </summary>
        bool RemovePropertyInfo(String PIMSPropertyCode);
        /// <summary>
        /// Returns a jagged array of nCut rows, each with nProp flags.
        /// </summary>
        bool[][] CreatePropertyCutTable(int nCut, int nProp);
        /// <summary>
        /// Keyed by CutNames first and then PropNames.
        /// </summary>
        Dictionary<String, Dictionary<String, bool>> CreatePropertyCutTableDic(List<String> CutNames, List<String> PropNames);
        /// <summary>
        /// Same keying as CreatePropertyCutTableDic.
        /// </summary>
        Dictionary<String, Dictionary<String, IAfamPropertyCutTableInfo>> CreatePropertyCutTableInfoDic(List<String> CutNames, List<String> PropNames);
        /// <summary>
        /// Creates the buy table for a PIMS assay code.
        /// </summary>
        IAfamCutCrudesBuyTable CreateBuyTable(String PIMSAssayCode);
        /// <summary>
        /// Returns false when no buy table has that code.
        /// </summary>
        bool RemoveBuyTable(String PIMSAssayCode);
        /// <summary>
        /// isSorted controls the ordering of the created distribution.
        /// </summary>
        IAfamCutCrudesCrdDistTable CreateCrdDistTable(String CrdDistName, bool isSorted);
        /// <summary>
        /// Returns false when no distribution has that name.
        /// </summary>
        bool RemoveCrdDistTable(String CrdDistName);
        /// <summary>
        /// Appends the model; CreateFracModelAt inserts at a position.
        /// </summary>
        IAfamCutCrudesFracModelInfo CreateFracModel(String PIMSCutCode);
        /// <summary>
        /// Inserts the fractionation model at index.
        /// </summary>
        IAfamCutCrudesFracModelInfo CreateFracModelAt(String PIMSCutCode, int index);
        /// <summary>
        /// Returns false when no model has that cut code.
        /// </summary>
        bool RemoveFracModel(String PIMSCutCode);
        /// <summary>
        /// Results of the latest calculation.
        /// </summary>
        IAfamCutCrudesResultList ResultList { get; }
        /// <summary>
        /// Towers in this model.
        /// </summary>
        IAfamCutCrudesTowerList TowerList { get; }
        /// <summary>
        /// How properties map onto cuts.
        /// </summary>
        AFAMCutCrudesPropertyCutMapMode PropertyCutMapMode { get; set; }
        /// <summary>
        /// Check the return of InitializeSCDCalib before using this.
        /// </summary>
        IAfamCutCrudesSCDCalibTowerList SCDCalib { get; }
        /// <summary>
        /// Returns false when initialization fails.
        /// </summary>
        bool InitializeSCDCalib();
        /// <summary>
        /// methodidx selects the swing-cut method for a property tag.
        /// </summary>
        bool SetSwingCutOption(String PropertyTag, int methodidx);
        /// <summary>
        /// Clears the options stored in UserPropertySwingCutOption.
        /// </summary>
        bool ClearUpSwingCutOption();
        /// <summary>
        /// Maps a property tag to its swing-cut method index.
        /// </summary>
        Dictionary<String, int> UserPropertySwingCutOption { get; }
    }

    /// <summary>
    /// RT_PIMS_CRUDE_ASSAYS
    /// </summary>
    public interface IAfamCutCrudesBuyTable : IAfamObject
    {
        /// <summary>
        /// Identifies the buy table within BuyTable.
        /// </summary>
        String PIMSAssayCode { get; set; }
        /// <summary>
        /// Raw text of the buy table.
        /// </summary>
        String BuyTableText { get; set; }
        /// <summary>
        /// Buy values, keyed by name.
        /// </summary>
        Dictionary<String, double> BuySpecify { get; set; }
        /// <summary>
        /// True when the table was loaded from PIMS.
        /// </summary>
        bool IsFromPIMS { get; set; }
        /// <summary>
        /// Marks the buy table as changed.
        /// </summary>
        bool SetBuyTableDirty();
    }

    /// <summary>
    /// RT_PIMS_CRUDEYIELD
    /// </summary>
    public interface IAfamCutCrudesCrdDistTable : IAfamObject
    {
        /// <summary>
        /// Identifies the distribution table within CrdDistTable.
        /// </summary>
        String CrdDistName { get; set; }
        /// <summary>
        /// Raw text of the distribution table.
        /// </summary>
        String CrdDistText { get; set; }
        /// <summary>
        /// Distribution configuration values, keyed by name.
        /// </summary>
        Dictionary<String, double> CrdDistConfig { get; set; }
        /// <summary>
        /// True when the table was loaded from PIMS.
        /// </summary>
        bool IsFromPIMS { get; set; }
    }

    /// <summary>
    /// RT_PIMS_CUTCRUDES_CUTS
    /// </summary>
    public interface IAfamCutCrudesCutInfo : IAfamObject
    {
        /// <summary>
        /// Identifies the cut within CutInfoList.
        /// </summary>
        String PIMSCutCode { get; set; }
        /// <summary>
        /// PIMS description of the cut.
        /// </summary>
        String PIMSCutDescription { get; set; }
        /// <summary>
        /// Unit of the IBP and FBP values below.
        /// </summary>
        String TemperatureUnit { get; set; }
        /// <summary>
        /// Old and New IBP/FBP keep the previous and the edited cut range, both in TemperatureUnit.
        /// </summary>
        double OldIBP { get; set; }
        /// <summary>
        /// Previous final boiling point, in TemperatureUnit.
        /// </summary>
        double OldFBP { get; set; }
        /// <summary>
        /// Edited initial boiling point, in TemperatureUnit.
        /// </summary>
        double NewIBP { get; set; }
        /// <summary>
        /// Edited final boiling point, in TemperatureUnit.
        /// </summary>
        double NewFBP { get; set; }
        /// <summary>
        /// ParentCut and ChildCuts are independent setters; keep both sides consistent when
        /// changing either.
        /// </summary>
        List<IAfamCutCrudesCutInfo> ChildCuts { get; set; }
        /// <summary>
        /// Parent of this cut, if any.
        /// </summary>
        IAfamCutCrudesCutInfo ParentCut { get; set; }
        /// <summary>
        /// True when the cut is a single pure component.
        /// </summary>
        bool IsPureComponent { get; set; }
        /// <summary>
        /// True when the cut is not defined by distillation.
        /// </summary>
        bool IsNonDistillationCut { get; set; }
        /// <summary>
        /// True when the cut was loaded from PIMS.
        /// </summary>
        bool IsFromPIMS { get; set; }
        /// <summary>
        /// LossFraction applies only when IsLossStream is set.
        /// </summary>
        bool IsLossStream { get; set; }
        /// <summary>
        /// Current loss fraction.
        /// </summary>
        double LossFraction { get; set; }
        /// <summary>
        /// Previous loss fraction, kept like OldIBP.
        /// </summary>
        double OldLossFraction { get; set; }
        /// <summary>
        /// Flags the cut as a star IFVT cut.
        /// </summary>
        bool IsStarIFVT { get; set; }
    }
    
    /// <summary>
    /// RT_PIMS_CUTCRUDES_PROPERTIES
    /// </summary>
    public interface IAfamCutCrudesPropertyInfo : IAfamObject
    {
        /// <summary>
        /// Identifies the property within PropInfoList.
        /// </summary>
        String PIMSPropertyCode { get; set; }
        /// <summary>
        /// PIMS description of the property.
        /// </summary>
        String PIMSPropertyDesc { get; set; }
        /// <summary>
        /// Should name the same property as AssayManagerPropInstance.
        /// </summary>
        String AssayManagerPropName { get; set; }
        /// <summary>
        /// Property instance of the assay manager.
        /// </summary>
        IAfamPropertyInstance AssayManagerPropInstance { get; set; }
        /// <summary>
        /// True when PIMS uses a formula for this property.
        /// </summary>
        bool IsFormulaUsedInPIMS { get; set; }
        /// <summary>
        /// True when the formula is kept.
        /// </summary>
        bool IsFormulaPreserved { get; set; }
        /// <summary>
        /// Data for the first cut.
        /// </summary>
        String FirstCutData { get; set; }
        /// <summary>
        /// True when the property was loaded from PIMS.
        /// </summary>
        bool IsFromPIMS { get; set; }
        /// <summary>
        /// Type of Excel formula use for this property.
        /// </summary>
        AFAMCutCrudesPropertyExcelFormulaUseType ExcelFormulaUseType { get; set; }
    }
    
    /// <summary>
    /// RT_PIMS_CUTCRUDES_FRAC_MODEL
    /// </summary>
    public interface IAfamCutCrudesFracModelInfo : IAfamObject
    {
        /// <summary>
        /// Identifies the model within CrdFractionationList.
        /// </summary>
        String PIMSCutCode { get; set; }
        /// <summary>
        /// PIMS description of the cut.
        /// </summary>
        String PIMSCutDescription { get; set; }
        /// <summary>
        /// Effective cut point temperature.
        /// </summary>
        double EffectiveCutPoint { get; set; }
        /// <summary>
        /// SITop and SIBottom are the temperatures at the top and bottom of the SI stream.
        /// </summary>
        double SITop { get; set; }
        /// <summary>
        /// Bottom temperature of the SI stream.
        /// </summary>
        double SIBottom { get; set; }
        /// <summary>
        /// Child models of this one.
        /// </summary>
        List<IAfamCutCrudesFracModelInfo> ChildCuts { get; set; }
        /// <summary>
        /// Parent model of this one.
        /// </summary>
        IAfamCutCrudesFracModelInfo ParentCut { get; set; }
        /// <summary>
        /// Maps each parent cut code to its child cut codes.
        /// </summary>
        Dictionary<String, List<String>> ParentChildCuts { get; set; }
        /// <summary>
        /// True when the model was loaded from PIMS.
        /// </summary>
        bool IsFromPIMS { get; set; }
    }

    /// <summary>
    /// RT_PIMS_CUTCRUDES_PURE_COMP
    /// </summary>
    public interface IAfamCutCrudesPureComp : IAfamObject
    {
        /// <summary>
        /// Identifies the component within PureCompList.
        /// </summary>
        String PIMSGCCode { get; set; }
        /// <summary>
        /// Assay manager component name.
        /// </summary>
        String ComponentName { get; set; }
        /// <summary>
        /// PIMS description of the component.
        /// </summary>
        String PIMSDescription { get; set; }
        /// <summary>
        /// True when the component was loaded from PIMS.
        /// </summary>
        bool IsFromPIMS { get; set; }
    }

    /// <summary>
    /// Object which contains input/output of SCD calibration
    /// </summary>
    public interface IAfamCutCrudesSCDCalibResults : IAfamObject
    {
        /// <summary>
        /// Cut codes that the result maps refer to.
        /// </summary>
        List<String> PIMSCutCodes { get; set; }
        /// <summary>
        /// The three maps have get-only references, so callers fill them in place.
        /// </summary>
        Dictionary<String, double[]> TunedParam { get; } 
        /// <summary>
        /// Table form of the results.
        /// </summary>
        Dictionary<String, double[]> TableResults { get; }
        /// <summary>
        /// Plot series, several arrays per key.
        /// </summary>
        Dictionary<String, List<double[]>> PlotResults { get; }
    }
    /// <summary>
    /// This interface is for a result data structure. 
    /// This data structure looks like this - Each result has 
    /// a prop, cut and crude values. A dataset consist of 
    /// these type of results 
    /// </summary>
    public interface IAfamCutCrudesResultList
    {
        /// <summary>
        /// Results addressed by (propertyCode, cutCode) pairs.
        /// </summary>
        IEnumerable<IAfamCutCrudesResult> Results { get; }
        /// <summary>
        /// Removes all results.
        /// </summary>
        void Clear();
        /// <summary>
        /// Builds one result per property and cut pair, each with crude values.
        /// </summary>
        void Intialize(IEnumerable<String> propertyCodes, IEnumerable<String> cutCodes, IEnumerable<String> crudeCodes);
        /// <summary>
        /// propCuts restricts the cuts used for each property.
        /// </summary>
        void Intialize(IEnumerable<String> propertyCodes, IEnumerable<String> cutCodes, IEnumerable<String> crudeCodes, Dictionary<String, List<String>> propCuts);
        /// <summary>
        /// Finds the result for a property and cut pair.
        /// </summary>
        IAfamCutCrudesResult Find(String propertyCode, String cutCode);
        /// <summary>
        /// Creates the result for a property and cut pair.
        /// </summary>
        IAfamCutCrudesResult Create(String propertyCode, String cutCode);
        /// <summary>
        /// Inserts the result at index, keeping order.
        /// </summary>
        IAfamCutCrudesResult CreateAt(String propertyCode, String cutCode, int index);
        /// <summary>
        /// Removes the result for a property and cut pair.
        /// </summary>
        void Remove(String propertyCode, String cutCode);
    }

    /// <summary>
    /// One property and cut pair with a value per crude.
    /// </summary>
    public interface IAfamCutCrudesResult
    {
        /// <summary>
        /// Property code of this result.
        /// </summary>
        String PropertyCode { get; set; }
        /// <summary>
        /// Cut code of this result.
        /// </summary>
        String CutCode { get; set; }
        /// <summary>
        /// Description of the result.
        /// </summary>
        String Description { get; set; }
        /// <summary>
        /// Crude values for this pair.
        /// </summary>
        IAfamCutCrudesResultValueList ValueList { get; }
    }

    /// <summary>
    /// Values keyed by crude code.
    /// </summary>
    public interface IAfamCutCrudesResultValueList
    {
        /// <summary>
        /// All crude values in the list.
        /// </summary>
        IEnumerable<IAfamCutCrudesResultValue> Values { get; }
        /// <summary>
        /// Removes all values.
        /// </summary>
        void Clear();
        /// <summary>
        /// Creates one value per crude code.
        /// </summary>
        void Intialize(IEnumerable<String> crudeCodes);
        /// <summary>
        /// Finds the value for a crude code.
        /// </summary>
        IAfamCutCrudesResultValue Find(String crudeCode);
        /// <summary>
        /// The values are nullable so a missing old or new value can be recorded; diff is passed
        /// in, not computed.
        /// </summary>
        IAfamCutCrudesResultValue Create(String crudeCode, Nullable<double> oldValue, 
            Nullable<double> newValue, Nullable<double> diff);
        /// <summary>
        /// Same as Create, inserting at index.
        /// </summary>
        IAfamCutCrudesResultValue CreateAt(String crudeCode, Nullable<double> oldValue,
            Nullable<double> newValue, Nullable<double> diff, int index);
        /// <summary>
        /// Removes the value for a crude code.
        /// </summary>
        void Remove(String crudeCode);
    }

    /// <summary>
    /// Old, new and diff values for one crude.
    /// </summary>
    public interface IAfamCutCrudesResultValue
    {
        /// <summary>
        /// Crude this value belongs to.
        /// </summary>
        String CrudeCode { get; set; }
        /// <summary>
        /// Value before the change; null when absent.
        /// </summary>
        Nullable<double> OldValue { get; set; }
        /// <summary>
        /// Value after the change; null when absent.
        /// </summary>
        Nullable<double> NewValue { get; set; }
        /// <summary>
        /// Difference between the values, as supplied.
        /// </summary>
        Nullable<double> Diff { get; set; }
    }
}
