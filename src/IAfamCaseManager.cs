using System;
using System.Collections.Generic;

namespace BelneLia.TorroRex.Infrastructure
{
    /// <summary>
    /// Controller class for managing Cases and Libraries.
    /// </summary>
    public interface IAfamCaseManager
    {
        /// <summary>
        /// Units and properties in the loaded library.
        /// </summary>
        IAfamUnitTable UnitTable(bool restore);
        /// <summary>
        /// restore reloads the library table instead of returning the cached one.
        /// </summary>
        IAfamPropertyList PropertyTable(bool restore);
        /// <summary>
        /// Factory for a new, empty property value.
        /// </summary>
        IAfamPropertyValue PropertyValue();
        /// <summary>
        /// Entry point to the assay library manager.
        /// </summary>
        IAfamAssayLibraryManager LibMgr();

        /// <summary>
        /// Shared regression data used by the molecular calculations.
        /// </summary>
        IAfamAssayMCRegData MCRegData();

        // You can list all the properties that the Afam should know about.
        IAfamPropertyInstanceList PropList();
        /// <summary>
        /// Property table used for component properties.
        /// </summary>
        IAfamPropertyList ContPropTable();
        /// <summary>
        /// Global component table, as opposed to a case's CaseComps.
        /// </summary>
        IAfamComponentList ComponentTable();

        /// <summary>
        /// Global molecular-method switch; compare the per-case bMolecularCharacterization.
        /// </summary>
        bool bMolecularMethod { get; set; }

        /// <summary>
        /// Settable so a different calculator can be supplied.
        /// </summary>
        IAfamCalculateAssay Calculator { get; set; }

        // Create a new blank map
        IAfamCase NewCase();

        // Open and merge all user properties
        IAfamCase OpenCase(String filename, bool mergeAll = false);

        /// <summary>
        /// Saves to the case's existing file.
        /// </summary>
        bool SaveCase(IAfamCase saveCase);
        /// <summary>
        /// An empty CaseVer writes the default version.
        /// </summary>
        bool SaveCaseAs(IAfamCase saveCase, String filename, String CaseVer = "");

        /// <summary>
        /// If either of these is null then the case will be unloaded
        /// otherwise the Current case will be replaced by the open case.
        /// </summary>
        void CloseCase(IAfamCase closeCase);

        /// <summary>
        /// Reads a case without making it current.
        /// </summary>
        IAfamCase PeekInCase(String filename);
        /// <summary>
        /// Reads a single assay from a case file without opening the case.
        /// </summary>
        IAfamAssay ReadAssayFromCase(String filename, String name);
        /// <summary>
        /// Write-only license value.
        /// </summary>
        String LicenseCookie { set; }

        /// <summary>
        /// Operations on Cases.  Export copy the case to new file name.
        /// Import merges a case into the current.
        /// Another opens the existing, merges it and closes the exsting.
        /// </summary>
        void ExportCase(IAfamCase exportCase, String filename, List<String> exportAssays, String CaseVer = "");
        /// <summary>
        /// exportFP also exports fluid packages; the other overload leaves that choice to the
        /// implementation.
        /// </summary>
        void ExportCase(IAfamCase exportCase, String filename, List<String> exportAssays, bool exportFP, String CaseVer = "");
        /// <summary>
        /// Merges the file into current; returns false on failure.
        /// </summary>
        bool ImportCase(IAfamCase current, String filename);
        /// <summary>
        /// Matches the assay by guid; assayIndex -1 appends, and importOptions also brings options
        /// across.
        /// </summary>
        IAfamAssay ImportCaseGuid(IAfamCase currentCase, String assayname, String filename, int assayIndex = -1, Boolean importOptions = false);
        /// <summary>
        /// Writes the case to a file without changing which case is current.
        /// </summary>
        bool SaveAsWithoutOpen(IAfamCase AfamCase, String filename);
        /// <summary>
        /// Opens the case from the file, then closes the file.
        /// </summary>
        IAfamCase OpenCaseFileClose(String filename);

        // Y10-588: sets and gets the caller so as to know to open the case, or just merge it into the current.
        void SetAFAMRunMode(int AFAMRunModeIndex);

        // Y10-533: Checker Routine for illegal names when importing assays
        List<String> GetAllAssayNamesFromFile(String filename);
        /// <summary>
        /// Returns the imported assay; an index of -1 appends it.
        /// </summary>
        IAfamAssay ImportAssayFromFile(IAfamCase currentCase, String assayname, String filename, int assayIndex = -1);

        // calls for the Options checkboxes
        IAfamAssay ImportAssayValues(IAfamCase currentCase, String assayname, String filename, int assayIndex = -1);

        // Case tracking with final product output
        bool CheckoutTrackingLicense(int iCaseFlag);

        /// <summary>
        /// Cases opened in library mode.
        /// </summary>
        IAfamCase CurrentCase { get; set; }
        /// <summary>
        /// All open cases; CurrentCase is expected to be one of them.
        /// </summary>
        List<IAfamCase> CaseList { get; set; }

        /// <summary>
        /// Allow full check of Case File in AFAM
        /// </summary>
        bool CheckSpiralLink();

        // merge @case into the pool of global user properties. at minimum merges indices of @case
        // if mergeAll is true, then actual property values are merged (used with the PAC wrapper)
        void MergeCaseProps(IAfamCase afamCase, bool mergeAll = true);
    }
}
