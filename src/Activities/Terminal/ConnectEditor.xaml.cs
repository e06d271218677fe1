using System.Windows;
using AutoMate.Plugins.Terminal.Activities.Terminal;
using AutoMate.Plugins.UI;
using AutoMate.Resources.Plugins.Terminal;


namespace AutoMate.Plugins.Terminal.UI.Activities.Terminal
{
	/// <summary>
	/// Interaction logic for ConnectEditor.xaml
	/// </summary>
	[ActivityPresentation(Presents = typeof(ConnectActivity), AutowireBinder = true)]
	public partial class ConnectEditor
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ConnectEditor"/> class.
		/// </summary>
		public ConnectEditor()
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
		private Binders.Terminal.ConnectBinder Binder
		{
			get { return DataContext as Binders.Terminal.ConnectBinder; }
		}

		/// <summary>
		/// Handles the ActivityValidating event of the Editor control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="args">The <see cref="AutoMate.Plugins.UI.ActivityValidateEventArgs"/> instance containing the event data.</param>
		private void Editor_ActivityValidating(object sender, ActivityValidateEventArgs args)
		{
			// Starts invalid so every early return below rejects the entry; only reaching the end
			// marks it valid.
			args.IsValid = false;

			// Emulation choices beyond index 5 are accepted only with the first connection type;
			// any other pairing is rejected before the remaining checks run.
			if (cmbEmulation.SelectedIndex > 5 && cmbConnectionType.SelectedIndex != 0)
			{
				Validate(cmbConnectionType, false, R.ErrorTNCompatibility);
				return;
			}

			if (chbPromptWait.IsChecked == true)
			{
				// A default prompt is required only while waiting for the prompt is checked.
				if (Validate(txtPrompt, !string.IsNullOrEmpty(txtPrompt.Text), R.ErrorMissingDefaultPrompt))
				{
					int waitValue;             
					// Only a parsed negative number is rejected here; empty or non-numeric wait
					// text passes this check.
					if (int.TryParse(txtWait.Text, out waitValue) && waitValue < 0)            
					{                
						Validate(txtWait, false, R.ErrorNotValidNumber);            
						return;
					}
				}
				else
					return;

			}


			// Hostname and port are required only for connection types 0 and 1, matching the
			// fields the converter shows for those types.
			if (cmbConnectionType.SelectedIndex == 0 || cmbConnectionType.SelectedIndex == 1)
			{
				if (!Validate(txtHostname, !string.IsNullOrEmpty(txtHostname.Text), R.ErrorMissingHostname))
					return;

				if (!Validate(txtPort, !string.IsNullOrEmpty(txtPort.Text), R.ErrorMissingPort))
					return;
			}

			if (!Validate(txtSessionName, !string.IsNullOrEmpty(txtSessionName.Text), R.ErrorMissingSessionName))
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
			// The password box is not data-bound, so its value is copied into the binder before
			// the activity changes.
			Binder.Password = txtPassword.Password;
		}

		/// <summary>
		/// Handles the ActivityChanged event of the Editor control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="args">The <see cref="AutoMate.Plugins.UI.ActivityChangedEventArgs"/> instance containing the event data.</param>
		private void Editor_ActivityChanged(object sender, ActivityChangedEventArgs args)
		{
			// Reloads the password box from the binder, the reverse of the copy made while
			// changing.
			txtPassword.Password = Binder.Password;
		}
	}
}
