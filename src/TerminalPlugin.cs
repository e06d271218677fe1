namespace AutoMate.Plugins.Terminal
{
	/// <summary>
	/// The terminal plug-in, which <see cref="UI.TerminalPluginPresentation"/> presents to the host.
	/// </summary>
	public class TerminalPlugin
	{
	}
}
