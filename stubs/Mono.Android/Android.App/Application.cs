// Stand-in for Mono.Android's Android.App.Application.Context: the host hands the app its
// application Context, whose files and databases live in a temporary folder.
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace Android.App {

	public static class Application {
		public static Context Context
			=> Java.Lang.Object.GetObject<Context> (JavaVm.NewReference (android.app.Application.Instance), JniHandleOwnership.TransferLocalRef)!;
	}
}
