/*
 * Exposes a Java in-app message object to managed code. A managed instance only adopts an existing
 * Java reference, obtained through FromJson or another wrapped call, because its constructor is
 * internal. The string constants copy the Java fields named in their Register attributes as
 * compile-time values. Each getter calls its Java counterpart non-virtually through the shared
 * _members table and converts the returned local reference into a managed string or wrapper that
 * takes ownership of it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Iam {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessage']"
	[global::Android.Runtime.Register ("com/elnonix/iam/InAppMessage", DoNotGenerateAcw=true)]
	public sealed partial class InAppMessage : global::Java.Lang.Object {
		/// <summary>
		/// Caches the Java class and method lookups for com/elnonix/iam/InAppMessage; every call in
		/// this class goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/InAppMessage", typeof (InAppMessage));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java reference; transfer decides whether this wrapper owns that
		/// reference or leaves it to the caller.
		/// </summary>
		internal InAppMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessage']/field[@name='TYPE_AIRSHIP_LAYOUT']"
		[Register ("TYPE_AIRSHIP_LAYOUT")]
		public const string TypeAirshipLayout = (string) "layout";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessage']/field[@name='TYPE_BANNER']"
		[Register ("TYPE_BANNER")]
		public const string TypeBanner = (string) "banner";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessage']/field[@name='TYPE_CUSTOM']"
		[Register ("TYPE_CUSTOM")]
		public const string TypeCustom = (string) "custom";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessage']/field[@name='TYPE_FULLSCREEN']"
		[Register ("TYPE_FULLSCREEN")]
		public const string TypeFullscreen = (string) "fullscreen";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessage']/field[@name='TYPE_HTML']"
		[Register ("TYPE_HTML")]
		public const string TypeHtml = (string) "html";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessage']/field[@name='TYPE_MODAL']"
		[Register ("TYPE_MODAL")]
		public const string TypeModal = (string) "modal";

		/// <summary>
		/// Gives null when the Java getter returns null, and otherwise a wrapper typed as
		/// IDisplayContent.
		/// </summary>
		public unsafe global::ElnoNix.Iam.IDisplayContent? DisplayContent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessage']/method[@name='getDisplayContent' and count(parameter)=0]"
			[Register ("getDisplayContent", "()Lcom/elnonix/iam/DisplayContent;", "")]
			get {
				// The id joins the Java method name with its JNI signature; _members uses it as
				// the key to find and cache the method ID.
				const string __id = "getDisplayContent.()Lcom/elnonix/iam/DisplayContent;";
				// The non-virtual call runs this Java class's own getter. The class is sealed, so
				// no managed override can exist to be bypassed.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IDisplayContent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessage']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed one and frees the local
				// reference through TransferLocalRef; a null Java string gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessage']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Converts like Name; the ! only changes the declared nullability and adds no
				// runtime check.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessage']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='com.elnonix.json.JsonValue']]"
		[Register ("fromJson", "(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/iam/InAppMessage;", "")]
		public static unsafe global::ElnoNix.Iam.InAppMessage FromJson (global::ElnoNix.Json.JsonValue? json)
		{
			const string __id = "fromJson.(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/iam/InAppMessage;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null json is sent to Java as a null reference; what happens then is decided on
				// the Java side.
				__args [0] = new JniArgumentValue ((json == null) ? IntPtr.Zero : ((global::Java.Lang.Object) json).Handle);
				// A static Java call needs no instance, which makes this the way managed code
				// obtains a new InAppMessage from JSON.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps json reachable until the Java call returns, so its wrapper cannot be
				// collected and release the handle while Java still uses it.
				global::System.GC.KeepAlive (json);
			}
		}
	}
}
