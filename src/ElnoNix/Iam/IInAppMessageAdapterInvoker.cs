/*
 * Wraps a Java object implementing com/elnonix/iam/InAppMessageAdapter so that managed code can
 * call its isReady, onDisplay, onFinish and onPrepare methods through JNI. It also supplies static
 * n_ callbacks that route calls made from Java into a managed IInAppMessageAdapter. The
 * constructor first validates the handle's class, then keeps a global reference to the object's
 * runtime class in class_ref. Each outbound method resolves its JNI method ID against that class
 * on its first call, caches the ID in an instance field, packs its arguments into a
 * stack-allocated JValue array and makes the call. The inbound callbacks resolve peers with
 * DoNotTransfer, so the Java caller keeps ownership of every reference it passed, and Dispose
 * releases class_ref before the base disposal runs.
 */
using System;
using Android.Runtime;

namespace ElnoNix.Iam
{
    [global::Android.Runtime.Register("com/elnonix/iam/InAppMessageAdapter", DoNotGenerateAcw = true)]
    internal class IInAppMessageAdapterInvoker : global::Java.Lang.Object, global::ElnoNix.Iam.IInAppMessageAdapter
    {
        /// <summary>
        /// Global reference to the concrete Java class of the wrapped instance, not to the
        /// interface class. Every method ID below is looked up against it, so it is set in the
        /// constructor and reset to zero in Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// The interface class, resolved through _members; only Validate uses it, to test an
        /// incoming handle.
        /// </summary>
        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Returns the instance's concrete class from class_ref, while ThresholdType below returns
        /// the managed type registered in _members.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }


        /// <summary>
        /// Returns the managed peer for a raw handle, applying the given ownership transfer to that
        /// handle.
        /// </summary>
        public static IInAppMessageAdapter? GetObject(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IInAppMessageAdapter>(handle, transfer);
        }

        /// <summary>
        /// Runs inside the base(...) call of the constructor, so a handle whose object does not
        /// implement the interface raises InvalidCastException, naming its real class, before any
        /// peer state is set up.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.elnonix.iam.InAppMessageAdapter"));
            return handle;
        }

        /// <summary>
        /// Deletes the global class reference at most once: the field is zeroed afterwards, so a
        /// second Dispose skips the delete, and base.Dispose runs last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }


