using System;
using System.Drawing;
using System.Windows.Forms;

namespace ProgramScheduler {
	/// <summary>
	/// Shows what the scheduler did, one time-stamped line each, beside the main window.
	/// </summary>
	public partial class LogWindow : Form {
		public LogWindow() {
			InitializeComponent();
		}

		public void AddText( string text ) {
			AddText(text, richTextBoxLog.ForeColor);
		}

		public void AddText( string text, Color color ) {
			richTextBoxLog.SelectionStart = richTextBoxLog.TextLength;
			richTextBoxLog.SelectionLength = 0;
			richTextBoxLog.SelectionColor = color;
			richTextBoxLog.AppendText(DateTime.Now.ToString() + " " + text + Environment.NewLine);
			richTextBoxLog.ScrollToCaret();
		}

		/// <summary>
		/// Follows the dockLog setting: docked, the window has no caption and moves only with the
		/// main window; undocked, it has a tool-window caption and can be moved on its own.
		/// </summary>
		public void dockLog() {
			if ( Properties.Settings.Default.dockLog ) {
				FormBorderStyle = FormBorderStyle.None;
			} else {
				FormBorderStyle = FormBorderStyle.SizableToolWindow;
			}
		}
	}
}
