// Stand-in for Mono.Android's Android.Database.ICursor (android.database.Cursor) and its invoker:
// the members that read rows.
using System;
using Android.Runtime;

namespace Android.Database {

	[Register ("android/database/Cursor", "", "Android.Database.ICursorInvoker")]
	public interface ICursor : IJavaObject, IDisposable, Java.Interop.IJavaPeerable {
		/// <summary>
		/// Only the row-reading members exist here; Mono.Android's ICursor also has GetInt,
		/// GetLong, IsNull, ColumnNames and many more.
		/// </summary>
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

		IntPtr id_getCount;
		public unsafe int Count {
			get {
				if (id_getCount == IntPtr.Zero)
					id_getCount = JNIEnv.GetMethodID (class_ref, "getCount", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getCount, null);
			}
		}

		IntPtr id_moveToFirst;
		public unsafe bool MoveToFirst ()
		{
			if (id_moveToFirst == IntPtr.Zero)
				id_moveToFirst = JNIEnv.GetMethodID (class_ref, "moveToFirst", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_moveToFirst, null);
		}

		IntPtr id_moveToNext;
		public unsafe bool MoveToNext ()
		{
			if (id_moveToNext == IntPtr.Zero)
				id_moveToNext = JNIEnv.GetMethodID (class_ref, "moveToNext", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_moveToNext, null);
		}

		IntPtr id_getColumnIndex_Ljava_lang_String_;
		public unsafe int GetColumnIndex (string? columnName)
		{
			if (id_getColumnIndex_Ljava_lang_String_ == IntPtr.Zero)
				id_getColumnIndex_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getColumnIndex", "(Ljava/lang/String;)I");
			var native_columnName = JNIEnv.NewString (columnName);
			try {
				var __args = stackalloc JValue [1];
				__args [0] = new JValue (native_columnName);
				return JNIEnv.CallIntMethod (Handle, id_getColumnIndex_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_columnName);
			}
		}

		IntPtr id_getString_I;
		public unsafe string? GetString (int columnIndex)
		{
			if (id_getString_I == IntPtr.Zero)
				id_getString_I = JNIEnv.GetMethodID (class_ref, "getString", "(I)Ljava/lang/String;");
			var __args = stackalloc JValue [1];
			__args [0] = new JValue (columnIndex);
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getString_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		IntPtr id_close;
		public void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			JNIEnv.CallVoidMethod (Handle, id_close);
		}
	}
}
