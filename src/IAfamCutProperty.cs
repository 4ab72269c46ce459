namespace BelneLia.TorroRex.Infrastructure
{
    /// <summary>
    /// One row of a summary table: either a description item, a bulk property or a property over a
    /// cut temperature range.
    /// </summary>
    public interface IAfamCutProperty
    {
        /// <summary>
        /// A description for this item, can be for a bulk property or for a property for a cut
        /// </summary>
        string Description { get; }

        /// <summary>
        /// When true, DescriptionItem carries the meaning and Property and the temperatures are not
        /// the point of the row.
        /// </summary>
        bool IsDescriptionItem { get; }

        AfamDescriptionItemType DescriptionItem { get; }

        string CutName { get; set; }

        /// <summary>
        /// True for whole-crude (bulk) rows, which have no cut temperature range.
        /// </summary>
        bool WholeCrude { get; }

        /// <summary>
        /// The property to use with this item
        /// </summary>
        IAfamPropertyInstance Property { get; }


        /// <summary>
        /// The lower temperatre for a cut property
        /// </summary>
        IAfamPropertyValue LowerTemperature { get; }

        /// <summary>
        /// The Upper temperature for a cut property
        /// </summary>
        IAfamPropertyValue UpperTemperature { get; }

    }
}
