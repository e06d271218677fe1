namespace AutoMate.Plugins.Terminal.Activities.Terminal
{
	/// <summary>
	/// Opens a terminal session.
	/// </summary>
	public class ConnectActivity
	{
	}

	/// <summary>
	/// Controls the cursor and keys of a terminal session.
	/// </summary>
	public class ControlActivity
	{
	}

	/// <summary>
	/// Closes a terminal session.
	/// </summary>
	public class DisconnectActivity
	{
	}

	/// <summary>
	/// Reads text from the screen of a terminal session.
	/// </summary>
	public class GetTextActivity
	{
	}

	/// <summary>
	/// Sends text to a terminal session.
	/// </summary>
	public class SendTextActivity
	{
	}

	/// <summary>
	/// Waits for a terminal session to show text or a cursor position.
	/// </summary>
	public class WaitForActivity
	{
	}
}
