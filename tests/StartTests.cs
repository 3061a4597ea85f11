/*
 * Checks that opening the program shows the main window with a filled process list and a log
 * window holding the start line.
 */
using System.Windows.Forms;
using Xunit;

namespace ProgramScheduler.Tests {
	public class StartTests {
		[Fact]
		public void StartOpensMainWithProcessListAndLogWindow() {
			using ( Main main = FormHelper.Open() ) {
				Assert.True(main.Visible);
				Assert.NotEmpty(FormHelper.Get<DataGridView>(main, "dGViewProcessList").Rows);
				LogWindow log = FormHelper.Get<LogWindow>(main, "Log");
				Assert.Contains("Program Started.", FormHelper.Get<RichTextBox>(log, "richTextBoxLog").Text);
			}
		}
	}
}
