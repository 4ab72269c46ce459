/*
 * Tests AFAMPropertyFilterCongiruration.PropertyNeedInclude by switching on one flag at a time and
 * checking that only that source, plus All, reports shown. A parameterless filter shows only in
 * All, and an undefined enum value is never shown.
 */
using System;
using System.Linq;
using Xunit;

namespace BelneLia.TorroRex.Infrastructure.Tests
{
    public class PropertyFilterTests
    {
        static readonly AFAMPropertyDisplaySource[] Sources =
            (AFAMPropertyDisplaySource[])Enum.GetValues(typeof(AFAMPropertyDisplaySource));

        /// <summary>
        /// The constructor takes its flags in the order of the enum members before All.
        /// </summary>
        static AFAMPropertyFilterCongiruration ConfigureOnly(AFAMPropertyDisplaySource on)
        {
            // Builds twelve flags with only index (int)on true. For an enum value of 2, only f[2]
            // is true and it reaches the third flag parameter, so enum values and parameter
            // positions must line up.
            bool[] f = Enumerable.Range(0, 12).Select(i => i == (int)on).ToArray();
            return new AFAMPropertyFilterCongiruration("Group", "API", f[0], f[1], f[2], f[3], f[4], f[5],
                f[6], f[7], f[8], f[9], f[10], f[11]);
        }

        [Fact]
        public void EachFlagBackedSourceAnswersFromItsOwnFlag()
        {
            // All is not used as a flag to set, because no constructor flag stands for it.
            foreach (AFAMPropertyDisplaySource on in Sources.Where(s => s != AFAMPropertyDisplaySource.All))
            {
                AFAMPropertyFilterCongiruration filter = ConfigureOnly(on);
                foreach (AFAMPropertyDisplaySource source in Sources)
                {
                    bool expected = source == on || source == AFAMPropertyDisplaySource.All;
                    Assert.True(expected == filter.PropertyNeedInclude(source),
                        "flag " + on + ", source " + source);
                }
            }
        }

        [Fact]
        public void ParameterlessConfigurationShowsOnlyInAll()
        {
            var filter = new AFAMPropertyFilterCongiruration();
            foreach (AFAMPropertyDisplaySource source in Sources)
                Assert.Equal(source == AFAMPropertyDisplaySource.All, filter.PropertyNeedInclude(source));
        }

        [Fact]
        public void ValueOutsideTheEnumIsNotShown()
        {
            AFAMPropertyFilterCongiruration filter = ConfigureOnly(AFAMPropertyDisplaySource.Summary);
            // 99 is cast past the defined members.
            Assert.False(filter.PropertyNeedInclude((AFAMPropertyDisplaySource)99));
        }
    }
}
