// Java side of com.elnonix.iam.InAppMessageManager: the driver of message schedules. It keeps each
// schedule's message, adapter and display coordinator from prepare to finish, decides whether a
// message can be displayed now, and tells listeners what was displayed and how it finished.
using System;
using System.Collections.Generic;
using System.Linq;
using android.content;
using com.elnonix.analytics;
using com.elnonix.automation;
using com.elnonix.iam.assets;
using com.elnonix.json;
using com.elnonix.experiment;
using java.util.concurrent;

namespace com.elnonix.iam {

	public class InAppMessageManager {
		public const long DEFAULT_DISPLAY_INTERVAL_MS = 0;

		public interface Delegate {
			void onReadinessChanged ();
		}

		public interface DisplayDelegate {
			bool isReady (InAppMessage message);
		}

		sealed class Entry {
			public InAppMessage Message;
			public InAppMessageAdapter? Adapter;
			public DisplayCoordinator? Coordinator;
			public AutomationDriver.ExecutionCallback? Displaying;

			public Entry (InAppMessage message)
			{
				Message = message;
			}
		}

		readonly object gate = new object ();
		readonly Context context;
		readonly Delegate? readinessDelegate;
		readonly AssetManager assetManager;
		readonly DisplayCoordinator defaultCoordinator = new DefaultDisplayCoordinator ();
		readonly List<InAppMessageListener> listeners = new List<InAppMessageListener> ();
		readonly Dictionary<string, InAppMessageAdapter.Factory> adapterFactories = new Dictionary<string, InAppMessageAdapter.Factory> ();
		readonly Dictionary<string, Entry> entries = new Dictionary<string, Entry> ();
		InAppMessageExtender? extender;
		DisplayDelegate? displayDelegate;
		OnRequestDisplayCoordinatorCallback? coordinatorCallback;
		long displayInterval = DEFAULT_DISPLAY_INTERVAL_MS;
		long? lastDisplayFinished;
		bool airshipReady;

		public InAppMessageManager (Context context, PreferenceDataStore? dataStore, Analytics? analytics, Delegate? @delegate)
		{
			this.context = context;
			readinessDelegate = @delegate;
			assetManager = new AssetManager (context);
		}

		public AssetManager getAssetManager () => assetManager;

		public void addListener (InAppMessageListener listener)
		{
			lock (gate)
				listeners.Add (listener);
		}

		public void removeListener (InAppMessageListener listener)
		{
			lock (gate)
				listeners.Remove (listener);
		}

		public void setMessageExtender (InAppMessageExtender? extender)
		{
			lock (gate)
				this.extender = extender;
		}

		public void setAdapterFactory (string displayType, InAppMessageAdapter.Factory? factory)
		{
			lock (gate) {
				if (factory == null)
					adapterFactories.Remove (displayType);
				else
					adapterFactories [displayType] = factory;
			}
		}

		public void setDisplayDelegate (DisplayDelegate? displayDelegate)
		{
			lock (gate)
				this.displayDelegate = displayDelegate;
		}

		public void setOnRequestDisplayCoordinatorCallback (OnRequestDisplayCoordinatorCallback? callback)
		{
			lock (gate)
				coordinatorCallback = callback;
		}

		public void setDisplayInterval (long time, TimeUnit timeUnit)
		{
			lock (gate)
				displayInterval = timeUnit.toMillis (time);
		}

		public long getDisplayInterval ()
		{
			lock (gate)
				return displayInterval;
		}

		public void notifyDisplayConditionsChanged () => readinessDelegate?.onReadinessChanged ();

		public void onAirshipReady ()
		{
			lock (gate)
				airshipReady = true;
			notifyDisplayConditionsChanged ();
		}

		public void onNewMessageSchedule (string scheduleId, InAppMessage message)
		{
			lock (gate)
				entries [scheduleId] = new Entry (message);
			assetManager.onSchedule (scheduleId, message);
		}

