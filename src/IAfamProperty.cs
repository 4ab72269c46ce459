using System;
using System.Collections.Generic;

namespace BelneLia.TorroRex.Infrastructure
{
    /// <summary>
    /// A property definition: naming, units, range, interpolation, estimation, formulas, adjustment
    /// parameters and mixing settings, with version history.
    /// </summary>
    public interface IAfamProperty: IAfamVersionable, IAfamObject
    {
        #region Basic Property Context

        /// <summary>
        /// The name of this property
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// An abbreviation for this property.
        /// </summary>
        string Abbreviation { get; set; }

        /// <summary>
        /// This field is unused
        /// </summary>
        string Description { get; set; }

        /// <summary>
        /// The unit dimension object associated with this property.
        /// </summary>
        IAfamUnitDimension Units { get; set; }

        /// <summary>
        /// This is the preferred user interface for defaulting the unit dimension name
        /// And interface that is using it for units must support it being an arbitrary property.
        /// </summary>
        string UnitDimensionName { get; set; }

        /// <summary>
        /// The default unit value for the 
        /// </summary>
        IAfamUnitValue DefaultUnit { get; set; }
        /// <summary>
        /// Calculation method object for the property, kept apart from the string Method and
        /// EstimationMethod fields.
        /// </summary>
        IAfamCalculationMethod CalculationMethod { get; set; }

        /// <summary>
        /// This string should be used to determine the display format for properties when available.
        /// </summary>
        string OutputFormat { get; set; }

        /// <summary>
        /// Alternative names for this property, which lookups by name may also match.
        /// </summary>
        IList<string> AliasList { get; }
        /// <summary>
        /// Preferred display name, which may differ from Name.
        /// </summary>
        string PreferredName { get; set; }
        /// <summary>
        /// Name of the matching reference system component property.
        /// </summary>
        string RefsysName { get; set; }

        /// <summary>
        /// Parameter type for this parameter
        /// </summary>
        AfamValueType ParameterType { get; set; }

        /// <summary>
        /// The name for the parameter
        /// </summary>
        string ParameterName { get; set; }

        /// <summary>
        /// The units value object for units for the parameter
        /// </summary>
        IAfamUnitDimension ParameterUnits { get; set; }
        /// <summary>
        /// String name for ParameterUnits, in the same pairing that UnitDimensionName has with
        /// Units.
        /// </summary>
        string ParameterUnitDimensionName { get; set; }
        
        /// <summary>
        /// A default value for the parameter type (this is to define where the parameter makes sense to the user)
        /// </summary>
        double ParameterDefaultValue { get; set; }

        /// <summary>
        /// The read-only flags below are fixed by the property definition and cannot be set through
        /// this interface.
        /// </summary>
        bool GenerateMicrocut { get; }
        bool IsPureProperty { get; }
        /// <summary>
        /// When false the UI should not accept user input for values of this property.
        /// </summary>
        bool CanInput { get; }
        AfamPropertyClass PropertyClass { get; }
        AfamDisplayContext DisplayContext { get; }
        /// <summary>
        /// Tag linking the property to a planning-model column; FindByPIMSTag on the property list
        /// resolves it.
        /// </summary>
        string PIMSTag { get; set; }

        /// <summary>
        /// When false the property should not be given guide points in a guide point table.
        /// </summary>
        bool CanHaveGuidePoints { get; }

        #endregion

        #region Property Group

        /// <summary>
        /// This is the name of the group assigned to this property. This is very much a free
        /// for all property that can be anything. In Excel I believe it will be identical to the Name.
        /// </summary>
        string GroupName { get; }

        #endregion

        #region Property Blending Method

        /// <summary>
        /// This is the blending rule for the property.
        /// </summary>
        string BlendingMethod { get; set; }

        /// <summary>
        /// This is the collection of user defined blending methods available for this property
        /// </summary>
        IEnumerable<string> BlendingMethods { get; }

        /// <summary>
        /// Use this method to add a blending method to the blending rule
        /// </summary>
        /// <param name="method">The blending method to add</param>
        void AddBlendingMethod(string method);

        #endregion

        #region Property Range

        /// <summary>
        /// The character of the set of valid values for this property
        /// values will be either
        /// FreeRange  Any input value will be OK
        /// RestricedRange  The value is valid between the values supplied in RangeMin and RangeMax (inclusive)
        /// GmResctricted  The value must be between the CA enabled range (this is for backward compatibility, in general users will enter values outside the Custom Algorithm range).
        /// </summary>
        AfamPropertyRange RangeType { get; set; }

        /// <summary>
        /// This value is copied from the property set, Engine IBP, FBP
        /// </summary>
        double RangeMin { get; set; }

        /// <summary>
        /// This value is copied from the property set, Engine IBP, FBP
        /// </summary>
        double RangeMax { get; set; }

        /// <summary>
        /// This value is not used by the Engine directly. However the UI will respect the upper limit in user input.
        /// </summary>
        double LowerLimit { get; set; }

        /// <summary>
        /// This value is not used by the Engine directly. However the UI will respect the upper limit in user input.
        /// </summary>
        double UpperLimit { get; set; }


        /// <summary>
        /// Indicates if the property is a constant value throughout the distillation range or interpolates linearly between 
        /// given values.
        /// </summary>
        AfamGradientType Gradient { get; set; }

        /// <summary>
        /// If a call to GetValue is made below the range given for the property this 
        /// specifies the extrapolation rule to be applied.
        /// Options are
        /// None  Do not attempt to extrapolate. Continue to reduce temperature and adjust values applying the rule used
        /// during interpolation in the range.
        /// InterpolateLinear  Apply a linear extrapolation to the values of the two end points of known experimental data.
        /// ConstantEdgetoMin  Assign the constant value from the lower edge of the range to all values at lower temperatures
        /// Blank  Set all values outside the range to blank
        /// FixedValue  Set all values outside the range to the given fixed value (specified in the next field)
        /// </summary>
        string ExtrapolationBelowRange { get; set; }

