// Stands in for the host's plug-in framework: only the members the terminal plug-in's UI uses.
using System;
using System.Drawing;

namespace AutoMate.Plugins.UI
{
	/// <summary>
	/// Names the plug-in that a plug-in presentation belongs to.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class PluginAttribute : Attribute
	{
		/// <summary>
		/// Gets or sets the plug-in type.
		/// </summary>
		public Type DefinedBy { get; set; }
	}

	/// <summary>
	/// Names the kind of UI that a plug-in presentation is written for.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class PluginPresentationAttribute : Attribute
	{
		/// <summary>
		/// Gets or sets the UI type.
		/// </summary>
		public Type Ui { get; set; }
	}

	/// <summary>
	/// Names the action that an action presentation presents.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class ActionPresentationAttribute : Attribute
	{
		/// <summary>
		/// Gets or sets the action type.
		/// </summary>
		public Type Presents { get; set; }
	}

	/// <summary>
	/// Names the activity that a property pane presents.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class ActivityPresentationAttribute : Attribute
	{
		/// <summary>
		/// Gets or sets the activity type.
		/// </summary>
		public Type Presents { get; set; }

		/// <summary>
		/// Gets or sets whether the host makes the pane's binder its DataContext.
		/// </summary>
		public bool AutowireBinder { get; set; }
	}

	/// <summary>
	/// The base of a plug-in presentation.
	/// </summary>
	public class AmPresentation
	{
	}

	/// <summary>
	/// The base of an action presentation: the action's icon at each size the host shows.
	/// </summary>
	public abstract class ActionPresentation
	{
		public abstract Icon ActionIcon16 { get; }

		public abstract Icon ActionIcon32 { get; }

		public abstract Icon ActionIcon48 { get; }

		public abstract Icon ActionIcon64 { get; }
	}

	/// <summary>
	/// Takes the image of one size out of an icon.
	/// </summary>
	public static class IconHelper
	{
		public static Icon GetSize16(Icon icon)
		{
			return new Icon(icon, 16, 16);
		}

		public static Icon GetSize32(Icon icon)
		{
			return new Icon(icon, 32, 32);
		}

		public static Icon GetSize48(Icon icon)
		{
			return new Icon(icon, 48, 48);
		}

		public static Icon GetSize64(Icon icon)
		{
			return new Icon(icon, 64, 64);
		}
	}

	/// <summary>
	/// Asks a property pane whether its activity is valid.
	/// </summary>
	public class ActivityValidateEventArgs : EventArgs
	{
		/// <summary>
		/// Gets or sets whether the activity is valid.
		/// </summary>
		public bool IsValid { get; set; }
	}

	/// <summary>
	/// Tells a property pane that its activity is about to change.
	/// </summary>
	public class ActivityChangingEventArgs : EventArgs
	{
	}

	/// <summary>
	/// Tells a property pane that its activity has changed.
	/// </summary>
	public class ActivityChangedEventArgs : EventArgs
	{
	}
}
