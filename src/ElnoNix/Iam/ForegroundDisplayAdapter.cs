/*
 * Lets C# code subclass the Java class com/elnonix/iam/ForegroundDisplayAdapter and lets Java call
 * into those subclasses. Calls from Java arrive at the static n_* methods. The runtime finds them
 * through the Get*Handler methods named in each Register attribute; each one turns the raw handles
 * into managed peers and calls the virtual or abstract C# member. Calls from C# to IsReady go the
 * other way, out to Java through the shared static _members. ForegroundDisplayAdapterInvoker wraps
 * Java instances that have no C# subclass and forwards the abstract methods to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Iam {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam']/class[@name='ForegroundDisplayAdapter']"
	[global::Android.Runtime.Register ("com/elnonix/iam/ForegroundDisplayAdapter", DoNotGenerateAcw=true)]
	public abstract class ForegroundDisplayAdapter : global::Java.Lang.Object, global::ElnoNix.Iam.IInAppMessageAdapter {
		/// <summary>
		/// Holds the JNI class name together with the managed type. Every method lookup and
		/// invocation in ForegroundDisplayAdapter goes through this one static instance, which all
		/// instances share.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/ForegroundDisplayAdapter", typeof (ForegroundDisplayAdapter));

		/// <summary>
		/// Gives the JNI class handle resolved by _members. The new keyword hides the inherited
		/// member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Exposes three Java int constants as C# consts with the values OK = 0, RETRY = 1 and
		/// CANCEL = 2. Each Register name is the Java field name, so the names and values must stay
		/// in step with the Java class.
		/// </summary>
		public static class InterfaceConsts {
			[Register ("CANCEL")]
			public const int Cancel = 2;

			[Register ("OK")]
			public const int Ok = 0;

			[Register ("RETRY")]
			public const int Retry = 1;
		}

		/// <summary>
		/// Used when a managed peer is made for a Java object that already exists. transfer decides
		/// whether this peer takes over javaReference or leaves it with the caller.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification="Base class has annotated id_ctor")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification="There is a fallback path for when the preserved constructor is not available.")]
		protected ForegroundDisplayAdapter (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.iam']/class[@name='ForegroundDisplayAdapter']/constructor[@name='ForegroundDisplayAdapter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ForegroundDisplayAdapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The JNI signature of the Java no-argument constructor.
			const string __id = "()V";

			// A handle is already set when the runtime builds this peer around an existing Java
			// object. Returning here avoids creating a second Java instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type lets a C# subclass get its own matching Java class.
			// SetHandle must run between the start and finish calls so this peer owns the new
			// local reference before creation completes.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Delegate for isReady, created lazily on the first request and then reused by every
		/// instance.
		/// </summary>
		static Delegate? cb_isReady_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Its name matches the third argument of the Register attribute on IsReady. The runtime
		/// calls it to get the callback when it binds a Java override to C#.
		/// </summary>
		static Delegate GetIsReady_Landroid_content_Context_Handler ()
		{
			if (cb_isReady_Landroid_content_Context_ == null)
				cb_isReady_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_IsReady_Landroid_content_Context_));
			return cb_isReady_Landroid_content_Context_;
		}

		/// <summary>
		/// Called from Java. It resolves the peer for native__this without taking ownership of that
		/// handle. The context handle is converted too, so a Java null becomes a null Context. It
		/// then calls the virtual IsReady, which means a C# override runs if one exists.
		/// </summary>
		static bool n_IsReady_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::ElnoNix.Iam.ForegroundDisplayAdapter __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.ForegroundDisplayAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsReady (context);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='ForegroundDisplayAdapter']/method[@name='isReady' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isReady", "(Landroid/content/Context;)Z", "GetIsReady_Landroid_content_Context_Handler")]
		public virtual unsafe bool IsReady (global::Android.Content.Context? context)
		{
			// A null context is sent to Java as IntPtr.Zero, which is a Java null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The key is the Java name, a dot, then the JNI signature, and it must match the
				// Java declaration exactly. The call is dispatched according to ThresholdType and
				// ThresholdClass, so a C# override that calls base reaches the Java implementation
				// and does not loop back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isReady.(Landroid/content/Context;)Z", this, __args);
				return __rm;
			} finally {
				// Keeps context reachable until the Java call returns, so its handle cannot be
				// released while Java is still using it.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached delegate for the two-argument onDisplay callback, built once and shared by all
		/// instances.
		/// </summary>
		static Delegate? cb_onDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_;
#pragma warning disable 0169
		/// <summary>
		/// Its name matches the connector string in the Register attribute on OnDisplay.
		/// </summary>
		static Delegate GetOnDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_Handler ()
		{
			if (cb_onDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_ == null)
				cb_onDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_));
			return cb_onDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_;
		}

		/// <summary>
		/// Java entry point for onDisplay. It converts both reference arguments to managed objects,
		/// or to null when the handle is null, and then dispatches to the C# implementation.
		/// </summary>
		static void n_OnDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_displayHandler)
		{
			global::ElnoNix.Iam.ForegroundDisplayAdapter __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.ForegroundDisplayAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::ElnoNix.Iam.DisplayHandler? displayHandler = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.DisplayHandler> (native_displayHandler, JniHandleOwnership.DoNotTransfer);
			// OnDisplay is abstract, so a concrete subclass must provide this call target.
			__this.OnDisplay (context, displayHandler);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='ForegroundDisplayAdapter']/method[@name='onDisplay' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.elnonix.iam.DisplayHandler']]"
		[Register ("onDisplay", "(Landroid/content/Context;Lcom/elnonix/iam/DisplayHandler;)V", "GetOnDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_Handler")]
		public abstract void OnDisplay (global::Android.Content.Context? context, global::ElnoNix.Iam.DisplayHandler? displayHandler);

		/// <summary>
		/// Cached delegate for the onFinish callback.
		/// </summary>
		static Delegate? cb_onFinish_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Its name matches the connector string in the Register attribute on OnFinish.
		/// </summary>
		static Delegate GetOnFinish_Landroid_content_Context_Handler ()
		{
			if (cb_onFinish_Landroid_content_Context_ == null)
				cb_onFinish_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnFinish_Landroid_content_Context_));
			return cb_onFinish_Landroid_content_Context_;
		}

		/// <summary>
		/// Java entry point for onFinish. It resolves the peer and the context and then calls the
		/// abstract OnFinish.
		/// </summary>
		static void n_OnFinish_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::ElnoNix.Iam.ForegroundDisplayAdapter __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.ForegroundDisplayAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// Returns nothing to Java; the result of the managed call is simply finished.
			__this.OnFinish (context);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='ForegroundDisplayAdapter']/method[@name='onFinish' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("onFinish", "(Landroid/content/Context;)V", "GetOnFinish_Landroid_content_Context_Handler")]
		public abstract void OnFinish (global::Android.Content.Context? context);

		/// <summary>
		/// Cached delegate for onPrepare, the only callback in this class that returns an int.
		/// </summary>
		static Delegate? cb_onPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_;
#pragma warning disable 0169
		/// <summary>
		/// Its name matches the connector string in the Register attribute on OnPrepare.
		/// </summary>
		static Delegate GetOnPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_Handler ()
		{
			if (cb_onPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_ == null)
				cb_onPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_I (n_OnPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_));
			return cb_onPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_;
		}

		/// <summary>
		/// Java entry point for onPrepare. The int that the C# OnPrepare returns is passed back to
		/// the Java caller as is.
		/// </summary>
		static int n_OnPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_assets)
		{
			global::ElnoNix.Iam.ForegroundDisplayAdapter __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.ForegroundDisplayAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// The Assets type comes from the ElnoNix.Iam.Assets namespace, which matches the Java
			// package com.elnonix.iam.assets.
			global::ElnoNix.Iam.Assets.Assets? assets = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Assets.Assets> (native_assets, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.OnPrepare (context, assets);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='ForegroundDisplayAdapter']/method[@name='onPrepare' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.elnonix.iam.assets.Assets']]"
		[Register ("onPrepare", "(Landroid/content/Context;Lcom/elnonix/iam/assets/Assets;)I", "GetOnPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_Handler")]
		public abstract int OnPrepare (global::Android.Content.Context? context, global::ElnoNix.Iam.Assets.Assets? assets);

		/// <summary>
		/// Returns this class's _members so that the inherited Java.Lang.Object code resolves
		/// members against com/elnonix/iam/ForegroundDisplayAdapter.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the runtime at which class and type to switch between
		/// virtual and non-virtual Java calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type that _members was built with, here ForegroundDisplayAdapter.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}

	/// <summary>
	/// Concrete wrapper that the runtime uses when a Java object of this abstract class reaches C#
	/// and has no C# subclass behind it.
	/// </summary>
	[global::Android.Runtime.Register ("com/elnonix/iam/ForegroundDisplayAdapter", DoNotGenerateAcw=true)]
	internal class ForegroundDisplayAdapterInvoker : global::ElnoNix.Iam.ForegroundDisplayAdapter {
		/// <summary>
		/// Wraps an existing handle. This type has no constructor that creates a new Java object.
		/// </summary>
		public ForegroundDisplayAdapterInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Its own member table, keyed to the invoker type, so lookups report
		/// ForegroundDisplayAdapterInvoker as the managed peer type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/ForegroundDisplayAdapter", typeof (ForegroundDisplayAdapterInvoker));

		/// <summary>
		/// Overrides the base class's table with the invoker's own.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker type, so dispatch decisions are made against the invoker and not the
		/// abstract base.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='ForegroundDisplayAdapter']/method[@name='onDisplay' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.elnonix.iam.DisplayHandler']]"
		[Register ("onDisplay", "(Landroid/content/Context;Lcom/elnonix/iam/DisplayHandler;)V", "GetOnDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_Handler")]
		public override unsafe void OnDisplay (global::Android.Content.Context? context, global::ElnoNix.Iam.DisplayHandler? displayHandler)
		{
			// Forwards OnDisplay to the Java implementation, because the invoker has no managed
			// body to run.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((displayHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) displayHandler).Handle);
				// The abstract invoke always dispatches virtually in Java, so the Java object's
				// own onDisplay runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onDisplay.(Landroid/content/Context;Lcom/elnonix/iam/DisplayHandler;)V", this, __args);
			} finally {
				// Both arguments are kept alive until the Java call returns.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (displayHandler);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='ForegroundDisplayAdapter']/method[@name='onFinish' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("onFinish", "(Landroid/content/Context;)V", "GetOnFinish_Landroid_content_Context_Handler")]
		public override unsafe void OnFinish (global::Android.Content.Context? context)
		{
			// Forwards OnFinish to Java, with a null context sent as a Java null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onFinish.(Landroid/content/Context;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='ForegroundDisplayAdapter']/method[@name='onPrepare' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.elnonix.iam.assets.Assets']]"
		[Register ("onPrepare", "(Landroid/content/Context;Lcom/elnonix/iam/assets/Assets;)I", "GetOnPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_Handler")]
		public override unsafe int OnPrepare (global::Android.Content.Context? context, global::ElnoNix.Iam.Assets.Assets? assets)
		{
			// Forwards OnPrepare to Java and returns Java's int unchanged.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((assets == null) ? IntPtr.Zero : ((global::Java.Lang.Object) assets).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("onPrepare.(Landroid/content/Context;Lcom/elnonix/iam/assets/Assets;)I", this, __args);
			} finally {
				// Keeps both arguments reachable until the Java call has returned.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (assets);
			}
		}
	}
}
