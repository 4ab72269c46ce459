/*
 * Shared contracts for assay management: two exceptions with fixed or templated messages, a
 * per-property filter that decides which display views include a property, a set of enums, and
 * interfaces for assays, their descriptions, libraries and molecular-characterization data. The
 * filter's PropertyNeedInclude takes an AfamPropertyDisplaySource value and returns the matching
 * stored flag, so the enum and the filter class must stay in step. IAfamAssay exposes its data as
 * IAfamPropertiesForCutsTable instances and hands out an IAfamAssayDescription. IAfamAssayLibrary
 * copies assays into and out of an IAfamCase or another library, and IAfamAssayLibraryManager
 * groups built-in and user libraries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;

namespace BelneLia.TorroRex.Infrastructure
{
    /// <summary>
    /// Raised for a property value of the wrong type; it stores no value, property name or inner
    /// exception, so the message is all a caller gets.
    /// </summary>
    public class AfamValueTypeException : System.Exception
    {
        /// <summary>
        /// Overrides Message instead of passing text to the base constructor, so every instance
        /// reports the same sentence.
        /// </summary>
        public override string Message
        {
             get { return "Property value is not correct type"; }
        }
    }

    /// <summary>
    /// The message is built from an object-type label given at construction; for example, new
    /// AfamNameExistsException("Assay") reports "Assay with this name already exists".
    /// </summary>
    public class AfamNameExistsException : System.Exception
    {
        /// <summary>
        /// The initializer is overwritten by the only constructor, so "Object" appears only if that
        /// constructor is given the literal "Object".
        /// </summary>
        string _objectType = "Object";

        /// <summary>
        /// Null is accepted; string concatenation treats it as empty, which gives " with this name
        /// already exists".
        /// </summary>
        public AfamNameExistsException(string objectType)
        {
            _objectType = objectType;
        }

        /// <summary>
        /// Concatenated on each read, so the label is read every time Message is accessed.
        /// </summary>
        public override string Message
        {
            get { return _objectType + " with this name already exists"; }
        }
    }

    /// <summary>
    /// Holds one property's group and name plus one inclusion flag per display source;
    /// PropertyNeedInclude looks up the flag for a given source.
    /// </summary>
    public class AFAMPropertyFilterCongiruration
    {
        /// <summary>
        /// Leaves both names empty and every flag false, so PropertyNeedInclude then returns true
        /// only for All.
        /// </summary>
        public AFAMPropertyFilterCongiruration()
        { }

        /// <summary>
        /// In the parameter list bPlotCutProp comes before bPlotCutYield, and
        /// viscosity-temperature, PNA and distillation follow. Positional callers must use this
        /// order, because swapping two bools still compiles and silently changes which view shows
        /// the property.
        /// </summary>
        public AFAMPropertyFilterCongiruration(string group, string propName, bool bSummary, bool bAssayInput,
            bool bAssayResult, bool bPlotCutProp, bool bPlotCutYield, bool bPlotProperty, bool bPlotCutViscosity, bool bPlotViscosityTemp,
            bool bPlotPNA, bool bPlotDistillation, bool bPropertyLib, bool bPimsPropMap)
        {
            _GroupName = group;
            _PropName = propName;
            _bSummary = bSummary;
            _bAssayInput = bAssayInput;
            _bAssayResult = bAssayResult;
            // Each field is assigned from the parameter with the same meaning, not in parameter
            // order, so the CutYield/CutProp swap in the signature is handled here.
            _bPlotCutYield = bPlotCutYield;
            _bPlotCutProp = bPlotCutProp;
            _bPlotProperty = bPlotProperty;
            _bPlotCutViscosity = bPlotCutViscosity;
            _bPlotViscosityTemperature = bPlotViscosityTemp;
            _bPlotPNA = bPlotPNA;
            _bPlotDistillation = bPlotDistillation;
            _bPropertyLibrary = bPropertyLib;
            _bPIMSPropertyMap = bPimsPropMap;
        }

        /// <summary>
        /// No check is made; a null group name is stored as given.
        /// </summary>
        public string GroupName
        {
            get { return _GroupName; }
            set { _GroupName = value; }
        }
        /// <summary>
        /// Like GroupName, the setter stores any value, including null or a duplicate of another
        /// filter's name.
        /// </summary>
        public string PropName
        {
            get { return _PropName; }
            set { _PropName = value; }
        }

        /// <summary>
        /// Tests the source against each enum member in turn and returns the flag stored for it.
        /// For example, an instance built with bPlotPNA true and every other flag false returns
        /// true for PlotPNA and false for Summary. All returns true without reading any flag.
        /// </summary>
        public bool PropertyNeedInclude(AFAMPropertyDisplaySource source)
        {
            if (source == AFAMPropertyDisplaySource.Summary)
                return _bSummary;
            if (source == AFAMPropertyDisplaySource.AssayInput)
                return _bAssayInput;
            if (source == AFAMPropertyDisplaySource.AssayResult)
                return _bAssayResult;
            if (source == AFAMPropertyDisplaySource.PlotCutProp)
                return _bPlotCutProp;
            if (source == AFAMPropertyDisplaySource.PlotCutYield)
                return _bPlotCutYield;
            if (source == AFAMPropertyDisplaySource.PlotProperty)
                return _bPlotProperty;
            if (source == AFAMPropertyDisplaySource.PlotCutViscosity)
                return _bPlotCutViscosity;
            if (source == AFAMPropertyDisplaySource.PlotViscosityTemperature)
                return _bPlotViscosityTemperature;
            if (source == AFAMPropertyDisplaySource.PlotPNA)
                return _bPlotPNA;
            if (source == AFAMPropertyDisplaySource.PlotDistillation)
                return _bPlotDistillation;
            if (source == AFAMPropertyDisplaySource.PropertyLibrary)
                return _bPropertyLibrary;
            // The else here does not change the result, because every earlier branch returns.
            if (source == AFAMPropertyDisplaySource.PIMSPropertyMap)
                return _bPIMSPropertyMap;
            else if (source == AFAMPropertyDisplaySource.All)
                return true;
            // Reached only for an integer cast to AfamPropertyDisplaySource that matches no named
            // member.
            return false;
        }

        #region internal fields
        /// <summary>
        /// The defaults give the parameterless constructor its exclude-everything behaviour; the
        /// field order does not follow the constructor's parameter order.
        /// </summary>
        string _GroupName = string.Empty;
        string _PropName = string.Empty;
        bool _bSummary = false;
        bool _bAssayInput = false;
        bool _bAssayResult = false;
        bool _bPlotCutProp = false;
        bool _bPlotCutYield = false;
        bool _bPlotProperty = false;
        bool _bPlotCutViscosity = false;
        bool _bPlotViscosityTemperature = false;
        bool _bPlotPNA = false;
        bool _bPlotDistillation = false;
        bool _bPropertyLibrary = false;
        bool _bPIMSPropertyMap = false;
        #endregion
    }

    /// <summary>
    /// Two modes; Mapping is first, so it is the default (zero) value.
    /// </summary>
    public enum AFAMCutCrudesPropertyCutMapMode
    {
        Mapping,
        Adjustment,
    }

    /// <summary>
    /// CutCrudesPropertyExcelFormula use type. 
    ///     Yes - Should use the Excel formula to calculate.
    ///     YesStar - Should use the Excel formula to calculate, if Excel not available, then should convert to *.
    ///     No - If Excel not available, should calculate to *.
    /// </summary>
    public enum AFAMCutCrudesPropertyExcelFormulaUseType
    {
        /// <summary>
        /// Yes is first and so is the value of a default-initialized field of this type.
        /// </summary>
        Yes,
        YesStar,
        No,
    }

    /// <summary>
    /// None is set to zero so an unassigned value means no cut type; Feed through Swing then take 1
    /// to 5 in declaration order.
    /// </summary>
    public enum AFAMCutCrudesTowerCutType
    {
        None = 0,
        Feed,
        Product,
        Loss,
        Ignore,
        Swing
    }

    /// <summary>
    /// PropertyNeedInclude checks every member. Adding a member without a matching flag and branch
    /// there makes the new source always return false.
    /// </summary>
    public enum AFAMPropertyDisplaySource
    {
        /// <summary>
        /// For Cold Properties
        /// </summary>
        Summary,
        /// <summary>
        /// For Assay input, sum of mass yield is not 100
        /// </summary>
        AssayInput,
        /// <summary>
        /// For assay output, sum of mass yield is 100
        /// </summary>
        AssayResult,
        /// <summary>
        /// For property plot
        /// </summary>
        PlotCutProp,
        /// <summary>
        /// For yield plot
        /// </summary>
        PlotCutYield,
        /// <summary>
        /// For Bulk/Cut property plot
        /// </summary>
        PlotProperty,
        /// <summary>
        /// For Cut viscosity plot
        /// </summary>
        PlotCutViscosity,
        /// <summary>
        /// For viscosity temperature plot
        /// </summary>
        PlotViscosityTemperature,
        /// <summary>
        /// For Cut PNA plot
        /// </summary>
        PlotPNA,
        /// <summary>
        /// For distillation plot
        /// </summary>
        PlotDistillation,
        /// <summary>
        /// For property library
        /// </summary>
        PropertyLibrary,
        /// <summary>
        /// For PIMS Property
        /// </summary>
        PIMSPropertyMap,
        /// <summary>
        /// For all properties
        /// </summary>
        All
    }

    /// <summary>
    /// Successful is the zero value, so a default AfamAssayStatus reads as Successful, not as a
    /// failure or unknown state.
    /// </summary>
    public enum AfamAssayStatus
    {
        Successful,
        Failed,
        Issues,
        NotCharacterized,
        InputChanged,
        FluidPackageIsInvalid
    }

    /// <summary>
    /// Ordered from VeryLow to VeryHigh, so the integer values 0 to 4 rise with the level.
    /// </summary>
    public enum AfamAssaySulfurLevel
    {
        VeryLow,
        Low,
        Medium,
        High,
        VeryHigh
    }

    /// <summary>
    /// An assay is either tabular data or a blend; IAfamAssay.AssayType is read-only.
    /// </summary>
    public enum AfamAssayType
    {
        Table,
        Blend
    }

    /// <summary>
    /// Ordered from ExtraLight to ExtraHeavy, so the values 0 to 4 rise with weight.
    /// </summary>
    public enum AfamAssayWeightLevel
    {
        ExtraLight,
        Light,
        Medium,
        Heavy,
        ExtraHeavy
    }

    /// <summary>
    /// BuiltIn is the zero value.
    /// </summary>
    public enum AfamComponentSource
    {
        BuiltIn,
        Modified,
        User
    }

    /// <summary>
    /// None is the zero value, so a default item refers to no description field; the other members
    /// match the fields of IAfamAssayDescription.
    /// </summary>
    public enum AfamDescriptionItemType
    {
        None,
        PIMSCode,
        DisplayName,
        Country,
        Region,
        Well,
        LabName,
        SampleDate,
        AssayDate,
        SampleID,
        SourceReference,
        CharacterizedBy,
        LastCharacterized,
        Notes,
        AssayName,
        LibraryName
    }

    /// <summary>
    /// None is zero, and All is a separate member, not a combination of Input and Output; the type
    /// is not a flags enum.
    /// </summary>
    public enum AfamDisplayContext
    {
        None,
        Input,
        Output,
        All
    }

    /// <summary>
    /// None is the zero value, so the default means no gradient.
    /// </summary>
    public enum AfamGradientType
    {
        None,
        Increasing,
        Decreasing,
    }

    /// <summary>
    /// Numbered 0 to 5 without gaps, so a member can be cast to an int and used directly as a
    /// column position.
    /// </summary>
    public enum AfamGuidePointTableColumns
    {
        InputValues = 0,                // PointValues[p..p], Points.Changed[p..p]
        IgnoreInputFlags = 1,           // Points.Ignore[p..p]
        EstimatedValues = 2,            // EstimatedValues, EstimatedPoints.Changed[p..p]
        CalculatedValues = 3,           // Values, Changed[p..p]
        GuidePointValues = 4,           // GuidePointValues[p..p] Points.Guide.Changed[p..p]
        IgnoreGuideFlags = 5            // Points.Guide.Ignore[p..p]
    };

    /// <summary>
    /// Weight is an alias of Mass: Mole is 1, Mass and Weight are both 2, and Volume is 3, the next
    /// value after 2. Comparisons cannot tell Weight from Mass.
    /// </summary>
    public enum AfamPropertyBasis
    {
        None,
        Mole,
        Mass,
        Weight = Mass,
        Volume
    }

    public enum AfamPropertyClass
    {
        Summary,        // cold properties
        Distillation,   // yields and hot properties
        Component,      // molecular components
        Internal        // internal use (e.g. assay input adjustment)
    }

    /// <summary>
    /// Separates whole-crude values from values that apply over a temperature range.
    /// </summary>
    public enum AfamPropertyRange
    {
        WholeCrude,
        TemperatureRange
    }

    /// <summary>
    /// The first five members are comparison operators; Minimum and Maximum are extra members that
    /// follow them.
    /// </summary>
    public enum AfamRelative
    {
        Equal,
        LessThan,
        GreaterThan,
        LessThanOrEqual,
        GreaterThanOrEqual,
        Minimum,
        Maximum
    }

    /// <summary>
    /// The values are fixed explicitly at 0, 1 and 2, so reordering the members does not change the
    /// stored numbers.
    /// </summary>
    public enum AfamStreamType
    {
        None = 0,
        Light = 1,
        Heavy = 2
    }

    public enum AfamValueState
    {
        NoValue,    // no value available
        Default,    // an application supplied the default value
        Specified,  // the user supplied the value property value
        Calculated  // the simulator (e.g. SCD) calculated the value
    }

    /// <summary>
    /// None is zero, so a default value carries no type; each other member names one kind of scalar
    /// value.
    /// </summary>
    public enum AfamValueType
    {
        None,
        Real,
        Relative,
        String,
        Integer,
        Boolean,
        DateTime
    }

    /// <summary>
    /// Fixed values 0 to 2; Both is its own member, not Cut and Bulk combined.
    /// </summary>
    public enum BulkOption
    {
        Cut = 0,
        Bulk = 1,
        Both = 2
    }

    /// <summary>
    /// Central assay contract. It holds raw, merged, micro-cut, component, distillation and
    /// characterized tables, runs characterization and re-cutting, answers bulk and cut property
    /// queries, and manages reference-system components, user properties, dirty state and change
    /// events.
    /// </summary>
    public interface IAfamAssay : IAfamVersionable, IAfamObject
    {

        string Name { get; set; }

        AfamAssayType AssayType { get; }



        /// <summary>
        /// Gets the description for the assay.
        /// </summary>
        IAfamAssayDescription Description { get; }


        IAfamPropertyList ReferencedProperties { get; }
        /// <summary>
        /// Both factories take a name and return the same table type; only the member name tells
        /// whether the result is a cut table or a raw-data table.
        /// </summary>
        IAfamPropertiesForCutsTable CreatePropertiesForCutsTable(string name);
        IAfamPropertiesForCutsTable CreateRawDataTable(string name);
        IAfamPropertiesForCutsTable MergedRawData { get; }
        void OverWriteComponentInput(IAfamPropertiesForCutsTable table);
        IAfamPropertiesForCutsTable MicroCuts { get; }
        IAfamPropertiesForCutsTable ComponentData { get; }
        IAfamPropertiesForCutsTable DistillationData { get; }
       
        /// <summary>
        /// Returns nothing; the table it builds is read afterwards through the Characterization
        /// property.
        /// </summary>
        void CreateCharacterizationTable();
        IAfamPropertiesForCutsTable Characterization { get; }
        IAfamPropertiesForCutsTable CharacterizedComponents { get; }
        IAfamPropertiesForCutsTable CharacterizedDistillation { get; }

        System.Collections.Generic.IDictionary<string, IAfamPropertiesForCutsTable> namedRawDataCuts { get; }
        System.Collections.Generic.IDictionary<string, IAfamPropertiesForCutsTable> namedCuts { get; }

        /// <summary>
        /// Returns a new table built from an input table and a cut set. ReCut below returns
        /// nothing, so its results end up on the target it is given.
        /// </summary>
        IAfamPropertiesForCutsTable Cut(IAfamPropertiesForCutsTable input, IAfamCutSet newCuts);
        void ReCut(IAfamPropertiesForCutsTable target);

        /// <summary>
        /// Characterize and Characterize2 both report success as a bool, with no exception in the
        /// signature.
        /// </summary>
        bool Characterize();
        bool Characterize2();
        bool GenerateSegmentProfile(Dictionary<string, string> advClassesUserSelectedList);
        bool IDSegmentProfile(Dictionary<string, string> advClassesFoundList);

        IAfamGuidePointTable GuidePointForProperty(IAfamPropertyInstance property);

        IAfamPropertyValue BulkProperty(IAfamPropertyInstance property);

        /// <summary>
        /// Four overloads identify a cut either by a cut description or by lower and upper
        /// temperatures. The units for those temperatures can be left out, given as an
        /// IAfamUnitValue, or given as a string.
        /// </summary>
        IAfamPropertyValue CutProperty(IAfamPropertyInstance property, IAfamCutDescription cut);
        IAfamPropertyValue CutProperty(IAfamPropertyInstance property, double lowerTemperature, double upperTemperature);
        IAfamPropertyValue CutProperty(IAfamPropertyInstance property, double lowerTemperature, double upperTemperature, IAfamUnitValue temperatureUnits);
        IAfamPropertyValue CutProperty(IAfamPropertyInstance property, double lowerTemperature, double upperTemperature, string temperatureUnits);

        IAfamPlot PlotCutProperty(IAfamPropertyInstance property, IAfamCutDescription cut);
        IAfamPlot PlotBulkProperty(IAfamPropertyInstance property);

        IAfamAssayMCCompInfo GetMCCompInfo(string BaseType, double Tlow, double Thigh, string TempUnit);

        /// <summary>
        /// Errors are collected as strings; AddError and ClearErrors change the sequence exposed by
        /// Errors.
        /// </summary>
        void AddError(string errorString);
        void ClearErrors();

        IAfamPropertyInstance CreatePropertyInstance(String propertyName);
        IAfamPropertyInstanceList CreatePropertyInstanceList();
        IAfamCutDescription CreateCut();

        System.Collections.Generic.IEnumerable<string> Errors { get; }

        IAfamPropertyValue InitialBoilingPoint { get; }
        IAfamPropertyValue FinalBoilingPoint { get; }

        IAfamPropertyValue FinalLightEndBP { get; set; }

        /// <summary>
        /// Change notification uses standard EventHandler events with plain EventArgs, so
        /// subscribers get no detail about what changed.
        /// </summary>
        event EventHandler<EventArgs> OnInputChanged;
        event EventHandler<EventArgs> OnCharacterized;

        bool UseGCDataInRecut { get; set; }
        bool AdjustBulk { get; set; }
        IAfamAssayMolecularCharacterization MolChar { get; }
        IAfamPropertiesForCutsTable RegressionExp { get; }
        IAfamPropertiesForCutsTable RegressionEst { get; }
        IAfamPropertiesForCutsTable RegressionErr { get; }
        bool MolecularCharacterization { get; set; }
        bool MCFineTune { get; set; }
        IAfamAssayRefsys RefsysFluidPkg { get; set; }

        string FluidPackageName { get; }
        bool ReCutRefSYSPropertyTable();
        IAfamPropertiesForCutsTable RefSYSPropertyTable { get; }

        bool IsRefSYSSimEnv { get; set; }
        bool IsAutoCharacterize { get; set; }
        /// <summary>
        /// Reference-system components can be added at an index, by name and boiling range or as an
        /// object, and removed by object, name or index; each call reports success as a bool.
        /// </summary>
        bool AddRefsysComponentAt(int index, string CompName, double IBP, double FBP, string RefName, bool IsHypo);
        bool AddRefsysComponentAt(IRefsysComponent comp, int index);
        bool RemoveRefsysComponent(IRefsysComponent comp);
        bool RemoveRefsysComponent(string RefsysName);
        bool RemoveRefsysComponentAt(int index);

        Dictionary<int, IAfamPropertyInstance> RefsysPropIDs { get; set; }
        Dictionary<string, IAfamPropertyInstance> RefsysPropNames { get; set; }
        bool CalculatePureRefsysProps();
        Dictionary<string, double> PureRefsysCompProps { get; set; }

        bool IsBackBlend { get; set; }
        IBackblend BackBlend { get; set; }
        int OverWriteType {get; set;} 
        List<string> UserProperties();
        void CharacterizationOverWrite(IAfamPropertiesForCutsTable table);
        /// <summary>
        /// IsDirty is read-only; SetClean is the only member here that clears it.
        /// </summary>
        bool IsDirty { get; }
        void SetClean();
        bool IsFromLibrary { get; }


        bool IsEditInput { get; set; }

        IAfamAssayAdvSetting AdvSetting { get; }
        bool IsFromRawCSV();
        void FilterComponents(IAfamPropertiesForCutsTable table);            
        IAfamAssayFlashAssay FlashAssay { get; }
        double IBPOption { get; }
        double FBPOption { get; }
        int D2887Option { get; }
        int CurveFitOption { get; }
        void RecutOverwritePropertyTable();
        void SetRefComp(Dictionary<string, double> mol, Dictionary<string, double> wt, Dictionary<string, double> bp); 

        /// <summary>
        /// SCDProdComp defaults to null, so callers may leave it out.
        /// </summary>
        void ReCutPropertyAdjustment(IAfamPropertiesForCutsTable target, string branchName, Dictionary<string, double[]> SCDProdComp = null); 
        void RefreshSummaryAndBulk();
        Dictionary<string, Dictionary<string, double> >PureUserValues {get;}
        bool RemoveUserProperty(string PropName);
        bool AddUserProperty(string PropName);
        bool IsSingleStream { get; set; }
        Dictionary<string,double> CSVMolFraction { get; set; }
        Dictionary<string, double> CSVMassFraction { get; set; }
        Dictionary<string, double> CSVBoilingPoint { get; set; }
        void SetAssayInputChanged();
        bool SpiralRefit();
        IAfamBulkOptions PropertyBulkOptions { get; }

        /// <summary>
        /// Gets the heaviest temperature observed, the last point of the highest cut
        /// </summary>
        double HeaviestPureTemperature { get; }

        RunMode GetRunMode();

        IAfamPropertiesForCutsTable GetAspenPlusPropertyTable();
        IAfamPropertiesForCutsTable GetAspenPlusDistillationTable();

        /// <summary>
        /// byVol selects a volume basis for the centroid when true.
        /// </summary>
        double GetCentroidPercent(IAfamCutDescription  cut, bool byVol);
        void HideRawData();
        void PrepareChevronAssay();
        void ChevronSetPureComponent(IAfamPropertyInstance inst, IAfamComponent comp, double compVal, bool byWt);
        
        
    }

    /// <summary>
    /// Advanced assay settings. The three GC dictionaries are get-only, and each has a Set and a
    /// Remove method keyed by component that reports success as a bool.
    /// </summary>
    public interface IAfamAssayAdvSetting: IAfamObject
    {
        Dictionary<string,double> GCMaxBP { get;  }
        Dictionary<string, double> GCStdDev { get; }
        Dictionary<string, double> GCDistRatio { get; }
        int PlotnCut { get; set; }
        bool PlotUseSpline { get; set; }
        bool PlotUseDeferCut { get; set; }
        bool SetGCMaxBP(string componentKey, double MaxBP_inC);
        bool SetGCStdDev(string componentKey, double StdDev);
        bool SetGCDistRatio(string compKey, double ratio);
        bool RemoveGCMaxBP(string componentKey);
        bool RemoveGCStdDev(string componentKey);
        bool RemoveGCDistRatio(string compKey);

        Dictionary<string, double> GetDefaultGCDistRatio();

        int ShiftingMethod { get; set; }
        double WarningThreshold { get; set; }
        bool IsDisplayPredictableGC { get; set; }
        bool LogUser { get; set; }

        bool IsColdPropertyConsistency { get;  set; }
        bool IsPureCompConsistency { get; set; }
        /// <summary>
        /// Named boolean flags are read through this dictionary and written through SetBoolFlag,
        /// which returns a bool.
        /// </summary>
        Dictionary<string, bool> DicBoolFlag { get; }
        bool SetBoolFlag(string FlagName, bool val);

        int CSVBoilingPointOption { get; set; }
        string LightestGC { get; set; }
        ViscosityFitOption ViscosityOption { get; set; }
    }

    /// <summary>
    /// Descriptive metadata and status of one assay. Each date has a DateTime property and a
    /// matching AsString property. Status and CCStatus are read-only, while MCStatus can be set.
    /// </summary>
    public interface IAfamAssayDescription
    {
        string Name { get; set; }
        AfamAssayStatus Status { get; }
        AfamAssayStatus CCStatus { get; }
        AfamAssayStatus MCStatus { get; set; }
        string SampleId { get; set; }
        string Country { get; set; }
        string Region { get; set; }
        string Well { get; set; }
        string Description { get; set; }
        string PIMSTag { get; set; }
        string LaboratoryName { get; set; }
        DateTime SampleDate { get; set; }
        DateTime AssayDate { get; set; }
        string BlendDetails { get; set; }
        string CharacterizedBy { get; set; }
        DateTime CharacterizationDate { get; set; }
        string CharacterizationNotes { get; set; }
        string[] Countries { get; }
        string[] Regions { get; }       
        string ChemicalClass { get; set; }
        string SourceReference { get; set; }
        AfamAssaySulfurLevel SulfurLevel { get; set; }
        AfamAssayWeightLevel WeightLevel { get; set; }
        string SampleDateAsString { get; set; }
        string AssayDateAsString { get; set; }
        string CharacterizationDateAsString { get; set; }
        string FromSource { get; set; }
        IAfamPropertyInstanceList DetailProperties { get; }
        /// <summary>
        /// Detail values and point counts can be looked up by position or by property instance;
        /// UpdateDetailNPoints takes the owning assay to refresh the counts.
        /// </summary>
        IAfamPropertyValue DetailBulkValue(int index);
        IAfamPropertyValue DetailBulkValue(IAfamPropertyInstance property);
        int DetailNumberOfPoints(int index);
        int DetailNumberOfPoints(IAfamPropertyInstance property);
        void UpdateDetailNPoints(IAfamAssay assay);

        string ProfileName { get; set; }

        int CharacterizedType { get; set; }
    }

    /// <summary>
    /// Flash-assay input held as a bulk table and a distillation table; bFlashAssayInputExist is a
    /// settable flag.
    /// </summary>
    public interface IAfamAssayFlashAssay: IAfamObject
    {
        IAfamPropertiesForCutsTable BulkTable { get; }
        IAfamPropertiesForCutsTable DistillationTable { get; }
        bool bFlashAssayInputExist { get; set; }
    }

    /// <summary>
    /// A collection of assays addressed by name, position or PIMS tag. Members cover copying to a
    /// case or to another library, adding, removing, renaming, updating, and opening, closing or
    /// changing read-only state.
    /// </summary>
    public interface IAfamAssayLibrary
    {
        bool IsReadOnly { get; }

        int AssayCount { get; }

        IEnumerable<string> AssayNames { get; }

        IAfamAssayDescription AssayDescription(string name);

        IAfamPropertyValue GetValueFromPropertyInstance(string name, IAfamPropertyInstance pi);
        
        IAfamAssayDescription AssayDescription(int index);

        IAfamAssayDescription AssayByPIMSTag(string pimsTag);

        /// <summary>
        /// CopyToCase has an index overload and a name overload; both take the target case and the
        /// name the copy gets there.
        /// </summary>
        IAfamAssay CopyToCase(int index, IAfamCase target, string nameInCase);
        IAfamAssay CopyValidMicroCutTableToCase(string libraryName, IAfamCase target, string nameInCase);
        IAfamAssay CopyToCase(string libraryName, IAfamCase target, string nameInCase);

        bool CopyToLibrary(string libraryName, IAfamAssayLibrary target, string nameInCase);

        bool AddToLibrary(IAfamAssay assay);

        bool RemoveFromLibrary(string name);

        bool RemoveFromLibrary(int index);

        bool RenameAssayInLibrary(string oldName, string newName);

        bool UpdateAssayInLibrary(string name, IAfamAssay assay);

        bool HideRawData { get;  set; }
        IAfamAssay CopyAssayToCase(string libraryName, IAfamCase target, string nameInCase);

        void OpenForCopy();
        void CloseOutLibrary();
        bool KeepOpen { get; set; }
        /// <summary>
        /// A variant of AddToLibrary; going by its name it skips the open and close steps, which
        /// relates to the OpenLibrary, KeepOpen and CloseOutLibrary members.
        /// </summary>
        bool AddToLibraryNoOpenClose(IAfamAssay assay);
        bool OpenLibrary(bool isReadOnly);
        void CloseOutAfterBuild();
        bool ContainsAssayName(string name);
        void MakeReadOnly();
        void MakeWritable();

    }

    /// <summary>
    /// Gives access to built-in libraries and to user libraries keyed by name, and can load,
    /// create, remove and set privileges on user library files given a path and file name.
    /// </summary>
    public interface IAfamAssayLibraryManager
    {
        IAfamAssayLibrary BuiltInLibrary { get; }

        IAfamAssayLibrary UserLibrary { get; }

        IAfamAssayLibrary BuiltInLibOGJ2013 { get; }

        Dictionary<string,IAfamAssayLibrary> UserLibraries { get; }

        bool LoadAllBuiltInLibrary();

        bool LoadAllBuiltInLibrary(string path); 

        IAfamAssayLibrary GetBuiltInLibraryByName(string filename);

        bool ResetUserLibrary();

        bool LoadUserLibrary(string Path, string FileName);

        bool RemoveUserLibrary(string Path, string FileName);

        bool CreateUserLibrary(string Path, string FileName);

        /// <summary>
        /// The privilege is passed and returned as an XML string.
        /// </summary>
        bool SetUserLibraryPrivilege(string LibraryName, string xmlPrivilege);

        string GetUserLibraryPrivilege(string LibraryName);

        IAfamAssayLibrary ExternalOpenLibrary(string fileName);

        IAfamAssayLibrary ExternalCreateLibrary(string fileName);

        bool LoadUserLibraryReadOnly(string Path, string FileName);

    }

    /// <summary>
    /// Advanced molecular-characterization data for one cut: source file details, data type,
    /// classes found, a use flag, and GC, ToF and three FTICR data sets.
    /// </summary>
    public interface IAfamAssayMCAdvData: IAfamObject
    {
        IAfamCutDescription CutInfo{get; set;}
        string FileName{get; set;}
        string FilePath{get; set;}
        string DataType{get; set;}
        List<string> ClassesFound { get; }
        bool isUseData{get; set;}
        Dictionary<string, double> AdvGCData { get; set; }
        Dictionary<string, double[,]> AdvToFData{get; set;}
        IAfamAssayMCAdvDataFTICR APPI { get; set; }
        IAfamAssayMCAdvDataFTICR ESINeg { get; set; }
        IAfamAssayMCAdvDataFTICR ESIPos { get; set; }
        Dictionary<string, double[,]> NOISEToFVolData { get; set; }
    }

    /// <summary>
    /// Each attribute of the data is its own dictionary keyed by an Int32, so one key reads the
    /// same entry across T_Mass, Intensity, Class, DBE and the atom counts.
    /// </summary>
    public interface IAfamAssayMCAdvDataFTICR: IAfamObject
    {
        Dictionary<Int32, double> T_Mass { get; set; }
        Dictionary<Int32, double> Intensity { get; set; }
        Dictionary<Int32, double> Int_Mass { get;  set; }
        Dictionary<Int32, double> Kmd { get; set; }
        Dictionary<Int32, string> Class { get; set; }
        Dictionary<Int32, int> Type { get; set; }
        Dictionary<Int32, int> C_Num { get; set; }
        Dictionary<Int32, int> DBE { get; set; }
        Dictionary<Int32, double> PointSize { get; set; }
        Dictionary<Int32, int> H_Num { get; set; }
        Dictionary<Int32, int> N_Num { get; set; }
        Dictionary<Int32, int> O_Num { get; set; }
        Dictionary<Int32, int> S_Num { get; set; }
        Dictionary<Int32, int> C13_Num { get; set; }
        Dictionary<Int32, int> S34_Num { get; set; }

        Dictionary<string, double[,]> MolClassDictionary { get; set; }
        Dictionary<string, double[,]> MassClassDictionary { get; set; }
        Dictionary<string, double[,]> MolecularWeightDictionary { get; set; }
        Dictionary<string, double> SignalClassDictionary { get; set; }
    }

    /// <summary>
    /// Component details returned as separate arrays for IDs, formulas, types and mass fractions.
    /// </summary>
    public interface IAfamAssayMCCompInfo: IAfamObject
    {
        string[] CompID { get; }
        string[] MolFormula { get; }
        int[] MolType { get; }
        double[] MassFrac { get; }
    }

    /// <summary>
    /// One molecular distribution with a function type, a constant and two parameters. When
    /// ProfileHasDiscreteProbabilityValues is set, DiscreteProfileProbability holds discrete
    /// probabilities.
    /// </summary>
    public interface IAfamAssayMCMolDist: IAfamObject
    {
        string DistributionName { get; set; }
        string BelongToClass { get; set; }
        string StructureName { get; set; }
        int FunctionType {get; set;}
        double MCConstant { get; set; }
        IAfamAssayMCParamBase Parameter1 { get; set; }
        IAfamAssayMCParamBase Parameter2 { get; set; }
        bool ProfileHasDiscreteProbabilityValues { get; set; }
        double[] DiscreteProfileProbability { get; set; }
    }

    /// <summary>
    /// A parameter with a value, status, bounds and a regression flag; IsValueValid is read-only.
    /// </summary>
    public interface IAfamAssayMCParamBase: IAfamObject
    {
        string MCParamName { get; set; }
        string MCClassName { get; set; }
        double MCParamValue {get; set;}
        int MCParamStatus {get; set;}
        bool MCToBeRegressed { get; set; }
        double UpperBound { get; set; }
        double LowerBound { get; set; }
        bool IsDependent { get; set; }
        Boolean IsValueValid { get;  }
    }

    /// <summary>
    /// A regression data item identified by name and Guid, with its standard deviation.
    /// </summary>
    public interface IAfamAssayMCRegData: IAfamObject
    {
        string MCRegDataName { get; set; }
        Guid MCRegDataGUID { get; set; }
        double MCRegStdDev { get; set; }
    }

    /// <summary>
    /// Molecular-characterization state: class weights, viscosity and distribution parameters,
    /// regression settings and results, mass fractions with their data quality, advanced data and
    /// library version strings.
    /// </summary>
    public interface IAfamAssayMolecularCharacterization: IAfamObject
    {
        bool EnableRegression { get; set; }
        bool InputComplete { get; }
        bool ParamOutsideBound { get; set; }
        bool ParamMoreThanRegData { get; set; }

        List<IAfamAssayMCParamBase> ListClassWeight { get; set; }
        List<IAfamAssayMCParamBase> ListViscosity { get; set; }
        List<IAfamAssayMCMolDist> ListMolDistribution { get; set; }
        List<IAfamAssayMCMolDist> ListCompactnessParameter { get; set; }
        Dictionary<string, IAfamAssayMCMolDist> DictionaryMolDist { get; set; }
        Dictionary<string, IAfamAssayMCParamBase> DictionaryClassWeight { get; set; }

        Dictionary<String, List<IAfamPropertyValue>> DicAvgProperty { get; }
        Dictionary<String, String> DicGroupName { get; }


        double RegTol { get; set; }
        int RegMaxIter { get; set; }
        double SloppyValue { get; set; }
        IDictionary<string, IAfamAssayMCRegData> ListRegData { get; }
        string ObjectiveFunction { get; set; }
        int NumberOfIteration { get; set; }
        double Residual { get; set; }
        string RegStatusText { get; set; }
        int RegStatusFlag { get; set; }
        double[] MassFrac { get; set; }
        double[] StoredProfMassFrac { get; set; }
        double FixedVolumeFraction { get; set; }
        DataQuality[] MassFracDataQuality { get; set; }

        /// <summary>
        /// Sets the standard deviation for the regression data of one property; ListRegData is
        /// get-only, so this method is one way to change its entries.
        /// </summary>
        void SetRegressionData(string PropName, double stddev);
        string[] GetListBelongToClass();
        List<IAfamAssayMCAdvData> ListMCAdvData { get; set; }
        IAfamAssayMCAdvData CreateMCAdvData();
        double[] AdjTb { get; set; }
        double[] AdjStdLiqDens { get; set; }
        List<string> StoredSignalList { get; set; }
        IMCToMBReactorData MBReactorResults { get; set; }
        IMCToMBReactorData CreateMCToMBReactorData();

        string MCAssayVersion { get; set; }
        string MolClassVersion { get; set; }
        string MolModelPureVersion { get; set; }
        string MolModelGenVersion { get; set; }
        string MolecularBasedLibraryVersion { get; set; }

        Dictionary<string, double[,]> ComputedCompositeDistribution { get; set; }
        Dictionary<string, string> AdvClassesUserSelectedList { get; set; }
    }

    /// <summary>
    /// Reference-system setup: a component list, a fluid package name and a validity flag, with
    /// methods that add components at the end or at an index.
    /// </summary>
    public interface IAfamAssayRefsys: IAfamObject
    {
        List<IRefsysComponent> Complist { get; set; }
        string FluidPackageName { get; set; }
        void AddComponent(string CompName, double IBP, double FBP, string RefName, bool IsHypo);
        void AddComponent(string CompName, double IBP, double FBP);
        void AddComponentAt(int index, string CompName, double IBP, double FBP, string RefName, bool IsHypo);
        void AddComponentAt(IRefsysComponent comp, int index);
        IRefsysComponent LastHypo();
        bool IsValid { get; set; }
        /// <summary>
        /// Declares an Equals overload taking IAfamAssayRefsys, separate from object.Equals.
        /// </summary>
        bool Equals(IAfamAssayRefsys other);
        IList<string> GCComponents();


    }

    /// <summary>
    /// Specifies if the decimal numbers of a given property value in CLW require additional maximum number decimal digits beyond usual 5. 
    /// First 5 decimal digits are always displayed. If non-zero decimal exist after 5th decimals then "*" is displayed. 
    /// If for the given value and property combination Maximum number of Significant Decimal digits is required then "##" is displayed.
    /// </summary>
    public enum DataQuality : int
    {
        /// <summary>
        /// Undefined. Calculated value. Required additional 5 decimals.
        /// </summary>
        Default = 0,

        /// <summary>
        /// Computed by fit routine and provides best approximation indicating that value is qualitative.
        /// </summary>
        Regressed = 1,

        /// <summary>
        /// Data from pure components or properties such as Viscosity, RON and FVF
        /// </summary>
        Qualitative = 2,

        /// <summary>
        /// Material is known. For example: Kw value. Required additional 1-3 decimals
        /// </summary>
        Quantitative = 3,

        /// <summary>
        /// Example: yield data. Truncation to 4 decimals is required. and 5th digit displayed if non-zero
        /// </summary>
        Exact = 4,
    }

    /// <summary>
    /// Options for matching assay property for comparison
    /// </summary>
    public enum CharacterizationOption
    {
        /// <summary>
        /// Match at CLW points only
        /// </summary>
        MatchCuts = 0,

        /// <summary>
        /// Match at SDL points only
        /// </summary>
        MatchWhole = 1,

        /// <summary>
        /// Match both CLW and SDL points
        /// </summary>
        Both = 2,
    }
}
