// Java side of java.util.concurrent.TimeUnit: the units that the stand-in's callers use.
namespace java.util.concurrent {

	public sealed class TimeUnit {
		public static readonly TimeUnit MILLISECONDS = new TimeUnit (1);
		public static readonly TimeUnit SECONDS = new TimeUnit (1000);

		readonly long millisecondsPerUnit;

		TimeUnit (long millisecondsPerUnit)
		{
			this.millisecondsPerUnit = millisecondsPerUnit;
		}

		public long toMillis (long duration) => duration * millisecondsPerUnit;
	}
}
