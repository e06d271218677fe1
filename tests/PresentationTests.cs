/*
 * Checks, through reflection, what a host reads from the plug-in's presentation classes. The
 * plug-in presentation's attributes must name TerminalPlugin and WpfUi. The action presentation's
 * attribute must name TerminalAction, and its four icon properties must each give an image of
 * their own size. Each test builds its own presentation, so the tests share no state.
 */
using System.Drawing;
using System.Reflection;
using AutoMate.Plugins.Terminal.Actions;
using AutoMate.Plugins.Terminal.UI;
using AutoMate.Plugins.Terminal.UI.Actions;
using AutoMate.Plugins.UI;
using AutoMate.Plugins.UI.WPF;
using Xunit;

namespace AutoMate.Plugins.Terminal.Tests
{
	/// <summary>
	/// What the host reads from the plug-in's presentation classes.
	/// </summary>
	public class PresentationTests
	{
		[Fact]
		public void PluginPresentationTellsItsPluginAndUi()
		{
			var plugin = new TerminalPluginPresentation().GetType();
			Assert.Equal(typeof(TerminalPlugin), plugin.GetCustomAttribute<PluginAttribute>().DefinedBy);
			Assert.Equal(typeof(WpfUi), plugin.GetCustomAttribute<PluginPresentationAttribute>().Ui);
		}

		[Fact]
		public void ActionPresentationGivesTerminalIconAtEachSize()
		{
			var action = new TerminalPresentation();
			Assert.Equal(typeof(TerminalAction), action.GetType().GetCustomAttribute<ActionPresentationAttribute>().Presents);
			// Comparing Size checks width and height together, so an icon of any other size, such
			// as 32 by 32 from the 16-pixel property, fails the test.
			Assert.Equal(new Size(16, 16), action.ActionIcon16.Size);
			Assert.Equal(new Size(32, 32), action.ActionIcon32.Size);
			Assert.Equal(new Size(48, 48), action.ActionIcon48.Size);
			Assert.Equal(new Size(64, 64), action.ActionIcon64.Size);
		}
	}
}
