using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ProgramScheduler.Tests {
	/// <summary>
	/// Opens Main as the program does and reaches its private controls and handlers.
	/// </summary>
	static class FormHelper {
		const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

		public static Main Open() {
			Main main = new Main();
			main.Show();
			Application.DoEvents();
			return main;
		}

		public static T Get<T>( object form, string name ) {
			return (T) form.GetType().GetField(name, Private).GetValue(form);
		}

		public static void Call( object form, string handler ) {
			form.GetType().GetMethod(handler, Private).Invoke(form, new object[] { null, System.EventArgs.Empty });
		}

		public static void Click( object form, string button ) {
			Get<Button>(form, button).PerformClick();
		}

		public static List<ScheduledTask> Tasks( Main main ) {
			return Get<List<ScheduledTask>>(main, "AllTasks");
		}

		/// <summary>
		/// The task grid's rows that hold a task, without the grid's empty new row.
		/// </summary>
		public static List<DataGridViewRow> TaskRows( Main main ) {
			return Get<DataGridView>(main, "dataGridViewTasks").Rows.Cast<DataGridViewRow>().Where(r => r.Cells[1].Value != null).ToList();
		}

		public static string LogText( Main main ) {
			return Get<RichTextBox>(Get<LogWindow>(main, "Log"), "richTextBoxLog").Text;
		}

		/// <summary>
		/// The colour of the last log line that holds the text.
		/// </summary>
		public static Color LogColor( Main main, string text ) {
			RichTextBox box = Get<RichTextBox>(Get<LogWindow>(main, "Log"), "richTextBoxLog");
			box.Select(box.Text.LastIndexOf(text), text.Length);
			return box.SelectionColor;
		}

		/// <summary>
		/// Sets Pass as Browse would, to a new executable script that sleeps until it is killed.
		/// </summary>
		public static string ChooseScript( Main main ) {
			string path = Path.Combine(Path.GetTempPath(), "scheduled-" + Guid.NewGuid().ToString("N") + ".sh");
			File.WriteAllText(path, "#!/bin/sh\nexec sleep 600\n");
			Process.Start("chmod", "+x " + path).WaitForExit();
			Get<OpenFileDialog>(main, "openFileDialog").FileName = path;
			Get<TextBox>(main, "textBoxPass").Text = path;
			return path;
		}

		/// <summary>
		/// Adds a task through the Schedule tab's Add, at the proposed start and end.
		/// </summary>
		public static ScheduledTask AddTask( Main main ) {
			ChooseScript(main);
			Click(main, "buttonAdd");
			return Tasks(main).Last();
		}

		/// <summary>
		/// The current minute as the scheduler sees it, taken early enough in the minute that a
		/// tick right after still falls in it.
		/// </summary>
		public static DateTime ThisMinute() {
			if ( DateTime.Now.Second >= 57 )
				System.Threading.Thread.Sleep(4000);
			DateTime now = DateTime.Now;
			return new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, 0);
		}

		/// <summary>
		/// Starts a process for the Processes tab to find, and refreshes the list.
		/// </summary>
		public static Process StartSleep( Main main ) {
			Process sleep = Process.Start("sleep", "600");
			Get<TabControl>(main, "tabControl").SelectedIndex = 1;
			Click(main, "buttonRefreshNow");
			return sleep;
		}

		public static DataGridViewRow ProcessRow( Main main, int pid ) {
			return Get<DataGridView>(main, "dGViewProcessList").Rows.Cast<DataGridViewRow>().FirstOrDefault(r => pid.Equals(r.Cells[1].Value));
		}

		/// <summary>
		/// Lets the form handle its events until the condition holds or five seconds pass.
		/// </summary>
		public static bool WaitFor( Func<bool> condition ) {
			DateTime until = DateTime.Now.AddSeconds(5);
			while ( !condition() && DateTime.Now < until ) {
				Application.DoEvents();
				System.Threading.Thread.Sleep(20);
			}
			return condition();
		}

		public static bool IsRunning( int pid ) {
			try {
				return !Process.GetProcessById(pid).HasExited;
			} catch ( ArgumentException ) {
				return false;
			}
		}

		/// <summary>
		/// Answers the next message box with the given result, from a timer that ticks inside the
		/// box's modal loop.
		/// </summary>
		public static void Answer( DialogResult result ) {
			Timer timer = new Timer();
			timer.Interval = 100;
			timer.Tick += ( sender, e ) => {
				Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
				if ( box != null ) {
					timer.Dispose();
					box.DialogResult = result;
				}
			};
			timer.Start();
		}
	}
}
