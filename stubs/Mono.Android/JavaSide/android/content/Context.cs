// Java side of android.content.Context and android.app.Application: the application's Context,
// whose files and databases live in a temporary folder of this process.
using System;
using System.IO;

namespace android.content {

	public class Context {
		readonly java.io.File dataDir;

		public Context (string dataDir)
		{
			this.dataDir = new java.io.File (dataDir);
		}

		public java.io.File getFilesDir ()
		{
			var files = new java.io.File (dataDir, "files");
			files.mkdirs ();
			return files;
		}

		public java.io.File getDatabasePath (string name) => new java.io.File (new java.io.File (dataDir, "databases"), name);
	}
}

namespace android.app {

	public class Application : android.content.Context {
		static readonly Lazy<Application> instance = new Lazy<Application> (
			() => new Application (Path.Combine (Path.GetTempPath (), "stand-in-app-" + Guid.NewGuid ().ToString ("N"))));

		Application (string dataDir) : base (dataDir)
		{
		}

		public static Application Instance => instance.Value;
	}
}
