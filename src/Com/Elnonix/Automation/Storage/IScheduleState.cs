using Android.Runtime;

namespace Com.Elnonix.Automation.Storage {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.automation.storage']/interface[@name='ScheduleState']"
	[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	[Register ("com/elnonix/automation/storage/ScheduleState", "", "Com.Elnonix.Automation.Storage.IScheduleStateInvoker")]
	public interface IScheduleState : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.automation.storage']/interface[@name='ScheduleState']/field[@name='EXECUTING']"
		[Register ("EXECUTING")]
		public const int Executing = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.automation.storage']/interface[@name='ScheduleState']/field[@name='FINISHED']"
		[Register ("FINISHED")]
		public const int Finished = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.automation.storage']/interface[@name='ScheduleState']/field[@name='IDLE']"
		[Register ("IDLE")]
		public const int Idle = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.automation.storage']/interface[@name='ScheduleState']/field[@name='PAUSED']"
		[Register ("PAUSED")]
		public const int Paused = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.automation.storage']/interface[@name='ScheduleState']/field[@name='PREPARING_SCHEDULE']"
		[Register ("PREPARING_SCHEDULE")]
		public const int PreparingSchedule = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.automation.storage']/interface[@name='ScheduleState']/field[@name='TIME_DELAYED']"
		[Register ("TIME_DELAYED")]
		public const int TimeDelayed = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.automation.storage']/interface[@name='ScheduleState']/field[@name='WAITING_SCHEDULE_CONDITIONS']"
		[Register ("WAITING_SCHEDULE_CONDITIONS")]
		public const int WaitingScheduleConditions = (int) 1;
	}
}
