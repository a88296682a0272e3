/*
 * Provides the same checkout, validate and release wrapper as clsServer, exposed to COM under a
 * fixed GUID. AutoDual generates a class interface that COM clients can call through both early
 * and late binding.
 */
using Interop.SECSERVEROBJECTLib;
using System;
using System.Runtime.InteropServices;

namespace SLMServerCLS
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("10E380F6-9134-4AEE-8B5F-BC67891B4917")]
    public class clsServer2 : IclsServer
    {
        SecServer mySecurityServer;
        ISecCallback myCallBack;

        public clsServer2()
        {
            if (mySecurityServer == null)
            {
                mySecurityServer = new SecServer();
            }
        }

        public bool SLMCheckoutLicense(string licenseName, string version, out int cookie, LicenseImportance_enum importance, out string result)
        {
            myCallBack = null;
            // The cookie set here is the handle that SLMValidateLicense and SLMReleaseLicense
            // expect. A non-empty result means the checkout failed.
            result = mySecurityServer.CheckoutLicense(licenseName, version, out cookie, myCallBack, importance);
            if (result != String.Empty)
            {
                return false;
            }
            return true;
        }

        public LicenseStatus_enum SLMValidateLicense(int cookie, bool bWait)
        {
            return mySecurityServer.ValidateLicense(cookie, bWait ? 1 : 0);
        }

        public void SLMReleaseLicense(int cookie)
        {
            mySecurityServer.ReleaseLicense(cookie);
        }
    }
}
