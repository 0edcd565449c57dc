/*
 * Checks that the strong-name check throws, with its known message, when run on the test build.
 */
using System;
using App.Views;
using Xunit;

namespace NORVATEC.Tests
{
    public class StartupTests
    {
        [Fact]
        public void StrongNameCheckRefusesTheUnsignedBuild()
        {
            Exception error = Assert.ThrowsAny<Exception>(() => StrongNameVerifier.EnsureStrongName());
            Assert.Contains("Assembly not strong-named or is tampered", error.Message);
        }
    }
}
