// Java side of com.elnonix.remotedata.RemoteData: the remote data that the host fetched. It keeps
// which infos are current; a refresh fetches again what the remote serves (the infos the host made
// it with), hands each info that became current to the subscribers, then runs what waited for it.
using System.Collections.Generic;
using System.Linq;
using androidx.core.util;
using com.elnonix.automation;
using java.lang;

namespace com.elnonix.remotedata {

	public class RemoteData {
		readonly object gate = new object ();
		readonly List<RemoteDataInfo> served;
		readonly HashSet<RemoteDataInfo> current;
		readonly List<Subscription> subscriptions = new List<Subscription> ();
		readonly List<Runnable> refreshWaiters = new List<Runnable> ();

		public RemoteData (IList<object> current)
		{
			served = current.Cast<RemoteDataInfo> ().ToList ();
			this.current = new HashSet<RemoteDataInfo> (served);
		}

		public bool isCurrent (RemoteDataInfo info)
		{
			lock (gate)
				return current.Contains (info);
		}

		public void notifyOutdated (RemoteDataInfo info)
		{
			lock (gate)
				current.Remove (info);
		}

		public void refresh ()
		{
			List<RemoteDataInfo> updated;
			Subscription[] subscribers;
			Runnable[] waiters;
			lock (gate) {
				updated = served.Where (current.Add).ToList ();
				subscribers = subscriptions.ToArray ();
				waiters = refreshWaiters.ToArray ();
				refreshWaiters.Clear ();
			}
			foreach (var info in updated)
				foreach (var subscriber in subscribers)
					subscriber.onUpdate.accept (info);
			foreach (var waiter in waiters)
				waiter.run ();
		}

		// At once when the info is current, else after the next refresh.
		public void waitForRefresh (RemoteDataInfo info, Runnable runnable)
		{
			lock (gate) {
				if (!current.Contains (info)) {
					refreshWaiters.Add (runnable);
					return;
				}
			}
			runnable.run ();
		}

		public Cancelable subscribe (Consumer onUpdate)
		{
			var subscription = new Subscription (this, onUpdate);
			lock (gate)
				subscriptions.Add (subscription);
			return subscription;
		}

		sealed class Subscription : Cancelable {
			readonly RemoteData remoteData;
			internal readonly Consumer onUpdate;

			internal Subscription (RemoteData remoteData, Consumer onUpdate)
			{
				this.remoteData = remoteData;
				this.onUpdate = onUpdate;
			}

			public void cancel ()
			{
				lock (remoteData.gate)
					remoteData.subscriptions.Remove (this);
			}
		}
	}
}
