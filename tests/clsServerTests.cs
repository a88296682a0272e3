/*
 * Checks that both server classes refuse checkout with a message naming the licence, report
 * Refused on validation, and release a refused checkout's cookie without throwing.
 */
using Interop.SECSERVEROBJECTLib;
using SLMServerCLS;
using Xunit;

namespace SLMServerCLS.Tests
{
    public class clsServerTests
    {
        [Fact]
        public void CheckoutIsRefusedWithTheServersReason()
        {
            int cookie;
            string result;
            // Contains only requires the licence name to appear in the message, leaving the rest
            // of its wording free.
            Assert.False(new clsServer().SLMCheckoutLicense("Course", "2.0", out cookie, LicenseImportance_enum.Normal, out result));
            Assert.Contains("Course", result);
            Assert.False(new clsServer2().SLMCheckoutLicense("Exam", "2.0", out cookie, LicenseImportance_enum.Normal, out result));
            Assert.Contains("Exam", result);
        }

        [Fact]
        public void ValidateGivesTheRefusedStatus()
        {
            // Validation uses cookie 0 with no prior checkout, covering both flag values across
            // the two classes.
            Assert.Equal(LicenseStatus_enum.Refused, new clsServer().SLMValidateLicense(0, true));
            Assert.Equal(LicenseStatus_enum.Refused, new clsServer2().SLMValidateLicense(0, false));
        }

        /// <summary>
        /// Passes as long as no exception is thrown, since it makes no assertions.
        /// </summary>
        [Fact]
        public void ReleaseOfARefusedCookieGoesThrough()
        {
            int cookie;
            string result;
            clsServer server = new clsServer();
            server.SLMCheckoutLicense("Course", "2.0", out cookie, LicenseImportance_enum.Normal, out result);
            server.SLMReleaseLicense(cookie);
            clsServer2 server2 = new clsServer2();
            server2.SLMCheckoutLicense("Exam", "2.0", out cookie, LicenseImportance_enum.Normal, out result);
            server2.SLMReleaseLicense(cookie);
        }
    }
}
