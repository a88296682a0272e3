/*
 * Checks out, validates and releases a licence for each argument after the first, printing each
 * result; the first argument is passed to every checkout.
 */
#:project ../src/Magnum_Learning_Platform_-_Staging_Server/SLMServerCLS/SLMServerCLS.csproj
using Interop.SECSERVEROBJECTLib;
using SLMServerCLS;

for (int i = 1; i < args.Length; i++)
{
    clsServer2 server = new clsServer2();
    int cookie;
    string result;
    bool granted = server.SLMCheckoutLicense(args[i], args[0], out cookie, LicenseImportance_enum.Normal, out result);
    Console.WriteLine(args[i] + ": granted " + granted + ", " + result);
    Console.WriteLine(args[i] + ": status " + server.SLMValidateLicense(cookie, true));
    // The release runs on the returned cookie even when the checkout was not granted.
    server.SLMReleaseLicense(cookie);
}
