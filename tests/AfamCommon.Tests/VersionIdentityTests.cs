using System.Reflection;
using Xunit;

namespace BelneLia.TorroRex.Infrastructure.Tests
{
    public class VersionIdentityTests
    {
        [Fact]
        public void BuiltAssemblyCarriesTheVersionConstants()
        {
            Assembly assembly = typeof(AFAMPropertyFilterCongiruration).Assembly;

            // The assembly version comes back as a parsed Version, while the file version below is
            // the attribute's raw string.
            Assert.Equal("7.0.0.389", assembly.GetName().Version.ToString());
            Assert.Equal("7.0.0.389", assembly.GetCustomAttribute<AssemblyFileVersionAttribute>().Version);
            Assert.Equal("Example Software, Inc.", assembly.GetCustomAttribute<AssemblyCompanyAttribute>().Company);
            Assert.Equal("Assay Management", assembly.GetCustomAttribute<AssemblyProductAttribute>().Product);
            Assert.Equal("Copyright © 2020 Example Software, Inc.",
                assembly.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright);
            Assert.Equal("BelneLia is a registered trademark of Example Software, Inc.",
                assembly.GetCustomAttribute<AssemblyTrademarkAttribute>().Trademark);
        }
    }
}
