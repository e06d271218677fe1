using System;
using System.Runtime.InteropServices;
using AutoMate.Plugins.UI;
using AutoMate.Plugins.UI.WPF;

namespace AutoMate.Plugins.Terminal.UI
{
	/// <summary>
	/// AutoDual exposes this class and its inherited members to COM, and the fixed Guid keeps its
	/// COM identity stable across builds.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[PluginPresentation(Ui = typeof(WpfUi))]
	[Guid("44A6B913-9A13-4188-8DF6-569A437C466E")]
	[Plugin(DefinedBy = typeof(TerminalPlugin))]
	public class TerminalPluginPresentation : AutoMate.Plugins.UI.AmPresentation
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="TerminalPluginPresentation"/> class.
		/// </summary>
		public TerminalPluginPresentation()
		{
		}
	}
}
