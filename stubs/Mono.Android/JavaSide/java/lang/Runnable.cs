// Java side of java.lang.Runnable.
namespace java.lang {

	public interface Runnable {
		void run ();
	}
}
