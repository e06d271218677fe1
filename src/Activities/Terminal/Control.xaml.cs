/*
 * Property pane for the terminal control activity. The constructor hooks the pane's activity
 * events, and the validating handler requires a session name and, when the action box is at index
 * 3 or 4, a row and column from the matching pair of inputs.
 */
using AutoMate.Plugins.Terminal.Binders.Terminal;
using AutoMate.Plugins.UI;
using AutoMate.Plugins.UI.WPF;

namespace AutoMate.Plugins.Terminal.UI.Activities.Terminal
{
    [ActivityPresentation(Presents = typeof(Plugins.Terminal.Activities.Terminal.ControlActivity), AutowireBinder = true)]
    public partial class ControlEditor : ActivityPropertyPane
    {
        public ControlEditor()
        {
            // InitializeComponent creates the named controls that the validating handler reads.
            InitializeComponent();
            ActivityChanged += Editor_ActivityChanged;
            ActivityChanging += Editor_ActivityChanging;
            ActivityValidating += Editor_ActivityValidating;
        }

        private ControlBinder Binder
        {
            // The as cast yields null when DataContext is unset or holds a different type.
            get { return DataContext as ControlBinder; }
        }

        void Editor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // IsValid starts false, so every early return reports failure and only a full pass
            // sets it true.
            args.IsValid = false;

            if (!Validate(cmbSessionName, !string.IsNullOrEmpty(cmbSessionName.Text), AutoMate.Resources.Plugins.Terminal.R.ErrorMissingSessionName)) return;
            // The && short-circuits, so the column is checked only after the row passes. Index 3
            // reads the text boxes and index 4 reads the combo boxes.
            if (cmbAction.SelectedIndex == 3 && !(Validate(txtCursorRow, !string.IsNullOrEmpty(txtCursorRow.Text), AutoMate.Resources.Plugins.Terminal.R.ErrorMissingRow) && Validate(txtCursorCol, !string.IsNullOrEmpty(txtCursorCol.Text), AutoMate.Resources.Plugins.Terminal.R.ErrorMissingCol))) return;
            if (cmbAction.SelectedIndex == 4 && !(Validate(cmbCursorRow, !string.IsNullOrEmpty(cmbCursorRow.Text), AutoMate.Resources.Plugins.Terminal.R.ErrorMissingRow) && Validate(cmbCursorCol, !string.IsNullOrEmpty(cmbCursorCol.Text), AutoMate.Resources.Plugins.Terminal.R.ErrorMissingCol))) return;
            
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
