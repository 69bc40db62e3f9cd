// Java side of com.elnonix.automation.RemoteDataAccess and Cancelable: automation's view of the
// remote data, answered from the RemoteData it is given; cancelling stops a subscription.
using android.content;
using androidx.core.util;
using com.elnonix.remotedata;
using java.lang;

namespace com.elnonix.automation {

	public interface Cancelable {
		void cancel ();
	}

	public class RemoteDataAccess {
		readonly RemoteData remoteData;

		// The stand-in keeps nothing in the Context.
		public RemoteDataAccess (Context context, RemoteData remoteData)
		{
			this.remoteData = remoteData;
		}

		public bool isCurrent (RemoteDataInfo remoteDataInfo) => remoteData.isCurrent (remoteDataInfo);

		public bool requiresRefresh (RemoteDataInfo remoteDataInfo) => !isCurrent (remoteDataInfo);

		public void notifyOutdated (RemoteDataInfo remoteDataInfo) => remoteData.notifyOutdated (remoteDataInfo);

		public bool bestEffortRefresh (RemoteDataInfo remoteDataInfo)
		{
			if (requiresRefresh (remoteDataInfo))
				remoteData.refresh ();
			return isCurrent (remoteDataInfo);
		}

		public Cancelable subscribe (Consumer onUpdate) => remoteData.subscribe (onUpdate);

		public void waitFullRefresh (RemoteDataInfo remoteDataInfo, Runnable runnable) => remoteData.waitForRefresh (remoteDataInfo, runnable);
	}
}
