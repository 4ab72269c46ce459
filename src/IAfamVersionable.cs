using System;

namespace BelneLia.TorroRex.Infrastructure
{
    /// <summary>
    /// An object with a chain of versions linked through Previous and Next.
    /// </summary>
    public interface IAfamVersionable : IAfamObject
    {
        /// <summary>
        /// The date of creation for this version instance
        /// </summary>
        DateTime CreationData { get; }

        /// <summary>
        /// The version identifier associated with this version
        /// </summary>
        string VersionIdentifier { get; set; }

        /// <summary>
        /// Returns true if this version has NOT been superceded and there are no newer versions
        /// </summary>
        bool IsLatest { get; }

        /// <summary>
        /// Previous and Next must mirror each other; null ends the chain.
        /// </summary>
        IAfamVersionable Previous { get; set; }
        IAfamVersionable Next { get; set; }
        /// <summary>
        /// The whole chain, of which IsLatest is true only for the last entry.
        /// </summary>
        IAfamVersionable[] AllVersions { get; }
    }
}
