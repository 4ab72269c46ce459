using System.Collections.Generic;

namespace BelneLia.TorroRex.Infrastructure
{
    /// <summary>
    /// Exports assays to files in the formats named by ValidExportTypes.
    /// </summary>
    public interface IAfamExternalSupport
    {
        /// <summary>
        /// A list of the hardcoded optional external format export support
        /// </summary>
        string ValidExportTypes { get; }


        /// <summary>
        /// Tries to exports the items in the IList to a filename
        /// </summary>
		/// <param name="assays">The items in the IList are IAfamAssay</param>
        /// <param name="fileName">The filename to export to.</param>
        /// <returns>
		/// Empty string success
		/// Otherwise a string including messages illustrating the failures
		/// </returns>
		string Export(System.Collections.Generic.IList<IAfamAssay> assays, string fileName);
    }
}
