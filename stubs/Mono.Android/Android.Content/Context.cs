// Stand-in for Mono.Android's Android.Content.Context: the app's Context, made by the host.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content {

	/// <summary>
	/// This class is not abstract here, unlike Mono.Android's Context, and only FilesDir and
	/// GetDatabasePath of that class's members exist.
	/// </summary>
	[Register ("android/content/Context", DoNotGenerateAcw=true)]
	public class Context : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/content/Context", typeof (Context));

		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public override JniPeerMembers JniPeerMembers => _members;

		public unsafe Java.IO.File? FilesDir
			=> GetObject<Java.IO.File> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFilesDir.()Ljava/io/File;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

		public unsafe Java.IO.File? GetDatabasePath (string name)
		{
			var native_name = JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDatabasePath.(Ljava/lang/String;)Ljava/io/File;", this, __args);
				return GetObject<Java.IO.File> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}
	}
}
