// Java side of com.elnonix.automation.AutomationDriver: the answers that a schedule's driver gives
// the automation engine, and the callbacks it answers through.
namespace com.elnonix.automation {

	public interface AutomationDriver {
		public const int PREPARE_RESULT_CONTINUE = 0;
		public const int PREPARE_RESULT_RETRY = 1;
		public const int PREPARE_RESULT_CANCEL = 2;

		public const int READY_RESULT_NOT_READY = 0;
		public const int READY_RESULT_CONTINUE = 1;

		public interface ExecutionCallback {
			void onFinish ();
		}

		public interface PrepareScheduleCallback {
			void onFinish (int result);
		}
	}
}
