/*
 * Schedules programs to start at a chosen minute and optionally be killed later, and schedules
 * running processes to be killed at a chosen minute. Each task lives in AllTasks and also as one
 * row of dataGridViewTasks, and the two are linked only by the UID held in the hidden grid column
 * 1. A 5-second timer compares every task with the current minute. It starts programs with
 * Process.Start, kills them by stored PID, and marks finished, failed or passed tasks
 * WaitForDelete. GarbageCollector then drops those tasks from both the list and the grid. The
 * pause, resume, delete and postpone handlers find their task through the UID of the selected row,
 * and events are written to a log window whose visibility and docking are saved in application
 * settings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

namespace ProgramScheduler {
	public partial class Main : Form {
		#region Variable Definition
		/// <summary>
		/// Every task added here gets exactly one grid row with the same UID. Removal goes through
		/// GarbageCollector or Delete All, both of which clear the list and the grid together.
		/// </summary>
		List<ScheduledTask> AllTasks = new List<ScheduledTask>();
		/// <summary>
		/// Both Add buttons increment this before it is used, even when validation then fails. The
		/// first task therefore gets UID 2, and UIDs rise with gaps but never repeat while the
		/// program runs.
		/// </summary>
		static int countAddHit = 1;
		LogWindow Log = new LogWindow();

		#endregion

		#region Initializations and checks

		/// <summary>
		/// InitializeComponent must run first, because SetControlBehavior reads and changes the
		/// controls it creates.
		/// </summary>
		public Main() {
			InitializeComponent();
			SetControlBehavior();
		}

		void SetControlBehavior() {
			// This equals numericRefreshTime's designer value of 10000. Later changes arrive
			// through numericRefreshTime_ValueChanged.
			timerProcessRefresh.Interval = 10000;
			FillProcessList();
			Log.AddText("Program Started.");
			// With Owner set, the log window stays above the main window and is minimized and
			// restored with it.
			Log.Owner = this;
			if ( Properties.Settings.Default.dockLog == false ) {
				// The LocationChanged subscription is what keeps the log beside the main window,
				// so it exists only while docking is on. Removing a handler that was never added
				// does nothing.
				this.LocationChanged -= Main_LocationChanged;
				dockLogWindowToolStripMenuItem.Checked = false;
			} else {
				this.LocationChanged += Main_LocationChanged;
				Log.dockLog();
			}

			if ( Properties.Settings.Default.showLog == true ) {
				Log.Show();
				refresh_LogLocation();
			} else {
				showLogToolStripMenuItem.Checked = false;
			}

			ResetDateTime();
			// This proposes the next full hour, wrapping with % 24, so at 23:40 the hour becomes
			// 0. The end date picker still shows today, though, so IsEndInFuture rejects that
			// value until the date is moved forward.
			numericEndProcessHour.Value = (DateTime.Now.Hour + 1) % 24;	
		}
		void ResetDateTime() {
			// The start is proposed five minutes from now and the end an hour after it, with hours
			// and dates carried, so 23:57 gives a start of 00:02 and an end of 01:02 tomorrow.
			DateTime start = DateTime.Now.AddMinutes(5);
			DateTime end = start.AddHours(1);
			numericStartHour.Value = start.Hour;
			numericStartMinute.Value = start.Minute;
			numericEndHour.Value = end.Hour;
			numericEndMinute.Value = end.Minute;
			dateTimePickerStart.Value = start;
			dateTimePickerEnd.Value = end;
			textBoxPass.Text = "";
		}
		#endregion Initializations

		#region Processes Manipulation 

		/// <summary>
		/// Rebuilds the whole process grid from scratch. Cell 0 holds the name and cell 1 holds the
		/// PID as an int, and buttonKillNow and buttonAddProcess both read them in that order.
		/// </summary>
		void FillProcessList() {
			dGViewProcessList.Rows.Clear();
			foreach ( var p in Process.GetProcesses() ) {
				// A process that ends while the list is built, such as one just killed, can no
				// longer be read, so it is left out.
				string name;
				try {
					name = p.ProcessName;
				} catch ( InvalidOperationException ) {
					continue;
				}
				// The name is lowercased before comparing, so a process named Idle in any case is
				// left out.
				if ( name.ToLower() != "idle" ) {
					string desc = "";
					try {
						// MainModule throws for processes this program may not inspect, and those
						// rows keep an empty description.
						desc = p.MainModule.FileVersionInfo.FileDescription;
					} catch ( Exception ) { }
					dGViewProcessList.Rows.Add(p.ProcessName, p.Id, desc);

				}
			}
		}
		#endregion

		#region Tray
		/// <summary>
		/// Minimizing hides both windows and leaves only the tray icon. A tray double-click or Show
		/// Scheduler brings both back.
		/// </summary>
		void Main_Resize( object sender, EventArgs e ) {
			if ( WindowState == FormWindowState.Minimized ) {
				this.Hide();
				Log.Hide();
			}
		}
		void systemTray_MouseDoubleClick( object sender, MouseEventArgs e ) {
			// The form is hidden while minimized, so it is shown first and only then returned to
			// Normal state.
			Show();
			Log.Show();
			Log.WindowState = FormWindowState.Normal;
			WindowState = FormWindowState.Normal;
		}
		#endregion

		#region button click events

		#region schedule tab button clicks
		void buttonBrowse_Click( object sender, EventArgs e ) {
			if ( openFileDialog.ShowDialog() == DialogResult.OK ) {
				// textBoxPass is read-only, so Browse is the only way to fill it. buttonAdd reads
				// openFileDialog.SafeFileName for the short name, so the path and the short name
				// come from the same pick.
				textBoxPass.Text = openFileDialog.FileName;
			}
		}
		#endregion schedule tab button clicks end
		#region processes tab button clicks
		void checkBoxAutoRefresh_CheckedChanged( object sender, EventArgs e ) {
			if ( checkBoxAutoRefresh.Checked ) {
				Log.AddText("Auto Refresh Enabled, Refresh interval: " + numericRefreshTime.Value + " Miliseconds.");
				// The refresh interval is whatever numericRefreshTime holds, kept between 1000 and
				// 50000 ms by its limits.
				timerProcessRefresh.Enabled = true;
			} else {
				Log.AddText("Auto Refresh Disabled.");
				timerProcessRefresh.Enabled = false;

			}
		}
		void numericRefreshTime_ValueChanged( object sender, EventArgs e ) {
			timerProcessRefresh.Interval = (int) numericRefreshTime.Value;
		}
		void buttonRefreshNow_Click( object sender, EventArgs e ) {
			Log.AddText("User Refreshed process list manually.", Color.Green);
			FillProcessList();

		}
		void timerProcessRefresh_Tick( object sender, EventArgs e ) {
			FillProcessList();
		}
		void buttonKillNow_Click( object sender, EventArgs e ) {
			if ( dGViewProcessList.SelectedRows.Count == 0 )
				return;

			// The PID and name are read before the confirmation dialog. An auto refresh while the
			// dialog is open therefore cannot change which process is targeted.
			int PID = Convert.ToInt32(dGViewProcessList.SelectedRows[0].Cells[1].Value.ToString());
			string Name = dGViewProcessList.SelectedRows[0].Cells[0].Value.ToString();
			if ( MessageBox.Show("Are you sure?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No )
				return;

			// On success the list is rebuilt so the killed process disappears from it. On failure
			// the list is left as it was.
			if ( FindAndKillProcess(PID) ) {
				FillProcessList();
				Log.AddText(Name + " Killed by user.", Color.Green);
			} else {
				Log.AddText("Manual Killing of process" + Name + "failed.", Color.Red);
			}
		}
		/// <summary>
		/// Kills only the first process whose name begins with the given text. Any later matches
		/// keep running. Returns false when that process may not be killed or has already ended.
		/// </summary>
		public bool FindAndKillProcess( string name ) {
			foreach ( var proc in Process.GetProcesses() ) {
				// StartsWith is a case-sensitive prefix match, so "note" matches "notepad" but not
				// "Notepad".
				if ( proc.ProcessName.StartsWith(name) ) {
					try {
						proc.Kill();
					} catch ( System.ComponentModel.Win32Exception ) {
						return false;
					} catch ( InvalidOperationException ) {
						return false;
					}
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Matches by ID, so only that exact process is ended. Returns false when no running
		/// process has the ID, when the kill is refused (Win32Exception), or when the process exits
		/// between listing and Kill (InvalidOperationException).
		/// </summary>
		public bool FindAndKillProcess( int processID ) {
			foreach ( var proc in Process.GetProcesses() ) {
				if ( proc.Id == processID ) {
					try {
						proc.Kill();
					} catch ( System.ComponentModel.Win32Exception ) {
						return false;
					} catch ( InvalidOperationException ) {
						return false;
					}
					return true;
				}
			}
			return false;
		}


		#endregion process tab button click end

		#region button clicks for control all processes
		void buttonClear_Click( object sender, EventArgs e ) {
			ResetDateTime();
		}

		/// <summary>
		/// Only the date and hour are reset, to today and the next full hour; the minute keeps its
		/// value.
		/// </summary>
		void buttonClearProcess_Click( object sender, EventArgs e ) {
			dateTimePickerEndProcess.Value = DateTime.Now;
			numericEndProcessHour.Value = ( DateTime.Now.Hour + 1 ) % 24;
		}

		#endregion
		#endregion button click

		#region Tray toolStripMenuItems
		void exitToolStripMenuItem_Click( object sender, EventArgs e ) {
			// Closing the main window ends the program. Under Mono, Application.Exit closed the log
			// window before Main could ask, and after No the log window was lost.
			Close();
		}

		private void showSchedulerToolStripMenuItem_Click( object sender, EventArgs e ) {
			Show();
			Log.Show();
			Log.WindowState = FormWindowState.Normal;
			WindowState = FormWindowState.Normal;
		}
		#endregion toolStripMenuItems

		#region Checkbox Appreance Manupulation
		/// <summary>
		/// When this is unchecked, buttonAdd takes its branch that skips DateTimeCheck and stores
		/// no end date or time.
		/// </summary>
		void checkBoxApplicationTermination_CheckedChanged( object sender, EventArgs e ) {

			if ( checkBoxApplicationTermination.Checked == true ) {
				dateTimePickerEnd.Enabled = true;
				numericEndHour.Enabled = true;
				numericEndMinute.Enabled = true;
			} else {
				dateTimePickerEnd.Enabled = false;
				numericEndHour.Enabled = false;
				numericEndMinute.Enabled = false;

			}
		}

		/// <summary>
		/// Places the log 10 px beyond the main window's right edge and 10 px below its top. A main
		/// window at (100, 50) with Width 641 puts the log at (751, 60).
		/// </summary>
		void refresh_LogLocation() {
			if ( Log != null )
				Log.Location = new Point(Location.X + Width + 10, Location.Y + 10);
		}
		void Main_LocationChanged( object sender, EventArgs e ) {

			refresh_LogLocation();
		}
		#endregion

		#region Add task to lists
		void buttonAdd_Click( object sender, EventArgs e ) {

			countAddHit++;
			// Hour and minute come from the spinners and the date from the pickers' Date. A task's
			// start moment is therefore TaskStartDate plus TaskStartTime, and its end is built the
			// same way.
			TimeSpan TaskStartTime = new TimeSpan((int) numericStartHour.Value, (int) numericStartMinute.Value, 0);
			TimeSpan TaskEndTime = new TimeSpan((int) numericEndHour.Value, (int) numericEndMinute.Value, 0);
			if ( checkBoxApplicationTermination.Checked ) {
				// Because && stops at the first failing check, IsStartInFuture may not run to
				// clear its own earlier marks. Those marks are cleared up front for that reason.
				errorProvider.SetError(numericStartMinute, "");
				errorProvider.SetError(dateTimePickerStart, "");
				if ( DateTimeCheck() && IsStartInFuture() && IsPassLegit() ) {
					ScheduledTask newST = new ScheduledTask();


					newST.UID = countAddHit;
					newST.TaskStartTime = TaskStartTime;
					newST.TaskStartDate = dateTimePickerStart.Value.Date;

					newST.TaskEndTime = TaskEndTime;
					newST.TaskEndDate = dateTimePickerEnd.Value.Date;
					newST.Pass = textBoxPass.Text;
					newST.ShortPass = openFileDialog.SafeFileName;
					AllTasks.Add(newST);
					// Cells are written as display number, UID, start date, start time, end date,
					// end time and path. The display number is the row count at add time and is
					// not renumbered after deletions. Column 1 is what every later lookup matches
					// on.
					dataGridViewTasks.Rows.Add(dataGridViewTasks.Rows.Count, countAddHit, dateTimePickerStart.Value.Date, TaskStartTime.ToString(), dateTimePickerEnd.Value.Date, TaskEndTime.ToString(), textBoxPass.Text);
					Log.AddText(openFileDialog.SafeFileName + " added to be executed on " + dateTimePickerStart.Value.ToShortDateString() + " " + TaskStartTime.ToString() + " and ends on " + dateTimePickerEnd.Value.ToShortDateString() + " " + TaskEndTime.ToString());
					// ResetDateTime also empties textBoxPass, so the next task needs a fresh
					// Browse.
					ResetDateTime();


				}

			} else {
				// DateTimeCheck does not run in this branch, so end-side marks left from an
				// earlier add with termination are cleared here.
				errorProvider.SetError(numericEndMinute, "");
				errorProvider.SetError(checkBoxApplicationTermination, "");
				if ( IsStartInFuture() && IsPassLegit() ) {
					ScheduledTask newST = new ScheduledTask();


					newST.UID = countAddHit;
					newST.TaskStartTime = TaskStartTime;
					newST.TaskStartDate = dateTimePickerStart.Value.Date;


					newST.Pass = textBoxPass.Text;
					newST.ShortPass = openFileDialog.SafeFileName;

					AllTasks.Add(newST);
					// The end cells show "No Termination" and TaskEndDate is never set. The
					// postpone handlers treat such a task as having no end by comparing that date
					// with DateTime.MinValue.
					dataGridViewTasks.Rows.Add(dataGridViewTasks.Rows.Count, countAddHit, dateTimePickerStart.Value.Date, TaskStartTime.ToString(), "No Termination", "", textBoxPass.Text);
					Log.AddText(openFileDialog.SafeFileName + " added to be executed on " + dateTimePickerStart.Value.ToShortDateString() + " " + TaskStartTime.ToString());
					ResetDateTime();

				}


			}
		}

		/// <summary>
		/// Only an empty path is rejected here. A file that cannot be started is caught later, in
		/// timer_Tick.
		/// </summary>
		bool IsPassLegit() {
			if ( textBoxPass.Text == "" ) {
				errorProvider.SetError(buttonBrowse, "Pass not specified");
				return false;
			} else {
				errorProvider.SetError(buttonBrowse, "");
				return true;
			}
		}
		/// <summary>
		/// Handles three cases. A picked date before today fails on the date. On the same day, the
		/// start must be later than the current time of day including seconds, so at 14:30:20 a
		/// start of 14:30 fails while 14:31 passes. A later date passes whatever the time.
		/// </summary>
		bool IsStartInFuture() {
			TimeSpan add_Time_Span = new TimeSpan((int) numericStartHour.Value, (int) numericStartMinute.Value, 0);
			// Start Date Checks
			if ( DateTime.Compare(DateTime.Now.Date, dateTimePickerStart.Value.Date) >= 0 ) {

				if ( DateTime.Compare(DateTime.Now.Date, dateTimePickerStart.Value.Date) != 0 ) {
					errorProvider.SetError(dateTimePickerStart, "The Date and time provided has passed");
					return false;
				}
				if ( ( add_Time_Span.CompareTo(DateTime.Now.TimeOfDay) > 0 ) == false ) {
					errorProvider.SetError(numericStartMinute, "The Date and time provided has passed");
					return false;
				} else {
					errorProvider.SetError(numericStartMinute, "");
					errorProvider.SetError(dateTimePickerStart, "");
					return true;
				}
			} else {
				errorProvider.SetError(dateTimePickerStart, "");
				errorProvider.SetError(numericStartMinute, "");
				return true;
			}



		}
		/// <summary>
		/// Handles three cases. A start date after the end date fails. On the same date the end
		/// must be strictly later, so 10:00 to 10:00 fails. A later end date passes whatever the
		/// times, so a start of 23:30 today with an end of 00:15 tomorrow is accepted.
		/// </summary>
		bool DateTimeCheck() {
			TimeSpan add_TimeSpan = new TimeSpan((int) numericStartHour.Value, (int) numericStartMinute.Value, 0);
			TimeSpan newTimeSpan = new TimeSpan((int) numericEndHour.Value, (int) numericEndMinute.Value, 0);



			int dtpDateCmp = DateTime.Compare(dateTimePickerStart.Value.Date, dateTimePickerEnd.Value.Date);
			if ( dtpDateCmp >= 0 ) {



				if ( dtpDateCmp == 0 ) {

					if ( ( add_TimeSpan.CompareTo(newTimeSpan) < 0 ) == false ) {

						errorProvider.SetError(numericEndMinute, "The end time provided is less than or equal to start time");
						return false;
					} else {
						errorProvider.SetError(numericEndMinute, "");
						errorProvider.SetError(checkBoxApplicationTermination, "");
						return true;
					}

				}
				errorProvider.SetError(checkBoxApplicationTermination, "The End date provided is incorrect");
				return false;
			} else {
				errorProvider.SetError(checkBoxApplicationTermination, "");
				errorProvider.SetError(numericEndMinute, "");
				return true;
			}


		}



		/// <summary>
		/// A Processes tab task has no start, so IsStarted is set and timer_Tick only runs its end
		/// branch. Pass is left unset, so messages fall back to ProcessName.
		/// </summary>
		void buttonAddProcess_Click( object sender, EventArgs e ) {
			countAddHit++;
			TimeSpan TimeSpanEnd = new TimeSpan((int) numericEndProcessHour.Value, (int) numericEndProcessMin.Value, 0);
			// IsEndInFuture runs first, so when it fails, the "no process picked" mark is not
			// updated.
			if ( IsEndInFuture() && IsProcessPicked() ) {
				ScheduledTask newST = new ScheduledTask();


				newST.UID = countAddHit;

				newST.TaskEndTime = TimeSpanEnd;
				newST.TaskEndDate = dateTimePickerEndProcess.Value.Date;

				newST.ProcessName = dGViewProcessList.SelectedRows[0].Cells[0].Value.ToString();
				// FillProcessList stored the PID as a boxed int, so a direct cast works here,
				// unlike the string conversion in buttonKillNow.
				newST.PID = (int) dGViewProcessList.SelectedRows[0].Cells[1].Value;
				newST.IsStarted = true;
				AllTasks.Add(newST);
				dataGridViewTasks.Rows.Add(dataGridViewTasks.Rows.Count, countAddHit, "", "", dateTimePickerEndProcess.Value.Date, TimeSpanEnd.ToString(), dGViewProcessList.SelectedRows[0].Cells[0].Value.ToString());
				Log.AddText(dGViewProcessList.SelectedRows[0].Cells[0].Value.ToString() + " added to be ended on " + dateTimePickerEndProcess.Value.ToShortDateString() + " " + TimeSpanEnd.ToString());




			}

		}

		bool IsProcessPicked() {
			if ( dGViewProcessList.SelectedRows.Count == 0 ) {
				errorProvider.SetError(numericEndProcessMin, "No process has been picked");
				return false;
			} else {
				errorProvider.SetError(numericEndProcessMin, "");
				return true;
			}
		}
		/// <summary>
		/// Same rule as IsStartInFuture, applied to the Processes tab end date and time.
		/// </summary>
		bool IsEndInFuture() {
			TimeSpan add_Time_Span = new TimeSpan((int) numericEndProcessHour.Value, (int) numericEndProcessMin.Value, 0);
			// Start Date Checks
			if ( DateTime.Compare(DateTime.Now.Date, dateTimePickerEndProcess.Value.Date) >= 0 ) {

				if ( DateTime.Compare(DateTime.Now.Date, dateTimePickerEndProcess.Value.Date) != 0 ) {
					errorProvider.SetError(dateTimePickerEndProcess, "The Date and time provided has passed");
					return false;
				}
				if ( ( add_Time_Span.CompareTo(DateTime.Now.TimeOfDay) > 0 ) == false ) {
					errorProvider.SetError(numericEndProcessMin, "The Date and time provided has passed");
					return false;
				} else {
					errorProvider.SetError(numericEndProcessMin, "");
					errorProvider.SetError(dateTimePickerEndProcess, "");
					return true;
				}
			} else {
				errorProvider.SetError(dateTimePickerEndProcess, "");
				errorProvider.SetError(numericEndProcessMin, "");
				return true;
			}



		}
		#endregion Add task to lists ENDS

		#region Scheduler

		/// <summary>
		/// Ticks every 5000 ms and compares tasks with the current time cut to the minute, so a
		/// task is due on every tick within its minute. IsStarted and WaitForDelete stop it acting
		/// twice. For a start at 14:30, a tick at 14:30:03 starts the program, and a tick at
		/// 14:30:08 finds IsStarted set and checks the end instead.
		/// </summary>
		void timer_Tick( object sender, EventArgs e ) {
			TimeSpan minuteTimeSpan = new TimeSpan(DateTime.Now.TimeOfDay.Hours, DateTime.Now.TimeOfDay.Minutes, 0);
			foreach ( ScheduledTask st in AllTasks ) {
				// Tasks added without termination also reach this branch after they start. Their
				// unset end date compares as earlier than today, so the next tick logs the end as
				// passed and removes the task, while the program keeps running.
				if ( st.IsStarted ) {
					if ( ( DateTime.Compare(st.TaskEndDate, DateTime.Now.Date) == 0 && st.TaskEndTime.CompareTo(minuteTimeSpan) == 0 ) ) {
						// Pausing only changes what happens at the due minute: a paused task is
						// not ended then, but it is still logged and dropped.
						if ( st.IsPaused ) {
							Log.AddText("The time to end " + st.ShortPass + " has passed,  schedule to end the process will be deleted.", Color.Red);
						} else {
							// A null Pass marks a task added from the Processes tab, which has
							// only a process name to show.
							string msg = ( st.Pass == null ) ? st.ProcessName : st.ShortPass;
							if ( FindAndKillProcess(st.PID) ) {
								msg += " ended.";
								Log.AddText(msg, Color.Green);

							} else {
								msg += " failed to end.";
								Log.AddText(msg, Color.Red);
							}
						}
						// The task is marked whether the kill succeeded or not, so a failed end is
						// never retried.
						st.WaitForDelete = true;
					} else {
						// Covers ticks that never fell within the due minute, for example while
						// Pause All kept the timer stopped for longer than a minute.
						if ( DateTime.Compare(st.TaskEndDate, DateTime.Now.Date) < 0 || ( DateTime.Compare(st.TaskEndDate, DateTime.Now.Date) == 0 && st.TaskEndTime.CompareTo(minuteTimeSpan) < 0 ) ) {
							Log.AddText("The time to end " + st.ShortPass + " has passed,  schedule to end the process will be deleted.", Color.Red);
							st.WaitForDelete = true;
						}
					}
				} else {
					if ( DateTime.Compare(st.TaskStartDate, DateTime.Now.Date) == 0 && st.TaskStartTime.CompareTo(minuteTimeSpan) == 0 ) {
						// As on the end side, a paused task is dropped at its start minute rather
						// than started.
						if ( st.IsPaused ) {
							Log.AddText("The time to start " + st.ShortPass + " has passed,  schedule to start the process will be deleted.", Color.Red);
							st.WaitForDelete = true;
						} else {
							// Process.Start may return null when no new process is created, for
							// example when an existing one is reused, and throws when the file
							// cannot be started, for example when it was moved or deleted after
							// it was added. Both cases are logged as a failure.
							Process p = null;
							try {
								p = Process.Start(st.Pass);
							} catch ( System.ComponentModel.Win32Exception ) {
							}
							if ( p == null ) {
								Log.AddText(st.ShortPass + " failed to start on " + st.TaskStartDate.ToShortDateString() + " " + st.TaskStartTime.ToString(), Color.Red);
								st.WaitForDelete = true;
							} else {
								Log.AddText(st.ShortPass + " has started on " + st.TaskStartDate.ToShortDateString() + " " + st.TaskStartTime.ToString(), Color.Green);
								// The PID and name are stored so the end step can kill this exact
								// process. A non-zero PID also marks the start as done for the
								// postpone handlers. A program that has already ended has no name
								// left to read; it still counts as started.
								st.PID = p.Id;
								try {
									st.ProcessName = p.ProcessName;
								} catch ( InvalidOperationException ) {
								}
								st.IsStarted = true;
							}
						}
					} else {
						// As on the end side, a start minute that no tick reached causes the task
						// to be logged and dropped.
						if ( DateTime.Compare(st.TaskStartDate, DateTime.Now.Date) < 0 || ( DateTime.Compare(st.TaskStartDate, DateTime.Now.Date) == 0 && st.TaskStartTime.CompareTo(minuteTimeSpan) < 0 ) ) {
							Log.AddText("The time to start " + st.ShortPass + " has passed,  schedule to start the process will be deleted.", Color.Red);
							st.WaitForDelete = true;
						}
					}
				}

			}
			// Removal happens after the loop, because AllTasks cannot change while foreach is
			// walking it.
			GarbageCollector();

		}
		/// <summary>
		/// Works in two passes. It first collects the marked tasks and every grid row whose column
		/// 1 UID matches one, then removes them. Removing inside a foreach over the List or over
		/// Rows would throw InvalidOperationException.
		/// </summary>
		void GarbageCollector() {
			List<ScheduledTask> DeleteFromAllTasks = new List<ScheduledTask>();
			List<DataGridViewRow> deleteFromDataGridView = new List<DataGridViewRow>();
			foreach ( ScheduledTask st in AllTasks ) {
				if ( st.WaitForDelete == true ) {
					foreach ( DataGridViewRow row in dataGridViewTasks.Rows ) {
						// Rows with an empty UID cell are skipped. The cast relies on column 1
						// holding the int written by the Add handlers.
						if ( row.Cells[1].Value != null ) {
							if ( st.UID == (int) row.Cells[1].Value ) {
								deleteFromDataGridView.Add(row);
							}
						}
					}
					DeleteFromAllTasks.Add(st);
				}
			}
			foreach ( ScheduledTask del in DeleteFromAllTasks ) {
				AllTasks.Remove(del);
			}
			foreach ( DataGridViewRow del2 in deleteFromDataGridView ) {
				dataGridViewTasks.Rows.Remove(del2);
			}
		}
		#endregion button action

		#region control process button action
		void buttonHaltAll_Click( object sender, EventArgs e ) {
			if ( MessageBox.Show("Are you sure?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes ) {
				// Both collections are cleared directly, without GarbageCollector. Programs
				// already started keep running.
				dataGridViewTasks.Rows.Clear();
				AllTasks.Clear();
				Log.AddText("All tasks deleted.", Color.Green);
			}

		}

		void buttonPauseAll_Click( object sender, EventArgs e ) {
			if ( MessageBox.Show("Pause all tasks?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes ) {
				// Stops the one timer shared by all tasks, so nothing starts, ends or expires.
				// Tasks whose minute passes in the meantime are deleted as passed on the first
				// tick after Resume All.
				timer.Enabled = false;
				Log.AddText("All tasks paused.", Color.Orange);
			}

		}
		void buttonResumeAll_Click( object sender, EventArgs e ) {
			if ( MessageBox.Show("Are you sure?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes ) {
				timer.Enabled = true;
				Log.AddText("All taskes resumed.");
			}

		}

		/// <summary>
		/// Only IsPaused is set and the timer keeps running. If the task is resumed before its due
		/// minute, it runs as scheduled; otherwise it is dropped at that minute.
		/// </summary>
		void buttonPause_Click( object sender, EventArgs e ) {
			if ( dataGridViewTasks.SelectedRows.Count == 0 )
				return;
			foreach ( ScheduledTask st in AllTasks ) {
				if ( dataGridViewTasks.SelectedRows[0].Cells[1].Value != null ) {
					if ( st.UID == (int) dataGridViewTasks.SelectedRows[0].Cells[1].Value ) {
						st.IsPaused = true;
						string msg = "";
						if ( st.Pass == null ) msg += st.ProcessName; else msg += st.ShortPass;
						msg += " paused.";
						Log.AddText(msg, Color.Orange);
					}
				}
			}
		}
		void buttonResume_Click( object sender, EventArgs e ) {
			if ( dataGridViewTasks.SelectedRows.Count == 0 )
				return;

			if ( dataGridViewTasks.SelectedRows[0].Cells[1].Value != null ) {
				foreach ( ScheduledTask st in AllTasks ) {
					if ( st.UID == (int) dataGridViewTasks.SelectedRows[0].Cells[1].Value ) {
						st.IsPaused = false;
						string msg = "";
						if ( st.Pass == null ) msg += st.ProcessName; else msg += st.ShortPass;
						msg += " resumed.";
						Log.AddText(msg);
					}
				}
			}
		}
		void buttonHalt_Click( object sender, EventArgs e ) {
			if ( dataGridViewTasks.SelectedRows.Count == 0 )
				return;

			if ( dataGridViewTasks.SelectedRows[0].Cells[1].Value != null ) {
				if ( MessageBox.Show("Delete Seleced task?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes ) {

					foreach ( ScheduledTask st in AllTasks ) {
						if ( st.UID == (int) dataGridViewTasks.SelectedRows[0].Cells[1].Value ) {
							st.WaitForDelete = true;
							string msg = "";
							if ( st.Pass == null ) msg += st.ProcessName; else msg += st.ShortPass;
							msg += " deleted.";
							Log.AddText(msg, Color.Green);
						}

					}
				}
			}
			// This runs even after No, and then removes only tasks that were already marked.
			GarbageCollector();
		}
		/// <summary>
		/// In start-only mode, tasks already started (timer_Tick sets a non-zero PID) and tasks
		/// whose new start would reach their end are refused with a log entry. With both boxes
		/// checked those checks are skipped: the start moves only for tasks not yet started, and
		/// the end moves for any task that has one.
		/// </summary>
		void buttonPostpone_Click( object sender, EventArgs e ) {
			TimeSpan PostoneTimeSpan = new TimeSpan((int) numericPostponeHour.Value, (int) numericPostponeMinute.Value, 0);
			if ( dataGridViewTasks.SelectedRows.Count == 0 )
				return;
			if ( dataGridViewTasks.SelectedRows[0].Cells[1].Value != null ) {
				if ( MessageBox.Show("Are you sure you want to postpone the task?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes ) {
					foreach ( ScheduledTask st in AllTasks ) {
						if ( st.UID == (int) dataGridViewTasks.SelectedRows[0].Cells[1].Value ) {
							if ( checkBoxPostponeStartTime.Checked && !checkBoxPostponeEndTime.Checked ) {
								if ( st.PID == 0 ) {
									string msg1 = "";
									TimeSpan newStartTime = st.TaskStartTime.Add(PostoneTimeSpan);
									// Compares dates with times, so a start of 23:00 today plus
									// 0:30 against an end of 01:00 tomorrow is allowed. A task
									// without termination has no end date and nothing to pass.
									if ( st.TaskEndDate != DateTime.MinValue && st.TaskStartDate.Add(newStartTime).CompareTo(st.TaskEndDate.Add(st.TaskEndTime)) >= 0 ) {

										msg1 += ( st.Pass == null ) ? st.ProcessName : st.ShortPass;
										msg1 += " Postpone time entered for starting application will pass the end time.";
										Log.AddText(msg1, Color.Red);
										return;
									}
								} else {
									string msg1 = "";
									msg1 += ( st.Pass == null ) ? st.ProcessName : st.ShortPass;
									msg1 += " doesn't have a start time or start time is passed.";
									Log.AddText(msg1, Color.Red);
									return;
								}
							}
							if ( checkBoxPostponeStartTime.Checked && st.PID == 0 ) {

								// The addition can pass 24 hours, so whole days are moved into the
								// date and the rest is kept as the time. For example, 22:00 plus
								// 3:15 gives 1.01:15:00, which becomes the next day at 01:15. With
								// the hour spinner's maximum of 48, the carry can reach 3 days.
								st.TaskStartTime = st.TaskStartTime.Add(PostoneTimeSpan);
								st.TaskStartDate = st.TaskStartDate.AddDays(st.TaskStartTime.Days);
								st.TaskStartTime = st.TaskStartTime.Subtract(new TimeSpan(st.TaskStartTime.Days, 0, 0, 0));

								dataGridViewTasks.SelectedRows[0].Cells[2].Value = st.TaskStartDate.ToShortDateString();
								dataGridViewTasks.SelectedRows[0].Cells[3].Value = st.TaskStartTime.ToString();
								string msg = "";
								msg += ( st.Pass == null ) ? st.ProcessName : st.ShortPass;
								msg += " start time postponed " + PostoneTimeSpan.ToString();
								Log.AddText(msg, Color.Green);

							}
							// A task without termination has DateTime.MinValue as its end date and
							// is left without an end.
							if ( checkBoxPostponeEndTime.Checked && st.TaskEndDate != DateTime.MinValue ) {
								st.TaskEndTime = st.TaskEndTime.Add(PostoneTimeSpan);
								st.TaskEndDate = st.TaskEndDate.AddDays(st.TaskEndTime.Days);
								st.TaskEndTime = st.TaskEndTime.Subtract(new TimeSpan(st.TaskEndTime.Days, 0, 0, 0));

								dataGridViewTasks.SelectedRows[0].Cells[4].Value = st.TaskEndDate.ToShortDateString();
								dataGridViewTasks.SelectedRows[0].Cells[5].Value = st.TaskEndTime.ToString();
								string msg = "";
								msg += ( st.Pass == null ) ? st.ProcessName : st.ShortPass;
								msg += " end time postponed " + PostoneTimeSpan.ToString();
								Log.AddText(msg, Color.Green);
							}
							// UIDs are unique, so the search stops at the first match.
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// Applies the same rules as buttonPostpone to every grid row. A task that fails a check is
		/// logged and skipped by breaking out of the row loop, and the other tasks are still
		/// processed. The summary entries at the end are written whenever their checkbox is ticked,
		/// even if some tasks were skipped.
		/// </summary>
		void buttonPostponeAll_Click( object sender, EventArgs e ) {
			TimeSpan PostoneTimeSpan = new TimeSpan((int) numericPostponeHour.Value, (int) numericPostponeMinute.Value, 0);
			if ( MessageBox.Show("Are you sure?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes ) {
				foreach ( ScheduledTask st in AllTasks ) {
					// The inner loop finds this task's own row so its cells can be rewritten.
					foreach ( DataGridViewRow row in dataGridViewTasks.Rows ) {
						if ( row.Cells[1].Value != null ) {
							if ( st.UID == (int) row.Cells[1].Value ) {
								if ( checkBoxPostponeStartTime.Checked && !checkBoxPostponeEndTime.Checked ) {
									if ( st.PID == 0 ) {
										string msg1 = "";
										TimeSpan newStartTime = st.TaskStartTime.Add(PostoneTimeSpan);
										if ( st.TaskEndDate != DateTime.MinValue && st.TaskStartDate.Add(newStartTime).CompareTo(st.TaskEndDate.Add(st.TaskEndTime)) >= 0 ) {

											msg1 += ( st.Pass == null ) ? st.ProcessName : st.ShortPass;
											msg1 += " Postpone time entered for starting application will pass the end time.";
											Log.AddText(msg1, Color.Red);
											break;
										}
									} else {
										string msg1 = "";
										msg1 += ( st.Pass == null ) ? st.ProcessName : st.ShortPass;
										msg1 += " doesn't have a start time or start time is passed.";
										Log.AddText(msg1, Color.Red);
										break;
									}
								}
								if ( checkBoxPostponeStartTime.Checked && st.PID == 0 ) {

									st.TaskStartTime = st.TaskStartTime.Add(PostoneTimeSpan);
									st.TaskStartDate = st.TaskStartDate.AddDays(st.TaskStartTime.Days);
									st.TaskStartTime = st.TaskStartTime.Subtract(new TimeSpan(st.TaskStartTime.Days, 0, 0, 0));

									row.Cells[2].Value = st.TaskStartDate.ToShortDateString();
									row.Cells[3].Value = st.TaskStartTime.ToString();
								}
								if ( checkBoxPostponeEndTime.Checked && st.TaskEndDate != DateTime.MinValue ) {
									st.TaskEndTime = st.TaskEndTime.Add(PostoneTimeSpan);
									st.TaskEndDate = st.TaskEndDate.AddDays(st.TaskEndTime.Days);
									st.TaskEndTime = st.TaskEndTime.Subtract(new TimeSpan(st.TaskEndTime.Days, 0, 0, 0));

									row.Cells[4].Value = st.TaskEndDate.ToShortDateString();
									row.Cells[5].Value = st.TaskEndTime.ToString();
								}
								break;
							}
						}
					}
				}
				string msg = "";
				if ( checkBoxPostponeStartTime.Checked ) {
					msg += "All tasks start time were postponed ";
					msg += PostoneTimeSpan.ToString();
					Log.AddText(msg, Color.Green);
				}
				if ( checkBoxPostponeEndTime.Checked ) {
					msg += "All task's end time were postponed ";
					msg += PostoneTimeSpan.ToString();
					Log.AddText(msg, Color.Green);
				}
			}
		}
		#endregion

		#region Tray options and About Form

		private void showLogToolStripMenuItem_Click( object sender, EventArgs e ) {


			// The menu item does not toggle its own check mark, so this handler flips it. The
			// saved setting lets SetControlBehavior restore the choice at the next start.
			if ( showLogToolStripMenuItem.Checked ) {

				Log.AddText("Log window closed.");
				Log.Hide();
				showLogToolStripMenuItem.Checked = false;
				Properties.Settings.Default.showLog = false;
				Properties.Settings.Default.Save();
			} else {
				Log.AddText("Log window opened.");
				Log.Show();
				refresh_LogLocation();
				showLogToolStripMenuItem.Checked = true;
				Properties.Settings.Default.showLog = true;
				Properties.Settings.Default.Save();

			}





		}

		private void aboutToolStripMenuItem_Click( object sender, EventArgs e ) {
			AboutBox AbtBox = new AboutBox();
			AbtBox.ShowDialog();
		}
		#endregion



		/// <summary>
		/// The tray Exit item closes the form too, so it asks for confirmation as well.
		/// </summary>
		void Main_FormClosing( object sender, FormClosingEventArgs e ) {
			// Setting Cancel keeps the form open, and with it every task in AllTasks.
			if ( MessageBox.Show("Are you sure?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No ) {
				e.Cancel = true;
			} else {
				// Under Mono a tray icon still shown is removed by its finalizer after the X
				// connection has closed, which hangs or throws at exit.
				systemTray.Visible = false;
			}

		}

		private void dockLogWindowToolStripMenuItem_Click( object sender, EventArgs e ) {
			// Turning docking off unsubscribes the handler, so the log stays where it is. Turning
			// it on subscribes and moves the log at once. Both branches save the setting before
			// calling Log.dockLog.
			if ( dockLogWindowToolStripMenuItem.Checked ) {
				this.LocationChanged -= Main_LocationChanged;
				dockLogWindowToolStripMenuItem.Checked = false;
				Properties.Settings.Default.dockLog = false;
				Properties.Settings.Default.Save();
				Log.dockLog();
			} else {
				this.LocationChanged += Main_LocationChanged;
				dockLogWindowToolStripMenuItem.Checked = true;
				Properties.Settings.Default.dockLog = true;
				Properties.Settings.Default.Save();
				refresh_LogLocation();
				Log.dockLog();
			}
		}
	}
}
