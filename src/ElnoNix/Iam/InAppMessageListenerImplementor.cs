/*
 * Turns Java listener callbacks into .NET events. IInAppMessageListenerImplementor is a
 * Java-visible object whose two listener methods wrap their arguments in MessageDisplayedEventArgs
 * or MessageFinishedEventArgs and raise the matching handler, passing the stored sender. __IsEmpty
 * reports when both handlers are null.
 */
using System;
using Android.Runtime;

namespace ElnoNix.Iam
{
    /// <summary>
    /// Carries the schedule id and message exactly as the listener received them.
    /// </summary>
    public class MessageDisplayedEventArgs : EventArgs
    {
        public MessageDisplayedEventArgs(String scheduleId, InAppMessage message)
        {
            this.scheduleId = scheduleId;
            this.message = message;
        }

        String scheduleId;

        public String ScheduleId
        {
            get { return scheduleId; }
        }

        InAppMessage message;

        public InAppMessage Message
        {
            get { return message; }
        }
    }

    /// <summary>
    /// Like MessageDisplayedEventArgs, and it also carries the ResolutionInfo passed to
    /// onMessageFinished.
    /// </summary>
    public class MessageFinishedEventArgs : EventArgs
    {
        public MessageFinishedEventArgs(String scheduleId, InAppMessage message, ResolutionInfo resolutionInfo)
        {
            this.scheduleId = scheduleId;
            this.message = message;
            this.resolutionInfo = resolutionInfo;
        }

        String scheduleId;

        public String ScheduleId
        {
            get { return scheduleId; }
        }

        InAppMessage message;

        public InAppMessage Message
        {
            get { return message; }
        }

        ResolutionInfo resolutionInfo;

        public ResolutionInfo ResolutionInfo
        {
            get { return resolutionInfo; }
        }
    }

    [global::Android.Runtime.Register ("mono/com/elnonix/iam/InAppMessageListenerImplementor")]
    internal sealed class IInAppMessageListenerImplementor : global::Java.Lang.Object, IInAppMessageListener
    {
        /// <summary>
        /// Passed as the first argument to every handler; it stays null when the constructor
        /// returns early.
        /// </summary>
        object sender;
        public EventHandler<MessageDisplayedEventArgs> OnMessageDisplayedHandler;
        public EventHandler<MessageFinishedEventArgs> OnMessageFinishedHandler;

        /// <summary>
        /// The base is built with no Java object. If a handle already exists, the constructor
        /// returns early without setting sender. Otherwise it creates the Java instance through the
        /// no-argument constructor, takes ownership of the returned local reference with SetHandle,
        /// and then finishes construction.
        /// </summary>
        public unsafe IInAppMessageListenerImplementor (object sender)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;
            var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
            this.sender = sender;
        }

        public void OnMessageDisplayed (global::System.String? scheduleId, global::ElnoNix.Iam.InAppMessage? message)
        {
            // Copying the delegate into a local means the null check and the invocation use the
            // same value even if the field is changed in between.
            var __h = OnMessageDisplayedHandler;
            if (__h != null)
                __h (sender, new MessageDisplayedEventArgs (scheduleId, message));
        }

        public void OnMessageFinished (global::System.String? scheduleId, global::ElnoNix.Iam.InAppMessage? message, global::ElnoNix.Iam.ResolutionInfo? resolutionInfo)
        {
            // Raises OnMessageFinishedHandler with all three arguments; nothing happens when no
            // handler is attached.
            var __h = OnMessageFinishedHandler;
            if (__h != null)
                __h (sender, new MessageFinishedEventArgs (scheduleId, message, resolutionInfo));
        }

        /// <summary>
        /// True only when neither handler is attached.
        /// </summary>
        internal static bool __IsEmpty (IInAppMessageListenerImplementor value)
        {
            return value.OnMessageDisplayedHandler == null && value.OnMessageFinishedHandler == null;
        }
    }
}
