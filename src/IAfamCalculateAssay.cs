using System;
using System.Collections.Generic;
using System.Windows;

namespace BelneLia.TorroRex.Infrastructure
{
    /// <summary>
    /// Encapsulation of an assay and assay calculator.
    /// </summary>
    public interface IAfamCalculateAssay
    {
        // Molecular methods
        bool RefreshMCSegmentProfile(IAfamAssay assay, Dictionary<String, String> advClassesUserSelectedList);
        /// <summary>
        /// Fills advClassesFoundList with the classes identified for the assay;
        /// RefreshMCSegmentProfile instead takes the user's selection.
        /// </summary>
        bool IDMCSegmentProfile(IAfamAssay assay, Dictionary<String, String> advClassesFoundList);
        /// <summary>
        /// Returns an int status rather than bool; fraction must have one entry per assay in
        /// AssayInputs, and bywt selects a weight rather than volume basis.
        /// </summary>
        int Blend_CalculationMC(List<IAfamAssay> AssayInputs, List<double> fraction, bool bywt, String propname, IAfamAssay BlendAssayMC);
        /// <summary>
        /// Same input contract as Blend_CalculationMC; regresses case parameters into BlendAssayMC.
        /// </summary>
        int RegressCaseParametersMC(List<IAfamAssay> AssayInputs, List<double> AssayBlendFraction, bool bywt, String propname, IAfamAssay BlendAssayMC);

        /// <summary>
        /// Tells callers whether the MC case regression path applies.
        /// </summary>
        bool UseMCCaseRegressionUtility();
        /// <summary>
        /// Returns profile names; the out dictionaries are keyed by those same names.
        /// </summary>
        List<String> GetMolecularProfileList(out Dictionary<String, List<String>> ProfileListId, out Dictionary<String, List<double>> ProfileListBulkId);
        /// <summary>
        /// SysBuildIn distinguishes built-in profiles from user-saved ones.
        /// </summary>
        bool SetSelectedMolecularProfile(IAfamAssay assay, String ProfileName, bool SysBuildIn);
        bool SaveSelectedMolecularProfile(IAfamAssay assay, String ProfileName);
        bool UpdateMolecularProfile(IAfamAssay assay);
        void FindProfforAssay(IAfamAssay assay);
        void RunRegression(IAfamAssay assay);
        void RunSegmentProfileGeneration(IAfamAssay assay, ref Dictionary<String, String> advClassesUserSelectedList);
        void RunSegmentProfileIdentification(IAfamAssay assay, Dictionary<String, String> advClassesFoundList);
        /// <summary>
        /// Axis units are passed as strings and must match units known to the unit table.
        /// </summary>
        List<Point> MCPlotMoleculeClass(IAfamAssay assay, String MolClassName, IAfamPropertyInstance XaxisPropIns, String YaxisType, String YaxisUnit, bool IsDifferential, bool IsWholeCrude, bool IsCompositionInAssay);
        Dictionary<String, List<Point>> MCPlotPNA(IAfamAssay assay, IAfamPropertyInstance XaxisPropIns, String YaxisType, String YaxisUnit, bool IsTotalClass);

        // this method is for calculating MC profile auto suggestion
        double RetrieveMCCalcBoundariesForBubblePlot(IAfamAssay assay, List<String> className, String baseType, double IBPinC, double FBPinC, int maxPointPeak,
                                         ref double xmin, ref double xmax, ref double ymin, ref double ymax);

        // this method is for calculating MC profile auto suggestion
        double RetrieveMCExpDataBoundariesForBubblePlot(IAfamAssay assay, List<String> className, String baseType, double IBPinC, double FBPinC, int maxPointPeak,
                                         ref double xmin, ref double xmax, ref double ymin, ref double ymax);

