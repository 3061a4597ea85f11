/*
 * Checks the tray behaviour: minimizing hides the main and log windows, the Show Scheduler item
 * and a tray double-click bring both back, and closing or exiting asks first, with No keeping both
 * open and Yes closing the window and hiding the tray icon.
 */
using System.Windows.Forms;
using Xunit;

namespace ProgramScheduler.Tests {
	public class TrayTests {
		[Fact]
		public void MinimizeHidesBothWindows() {
			using ( Main main = FormHelper.Open() ) {
				main.WindowState = FormWindowState.Minimized;
				// WaitFor polls until the main window is hidden; the log is expected to be hidden
				// by then.
				Assert.True(FormHelper.WaitFor(() => !main.Visible));
				Assert.False(FormHelper.Get<LogWindow>(main, "Log").Visible);
			}
		}

		[Fact]
		public void ShowSchedulerAndTrayDoubleClickBringBothWindowsBack() {
			using ( Main main = FormHelper.Open() ) {
				LogWindow log = FormHelper.Get<LogWindow>(main, "Log");
				main.Hide();
				log.Hide();
				FormHelper.Get<ToolStripMenuItem>(main, "showSchedulerToolStripMenuItem").PerformClick();
				Assert.True(main.Visible);
				Assert.True(log.Visible);

				main.Hide();
				log.Hide();
				// The double-click handler is private, so it is called through reflection with a
				// null sender and a left double click.
				main.GetType().GetMethod("systemTray_MouseDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(main, new object[] { null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0) });
				Assert.True(main.Visible);
				Assert.True(log.Visible);
			}
		}

		[Fact]
		public void CloseAndExitAskAndNoKeepsProgramOpen() {
			using ( Main main = FormHelper.Open() ) {
				FormHelper.Answer(DialogResult.No);
				main.Close();
				Assert.True(main.Visible);

				FormHelper.Answer(DialogResult.No);
				FormHelper.Get<ToolStripMenuItem>(main, "exitToolStripMenuItem").PerformClick();
				Assert.True(main.Visible);
				Assert.True(FormHelper.Get<LogWindow>(main, "Log").Visible);
			}
		}

		[Fact]
		public void ExitAndYesClosesAndHidesTrayIcon() {
			using ( Main main = FormHelper.Open() ) {
				FormHelper.Answer(DialogResult.Yes);
				FormHelper.Get<ToolStripMenuItem>(main, "exitToolStripMenuItem").PerformClick();
				Assert.False(main.Visible);
				Assert.False(FormHelper.Get<NotifyIcon>(main, "systemTray").Visible);
			}
		}
	}
}
