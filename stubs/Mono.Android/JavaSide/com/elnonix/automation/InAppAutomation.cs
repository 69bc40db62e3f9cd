// Java side of com.elnonix.automation.InAppAutomation and com.elnonix.iam.InAppAutomationScheduler:
// the in-app automation component. It keeps the schedules it is given and answers every look-up,
// cancel and edit from them; its InAppMessageManager drives message display.
using System.Collections.Generic;
using System.Linq;
using android.content;
using com.elnonix.analytics;
using com.elnonix.channel;
using com.elnonix.config;
using com.elnonix.contacts;
using com.elnonix.deferred;
using com.elnonix.experiment;
using com.elnonix.iam;
using com.elnonix.meteredusage;
using com.elnonix.remotedata;

namespace com.elnonix.iam {

	public interface InAppAutomationScheduler {
		PendingResult schedule (com.elnonix.automation.Schedule schedule);
		PendingResult schedule (IList<object> schedules);
		PendingResult cancelSchedule (string scheduleId);
		PendingResult cancelScheduleGroup (string group);
		PendingResult editSchedule (string scheduleId, com.elnonix.automation.ScheduleEdits edits);
		PendingResult getSchedules ();
		PendingResult getMessageSchedules ();
		PendingResult getActionSchedules ();
		PendingResult getMessageSchedule (string scheduleId);
		PendingResult getActionSchedule (string scheduleId);
		PendingResult getMessageScheduleGroup (string group);
		PendingResult getActionScheduleGroup (string group);
	}
}

namespace com.elnonix.automation {

	public class InAppAutomation : AirshipComponent, InAppAutomationScheduler {
		static readonly object sharedGate = new object ();
		static InAppAutomation? sharedInstance;

		readonly object gate = new object ();
		readonly List<Schedule> schedules = new List<Schedule> ();
		readonly InAppMessageManager inAppMessageManager;
		bool paused;
		bool enabled = true;

		public InAppAutomation (Context context, PreferenceDataStore? preferenceDataStore, AirshipRuntimeConfig? runtimeConfig, PrivacyManager? privacyManager,
				Analytics? analytics, RemoteData? remoteData, AirshipChannel? airshipChannel, ExperimentManager? experimentManager,
				AirshipMeteredUsage? meteredUsage, Contact? contact, DeferredResolver? deferredResolver)
		{
			inAppMessageManager = new InAppMessageManager (context, preferenceDataStore, analytics, null);
		}

		// The SDK makes the one instance on first use, with the application's Context.
		public static InAppAutomation shared ()
		{
			lock (sharedGate)
				return sharedInstance ??= new InAppAutomation (android.app.Application.Instance, null, null, null, null, null, null, null, null, null, null);
		}

		public InAppMessageManager getInAppMessageManager () => inAppMessageManager;

		public bool isPaused ()
		{
			lock (gate)
				return paused;
		}

		public void setPaused (bool paused)
		{
			lock (gate)
				this.paused = paused;
		}

		public bool isEnabled ()
		{
			lock (gate)
				return enabled;
		}

		public void setEnabled (bool enabled)
		{
			lock (gate)
				this.enabled = enabled;
		}

		public void onAirshipReady (UAirship airship) => inAppMessageManager.onAirshipReady ();

		public PendingResult schedule (Schedule schedule) => this.schedule (new List<object> { schedule });

		// A schedule replaces the one of the same id.
		public PendingResult schedule (IList<object> schedules)
		{
			lock (gate) {
				foreach (Schedule schedule in schedules) {
					this.schedules.RemoveAll (s => s.getId () == schedule.getId ());
					this.schedules.Add (schedule);
				}
			}
			return new PendingResult (true);
		}

		public PendingResult getSchedule (string scheduleId) => Find (scheduleId, null);

		public PendingResult getMessageSchedule (string scheduleId) => Find (scheduleId, Schedule.TYPE_IN_APP_MESSAGE);

		public PendingResult getActionSchedule (string scheduleId) => Find (scheduleId, Schedule.TYPE_ACTION);

		public PendingResult getDeferredMessageSchedule (string scheduleId) => Find (scheduleId, Schedule.TYPE_DEFERRED);

		public PendingResult getSchedules () => Matching (s => true);

		public PendingResult getMessageSchedules () => Matching (s => s.getType () == Schedule.TYPE_IN_APP_MESSAGE);

		public PendingResult getActionSchedules () => Matching (s => s.getType () == Schedule.TYPE_ACTION);

		public PendingResult getMessageScheduleGroup (string group) => Matching (s => s.getType () == Schedule.TYPE_IN_APP_MESSAGE && s.getGroup () == group);

		public PendingResult getActionScheduleGroup (string group) => Matching (s => s.getType () == Schedule.TYPE_ACTION && s.getGroup () == group);

		public PendingResult cancelSchedule (string scheduleId) => Cancel (s => s.getId () == scheduleId);

		public PendingResult cancelScheduleGroup (string group) => Cancel (s => s.getGroup () == group);

		public PendingResult cancelSchedules (string type) => Cancel (s => s.getType () == type);

		public PendingResult editSchedule (string scheduleId, ScheduleEdits edits)
		{
			lock (gate) {
				int index = schedules.FindIndex (s => s.getId () == scheduleId);
				if (index >= 0)
					schedules [index] = schedules [index].edited (edits);
				return new PendingResult (index >= 0);
			}
		}

		PendingResult Find (string scheduleId, string? type)
		{
			lock (gate)
				return new PendingResult (schedules.Find (s => s.getId () == scheduleId && (type == null || s.getType () == type)));
		}

		PendingResult Matching (System.Predicate<Schedule> match)
		{
			lock (gate)
				return new PendingResult (schedules.FindAll (match).Cast<object> ().ToList ());
		}

		PendingResult Cancel (System.Predicate<Schedule> match)
		{
			lock (gate)
				return new PendingResult (schedules.RemoveAll (match) > 0);
		}
	}
}
