using System.Reflection;
using System.Diagnostics.CodeAnalysis;


namespace BelneLia.TorroRex {
//The class contains the version information of different AFAM components. The any changes of component version number should modify this class, and version numbers will be propagated to other components (i.e. UI). 
    class AfamCommonAssemblyInfo
    {
        //These variables are used by AfamCommon
        public const string CompanyName = "Example Software, Inc.";
        public const string LegalTrademark = "BelneLia is a registered trademark of Example Software, Inc.";
        public const string LegalCopyright = "Copyright © 2020 Example Software, Inc.";
        public const string ProductName = "Assay Management";

        /// <summary>
        /// Both version strings hold the same value, so a release that changes one without the
        /// other leaves the Common library and the other components reporting different versions.
        /// </summary>
        public const string AssemblyVersion = "7.0.0.389"; // This is the official version and should be updated for each release. This will define the Common library version number
        public const string FileNumberVersion = "7.0.0.389"; // This will define the version number for all the library components
        public const string ixreRioVersion = "V12";

        //These variables are used by the UI
        public const string AssemblyName = "";
        public const string AssemblyTitle = "";
        public const string AssemblyDescription = "";
        /// <summary>
        /// Built from constants, so this is itself a compile-time constant; with the values shown
        /// it reads "Assay Management V12".
        /// </summary>
        public const string AssemblyProductWithVersion = ProductName + " " + ixreRioVersion;
        public const short AssemblyCopyrightFrom = 2013;
        public const short AssemblyCopyrightTo = 2020;

        //These variables are used the UI AddIn
        public const string AssemblyCopyrightFrom_string = "2013";
        /// <summary>
        /// Same year as AssemblyCopyrightTo above, kept as text for consumers that need a string.
        /// </summary>
        public const string AssemblyCopyrightTo_string = "2020";

    }
}
