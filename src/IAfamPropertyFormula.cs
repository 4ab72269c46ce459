/*
 * Declares formula-based properties. It checks an expression against independent properties and
 * temperature ranges, creates and updates a formula property, adds or removes a named method on a
 * property, and evaluates a formula from named independent values. Several results come back
 * through ref parameters rather than return values, so callers must pass variables that are
 * already assigned.
 */
using System;
using System.Collections.Generic;


namespace BelneLia.TorroRex.Infrastructure
{
    public interface IAfamPropertyFormula
    {
        //Check Formula Function
        int CheckFormula(IAfamPropertyList propList, string sPropertyName,
        string sExpression, Dictionary<string, IAfamPropertyInstance> indepProperties,
        List<Double> startRanges, List<Double> endRanges,
        ref Array data, ref double startRange, ref double endRange);

        //Create FormulaProperty
        IAfamProperty CreateFormulaProperty(IAfamPropertyList propList, string sPropertyName,
        String sPropertyGroup, string sExpression, double startRange, double endRange, Dictionary<string, IAfamPropertyInstance> independentProperties, 
            AfamValueType ParameterType, string ParameterName, object parameterValue);

        //Update FormulaProperty
        void UpdatePropertyFormula(string sPropertyName,
        string sExpression, List<Double> startRanges,
        List<Double> endRanges, List<IAfamProperty> independentProperties,
        AfamValueType ParameterType, string ParameterName, object parameterValue);

        /// <summary>
        /// Takes the same expression, range and parameter arguments as CreateFormulaProperty plus a
        /// method name, and returns bool instead of a property.
        /// </summary>
        bool AddPropertyMethod(IAfamPropertyList propList, string sPropertyName,
            string sMethodName, string sExpression, double startRange, double endRange, Dictionary<string, IAfamPropertyInstance> independentProperties,
            AfamValueType ParameterType, string ParameterName, object parameterValue);

        bool RemovePropertyMethod(IAfamPropertyList propList, string sPropertyName,
            string sMethodName);

        /// <summary>
        /// The result is written into retVals rather than returned; IndepPropVals supplies one
        /// double per string key.
        /// </summary>
        void GetFormulaPropertyValue(string sPropertyName, string sExpression,
            Dictionary<string, double> IndepPropVals, ref double retVals);
    }
}
