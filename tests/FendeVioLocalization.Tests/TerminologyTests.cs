/*
 * Checks that two static Terminology properties return their expected English texts.
 */
using FendeVio.Localization;
using Xunit;

namespace FendeVioLocalization.Tests
{
    public class TerminologyTests
    {
        [Fact]
        public void ReadsTextsFromTheEmbeddedTable()
        {
            Assert.Equal("Bottom:", Terminology.BottomSemiColon);
            Assert.Equal("SSG Adapter Settings", Terminology.SSGAdapterSettings);
        }
    }
}
