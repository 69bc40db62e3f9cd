/*
 * Lets managed code call extend on a Java object implementing
 * com/elnonix/iam/InAppMessageExtender, and lets Java call a managed implementation through the
 * static n_Extend callback. Setup and cleanup follow the same pattern as the other invokers.
 * Validate checks the handle before the base constructor runs, the constructor keeps a global
 * reference to the object's runtime class, and Dispose releases that reference. Extend is the only
 * bridged method; it takes one InAppMessage and returns one.
 */
using System;
using Android.Runtime;

namespace ElnoNix.Iam
{
    [global::Android.Runtime.Register("com/elnonix/iam/InAppMessageExtender", DoNotGenerateAcw = true)]
    internal class IInAppMessageExtenderInvoker : global::Java.Lang.Object, global::ElnoNix.Iam.IInAppMessageExtender
    {
        /// <summary>
        /// Global reference to the wrapped object's concrete class, used for the extend method-ID
        /// lookup and released in Dispose.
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


        public static IInAppMessageExtender? GetObject(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IInAppMessageExtender>(handle, transfer);
        }

        /// <summary>
        /// Rejects a handle whose object is not an InAppMessageExtender before the base constructor
        /// stores it.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.elnonix.iam.InAppMessageExtender"));
            return handle;
        }

        /// <summary>
        /// Zeroing the field after the delete keeps a repeated Dispose from deleting the same
        /// global reference twice.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }


        /// <summary>
        /// Promotes the class's local reference to a global one, then frees the local reference.
        /// </summary>
        public IInAppMessageExtenderInvoker(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Caches the delegate for extend; _JniMarshal_PPL_L takes one object argument and returns
        /// an object handle.
        /// </summary>
        static Delegate? cb_extend_Lcom_elnonix_iam_InAppMessage_;
        static Delegate GetExtend_Lcom_elnonix_iam_InAppMessage_Handler()
        {
            if (cb_extend_Lcom_elnonix_iam_InAppMessage_ == null)
                cb_extend_Lcom_elnonix_iam_InAppMessage_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_Extend_Lcom_elnonix_iam_InAppMessage_));
            return cb_extend_Lcom_elnonix_iam_InAppMessage_;
        }

        /// <summary>
        /// Java calls this when extend is invoked on a managed implementation. The returned
        /// InAppMessage is converted with ToLocalJniHandle so that Java receives a local reference
        /// as its return value.
        /// </summary>
        static IntPtr n_Extend_Lcom_elnonix_iam_InAppMessage_(IntPtr jnienv, IntPtr native__this, IntPtr native_message)
        {
            global::ElnoNix.Iam.IInAppMessageExtender __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IInAppMessageExtender>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::ElnoNix.Iam.InAppMessage? message = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessage>(native_message, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.Extend(message!));
            return __ret;
        }

        IntPtr id_extend_Lcom_elnonix_iam_InAppMessage_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageExtender']/method[@name='extend' and count(parameter)=1 and parameter[1][@type='com.elnonix.iam.InAppMessage']]"
        public unsafe global::ElnoNix.Iam.InAppMessage? Extend(global::ElnoNix.Iam.InAppMessage? message)
        {
            // The signature "(Lcom/elnonix/iam/InAppMessage;)Lcom/elnonix/iam/InAppMessage;" takes
            // one message and returns one.
            if (id_extend_Lcom_elnonix_iam_InAppMessage_ == IntPtr.Zero)
                id_extend_Lcom_elnonix_iam_InAppMessage_ = JNIEnv.GetMethodID(class_ref, "extend", "(Lcom/elnonix/iam/InAppMessage;)Lcom/elnonix/iam/InAppMessage;");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue((message == null) ? IntPtr.Zero : ((global::Java.Lang.Object)message).Handle);
            // CallObjectMethod returns a local reference. TransferLocalRef hands it to the
            // resulting peer, so this method does not delete it itself.
            global::ElnoNix.Iam.InAppMessage? __ret = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessage>(JNIEnv.CallObjectMethod(this.Handle, id_extend_Lcom_elnonix_iam_InAppMessage_, __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/elnonix/iam/InAppMessageExtender", typeof(IInAppMessageExtenderInvoker));
    }
}
