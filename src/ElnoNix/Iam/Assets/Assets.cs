/*
 * Lets managed code use a Java asset container and two Java callback interfaces over JNI, in both
 * directions. Assets forwards each managed call to its Java method through a shared peer-members
 * table. Each static n_ method takes a call coming from Java, finds the managed peer and runs the
 * virtual method, so a managed override is reached. The two invoker classes wrap any Java object
 * that implements one of the interfaces. Their constructor checks the type and holds the object's
 * runtime class in a global reference, each call caches a method ID looked up on that class, and
 * Dispose frees the reference.
 */
using System;
using Android.Runtime;
using Android.OS;
using Java.Interop;

namespace ElnoNix.Iam.Assets {
    /// <summary>
    /// Binds this managed class to the existing Java class; DoNotGenerateAcw means no new Java
    /// wrapper class is produced for it, so the Java class is used as it stands.
    /// </summary>
    [Register ("com/elnonix/iam/assets/Assets", DoNotGenerateAcw = true)]
    public class Assets : global::Java.Lang.Object, global::Android.OS.IParcelable {
        /// <summary>
        /// One lookup table for the Java type, shared by all instances; every forwarding method
        /// below finds its Java method through it by a "name.signature" key, and its class
        /// reference backs both class_ref and ThresholdClass.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/assets/Assets", typeof (Assets));

        /// <summary>
        /// Marshalling delegates, one per bindable Java method, each built on first request by its
        /// Get...Handler method and then kept reachable in a static field for later binds.
        /// </summary>
        static Delegate cb_describeContents;
        static Delegate cb_file_Ljava_lang_String_;
        static Delegate cb_getMetadata_Ljava_lang_String_;
        static Delegate cb_setMetadata_Ljava_lang_String_Lcom_elnonix_json_JsonSerializable_;
        static Delegate cb_writeToParcel_Landroid_os_Parcel_I;

        /// <summary>
        /// Android reads the static CREATOR field to rebuild instances of this class from a Parcel.
        /// </summary>
        [Register ("CREATOR")]
        public static global::Android.OS.IParcelableCreator Creator {
            get {
                // Reads the Java static field on every access; nothing is cached on the managed
                // side.
                var reference = _members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;");
                // TransferLocalRef gives the local reference to GetObject, which frees it once the
                // wrapper holds its own, so repeated reads do not pile up local references.
                return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Handle of the declared Java class taken from the static peer type, not the runtime class
        /// of any one instance.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, names the Java class and managed type at which this
        /// binding's dispatch stops.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer says whether the wrapper takes over
        /// the given reference or makes its own.
        /// </summary>
        protected Assets (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Builds the delegate for n_DescribeContents on first use and caches it; the Register
        /// attribute on DescribeContents names this method, which lets Java calls reach a managed
        /// override.
        /// </summary>
        static Delegate GetDescribeContentsHandler ()
        {
            if (cb_describeContents == null)
                cb_describeContents = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_DescribeContents));
            return cb_describeContents;
        }

        /// <summary>
        /// Entry point for calls from Java: finds or creates the managed peer for the Java object
        /// and calls its virtual method, so a managed override runs. DoNotTransfer is used because
        /// the JNI caller still owns the incoming reference.
        /// </summary>
        static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
        {
            var self = global::Java.Lang.Object.GetObject<Assets> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.DescribeContents ();
        }

        [Register ("describeContents", "()I", "GetDescribeContentsHandler")]
        public virtual unsafe int DescribeContents ()
        {
            // The null argument pointer matches a Java method with no parameters. InvokeVirtual
            // uses Java virtual dispatch when the object is exactly this type and otherwise calls
            // this class's method non-virtually, so a managed subclass that overrides and calls
            // base does not loop back into its own override.
            return _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
        }

        static Delegate GetFile_Ljava_lang_String_Handler ()
        {
            if (cb_file_Ljava_lang_String_ == null)
                cb_file_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_File_Ljava_lang_String_));
            return cb_file_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the Java key to a managed string, runs the possibly overridden File, and
        /// returns the result to Java.
        /// </summary>
        static IntPtr n_File_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
        {
            var self = global::Java.Lang.Object.GetObject<Assets> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle makes a new local reference for Java to receive as the return
            // value, separate from the reference held by the managed File wrapper.
            return JNIEnv.ToLocalJniHandle (self.File (key));
        }