        /// <summary>
        /// GetObjectClass returns a local reference, which is valid only in the current JNI frame.
        /// It is promoted to a global reference for class_ref and the local one is deleted at once.
        /// </summary>
        public IInAppMessageAdapterInvoker(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        static Delegate? cb_isReady_Landroid_content_Context_;
        /// <summary>
        /// Builds the JNI marshalling delegate for isReady on first request and returns the cached
        /// static instance afterwards; _JniMarshal_PPL_Z takes one object argument and returns a
        /// boolean.
        /// </summary>
        static Delegate GetIsReady_Landroid_content_Context_Handler()
        {
            if (cb_isReady_Landroid_content_Context_ == null)
                cb_isReady_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_IsReady_Landroid_content_Context_));
            return cb_isReady_Landroid_content_Context_;
        }

        /// <summary>
        /// Entry point for Java calling isReady on a managed implementation. It finds the managed
        /// object behind native__this, converts the Context handle and forwards the result. The !
        /// operators only silence nullability warnings and add no runtime check.
        /// </summary>
        static bool n_IsReady_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_context)
        {
            global::ElnoNix.Iam.IInAppMessageAdapter __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IInAppMessageAdapter>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.IsReady(context!);
            return __ret;
        }

        /// <summary>
        /// Cached method ID for isReady; zero means it has not been looked up yet.
        /// </summary>
        IntPtr id_isReady_Landroid_content_Context_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageAdapter']/method[@name='isReady' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        public unsafe bool IsReady(global::Android.Content.Context? context)
        {
            // The lookup is deferred to the first call. The signature
            // "(Landroid/content/Context;)Z" describes a single Context parameter and a boolean
            // return.
            if (id_isReady_Landroid_content_Context_ == IntPtr.Zero)
                id_isReady_Landroid_content_Context_ = JNIEnv.GetMethodID(class_ref, "isReady", "(Landroid/content/Context;)Z");
            JValue* __args = stackalloc JValue[1];
            // A null managed context is passed as IntPtr.Zero, which Java receives as null.
            __args[0] = new JValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
            bool __ret = JNIEnv.CallBooleanMethod(this.Handle, id_isReady_Landroid_content_Context_, __args);
            return __ret;
        }

        static Delegate? cb_onDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_;
        /// <summary>
        /// Delegate for onDisplay; _JniMarshal_PPLL_V takes two object arguments and returns void.
        /// </summary>
        static Delegate GetOnDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_Handler()
        {
            if (cb_onDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_ == null)
                cb_onDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_OnDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_));
            return cb_onDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_;
        }

        /// <summary>
        /// Forwards a Java onDisplay call to the managed implementation, converting both the
        /// Context and the DisplayHandler handles without taking ownership of them.
        /// </summary>
        static void n_OnDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_(IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_displayHandler)
        {
            global::ElnoNix.Iam.IInAppMessageAdapter __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IInAppMessageAdapter>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::ElnoNix.Iam.DisplayHandler? displayHandler = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.DisplayHandler>(native_displayHandler, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnDisplay(context!, displayHandler!);
        }

        IntPtr id_onDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageAdapter']/method[@name='onDisplay' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.elnonix.iam.DisplayHandler']]"
        public unsafe void OnDisplay(global::Android.Content.Context? context, global::ElnoNix.Iam.DisplayHandler? displayHandler)
        {
            // The signature lists Context and then DisplayHandler, and the argument slots below
            // must follow that same order.
            if (id_onDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_ == IntPtr.Zero)
                id_onDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_ = JNIEnv.GetMethodID(class_ref, "onDisplay", "(Landroid/content/Context;Lcom/elnonix/iam/DisplayHandler;)V");
            // Slot 0 holds the context and slot 1 the display handler; either becomes a Java null
            // when the managed value is null.
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
            __args[1] = new JValue((displayHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object)displayHandler).Handle);
            JNIEnv.CallVoidMethod(this.Handle, id_onDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_, __args);
        }

        static Delegate? cb_onFinish_Landroid_content_Context_;
        /// <summary>
        /// Delegate for onFinish, which takes one object argument and returns void.
        /// </summary>
        static Delegate GetOnFinish_Landroid_content_Context_Handler()
        {
            if (cb_onFinish_Landroid_content_Context_ == null)
                cb_onFinish_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnFinish_Landroid_content_Context_));
            return cb_onFinish_Landroid_content_Context_;
        }

        /// <summary>
        /// Forwards a Java onFinish call, passing the converted Context through to the managed
        /// implementation.
        /// </summary>
        static void n_OnFinish_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_context)
        {
            global::ElnoNix.Iam.IInAppMessageAdapter __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IInAppMessageAdapter>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnFinish(context!);
        }

        IntPtr id_onFinish_Landroid_content_Context_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageAdapter']/method[@name='onFinish' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        public unsafe void OnFinish(global::Android.Content.Context? context)
        {
            // Looked up on the first OnFinish call and cached in the instance field after that.
            if (id_onFinish_Landroid_content_Context_ == IntPtr.Zero)
                id_onFinish_Landroid_content_Context_ = JNIEnv.GetMethodID(class_ref, "onFinish", "(Landroid/content/Context;)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
            JNIEnv.CallVoidMethod(this.Handle, id_onFinish_Landroid_content_Context_, __args);
        }

        static Delegate? cb_onPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_;
        /// <summary>
        /// Delegate for onPrepare; _JniMarshal_PPLL_I takes two object arguments and returns an
        /// int.
        /// </summary>
        static Delegate GetOnPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_Handler()
        {
            if (cb_onPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_ == null)
                cb_onPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_I(n_OnPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_));
            return cb_onPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_;
        }

        /// <summary>
        /// Forwards a Java onPrepare call with the converted Context and Assets, and returns the
        /// managed int result to Java unchanged.
        /// </summary>
        static int n_OnPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_(IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_assets)
        {
            global::ElnoNix.Iam.IInAppMessageAdapter __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IInAppMessageAdapter>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::ElnoNix.Iam.Assets.Assets? assets = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Assets.Assets>(native_assets, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            int __ret = __this.OnPrepare(context!, assets!);
            return __ret;
        }

        IntPtr id_onPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageAdapter']/method[@name='onPrepare' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.elnonix.iam.assets.Assets']]"
        public unsafe int OnPrepare(global::Android.Content.Context? context, global::ElnoNix.Iam.Assets.Assets? assets)
        {
            // The signature ends in I, so the Java method returns a primitive int and
            // CallIntMethod below is the matching call.
            if (id_onPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_ == IntPtr.Zero)
                id_onPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_ = JNIEnv.GetMethodID(class_ref, "onPrepare", "(Landroid/content/Context;Lcom/elnonix/iam/assets/Assets;)I");
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
            __args[1] = new JValue((assets == null) ? IntPtr.Zero : ((global::Java.Lang.Object)assets).Handle);
            // The int comes back by value, so no reference has to be released.
            int __ret = JNIEnv.CallIntMethod(this.Handle, id_onPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_, __args);
            return __ret;
        }

        /// <summary>
        /// Binds the interface's JNI name to this invoker type. java_class_ref, JniPeerMembers and
        /// ThresholdType all read from this value.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/elnonix/iam/InAppMessageAdapter", typeof(IInAppMessageAdapterInvoker));
    }
}