        /// <summary>
        /// The overload without normalizeByAssay uses the implementation's default normalization.
        /// </summary>
        int[][] RetrieveMCCalcMassFracForBubblePlot(IAfamAssay assay, List<String> className, String baseType, double IBPinC, double FBPinC, int maxPointPeak, double classExpWtFracMax);
        int[][] RetrieveMCCalcMassFracForBubblePlot(IAfamAssay assay, List<String> className, String baseType, double IBPinC, double FBPinC, int maxPointPeak, double classExpWtFracMax, bool normalizeByAssay);
        /// <summary>
        /// classExpWtFracMax is written back so that the calculated plot can be scaled to the same
        /// maximum.
        /// </summary>
        int[][] RetrieveMCExpDataForBubblePlot(IAfamAssay assay, List<String> className, String baseType, double IBPinC, double FBPinC, int maxPointPeak, ref double classExpWtFracMax);
        int[][] RetrieveMCExpDataForBubblePlot(IAfamAssay assay, List<String> className, String baseType, double IBPinC, double FBPinC, int maxPointPeak, ref double classExpWtFracMax, bool normalizeByAssay);
        /// <summary>
        /// Properties of one molecule, keyed by property name, reported in TempUnit.
        /// </summary>
        Dictionary<String, double> GetMCPropertyForMolecule(String compID, String TempUnit);
        /// <summary>
        /// Selects components of CompBaseType boiling between TempLow and TempHigh, in TempUnit,
        /// into info.
        /// </summary>
        bool GetMCComp(IAfamAssay assay, IAfamAssayMCCompInfo info, String CompBaseType, double TempLow, double TempHigh, String TempUnit);

        int GetMCTotalNumberComp(IAfamAssay assay);

        // Characterization interfaces.
        bool CharacterizeAssay(IAfamAssay assay);
        /// <summary>
        /// Variant of CharacterizeAssay that overwrites existing characterized values.
        /// </summary>
        bool CharacterizeAssayOverWrite(IAfamAssay assay);
        void ReCut(IAfamAssay assay, IAfamPropertiesForCutsTable target);
        bool ReCharacterizeProperty(IAfamAssay assay, IAfamPropertyInstance property);
        bool CalculateProperty(IAfamAssay assay,
                               IAfamCutDescription cut,
                               IAfamPropertyInstance property,
                               IAfamPropertyValue value);
        /// <summary>
        /// Same input contract as Blend_CalculationMC, applied to non-molecular blending.
        /// </summary>
        int Blend_Calculation(List<IAfamAssay> AssayInputs, List<double> fraction, bool bywt, String propname, IAfamAssay BlendAssay);
        void RemoveOverlappingCuts(IAfamPropertiesForCutsTable inTable);
        /// <summary>
        /// Splits inCutList: non-overlapping cuts go into nooverlapCutList and overlapping ones
        /// into OverlapCutA; returns whether any overlap was found.
        /// </summary>
        bool GetOverlappingCuts(List<IAfamCutDescription> inCutList, List<IAfamCutDescription> nooverlapCutList, System.Collections.ArrayList OverlapCutA);
        void SCDCalculateProperty(IAfamAssay assay, System.Collections.ArrayList prodComp, IAfamPropertyInstance property, String propName, double[] propVal);
        /// <summary>
        /// ecpTemp supplies the effective cut points; propVal is filled with one value per product.
        /// </summary>
        void SCDCalculateProperty(IAfamAssay assay, System.Collections.ArrayList prodComp, IAfamPropertyInstance property, String propName, 
                                  double[] ecpTemp, double[] propVal);
        IAfamPlot PlotProperty(IAfamAssay assay, IAfamCutDescription cut, IAfamPropertyInstance property);
        Dictionary<int, double> PlotSegmentProbability(IAfamAssay assay, int index);
        /// <summary>
        /// Interpolates InputProp against InputTemp onto the Temp grid; PropVal has one entry per
        /// Temp.
        /// </summary>
        bool GenerateCurve(List<double> InputTemp, List<double> InputProp, List<double> Temp,
                           out List<double> PropVal);

        // Refsys manipulation
        int ReCutRefSYSTable(IAfamAssay assay);

