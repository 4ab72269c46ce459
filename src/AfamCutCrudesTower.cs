/*
 * Declares a two-level collection of named towers, each holding a list of typed cuts. The tower
 * list creates, finds, inserts, removes and renames towers, and each cut list offers the same
 * create, find, insert and remove calls. Lookup is by name string, and Insert takes a positional
 * index, so list order is part of the contract.
 */
using System.Collections.Generic;

namespace BelneLia.TorroRex.Infrastructure
{
    public interface IAfamCutCrudesTower : IAfamObject
    {
        string Name { get; set; }

        IAfamCutCrudesTowerCutList CutList { get; }
    }

    public interface IAfamCutCrudesTowerCut : IAfamObject
    {
        string Name { get; set; }

        AFAMCutCrudesTowerCutType Type { get; set; }
    }

    public interface IAfamCutCrudesTowerCutList : IAfamObject
    {
        IEnumerable<IAfamCutCrudesTowerCut> Cuts { get; }
        IAfamCutCrudesTowerCut Create(string name);
        /// <summary>
        /// This overload sets an explicit cut type; the one-argument Create leaves the type to the
        /// implementer.
        /// </summary>
        IAfamCutCrudesTowerCut Create(string name, AFAMCutCrudesTowerCutType type);
        IAfamCutCrudesTowerCut Find(string name);
        void Insert(int index, IAfamCutCrudesTowerCut cut);
        void Remove(IAfamCutCrudesTowerCut cut);
    }

    public interface IAfamCutCrudesTowerList : IAfamObject
    {
        IAfamCutCrudesTower Create(string name);
        IAfamCutCrudesTower Find(string name);
        void Insert(int index, IAfamCutCrudesTower tower);
        void Remove(IAfamCutCrudesTower tower);

        IEnumerable<IAfamCutCrudesTower> Towers { get; }

        /// <summary>
        /// Returns bool rather than throwing, so a caller must check the result to learn whether
        /// the rename took place.
        /// </summary>
        bool Rename(string oldName, string newName);
    }
}
