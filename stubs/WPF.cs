// Stands in for the host's plug-in framework: only the members the terminal plug-in's UI uses.
using System;
using System.Windows;
using System.Windows.Controls;

namespace AutoMate.Plugins.UI.WPF
{
	/// <summary>
	/// The WPF kind of UI.
	/// </summary>
	public class WpfUi
	{
	}

	/// <summary>
	/// The base of an activity's WPF property pane.
	/// </summary>
	public class ActivityPropertyPane : UserControl
	{
		// The host raises these events; this stand-in runs no host.
#pragma warning disable 0067
		public event EventHandler<ActivityChangedEventArgs> ActivityChanged;

		public event EventHandler<ActivityChangingEventArgs> ActivityChanging;

		public event EventHandler<ActivityValidateEventArgs> ActivityValidating;
#pragma warning restore 0067

		/// <summary>
		/// Shows the message on the element when it is not valid, and clears it when it is.
		/// </summary>
		/// <returns>The given <paramref name="isValid"/>.</returns>
		protected bool Validate(FrameworkElement element, bool isValid, string message)
		{
			element.ToolTip = isValid ? null : message;
			return isValid;
		}
	}
}
