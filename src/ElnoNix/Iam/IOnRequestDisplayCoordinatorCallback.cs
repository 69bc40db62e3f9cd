using Android.Runtime;

namespace ElnoNix.Iam {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='OnRequestDisplayCoordinatorCallback']"
	[Register ("com/elnonix/iam/OnRequestDisplayCoordinatorCallback", "", "ElnoNix.Iam.IOnRequestDisplayCoordinatorCallbackInvoker")]
	public interface IOnRequestDisplayCoordinatorCallback : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='OnRequestDisplayCoordinatorCallback']/method[@name='onRequestDisplayCoordinator' and count(parameter)=1 and parameter[1][@type='com.elnonix.iam.InAppMessage']]"
		[Register ("onRequestDisplayCoordinator", "(Lcom/elnonix/iam/InAppMessage;)Lcom/elnonix/iam/DisplayCoordinator;", "GetOnRequestDisplayCoordinator_Lcom_elnonix_iam_InAppMessage_Handler:ElnoNix.Iam.IOnRequestDisplayCoordinatorCallbackInvoker, Airship.Net.Android.Automation")]
		global::ElnoNix.Iam.DisplayCoordinator OnRequestDisplayCoordinator (global::ElnoNix.Iam.InAppMessage message);

	}
}
