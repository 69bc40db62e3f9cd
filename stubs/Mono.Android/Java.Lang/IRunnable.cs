// Stand-in for Mono.Android's Java.Lang.IRunnable (java.lang.Runnable) and its invoker.
using System;
using Android.Runtime;

namespace Java.Lang {

	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public interface IRunnable : IJavaObject, IDisposable, Java.Interop.IJavaPeerable {
		[Register ("run", "()V", "GetRunHandler:Java.Lang.IRunnableInvoker, Mono.Android")]
		void Run ();
	}

	[Register ("java/lang/Runnable", DoNotGenerateAcw=true)]
	internal sealed class IRunnableInvoker : Object, IRunnable {
		IntPtr id_run;

		public IRunnableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate? cb_run;
		static Delegate GetRunHandler () => cb_run ??= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);

		static void n_Run (IntPtr jnienv, IntPtr native__this) => GetObject<IRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Run ();

		public void Run ()
		{
			if (id_run == IntPtr.Zero) {
				var javaClass = JNIEnv.GetObjectClass (Handle);
				id_run = JNIEnv.GetMethodID (javaClass, "run", "()V");
				JNIEnv.DeleteLocalRef (javaClass);
			}
			JNIEnv.CallVoidMethod (Handle, id_run);
		}
	}
}
