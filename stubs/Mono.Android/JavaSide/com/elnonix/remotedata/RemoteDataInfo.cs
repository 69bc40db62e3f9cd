// Java side of com.elnonix.remotedata.RemoteDataInfo: what identifies a remote-data payload, its url
// and last-modified value; two infos with the same values are equal.
using System;

namespace com.elnonix.remotedata {

	public sealed class RemoteDataInfo {
		readonly string url;
		readonly string lastModified;

		public RemoteDataInfo (string url, string lastModified)
		{
			this.url = url;
			this.lastModified = lastModified;
		}

		public string getUrl () => url;

		public string getLastModified () => lastModified;

		public override bool Equals (object? other) => other is RemoteDataInfo info && info.url == url && info.lastModified == lastModified;

		public override int GetHashCode () => HashCode.Combine (url, lastModified);
	}
}
