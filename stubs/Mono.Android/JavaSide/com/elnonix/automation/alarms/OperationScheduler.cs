// Java side of com.elnonix.automation.alarms.OperationScheduler: runs an operation after a delay.
using System;
using System.Threading.Tasks;

namespace com.elnonix.automation.alarms {

	public interface OperationScheduler {
		void schedule (long delay, java.lang.Runnable operation);
	}

	// Runs each operation on a timer thread once its delay, in milliseconds, has passed.
	public sealed class TimerOperationScheduler : OperationScheduler {
		public void schedule (long delay, java.lang.Runnable operation)
			=> Task.Delay (TimeSpan.FromMilliseconds (delay)).ContinueWith (_ => operation.run (), TaskScheduler.Default);
	}
}
