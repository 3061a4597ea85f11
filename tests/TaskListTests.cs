/*
 * Covers the task list's buttons and menu items: pausing, resuming and deleting one task or all,
 * stopping and starting the scheduler, and postponing the start and end of one task or all. Tasks
 * come from FormHelper.AddTask or from Add after a chosen script, and each confirmation is
 * answered through FormHelper.Answer, set just before the click that raises it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace ProgramScheduler.Tests {
	public class TaskListTests {
		[Fact]
		public void PauseAndResumeSelectedTask() {
			using ( Main main = FormHelper.Open() ) {
				ScheduledTask task = FormHelper.AddTask(main);
				FormHelper.TaskRows(main)[0].Selected = true;
				// Pause and Resume act on the selected row; pausing marks the task and logs an
				// orange line.
				FormHelper.Click(main, "buttonPause");
				Assert.True(task.IsPaused);
				Assert.Equal(Color.Orange, FormHelper.LogColor(main, " paused."));
				FormHelper.Click(main, "buttonResume");
				Assert.False(task.IsPaused);
			}
		}

		[Fact]
		public void DeleteAsksAndDeleteAllEmptiesList() {
			using ( Main main = FormHelper.Open() ) {
				ScheduledTask first = FormHelper.AddTask(main);
				FormHelper.AddTask(main);
				FormHelper.TaskRows(main)[0].Selected = true;
				// With No, both tasks stay; with Yes, the selected row goes, and the first task
				// being the one missing shows that row 0 holds the earliest added task.
				FormHelper.Answer(DialogResult.No);
				FormHelper.Click(main, "buttonHalt");
				Assert.Equal(2, FormHelper.Tasks(main).Count);

				FormHelper.Answer(DialogResult.Yes);
				FormHelper.Click(main, "buttonHalt");
				Assert.DoesNotContain(first, FormHelper.Tasks(main));
				Assert.Single(FormHelper.TaskRows(main));

				FormHelper.Answer(DialogResult.Yes);
				FormHelper.Click(main, "buttonHaltAll");
				Assert.Empty(FormHelper.Tasks(main));
				Assert.Empty(FormHelper.TaskRows(main));

				// The Halt All menu item is checked apart from the button, with a fresh task so
				// that the emptying can be seen.
				FormHelper.AddTask(main);
				FormHelper.Answer(DialogResult.Yes);
				FormHelper.Get<ToolStripMenuItem>(main, "haltAllToolStripMenuItem").PerformClick();
				Assert.Empty(FormHelper.Tasks(main));
			}
		}

		[Fact]
		public void PauseAllAndResumeAllStopAndStartScheduler() {
			using ( Main main = FormHelper.Open() ) {
				// Pause All and Resume All, from both buttons and menu, turn the scheduler timer
				// off and on once confirmed with Yes.
				Timer timer = FormHelper.Get<Timer>(main, "timer");
				FormHelper.Answer(DialogResult.Yes);
				FormHelper.Click(main, "buttonPauseAll");
				Assert.False(timer.Enabled);
				FormHelper.Answer(DialogResult.Yes);
				FormHelper.Click(main, "buttonResumeAll");
				Assert.True(timer.Enabled);

				FormHelper.Answer(DialogResult.Yes);
				FormHelper.Get<ToolStripMenuItem>(main, "toolStripMenuItemPauseAll").PerformClick();
				Assert.False(timer.Enabled);
				FormHelper.Answer(DialogResult.Yes);
				FormHelper.Get<ToolStripMenuItem>(main, "resumeAllToolStripMenuItem").PerformClick();
				Assert.True(timer.Enabled);
			}
		}

		[Fact]
		public void PostponeSelectedStartAndEndCarriesDatePastMidnight() {
			using ( Main main = FormHelper.Open() ) {
				ScheduledTask task = FormHelper.AddTask(main);
				DateTime tomorrow = DateTime.Today.AddDays(1);
				task.TaskStartDate = tomorrow;
				task.TaskStartTime = new TimeSpan(23, 30, 0);
				task.TaskEndDate = tomorrow;
				task.TaskEndTime = new TimeSpan(23, 50, 0);
				// Both boxes ticked with 1 h 15 min move the start from 23:30 to 00:45 and the end
				// from 23:50 to 01:05, each on the following day, so the date carries past
				// midnight.
				FormHelper.Get<CheckBox>(main, "checkBoxPostponeStartTime").Checked = true;
				FormHelper.Get<CheckBox>(main, "checkBoxPostponeEndTime").Checked = true;
				FormHelper.Get<NumericUpDown>(main, "numericPostponeHour").Value = 1;
				FormHelper.Get<NumericUpDown>(main, "numericPostponeMinute").Value = 15;
				FormHelper.TaskRows(main)[0].Selected = true;
				FormHelper.Answer(DialogResult.Yes);
				FormHelper.Click(main, "buttonPostpone");
				Assert.Equal(tomorrow.AddDays(1).Add(new TimeSpan(0, 45, 0)), task.TaskStartDate.Add(task.TaskStartTime));
				Assert.Equal(tomorrow.AddDays(1).Add(new TimeSpan(1, 5, 0)), task.TaskEndDate.Add(task.TaskEndTime));
				// Column 3 shows the new start time as text.
				Assert.Equal("00:45:00", FormHelper.TaskRows(main)[0].Cells[3].Value);
			}
		}

		[Fact]
		public void PostponeStartWithinEndOnNextDay() {
			using ( Main main = FormHelper.Open() ) {
				FormHelper.ChooseScript(main);
				FormHelper.Click(main, "buttonAdd");
				ScheduledTask task = Assert.Single(FormHelper.Tasks(main));
				// The end, at 01:00 two days on, is later than the start although its hour is
				// smaller, so moving the start 30 minutes to 23:30 is allowed and keeps its date.
				task.TaskStartDate = DateTime.Today.AddDays(1);
				task.TaskStartTime = new TimeSpan(23, 0, 0);
				task.TaskEndDate = DateTime.Today.AddDays(2);
				task.TaskEndTime = new TimeSpan(1, 0, 0);
				FormHelper.Get<CheckBox>(main, "checkBoxPostponeStartTime").Checked = true;
				FormHelper.Get<NumericUpDown>(main, "numericPostponeMinute").Value = 30;
				FormHelper.TaskRows(main)[0].Selected = true;
				FormHelper.Answer(DialogResult.Yes);
				FormHelper.Click(main, "buttonPostpone");
				Assert.Equal(new TimeSpan(23, 30, 0), task.TaskStartTime);
				Assert.Equal(DateTime.Today.AddDays(1), task.TaskStartDate);
			}
		}

		[Fact]
		public void PostponeOfTaskWithoutTerminationMovesOnlyItsStart() {
			using ( Main main = FormHelper.Open() ) {
				FormHelper.Get<CheckBox>(main, "checkBoxApplicationTermination").Checked = false;
				ScheduledTask task = FormHelper.AddTask(main);
				// Start is combined from date and time so that a postpone crossing midnight still
				// compares equal.
				DateTime start = task.TaskStartDate.Add(task.TaskStartTime);
				FormHelper.Get<CheckBox>(main, "checkBoxPostponeStartTime").Checked = true;
				FormHelper.Get<NumericUpDown>(main, "numericPostponeMinute").Value = 10;
				FormHelper.TaskRows(main)[0].Selected = true;
				FormHelper.Answer(DialogResult.Yes);
				FormHelper.Click(main, "buttonPostpone");
				Assert.Equal(start.AddMinutes(10), task.TaskStartDate.Add(task.TaskStartTime));

				FormHelper.Get<CheckBox>(main, "checkBoxPostponeEndTime").Checked = true;
				FormHelper.Answer(DialogResult.Yes);
				// Postponing the end as well still leaves this task showing No Termination.
				FormHelper.Click(main, "buttonPostpone");
				Assert.Equal("No Termination", FormHelper.TaskRows(main)[0].Cells[4].Value);
			}
		}

		[Fact]
		public void PostponeAllMovesEveryTaskStart() {
			using ( Main main = FormHelper.Open() ) {
				ScheduledTask first = FormHelper.AddTask(main);
				// Unticking termination before the second add makes the first task have an end and
				// the second, in row 1, none.
				FormHelper.Get<CheckBox>(main, "checkBoxApplicationTermination").Checked = false;
				ScheduledTask second = FormHelper.AddTask(main);
				DateTime firstStart = first.TaskStartDate.Add(first.TaskStartTime);
				DateTime secondStart = second.TaskStartDate.Add(second.TaskStartTime);
				FormHelper.Get<CheckBox>(main, "checkBoxPostponeStartTime").Checked = true;
				FormHelper.Get<NumericUpDown>(main, "numericPostponeMinute").Value = 10;
				FormHelper.Answer(DialogResult.Yes);
				// Postpone All acts on every task with no row selected.
				FormHelper.Click(main, "buttonPostponeAll");
				Assert.Equal(firstStart.AddMinutes(10), first.TaskStartDate.Add(first.TaskStartTime));
				Assert.Equal(secondStart.AddMinutes(10), second.TaskStartDate.Add(second.TaskStartTime));

				// A task without termination keeps no end when end times are postponed too.
				FormHelper.Get<CheckBox>(main, "checkBoxPostponeEndTime").Checked = true;
				FormHelper.Answer(DialogResult.Yes);
				FormHelper.Click(main, "buttonPostponeAll");
				Assert.Equal("No Termination", FormHelper.TaskRows(main)[1].Cells[4].Value);
			}
		}

		[Fact]
		public void PostponeStartOfStartedTaskIsRefused() {
			using ( Main main = FormHelper.Open() ) {
				ScheduledTask task = FormHelper.AddTask(main);
				TimeSpan start = task.TaskStartTime;
				// A nonzero PID makes the task count as started, so its start must not move and a
				// red line is logged.
				task.PID = 1;
				FormHelper.Get<CheckBox>(main, "checkBoxPostponeStartTime").Checked = true;
				FormHelper.Get<NumericUpDown>(main, "numericPostponeMinute").Value = 10;
				FormHelper.TaskRows(main)[0].Selected = true;
				FormHelper.Answer(DialogResult.Yes);
				FormHelper.Click(main, "buttonPostpone");
				Assert.Equal(start, task.TaskStartTime);
				Assert.Equal(Color.Red, FormHelper.LogColor(main, "doesn't have a start time or start time is passed."));
			}
		}
	}
}
