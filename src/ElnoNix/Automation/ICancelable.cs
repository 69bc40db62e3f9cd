using Android.Runtime;

namespace ElnoNix.Automation {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.automation']/interface[@name='Cancelable']"
	[Register ("com/elnonix/automation/Cancelable", "", "ElnoNix.Automation.ICancelableInvoker")]
	public interface ICancelable : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/interface[@name='Cancelable']/method[@name='cancel' and count(parameter)=0]"
		[Register ("cancel", "()V", "GetCancelHandler:ElnoNix.Automation.ICancelableInvoker, Airship.Net.Android.Automation")]
		void Cancel ();

	}
}
