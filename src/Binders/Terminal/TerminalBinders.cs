namespace AutoMate.Plugins.Terminal.Binders.Terminal
{
	/// <summary>
	/// The data behind the Connect pane.
	/// </summary>
	public class ConnectBinder
	{
		/// <summary>
		/// Gets or sets the password, which the pane copies from and to its password box.
		/// </summary>
		public string Password { get; set; }
	}

	/// <summary>
	/// The data behind the Control pane.
	/// </summary>
	public class ControlBinder
	{
	}

	/// <summary>
	/// The data behind the Disconnect pane.
	/// </summary>
	public class DisconnectBinder
	{
	}

	/// <summary>
	/// The data behind the GetText pane.
	/// </summary>
	public class GetTextBinder
	{
	}

	/// <summary>
	/// The data behind the SendText pane.
	/// </summary>
	public class SendTextBinder
	{
	}

	/// <summary>
	/// The data behind the WaitFor pane.
	/// </summary>
	public class WaitForBinder
	{
	}
}
