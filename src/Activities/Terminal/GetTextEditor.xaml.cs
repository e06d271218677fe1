using System.Windows;
using AutoMate.Plugins.Terminal.Activities.Terminal;
using AutoMate.Plugins.UI;
using AutoMate.Resources.Plugins.Terminal;

namespace AutoMate.Plugins.Terminal.UI.Activities.Terminal
{
	/// <summary>
	/// Interaction logic for GetTextEditor.xaml
	/// </summary>
	[ActivityPresentation(Presents = typeof(GetTextActivity), AutowireBinder = true)]
	public partial class GetTextEditor
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="GetTextEditor"/> class.
		/// </summary>
		public GetTextEditor()
		{
			// Handlers are attached after InitializeComponent so they only see fully built
			// controls.
			InitializeComponent();
			ActivityChanged += Editor_ActivityChanged;
			ActivityChanging += Editor_ActivityChanging;
			ActivityValidating += Editor_ActivityValidating;
		}

		/// <summary>
		/// Gets the binder.
		/// </summary>
		/// <value>The binder.</value>
		private Binders.Terminal.GetTextBinder Binder
		{
			get { return DataContext as Binders.Terminal.GetTextBinder; }
		}

		/// <summary>
		/// Handles the ActivityValidating event of the Editor control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="args">The <see cref="AutoMate.Plugins.UI.ActivityValidateEventArgs"/> instance containing the event data.</param>
		private void Editor_ActivityValidating(object sender, ActivityValidateEventArgs args)
		{
			// Starts invalid so every early return rejects the entry; only reaching the end marks
			// it valid.
			args.IsValid = false;

			if (!Validate(cmbVariable, !string.IsNullOrEmpty(cmbVariable.Text), R.ErrorMissingVariable))
				return;

			if (!Validate(cmbSessionName, !string.IsNullOrEmpty(cmbSessionName.Text), R.ErrorMissingSessionName))
				return;

			// Text type 2 needs a line number; the other types skip this check.
			if (cmbTextType.SelectedIndex == 2)
			{
				if (!Validate(txtLine, !string.IsNullOrEmpty(txtLine.Text), R.ErrorMissingLine))
					return;

				
			}	

			// Text type 3 needs all four row and column bounds; each is only checked for being
			// non-empty, not for being a number or in order.
			if (cmbTextType.SelectedIndex == 3)
			{
				if (!Validate(txtBeginningRow, !string.IsNullOrEmpty(txtBeginningRow.Text), R.ErrorMissingRow))
					return;

				if (!Validate(txtEndingRow, !string.IsNullOrEmpty(txtEndingRow.Text), R.ErrorMissingRow))
					return;

				if (!Validate(txtBeginningColumn, !string.IsNullOrEmpty(txtBeginningColumn.Text), R.ErrorMissingCol))
					return;

				if (!Validate(txtEndingColumn, !string.IsNullOrEmpty(txtEndingColumn.Text), R.ErrorMissingCol))
					return;
			}

			args.IsValid = true;
		}

		/// <summary>
		/// Handles the ActivityChanging event of the Editor control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="args">The <see cref="AutoMate.Plugins.UI.ActivityChangingEventArgs"/> instance containing the event data.</param>
		private void Editor_ActivityChanging(object sender, ActivityChangingEventArgs args)
		{
		}

		/// <summary>
		/// Handles the ActivityChanged event of the Editor control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="args">The <see cref="AutoMate.Plugins.UI.ActivityChangedEventArgs"/> instance containing the event data.</param>
		private void Editor_ActivityChanged(object sender, ActivityChangedEventArgs args)
		{
		}
	}
}
