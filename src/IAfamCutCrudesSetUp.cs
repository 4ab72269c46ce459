/*
 * Describes one crude's setup for PIMS tables: its code and name, the assay names, sources and
 * branch library names linked to it, and integer action, status and source fields whose codes are
 * not defined here.
 */
using System;
using System.Collections.Generic;

namespace BelneLia.TorroRex.Infrastructure
{
    public interface IAfamCutCrudesSetUp : IAfamObject
    {
        string PIMSCrudeCode { get; set; }
        string PIMSCrudeName { get; set; }
        List<string> AssayName { get; set; }
        bool IsUsedInPIMSTable { get; set; }
        List<int> Sources { get; set; }
        List<string> BranchLibNames { get; set; }
        Int32 Action { get; set;}
        Int32 AssayStatus { get; set; }
        Int32 Source { get; set; }
        string SelectedBranchLibName { get; set; }
    }
}
