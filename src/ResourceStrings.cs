// The plug-in looks its own strings up by number instead of writing them. Their table is not part
// of this source and is not made again here: every lookup finds nothing and gives string.Empty.
namespace CS_Create_Curve_Net_m119
{
    public static class ResourceStrings
    {
        public static string LookupString(int id)
        {
            return string.Empty;
        }
    }
}
