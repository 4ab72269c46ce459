/*
 * Wraps an IAfamProperty with its own unit, parameter, unit dimension and method choice. It
 * creates property values and compares itself with another instance through CompareTo.
 */
using System;

namespace BelneLia.TorroRex.Infrastructure
{
    public interface IAfamPropertyInstance : IAfamObject
    {
        IAfamProperty Property { get; set; }
        IAfamPropertyValue Parameter { get; }
        IAfamUnitValue UnitValue { get; set; }
        IAfamUnitValue ParameterUnitValue { get; set; }
        string Description { get; }
        IAfamUnitDimension UnitDimension { get; set; }
        string UnitDimensionName { get; set; }
        string Method { get; set; }

        IAfamPropertyValue CreatePropertyValue();

        Int32 CompareTo(IAfamPropertyInstance other);
    }
}
