using System.Drawing;

namespace AutoMate.Resources.Plugins.Terminal
{
	/// <summary>
	/// The terminal plug-in's resources: the messages its property panes show and its icon.
	/// </summary>
	public static class R
	{
		public const string ErrorMissingHostname = "Enter a hostname.";

		public const string ErrorMissingPort = "Enter a port.";

		public const string ErrorMissingSessionName = "Enter a session name.";

		public const string ErrorMissingDefaultPrompt = "Enter a default prompt to wait for.";

		public const string ErrorNotValidNumber = "Enter a number of zero or more.";

		public const string ErrorTNCompatibility = "TN emulations work only with the Telnet connection type.";

		public const string ErrorMissingRow = "Enter a row.";

		public const string ErrorMissingCol = "Enter a column.";

		public const string ErrorMissingText = "Enter the text.";

		public const string ErrorMissingVariable = "Enter a variable.";

		public const string ErrorMissingLine = "Enter a line.";

		/// <summary>
		/// The missing timeout message; {0} is the chosen time unit.
		/// </summary>
		public const string ErrorMissingTimeOut = "Enter a timeout in {0}.";

		/// <summary>
		/// Gets the terminal icon embedded in this assembly, with images of 16, 32, 48 and 64 pixels.
		/// </summary>
		public static Icon ActionTerminal
		{
			get
			{
				using (var stream = typeof(R).Assembly.GetManifestResourceStream("ActionTerminal.ico"))
					return new Icon(stream);
			}
		}
	}
}
