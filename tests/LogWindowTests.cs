/*
 * Checks the log window: a handler's line appears in its own colour, and the Show Log and Dock Log
 * items change the log window and are saved to settings that the next opened main window reads
 * back. Each settings test keeps the old value and writes it back and saves it in finally, so the
 * user's own setting survives the test.
 */
using System.Drawing;
using System.Windows.Forms;
using ProgramScheduler.Properties;
using Xunit;

namespace ProgramScheduler.Tests {
	public class LogWindowTests {
		[Fact]
		public void HandlerLineReachesLogInItsColour() {
			using ( Main main = FormHelper.Open() ) {
				// Tab index 1 holds the refresh button; the start line is expected in the box's
				// default text colour, unlike the green handler line.
				FormHelper.Get<TabControl>(main, "tabControl").SelectedIndex = 1;
				FormHelper.Click(main, "buttonRefreshNow");
				Assert.Equal(Color.Green, FormHelper.LogColor(main, "User Refreshed process list manually."));
				Assert.Equal(FormHelper.Get<RichTextBox>(FormHelper.Get<LogWindow>(main, "Log"), "richTextBoxLog").ForeColor, FormHelper.LogColor(main, "Program Started."));
			}
		}

		[Fact]
		public void ShowLogHidesAndShowsLogAndIsKeptForNextStart() {
			bool saved = Settings.Default.showLog;
			try {
				using ( Main main = FormHelper.Open() ) {
					ToolStripMenuItem item = FormHelper.Get<ToolStripMenuItem>(main, "showLogToolStripMenuItem");
					LogWindow log = FormHelper.Get<LogWindow>(main, "Log");
					// Clicking only when unchecked makes the log visible whatever the saved
					// setting was, so the next click is a known hide.
					if ( !item.Checked )
						item.PerformClick();
					Assert.True(log.Visible);
					item.PerformClick();
					Assert.False(log.Visible);
					Assert.False(item.Checked);
				}
				// Reload rereads the stored settings, so false here means closing the window saved
				// the unchecked item.
				Settings.Default.Reload();
				Assert.False(Settings.Default.showLog);
				using ( Main main = FormHelper.Open() ) {
					Assert.False(FormHelper.Get<LogWindow>(main, "Log").Visible);
					Assert.False(FormHelper.Get<ToolStripMenuItem>(main, "showLogToolStripMenuItem").Checked);
				}
			} finally {
				Settings.Default.showLog = saved;
				Settings.Default.Save();
			}
		}

		[Fact]
		public void DockLogWindowDocksAndUndocksLogAndIsKeptForNextStart() {
			bool saved = Settings.Default.dockLog;
			try {
				using ( Main main = FormHelper.Open() ) {
					ToolStripMenuItem item = FormHelper.Get<ToolStripMenuItem>(main, "dockLogWindowToolStripMenuItem");
					LogWindow log = FormHelper.Get<LogWindow>(main, "Log");
					if ( item.Checked )
						item.PerformClick();
					Assert.Equal(FormBorderStyle.SizableToolWindow, log.FormBorderStyle);
					Point undocked = log.Location;
					// Undocked, moving the main window by 20,20 leaves the log where it was.
					main.Location = new Point(main.Location.X + 20, main.Location.Y + 20);
					Assert.Equal(undocked, log.Location);

					item.PerformClick();
					Assert.Equal(FormBorderStyle.None, log.FormBorderStyle);
					main.Location = new Point(main.Location.X + 20, main.Location.Y + 20);
					// Docked, the log follows the main window to its right edge plus 10 and its
					// top plus 10: main at 100,100 with width 500 puts the log at 610,110.
					Assert.Equal(new Point(main.Location.X + main.Width + 10, main.Location.Y + 10), log.Location);
					// Undocking before closing makes false the value expected to be saved.
					item.PerformClick();
				}
				Settings.Default.Reload();
				Assert.False(Settings.Default.dockLog);
				using ( Main main = FormHelper.Open() ) {
					Assert.Equal(FormBorderStyle.SizableToolWindow, FormHelper.Get<LogWindow>(main, "Log").FormBorderStyle);
					Assert.False(FormHelper.Get<ToolStripMenuItem>(main, "dockLogWindowToolStripMenuItem").Checked);
				}
			} finally {
				Settings.Default.dockLog = saved;
				Settings.Default.Save();
			}
		}
	}
}
