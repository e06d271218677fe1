using System.Windows;
using AutoMate.Plugins.Terminal.Activities.Terminal;
using AutoMate.Plugins.UI;
using AutoMate.Resources.Plugins.Terminal;

namespace AutoMate.Plugins.Terminal.UI.Activities.Terminal
{
	/// <summary>
	/// Interaction logic for SendTextEditor.xaml
	/// </summary>
	[ActivityPresentation(Presents = typeof(SendTextActivity), AutowireBinder = true)]
	public partial class SendTextEditor
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="SendTextEditor"/> class.
		/// </summary>
		public SendTextEditor()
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
		private Binders.Terminal.SendTextBinder Binder
		{
			get { return DataContext as Binders.Terminal.SendTextBinder; }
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

			// The session name is checked first, so when both are empty only its error shows.
			if (!Validate(cmbSessionName, !string.IsNullOrEmpty(cmbSessionName.Text), R.ErrorMissingSessionName))
				return;

			// Empty text is rejected; text made only of spaces passes.
			if (!Validate(txtText, !string.IsNullOrEmpty(txtText.Text), R.ErrorMissingText))
				return;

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
