using System;

namespace ProgramScheduler {
	/// <summary>
	/// One entry of Main's task list: a program to start and end, or a running process to end.
	/// </summary>
	public class ScheduledTask {
		public int UID;
		public TimeSpan TaskStartTime;
		public DateTime TaskStartDate;
		public TimeSpan TaskEndTime;
		public DateTime TaskEndDate;
		public string Pass;
		public string ShortPass;
		public string ProcessName;
		public int PID;
		public bool IsStarted;
		public bool IsPaused;
		public bool WaitForDelete;
	}
}
