/*
 * Exposes the Java interface com/elnonix/iam/DisplayContent to C#. It does this through an
 * interface holding its JSON key strings, an obsolete abstract class that repeats those strings,
 * and an invoker that wraps Java objects implementing the interface. The invoker checks the Java
 * type of a handle before wrapping it. It holds a global reference to the wrapped object's class
 * until Dispose and looks up the toJsonValue method ID on first use. Java can also call
 * toJsonValue on managed implementations through n_ToJsonValue, which the runtime finds by its
 * connector name.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace ElnoNix.Iam {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='DisplayContent']"
	[Register ("com/elnonix/iam/DisplayContent", "", "ElnoNix.Iam.IDisplayContentInvoker")]
	public partial interface IDisplayContent : global::ElnoNix.Json.IJsonSerializable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='DisplayContent']/field[@name='ALLOW_FULLSCREEN_DISPLAY_KEY']"
		[Register ("ALLOW_FULLSCREEN_DISPLAY_KEY")]
		public const string AllowFullscreenDisplayKey = (string) "allow_fullscreen_display";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='DisplayContent']/field[@name='BACKGROUND_COLOR_KEY']"
		[Register ("BACKGROUND_COLOR_KEY")]
		public const string BackgroundColorKey = (string) "background_color";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='DisplayContent']/field[@name='BODY_KEY']"
		[Register ("BODY_KEY")]
		public const string BodyKey = (string) "body";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='DisplayContent']/field[@name='BORDER_RADIUS_KEY']"
		[Register ("BORDER_RADIUS_KEY")]
		public const string BorderRadiusKey = (string) "border_radius";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='DisplayContent']/field[@name='BUTTONS_KEY']"
		[Register ("BUTTONS_KEY")]
		public const string ButtonsKey = (string) "buttons";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='DisplayContent']/field[@name='BUTTON_LAYOUT_JOINED']"
		[Register ("BUTTON_LAYOUT_JOINED")]
		public const string ButtonLayoutJoined = (string) "joined";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='DisplayContent']/field[@name='BUTTON_LAYOUT_KEY']"
		[Register ("BUTTON_LAYOUT_KEY")]
		public const string ButtonLayoutKey = (string) "button_layout";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='DisplayContent']/field[@name='BUTTON_LAYOUT_SEPARATE']"
		[Register ("BUTTON_LAYOUT_SEPARATE")]
		public const string ButtonLayoutSeparate = (string) "separate";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='DisplayContent']/field[@name='BUTTON_LAYOUT_STACKED']"
		[Register ("BUTTON_LAYOUT_STACKED")]
		public const string ButtonLayoutStacked = (string) "stacked";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='DisplayContent']/field[@name='DISMISS_BUTTON_COLOR_KEY']"
		[Register ("DISMISS_BUTTON_COLOR_KEY")]
		public const string DismissButtonColorKey = (string) "dismiss_button_color";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='DisplayContent']/field[@name='DURATION_KEY']"
		[Register ("DURATION_KEY")]
		public const string DurationKey = (string) "duration";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='DisplayContent']/field[@name='FOOTER_KEY']"
		[Register ("FOOTER_KEY")]
		public const string FooterKey = (string) "footer";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='DisplayContent']/field[@name='HEADING_KEY']"
		[Register ("HEADING_KEY")]
		public const string HeadingKey = (string) "heading";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='DisplayContent']/field[@name='MEDIA_KEY']"
		[Register ("MEDIA_KEY")]
		public const string MediaKey = (string) "media";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='DisplayContent']/field[@name='PLACEMENT_KEY']"
		[Register ("PLACEMENT_KEY")]
		public const string PlacementKey = (string) "placement";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='DisplayContent']/field[@name='TEMPLATE_KEY']"
		[Register ("TEMPLATE_KEY")]
		public const string TemplateKey = (string) "template";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='DisplayContent']/field[@name='URL_KEY']"
		[Register ("URL_KEY")]
		public const string UrlKey = (string) "url";
	}
	/// <summary>
	/// Holds only constants, each with the same string as the matching IDisplayContent constant.
	/// The internal constructor stops code outside this assembly from subclassing it.
	/// </summary>
	[global::Android.Runtime.Register ("com/elnonix/iam/DisplayContent", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'ElnoNix.Iam.IDisplayContent' type. This class will be removed in a future release.")]
	public abstract class DisplayContent : global::Java.Lang.Object {
		/// <summary>
		/// The internal constructor leaves the class no public way to be created.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification="Base class has annotated id_ctor")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification="There is a fallback path for when the preserved constructor is not available.")]
		internal DisplayContent () : base ()
		{
		}

		/// <summary>
		/// Each Register name is the Java field name. Its value must stay equal to the
		/// IDisplayContent constant named in the Obsolete message, or old and new callers will read
		/// different keys.
		/// </summary>
		[global::Android.Runtime.Register ("ALLOW_FULLSCREEN_DISPLAY_KEY")]
		[global::System.Obsolete ("Use 'ElnoNix.Iam.IDisplayContent.AllowFullscreenDisplayKey'. This class will be removed in a future release.")]
		public const string AllowFullscreenDisplayKey = (string) "allow_fullscreen_display";
		/// <summary>
		/// Same value as IDisplayContent.BackgroundColorKey.
		/// </summary>
		[global::Android.Runtime.Register ("BACKGROUND_COLOR_KEY")]
		[global::System.Obsolete ("Use 'ElnoNix.Iam.IDisplayContent.BackgroundColorKey'. This class will be removed in a future release.")]
		public const string BackgroundColorKey = (string) "background_color";
		[global::Android.Runtime.Register ("BODY_KEY")]
		[global::System.Obsolete ("Use 'ElnoNix.Iam.IDisplayContent.BodyKey'. This class will be removed in a future release.")]
		public const string BodyKey = (string) "body";
		/// <summary>
		/// Same value as IDisplayContent.BorderRadiusKey.
		/// </summary>
		[global::Android.Runtime.Register ("BORDER_RADIUS_KEY")]
		[global::System.Obsolete ("Use 'ElnoNix.Iam.IDisplayContent.BorderRadiusKey'. This class will be removed in a future release.")]
		public const string BorderRadiusKey = (string) "border_radius";
		[global::Android.Runtime.Register ("BUTTONS_KEY")]
		[global::System.Obsolete ("Use 'ElnoNix.Iam.IDisplayContent.ButtonsKey'. This class will be removed in a future release.")]
		public const string ButtonsKey = (string) "buttons";
		/// <summary>
		/// Unlike the constants ending in _KEY, Joined, Separate and Stacked are not named as keys.
		/// Their strings differ from one another and from ButtonLayoutKey.
		/// </summary>
		[global::Android.Runtime.Register ("BUTTON_LAYOUT_JOINED")]
		[global::System.Obsolete ("Use 'ElnoNix.Iam.IDisplayContent.ButtonLayoutJoined'. This class will be removed in a future release.")]
		public const string ButtonLayoutJoined = (string) "joined";
		/// <summary>
		/// Same value as IDisplayContent.ButtonLayoutKey.
		/// </summary>
		[global::Android.Runtime.Register ("BUTTON_LAYOUT_KEY")]
		[global::System.Obsolete ("Use 'ElnoNix.Iam.IDisplayContent.ButtonLayoutKey'. This class will be removed in a future release.")]
		public const string ButtonLayoutKey = (string) "button_layout";
		[global::Android.Runtime.Register ("BUTTON_LAYOUT_SEPARATE")]
		[global::System.Obsolete ("Use 'ElnoNix.Iam.IDisplayContent.ButtonLayoutSeparate'. This class will be removed in a future release.")]
		public const string ButtonLayoutSeparate = (string) "separate";
		[global::Android.Runtime.Register ("BUTTON_LAYOUT_STACKED")]
		[global::System.Obsolete ("Use 'ElnoNix.Iam.IDisplayContent.ButtonLayoutStacked'. This class will be removed in a future release.")]
		public const string ButtonLayoutStacked = (string) "stacked";
		[global::Android.Runtime.Register ("DISMISS_BUTTON_COLOR_KEY")]
		[global::System.Obsolete ("Use 'ElnoNix.Iam.IDisplayContent.DismissButtonColorKey'. This class will be removed in a future release.")]
		public const string DismissButtonColorKey = (string) "dismiss_button_color";
		/// <summary>
		/// Same value as IDisplayContent.DurationKey.
		/// </summary>
		[global::Android.Runtime.Register ("DURATION_KEY")]
		[global::System.Obsolete ("Use 'ElnoNix.Iam.IDisplayContent.DurationKey'. This class will be removed in a future release.")]
		public const string DurationKey = (string) "duration";
		[global::Android.Runtime.Register ("FOOTER_KEY")]
		[global::System.Obsolete ("Use 'ElnoNix.Iam.IDisplayContent.FooterKey'. This class will be removed in a future release.")]
		public const string FooterKey = (string) "footer";
		[global::Android.Runtime.Register ("HEADING_KEY")]
		[global::System.Obsolete ("Use 'ElnoNix.Iam.IDisplayContent.HeadingKey'. This class will be removed in a future release.")]
		public const string HeadingKey = (string) "heading";
		[global::Android.Runtime.Register ("MEDIA_KEY")]
		[global::System.Obsolete ("Use 'ElnoNix.Iam.IDisplayContent.MediaKey'. This class will be removed in a future release.")]
		public const string MediaKey = (string) "media";
		/// <summary>
		/// Same value as IDisplayContent.PlacementKey.
		/// </summary>
		[global::Android.Runtime.Register ("PLACEMENT_KEY")]
		[global::System.Obsolete ("Use 'ElnoNix.Iam.IDisplayContent.PlacementKey'. This class will be removed in a future release.")]
		public const string PlacementKey = (string) "placement";
		[global::Android.Runtime.Register ("TEMPLATE_KEY")]
		[global::System.Obsolete ("Use 'ElnoNix.Iam.IDisplayContent.TemplateKey'. This class will be removed in a future release.")]
		public const string TemplateKey = (string) "template";
		/// <summary>
		/// Same value as IDisplayContent.UrlKey.
		/// </summary>
		[global::Android.Runtime.Register ("URL_KEY")]
		[global::System.Obsolete ("Use 'ElnoNix.Iam.IDisplayContent.UrlKey'. This class will be removed in a future release.")]
		public const string UrlKey = (string) "url";
	}

	/// <summary>
	/// The runtime creates this wrapper, as named in the Register attribute on IDisplayContent,
	/// when a Java object implementing DisplayContent reaches C#.
	/// </summary>
	[global::Android.Runtime.Register ("com/elnonix/iam/DisplayContent", DoNotGenerateAcw=true)]
	internal class IDisplayContentInvoker : global::Java.Lang.Object, global::ElnoNix.Iam.IDisplayContent, global::ElnoNix.Json.IJsonSerializable {
		/// <summary>
		/// The member table is keyed to the interface's Java name. It is used for the type check in
		/// Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/DisplayContent", typeof (IDisplayContentInvoker));

		/// <summary>
		/// A global reference to the actual Java class of the wrapped object, which may be any
		/// class implementing DisplayContent. Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The class handle of the interface itself, used only to check the Java type of an
		/// incoming handle.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the wrapped object's own class rather than the interface class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for handle, converted to IDisplayContent, and lets transfer
		/// decide who owns the handle.
		/// </summary>
		public static IDisplayContent GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ElnoNix.Iam.IDisplayContent> (handle, transfer)!;
		}

		/// <summary>
		/// Runs before the base constructor. If the Java object does not implement DisplayContent,
		/// it throws InvalidCastException with that object's real Java class name, so no peer is
		/// ever built around the wrong type.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.elnonix.iam.DisplayContent'.");
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference once and then zeroes it. A second Dispose then skips
		/// the delete before base disposal runs.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference, which is only valid in the current JNI frame.
		/// It is promoted to a global reference for later calls, and the local one is deleted at
		/// once.
		/// </summary>
		public IDisplayContentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for toJsonValue, created on first request and shared across all
		/// instances.
		/// </summary>
		static Delegate? cb_toJsonValue;
		/// <summary>
		/// The runtime uses this handler to bind toJsonValue when Java calls it on a C#
		/// implementation.
		/// </summary>
		static Delegate GetToJsonValueHandler ()
		{
			if (cb_toJsonValue == null)
				cb_toJsonValue = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ToJsonValue));
			return cb_toJsonValue;
		}

		/// <summary>
		/// Resolves the managed implementer and calls its ToJsonValue. The result is turned into a
		/// local JNI handle, which Java receives as the return value.
		/// </summary>
		static IntPtr n_ToJsonValue (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Iam.IDisplayContent? __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IDisplayContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ToJsonValue ());
		}

		/// <summary>
		/// The method ID is cached per instance because it is looked up against this object's own
		/// class_ref.
		/// </summary>
		IntPtr id_toJsonValue;
		/// <summary>
		/// Calls toJsonValue virtually on the Java object. TransferLocalRef hands the returned
		/// local reference to the new wrapper, which deletes it after taking its own reference.
		/// </summary>
		public unsafe global::ElnoNix.Json.JsonValue? ToJsonValue ()
		{
			if (id_toJsonValue == IntPtr.Zero)
				id_toJsonValue = JNIEnv.GetMethodID (class_ref, "toJsonValue", "()Lcom/elnonix/json/JsonValue;");
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (JNIEnv.CallObjectMethod  (Handle, id_toJsonValue), JniHandleOwnership.TransferLocalRef);
		}

	}
}
