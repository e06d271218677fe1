// Stands in for the host's plug-in framework: only the members the terminal plug-in's UI uses.
namespace AutoMate.Plugins.UI.WPF.Controls
{
	/// <summary>
	/// The host's text box.
	/// </summary>
	public class TextBox : System.Windows.Controls.TextBox
	{
	}

	/// <summary>
	/// The host's combo box, editable so that a name can be typed as well as chosen.
	/// </summary>
	public class ComboBox : System.Windows.Controls.ComboBox
	{
		public ComboBox()
		{
			IsEditable = true;
		}
	}

	/// <summary>
	/// The host's password box; WPF's own is sealed, so this one holds it.
	/// </summary>
	public class PasswordBox : System.Windows.Controls.UserControl
	{
		private readonly System.Windows.Controls.PasswordBox box = new System.Windows.Controls.PasswordBox();

		public PasswordBox()
		{
			Content = box;
		}

		/// <summary>
		/// Gets or sets the password typed into the box.
		/// </summary>
		public string Password
		{
			get { return box.Password; }
			set { box.Password = value; }
		}
	}
}
