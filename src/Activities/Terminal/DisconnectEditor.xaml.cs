using System.Windows;
using AutoMate.Plugins.Terminal.Activities.Terminal;
using AutoMate.Plugins.UI;
using AutoMate.Resources.Plugins.Terminal;

namespace AutoMate.Plugins.Terminal.UI.Activities.Terminal
{
	/// <summary>
	/// Interaction logic for DisconnectEditor.xaml
	/// </summary>
	[ActivityPresentation(Presents = typeof(DisconnectActivity), AutowireBinder = true)]
	public partial class DisconnectEditor
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="DisconnectEditor"/> class.
		/// </summary>
		public DisconnectEditor()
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
		private Binders.Terminal.DisconnectBinder Binder
		{
			get { return DataContext as Binders.Terminal.DisconnectBinder; }
		}

		/// <summary>
		/// Handles the ActivityValidating event of the Editor control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="args">The <see cref="AutoMate.Plugins.UI.ActivityValidateEventArgs"/> instance containing the event data.</param>
		private void Editor_ActivityValidating(object sender, ActivityValidateEventArgs args)
		{
			// Starts invalid so the early return rejects the entry; only reaching the end marks it
			// valid.
			args.IsValid = false;

			// Checks the combo box text rather than its selection, so a typed session name counts
			// as present.
			if (!Validate(cmbSessionName, !string.IsNullOrEmpty(cmbSessionName.Text), R.ErrorMissingSessionName))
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
