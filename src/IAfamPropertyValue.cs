using System;

namespace BelneLia.TorroRex.Infrastructure
{
    public interface IAfamPropertyValue : IAfamObject
    {
        /// <summary>
        /// The type of value that this is
        /// Numeric      the value field is a double, the string value is determined from the double and the formatting used for the engine
        /// String       the value returns a string value, do not allow numeric modification. This is Engine String
        /// StringParam	 the value returns a string value, do not allow numeric modification.This is just a Parameter. Can set any value
        /// Integer      no decimal point for the value. Used for conversion ID's and such
        /// Boolean      either true or false to indicate the truth of the value
        /// Date         a .Net Datetime object
        /// Values with one of the relative value types will have an IAfamPropertyValueRelationship object associated
        /// AbsoluteNumeric    Base for non-relative values
        /// RelativeLight      Value != this Value + Base Value/UnitsScale;
        /// RelativeHeavy      Value != Base Value + this value/UnitsScale;
        /// Difference         Value != Base Value + this Value/UnitsScale
        /// Dependent          Value of this value can be temperature dependent and is not fixed. This value type is dependent on the base value
        ///                    For relative values. (Percent Distilled at FBP for example) Should not be set but value computed from base and implementation method
        /// Nominal   A dependent value but should be close to given value.
        /// </summary>
        AfamValueType VType { get; set; }

        /// <summary>
        /// The usable state of the value
        /// Valid value and user assignment is supported as expected.
        /// Reserved     the value is set to a reserved word input and "calculated" by the Engine.
        /// None	 the value was never set, or has been reset by an outside entity.
        /// Locked   The value is set, and should not be modified by the user interface. A calc is possible. modified by Engine.
        /// </summary>
        AfamValueState State { get; set; }

        /// <summary>
        /// The value for this value in the SI (base) units
        /// </summary>
        double ValueSI { get; set; }

        /// <summary>
        /// String counterpart of ValueSI, for String value types.
        /// </summary>
        string ValueStringSI { get; set; }
        /// <summary>
        /// isTableChange tells the value the change came from a table edit; the bool result reports
        /// whether the value was accepted.
        /// </summary>
        bool SetValueSI(double valueSI, bool isTableChange);

        bool SetStringValue(string value, bool isTableChange);

        /// <summary>
        /// The value that is stored in our base units
        /// </summary>
        double ValueInCurrentUnits { get; set; }

        /// <summary>
        /// String forms follow their double counterparts in the same units.
        /// </summary>
        string ValueInCurrentUnitsString { get; set; }

        /// <summary>
        /// The value that is stored in our base units
        /// </summary>
        double ValueInDefaultUnits { get; set; }

        /// <summary>
        /// Default units come from the property's DefaultUnit, not the current unit set.
        /// </summary>
        string ValueInDefaultUnitsString { get; set; }

        /// <summary>
        /// Sets the value from an uncoverted supplied by the user that was in the units supplied
        /// </summary>
        /// <param name="value"></param>
        /// <param name="units"></param>
        void SetValueInUnits(double value, IAfamUnitValue units);

        /// <summary>
        /// Sets the value from an uncovert string supplied by the user that was in the units supplied
        /// </summary>
        /// <param name="value"></param>
        /// <param name="units"></param>
        void SetValueStringInUnits(string value, IAfamUnitValue units);

        /// <summary>
        /// Returns the value string in the units supplied by the user
        /// </summary>
        /// <param name="units"></param>
        /// <returns></returns>
        string GetValueStringInUnits(IAfamUnitValue units);

        /// <summary>
        /// returns the value in the supplied units
        /// </summary>
        /// <param name="units"></param>
        /// <returns></returns>
        double GetValueInUnits(IAfamUnitValue units);

        /// <summary>
        /// Sets the value from an uncovert string supplied by the user that was in the current units
        /// </summary>
        /// <param name="value"></param>
        /// <param name="unitSet"></param>
        void SetValueInUnitSet(double value, IAfamUnitSet unitSet);

        /// <summary>
        /// Sets the value from an uncovert string supplied by the user that was in the units supplied
        /// </summary>
        /// <param name="value"></param>
        /// <param name="unitSet"></param>
        void SetValueStringInUnitSet(string value, IAfamUnitSet unitSet);

        /// <summary>
        /// Returns the value string in the units supplied by the user
        /// </summary>
        /// <param name="unitSet"></param>
        /// <returns></returns>
        string GetValueStringInUnitSet(IAfamUnitSet unitSet);

        /// <summary>
        /// returns the value in the supplied units
        /// </summary>
        /// <param name="unitSet"></param>
        /// <returns></returns>
        double GetValueInUnitSet(IAfamUnitSet unitSet);

        /// <summary>
        /// The character of this value with respect to its base value
        /// </summary>
        AfamRelative Relationship { get; set; }

        /// <summary>
        /// The Relative members hold the value's own part relative to its base value, not the
        /// resolved value.
        /// </summary>
        double RelativeValueSI { get; set; }
        string RelativeValueStringSI { get; set; }
        double RelativeValueInCurrentUnits { get; set; }
        string RelativeValueInCurrentUnitsString { get; set; }

        void RelativeSetValueInUnits(double value, IAfamUnitValue units);
        void RelativeSetValueStringInUnits(string value, IAfamUnitValue units);
        string RelativeGetValueStringInUnits(IAfamUnitValue units);
        double RelativeGetValueInUnits(IAfamUnitValue units);
        void RelativeSetValueInUnitSet(double value, IAfamUnitSet unitSet);
        void RelativeSetValueStringInUnitSet(string value, IAfamUnitSet unitSet);
        string RelativeGetValueStringInUnitSet(IAfamUnitSet unitSet);
        double RelativeGetValueInUnitSet(IAfamUnitSet unitSet);

        #region Actual Value accessors
        /// <summary>
        /// Accesses the Value stored as a string in the property value.  Units are IGNORED
        /// </summary>

        string StringValue { get; set; }
        /// <summary>
        /// Typed accessors for Integer, Boolean and Date value types; they ignore units like
        /// StringValue.
        /// </summary>
        int IntegerValue { get; set; }
        bool BooleanValue { get; set; }
        DateTime DateTimeValue { get; set; }
        #endregion
    }
}
