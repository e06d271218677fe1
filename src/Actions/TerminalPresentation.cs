/*
 * Supplies the 16, 32, 48 and 64 pixel icons for the terminal action, each taken from the same
 * R.ActionTerminal resource through the matching IconHelper size method.
 */
using System.Drawing;
using AutoMate.Plugins.Terminal.Actions;
using AutoMate.Resources.Plugins.Terminal;
using AutoMate.Plugins.UI;

namespace AutoMate.Plugins.Terminal.UI.Actions
{
    /// <summary>
    /// The attribute ties this presentation to TerminalAction, so these icons stand for that
    /// action.
    /// </summary>
    [ActionPresentation(Presents = typeof(TerminalAction))]
    public class TerminalPresentation : ActionPresentation
    {
        public override Icon ActionIcon16
        {
            get { return IconHelper.GetSize16(R.ActionTerminal); }
        }

        public override Icon ActionIcon32
        {
            get { return IconHelper.GetSize32(R.ActionTerminal); }
        }

        public override Icon ActionIcon48
        {
            get { return IconHelper.GetSize48(R.ActionTerminal); }
        }

        public override Icon ActionIcon64
        {
            get { return IconHelper.GetSize64(R.ActionTerminal); }
        }
    }
}
