/*
 * Pins the message texts of the two AFAM exceptions.
 */
using Xunit;

namespace BelneLia.TorroRex.Infrastructure.Tests
{
    public class ExceptionMessageTests
    {
        [Fact]
        public void ValueTypeExceptionHasItsFixedMessage()
        {
            Assert.Equal("Property value is not correct type", new AfamValueTypeException().Message);
        }

        [Fact]
        public void NameExistsExceptionNamesTheObjectType()
        {
            Assert.Equal("Assay with this name already exists", new AfamNameExistsException("Assay").Message);
            // A null object type leaves only the fixed tail, with its leading space.
            Assert.Equal(" with this name already exists", new AfamNameExistsException(null).Message);
        }
    }
}
