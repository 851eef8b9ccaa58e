// Working replacement for cs_net_lib's licence check (the maker's shared library, which can't be
// had). It stands in for the licence server and always refuses: no key, setting, date or argument
// changes that.
namespace cs_net_lib
{
    public class Security
    {
        private static Security _instance;

        public static Security GetInstance()
        {
            return _instance ?? (_instance = new Security());
        }

        public string SecretProgramNameString { get; set; }

        public string SecretVersionNumberString { get; set; }

        public bool ObtainPermission(bool showMessage)
        {
            return false;
        }
    }
}

namespace CS_Security
{
    public static class Constants
    {
        public static class ProgramNames
        {
            public const string CS_CREATE_CURVE_NET = "CS_CREATE_CURVE_NET";
        }

        public static class SecretVersionNumberString
        {
            public const string DLL120 = "DLL120";
        }
    }
}
