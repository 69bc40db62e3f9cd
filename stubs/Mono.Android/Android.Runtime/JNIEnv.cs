// Stand-in for Mono.Android's JNIEnv, IJavaObject, JValue and JNINativeWrapper, over the stand-in VM.
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime {

	/// <summary>
	/// This enum lacks Mono.Android's DoNotRegister flag.
	/// </summary>
	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	/// <summary>
	/// Only int, long, handle and object constructors exist here; Mono.Android's JValue also takes
	/// bool, char, short, float, double and the other primitives.
	/// </summary>
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JValue {
		[FieldOffset (0)] int i;
		[FieldOffset (0)] long j;
		[FieldOffset (0)] IntPtr l;

		public JValue (int value) : this () { i = value; }
		public JValue (long value) : this () { j = value; }
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject? value) : this (value == null ? IntPtr.Zero : value.Handle) { }
	}

	public static class JNINativeWrapper {
		// A device wraps the delegate to catch exceptions at the JNI boundary; the stand-in VM calls
		// it as it is.
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	public static class JNIEnv {

		public static string? GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var text = (string?) JavaVm.Target (value);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				JavaVm.DeleteReference (value);
			return text;
		}

		public static IntPtr NewString (string? text) => JavaVm.NewReference (text);

		public static IntPtr ToLocalJniHandle (IJavaObject? value) => value == null ? IntPtr.Zero : NewGlobalRef (value.Handle);

		public static IntPtr NewGlobalRef (IntPtr jobject) => JavaVm.NewReference (JavaVm.Target (jobject));

		public static void DeleteGlobalRef (IntPtr jobject) => JavaVm.DeleteReference (jobject);

		public static void DeleteLocalRef (IntPtr jobject) => JavaVm.DeleteReference (jobject);

		public static IntPtr GetObjectClass (IntPtr jobject) => JavaVm.NewReference (JavaVm.Target (jobject)!.GetType ());

		public static bool IsInstanceOf (IntPtr jobject, IntPtr jclass) => ((Type) JavaVm.Target (jclass)!).IsInstanceOfType (JavaVm.Target (jobject));

		public static string GetClassNameFromInstance (IntPtr jobject) => JavaVm.JniName (JavaVm.Target (jobject)!.GetType ()).Replace ('/', '.');

		// The host's part: making a Java-side object that the SDK would make on a device.
		public static IntPtr FindClass (string classname) => JavaVm.NewReference (JavaVm.FindClass (classname));

		/// <summary>
		/// jclass is ignored here: the constructor found by GetMethodID alone picks the type and
		/// runs with the arguments, whereas JNI's NewObject allocates an instance of jclass before
		/// calling that constructor.
		/// </summary>
		public static unsafe IntPtr NewObject (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* values = parms)
				return JavaVm.NewReference (Call (IntPtr.Zero, jmethod, values));
		}

		public static IntPtr GetMethodID (IntPtr jclass, string name, string sig)
			=> JavaVm.NewReference (JavaVm.FindMember ((Type) JavaVm.Target (jclass)!, name, sig));

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms);

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => Call (jobject, jmethod, null);

		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (bool) Call (jobject, jmethod, parms)!;

		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (int) Call (jobject, jmethod, parms)!;

		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => JavaVm.NewReference (Call (jobject, jmethod, parms));

		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => JavaVm.NewReference (Call (jobject, jmethod, null));

		static unsafe object? Call (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			var method = (MethodBase) JavaVm.Target (jmethod)!;
			return JavaVm.Invoke (method, JavaVm.ToJava (jobject, method.DeclaringType!), JavaVm.Arguments (method.GetParameters (), (long*) parms));
		}
	}
}