		public void onPrepare (string scheduleId, JsonValue? campaigns, JsonValue? reportingContext, InAppMessage inAppMessage, ExperimentResult? experimentResult, AutomationDriver.PrepareScheduleCallback callback)
		{
			InAppMessageExtender? extender;
			InAppMessageAdapter.Factory? factory;
			OnRequestDisplayCoordinatorCallback? coordinatorCallback;
			lock (gate)
				extender = this.extender;
			var message = extender?.extend (inAppMessage) ?? inAppMessage;
			var entry = new Entry (message);
			lock (gate) {
				entries [scheduleId] = entry;
				adapterFactories.TryGetValue (message.getType (), out factory);
				coordinatorCallback = this.coordinatorCallback;
			}

			int result = assetManager.onPrepare (scheduleId, message);
			if (result != InAppMessageAdapter.OK) {
				callback.onFinish (PrepareResult (result));
				return;
			}
			var adapter = factory?.createAdapter (message);
			if (adapter == null) {
				callback.onFinish (AutomationDriver.PREPARE_RESULT_CANCEL);
				return;
			}
			result = adapter.onPrepare (context, assetManager.getAssets (scheduleId));
			if (result == InAppMessageAdapter.OK) {
				var coordinator = coordinatorCallback?.onRequestDisplayCoordinator (message) ?? defaultCoordinator;
				lock (gate) {
					entry.Adapter = adapter;
					entry.Coordinator = coordinator;
				}
			}
			callback.onFinish (PrepareResult (result));
		}

		static int PrepareResult (int adapterResult) => adapterResult switch {
			InAppMessageAdapter.OK => AutomationDriver.PREPARE_RESULT_CONTINUE,
			InAppMessageAdapter.RETRY => AutomationDriver.PREPARE_RESULT_RETRY,
			_ => AutomationDriver.PREPARE_RESULT_CANCEL,
		};

		public int onCheckExecutionReadiness (string scheduleId)
		{
			Entry? entry;
			DisplayDelegate? displayDelegate;
			lock (gate) {
				if (!airshipReady || !entries.TryGetValue (scheduleId, out entry) || entry.Adapter == null)
					return AutomationDriver.READY_RESULT_NOT_READY;
				if (lastDisplayFinished + displayInterval > Environment.TickCount64)
					return AutomationDriver.READY_RESULT_NOT_READY;
				displayDelegate = this.displayDelegate;
			}
			bool ready = (displayDelegate == null || displayDelegate.isReady (entry.Message))
				&& entry.Coordinator!.isReady ()
				&& entry.Adapter.isReady (context);
			return ready ? AutomationDriver.READY_RESULT_CONTINUE : AutomationDriver.READY_RESULT_NOT_READY;
		}

		public void onExecute (string scheduleId, AutomationDriver.ExecutionCallback callback)
		{
			Entry? entry;
			InAppMessageListener[] listeners;
			lock (gate) {
				if (!entries.TryGetValue (scheduleId, out entry) || entry.Adapter == null || entry.Displaying != null) {
					entry = null;
				} else {
					entry.Displaying = callback;
				}
				listeners = this.listeners.ToArray ();
			}
			if (entry == null) {
				callback.onFinish ();
				return;
			}
			entry.Coordinator!.onDisplayStarted (entry.Message);
			foreach (var listener in listeners)
				listener.onMessageDisplayed (scheduleId, entry.Message);
			entry.Adapter!.onDisplay (context, new DisplayHandler (this, scheduleId));
		}

		// The adapter ends its display through its DisplayHandler, once.
		internal void displayFinished (string scheduleId, ResolutionInfo resolutionInfo)
		{
			AutomationDriver.ExecutionCallback? callback;
			InAppMessageListener[] listeners;
			Entry? entry;
			lock (gate) {
				if (!entries.TryGetValue (scheduleId, out entry) || entry.Displaying == null)
					return;
				callback = entry.Displaying;
				entry.Displaying = null;
				lastDisplayFinished = Environment.TickCount64;
				listeners = this.listeners.ToArray ();
			}
			entry.Adapter!.onFinish (context);
			entry.Coordinator!.onDisplayFinished (entry.Message);
			foreach (var listener in listeners)
				listener.onMessageFinished (scheduleId, entry.Message, resolutionInfo);
			assetManager.onDisplayFinished (scheduleId, entry.Message);
			callback.onFinish ();
		}

		public void onExecutionInterrupted (string scheduleId, JsonValue? campaigns, JsonValue? reportingContext, InAppMessage? message) => Drop (scheduleId);

		public void onExecutionInvalidated (string scheduleId) => Drop (scheduleId);

		public void onMessageScheduleFinished (string scheduleId)
		{
			Drop (scheduleId);
			assetManager.onFinish (scheduleId);
		}

		void Drop (string scheduleId)
		{
			Entry? entry;
			lock (gate) {
				if (!entries.Remove (scheduleId, out entry) || entry.Displaying == null)
					return;
			}
			entry.Coordinator!.onDisplayFinished (entry.Message);
		}
	}
}