        [Register ("file", "(Ljava/lang/String;)Ljava/io/File;", "GetFile_Ljava_lang_String_Handler")]
        public virtual unsafe global::Java.IO.File File (string key)
        {
            // Creates a Java copy of the key; the finally block deletes it whether the call
            // returns or throws.
            IntPtr nativeKey = JNIEnv.NewString (key);
            try {
                // The one-slot argument array lives on the stack, so it needs no pinning and is
                // gone when the method returns.
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                args [0] = new JniArgumentValue (nativeKey);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("file.(Ljava/lang/String;)Ljava/io/File;", this, args);
                // TransferLocalRef hands the returned local reference to the new wrapper, so the
                // caller must not delete it.
                return global::Java.Lang.Object.GetObject<global::Java.IO.File> (result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (nativeKey);
            }
        }

        static Delegate GetGetMetadata_Ljava_lang_String_Handler ()
        {
            if (cb_getMetadata_Ljava_lang_String_ == null)
                cb_getMetadata_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetMetadata_Ljava_lang_String_));
            return cb_getMetadata_Ljava_lang_String_;
        }

        static IntPtr n_GetMetadata_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
        {
            var self = global::Java.Lang.Object.GetObject<Assets> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
            // As in the file callback, a new local reference is returned for Java to own.
            return JNIEnv.ToLocalJniHandle (self.GetMetadata (key));
        }

