using System;

namespace BelneLia.TorroRex.Infrastructure
{
    /// <summary>
    /// A cut is comparable and equatable, so sets of cuts can be ordered and duplicates detected,
    /// for example by Merge.
    /// </summary>
    public interface IAfamCutDescription : IAfamObject, IComparable<IAfamCutDescription>, IEquatable<IAfamCutDescription>
    {
        /// <summary>
        /// A user assigned name for the cut
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// BASE (This is what we need to support, the value cannot be input or modified)
        /// CUST (this isn't supported currently.)
        /// PURE (This is the only other value that we need to support, the value can be input. Also, temperatures are ignored on input. Only a component name need be specified.)
        /// </summary>
        string Class { get; set; }

        /// <summary>
        /// True  If data for this cut can be set by the user. Read only so attempt to change will throw ReadOnlyPropertyException.
        /// </summary>
        bool isHypo { get; }

        /// <summary>
        /// The component name associated with this cut.
        /// </summary>
        string ComponentName { get; set; }

        /// <summary>
        ///  A lower temperature (must be in current temp units when obtained) for this cut. Read only so attempt to change will throw ReadOnlyPropertyException
        /// </summary>
        IAfamPropertyValue LowerTemperature { get; }

        /// <summary>
        /// An upper temperature (must be in current temp units when obtained) for this cut. Read only so attempt to change will throw ReadOnlyPropertyException
        /// </summary>
        IAfamPropertyValue UpperTemperature { get; }

        /// <summary>
        /// Sets or returns the unit values that this cut description is currently using for temperature units. 
        /// Invalid Unitvalues will be replaced by Current Units Engine set in the associated Assay. If no units can be set the functions throw an exception.
        /// </summary>
        IAfamUnitValue TemperatureUnit { get; set; }

        /// <summary>
        /// For componets break this is the light basis used to break the Assay
        /// </summary>
        string LightBasis { get; set; }

        /// <summary>
        /// For conponents break this is the curve type choosen for breaking each stream
        /// </summary>
        string CurveType { get; set; }

        /// <summary>
        /// For component breaks this is the stream which holds the details of the cut or its component.
        /// </summary>
        AfamStreamType StreamType { get; set; }
    }
}
