/*
 * Builds an AFAMPropertyFilterCongiruration from the command line and prints, for every
 * AFAMPropertyDisplaySource value, whether the named property is shown there. The first argument
 * is the property name. Later arguments that match enum member names set the matching flags. The
 * run ends by printing the library's product name and version.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BelneLia.TorroRex.Infrastructure;

namespace AfamCommonExample
{
    /// <summary>
    /// A caller of AfamCommon: builds a property filter configuration from the command line
    /// (a property name, then the display sources to show it in) and prints where it is shown.
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            // With no property name, print usage and exit with code 1.
            if (args.Length == 0)
            {
                Console.WriteLine("usage: AfamCommonExample PROPERTY [DISPLAYSOURCE ...]");
                return 1;
            }

            var selected = new HashSet<AFAMPropertyDisplaySource>();
            foreach (string name in args.Skip(1))
            {
                // Enum.Parse alone would also take a numeric string such as 5, but this name check
                // lets only exact, case-sensitive member names through. Repeated names collapse in
                // the set.
                if (Enum.GetNames(typeof(AFAMPropertyDisplaySource)).Contains(name))
                    selected.Add((AFAMPropertyDisplaySource)Enum.Parse(typeof(AFAMPropertyDisplaySource), name));
                else
                    Console.WriteLine("{0} is not a display source; skipped", name);
            }

            // Each flag is read from the set in the constructor's parameter order, so moving one
            // argument would credit the wrong source.
            var filter = new AFAMPropertyFilterCongiruration(string.Empty, args[0],
                selected.Contains(AFAMPropertyDisplaySource.Summary),
                selected.Contains(AFAMPropertyDisplaySource.AssayInput),
                selected.Contains(AFAMPropertyDisplaySource.AssayResult),
                selected.Contains(AFAMPropertyDisplaySource.PlotCutProp),
                selected.Contains(AFAMPropertyDisplaySource.PlotCutYield),
                selected.Contains(AFAMPropertyDisplaySource.PlotProperty),
                selected.Contains(AFAMPropertyDisplaySource.PlotCutViscosity),
                selected.Contains(AFAMPropertyDisplaySource.PlotViscosityTemperature),
                selected.Contains(AFAMPropertyDisplaySource.PlotPNA),
                selected.Contains(AFAMPropertyDisplaySource.PlotDistillation),
                selected.Contains(AFAMPropertyDisplaySource.PropertyLibrary),
                selected.Contains(AFAMPropertyDisplaySource.PIMSPropertyMap));

            // Walks every value, All included, so the output has one line per enum member.
            foreach (AFAMPropertyDisplaySource source in Enum.GetValues(typeof(AFAMPropertyDisplaySource)))
                Console.WriteLine("{0} in {1}: {2}", filter.PropName, source,
                    filter.PropertyNeedInclude(source) ? "shown" : "hidden");

            Assembly library = typeof(AFAMPropertyFilterCongiruration).Assembly;
            Console.WriteLine("{0} {1}", library.GetCustomAttribute<AssemblyProductAttribute>().Product,
                library.GetName().Version);
            // Skipped names do not change the exit code.
            return 0;
        }
    }
}
