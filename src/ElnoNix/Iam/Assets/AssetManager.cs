/*
 * Lets managed code install two callbacks on the Java asset manager: a cache policy delegate and a
 * prepare-assets delegate. Each is passed as the Java object behind a managed interface
 * implementation. Each setter makes one nonvirtual void call; passing null sends a Java null, and
 * the argument stays alive until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Iam.Assets {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam.assets']/class[@name='AssetManager']"
	[global::Android.Runtime.Register ("com/elnonix/iam/assets/AssetManager", DoNotGenerateAcw=true)]
	public sealed partial class AssetManager : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/assets/AssetManager", typeof (AssetManager));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Instances come only from Java handles the runtime wraps, since this constructor is
		/// internal.
		/// </summary>
		internal AssetManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.assets']/class[@name='AssetManager']/method[@name='setCachePolicyDelegate' and count(parameter)=1 and parameter[1][@type='com.elnonix.iam.assets.CachePolicyDelegate']]"
		[Register ("setCachePolicyDelegate", "(Lcom/elnonix/iam/assets/CachePolicyDelegate;)V", "")]
		public unsafe void SetCachePolicyDelegate (global::ElnoNix.Iam.Assets.ICachePolicyDelegate? cachePolicyDelegate)
		{
			const string __id = "setCachePolicyDelegate.(Lcom/elnonix/iam/assets/CachePolicyDelegate;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The interface value is cast to Java.Lang.Object to get its handle, so a non-null
				// implementation that does not derive from Java.Lang.Object throws
				// InvalidCastException here.
				__args [0] = new JniArgumentValue ((cachePolicyDelegate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cachePolicyDelegate).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the delegate's wrapper from being collected while Java is still reading
				// its handle during the call.
				global::System.GC.KeepAlive (cachePolicyDelegate);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.assets']/class[@name='AssetManager']/method[@name='setPrepareAssetsDelegate' and count(parameter)=1 and parameter[1][@type='com.elnonix.iam.assets.PrepareAssetsDelegate']]"
		[Register ("setPrepareAssetsDelegate", "(Lcom/elnonix/iam/assets/PrepareAssetsDelegate;)V", "")]
		public unsafe void SetPrepareAssetsDelegate (global::ElnoNix.Iam.Assets.IPrepareAssetsDelegate? prepareAssetsDelegate)
		{
			const string __id = "setPrepareAssetsDelegate.(Lcom/elnonix/iam/assets/PrepareAssetsDelegate;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same handling as the cache policy setter: null becomes a Java null, and
				// otherwise the implementation's existing handle is passed.
				__args [0] = new JniArgumentValue ((prepareAssetsDelegate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) prepareAssetsDelegate).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the prepare-assets delegate reachable until the Java call has taken its
				// handle.
				global::System.GC.KeepAlive (prepareAssetsDelegate);
			}
		}
	}
}
