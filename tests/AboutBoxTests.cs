/*
 * Checks that the About item shows the product name and version and that OK closes the dialog.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ProgramScheduler.Tests {
	public class AboutBoxTests {
		[Fact]
		public void AboutItemShowsNameAndVersionAndOkCloses() {
			using ( Main main = FormHelper.Open() ) {
				string shown = null;
				AboutBox about = null;
				// The click returns only after the dialog closes, so this one-shot timer reads the
				// labels and presses OK from within that wait.
				Timer timer = new Timer();
				timer.Interval = 200;
				timer.Tick += ( sender, e ) => {
					timer.Dispose();
					about = Application.OpenForms.OfType<AboutBox>().Single();
					shown = FormHelper.Get<Label>(about, "labelProductName").Text + " " + FormHelper.Get<Label>(about, "labelVersion").Text;
					FormHelper.Get<Button>(about, "okButton").PerformClick();
				};
				timer.Start();
				FormHelper.Get<ToolStripMenuItem>(main, "aboutToolStripMenuItem").PerformClick();
				Assert.Equal("Program Scheduler Version 1.0.0.0", shown);
				Assert.False(about.Visible);
			}
		}
	}
}
