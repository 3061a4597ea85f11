/*
 * Covers the schedule tab: choosing a program with the browse dialog, the checks Add makes on the
 * path and on start and end times, the values Clear proposes, and the scheduler's tick starting,
 * ending and dropping programs. A task is made due by setting its start or end to the current
 * minute and calling timer_Tick directly, so no test waits for the scheduler's own timer.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ProgramScheduler.Tests {
	public class ScheduleTests {
		[Fact]
		public void BrowsePutsChosenFileIntoPass() {
			using ( Main main = FormHelper.Open() ) {
				OpenFileDialog dialog = FormHelper.Get<OpenFileDialog>(main, "openFileDialog");
				// The assembly holding Main is a file sure to exist.
				string path = typeof(Main).Assembly.Location;
				// Types the path into the dialog's file name box and presses Open, as a user would.
				Timer timer = new Timer();
				timer.Interval = 200;
				timer.Tick += ( sender, e ) => {
					timer.Dispose();
					// The file name box and the Open button are private fields of FileDialog, read
					// by name; the click on Browse returns only after the dialog closes, which is
					// why the timer acts first.
					BindingFlags fields = BindingFlags.NonPublic | BindingFlags.Instance;
					( (ComboBox) typeof(FileDialog).GetField("fileNameComboBox", fields).GetValue(dialog) ).Text = path;
					( (Button) typeof(FileDialog).GetField("openSaveButton", fields).GetValue(dialog) ).PerformClick();
				};
				timer.Start();
				FormHelper.Click(main, "buttonBrowse");
				Assert.Equal(path, FormHelper.Get<TextBox>(main, "textBoxPass").Text);
			}
		}

		[Fact]
		public void AddWithoutTerminationNeedsPassAndAddsTask() {
			using ( Main main = FormHelper.Open() ) {
				FormHelper.Get<CheckBox>(main, "checkBoxApplicationTermination").Checked = false;
				ErrorProvider errors = FormHelper.Get<ErrorProvider>(main, "errorProvider");
				FormHelper.Click(main, "buttonAdd");
				// With no path, the error is shown beside the Browse button and nothing is added.
				Assert.Equal("Pass not specified", errors.GetError(FormHelper.Get<Button>(main, "buttonBrowse")));
				Assert.Empty(FormHelper.Tasks(main));

				FormHelper.ChooseScript(main);
				FormHelper.Click(main, "buttonAdd");
				Assert.Single(FormHelper.Tasks(main));
				// Column 4 reads No Termination when the termination box is unticked.
				Assert.Equal("No Termination", FormHelper.TaskRows(main)[0].Cells[4].Value);
				Assert.Contains("added to be executed on", FormHelper.LogText(main));
			}
		}

		[Fact]
		public void AddWithoutTerminationRefusesPassedStart() {
			using ( Main main = FormHelper.Open() ) {
				FormHelper.Get<CheckBox>(main, "checkBoxApplicationTermination").Checked = false;
				FormHelper.ChooseScript(main);
				DateTimePicker start = FormHelper.Get<DateTimePicker>(main, "dateTimePickerStart");
				// A start a day back gets the passed error on the start picker.
				start.Value = DateTime.Now.AddDays(-1);
				FormHelper.Click(main, "buttonAdd");
				Assert.Equal("The Date and time provided has passed", FormHelper.Get<ErrorProvider>(main, "errorProvider").GetError(start));
				Assert.Empty(FormHelper.Tasks(main));
			}
		}

		[Fact]
		public void AddWithTerminationNeedsEndAfterStart() {
			using ( Main main = FormHelper.Open() ) {
				FormHelper.ChooseScript(main);
				NumericUpDown endMinute = FormHelper.Get<NumericUpDown>(main, "numericEndMinute");
				// Copying the start date, hour and minute into the end makes the end equal the
				// start, which Add refuses with the error on the end minute box.
				FormHelper.Get<DateTimePicker>(main, "dateTimePickerEnd").Value = FormHelper.Get<DateTimePicker>(main, "dateTimePickerStart").Value;
				FormHelper.Get<NumericUpDown>(main, "numericEndHour").Value = FormHelper.Get<NumericUpDown>(main, "numericStartHour").Value;
				endMinute.Value = FormHelper.Get<NumericUpDown>(main, "numericStartMinute").Value;
				FormHelper.Click(main, "buttonAdd");
				Assert.Equal("The end time provided is less than or equal to start time", FormHelper.Get<ErrorProvider>(main, "errorProvider").GetError(endMinute));
				Assert.Empty(FormHelper.Tasks(main));

				// Clear empties the path, so the script is chosen again before the second Add.
				FormHelper.Click(main, "buttonClear");
				FormHelper.ChooseScript(main);
				FormHelper.Click(main, "buttonAdd");
				ScheduledTask task = Assert.Single(FormHelper.Tasks(main));
				// Column 4 holds the end date unchanged; column 5 holds the end time as text.
				Assert.Equal(task.TaskEndDate, FormHelper.TaskRows(main)[0].Cells[4].Value);
				Assert.Equal(task.TaskEndTime.ToString(), FormHelper.TaskRows(main)[0].Cells[5].Value);
			}
		}

		[Fact]
		public void ClearResetsFieldsAndTerminationBoxTogglesEndFields() {
			using ( Main main = FormHelper.Open() ) {
				FormHelper.ChooseScript(main);
				FormHelper.Click(main, "buttonClear");
				Assert.Equal("", FormHelper.Get<TextBox>(main, "textBoxPass").Text);

				CheckBox terminate = FormHelper.Get<CheckBox>(main, "checkBoxApplicationTermination");
				terminate.Checked = false;
				Assert.False(FormHelper.Get<DateTimePicker>(main, "dateTimePickerEnd").Enabled);
				Assert.False(FormHelper.Get<NumericUpDown>(main, "numericEndHour").Enabled);
				terminate.Checked = true;
				Assert.True(FormHelper.Get<NumericUpDown>(main, "numericEndMinute").Enabled);
			}
		}

		[Fact]
		public void ClearProposesStartAfterNowAndEndAfterStart() {
			using ( Main main = FormHelper.Open() ) {
				FormHelper.Click(main, "buttonClear");
				// Start and end are each rebuilt from a picker's date plus its hour and minute
				// boxes; Clear must propose a start after now and an end exactly one hour later,
				// for example a start of 14:05 with an end of 15:05.
				DateTime start = FormHelper.Get<DateTimePicker>(main, "dateTimePickerStart").Value.Date.Add(new TimeSpan((int) FormHelper.Get<NumericUpDown>(main, "numericStartHour").Value, (int) FormHelper.Get<NumericUpDown>(main, "numericStartMinute").Value, 0));
				DateTime end = FormHelper.Get<DateTimePicker>(main, "dateTimePickerEnd").Value.Date.Add(new TimeSpan((int) FormHelper.Get<NumericUpDown>(main, "numericEndHour").Value, (int) FormHelper.Get<NumericUpDown>(main, "numericEndMinute").Value, 0));
				Assert.True(start > DateTime.Now);
				Assert.Equal(start.AddHours(1), end);
			}
		}

		[Fact]
		public void SchedulerStartsProgramAndEndsItAtItsEndMinute() {
			using ( Main main = FormHelper.Open() ) {
				FormHelper.ChooseScript(main);
				FormHelper.Click(main, "buttonAdd");
				ScheduledTask task = Assert.Single(FormHelper.Tasks(main));

				DateTime minute = FormHelper.ThisMinute();
				task.TaskStartDate = minute.Date;
				task.TaskStartTime = minute.TimeOfDay;
				FormHelper.Call(main, "timer_Tick");
				Assert.True(task.IsStarted);
				// The tick stores the started process's id in PID, which is checked to be running.
				Assert.True(FormHelper.IsRunning(task.PID));
				Assert.Equal(Color.Green, FormHelper.LogColor(main, "has started on"));

				minute = FormHelper.ThisMinute();
				task.TaskEndDate = minute.Date;
				task.TaskEndTime = minute.TimeOfDay;
				FormHelper.Call(main, "timer_Tick");
				// At the end minute, the tick logs the end, removes the task from both list and
				// grid, and stops the process; the half-second sleep gives the process time to
				// exit.
				Assert.Contains("ended.", FormHelper.LogText(main));
				Assert.Empty(FormHelper.Tasks(main));
				Assert.Empty(FormHelper.TaskRows(main));
				System.Threading.Thread.Sleep(500);
				Assert.False(FormHelper.IsRunning(task.PID));
			}
		}

		[Fact]
		public void SchedulerDropsProgramMovedBeforeItsStart() {
			using ( Main main = FormHelper.Open() ) {
				ScheduledTask task = FormHelper.AddTask(main);
				// Deleting the file makes the start fail, which is logged in red and drops the
				// task.
				File.Delete(task.Pass);
				DateTime minute = FormHelper.ThisMinute();
				task.TaskStartDate = minute.Date;
				task.TaskStartTime = minute.TimeOfDay;
				FormHelper.Call(main, "timer_Tick");
				Assert.Equal(Color.Red, FormHelper.LogColor(main, "failed to start on"));
				Assert.Empty(FormHelper.Tasks(main));
			}
		}

		[Fact]
		public void SchedulerStartsProgramThatEndsAtOnce() {
			using ( Main main = FormHelper.Open() ) {
				string path = FormHelper.ChooseScript(main);
				string output = path + ".out";
				// The script appends a line to a file next to it, so the file's existence proves
				// the script ran.
				File.WriteAllText(path, "#!/bin/sh\necho ran >> " + output + "\n");
				FormHelper.Click(main, "buttonAdd");
				ScheduledTask task = Assert.Single(FormHelper.Tasks(main));

				// Holds the tick inside its green log line, logged between the start and the reading
				// of the name, until the script has run and ended.
				RichTextBox box = FormHelper.Get<RichTextBox>(FormHelper.Get<LogWindow>(main, "Log"), "richTextBoxLog");
				box.TextChanged += ( sender, e ) => {
					// Waits up to 250 times 20 ms, five seconds in all, for the output file, then
					// 200 ms more, blocking the tick while it is inside its logging.
					for ( int i = 0; i < 250 && !File.Exists(output); i++ )
						System.Threading.Thread.Sleep(20);
					System.Threading.Thread.Sleep(200);
				};
				DateTime minute = FormHelper.ThisMinute();
				task.TaskStartDate = minute.Date;
				task.TaskStartTime = minute.TimeOfDay;
				FormHelper.Call(main, "timer_Tick");
				Assert.True(task.IsStarted);
				Assert.True(File.Exists(output));
				Assert.Equal(Color.Green, FormHelper.LogColor(main, "has started on"));
			}
		}
	}
}