        /// <summary>
        /// The same refsys properties, keyed by ID in one map and by name in the other.
        /// </summary>
        Dictionary<int, IAfamPropertyInstance> RefsysPropIDs();
        Dictionary<String, IAfamPropertyInstance> RefsysPropNames();

        // Weight fraciton convertion
        Dictionary<string, double> ConvertMoltoWt(string strFilename);
        /// <summary>
        /// The ref MW and density maps may be completed by the call; all maps are keyed by
        /// component name.
        /// </summary>
        Dictionary<string, double> ConvertMoltoWt(Dictionary<string, double> BoilingTemperatureDic, //pure component nbp
                                                ref Dictionary<string, double> MWDic, //pure comp mw
                                                Dictionary<string, double> MoleFractionDic, //mole fraction dictionary
                                                ref Dictionary<string, double> DensityDic);//pure comp densities
        /// <summary>
        /// Inverse of the mole-to-weight conversion, with the same keying and ref behaviour.
        /// </summary>
        Dictionary<string, double> ConvertWtToMolDic(Dictionary<string, double> BoilingTemperatureDic, //pure component nbp
                                                ref Dictionary<string, double> MWDic, //pure comp mw
                                                Dictionary<string, double> WtFractionDic, //weight fraction dictionary
                                                ref Dictionary<string, double> DensityDic);//pure comp densities
        /// <summary>
        /// Same as the weight version, but starting from volume fractions, which need the
        /// densities.
        /// </summary>
        Dictionary<string, double> ConvertVolToMolDic(Dictionary<string, double> BoilingTemperatureDic, //pure component nbp
                                                ref Dictionary<string, double> MWDic, //pure comp mw
                                                Dictionary<string, double> VolFractionDic, //volume fraction dictionary
                                                ref Dictionary<string, double> DensityDic);//pure comp densities

        // Perform data checking and calculations for blends.
        bool CalculateBlendData(IAfamAssay assay);

        // Check required fields for feed calculations
        bool IsInputDataValid(IAfamAssay assay);

        // Update blend
        bool SolveBlend(IAfamAssay assay);

        // SCD Calibration calculation
        bool RunOOMFWithSCD_Wrapper(
            IAfamAssay assay,                   // interface pointer to an assay instance
            String FeedName,                    // name of the feed
            double[] FeedMC,                    // HP array of molar yields / flows of in feed components
            String pimsModelPath,               // for HX data, directory containing linearized model
            String pimsModelName,               // PIMS Case Name
            IAfamCutCrudes CutCrudeObject,      //CutCrudes Model
            int num_pureComp,                   // number of pure components in the model
            int num_prod,                       // NDIST+NCUTS-NMIX
            String[] pureCompList,              // index of the pure component lumps
            String[] pureCompTag,               // tag of the pure component lumps
            String[] prodName,                  // name of all products
            String[] prodNameTag,               // tag of all products
            double[] ecpTemp,                   // key_points distillation temperature
            double[] ecpOffset,                 // key_points offset in mass/volume/mole %
            double[] siTops,                    // temperature, top of each SI stream
            double[] siBottoms,                 // temperature, bottom of each SI stream
            // windowing inputs (from excel):
            double[] PureCompYields,
            double[] ProdECPs,
            double[] ProdFlows,
            double[] ProdYields,
            double[][] ProdComposition,
            int YieldBasis, //0: Volume, 1: Mass, 2: Mole
            //FLAG for PURE PRODUCTS
            bool HasPureProd,
            bool[] IsPureProd,
            // the product distributions required by TetraERROracle - we pass these by reference and populate them here:
            ref Dictionary<string, double[]> ProdDistTemp,
            ref Dictionary<string, double[]> ProdDistYield,
            ref Dictionary<string, int> ProdDistNum
            );

        /// <summary>
        /// Returns an int status code rather than bool.
        /// </summary>
        int RunSCDCalibration(IAfamCase theCase, IAfamCutCrudes CutCrudeObject, String pimsModelPath, String pimsModelName);

