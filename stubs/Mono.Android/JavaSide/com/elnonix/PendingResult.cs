// Java side of com.elnonix.PendingResult: the answer of an automation call. The stand-in computes
// every answer at once, so the result is there when the call returns.
namespace com.elnonix {

	public sealed class PendingResult {
		readonly object? result;

		public PendingResult (object? result)
		{
			this.result = result;
		}

		public object? getResult () => result;
	}
}
