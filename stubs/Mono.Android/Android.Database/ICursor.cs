// Stand-in for Mono.Android's Android.Database.ICursor (android.database.Cursor) and its invoker:
// the members that read rows.
using System;
using Android.Runtime;

namespace Android.Database {

	[Register ("android/database/Cursor", "", "Android.Database.ICursorInvoker")]
	public interface ICursor : IJavaObject, IDisposable, Java.Interop.IJavaPeerable {
		int Count { get; }

		bool MoveToFirst ();

		bool MoveToNext ();

		int GetColumnIndex (string? columnName);

		string? GetString (int columnIndex);

		void Close ();
	}

	[Register ("android/database/Cursor", DoNotGenerateAcw=true)]
	internal sealed class ICursorInvoker : Java.Lang.Object, ICursor {
		IntPtr class_ref;

		public ICursorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
			var local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public unsafe int Count => JNIEnv.CallIntMethod (Handle, JNIEnv.GetMethodID (class_ref, "getCount", "()I"), null);

		public unsafe bool MoveToFirst () => JNIEnv.CallBooleanMethod (Handle, JNIEnv.GetMethodID (class_ref, "moveToFirst", "()Z"), null);

		public unsafe bool MoveToNext () => JNIEnv.CallBooleanMethod (Handle, JNIEnv.GetMethodID (class_ref, "moveToNext", "()Z"), null);

		public unsafe int GetColumnIndex (string? columnName)
		{
			var native_columnName = JNIEnv.NewString (columnName);
			try {
				var __args = stackalloc JValue [1];
				__args [0] = new JValue (native_columnName);
				return JNIEnv.CallIntMethod (Handle, JNIEnv.GetMethodID (class_ref, "getColumnIndex", "(Ljava/lang/String;)I"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_columnName);
			}
		}

		public unsafe string? GetString (int columnIndex)
		{
			var __args = stackalloc JValue [1];
			__args [0] = new JValue (columnIndex);
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "getString", "(I)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		public void Close () => JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "close", "()V"));
	}
}
