using System.Reflection;
using System.Windows.Forms;

namespace ProgramScheduler {
	/// <summary>
	/// Shows the program's name and version, as the build file sets them.
	/// </summary>
	public partial class AboutBox : Form {
		public AboutBox() {
			InitializeComponent();
			Assembly assembly = typeof(AboutBox).Assembly;
			labelProductName.Text = assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
			labelVersion.Text = "Version " + assembly.GetName().Version;
		}
	}
}
