// Stand-in for the Java VM behind the .NET for Android host: a small in-process VM. A JNI reference
// is an entry in a handle table that points at a Java-side object (0 is null); a class is the
// Java-side C# type of that name; a method is the C# member of the same name whose parameter types
// match the JNI descriptors.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.ExceptionServices;

namespace Java.Interop {

	static class JavaVm {

		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, object> references = new Dictionary<IntPtr, object> ();
		static long lastReference;

		// Local and global references are both entries: each new one is a new entry.
		public static IntPtr NewReference (object? value)
		{
			if (value == null)
				return IntPtr.Zero;
			value = Upcalls.Unwrap (value);
			lock (gate) {
				var handle = new IntPtr (++lastReference);
				references.Add (handle, value);
				return handle;
			}
		}

		public static object? Target (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate) {
				if (references.TryGetValue (handle, out var value))
					return value;
			}
			throw new InvalidOperationException ($"JNI DETECTED ERROR IN APPLICATION: use of invalid or deleted reference 0x{handle:x}");
		}

		public static void DeleteReference (IntPtr handle)
		{
			lock (gate)
				references.Remove (handle);
		}

		// Java classes that the C# runtime already has.
		static readonly Dictionary<string, Type> builtIn = new Dictionary<string, Type> {
			["java/lang/Object"] = typeof (object),
			["java/lang/String"] = typeof (string),
			["java/lang/Boolean"] = typeof (bool),
			["java/lang/Integer"] = typeof (int),
			["java/lang/Long"] = typeof (long),
			["java/util/ArrayList"] = typeof (List<object>),
			["java/util/List"] = typeof (IList<object>),
			["java/util/Collection"] = typeof (ICollection<object>),
		};

		public static Type FindClass (string jniName)
		{
			if (builtIn.TryGetValue (jniName, out var type))
				return type;
			return typeof (JavaVm).Assembly.GetType (jniName.Replace ('/', '.').Replace ('$', '+'))
				?? throw new TypeLoadException ($"java.lang.NoClassDefFoundError: {jniName}");
		}

		public static string JniName (Type type)
		{
			foreach (var entry in builtIn)
				if (entry.Value == type)
					return entry.Key;
			return type.FullName!.Replace ('.', '/').Replace ('+', '$');
		}

		public static Type[] ParameterTypes (string signature)
		{
			var types = new List<Type> ();
			for (int i = 1; signature [i] != ')'; )
				types.Add (DescribedType (signature, ref i));
			return types.ToArray ();
		}

		static Type DescribedType (string descriptor, ref int i)
		{
			switch (descriptor [i++]) {
			case 'Z': return typeof (bool);
			case 'I': return typeof (int);
			case 'J': return typeof (long);
			case 'V': return typeof (void);
			case 'L':
				int end = descriptor.IndexOf (';', i);
				var type = FindClass (descriptor.Substring (i, end - i));
				i = end + 1;
				return type;
			default:
				throw new NotSupportedException ($"JNI descriptor '{descriptor}' is not supported by the stand-in VM");
			}
		}

		// "<init>" is a constructor; a field is looked up by name alone.
		public static MemberInfo FindMember (Type type, string name, string signature)
		{
			const BindingFlags all = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
			MemberInfo? member;
			if (signature [0] != '(') {
				member = type.GetField (name, BindingFlags.Public | BindingFlags.Static);
			} else {
				var parameters = ParameterTypes (signature);
				member = name == "<init>"
					? type.GetConstructor (parameters)
					: Hierarchy (type).Select (t => t.GetMethod (name, all, parameters)).FirstOrDefault (m => m != null);
			}
			return member ?? throw new MissingMemberException ($"java.lang.NoSuchMethodError: {JniName (type)}.{name}{signature}");
		}

		// A type's classes from itself up, then its interfaces.
		public static IEnumerable<Type> Hierarchy (Type type)
		{
			for (var t = type; t != null; t = t.BaseType)
				yield return t;
			foreach (var i in type.GetInterfaces ())
				yield return i;
		}

		// JValue and JniArgumentValue are both the 8-byte JNI union: read each slot as its
		// parameter's type.
		public static unsafe object?[] Arguments (ParameterInfo[] parameters, long* values)
		{
			var arguments = new object? [parameters.Length];
			for (int i = 0; i < parameters.Length; i++) {
				var type = parameters [i].ParameterType;
				var slot = (byte*) (values + i);
				arguments [i] = type == typeof (bool) ? *slot != 0
					: type == typeof (int) ? *(int*) slot
					: type == typeof (long) ? *(long*) slot
					: ToJava (*(IntPtr*) slot, type);
			}
			return arguments;
		}

		// Java code that takes a C# implementor as a Java interface gets a proxy over its connectors.
		public static object? ToJava (IntPtr handle, Type type)
		{
			var value = Target (handle);
			if (value != null && type.IsInterface && !type.IsInstanceOfType (value) && Peers.Find (value) is { } peer)
				return Upcalls.Proxy (value, peer, type);
			return value;
		}

		public static object? Invoke (MemberInfo member, object? target, object?[] arguments, bool nonVirtual = false)
		{
			try {
				switch (member) {
				case ConstructorInfo constructor:
					return constructor.Invoke (arguments);
				case FieldInfo field:
					return field.GetValue (target);
				}
				var method = (MethodInfo) member;
				if (target == null && !method.IsStatic)
					throw new NullReferenceException ($"java.lang.NullPointerException: {method.Name} on a null object reference");
				if (nonVirtual && method.IsVirtual && !method.DeclaringType!.IsInterface)
					return NonVirtual (method) (target, arguments);
				return method.Invoke (target, arguments);
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				ExceptionDispatchInfo.Throw (e.InnerException);
				throw;
			}
		}

		static readonly ConcurrentDictionary<MethodInfo, Func<object?, object?[], object?>> nonVirtualCalls = new ();

		// Java's non-virtual call: the declaring class's own method, even where the object's class
		// overrides it.
		static Func<object?, object?[], object?> NonVirtual (MethodInfo method) => nonVirtualCalls.GetOrAdd (method, m => {
			var call = new DynamicMethod ("nonvirtual_" + m.Name, typeof (object), new [] { typeof (object), typeof (object[]) }, typeof (JavaVm).Module, true);
			var il = call.GetILGenerator ();
			il.Emit (OpCodes.Ldarg_0);
			il.Emit (OpCodes.Castclass, m.DeclaringType!);
			var parameters = m.GetParameters ();
			for (int i = 0; i < parameters.Length; i++) {
				il.Emit (OpCodes.Ldarg_1);
				il.Emit (OpCodes.Ldc_I4, i);
				il.Emit (OpCodes.Ldelem_Ref);
				il.Emit (OpCodes.Unbox_Any, parameters [i].ParameterType);
			}
			il.Emit (OpCodes.Call, m);
			if (m.ReturnType == typeof (void))
				il.Emit (OpCodes.Ldnull);
			else if (m.ReturnType.IsValueType)
				il.Emit (OpCodes.Box, m.ReturnType);
			il.Emit (OpCodes.Ret);
			return call.CreateDelegate<Func<object?, object?[], object?>> ();
		});
	}
}
