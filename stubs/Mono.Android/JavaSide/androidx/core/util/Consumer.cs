// Java side of androidx.core.util.Consumer.
namespace androidx.core.util {

	public interface Consumer {
		void accept (object? t);
	}
}
