// Stand-in for the host's Java callable wrappers: how Java-side code reaches C# code. A C#
// implementor taken by Java code as a Java interface is a DispatchProxy for that interface; a C#
// subclass of a Java class is made as a generated subclass of it that overrides what the C# class
// overrides. Either way the call runs the connector of the matching [Register] (the bound type's
// Get…Handler delegate over its n_… method), with the object's handle and the arguments as handles
// or primitives, as on a device.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace Java.Interop {

	static class Upcalls {

		static readonly Dictionary<(Type, MethodInfo), Delegate> connectors = new Dictionary<(Type, MethodInfo), Delegate> ();

		public static object? Call (IJavaPeerable peer, MethodInfo javaMethod, object?[] arguments)
		{
			var connector = Connector (peer.GetType (), javaMethod);
			var parameters = connector.Method.GetParameters ();
			var values = new object? [parameters.Length];
			var locals = new List<IntPtr> ();
			IntPtr Local (object? value)
			{
				var handle = JavaVm.NewReference (value);
				locals.Add (handle);
				return handle;
			}
			values [0] = IntPtr.Zero;
			values [1] = Local (JavaVm.Target (peer.PeerReference.Handle));
			for (int i = 0; i < arguments.Length; i++)
				values [i + 2] = parameters [i + 2].ParameterType == typeof (IntPtr) ? Local (arguments [i]) : arguments [i];
			try {
				var result = connector.DynamicInvoke (values);
				if (result is IntPtr handle && javaMethod.ReturnType != typeof (IntPtr)) {
					locals.Add (handle);
					return JavaVm.ToJava (handle, javaMethod.ReturnType);
				}
				return result;
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				ExceptionDispatchInfo.Throw (e.InnerException);
				throw;
			} finally {
				foreach (var handle in locals)
					JavaVm.DeleteReference (handle);
			}
		}

		// The [Register] of the same Java name and parameters, on the managed type's classes first,
		// then on its interfaces.
		static Delegate Connector (Type managedType, MethodInfo javaMethod)
		{
			lock (connectors) {
				if (connectors.TryGetValue ((managedType, javaMethod), out var known))
					return known;
				var javaParameters = javaMethod.GetParameters ().Select (p => p.ParameterType);
				foreach (var type in JavaVm.Hierarchy (managedType))
					if (Registered (type, javaMethod.Name, javaParameters) is { } connector)
						return connectors [(managedType, javaMethod)] = connector;
			}
			throw new MissingMethodException ($"java.lang.AbstractMethodError: {managedType} has no [Register] for {javaMethod.DeclaringType}.{javaMethod.Name}");
		}

		static Delegate? Registered (Type type, string name, IEnumerable<Type> parameters)
		{
			foreach (var method in type.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
				var register = method.GetCustomAttribute<RegisterAttribute> (false);
				if (register?.Signature == null || register.Name != name || !JavaVm.ParameterTypes (register.Signature).SequenceEqual (parameters))
					continue;
				var connector = register.Connector!.Split (':', 2);
				var declaring = connector.Length == 1 ? type : Type.GetType (connector [1].Replace ('/', '+'), true)!;
				var handler = declaring.GetMethod (connector [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)!;
				return (Delegate) handler.Invoke (null, null)!;
			}
			return null;
		}

		static readonly ConditionalWeakTable<object, Dictionary<Type, object>> proxies = new ConditionalWeakTable<object, Dictionary<Type, object>> ();

		// One proxy per object and interface, so that Java code sees the same object each time.
		public static object Proxy (object target, IJavaPeerable peer, Type javaInterface)
		{
			var byInterface = proxies.GetOrCreateValue (target);
			lock (byInterface) {
				if (!byInterface.TryGetValue (javaInterface, out var proxy)) {
					var created = (InterfaceProxy) DispatchProxy.Create (javaInterface, typeof (InterfaceProxy));
					created.Target = target;
					created.Peer = peer;
					byInterface [javaInterface] = proxy = created;
				}
				return proxy;
			}
		}

		public static object Unwrap (object value) => value is InterfaceProxy proxy ? proxy.Target : value;

		public class InterfaceProxy : DispatchProxy {
			internal object Target = null!;
			internal IJavaPeerable Peer = null!;

			protected override object? Invoke (MethodInfo? targetMethod, object?[]? args) => Call (Peer, targetMethod!, args ?? Array.Empty<object?> ());
		}

		static readonly ModuleBuilder wrappersModule = AssemblyBuilder.DefineDynamicAssembly (new AssemblyName ("JavaCallableWrappers"), AssemblyBuilderAccess.Run)
			.DefineDynamicModule ("JavaCallableWrappers");
		static readonly Dictionary<Type, Type> wrappers = new Dictionary<Type, Type> ();
		static readonly List<MethodInfo> wrappedMethods = new List<MethodInfo> ();

		internal static MethodInfo WrappedMethod (int index)
		{
			lock (wrappers)
				return wrappedMethods [index];
		}

		// The Java class that an instance of a managed type is made of: the bound Java class itself,
		// or, where the managed type overrides its Java methods, a subclass overriding them.
		public static Type ClassFor (Type javaClass, Type managedType)
		{
			lock (wrappers) {
				if (wrappers.TryGetValue (managedType, out var known))
					return known;
				var overridden = new List<MethodInfo> ();
				for (var type = managedType; type != null && !Peers.IsBound (type); type = type.BaseType)
					foreach (var method in type.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						if (method.GetBaseDefinition ().GetCustomAttribute<RegisterAttribute> (false) is { Signature: { } signature } register
								&& method.GetBaseDefinition () != method)
							overridden.Add ((MethodInfo) JavaVm.FindMember (javaClass, register.Name, signature));
				if (overridden.Count == 0)
					return wrappers [managedType] = javaClass;

				var wrapper = wrappersModule.DefineType ("JavaCallableWrapper." + managedType.FullName, TypeAttributes.Public | TypeAttributes.Class, javaClass);
				foreach (var constructor in javaClass.GetConstructors ()) {
					var parameters = constructor.GetParameters ().Select (p => p.ParameterType).ToArray ();
					var il = wrapper.DefineConstructor (MethodAttributes.Public, CallingConventions.Standard, parameters).GetILGenerator ();
					for (int i = 0; i <= parameters.Length; i++)
						il.Emit (OpCodes.Ldarg, i);
					il.Emit (OpCodes.Call, constructor);
					il.Emit (OpCodes.Ret);
				}
				var entry = typeof (JavaCallableWrapper).GetMethod (nameof (JavaCallableWrapper.Invoke))!;
				foreach (var method in overridden.Distinct ()) {
					var parameters = method.GetParameters ().Select (p => p.ParameterType).ToArray ();
					var attributes = (method.Attributes & MethodAttributes.MemberAccessMask) | MethodAttributes.Virtual | MethodAttributes.HideBySig;
					var il = wrapper.DefineMethod (method.Name, attributes, method.ReturnType, parameters).GetILGenerator ();
					il.Emit (OpCodes.Ldarg_0);
					il.Emit (OpCodes.Ldc_I4, wrappedMethods.Count);
					il.Emit (OpCodes.Ldc_I4, parameters.Length);
					il.Emit (OpCodes.Newarr, typeof (object));
					for (int i = 0; i < parameters.Length; i++) {
						il.Emit (OpCodes.Dup);
						il.Emit (OpCodes.Ldc_I4, i);
						il.Emit (OpCodes.Ldarg, i + 1);
						if (parameters [i].IsValueType)
							il.Emit (OpCodes.Box, parameters [i]);
						il.Emit (OpCodes.Stelem_Ref);
					}
					il.Emit (OpCodes.Call, entry);
					if (method.ReturnType == typeof (void))
						il.Emit (OpCodes.Pop);
					else
						il.Emit (OpCodes.Unbox_Any, method.ReturnType);
					il.Emit (OpCodes.Ret);
					wrappedMethods.Add (method);
				}
				return wrappers [managedType] = wrapper.CreateType ();
			}
		}
	}

	// Entry point of the generated Java callable wrappers (they live in another, dynamic, assembly).
	[EditorBrowsable (EditorBrowsableState.Never)]
	public static class JavaCallableWrapper {
		public static object? Invoke (object self, int method, object?[] arguments)
		{
			var javaMethod = Upcalls.WrappedMethod (method);
			var peer = Peers.Find (self) ?? throw new InvalidOperationException ($"{self.GetType ()} has no managed peer yet");
			return Upcalls.Call (peer, javaMethod, arguments);
		}
	}
}
