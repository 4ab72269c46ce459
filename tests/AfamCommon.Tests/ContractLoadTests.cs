/*
 * Checks that the AfamCommon assembly and its public contract load completely. Every exported
 * type's public methods, parameters and properties are read by reflection, which throws if a
 * referenced type cannot be resolved. A few signatures are also pinned to exact types.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows;
using Xunit;

namespace BelneLia.TorroRex.Infrastructure.Tests
{
    public class ContractLoadTests
    {
        [Fact]
        public void EveryPublicTypeLoadsWithItsMembers()
        {
            Assembly assembly = typeof(IAfamProperty).Assembly;
            Assert.Equal("AfamCommon", assembly.GetName().Name);

            Type[] types = assembly.GetExportedTypes();
            Assert.Contains(typeof(IAfamCalculationMethod), types);
            foreach (Type type in types)
            {
                foreach (MethodInfo method in type.GetMethods())
                {
                    Assert.NotNull(method.ReturnType);
                    foreach (ParameterInfo parameter in method.GetParameters())
                        Assert.NotNull(parameter.ParameterType);
                }
                foreach (PropertyInfo property in type.GetProperties())
                    Assert.NotNull(property.PropertyType);
            }

            // Pins the return and property types that bring in System.Windows.Point and
            // IAfamCalculationMethod, so a changed signature fails here.
            Assert.Equal(typeof(List<Point>),
                typeof(IAfamCalculateAssay).GetMethod("MCPlotMoleculeClass").ReturnType);
            Assert.Equal(typeof(Dictionary<string, List<Point>>),
                typeof(IAfamCalculateAssay).GetMethod("MCPlotPNA").ReturnType);
            Assert.Equal(typeof(IAfamCalculationMethod),
                typeof(IAfamProperty).GetProperty("CalculationMethod").PropertyType);
        }
    }
}
