using System;
using System.Reflection;
using AutoMate.Plugins.Terminal.UI;
using AutoMate.Plugins.Terminal.UI.Actions;
using AutoMate.Plugins.UI;

namespace AutoMate.Plugins.Terminal.Example
{
	/// <summary>
	/// Does the host's part: loads the plug-in by its presentation classes, prints what they
	/// declare and takes the action's icon at each size.
	/// </summary>
	internal static class Program
	{
		private static void Main()
		{
			var plugin = new TerminalPluginPresentation().GetType();
			Console.WriteLine("Plug-in: " + plugin.GetCustomAttribute<PluginAttribute>().DefinedBy);
			Console.WriteLine("UI: " + plugin.GetCustomAttribute<PluginPresentationAttribute>().Ui);

			var action = new TerminalPresentation();
			Console.WriteLine("Action: " + action.GetType().GetCustomAttribute<ActionPresentationAttribute>().Presents);
			foreach (var icon in new[] { action.ActionIcon16, action.ActionIcon32, action.ActionIcon48, action.ActionIcon64 })
				Console.WriteLine("Icon: " + icon.Width + "x" + icon.Height);
		}
	}
}
