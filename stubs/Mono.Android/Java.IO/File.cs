// Stand-in for Mono.Android's Java.IO.File.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.IO {

	/// <summary>
	/// Only AbsolutePath exists here, of Java.IO.File's many members.
	/// </summary>
	[Register ("java/io/File", DoNotGenerateAcw=true)]
	public class File : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/io/File", typeof (File));

		protected File (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public override JniPeerMembers JniPeerMembers => _members;

		public unsafe string AbsolutePath
			=> JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAbsolutePath.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
	}
}
