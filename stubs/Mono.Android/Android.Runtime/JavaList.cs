// Stand-in for Mono.Android's JavaList, JavaList<T> and JavaCollection<T>: a java.util.ArrayList (a
// List<object> on the stand-in VM) read from C#, and the marshalling of IList<T> and ICollection<T>
// parameters and results.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime {

	[Register ("java/util/ArrayList", DoNotGenerateAcw=true)]
	public class JavaList : Java.Lang.Object, IEnumerable {

		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		IList<object> Items => (IList<object>) JavaVm.Target (Handle)!;

		public int Count => Items.Count;

		public object? this [int index] => FromJava (Items [index], typeof (Java.Lang.Object));

		public IEnumerator GetEnumerator ()
		{
			for (int i = 0; i < Count; i++)
				yield return this [i];
		}

		// A Java element as C# sees it: a string as itself, any other object as its peer.
		internal static object? FromJava (object? item, Type type)
			=> item is string ? item : Peers.GetObject (JavaVm.NewReference (item), JniHandleOwnership.TransferLocalRef, type);

		internal static object? ToJava (object? item) => item is IJavaObject peer ? JavaVm.Target (peer.Handle) : item;
	}

	public class JavaList<T> : JavaList {

		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public static IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var items = ((IEnumerable<object>) JavaVm.Target (handle)!).Select (item => (T) FromJava (item, typeof (T))!).ToList ();
			if (transfer != JniHandleOwnership.DoNotTransfer)
				JavaVm.DeleteReference (handle);
			return items;
		}

		public static IntPtr ToLocalJniHandle (IList<T>? items)
			=> items == null ? IntPtr.Zero : JavaVm.NewReference (items.Select (item => ToJava (item)).ToList ());
	}
}

namespace Android.Runtime {

	public static class JavaCollection<T> {

		public static ICollection<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JavaList<T>.FromJniHandle (handle, transfer);

		public static IntPtr ToLocalJniHandle (ICollection<T>? items) => JavaList<T>.ToLocalJniHandle (items?.ToList ());
	}
}
