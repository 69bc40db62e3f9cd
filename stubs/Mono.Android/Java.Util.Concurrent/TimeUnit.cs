// Stand-in for Mono.Android's Java.Util.Concurrent.TimeUnit.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Util.Concurrent {

	[Register ("java/util/concurrent/TimeUnit", DoNotGenerateAcw=true)]
	public sealed class TimeUnit : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/util/concurrent/TimeUnit", typeof (TimeUnit));

		internal TimeUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public override JniPeerMembers JniPeerMembers => _members;

		public static TimeUnit Milliseconds => Field ("MILLISECONDS.Ljava/util/concurrent/TimeUnit;");

		public static TimeUnit Seconds => Field ("SECONDS.Ljava/util/concurrent/TimeUnit;");

		static TimeUnit Field (string encodedMember)
			=> GetObject<TimeUnit> (_members.StaticFields.GetObjectValue (encodedMember).Handle, JniHandleOwnership.TransferLocalRef)!;
	}
}
