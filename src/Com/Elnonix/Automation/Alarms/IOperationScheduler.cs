using Android.Runtime;

namespace Com.Elnonix.Automation.Alarms {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.automation.alarms']/interface[@name='OperationScheduler']"
	[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	[Register ("com/elnonix/automation/alarms/OperationScheduler", "", "Com.Elnonix.Automation.Alarms.IOperationSchedulerInvoker")]
	public interface IOperationScheduler : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.alarms']/interface[@name='OperationScheduler']/method[@name='schedule' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.Runnable']]"
		[Register ("schedule", "(JLjava/lang/Runnable;)V", "GetSchedule_JLjava_lang_Runnable_Handler:Com.Elnonix.Automation.Alarms.IOperationSchedulerInvoker, Airship.Net.Android.Automation")]
		void Schedule (long delay, global::Java.Lang.IRunnable operation);

	}
}
