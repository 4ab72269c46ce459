using System;
using System.Collections.Generic;

namespace BelneLia.TorroRex.Infrastructure
{
    /// <summary>
    /// Encapsulation of an assay blend.
    /// </summary>
    public interface IAfamBlend : IAfamObject
    {
        /// <summary>
        /// Default basis used by the AddAssay and SetFraction overloads that take no isByWeight
        /// argument.
        /// </summary>
        bool IsByWeight { get; set; }
        /// <summary>
        /// Add the assay to the blend with the given fraction.
        /// </summary>
        void AddAssay(IAfamAssay assay, double fraction, bool isByWeight);
        /// <summary>
        /// Uses the blend's current IsByWeight setting as the basis for the fraction.
        /// </summary>
        void AddAssay(IAfamAssay assay, double fraction);
        /// <summary>
        /// Remove the assay from the blend.
        /// </summary>
        bool RemoveAssay(IAfamAssay assay);
        /// <summary>
        /// Removes by assay name; returns false when no assay of that name is in the blend.
        /// </summary>
        bool RemoveAssay(String name);

        /// <summary>
        /// Assays contained in the blend.
        /// </summary>
        IEnumerable<IAfamAssay> Assays { get; }

        /// <summary>
        /// Fractions are positional and line up with the order of Assays, so both must be read from
        /// the same blend state.
        /// </summary>
        double[] Fractions { get; }

        /// <summary>
        /// Update the blend fraction for an assay.
        /// </summary>
        bool SetFraction(IAfamAssay assay, double fraction, bool isByWeight);
        /// <summary>
        /// Uses the blend's current IsByWeight setting; returns false when the assay is not part of
        /// the blend.
        /// </summary>
        bool SetFraction(IAfamAssay assay, double fraction);

        /// <summary>
        /// Blend the assays.  New assay in MergedAssay.
        /// </summary>
        bool Blend();
        /// <summary>
        /// Molecular-characterization counterpart of Blend.
        /// </summary>
        bool BlendMC();

        /// <summary>
        /// Save the result of the Blend() to an assay in the Case
        /// that will be saved.
        /// </summary>
        bool SaveAsAssay(String name);

        /// <summary>
        /// Update the blend result in and existing assay in the case,
        /// that will be saved.
        /// </summary>
        void UpdateAssay(String name);

        /// <summary>
        /// Gets the updated assays.
        /// </summary>
        IEnumerable<String> UpdatedAssays { get; }
    }
}
