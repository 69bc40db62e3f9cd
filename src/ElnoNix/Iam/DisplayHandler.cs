/*
 * Wraps the Java DisplayHandler, so managed code can report that a display has finished by passing
 * a ResolutionInfo to its finished method. Instances come only from Java handles, since the
 * constructor is internal. Finished makes one nonvirtual void call and keeps its argument alive
 * until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Iam {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam']/class[@name='DisplayHandler']"
	[global::Android.Runtime.Register ("com/elnonix/iam/DisplayHandler", DoNotGenerateAcw=true)]
	public sealed partial class DisplayHandler : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/DisplayHandler", typeof (DisplayHandler));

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
		/// Used by the runtime to wrap Java DisplayHandler handles passed into managed code.
		/// </summary>
		internal DisplayHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='DisplayHandler']/method[@name='finished' and count(parameter)=1 and parameter[1][@type='com.elnonix.iam.ResolutionInfo']]"
		[Register ("finished", "(Lcom/elnonix/iam/ResolutionInfo;)V", "")]
		public unsafe void Finished (global::ElnoNix.Iam.ResolutionInfo? resolutionInfo)
		{
			const string __id = "finished.(Lcom/elnonix/iam/ResolutionInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null resolution becomes IntPtr.Zero, so Java receives null; otherwise the
				// wrapper's existing handle is passed without a new reference.
				__args [0] = new JniArgumentValue ((resolutionInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resolutionInfo).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the ResolutionInfo wrapper reachable until finished returns, so its handle
				// is not released while Java still uses it.
				global::System.GC.KeepAlive (resolutionInfo);
			}
		}
	}
}
