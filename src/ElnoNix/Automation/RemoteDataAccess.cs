/*
 * Wraps the Java class com/elnonix/automation/RemoteDataAccess so that C# code can create it and
 * call its refresh, currency, outdated-notice, subscription and wait methods through JNI. Each
 * public method works the same way. It packs its arguments into a stack-allocated JNI argument
 * array, calls the Java method by name and signature through the shared static _members table, and
 * keeps the managed arguments alive until the call returns. For calls going the other way, each
 * method also has a static n_ callback and a lazily cached delegate, which route calls made from
 * Java to managed overrides. The nested WhenMappings type holds only the peer plumbing for its own
 * Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Automation {
	/// <summary>
	/// The class is marked obsolete with diagnostic XAOBS001, so every use of it raises that
	/// warning. Its public methods are virtual, and a managed subclass that overrides them receives
	/// calls made on the Java side through the n_ callbacks below.
	/// </summary>
	[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
	[global::Android.Runtime.Register ("com/elnonix/automation/RemoteDataAccess", DoNotGenerateAcw=true)]
	public class RemoteDataAccess : global::Java.Lang.Object {
		/// <summary>
		/// Creates a new Java instance from the given context and remote data. A null argument is
		/// passed to the Java constructor as a Java null, because its handle becomes IntPtr.Zero.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/elnonix/remotedata/RemoteData;)V", "")]
		public unsafe RemoteDataAccess (global::Android.Content.Context? context, global::ElnoNix.RemoteData.RemoteData? remoteData) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle at this point means a Java object is already bound to this managed
			// object. Returning early avoids creating and attaching a second Java instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// The two slots must follow the order of the constructor signature: the Context
				// first, then the RemoteData.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
				__args [1] = new JniArgumentValue ((remoteData == null) ? IntPtr.Zero : ((global::Java.Lang.Object)remoteData).Handle);
				// For a managed subclass, this call receives the subclass's type through
				// GetType(). The Java object is therefore created for that subclass rather than
				// for the exact base class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/elnonix/remotedata/RemoteData;)V", this.GetType (), __args);
				// The handle is attached before FinishCreateInstance runs the Java constructor.
				// This way, any callback that Java makes during construction can already find this
				// managed peer. The local reference is handed over to this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/elnonix/remotedata/RemoteData;)V", this, __args);
			} finally {
				// Keeps both managed wrappers reachable until the JNI call has finished, so that
				// their handles stay valid while Java reads them.
				GC.KeepAlive (context);
				GC.KeepAlive (remoteData);
			}
		}

		/// <summary>
		/// Holds the callback delegate after the first request, so later registrations reuse the
		/// same instance.
		/// </summary>
		static Delegate? cb_bestEffortRefresh_Lcom_elnonix_remotedata_RemoteDataInfo_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given in the Register attribute on
		/// BestEffortRefresh. It needs it to connect a Java subclass method to the managed
		/// override. The delegate is created on the first call only.
		/// </summary>
		static Delegate GetBestEffortRefresh_Lcom_elnonix_remotedata_RemoteDataInfo_Handler ()
		{
			if (cb_bestEffortRefresh_Lcom_elnonix_remotedata_RemoteDataInfo_ == null)
				cb_bestEffortRefresh_Lcom_elnonix_remotedata_RemoteDataInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_BestEffortRefresh_Lcom_elnonix_remotedata_RemoteDataInfo_);
			return cb_bestEffortRefresh_Lcom_elnonix_remotedata_RemoteDataInfo_;
		}

		/// <summary>
		/// Runs when Java calls bestEffortRefresh on an object backed by a managed subclass. It
		/// looks up the managed peer and the argument wrapper without taking ownership of the JNI
		/// references, then dispatches through the virtual method so that any override runs.
		/// </summary>
		static bool n_BestEffortRefresh_Lcom_elnonix_remotedata_RemoteDataInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_remoteDataInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.RemoteDataAccess> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var remoteDataInfo = global::Java.Lang.Object.GetObject<global::ElnoNix.RemoteData.RemoteDataInfo> (native_remoteDataInfo, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.BestEffortRefresh (remoteDataInfo);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='RemoteDataAccess']/method[@name='bestEffortRefresh' and count(parameter)=1 and parameter[1][@type='com.elnonix.remotedata.RemoteDataInfo']]"
		[global::Android.Runtime.Register ("bestEffortRefresh", "(Lcom/elnonix/remotedata/RemoteDataInfo;)Z", "GetBestEffortRefresh_Lcom_elnonix_remotedata_RemoteDataInfo_Handler")]
		public virtual unsafe bool BestEffortRefresh (global::ElnoNix.RemoteData.RemoteDataInfo? remoteDataInfo)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((remoteDataInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object)remoteDataInfo).Handle);
				// The lookup key is the Java method name, a dot, then its JNI signature; the
				// trailing Z marks a boolean result. When this object is a managed subclass, the
				// call is made non-virtually, so a base call from an override reaches the Java
				// implementation instead of looping back.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("bestEffortRefresh.(Lcom/elnonix/remotedata/RemoteDataInfo;)Z", this, __args);
			} finally {
				GC.KeepAlive (remoteDataInfo);
			}
		}

		/// <summary>
		/// Cached callback delegate for isCurrent, filled on first request by the handler getter
		/// below.
		/// </summary>
		static Delegate? cb_isCurrent_Lcom_elnonix_remotedata_RemoteDataInfo_;
#pragma warning disable 0169
		static Delegate GetIsCurrent_Lcom_elnonix_remotedata_RemoteDataInfo_Handler ()
		{
			if (cb_isCurrent_Lcom_elnonix_remotedata_RemoteDataInfo_ == null)
				cb_isCurrent_Lcom_elnonix_remotedata_RemoteDataInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsCurrent_Lcom_elnonix_remotedata_RemoteDataInfo_);
			return cb_isCurrent_Lcom_elnonix_remotedata_RemoteDataInfo_;
		}

		/// <summary>
		/// Java-to-managed entry for isCurrent. It resolves this and the argument, then returns the
		/// managed result to Java as a boolean.
		/// </summary>
		static bool n_IsCurrent_Lcom_elnonix_remotedata_RemoteDataInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_remoteDataInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.RemoteDataAccess> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var remoteDataInfo = global::Java.Lang.Object.GetObject<global::ElnoNix.RemoteData.RemoteDataInfo> (native_remoteDataInfo, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsCurrent (remoteDataInfo);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='RemoteDataAccess']/method[@name='isCurrent' and count(parameter)=1 and parameter[1][@type='com.elnonix.remotedata.RemoteDataInfo']]"
		[global::Android.Runtime.Register ("isCurrent", "(Lcom/elnonix/remotedata/RemoteDataInfo;)Z", "GetIsCurrent_Lcom_elnonix_remotedata_RemoteDataInfo_Handler")]
		public virtual unsafe bool IsCurrent (global::ElnoNix.RemoteData.RemoteDataInfo? remoteDataInfo)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((remoteDataInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object)remoteDataInfo).Handle);
				// Same pattern as BestEffortRefresh: a single reference argument, a null argument
				// sent as a Java null, and a boolean result read back from Java.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isCurrent.(Lcom/elnonix/remotedata/RemoteDataInfo;)Z", this, __args);
			} finally {
				GC.KeepAlive (remoteDataInfo);
			}
		}

		/// <summary>
		/// Cached callback delegate for notifyOutdated. It uses a void-returning delegate type
		/// because the Java method returns nothing.
		/// </summary>
		static Delegate? cb_notifyOutdated_Lcom_elnonix_remotedata_RemoteDataInfo_;
#pragma warning disable 0169
		static Delegate GetNotifyOutdated_Lcom_elnonix_remotedata_RemoteDataInfo_Handler ()
		{
			if (cb_notifyOutdated_Lcom_elnonix_remotedata_RemoteDataInfo_ == null)
				cb_notifyOutdated_Lcom_elnonix_remotedata_RemoteDataInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_NotifyOutdated_Lcom_elnonix_remotedata_RemoteDataInfo_);
			return cb_notifyOutdated_Lcom_elnonix_remotedata_RemoteDataInfo_;
		}

		/// <summary>
		/// Java-to-managed entry for notifyOutdated. It has no result to return, so the managed
		/// call is simply made.
		/// </summary>
		static void n_NotifyOutdated_Lcom_elnonix_remotedata_RemoteDataInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_remoteDataInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.RemoteDataAccess> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var remoteDataInfo = global::Java.Lang.Object.GetObject<global::ElnoNix.RemoteData.RemoteDataInfo> (native_remoteDataInfo, JniHandleOwnership.DoNotTransfer);
			__this.NotifyOutdated (remoteDataInfo);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='RemoteDataAccess']/method[@name='notifyOutdated' and count(parameter)=1 and parameter[1][@type='com.elnonix.remotedata.RemoteDataInfo']]"
		[global::Android.Runtime.Register ("notifyOutdated", "(Lcom/elnonix/remotedata/RemoteDataInfo;)V", "GetNotifyOutdated_Lcom_elnonix_remotedata_RemoteDataInfo_Handler")]
		public virtual unsafe void NotifyOutdated (global::ElnoNix.RemoteData.RemoteDataInfo? remoteDataInfo)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((remoteDataInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object)remoteDataInfo).Handle);
				// The trailing V in the signature marks a void Java method, so the void invoke
				// variant is used and nothing is read back.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("notifyOutdated.(Lcom/elnonix/remotedata/RemoteDataInfo;)V", this, __args);
			} finally {
				GC.KeepAlive (remoteDataInfo);
			}
		}

		/// <summary>
		/// Cached callback delegate for requiresRefresh, created on first request.
		/// </summary>
		static Delegate? cb_requiresRefresh_Lcom_elnonix_remotedata_RemoteDataInfo_;
#pragma warning disable 0169
		static Delegate GetRequiresRefresh_Lcom_elnonix_remotedata_RemoteDataInfo_Handler ()
		{
			if (cb_requiresRefresh_Lcom_elnonix_remotedata_RemoteDataInfo_ == null)
				cb_requiresRefresh_Lcom_elnonix_remotedata_RemoteDataInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_RequiresRefresh_Lcom_elnonix_remotedata_RemoteDataInfo_);
			return cb_requiresRefresh_Lcom_elnonix_remotedata_RemoteDataInfo_;
		}

		/// <summary>
		/// Java-to-managed entry for requiresRefresh. The parameter is named remoteDatInfo
		/// throughout the path, and the managed result goes back to Java as a boolean.
		/// </summary>
		static bool n_RequiresRefresh_Lcom_elnonix_remotedata_RemoteDataInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_remoteDatInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.RemoteDataAccess> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var remoteDatInfo = global::Java.Lang.Object.GetObject<global::ElnoNix.RemoteData.RemoteDataInfo> (native_remoteDatInfo, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RequiresRefresh (remoteDatInfo);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='RemoteDataAccess']/method[@name='requiresRefresh' and count(parameter)=1 and parameter[1][@type='com.elnonix.remotedata.RemoteDataInfo']]"
		[global::Android.Runtime.Register ("requiresRefresh", "(Lcom/elnonix/remotedata/RemoteDataInfo;)Z", "GetRequiresRefresh_Lcom_elnonix_remotedata_RemoteDataInfo_Handler")]
		public virtual unsafe bool RequiresRefresh (global::ElnoNix.RemoteData.RemoteDataInfo? remoteDatInfo)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((remoteDatInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object)remoteDatInfo).Handle);
				// Calls Java requiresRefresh with the single info argument and returns its boolean
				// result.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("requiresRefresh.(Lcom/elnonix/remotedata/RemoteDataInfo;)Z", this, __args);
			} finally {
				GC.KeepAlive (remoteDatInfo);
			}
		}

		/// <summary>
		/// Cached callback delegate for subscribe. Its delegate type returns a reference, because
		/// the Java method returns an object.
		/// </summary>
		static Delegate? cb_subscribe_Landroidx_core_util_Consumer_;
#pragma warning disable 0169
		static Delegate GetSubscribe_Landroidx_core_util_Consumer_Handler ()
		{
			if (cb_subscribe_Landroidx_core_util_Consumer_ == null)
				cb_subscribe_Landroidx_core_util_Consumer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Subscribe_Landroidx_core_util_Consumer_);
			return cb_subscribe_Landroidx_core_util_Consumer_;
		}

		/// <summary>
		/// Java-to-managed entry for subscribe. It wraps the incoming Java Consumer as IConsumer
		/// without taking ownership, then calls the managed Subscribe.
		/// </summary>
		static IntPtr n_Subscribe_Landroidx_core_util_Consumer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onUpdate)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.RemoteDataAccess> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var onUpdate = global::Java.Lang.Object.GetObject<global::AndroidX.Core.Util.IConsumer> (native_onUpdate, JniHandleOwnership.DoNotTransfer);
			// A managed override returns a managed object. ToLocalJniHandle turns it into a new
			// JNI local reference that the Java caller receives, and a null result becomes a zero
			// handle.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Subscribe (onUpdate));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='RemoteDataAccess']/method[@name='subscribe' and count(parameter)=1 and parameter[1][@type='androidx.core.util.Consumer']]"
		[global::Android.Runtime.Register ("subscribe", "(Landroidx/core/util/Consumer;)Lcom/elnonix/automation/Cancelable;", "GetSubscribe_Landroidx_core_util_Consumer_Handler")]
		public virtual unsafe global::ElnoNix.Automation.ICancelable? Subscribe (global::AndroidX.Core.Util.IConsumer? onUpdate)
		{
			// Subscribe returns a handle whose cancellation is the only way this wrapper offers
			// to stop the updates; dropping it without cancelling leaves the subscription in
			// place as far as this wrapper is concerned.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Consumer is passed to Java as its existing Java handle. Java then calls it
				// back directly, with no managed wrapper in between.
				__args [0] = new JniArgumentValue ((onUpdate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onUpdate).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("subscribe.(Landroidx/core/util/Consumer;)Lcom/elnonix/automation/Cancelable;", this, __args);
				// TransferLocalRef gives the local reference returned by Java to the new
				// ICancelable wrapper, so no separate release is needed here.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ICancelable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (onUpdate);
			}
		}

		/// <summary>
		/// Cached callback delegate for waitFullRefresh. This is the only method here with two
		/// reference parameters, so its delegate type differs from the others.
		/// </summary>
		static Delegate? cb_waitFullRefresh_Lcom_elnonix_remotedata_RemoteDataInfo_Ljava_lang_Runnable_;
#pragma warning disable 0169
		static Delegate GetWaitFullRefresh_Lcom_elnonix_remotedata_RemoteDataInfo_Ljava_lang_Runnable_Handler ()
		{
			if (cb_waitFullRefresh_Lcom_elnonix_remotedata_RemoteDataInfo_Ljava_lang_Runnable_ == null)
				cb_waitFullRefresh_Lcom_elnonix_remotedata_RemoteDataInfo_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_WaitFullRefresh_Lcom_elnonix_remotedata_RemoteDataInfo_Ljava_lang_Runnable_);
			return cb_waitFullRefresh_Lcom_elnonix_remotedata_RemoteDataInfo_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// Java-to-managed entry for waitFullRefresh. It wraps both the info and the Runnable
		/// without taking ownership before calling the managed method.
		/// </summary>
		static void n_WaitFullRefresh_Lcom_elnonix_remotedata_RemoteDataInfo_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_remoteDataInfo, IntPtr native_runnable)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.RemoteDataAccess> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var remoteDataInfo = global::Java.Lang.Object.GetObject<global::ElnoNix.RemoteData.RemoteDataInfo> (native_remoteDataInfo, JniHandleOwnership.DoNotTransfer);
			var runnable = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_runnable, JniHandleOwnership.DoNotTransfer);
			__this.WaitFullRefresh (remoteDataInfo, runnable);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='RemoteDataAccess']/method[@name='waitFullRefresh' and count(parameter)=2 and parameter[1][@type='com.elnonix.remotedata.RemoteDataInfo'] and parameter[2][@type='java.lang.Runnable']]"
		[global::Android.Runtime.Register ("waitFullRefresh", "(Lcom/elnonix/remotedata/RemoteDataInfo;Ljava/lang/Runnable;)V", "GetWaitFullRefresh_Lcom_elnonix_remotedata_RemoteDataInfo_Ljava_lang_Runnable_Handler")]
		public virtual unsafe void WaitFullRefresh (global::ElnoNix.RemoteData.RemoteDataInfo? remoteDataInfo, global::Java.Lang.IRunnable? runnable)
		{
			try {
				// Two slots: slot 0 holds the RemoteDataInfo and slot 1 holds the Runnable. This
				// matches the signature order
				// (Lcom/elnonix/remotedata/RemoteDataInfo;Ljava/lang/Runnable;)V.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((remoteDataInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object)remoteDataInfo).Handle);
				__args [1] = new JniArgumentValue ((runnable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) runnable).Handle);
				// This is a void call. Any waiting or later running of the Runnable is up to the
				// Java side, and the wrapper only forwards both references.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("waitFullRefresh.(Lcom/elnonix/remotedata/RemoteDataInfo;Ljava/lang/Runnable;)V", this, __args);
			} finally {
				GC.KeepAlive (remoteDataInfo);
				// The Runnable wrapper is also kept alive until the call returns, so its handle
				// stays valid during the call.
				GC.KeepAlive (runnable);
			}
		}

		/// <summary>
		/// Returns the JNI class reference for this Java class, taken from the shared peer-member
		/// table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this class's peer-member table, which it uses to resolve the methods
		/// and constructor named in the invoke calls above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the runtime tell whether an instance is exactly
		/// this class or a managed subclass. That choice decides between virtual and non-virtual
		/// Java dispatch.
		/// </summary>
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
		/// A single static table links the Java class name to this managed type. The constructor,
		/// every method call and the override properties all share it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/RemoteDataAccess", typeof (RemoteDataAccess));

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. The ownership flag says
		/// whether this wrapper takes over the passed reference.
		/// </summary>
		protected RemoteDataAccess (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.automation']/class[@name='RemoteDataAccess.WhenMappings']"
		[global::Android.Runtime.Register ("com/elnonix/automation/RemoteDataAccess$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {
			/// <summary>
			/// WhenMappings has its own class reference and peer table, separate from the outer
			/// class, because it maps a distinct Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the runtime WhenMappings' own peer-member table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Same threshold pair as the outer class, pointing at the WhenMappings Java class and
			/// managed type.
			/// </summary>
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
			/// Binds the Java class name RemoteDataAccess$WhenMappings to this nested managed type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/RemoteDataAccess$WhenMappings", typeof (WhenMappings));

			/// <summary>
			/// The only constructor is internal and wraps an existing Java reference, so managed
			/// code outside this assembly cannot create a WhenMappings directly.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

	}
}
