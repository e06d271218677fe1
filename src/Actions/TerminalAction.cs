namespace AutoMate.Plugins.Terminal.Actions
{
	/// <summary>
	/// The terminal action, which <see cref="UI.Actions.TerminalPresentation"/> presents to the host.
	/// </summary>
	public class TerminalAction
	{
	}
}
