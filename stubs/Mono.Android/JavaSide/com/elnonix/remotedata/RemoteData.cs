// Java side of com.elnonix.remotedata.RemoteData.
namespace com.elnonix.remotedata {

	public class RemoteData {
	}
}
