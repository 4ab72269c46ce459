using System.Reflection;
using BelneLia.TorroRex;

// The version identity of AfamCommon, drawn from the constants that AfamCommonAssemblyInfo keeps for it.
[assembly: AssemblyCompany(AfamCommonAssemblyInfo.CompanyName)]
[assembly: AssemblyTrademark(AfamCommonAssemblyInfo.LegalTrademark)]
[assembly: AssemblyCopyright(AfamCommonAssemblyInfo.LegalCopyright)]
[assembly: AssemblyProduct(AfamCommonAssemblyInfo.ProductName)]
[assembly: AssemblyVersion(AfamCommonAssemblyInfo.AssemblyVersion)]
[assembly: AssemblyFileVersion(AfamCommonAssemblyInfo.FileNumberVersion)]
