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
