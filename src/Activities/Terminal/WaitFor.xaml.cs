/*
 * Property pane for the terminal wait-for activity. Its validating handler checks fields in a
 * fixed order and stops at the first failure: text for wait modes 0 and 1, then the session name,
 * then row and column for modes 2 and 3, and then a timeout.
 */
using System.Text;
using AutoMate.Plugins.Terminal.Binders.Terminal;
using AutoMate.Plugins.UI;
using AutoMate.Plugins.UI.WPF;
using AutoMate.Plugins.UI.WPF.Controls;

namespace AutoMate.Plugins.Terminal.UI.Activities.Terminal
{
    [ActivityPresentation(Presents = typeof(Plugins.Terminal.Activities.Terminal.WaitForActivity), AutowireBinder = true)]
    public partial class WaitForEditor : ActivityPropertyPane
    {
        public WaitForEditor()
        {
            InitializeComponent();
            ActivityChanged += Editor_ActivityChanged;
            ActivityChanging += Editor_ActivityChanging;
            ActivityValidating += Editor_ActivityValidating;
        }

        /// <summary>
        /// The as cast yields null when DataContext is unset or is not a WaitForBinder.
        /// </summary>
        private WaitForBinder Binder
        {
            get { return DataContext as WaitForBinder; }
        }

        void Editor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // IsValid stays false on every early return and becomes true only after all checks
            // pass.
            args.IsValid = false;
            if ((cmbWaitFor.SelectedIndex == 0 || cmbWaitFor.SelectedIndex == 1) && !Validate(txtText, !string.IsNullOrEmpty(txtText.Text), AutoMate.Resources.Plugins.Terminal.R.ErrorMissingText)) return;
            if (!Validate(cmbSessionName, !string.IsNullOrEmpty(cmbSessionName.Text), AutoMate.Resources.Plugins.Terminal.R.ErrorMissingSessionName)) return;
            // Because && short-circuits, the column is checked only after the row passes.
            if ((cmbWaitFor.SelectedIndex == 2 || cmbWaitFor.SelectedIndex == 3) && !(Validate(txtCursorRow, !string.IsNullOrEmpty(txtCursorRow.Text), AutoMate.Resources.Plugins.Terminal.R.ErrorMissingRow) && Validate(txtCursorColumn, !string.IsNullOrEmpty(txtCursorColumn.Text), AutoMate.Resources.Plugins.Terminal.R.ErrorMissingCol))) return;

            // The timeout message is formatted with the time-unit box's current text, so the error
            // names the unit the user selected.
            StringBuilder msg = new StringBuilder();
            msg.AppendFormat(AutoMate.Resources.Plugins.Terminal.R.ErrorMissingTimeOut, cmbTimeUnits.Text);
            // A timeout is required for every wait mode.
            if (!Validate(txtTimeOut, !string.IsNullOrEmpty(txtTimeOut.Text), msg.ToString())) return;

            args.IsValid = true;
        }

        void Editor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
        }

        void Editor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
        }
    }
}
