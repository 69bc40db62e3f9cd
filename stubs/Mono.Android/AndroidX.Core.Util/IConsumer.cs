// Stand-in for AndroidX's AndroidX.Core.Util.IConsumer (androidx.core.util.Consumer) and its invoker.
using System;
using Android.Runtime;

namespace AndroidX.Core.Util {

	[Register ("androidx/core/util/Consumer", "", "AndroidX.Core.Util.IConsumerInvoker")]
	public interface IConsumer : IJavaObject, IDisposable, Java.Interop.IJavaPeerable {
		/// <summary>
		/// The connector names Mono.Android as the invoker's assembly; in the AndroidX binding the
		/// invoker lives in Xamarin.AndroidX.Core.
		/// </summary>
		[Register ("accept", "(Ljava/lang/Object;)V", "GetAccept_Ljava_lang_Object_Handler:AndroidX.Core.Util.IConsumerInvoker, Mono.Android")]
		void Accept (Java.Lang.Object? t);
	}

	[Register ("androidx/core/util/Consumer", DoNotGenerateAcw=true)]
	internal sealed class IConsumerInvoker : Java.Lang.Object, IConsumer {
		IntPtr id_accept;

		public IConsumerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate? cb_accept;
		static Delegate GetAccept_Ljava_lang_Object_Handler () => cb_accept ??= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Accept);

		static void n_Accept (IntPtr jnienv, IntPtr native__this, IntPtr native_t)
			=> GetObject<IConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Accept (GetObject<Java.Lang.Object> (native_t, JniHandleOwnership.DoNotTransfer));

		public unsafe void Accept (Java.Lang.Object? t)
		{
			if (id_accept == IntPtr.Zero) {
				var javaClass = JNIEnv.GetObjectClass (Handle);
				id_accept = JNIEnv.GetMethodID (javaClass, "accept", "(Ljava/lang/Object;)V");
				JNIEnv.DeleteLocalRef (javaClass);
			}
			var __args = stackalloc JValue [1];
			__args [0] = new JValue (t);
			JNIEnv.CallVoidMethod (Handle, id_accept, __args);
		}
	}
}
