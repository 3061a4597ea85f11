using System;
using System.Windows.Forms;
using Xunit;

namespace ProgramScheduler.Tests {
	/// <summary>
	/// The proposed times and the postpone check across midnight.
	/// </summary>
	public class FixesTests {
		[Fact]
		public void ClearProposesStartAfterNowAndEndAfterStart() {
			using ( Main main = FormHelper.Open() ) {
				FormHelper.Click(main, "buttonClear");
				DateTime start = FormHelper.Get<DateTimePicker>(main, "dateTimePickerStart").Value.Date.Add(new TimeSpan((int) FormHelper.Get<NumericUpDown>(main, "numericStartHour").Value, (int) FormHelper.Get<NumericUpDown>(main, "numericStartMinute").Value, 0));
				DateTime end = FormHelper.Get<DateTimePicker>(main, "dateTimePickerEnd").Value.Date.Add(new TimeSpan((int) FormHelper.Get<NumericUpDown>(main, "numericEndHour").Value, (int) FormHelper.Get<NumericUpDown>(main, "numericEndMinute").Value, 0));
				Assert.True(start > DateTime.Now);
				Assert.Equal(start.AddHours(1), end);
			}
		}

		[Fact]
		public void PostponeStartWithinEndOnNextDay() {
			using ( Main main = FormHelper.Open() ) {
				FormHelper.ChooseScript(main);
				FormHelper.Click(main, "buttonAdd");
				ScheduledTask task = Assert.Single(FormHelper.Tasks(main));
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
	}
}
