// Stand-in for the licence server's interop assembly. There is no licence server here, so it always refuses.
namespace Interop.SECSERVEROBJECTLib
{
    public enum LicenseImportance_enum
    {
        Normal
    }

    public enum LicenseStatus_enum
    {
        Refused
    }

    public interface ISecCallback
    {
    }

    public class SecServer
    {
        public string CheckoutLicense(string licenseName, string version, out int cookie, ISecCallback callback, LicenseImportance_enum importance)
        {
            cookie = 0;
            return "No licence server: " + licenseName + " " + version + " refused";
        }

        public LicenseStatus_enum ValidateLicense(int cookie, int wait)
        {
            return LicenseStatus_enum.Refused;
        }

        public void ReleaseLicense(int cookie)
        {
        }
    }
}
