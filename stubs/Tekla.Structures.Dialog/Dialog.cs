// Stand-in for the Tekla Structures host (Tekla.Structures.Dialog): the host's side of a plug-in
// dialog, plain. WPF does not run here; the window compiles against these types.
using System;
using System.Windows;
using System.Windows.Controls;

namespace Tekla.Structures.Dialog
{
    /// <summary>
    /// Ties a view-model property to the dialog attribute of that name and data type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class StructuresDialogAttribute : Attribute
    {
        public StructuresDialogAttribute(string attributeName, Type attributeType)
        {
        }
    }

    /// <summary>
    /// The host stores, loads and applies the dialog's values; the stand-in does nothing.
    /// </summary>
    public class PluginWindowBase : Window
    {
        public void Apply()
        {
        }

        public void Modify()
        {
        }

        public void Get()
        {
        }

        public void ToggleSelection()
        {
        }
    }
}

// The host raises these events; the stand-in never does.
#pragma warning disable CS0067
namespace Tekla.Structures.Dialog.UIControls
{
    /// <summary>
    /// The check box beside a field that says whether Modify and Get take that field.
    /// </summary>
    public class WpfFilterCheckBox : CheckBox
    {
        public string AttributeName { get; set; }
    }

    public class WpfMaterialCatalog : UserControl
    {
        public string SelectedMaterial { get; set; }

        public event EventHandler SelectClicked;

        public event EventHandler SelectionDone;
    }

    public class WpfProfileCatalog : UserControl
    {
        public string SelectedProfile { get; set; }

        public event EventHandler SelectClicked;

        public event EventHandler SelectionDone;
    }

    public class WpfOkApplyModifyGetOnOffCancel : UserControl
    {
        public event EventHandler OkClicked;

        public event EventHandler ApplyClicked;

        public event EventHandler ModifyClicked;

        public event EventHandler GetClicked;

        public event EventHandler OnOffClicked;

        public event EventHandler CancelClicked;
    }
}
