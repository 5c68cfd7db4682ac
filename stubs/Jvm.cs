// Stand-in for Java.Interop and for the JVM that it reaches on a phone: handles for the Java objects
// that the JVM holds, a table of Java classes by JNI name (JavaClasses.cs fills it) and the calls
// that bindings make through JniPeerMembers.
using System.Collections.Concurrent;
using Android.Runtime;

namespace Java.Interop
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Method)]
	public sealed class JavaTypeParametersAttribute : Attribute {
		public JavaTypeParametersAttribute (string[] typeParameters) {}
	}

	public readonly struct JniObjectReference {
		internal JniObjectReference (IntPtr handle) { Handle = handle; }

		public IntPtr Handle { get; }
	}

	public readonly struct JniArgumentValue {
		internal readonly IntPtr Handle;

		public JniArgumentValue (IntPtr value) { Handle = value; }
	}

	// A Java class of the table: its superclass and its methods by id, constructors as "<init>.(...)V".
	public sealed class JniType {
		static readonly Dictionary<string, JniType> table = new ();

		static JniType ()
		{
			JavaClasses.Define ();
		}

		internal JniType (string name, JniType? super)
		{
			Name = name;
			Super = super;
			table [name] = this;
		}

		public string Name { get; }
		public JniType? Super { get; }
		internal Dictionary<string, Func<object?, object?[], object?>> Methods { get; } = new ();

		// The class is a Java object too.
		public JniObjectReference PeerReference {
			get { return new (Jvm.Ref (this)); }
		}

		public static JniType Get (string name)
		{
			return table.TryGetValue (name, out var type) ? type : throw new TypeLoadException ("NoClassDefFoundError: " + name);
		}
	}

	// A Java object made on the Java side: its class, and its fields by name.
	sealed class JavaObject (JniType type) : Dictionary<string, object?> {
		public JniType Class { get; } = type;
	}

	// The JVM's objects: a handle for each, never released; IntPtr.Zero is null.
	public static class Jvm {
		static long last;
		static readonly ConcurrentDictionary<IntPtr, object> objects = new ();
		static readonly ConcurrentDictionary<object, IntPtr> handles = new (ReferenceEqualityComparer.Instance);

		// A peer stands for its Java object; one made in C# gets its handle here.
		public static IntPtr Ref (object? value)
		{
			if (value is Java.Lang.Object peer && peer.Handle != IntPtr.Zero)
				return peer.Handle;
			return value == null ? IntPtr.Zero : handles.GetOrAdd (value, v => {
				var handle = (IntPtr) Interlocked.Increment (ref last);
				objects [handle] = v;
				return handle;
			});
		}

		public static object? Deref (IntPtr handle)
		{
			return handle == IntPtr.Zero ? null : objects [handle];
		}

		public static JniType ClassOf (object value)
		{
			return value is JavaObject o ? o.Class : ClassOf (value.GetType ());
		}

		// The Java class of a managed type is the nearest one that its [Register] names.
		public static JniType ClassOf (Type type)
		{
			var register = (RegisterAttribute?) Attribute.GetCustomAttribute (type, typeof (RegisterAttribute), false);
			return register != null ? JniType.Get (register.Name) : ClassOf (type.BaseType!);
		}

		// Runs the method of the class, or of its nearest superclass that has it.
		public static object? Call (JniType type, string id, object? self, object?[] args)
		{
			for (var t = type; t != null; t = t.Super)
				if (t.Methods.TryGetValue (id, out var method))
					return method (self, args);
			throw new MissingMethodException ($"NoSuchMethodError: {type.Name}.{id}");
		}

		// Makes a Java object with the constructor that the signature names, as JNI's NewObject does.
		public static IntPtr NewObject (string className, string signature, params object?[] args)
		{
			var o = new JavaObject (JniType.Get (className));
			Call (o.Class, "<init>." + signature, o, Array.ConvertAll (args, a => Deref (Ref (a))));
			return Ref (o);
		}

		// A JNI call: as many arguments as the signature names, each the Java object of its handle.
		internal static unsafe JniObjectReference Invoke (JniType type, string id, object? self, JniArgumentValue* args)
		{
			var values = new List<object?> ();
			for (int i = id.IndexOf ('(') + 1; id [i] != ')'; i++) {
				while (id [i] == '[')
					i++;
				if (id [i] == 'L')
					i = id.IndexOf (';', i);
				values.Add (Deref (args [values.Count].Handle));
			}
			return new (Ref (Call (type, id, self, values.ToArray ())));
		}
	}

	public class JniPeerMembers {
		readonly string jniPeerTypeName;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			this.jniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			StaticMethods = new (this);
			InstanceMethods = new (this);
		}

		// Looked up at each use, so a missing class fails the call rather than the type's initializer.
		public JniType JniPeerType {
			get { return JniType.Get (jniPeerTypeName); }
		}

		public Type ManagedPeerType { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceMethods InstanceMethods { get; }

		public sealed class JniStaticMethods {
			readonly JniPeerMembers members;

			internal JniStaticMethods (JniPeerMembers members) { this.members = members; }

			public unsafe JniObjectReference InvokeObjectMethod (string id, JniArgumentValue* args)
			{
				return Jvm.Invoke (members.JniPeerType, id, null, args);
			}
		}

		public sealed class JniInstanceMethods {
			readonly JniPeerMembers members;

			internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }

			// The method of the members' own class, whatever the object's class.
			public unsafe JniObjectReference InvokeNonvirtualObjectMethod (string id, Java.Lang.Object self, JniArgumentValue* args)
			{
				return Jvm.Invoke (members.JniPeerType, id, Jvm.Deref (self.Handle), args);
			}

			// The method of the object's own Java class, so a subclass's method wins.
			public unsafe JniObjectReference InvokeAbstractObjectMethod (string id, Java.Lang.Object self, JniArgumentValue* args)
			{
				var o = Jvm.Deref (self.Handle)!;
				return Jvm.Invoke (Jvm.ClassOf (o), id, o, args);
			}

			// Allocates the Java object of the peer type's class; FinishCreateInstance runs its constructor.
			public unsafe JniObjectReference StartCreateInstance (string signature, Type declaringType, JniArgumentValue* args)
			{
				return new (Jvm.Ref (new JavaObject (Jvm.ClassOf (declaringType))));
			}

			public unsafe void FinishCreateInstance (string signature, Java.Lang.Object self, JniArgumentValue* args)
			{
				var o = (JavaObject) Jvm.Deref (self.Handle)!;
				Jvm.Invoke (o.Class, "<init>." + signature, o, args);
			}
		}
	}
}
