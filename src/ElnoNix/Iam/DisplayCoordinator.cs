/*
 * Lets managed code subclass the abstract Java DisplayCoordinator and answer its isReady query. It
 * also lets managed code read isReady from Java coordinators it did not create. For a managed
 * subclass, the public constructor creates the Java peer, and Java calls to isReady reach
 * n_IsReady, which finds the managed object and returns its IsReady override. For a Java object
 * with no managed subclass, DisplayCoordinatorInvoker wraps the handle, and its IsReady makes the
 * call into Java instead.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Iam {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam']/class[@name='DisplayCoordinator']"
	[global::Android.Runtime.Register ("com/elnonix/iam/DisplayCoordinator", DoNotGenerateAcw=true)]
	public abstract partial class DisplayCoordinator : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/DisplayCoordinator", typeof (DisplayCoordinator));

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
		/// Wraps an existing Java coordinator; used by subclasses such as
		/// DisplayCoordinatorInvoker.
		/// </summary>
		protected DisplayCoordinator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.iam']/class[@name='DisplayCoordinator']/constructor[@name='DisplayCoordinator' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DisplayCoordinator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means a Java object already backs this instance, so creating
			// another Java object would leave two peers for one managed object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passes the runtime type, so a managed subclass gets the Java class registered for
			// that subclass rather than the abstract base, which Java cannot instantiate.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle is stored before FinishCreateInstance runs the Java constructor, so any
			// Java call back into this object during construction finds its managed peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate? cb_isReady;
#pragma warning disable 0169
		static Delegate GetIsReadyHandler ()
		{
			// Built on the first request and then reused, so every Java isReady call into managed
			// code shares one delegate.
			if (cb_isReady == null)
				cb_isReady = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsReady));
			return cb_isReady;
		}

		static bool n_IsReady (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed coordinator for the Java object without taking ownership of the
			// caller's reference, then returns its abstract IsReady.
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.DisplayCoordinator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsReady;
		}
#pragma warning restore 0169

		public abstract bool IsReady {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='DisplayCoordinator']/method[@name='isReady' and count(parameter)=0]"
			[Register ("isReady", "()Z", "GetIsReadyHandler")] get;
		}
	}

	[global::Android.Runtime.Register ("com/elnonix/iam/DisplayCoordinator", DoNotGenerateAcw=true)]
	internal partial class DisplayCoordinatorInvoker : DisplayCoordinator {
		/// <summary>
		/// Used for Java coordinators with no managed subclass, so IsReady can forward to Java.
		/// </summary>
		public DisplayCoordinatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Keyed with the invoker's type, so ThresholdType reports DisplayCoordinatorInvoker while
		/// the Java class is the same.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/DisplayCoordinator", typeof (DisplayCoordinatorInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe bool IsReady {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='DisplayCoordinator']/method[@name='isReady' and count(parameter)=0]"
			[Register ("isReady", "()Z", "GetIsReadyHandler")]
			get {
				const string __id = "isReady.()Z";
				// A virtual dispatch that reaches the concrete Java implementation of isReady; a
				// nonvirtual call would target the abstract declaration, which has no body.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}
	}
}
