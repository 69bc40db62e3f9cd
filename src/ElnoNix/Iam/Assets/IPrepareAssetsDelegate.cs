using Android.Runtime;

namespace ElnoNix.Iam.Assets {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.iam.assets']/interface[@name='PrepareAssetsDelegate']"
	[Register ("com/elnonix/iam/assets/PrepareAssetsDelegate", "", "ElnoNix.Iam.Assets.IPrepareAssetsDelegateInvoker")]
	public interface IPrepareAssetsDelegate : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.assets']/interface[@name='PrepareAssetsDelegate']/method[@name='onPrepare' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.elnonix.iam.InAppMessage'] and parameter[3][@type='com.elnonix.iam.assets.Assets']]"
		[Register ("onPrepare", "(Ljava/lang/String;Lcom/elnonix/iam/InAppMessage;Lcom/elnonix/iam/assets/Assets;)I", "GetOnPrepare_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_Handler:ElnoNix.Iam.Assets.IPrepareAssetsDelegateInvoker, Airship.Net.Android.Automation")]
		int OnPrepare (string scheduleId, global::ElnoNix.Iam.InAppMessage message, global::ElnoNix.Iam.Assets.Assets assets);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.assets']/interface[@name='PrepareAssetsDelegate']/method[@name='onSchedule' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.elnonix.iam.InAppMessage'] and parameter[3][@type='com.elnonix.iam.assets.Assets']]"
		[Register ("onSchedule", "(Ljava/lang/String;Lcom/elnonix/iam/InAppMessage;Lcom/elnonix/iam/assets/Assets;)V", "GetOnSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_Handler:ElnoNix.Iam.Assets.IPrepareAssetsDelegateInvoker, Airship.Net.Android.Automation")]
		void OnSchedule (string scheduleId, global::ElnoNix.Iam.InAppMessage message, global::ElnoNix.Iam.Assets.Assets assets);

	}
}
