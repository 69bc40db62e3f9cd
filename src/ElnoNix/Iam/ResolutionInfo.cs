/*
 * Wraps a Java resolution-info object for managed code, with a read-only Type getter and a static
 * Dismissed factory. Instances only come from existing Java references, since the constructor is
 * internal. All calls go through the shared _members table for com/elnonix/iam/ResolutionInfo.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Iam {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam']/class[@name='ResolutionInfo']"
	[global::Android.Runtime.Register ("com/elnonix/iam/ResolutionInfo", DoNotGenerateAcw=true)]
	public sealed partial class ResolutionInfo : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/ResolutionInfo", typeof (ResolutionInfo));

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
		/// Wraps an existing Java reference; transfer states whether the wrapper takes ownership of
		/// it.
		/// </summary>
		internal ResolutionInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam']/class[@name='ResolutionInfo']/field[@name='TYPE_USER_DISMISSED']"
		[Register ("TYPE_USER_DISMISSED")]
		public const string TypeUserDismissed = (string) "user_dismissed";

		/// <summary>
		/// Calls the Java getType non-virtually and copies the returned string into managed memory,
		/// releasing the local reference.
		/// </summary>
		public unsafe string Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='ResolutionInfo']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='ResolutionInfo']/method[@name='dismissed' and count(parameter)=0]"
		[Register ("dismissed", "()Lcom/elnonix/iam/ResolutionInfo;", "")]
		public static unsafe global::ElnoNix.Iam.ResolutionInfo Dismissed ()
		{
			const string __id = "dismissed.()Lcom/elnonix/iam/ResolutionInfo;";
			// A static Java call with no parameters, so null stands in for the argument array.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The returned local reference is handed to the wrapper through TransferLocalRef, and
			// the ! adds no null check at runtime.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.ResolutionInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
}
