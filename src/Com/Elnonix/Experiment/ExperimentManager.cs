/*
 * Exposes a Java ExperimentManager object to managed code as a bare wrapper with no bound methods.
 * Its static peer-members table links the managed type to the Java class path. ThresholdClass
 * returns the Java class handle and ThresholdType returns the managed type. New wrappers are built
 * only through the protected constructor, from a Java reference that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Experiment {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.experiment']/class[@name='ExperimentManager']"
	[global::Android.Runtime.Register ("com/elnonix/experiment/ExperimentManager", DoNotGenerateAcw=true)]
	public partial class ExperimentManager : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/experiment/ExperimentManager", typeof (ExperimentManager));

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
		/// No Java object is created here. The given reference is either adopted or borrowed,
		/// depending on the transfer flag.
		/// </summary>
		protected ExperimentManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
