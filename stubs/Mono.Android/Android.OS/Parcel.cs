// Stand-in for Mono.Android's Android.OS parcel types: Parcel, IParcelable, IParcelableCreator
// (with its invoker) and ParcelableWriteFlags.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.OS {

	[Flags]
	public enum ParcelableWriteFlags {
		None = 0,
		ReturnValue = 1,
	}

	/// <summary>
	/// Only Obtain and SetDataPosition exist here; Mono.Android's Parcel also writes and reads
	/// values and has Recycle.
	/// </summary>
	[Register ("android/os/Parcel", DoNotGenerateAcw=true)]
	public sealed class Parcel : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/os/Parcel", typeof (Parcel));

		internal Parcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public override JniPeerMembers JniPeerMembers => _members;

		public static unsafe Parcel Obtain ()
			=> GetObject<Parcel> (_members.StaticMethods.InvokeObjectMethod ("obtain.()Landroid/os/Parcel;", null).Handle, JniHandleOwnership.TransferLocalRef)!;

		public unsafe void SetDataPosition (int pos)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (pos);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setDataPosition.(I)V", this, __args);
		}
	}

	[Register ("android/os/Parcelable", "", "")]
	public interface IParcelable : IJavaObject, IDisposable, IJavaPeerable {
		int DescribeContents ();

		void WriteToParcel (Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags);
	}

	[Register ("android/os/Parcelable$Creator", "", "Android.OS.IParcelableCreatorInvoker")]
	public interface IParcelableCreator : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Mono.Android's IParcelableCreator also declares NewArray(int), which is absent here.
		/// </summary>
		Java.Lang.Object? CreateFromParcel (Parcel? source);
	}

	[Register ("android/os/Parcelable$Creator", DoNotGenerateAcw=true)]
	internal sealed class IParcelableCreatorInvoker : Java.Lang.Object, IParcelableCreator {
		IntPtr id_createFromParcel;

		public IParcelableCreatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public unsafe Java.Lang.Object? CreateFromParcel (Parcel? source)
		{
			if (id_createFromParcel == IntPtr.Zero) {
				var javaClass = JNIEnv.GetObjectClass (Handle);
				id_createFromParcel = JNIEnv.GetMethodID (javaClass, "createFromParcel", "(Landroid/os/Parcel;)Ljava/lang/Object;");
				JNIEnv.DeleteLocalRef (javaClass);
			}
			var __args = stackalloc JValue [1];
			__args [0] = new JValue (source);
			return GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_createFromParcel, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
