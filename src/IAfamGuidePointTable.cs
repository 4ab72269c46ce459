using System.Collections.Generic;

namespace BelneLia.TorroRex.Infrastructure
{
    /// <summary>
    /// Guide points and per-cut values for one property of an assay.
    /// </summary>
    public interface IAfamGuidePointTable
    {
        IAfamGuidePoint CreateGuidePoint();
        bool RemoveGuidePoint(IAfamGuidePoint guidePoint);

        // This is a collection of all guide points for the Assay.  The guide points do not need to be 
        // associated with any particular cutpoint.
        IEnumerable<IAfamGuidePoint> GuidePoints { get; }

		// Added to allow the user to get the property value for any guide column
		// Index values over AllCuts.Count indicate Guide Columns.  Property name is 
		// ignored if index is over AllCuts.Count
		IAfamPropertyValue this[IAfamCutDescription cut, AfamGuidePointTableColumns column] { get; }
		/// <summary>
		/// Same lookup by position; positions past the cut count select guide columns.
		/// </summary>
		IAfamPropertyValue this[int cutIndex, AfamGuidePointTableColumns column] { get; }

		/// <summary>
		/// Each collection pairs a cut or guide point with its value, so a cut may have no entry.
		/// </summary>
		IEnumerable<KeyValuePair<IAfamCutDescription, IAfamPropertyValue>> InputValues { get; }

		// Returns only the Specifications for the current property.  Note this
		// routine may return zero items.
		IEnumerable<KeyValuePair<IAfamCutDescription, IAfamPropertyValue>> EstimatedValues { get; }
		IEnumerable<KeyValuePair<IAfamCutDescription, IAfamPropertyValue>> CalculatedValues { get; }
		IEnumerable<KeyValuePair<IAfamGuidePoint, IAfamPropertyValue>> GuidePointValues { get; }
		IEnumerable<KeyValuePair<IAfamCutDescription, IAfamPropertyValue>> Specifications { get; }

		IEnumerable<IAfamCutDescription> AllCuts { get; }

		/// <summary>
		/// One flag per position, matched to AllCuts by index; a true flag excludes that entry.
		/// </summary>
		IList<bool> IgnoreInputFlags { get; }
		IList<bool> IgnoreGuideFlags { get; }
    }
}
