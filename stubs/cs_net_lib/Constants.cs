// Working replacement for cs_net_lib (the maker's shared library, which can't be had), written
// from its callers: the constants that the plug-in names.
namespace cs_net_lib
{
    public static class Constants
    {
        public const string DIALOG_MODE = "dialog";
    }

    public static class CS_Class
    {
        public const string CLASS_1 = "1";
    }

    public static class CS_Profile
    {
        public const string PROFILE_TEST = "D10";
    }
}
