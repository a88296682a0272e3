/*
 * Declares the three license calls that clsServer and clsServer2 share; the checkout cookie
 * identifies the license in the other two.
 */
using Interop.SECSERVEROBJECTLib;

namespace SLMServerCLS
{
    interface IclsServer
    {
        bool SLMCheckoutLicense(string licenseName, string version, out int cookie, LicenseImportance_enum importance, out string result);
        LicenseStatus_enum SLMValidateLicense(int cookie, bool bWait);
        void SLMReleaseLicense(int cookie);
    }
}
