// Java side of the parts of com.elnonix.iam that display a message: the adapter and its factory,
// the foreground adapter base class, the extender, listeners, display coordinators, the display
// handler and the resolution that ends a display.
using android.content;
using com.elnonix.iam.assets;

namespace com.elnonix.iam {

	public interface InAppMessageAdapter {
		public const int OK = 0;
		public const int RETRY = 1;
		public const int CANCEL = 2;

		bool isReady (Context context);

		void onDisplay (Context context, DisplayHandler displayHandler);

		void onFinish (Context context);

		int onPrepare (Context context, Assets assets);

		public interface Factory {
			InAppMessageAdapter? createAdapter (InAppMessage message);
		}
	}

	// The stand-in has no activities: the app is always in the foreground.
	public abstract class ForegroundDisplayAdapter : InAppMessageAdapter {
		public ForegroundDisplayAdapter ()
		{
		}

		public virtual bool isReady (Context context) => true;

		public abstract void onDisplay (Context context, DisplayHandler displayHandler);

		public abstract void onFinish (Context context);

		public abstract int onPrepare (Context context, Assets assets);
	}

	public interface InAppMessageExtender {
		InAppMessage extend (InAppMessage message);
	}

	public interface InAppMessageListener {
		void onMessageDisplayed (string scheduleId, InAppMessage message);

		void onMessageFinished (string scheduleId, InAppMessage message, ResolutionInfo resolutionInfo);
	}

	public interface OnRequestDisplayCoordinatorCallback {
		DisplayCoordinator? onRequestDisplayCoordinator (InAppMessage message);
	}

	public abstract class DisplayCoordinator {
		public DisplayCoordinator ()
		{
		}

		public abstract bool isReady ();

		public virtual void onDisplayStarted (InAppMessage message)
		{
		}

		public virtual void onDisplayFinished (InAppMessage message)
		{
		}
	}

	// One message on screen at a time.
	sealed class DefaultDisplayCoordinator : DisplayCoordinator {
		volatile bool displaying;

		public override bool isReady () => !displaying;

		public override void onDisplayStarted (InAppMessage message) => displaying = true;

		public override void onDisplayFinished (InAppMessage message) => displaying = false;
	}

	public sealed class ResolutionInfo {
		public const string TYPE_USER_DISMISSED = "user_dismissed";

		readonly string type;

		ResolutionInfo (string type)
		{
			this.type = type;
		}

		public static ResolutionInfo dismissed () => new ResolutionInfo (TYPE_USER_DISMISSED);

		public string getType () => type;
	}

	public sealed class DisplayHandler {
		readonly InAppMessageManager manager;
		readonly string scheduleId;

		internal DisplayHandler (InAppMessageManager manager, string scheduleId)
		{
			this.manager = manager;
			this.scheduleId = scheduleId;
		}

		public void finished (ResolutionInfo resolutionInfo) => manager.displayFinished (scheduleId, resolutionInfo);
	}
}
