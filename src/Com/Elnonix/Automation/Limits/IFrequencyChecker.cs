/*
 * Exposes the Java FrequencyChecker interface to .NET through an Android binding. It has one
 * read-only property and one method, and both are bound to Java methods that take no arguments and
 * return a boolean (JNI signature ()Z). Java-side implementations reach .NET through the handler
 * names in the Register attributes, which point at IFrequencyCheckerInvoker in the
 * Airship.Net.Android.Automation assembly.
 */
using Android.Runtime;

namespace Com.Elnonix.Automation.Limits {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.automation.limits']/interface[@name='FrequencyChecker']"
	[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	[Register ("com/elnonix/automation/limits/FrequencyChecker", "", "Com.Elnonix.Automation.Limits.IFrequencyCheckerInvoker")]
	public interface IFrequencyChecker : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The getter is bound to Java isOverLimit(). Its Register name, its ()Z signature and the
		/// GetIsOverLimitHandler name must stay exactly as written, or calls through this interface
		/// cannot be dispatched.
		/// </summary>
		bool IsOverLimit {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.limits']/interface[@name='FrequencyChecker']/method[@name='isOverLimit' and count(parameter)=0]"
			[Register ("isOverLimit", "()Z", "GetIsOverLimitHandler:Com.Elnonix.Automation.Limits.IFrequencyCheckerInvoker, Airship.Net.Android.Automation")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.limits']/interface[@name='FrequencyChecker']/method[@name='checkAndIncrement' and count(parameter)=0]"
		[Register ("checkAndIncrement", "()Z", "GetCheckAndIncrementHandler:Com.Elnonix.Automation.Limits.IFrequencyCheckerInvoker, Airship.Net.Android.Automation")]
		bool CheckAndIncrement ();

	}
}
