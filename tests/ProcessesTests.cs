/*
 * Covers the process tab: filling the process list on demand and on a timer, killing a selected
 * process after confirmation, giving a running process an end time, and resetting the end fields.
 * Test processes are sleep commands, and those a test leaves running are killed in finally.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Xunit;

namespace ProgramScheduler.Tests {
	public class ProcessesTests {
		[Fact]
		public void RefreshNowAndAutoRefreshFillProcessList() {
			using ( Main main = FormHelper.Open() ) {
				Process first = FormHelper.StartSleep(main);
				Process second = null;
				try {
					Assert.NotNull(FormHelper.ProcessRow(main, first.Id));
					// The refresh interval comes from this box in milliseconds, and ticking the
					// box turns the refresh timer on.
					FormHelper.Get<NumericUpDown>(main, "numericRefreshTime").Value = 1000;
					FormHelper.Get<CheckBox>(main, "checkBoxAutoRefresh").Checked = true;
					Timer refresh = FormHelper.Get<Timer>(main, "timerProcessRefresh");
					Assert.True(refresh.Enabled);
					Assert.Equal(1000, refresh.Interval);

					// Started after the list was filled, this process can only appear through the
					// timer's refresh, which WaitFor polls for.
					second = Process.Start("sleep", "600");
					Assert.True(FormHelper.WaitFor(() => FormHelper.ProcessRow(main, second.Id) != null));
					FormHelper.Get<CheckBox>(main, "checkBoxAutoRefresh").Checked = false;
					Assert.False(refresh.Enabled);
				} finally {
					first.Kill();
					second?.Kill();
				}
			}
		}

		[Fact]
		public void KillNowKillsSelectedProcessOnlyAfterYes() {
			using ( Main main = FormHelper.Open() ) {
				Process sleep = FormHelper.StartSleep(main);
				FormHelper.ProcessRow(main, sleep.Id).Selected = true;
				// The answer is set before each click, so the No confirmation leaves the process
				// running, while Yes kills it and drops its row.
				FormHelper.Answer(DialogResult.No);
				FormHelper.Click(main, "buttonKillNow");
				Assert.False(sleep.HasExited);

				FormHelper.Answer(DialogResult.Yes);
				FormHelper.Click(main, "buttonKillNow");
				Assert.True(sleep.WaitForExit(2000));
				Assert.Null(FormHelper.ProcessRow(main, sleep.Id));
			}
		}

		[Fact]
		public void AddEndsSelectedProcessAtItsEndMinute() {
			using ( Main main = FormHelper.Open() ) {
				Process sleep = FormHelper.StartSleep(main);
				DateTimePicker endDate = FormHelper.Get<DateTimePicker>(main, "dateTimePickerEndProcess");
				NumericUpDown endMinute = FormHelper.Get<NumericUpDown>(main, "numericEndProcessMin");
				ErrorProvider errors = FormHelper.Get<ErrorProvider>(main, "errorProvider");
				DateTime end = DateTime.Now.AddHours(1);
				endDate.Value = end;
				FormHelper.Get<NumericUpDown>(main, "numericEndProcessHour").Value = end.Hour;
				endMinute.Value = end.Minute;
				// With no row selected, the error lands on the minute box; with a date two days
				// back, it lands on the date picker and no task is added.
				FormHelper.Get<DataGridView>(main, "dGViewProcessList").ClearSelection();
				FormHelper.Click(main, "buttonAddProcess");
				Assert.Equal("No process has been picked", errors.GetError(endMinute));

				FormHelper.ProcessRow(main, sleep.Id).Selected = true;
				endDate.Value = end.AddDays(-2);
				FormHelper.Click(main, "buttonAddProcess");
				Assert.Equal("The Date and time provided has passed", errors.GetError(endDate));
				Assert.Empty(FormHelper.Tasks(main));

				endDate.Value = end;
				FormHelper.Click(main, "buttonAddProcess");
				ScheduledTask task = Assert.Single(FormHelper.Tasks(main));
				Assert.Equal(sleep.Id, task.PID);
				// Setting the end to the current minute and calling timer_Tick runs the
				// scheduler's check at once instead of waiting for its timer; the tick kills the
				// process and removes its row.
				DateTime minute = FormHelper.ThisMinute();
				task.TaskEndDate = minute.Date;
				task.TaskEndTime = minute.TimeOfDay;
				FormHelper.Call(main, "timer_Tick");
				Assert.True(sleep.WaitForExit(2000));
				Assert.Empty(FormHelper.TaskRows(main));
			}
		}

		[Fact]
		public void ClearResetsEndDateAndHour() {
			using ( Main main = FormHelper.Open() ) {
				FormHelper.Get<TabControl>(main, "tabControl").SelectedIndex = 1;
				DateTimePicker endDate = FormHelper.Get<DateTimePicker>(main, "dateTimePickerEndProcess");
				endDate.Value = DateTime.Now.AddDays(3);
				FormHelper.Click(main, "buttonClearProcess");
				Assert.Equal(DateTime.Today, endDate.Value.Date);
				// The hour wraps past midnight: at 23:40 the expected hour is 0, while the date
				// stays today.
				Assert.Equal(( DateTime.Now.Hour + 1 ) % 24, FormHelper.Get<NumericUpDown>(main, "numericEndProcessHour").Value);
			}
		}
	}
}
