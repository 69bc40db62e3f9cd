// Stand-in for the host runtime's peer registry and [Register] type map: which managed object is
// tied to a Java object, and which bound type wraps a Java object that has none yet.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace Java.Interop {

	static class Peers {

		static readonly object gate = new object ();
		static readonly Dictionary<object, IJavaPeerable> peers = new Dictionary<object, IJavaPeerable> (ReferenceEqualityComparer.Instance);

		public static void Register (IJavaPeerable peer)
		{
			var target = JavaVm.Target (peer.PeerReference.Handle)!;
			lock (gate)
				peers.TryAdd (target, peer);
		}

		public static void Unregister (IJavaPeerable peer)
		{
			var target = JavaVm.Target (peer.PeerReference.Handle)!;
			lock (gate) {
				if (peers.TryGetValue (target, out var tied) && tied == peer)
					peers.Remove (target);
			}
		}

		public static IJavaPeerable? Find (object target)
		{
			lock (gate)
				return peers.TryGetValue (target, out var peer) ? peer : null;
		}

		// A bound type carries [Register (…, DoNotGenerateAcw=true)]; any other Java.Lang.Object
		// subclass or implementor is the app's own.
		public static bool IsBound (Type type) => type.GetCustomAttribute<RegisterAttribute> (false) is { DoNotGenerateAcw: true };

		public static object? GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			var target = JavaVm.Target (handle)!;
			var peer = Find (target);
			if (type.IsInstanceOfType (peer)) {
				if (transfer != JniHandleOwnership.DoNotTransfer)
					JavaVm.DeleteReference (handle);
				return peer;
			}
			try {
				return Activator.CreateInstance (WrapperType (target.GetType (), type), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
						null, new object [] { handle, transfer }, null);
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				ExceptionDispatchInfo.Throw (e.InnerException);
				throw;
			}
		}

		// The most derived bound type of the object's Java class that is assignable to the wanted
		// type; for an interface, the Invoker named in its [Register]; for an abstract class, its
		// …Invoker.
		static Type WrapperType (Type javaClass, Type wanted)
		{
			for (var c = javaClass; c != null; c = c.BaseType) {
				var bound = BoundTypes (JavaVm.JniName (c)).Where (t => !t.IsInterface && wanted.IsAssignableFrom (t)).ToList ();
				var wrapper = bound.FirstOrDefault (t => !t.IsAbstract) ?? bound.Select (Invoker).FirstOrDefault ();
				if (wrapper != null)
					return wrapper;
			}
			return wanted.IsInterface || wanted.IsAbstract ? Invoker (wanted) : wanted;
		}

		static Type Invoker (Type type)
		{
			var name = type.IsInterface ? type.GetCustomAttribute<RegisterAttribute> ()!.Connector!.Replace ('/', '+') : type.FullName + "Invoker";
			return type.Assembly.GetType (name) ?? throw new TypeLoadException ($"No invoker '{name}' wraps {type}.");
		}

		static readonly Dictionary<string, List<Type>> typeMap = new Dictionary<string, List<Type>> ();
		static readonly HashSet<Assembly> mapped = new HashSet<Assembly> ();

		static Type[] BoundTypes (string jniName)
		{
			lock (gate) {
				foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ()) {
					if (assembly.IsDynamic || !mapped.Add (assembly))
						continue;
					if (assembly != typeof (Peers).Assembly && !assembly.GetReferencedAssemblies ().Any (a => a.Name == "Mono.Android"))
						continue;
					foreach (var type in assembly.GetTypes ()) {
						if (!IsBound (type))
							continue;
						var name = type.GetCustomAttribute<RegisterAttribute> (false)!.Name;
						if (!typeMap.TryGetValue (name, out var types))
							typeMap [name] = types = new List<Type> ();
						types.Add (type);
					}
				}
				return typeMap.TryGetValue (jniName, out var found) ? found.ToArray () : Array.Empty<Type> ();
			}
		}
	}
}
