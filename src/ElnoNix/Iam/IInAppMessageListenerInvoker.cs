/*
 * Bridges com/elnonix/iam/InAppMessageListener in both directions. Managed callers reach a Java
 * listener through OnMessageDisplayed and OnMessageFinished, and Java reaches a managed listener
 * through the static n_ callbacks. The scheduleId argument is a string rather than a Java object,
 * so the outbound methods create a Java string for each call and delete that local reference after
 * the call returns, while the inbound callbacks copy the Java string into a managed string. Handle
 * validation, the global class reference and its release in Dispose follow the same pattern as the
 * other invokers.
 */
using System;
using Android.Runtime;

namespace ElnoNix.Iam
{
    [global::Android.Runtime.Register("com/elnonix/iam/InAppMessageListener", DoNotGenerateAcw = true)]
    internal class IInAppMessageListenerInvoker : global::Java.Lang.Object, global::ElnoNix.Iam.IInAppMessageListener
    {
        /// <summary>
        /// Concrete class of the wrapped listener as a global reference; both method IDs are
        /// resolved against it.
        /// </summary>
        IntPtr class_ref;

        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }


        /// <summary>
        /// Returns the managed listener peer for a handle, with ownership handled as the transfer
        /// argument says.
        /// </summary>
        public static IInAppMessageListener? GetObject(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IInAppMessageListener>(handle, transfer);
        }

        /// <summary>
        /// Throws InvalidCastException naming the object's actual Java class when the handle is not
        /// an InAppMessageListener.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.elnonix.iam.InAppMessageListener"));
            return handle;
        }

        /// <summary>
        /// Releases the global class reference once, then lets the base class dispose the instance
        /// handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }


        /// <summary>
        /// The class reference must be global because it is used on later calls, long after the
        /// local reference from GetObjectClass would be gone.
        /// </summary>
        public IInAppMessageListenerInvoker(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        static Delegate? cb_onMessageDisplayed_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_;
        /// <summary>
        /// Delegate for onMessageDisplayed, built on first use; it takes two object arguments and
        /// returns void.
        /// </summary>
        static Delegate GetOnMessageDisplayed_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Handler()
        {
            if (cb_onMessageDisplayed_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_ == null)
                cb_onMessageDisplayed_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_OnMessageDisplayed_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_));
            return cb_onMessageDisplayed_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_;
        }

        /// <summary>
        /// Java's entry into a managed listener. GetString with DoNotTransfer copies the text into
        /// a managed string and leaves the Java reference owned by the caller.
        /// </summary>
        static void n_OnMessageDisplayed_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_(IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId, IntPtr native_message)
        {
            global::ElnoNix.Iam.IInAppMessageListener __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IInAppMessageListener>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            string? scheduleId = global::Android.Runtime.JNIEnv.GetString(native_scheduleId, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::ElnoNix.Iam.InAppMessage? message = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessage>(native_message, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnMessageDisplayed(scheduleId!, message!);
        }

        IntPtr id_onMessageDisplayed_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageListener']/method[@name='onMessageDisplayed' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.elnonix.iam.InAppMessage']]"
        public unsafe void OnMessageDisplayed(string? scheduleId, global::ElnoNix.Iam.InAppMessage? message)
        {
            // The signature pairs a java.lang.String with an InAppMessage and returns void.
            if (id_onMessageDisplayed_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_ == IntPtr.Zero)
                id_onMessageDisplayed_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_ = JNIEnv.GetMethodID(class_ref, "onMessageDisplayed", "(Ljava/lang/String;Lcom/elnonix/iam/InAppMessage;)V");
            // Creates a new local Java string reference for scheduleId; it stays alive until the
            // DeleteLocalRef after the call.
            IntPtr native_scheduleId = JNIEnv.NewString(scheduleId);
            JValue* __args = stackalloc JValue[2];
            // The string handle goes into slot 0 and the message into slot 1, matching the
            // signature order.
            __args[0] = new JValue(native_scheduleId);
            __args[1] = new JValue((message == null) ? IntPtr.Zero : ((global::Java.Lang.Object)message).Handle);
            JNIEnv.CallVoidMethod(this.Handle, id_onMessageDisplayed_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_, __args);
            // Runs only after CallVoidMethod, because the Java listener must still be able to read
            // the string during the call.
            JNIEnv.DeleteLocalRef(native_scheduleId);
        }

        static Delegate? cb_onMessageFinished_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_ResolutionInfo_;
        /// <summary>
        /// Delegate for onMessageFinished; _JniMarshal_PPLLL_V takes three object arguments and
        /// returns void.
        /// </summary>
        static Delegate GetOnMessageFinished_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_ResolutionInfo_Handler()
        {
            if (cb_onMessageFinished_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_ResolutionInfo_ == null)
                cb_onMessageFinished_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_ResolutionInfo_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLL_V(n_OnMessageFinished_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_ResolutionInfo_));
            return cb_onMessageFinished_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_ResolutionInfo_;
        }

        /// <summary>
        /// Converts the schedule id string, the message and the resolution info from Java handles,
        /// then calls the managed OnMessageFinished with them.
        /// </summary>
        static void n_OnMessageFinished_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_ResolutionInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId, IntPtr native_message, IntPtr native_resolutionInfo)
        {
            global::ElnoNix.Iam.IInAppMessageListener __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IInAppMessageListener>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            string? scheduleId = global::Android.Runtime.JNIEnv.GetString(native_scheduleId, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::ElnoNix.Iam.InAppMessage? message = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessage>(native_message, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::ElnoNix.Iam.ResolutionInfo? resolutionInfo = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.ResolutionInfo>(native_resolutionInfo, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnMessageFinished(scheduleId!, message!, resolutionInfo!);
        }

        IntPtr id_onMessageFinished_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_ResolutionInfo_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageListener']/method[@name='onMessageFinished' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.elnonix.iam.InAppMessage'] and parameter[3][@type='com.elnonix.iam.ResolutionInfo']]"
        public unsafe void OnMessageFinished(string? scheduleId, global::ElnoNix.Iam.InAppMessage? message, global::ElnoNix.Iam.ResolutionInfo? resolutionInfo)
        {
            // Three parameters in the order String, InAppMessage, ResolutionInfo, with a void
            // return.
            if (id_onMessageFinished_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_ResolutionInfo_ == IntPtr.Zero)
                id_onMessageFinished_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_ResolutionInfo_ = JNIEnv.GetMethodID(class_ref, "onMessageFinished", "(Ljava/lang/String;Lcom/elnonix/iam/InAppMessage;Lcom/elnonix/iam/ResolutionInfo;)V");
            // This local string reference is owned here and freed after the call below.
            IntPtr native_scheduleId = JNIEnv.NewString(scheduleId);
            // Three slots for scheduleId, message and resolutionInfo; a null object argument is
            // passed as IntPtr.Zero.
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(native_scheduleId);
            __args[1] = new JValue((message == null) ? IntPtr.Zero : ((global::Java.Lang.Object)message).Handle);
            __args[2] = new JValue((resolutionInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object)resolutionInfo).Handle);
            JNIEnv.CallVoidMethod(this.Handle, id_onMessageFinished_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_ResolutionInfo_, __args);
            // Frees the string created for this call, so repeated calls do not pile up local
            // references.
            JNIEnv.DeleteLocalRef(native_scheduleId);
        }

        /// <summary>
        /// Ties the Java interface name to this invoker for class lookup and type reporting.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/elnonix/iam/InAppMessageListener", typeof(IInAppMessageListenerInvoker));
    }
}