        [Register ("getMetadata", "(Ljava/lang/String;)Lcom/elnonix/json/JsonValue;", "GetGetMetadata_Ljava_lang_String_Handler")]
        public virtual unsafe global::ElnoNix.Json.JsonValue GetMetadata(string key) {
            IntPtr nativeKey = JNIEnv.NewString (key);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                args [0] = new JniArgumentValue (nativeKey);
                // The Java method returns a JsonValue, so the result is wrapped as that type.
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMetadata.(Ljava/lang/String;)Lcom/elnonix/json/JsonValue;", this, args);
                return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (nativeKey);
            }
        }

        static Delegate GetSetMetadata_Ljava_lang_String_Lcom_elnonix_json_JsonSerializable_Handler ()
        {
            if (cb_setMetadata_Ljava_lang_String_Lcom_elnonix_json_JsonSerializable_ == null)
                cb_setMetadata_Ljava_lang_String_Lcom_elnonix_json_JsonSerializable_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_SetMetadata_Ljava_lang_String_Lcom_elnonix_json_JsonSerializable_));
            return cb_setMetadata_Ljava_lang_String_Lcom_elnonix_json_JsonSerializable_;
        }

        static void n_SetMetadata_Ljava_lang_String_Lcom_elnonix_json_JsonSerializable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
        {
            var self = global::Java.Lang.Object.GetObject<Assets> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
            // The Java value is resolved as the interface type, not a concrete class, before the
            // managed override receives it.
            var value = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.IJsonSerializable> (native_value, JniHandleOwnership.DoNotTransfer);
            self.SetMetadata (key, value);
        }

        [Register ("setMetadata", "(Ljava/lang/String;Lcom/elnonix/json/JsonSerializable;)V", "GetSetMetadata_Ljava_lang_String_Lcom_elnonix_json_JsonSerializable_Handler")]
        public virtual unsafe void SetMetadata(string key, global::ElnoNix.Json.IJsonSerializable value) {
            IntPtr nativeKey = JNIEnv.NewString (key);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [2];
                args [0] = new JniArgumentValue (nativeKey);
                // A non-null value must be a Java.Lang.Object subclass to supply a handle; any
                // other implementation of the interface fails this cast with InvalidCastException.
                // Null is sent to Java as a null reference.
                args [1] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setMetadata.(Ljava/lang/String;Lcom/elnonix/json/JsonSerializable;)V", this, args);
            } finally {
                // Runs whether or not the Java call throws, so the key's local reference is always
                // released.
                JNIEnv.DeleteLocalRef (nativeKey);
                // Keeps value reachable until the Java call has returned, so a collection cannot
                // free its wrapper, and with it the handle passed in args[1], while Java is still
                // using it.
                GC.KeepAlive (value);
            }
        }

        static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
        {
            if (cb_writeToParcel_Landroid_os_Parcel_I == null)
                cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_V (n_WriteToParcel_Landroid_os_Parcel_I));
            return cb_writeToParcel_Landroid_os_Parcel_I;
        }

        static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
        {
            var self = global::Java.Lang.Object.GetObject<Assets> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var dest = global::Java.Lang.Object.GetObject<Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
            // The Java int is cast straight to the enum; bits with no named member pass through
            // unchanged.
            var flags = (ParcelableWriteFlags) native_flags;
            self.WriteToParcel (dest, flags);
        }

        [Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
        public virtual unsafe void WriteToParcel (Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags)
        {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [2];
                // A null Parcel is sent to Java as a null reference; what happens then is up to
                // the Java method.
                args [0] = new JniArgumentValue (dest == null ? IntPtr.Zero : dest.Handle);
                args [1] = new JniArgumentValue ((int) flags);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, args);
            } finally {
                // Keeps dest reachable until the Java call returns, for the same reason as in
                // SetMetadata.
                GC.KeepAlive (dest);
            }
        }
    }

    /// <summary>
    /// Wraps a Java object known only by this interface so managed code can call its two boolean
    /// queries; registered under the interface's Java name.
    /// </summary>
    [Register ("com/elnonix/iam/assets/CachePolicyDelegate", DoNotGenerateAcw = true)]
    internal class ICachePolicyDelegateInvoker : global::Java.Lang.Object, ICachePolicyDelegate {
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/assets/CachePolicyDelegate", typeof (ICachePolicyDelegateInvoker));

        /// <summary>
        /// Global reference to the runtime class of the wrapped object, not the interface; both
        /// method IDs are looked up on it, and Dispose deletes it.
        /// </summary>
        IntPtr class_ref;

        static Delegate cb_shouldCacheOnSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_;
        /// <summary>
        /// Method ID cached per instance; it stays zero until the first call looks it up.
        /// </summary>
        IntPtr id_shouldCacheOnSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_;
        static Delegate cb_shouldPersistCacheAfterDisplay_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_;
        IntPtr id_shouldPersistCacheAfterDisplay_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_;

        /// <summary>
        /// The interface's own class, used by Validate for the instance-of check.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Returns the runtime class held in class_ref, unlike Assets, which returns the
            // declared class.
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Returns the existing managed peer for the handle, or a new wrapper for it, typed as the
        /// interface.
        /// </summary>
        public static ICachePolicyDelegate GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<ICachePolicyDelegate> (handle, transfer);
        }

        /// <summary>
        /// Runs inside the constructor's base call, so a handle of the wrong type throws
        /// InvalidCastException naming its actual Java class before the base object stores it.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.elnonix.iam.assets.CachePolicyDelegate'.");
            return handle;
        }

        /// <summary>
        /// Deletes the class global reference at most once; zeroing the field makes a second
        /// Dispose skip the delete before the base cleanup runs.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public ICachePolicyDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The class reference from GetObjectClass is local to this JNI frame, so it is
            // promoted to a global reference for use in later calls, and the local copy is dropped
            // at once.
            IntPtr localClass = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (localClass);
            JNIEnv.DeleteLocalRef (localClass);
        }

        /// <summary>
        /// Creates the callback delegate on first use and caches it in the static field.
        /// </summary>
        static Delegate GetShouldCacheOnSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Handler ()
        {
            if (cb_shouldCacheOnSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_ == null)
                cb_shouldCacheOnSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_Z (n_ShouldCacheOnSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_));
            return cb_shouldCacheOnSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_;
        }

        /// <summary>
        /// Java calling into a managed implementation of the interface: each argument is wrapped
        /// without taking ownership, then the managed method's bool goes back to Java.
        /// </summary>
        static bool n_ShouldCacheOnSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId, IntPtr native_message)
        {
            var self = global::Java.Lang.Object.GetObject<ICachePolicyDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var scheduleId = JNIEnv.GetString (native_scheduleId, JniHandleOwnership.DoNotTransfer);
            var message = global::Java.Lang.Object.GetObject<InAppMessage> (native_message, JniHandleOwnership.DoNotTransfer);
            return self.ShouldCacheOnSchedule (scheduleId, message);
        }

        /// <summary>
        /// Example: on the first call the ID is zero, so GetMethodID looks it up on the runtime
        /// class and stores it. A second call on the same instance skips the lookup, and a new
        /// invoker repeats it once.
        /// </summary>
        public unsafe bool ShouldCacheOnSchedule (string scheduleId, InAppMessage message)
        {
            if (id_shouldCacheOnSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_ == IntPtr.Zero)
                id_shouldCacheOnSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_ = JNIEnv.GetMethodID (class_ref, "shouldCacheOnSchedule", "(Ljava/lang/String;Lcom/elnonix/iam/InAppMessage;)Z");
            // The Java copy of scheduleId is deleted right after the call returns.
            IntPtr nativeScheduleId = JNIEnv.NewString (scheduleId);
            JValue* args = stackalloc JValue [2];
            args [0] = new JValue (nativeScheduleId);
            // A null message is sent to Java as a null reference.
            args [1] = new JValue (message == null ? IntPtr.Zero : message.Handle);
            // Calls the Java method virtually on the wrapped object, so the object's own
            // implementation answers.
            bool result = JNIEnv.CallBooleanMethod (Handle, id_shouldCacheOnSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_, args);
            JNIEnv.DeleteLocalRef (nativeScheduleId);
            return result;
        }

        static Delegate GetShouldPersistCacheAfterDisplay_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Handler ()
        {
            if (cb_shouldPersistCacheAfterDisplay_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_ == null)
                cb_shouldPersistCacheAfterDisplay_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_Z (n_ShouldPersistCacheAfterDisplay_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_));
            return cb_shouldPersistCacheAfterDisplay_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_;
        }

        static bool n_ShouldPersistCacheAfterDisplay_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId, IntPtr native_message)
        {
            var self = global::Java.Lang.Object.GetObject<ICachePolicyDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var scheduleId = JNIEnv.GetString (native_scheduleId, JniHandleOwnership.DoNotTransfer);
            var message = global::Java.Lang.Object.GetObject<InAppMessage> (native_message, JniHandleOwnership.DoNotTransfer);
            return self.ShouldPersistCacheAfterDisplay (scheduleId, message);
        }

        /// <summary>
        /// Same steps as ShouldCacheOnSchedule, with its own cached method ID and Java method name.
        /// </summary>
        public unsafe bool ShouldPersistCacheAfterDisplay (string scheduleId, InAppMessage message)
        {
            if (id_shouldPersistCacheAfterDisplay_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_ == IntPtr.Zero)
                id_shouldPersistCacheAfterDisplay_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_ = JNIEnv.GetMethodID (class_ref, "shouldPersistCacheAfterDisplay", "(Ljava/lang/String;Lcom/elnonix/iam/InAppMessage;)Z");
            IntPtr nativeScheduleId = JNIEnv.NewString (scheduleId);
            JValue* args = stackalloc JValue [2];
            args [0] = new JValue (nativeScheduleId);
            args [1] = new JValue (message == null ? IntPtr.Zero : message.Handle);
            bool result = JNIEnv.CallBooleanMethod (Handle, id_shouldPersistCacheAfterDisplay_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_, args);
            JNIEnv.DeleteLocalRef (nativeScheduleId);
            return result;
        }
    }

    /// <summary>
    /// Wraps a Java object known only by this interface; same structure as the cache-policy
    /// invoker, with three arguments per call and an int or void result.
    /// </summary>
    [Register ("com/elnonix/iam/assets/PrepareAssetsDelegate", DoNotGenerateAcw = true)]
    internal class IPrepareAssetsDelegateInvoker : global::Java.Lang.Object, IPrepareAssetsDelegate {
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/assets/PrepareAssetsDelegate", typeof (IPrepareAssetsDelegateInvoker));

        /// <summary>
        /// Global reference to the wrapped object's runtime class, used for method-ID lookups and
        /// freed in Dispose.
        /// </summary>
        IntPtr class_ref;

        static Delegate cb_onPrepare_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_;
        /// <summary>
        /// Per-instance method-ID caches, zero until each method's first call.
        /// </summary>
        IntPtr id_onPrepare_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_;
        static Delegate cb_onSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_;
        IntPtr id_onSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_;

        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        public static IPrepareAssetsDelegate GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IPrepareAssetsDelegate> (handle, transfer);
        }

        /// <summary>
        /// Checks the handle against the interface class before the base constructor stores it; a
        /// mismatch throws InvalidCastException.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.elnonix.iam.assets.PrepareAssetsDelegate'.");
            return handle;
        }

        /// <summary>
        /// Frees the class global reference once and zeroes it, so a repeated Dispose does not
        /// delete it again.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IPrepareAssetsDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // Promotes the local class reference to a global one so it survives after this
            // constructor's JNI frame.
            IntPtr localClass = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (localClass);
            JNIEnv.DeleteLocalRef (localClass);
        }

        static Delegate GetOnPrepare_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_Handler ()
        {
            if (cb_onPrepare_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_ == null)
                cb_onPrepare_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_I (n_OnPrepare_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_));
            return cb_onPrepare_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_;
        }

        /// <summary>
        /// Wraps the three Java arguments without taking ownership and returns the managed
        /// implementation's int to Java unchanged.
        /// </summary>
        static int n_OnPrepare_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId, IntPtr native_message, IntPtr native_assets)
        {
            var self = global::Java.Lang.Object.GetObject<IPrepareAssetsDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var scheduleId = JNIEnv.GetString (native_scheduleId, JniHandleOwnership.DoNotTransfer);
            var message = global::Java.Lang.Object.GetObject<InAppMessage> (native_message, JniHandleOwnership.DoNotTransfer);
            // The assets argument is wrapped as the Assets class above, so a managed
            // implementation reaches Java through that class's forwarding methods.
            var assets = global::Java.Lang.Object.GetObject<Assets> (native_assets, JniHandleOwnership.DoNotTransfer);
            return self.OnPrepare (scheduleId, message, assets);
        }

        /// <summary>
        /// Returns the Java int as it is; no value is mapped or checked here.
        /// </summary>
        public unsafe int OnPrepare (string scheduleId, InAppMessage message, Assets assets)
        {
            if (id_onPrepare_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_ == IntPtr.Zero)
                id_onPrepare_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_ = JNIEnv.GetMethodID (class_ref, "onPrepare", "(Ljava/lang/String;Lcom/elnonix/iam/InAppMessage;Lcom/elnonix/iam/assets/Assets;)I");
            IntPtr nativeScheduleId = JNIEnv.NewString (scheduleId);
            JValue* args = stackalloc JValue [3];
            args [0] = new JValue (nativeScheduleId);
            args [1] = new JValue (message == null ? IntPtr.Zero : message.Handle);
            // A null Assets goes to Java as a null reference, like a null message.
            args [2] = new JValue (assets == null ? IntPtr.Zero : assets.Handle);
            int result = JNIEnv.CallIntMethod (Handle, id_onPrepare_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_, args);
            // Deleted only after the call, since Java reads the string while the call runs.
            JNIEnv.DeleteLocalRef (nativeScheduleId);
            return result;
        }

        static Delegate GetOnSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_Handler ()
        {
            if (cb_onSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_ == null)
                cb_onSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_OnSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_));
            return cb_onSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_;
        }

        /// <summary>
        /// Same wrapping as n_OnPrepare, but nothing is returned to Java.
        /// </summary>
        static void n_OnSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId, IntPtr native_message, IntPtr native_assets)
        {
            var self = global::Java.Lang.Object.GetObject<IPrepareAssetsDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var scheduleId = JNIEnv.GetString (native_scheduleId, JniHandleOwnership.DoNotTransfer);
            var message = global::Java.Lang.Object.GetObject<InAppMessage> (native_message, JniHandleOwnership.DoNotTransfer);
            var assets = global::Java.Lang.Object.GetObject<Assets> (native_assets, JniHandleOwnership.DoNotTransfer);
            self.OnSchedule (scheduleId, message, assets);
        }

        public unsafe void OnSchedule (string scheduleId, InAppMessage message, Assets assets)
        {
            // Cached per instance like onPrepare's ID, under the "V" return signature.
            if (id_onSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_ == IntPtr.Zero)
                id_onSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_ = JNIEnv.GetMethodID (class_ref, "onSchedule", "(Ljava/lang/String;Lcom/elnonix/iam/InAppMessage;Lcom/elnonix/iam/assets/Assets;)V");
            IntPtr nativeScheduleId = JNIEnv.NewString (scheduleId);
            JValue* args = stackalloc JValue [3];
            args [0] = new JValue (nativeScheduleId);
            args [1] = new JValue (message == null ? IntPtr.Zero : message.Handle);
            args [2] = new JValue (assets == null ? IntPtr.Zero : assets.Handle);
            // A void call, so there is no result to return; the string is freed right after.
            JNIEnv.CallVoidMethod (Handle, id_onSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_, args);
            JNIEnv.DeleteLocalRef (nativeScheduleId);
        }
    }
}
