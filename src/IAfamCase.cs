using System;
using System.Collections.Generic;

namespace BelneLia.TorroRex.Infrastructure
{
    /// <summary>
    /// Mutable encapsulation of an assay case.
    /// </summary>
    public interface IAfamCase
    {
        /// <summary>
        /// Assays contained in the Case.
        /// </summary>
        IEnumerable<IAfamAssay> Assays { get; }

        /// <summary>
        /// Create a new assay in the case from the given library assay
        /// </summary>
        IAfamAssay CreateAssay(String name);

        /// <summary>
        /// Find an assay in the case by name
        /// </summary>
        IAfamAssay FindAssay(String name);

        /// <summary>
        /// Remove a assay from the case
        /// </summary>
        bool RemoveAssay(IAfamAssay assay);
        /// <summary>
        /// Removes by name; returns false when no assay matches.
        /// </summary>
        bool RemoveAssay(String name);

        /// <summary>
        /// Create a copy of a source assay, and add it to the case; while also changing its placement.
        /// </summary>
        IAfamAssay CopyAssay(IAfamAssay source, String name, int assayIndex = -1);

        /// <summary>
        /// Create a new blend and add it to the case
        /// </summary>
        IAfamBlend CreateBlend();

        /// <summary>
        /// When the current units change for a case this should be called to
        /// notify the case that all descriptions in a case (assays and the case
        /// itself) need updating.
        /// </summary>
        void UpdatePropertyInAssays(String propertyName, bool overwriteUnits);
        /// <summary>
        /// Applies the unit update to every property at once; overwriteUnits replaces units already
        /// stored.
        /// </summary>
        void UpdateAssayProperties(bool overwriteUnits);

        /// <summary>
        /// Basic properties of the Case
        /// </summary>
        IAfamUnitSet CurrentUnits { get; set; }
        /// <summary>
        /// Controls property display order for the whole case.
        /// </summary>
        IAfamPropertySort PropertySorter { get; set; }
        /// <summary>
        /// Case display name, separate from the file name used to save it.
        /// </summary>
        String Name { get; set; }

        /// <summary>
        /// Instance bound to this case's units for the named property.
        /// </summary>
        IAfamPropertyInstance CreatePropertyInstance(String propertyName);

        /// <summary>
        /// Create/copy a new cut
        /// </summary>
        IAfamCutDescription CreateCut();

        /// <summary>
        /// True when the case has unsaved changes.
        /// </summary>
        bool IsDirty { get; }

        /// <summary>
        /// One summary for all assays in the case.
        /// </summary>
        IAfamSummaryTable AssaySummaryTable { get; }

        // IPIMS-like tables
        IAfamPIMSTables PIMSTables { get; }
        /// <summary>
        /// Check this before using PIMSTables.
        /// </summary>
        bool hasPIMSTables { get; }
        /// <summary>
        /// Free-text case description, separate from Name.
        /// </summary>
        String Description { get; set; }

        /// <summary>
        /// Name of the last modifying user, stored with the case.
        /// </summary>
        String ModifiedBy { get; set; }
        /// <summary>
        /// When true the case uses molecular characterization.
        /// </summary>
        bool bMolecularCharacterization { get; set; }
        /// <summary>
        /// Read-only here, since the version is set when the case is saved.
        /// </summary>
        String CaseVersion { get; }

        /// <summary>
        /// Stable case identity, independent of Name.
        /// </summary>
        Guid uuid { get; }

        /// <summary>
        /// List of refsys components.
        /// </summary>
        List<IAfamAssayRefsys> FluidPackages { get; }
        /// <summary>
        /// Fluid packages can be looked up by name or by guid; both must stay unique in the case.
        /// </summary>
        void AddFluidPackage(IAfamAssayRefsys fluid);
        /// <summary>
        /// Creates and adds a package; check FindFluidPackage first so the name stays unique.
        /// </summary>
        IAfamAssayRefsys CreateFluidPackage(String name);
        /// <summary>
        /// Returns null when no package matches.
        /// </summary>
        IAfamAssayRefsys FindFluidPackage(String name);
        /// <summary>
        /// Guid lookup survives renames, unlike the name lookup.
        /// </summary>
        IAfamAssayRefsys FindFluidPackage(Guid uuid);
        /// <summary>
        /// All three overloads return false when nothing was removed.
        /// </summary>
        bool RemoveFluidPackage(IAfamAssayRefsys fluid);
        /// <summary>
        /// Removes by name; returns false when no package matches.
        /// </summary>
        bool RemoveFluidPackage(String name);
        /// <summary>
        /// Removes by guid; returns false when no package matches.
        /// </summary>
        bool RemoveFluidPackage(Guid guid);


        /// <summary>
        /// Add component, Create if it doesnt exist User has to specify all details
        /// </summary>
        bool AddRefsysComponentAt(String fluidName, int index, String CompName, double IBP, double FBP, String RefName, bool IsHypo);

        /// <summary>
        /// Add component to a fluid packge at index.
        /// </summary>
        bool AddRefsysComponentAt(String fluidName, IRefsysComponent comp, int index);
        

        /// <summary>
        /// Remove component to a fluid packge at index.
        /// </summary>
        bool RemoveRefsysComponent(String fluidName, IRefsysComponent comp);
        /// <summary>
        /// Same removal as above, matching the component by its refsys name.
        /// </summary>
        bool RemoveRefsysComponent(String fluidName, String RefsysName);
        /// <summary>
        /// Removes the component at a position in the fluid package.
        /// </summary>
        bool RemoveRefsysComponentAt(String fluidName, int index);

        /// <summary>
        /// Name of the fluid package used when none is given.
        /// </summary>
        String DefaultRefsysFP { get; set; }
       
        // AFAM RUN MODE
        int GetAFAMRunMode();
        /// <summary>
        /// Closes a file opened by the case; call it when the case is done with it.
        /// </summary>
        void CloseRFile();

        // Y10-585 Copy assay without using either undos or copies in any way.
        IAfamAssay CopyAssayParallel(IAfamAssay source, String name, int assayIndex = -1);

        // Y10-541 copy constructor for PIMS tables
        void CopyPIMSTables(IAfamPIMSTables copy);

        // ESTIMATION OPTIONS
        IAfamDistOptions DistOptions { get; }

        /// <summary>
        /// Imports numerical values of an assay other into an assay of the same name in this case.
        /// Returns the assay from the case if successful, null otherwise.
        /// </summary>
        IAfamAssay ImportValues(IAfamAssay other);

        // Compile Map for Components in ANY RefSys Instance, used in FluidPackage.cs
        Dictionary<string, List<double>> RefCompMap { get; }

        /// <summary>
        /// Privilege string stored with the case XML.
        /// </summary>
        string XmlPrivilege{ get; set; }

        // Case Level Properties
        IAfamPropertyList CaseProps { get; }
        /// <summary>
        /// Outer key is the component name and the inner key the property name.
        /// </summary>
        Dictionary<string, Dictionary<string, double>> PureCaseProps { get; }
        /// <summary>
        /// source identifies where the tracking key is checked out.
        /// </summary>
        bool CheckOutTrackingKey(string source);
        /// <summary>
        /// Checks out the tracking key for the case itself.
        /// </summary>
        bool CheckOutTrackingKeyInCase();
        /// <summary>
        /// Returns false when the property is not found.
        /// </summary>
        bool RemoveUserProperty(string PropName);

        // Case Level Components
        IAfamComponentList CaseComps { get; }

        // Case level point to the separator information
        IEnumerable<IAfamAssayDescription> AssayDescriptions { get; }
    }
}