        /// <summary>
        /// method selects which initial-guess scheme is used.
        /// </summary>
        bool GenerateSCDCalibInitialGuess(IAfamCase theCase, IAfamCutCrudesSCDCalibTower SCDCalibTower, int method);

        /// <summary>
        /// XML reload methods
        /// </summary>
        IAfamPropertyFormula MyFormula();

        /// <summary>
        /// Flash Algorithms
        /// </summary>
        void FlashAssay(IAfamAssay assay);

        // retake all the parent cuts and update their guide point tables, using new info
        // in an altered raw data table
        void RecutOverWrite(IAfamAssay assay, IAfamPropertiesForCutsTable table);

        // Adjust certain properties by modifying properties of pure components.
        void PropertyAdjustment(IAfamAssay assay, IAfamPropertiesForCutsTable target, IAfamPIMSTables PIMSTables, int branchIdx, Dictionary<string, double[]> SCDProdComp = null);

        // convert D2887 into TBP
        bool ConvertDistTypeToTBP(string DistType, List<double> inDistYield, List<double> inDistTemp, List<double> outTBPYield, List<double> outTBPTemp);

        // Convert property between value and index for blending purpose
        double ConvertToIndex(double val, string prop);
        /// <summary>
        /// Inverse of ConvertToIndex for the same prop, so blending runs in index space and
        /// converts back.
        /// </summary>
        double ConvertFromIndex(double idx, string prop);

        // get a pure component's viscosity index
        double GetCompViscIdx(IAfamComponent component, double temp); // temp in K

        // set the PC options
        void SetPCOptions(double IBP, double FBP, int DistOp, int CurFit, int D86Option);
        
        // reconstruct a property for a mixed stream
        double AdjustUserProperty(IAfamProperty prop, double mixVal, double pureVal, double pureFrac, double pureFracWithEmpty);
        
        // blending rule embodiments
        double BlendUserRuleA(double[] propVals, double[] cutComposition, double MinThreshold, List<double> Fparams, bool useEmpty);
        /// <summary>
        /// All rules share one signature; propVals and cutComposition are aligned by component, and
        /// values below MinThreshold are handled per rule.
        /// </summary>
        double BlendUserRuleB(double[] propVals, double[] cutComposition, double MinThreshold, List<double> Fparams, bool useEmpty);
        double BlendUserRuleC(double[] propVals, double[] cutComposition, double MinThreshold, List<double> Fparams, bool useEmpty);
        double BlendUserRuleD(double[] propVals, double[] cutComposition, double MinThreshold, List<double> Fparams, bool useEmpty);
        double BlendUserRuleE(double[] propVals, double[] cutComposition, double MinThreshold, List<double> Fparams, bool useEmpty);

        // Remerge single pure component to other property tables in the assay
        bool ReMergePureComponent(String compName, double compMolFrac, IAfamPropertiesForCutsTable table);

        // Refit property table when Mix/Pure step changes
        bool RefitPropertyTableCSV(IAfamAssay assay, IAfamPropertiesForCutsTable oldTable, IAfamPropertiesForCutsTable newTable, double oldSumPure, bool useNBP);
        /// <summary>
        /// Recomputes the assay's IBP and FBP from its current data after a refit.
        /// </summary>
        void ResetAssayIBPFBP(IAfamAssay assay);


        // Added for refsys, performs the recutting of the refsys table given a change
        // Do not call during "Import assay"
        bool PopulateRefsysIDs(IAfamPropertiesForCutsTable table);
        /// <summary>
        /// Returns false when the tables cannot be populated.
        /// </summary>
        bool PopulateSpiralTables(IAfamAssay assay);

        //y10-980
        void PrepareChevronForHideRawData(IAfamAssay assay);
        /// <summary>
        /// byWt says whether compVal is a weight or a mole fraction.
        /// </summary>
        void ChevronSetPureComponents(IAfamAssay assay, IAfamPropertyInstance inst, IAfamComponent comp, double compVal, bool byWt);
    }
}
