using System;
using System.IO;

namespace BelneLia.TorroRex.Infrastructure
{
    /// <summary>
    /// This is the base AFAM Object interface, __MANY__ of our objects support
    /// undo, copy/paste and are not simple to copy completely so each supports
    /// this in its own way. This interface defines the common features.
    /// </summary>
    public interface IAfamObject
    {
        /// <summary>
        /// Identity of the object; Compare and copy rely on it staying fixed for the object's
        /// lifetime.
        /// </summary>
        Guid uuid { get; }

        /// <summary>
        /// currentPath is the path to this object, extended into each difference's PropertyPath; an
        /// empty result means no differences.
        /// </summary>
        IAfamObjectDifference[] Compare(IAfamObject other, string[] currentPath);
        Guid ObjectType { get; }

        /// <summary>
        /// dver of -1 means no explicit format version was requested; Restore must read the same
        /// layout Save wrote.
        /// </summary>
        void Save(System.IO.Stream saveStream, double dver = -1);
        void Restore(System.IO.Stream saveStream);
    }

    /// <summary>
    /// One difference found by Compare: where it lies and a text describing it.
    /// </summary>
    public interface IAfamObjectDifference
    {
        string[] PropertyPath { get; }
        string Difference { get; }
    }
}