        /// <summary>
        /// Same rule choices as ExtrapolationBelowRange, applied above the range.
        /// </summary>
        string ExtrapolationAboveRange { get; set; }

        /// <summary>
        /// Used only when the matching extrapolation rule is FixedValue.
        /// </summary>
        double FixedValueBelowRange { get; set; }
        double FixedValueAboveRange { get; set; }

        /// <summary>
        /// Interpolation methods offered for this property.
        /// </summary>
        IEnumerable<string> InterpolationMethods { get; }

        #endregion

        #region Property Estimation

        /// <summary>
        /// The method in the EstimationMethods to use, supplied outside of the collection there is no obligation
        /// to support the method.
        /// </summary>
        string EstimationMethod { get; set; }

        /// <summary>
        /// This is the collection of valid estimation methods for the property. For certain properties
        /// the system can calculate values as appropriate.
        /// </summary>
        IEnumerable<string> EstimationMethods { get; }

        /// <summary>
        /// If a user defined estimation method is set then it is expected the application will
        /// provide a user interface item to set the string and methods to support the method.
        /// However, this is not required to use the pseudo property.
        /// </summary>
        string EstimationFormula { get; set; }

        /// <summary>
        /// alpha and beta are numeric coefficients read by the estimation code.
        /// </summary>
        Double alpha { get; set; }
        Double beta { get; set; }

        /// <summary>
        /// _________________________
        /// For Blend properties
        /// The BulkPropertyCalculation indicates the method to use post Backblend correction
        /// Acceptable values are
        /// ASTMD1160 (Uses temperatures from bulk D1160 data)
        /// API   (Uses API gravity bulk data to determine)
        /// Watson  (Uses the Watson K-factor to determine value)
        /// NONE  (  provide no bulk calculation (use generated)
        /// 
        /// For the rest of the properties the choices are similar to estimation methods though
        /// the UI should respect any value.
        /// _________________________
        ///         For formula have the String for python or front end usage the other for engine string saved. 
        /// </summary>
        string BulkPropertyCalculation { get; set; }

        #endregion

        #region methods
        /// <summary>
        /// If a Euration Expression, formula has been selected as the method to calculate the value. 
        /// They need to exist in the master library only. 
        /// </summary>
        string Method { get; set; }
        /// <summary>
        /// Get a list of all methods available in the master library
        /// </summary>
        IEnumerable<string> Methods { get; }
        /// <summary>
        /// Add a custom method to the master library
        /// </summary>
        /// <param name="method"></param>
        void AddMethod(string method);
        /// <summary>
        /// Add a property caluculation method using a formula, 
        /// like the formula method. Currently used by calculaitng SG using Viscosity, and CII, viscosity 100 using kinematic viscosity at 100 C and CII.
        /// pass through FormulaMethods, IndepPropList, FormulaString and FormulaStringForEngine
        /// </summary>
        bool AddFormulaMethod(string method, string formula, string formulaforengine, List<string> indepProp);
        /// <summary>
        /// Removes a formula method added through AddFormulaMethod; false when no such method
        /// exists.
        /// </summary>
        bool RemoveFormulaMethod(string method);
        /// <summary>
        /// Reset master library to defaults
        /// </summary>
        void ResetDefaults();
        #endregion
        #region formula pseudo calcuation method
        /// <summary>
        /// pseudo calc method is adjustable
        /// </summary>
        bool Adjustable { get; set; }
        /// <summary>
        /// base property for pseudo
        /// </summary>
        IAfamProperty BaseProperty { get; }
        /// <summary>
        /// should the bulk value be adjusted account for backblending
        /// </summary>
        bool AdjustBulkValue { get; set; }
        /// <summary>
        /// indentifsy if the calculation method is a formula
        /// </summary>
        bool IsFormula { get; }
        /// <summary>
        /// formula string that the caller will save with the engine, not engine formula
        /// </summary>
        string FormulaString { get; }
        /// <summary>
        /// string for the engine which matches the hysys equation
        /// </summary>
        string FormulaStringForEngine { get; }
        /// <summary>
        /// list of indepent properties used for calculations
        /// </summary>
        IEnumerable<string> IndepPropInstList { get; }
        /// <summary>
        /// formula method/formula list. Calc types cannot share the sanme pseudo.
        /// </summary>
        IEnumerable<string> FormulaMethods { get; }

        #endregion
        #region Parameters
        /// <summary>
        /// Parameters used in adjustment calculations
        /// </summary>
        double F1Param { get; set; }
        /// <summary>
        /// F1Param to F5Param form one ordered set; the meaning of each slot depends on the
        /// adjustment calculation.
        /// </summary>
        double F2Param { get; set; }
        double F3Param { get; set; }
        double F4Param { get; set; }
        double F5Param { get; set; }
        #endregion
        #region Mixing
        /// <summary>
        /// Settings used to generate tables from blending.
        /// </summary>
        int MixingEquation { get; set; }
        /// <summary>
        /// UseEmpty is an integer switch, read together with MixingEquation when building tables.
        /// </summary>
        int UseEmpty { get; set; }
        /// <summary>
        /// Ordered parameters for the selected MixingEquation; how many are used depends on the
        /// equation.
        /// </summary>
        List<double> MixingParams { get; }
        /// <summary>
        /// It is unclear if this is still needed or is only
        /// used for SG at this minute
        /// </summary>
        double MinThreshold { get; set; }
        #endregion
    }
}
