using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace BelneLia.TorroRex.Infrastructure
{
    /// <summary>
    /// Ordered, indexable set of cut descriptions.
    /// </summary>
    public interface IAfamCutSet : IAfamObject
    {
        /// <summary>
        /// Name associated with the cutset
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// The number of items in the cutset
        /// </summary>
        int Length { get; }

        /// <summary>
        /// Return the item at index i
        /// </summary>
        /// <param name="i"></param>
        /// <returns></returns>
        IAfamCutDescription this[int i] { get; }

        /// <summary>
        /// Returns the index of the cutset if found otherwise return -1
        /// </summary>
        /// <param name="cut"></param>
        /// <returns></returns>
        int IndexOf(IAfamCutDescription cut);

        /// <summary>
        /// IEnumerable list of cuts
        /// </summary>
        IEnumerable<IAfamCutDescription> Cuts { get; }

        /// <summary>
        /// Removes a cut from the cutset.  If this succeeds the object is deleted from the data store.
        /// </summary>
        /// <param name="cut"></param>
        /// <returns></returns>
        bool RemoveCut(IAfamCutDescription cut);

        /// <summary>
        /// Removes by position; indexes of later cuts shift down by one.
        /// </summary>
        bool RemoveCutAt(int Index);

        /// <summary>
        /// Creates a new cut and adds it to the cut set.
        /// </summary>
        /// <returns></returns>
        IAfamCutDescription CreateCut();

        /// <summary>
        /// Creates a new FUXUP cut and adds it to the cut set.
        /// </summary>
        /// <returns></returns>
        IAfamCutDescription CreateCutFixup();

        /// <summary>
        /// Creates a new cut and inserts it into the cut set at the given index location
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        IAfamCutDescription CreateCutAt(int index);


        /// <summary>
        /// Merges this set with another cut set object.  It will not add a duplicate cut to
        /// this set.  At completion of this function the current set contains its cuts joined
        /// by the cuts from the other set.
        /// </summary>
        /// <param name="otherSet"></param>
        void Merge(IAfamCutSet otherSet);
    }
}
