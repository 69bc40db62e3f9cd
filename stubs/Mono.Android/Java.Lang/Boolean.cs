// Stand-in for Mono.Android's Java.Lang.Boolean: a boxed java.lang.Boolean (a boxed bool on the
// stand-in VM).
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {

	[Register ("java/lang/Boolean", DoNotGenerateAcw=true)]
	public sealed class Boolean : Object {
		internal Boolean (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public bool BooleanValue () => (bool) JavaVm.Target (Handle)!;
	}
}
