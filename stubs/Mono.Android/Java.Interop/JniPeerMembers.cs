// Stand-in for Java.Interop's JniPeerMembers: the members of one bound Java class, looked up by
// "name.descriptor" on the stand-in VM and called there.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Java.Interop {

	public class JniPeerMembers {

		readonly string jniPeerTypeName;
		readonly Dictionary<string, MemberInfo> members = new Dictionary<string, MemberInfo> ();
		JniType? jniPeerType;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			this.jniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
		}

		public Type ManagedPeerType { get; }

		public JniType JniPeerType => jniPeerType ??= new JniType (JavaVm.FindClass (jniPeerTypeName));

		public JniInstanceMethods InstanceMethods { get; }

		public JniStaticMethods StaticMethods { get; }

		public JniStaticFields StaticFields { get; }

		internal MemberInfo Member (string encodedMember)
		{
			lock (members) {
				if (!members.TryGetValue (encodedMember, out var member)) {
					int dot = encodedMember.IndexOf ('.');
					member = JavaVm.FindMember (JniPeerType.Type, encodedMember.Substring (0, dot), encodedMember.Substring (dot + 1));
					members.Add (encodedMember, member);
				}
				return member;
			}
		}

		internal unsafe object? Invoke (string encodedMember, IJavaPeerable? self, JniArgumentValue* parameters, bool nonVirtual)
		{
			var member = Member (encodedMember);
			var parameterInfos = member is MethodBase method ? method.GetParameters () : Array.Empty<ParameterInfo> ();
			var target = self == null ? null : JavaVm.Target (self.PeerReference.Handle);
			return JavaVm.Invoke (member, target, JavaVm.Arguments (parameterInfos, (long*) parameters), nonVirtual);
		}
	}

	public sealed class JniType {
		internal JniType (Type type)
		{
			Type = type;
			PeerReference = new JniObjectReference (JavaVm.NewReference (type));
		}

		internal Type Type { get; }

		public JniObjectReference PeerReference { get; }
	}

	public sealed class JniInstanceMethods {

		readonly JniPeerMembers members;

		internal JniInstanceMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		// Makes the Java object: of the bound class itself, or for a managed subclass of the
		// nearest bound class, of its Java callable wrapper.
		public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
		{
			var javaClass = Upcalls.ClassFor (members.JniPeerType.Type, declaringType);
			var constructor = (ConstructorInfo) JavaVm.FindMember (javaClass, "<init>", constructorSignature);
			var instance = JavaVm.Invoke (constructor, null, JavaVm.Arguments (constructor.GetParameters (), (long*) parameters));
			return new JniObjectReference (JavaVm.NewReference (instance));
		}

		public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
		{
			Peers.Register (self);
		}

		// A managed subclass (a type with no bound [Register] of its own) calls the declaring Java
		// class's own method, as Java's non-virtual call does for base. calls.
		unsafe object? Virtual (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			=> members.Invoke (encodedMember, self, parameters, nonVirtual: !Peers.IsBound (self.GetType ()));

		public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			=> Virtual (encodedMember, self, parameters);

		public unsafe bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			=> (bool) Virtual (encodedMember, self, parameters)!;

		public unsafe int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			=> (int) Virtual (encodedMember, self, parameters)!;

		public unsafe long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			=> (long) Virtual (encodedMember, self, parameters)!;

		public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			=> new JniObjectReference (JavaVm.NewReference (Virtual (encodedMember, self, parameters)));

		public unsafe void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			=> members.Invoke (encodedMember, self, parameters, nonVirtual: false);

		public unsafe bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			=> (bool) members.Invoke (encodedMember, self, parameters, nonVirtual: false)!;

		public unsafe int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			=> (int) members.Invoke (encodedMember, self, parameters, nonVirtual: false)!;

		public unsafe void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			=> members.Invoke (encodedMember, self, parameters, nonVirtual: true);

		public unsafe int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			=> (int) members.Invoke (encodedMember, self, parameters, nonVirtual: true)!;

		public unsafe long InvokeNonvirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			=> (long) members.Invoke (encodedMember, self, parameters, nonVirtual: true)!;

		public unsafe JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			=> new JniObjectReference (JavaVm.NewReference (members.Invoke (encodedMember, self, parameters, nonVirtual: true)));
	}

	public sealed class JniStaticMethods {

		readonly JniPeerMembers members;

		internal JniStaticMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters)
			=> new JniObjectReference (JavaVm.NewReference (members.Invoke (encodedMember, null, parameters, nonVirtual: false)));
	}

	public sealed class JniStaticFields {

		readonly JniPeerMembers members;

		internal JniStaticFields (JniPeerMembers members)
		{
			this.members = members;
		}

		public unsafe JniObjectReference GetObjectValue (string encodedMember)
			=> new JniObjectReference (JavaVm.NewReference (members.Invoke (encodedMember, null, null, nonVirtual: false)));
	}
}
