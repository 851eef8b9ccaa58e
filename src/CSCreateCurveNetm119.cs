/*
 * Code-behind for a Tekla plugin dialog: the button handlers call the inherited Apply, Get, Modify
 * and selection toggle, and OK applies before closing. The catalog handlers seed the material and
 * profile pickers from their text boxes and copy the chosen value back into both the text box and
 * the shared view model. Each combo box handler checks whether the first item (index 0) is
 * selected and shows, hides, enables or disables the matching inputs together with their
 * checkboxes. The constructor sets localization, builds the UI, then stores the view model that
 * the handlers later write to.
 */
using System;

using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;

using Tekla.Structures.Dialog;
using Tekla.Structures.Dialog.UIControls;
using cs_net_lib;

namespace CS_Create_Curve_Net_m119
{
    public partial class CSCreateCurveNetm119 : PluginWindowBase
    {
        /// <summary>
        /// Set by the constructor; the catalog and slider handlers write the user's choices into
        /// it.
        /// </summary>
        public CSCreateCurveNetm119ViewModel DataModel;
        //Define the events for the buttons
#pragma warning disable CS0693
        private void apply_Click(object sender, EventArgs e)
        {
            Apply();
        }

        private void cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void get_Click(object sender, EventArgs e)
        {
            Get();
        }

        private void modify_Click(object sender, EventArgs e)
        {
            Modify();
        }

        private void ok_Click(object sender, EventArgs e)
        {
            Apply();
            // Apply runs before Close so the dialog values are applied before the window goes
            // away.
            this.Close();
        }

        private void onoff_Click(object sender, EventArgs e)
        {
            ToggleSelection();
        }

        void materialCatalog_SelectClicked(object sender, EventArgs e)
        {
            // Seeds the picker with the typed material so it opens on the current value.
            materialCatalog.SelectedMaterial = txtMaterial.Text;
        }

        void materialCatalog_SelectionDone(object sender, EventArgs e)
        {
            txtMaterial.Text = materialCatalog.SelectedMaterial;
            // Both the text box and the view model are updated so they stay in step; the profile
            // handler below does the same.
            DataModel.BeamMaterial = materialCatalog.SelectedMaterial;
        }

        void profileCatalog_SelectClicked(object sender, EventArgs e)
        {
            profileCatalog.SelectedProfile = txtProfile.Text;
        }

        void profileCatalog_SelectionDone(object sender, EventArgs e)
        {
            txtProfile.Text = profileCatalog.SelectedProfile;
            DataModel.BeamProfile = profileCatalog.SelectedProfile;
        }

        public CSCreateCurveNetm119(CSCreateCurveNetm119ViewModel dataModel)
        {
            Loc.Localization = new CSLocalization("en");
            InitializeComponent();
            this.DataModel = dataModel;
            // These helpers are constructed only for their effect on this window; no reference to
            // them is kept.
            new UIHelp(this, "CS_Create_Curve_Net_m119");
            new UIPosition(this);

            // Stores the version string from Constants in the view model.
            DataModel.ProtectedString = Constants.GetProtectedVersion();
        }

        private void AccuracySlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // The cast truncates the slider's double, so a value of 3.7 becomes a step of 3.
            DataModel.Step = (int)AccuracySlider.Value;
        }

        void cbDivisionType_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // Index 0 shows the beam count inputs and hides the polybeam length inputs; any other
            // index swaps them. Hidden still reserves layout space, so the form does not shift.
            if (cbDivisionType.SelectedIndex == 0)
            {
                txtNumberOfBeams.Visibility = Visibility.Visible;
                txtPolybeamsLength.Visibility = Visibility.Hidden;
                chkNumberOfBeams.Visibility = Visibility.Visible;
                chkPolybeamsLength.Visibility = Visibility.Hidden;
            }
            else
            {
                txtNumberOfBeams.Visibility = Visibility.Hidden;
                txtPolybeamsLength.Visibility = Visibility.Visible;
                chkNumberOfBeams.Visibility = Visibility.Hidden;
                chkPolybeamsLength.Visibility = Visibility.Visible;
            }
        }

        void cbCreate_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // Line colour applies only to the first create option, and its checkbox is toggled
            // together with it.
            if (cbCreateType.SelectedIndex == 0)
            {
                cbLineColor.IsEnabled = true;
                chkLineColor.IsEnabled = true;
            }
            else
            {
                cbLineColor.IsEnabled = false;
                chkLineColor.IsEnabled = false;
            }
        }

        void cbCreateSecondCurve_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // The offset and its checkbox are enabled only for index 0; the third curve handler
            // below follows the same rule.
            if (cbCreateSecondCurve.SelectedIndex == 0)
            {
                txtCurveOffset.IsEnabled = true;
                chkCurveOffset.IsEnabled = true;
            }
            else
            {
                txtCurveOffset.IsEnabled = false;
                chkCurveOffset.IsEnabled = false;
            }
        }

        void cbCreateThirdCurve_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (cbCreateThirdCurve.SelectedIndex == 0)
            {
                txtCurveOffset2.IsEnabled = true;
                chkCurveOffset2.IsEnabled = true;
            }
            else
            {
                txtCurveOffset2.IsEnabled = false;
                chkCurveOffset2.IsEnabled = false;
            }
        }

        void cbCreateLines_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // Index 0 enables both the colour and the extension inputs and their checkboxes; any
            // other index disables all four.
            if (cbCreateLines.SelectedIndex == 0)
            {
                cbLineColor2.IsEnabled = true;
                txtLineExtension.IsEnabled = true;
                chkLineColor2.IsEnabled = true;
                chkLineExtension.IsEnabled = true;
            }
            else
            {
                cbLineColor2.IsEnabled = false;
                txtLineExtension.IsEnabled = false;
                chkLineColor2.IsEnabled = false;
                chkLineExtension.IsEnabled = false;
            }
        }
    }
#pragma warning restore CS0693
}
