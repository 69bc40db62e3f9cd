// Java side of com.elnonix.iam.assets: the assets of message schedules. AssetManager keeps one
// Assets per schedule, each a folder under the Context's files folder, and asks the app's cache
// policy and prepare-assets delegates what to keep and when to fetch.
using System;
using System.Collections.Generic;
using System.IO;
using android.content;
using android.os;
using com.elnonix.json;
using Nodes = System.Text.Json.Nodes;

namespace com.elnonix.iam.assets {

	public interface PrepareAssetsDelegate {
		int onPrepare (string scheduleId, InAppMessage message, Assets assets);

		void onSchedule (string scheduleId, InAppMessage message, Assets assets);
	}

	public interface CachePolicyDelegate {
		bool shouldCacheOnSchedule (string scheduleId, InAppMessage message);

		bool shouldPersistCacheAfterDisplay (string scheduleId, InAppMessage message);
	}

	public sealed class AssetManager {
		readonly java.io.File root;
		readonly Dictionary<string, Assets> assets = new Dictionary<string, Assets> ();
		PrepareAssetsDelegate? prepareAssetsDelegate;
		CachePolicyDelegate? cachePolicyDelegate;

		public AssetManager (Context context)
		{
			root = new java.io.File (context.getFilesDir (), "com.elnonix.iam.assets");
		}

		public void setPrepareAssetsDelegate (PrepareAssetsDelegate? prepareAssetsDelegate) => this.prepareAssetsDelegate = prepareAssetsDelegate;

		public void setCachePolicyDelegate (CachePolicyDelegate? cachePolicyDelegate) => this.cachePolicyDelegate = cachePolicyDelegate;

		internal Assets getAssets (string scheduleId)
		{
			lock (assets) {
				if (!assets.TryGetValue (scheduleId, out var found))
					assets [scheduleId] = found = new Assets (new java.io.File (root, scheduleId));
				return found;
			}
		}

		internal void onSchedule (string scheduleId, InAppMessage message)
		{
			if (cachePolicyDelegate?.shouldCacheOnSchedule (scheduleId, message) == true)
				prepareAssetsDelegate?.onSchedule (scheduleId, message, getAssets (scheduleId));
		}

		internal int onPrepare (string scheduleId, InAppMessage message)
			=> prepareAssetsDelegate?.onPrepare (scheduleId, message, getAssets (scheduleId)) ?? InAppMessageAdapter.OK;

		internal void onDisplayFinished (string scheduleId, InAppMessage message)
		{
			if (cachePolicyDelegate?.shouldPersistCacheAfterDisplay (scheduleId, message) != true)
				onFinish (scheduleId);
		}

		internal void onFinish (string scheduleId)
		{
			lock (assets)
				assets.Remove (scheduleId);
			var folder = new java.io.File (root, scheduleId).getAbsolutePath ();
			if (Directory.Exists (folder))
				Directory.Delete (folder, true);
		}
	}

	// A schedule's folder: its files under "files", its metadata as a JSON map in "metadata.json".
	public sealed class Assets : Parcelable {
		public static readonly Parcelable.Creator CREATOR = new AssetsCreator ();

		readonly java.io.File rootDirectory;

		internal Assets (java.io.File rootDirectory)
		{
			this.rootDirectory = rootDirectory;
		}

		public java.io.File file (string key)
		{
			var files = new java.io.File (rootDirectory, "files");
			files.mkdirs ();
			return new java.io.File (files, Uri.EscapeDataString (key));
		}

		string MetadataPath => new java.io.File (rootDirectory, "metadata.json").getAbsolutePath ();

		Nodes.JsonObject ReadMetadata ()
			=> File.Exists (MetadataPath) ? (Nodes.JsonObject) Nodes.JsonNode.Parse (File.ReadAllText (MetadataPath))! : new Nodes.JsonObject ();

		public void setMetadata (string key, JsonSerializable value)
		{
			lock (this) {
				var metadata = ReadMetadata ();
				metadata [key] = Nodes.JsonNode.Parse (value.toJsonValue ().toString ());
				rootDirectory.mkdirs ();
				File.WriteAllText (MetadataPath, metadata.ToJsonString ());
			}
		}

		public JsonValue? getMetadata (string key)
		{
			lock (this)
				return ReadMetadata ().TryGetPropertyValue (key, out var value) ? JsonValue.parseString (value?.ToJsonString () ?? "null") : null;
		}

		public int describeContents () => 0;

		public void writeToParcel (Parcel dest, int flags) => dest.writeString (rootDirectory.getAbsolutePath ());

		/// <summary>
		/// Android's Parcelable.Creator also declares newArray(int), which this stub's creator does
		/// not implement; here it only rebuilds an Assets from the folder path that writeToParcel
		/// wrote.
		/// </summary>
		sealed class AssetsCreator : Parcelable.Creator {
			public object createFromParcel (Parcel source) => new Assets (new java.io.File (source.readString ()!));
		}
	}
}
