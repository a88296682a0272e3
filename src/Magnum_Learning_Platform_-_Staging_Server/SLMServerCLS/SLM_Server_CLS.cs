/*
 * Wraps a SecServer licensing object. A caller checks out a named license and receives an integer
 * cookie, then passes that cookie to validate or release the license. Each instance creates its
 * own SecServer, and all three calls go through it.
 */
using Interop.SECSERVEROBJECTLib;
using System;
using System.Runtime.InteropServices;

namespace SLMServerCLS
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class clsServer : IclsServer
    {
        SecServer mySecurityServer;
        ISecCallback myCallBack;

        public clsServer()
        {
            if (mySecurityServer == null)
            {
                mySecurityServer = new SecServer();
            }
        }

        public bool SLMCheckoutLicense(string licenseName, string version, out int cookie, LicenseImportance_enum importance, out string result)
        {
            myCallBack = null;
            result = mySecurityServer.CheckoutLicense(licenseName, version, out cookie, myCallBack, importance);
            // Any non-empty text from CheckoutLicense counts as a failure, and that text stays in
            // result for the caller to read.
            if (result != String.Empty)
            {
                return false;
            }
            return true;
        }

        public LicenseStatus_enum SLMValidateLicense(int cookie, bool bWait)
        {
            // ValidateLicense takes the wait flag as an integer, so true becomes 1 and false
            // becomes 0.
            return mySecurityServer.ValidateLicense(cookie, bWait ? 1 : 0);
        }

        public void SLMReleaseLicense(int cookie)
        {
            mySecurityServer.ReleaseLicense(cookie);
        }
    }
}
