// Working replacement for cs_net_lib's localization and dialog helpers (the maker's shared
// library, which can't be had): plain, since WPF does not run here.
using System.Windows;
using System.Windows.Controls;

namespace cs_net_lib
{
    public class CSLocalization
    {
        public CSLocalization(string language)
        {
        }
    }

    public static class Loc
    {
        public static CSLocalization Localization { get; set; }
    }

    /// <summary>
    /// The dialog's help.
    /// </summary>
    public class UIHelp
    {
        public UIHelp(Window window, string name)
        {
        }
    }

    /// <summary>
    /// Where the dialog stands on the screen.
    /// </summary>
    public class UIPosition
    {
        public UIPosition(Window window)
        {
        }
    }

    /// <summary>
    /// The combo box of part classes.
    /// </summary>
    public class PaletteWPF : ComboBox
    {
    }
}
