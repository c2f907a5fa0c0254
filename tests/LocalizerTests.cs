/*
 * Checks Localizer.T: a stored key returns its text, while an unknown key, or a known key under
 * another category, returns the key itself.
 */
using BRARENEX.Web.Common;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class LocalizerTests
    {
        [Fact]
        public void KeyWithNoTextIsItsOwnText()
        {
            Assert.Equal("Trigger time", Localizer.T(null, "buk-operation", "TriggerTime"));
            Assert.Equal("NoSuchKey", Localizer.T(null, "buk-operation", "NoSuchKey"));
            Assert.Equal("TriggerTime", Localizer.T(null, "other-category", "TriggerTime"));
        }
    }
}
