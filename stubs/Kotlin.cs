// Stand-in for the bindings of the Kotlin runtime: Function0, KClass and DefaultConstructorMarker.
using System.Collections.Concurrent;
using Android.Runtime;
using Java.Interop;

namespace Kotlin.Jvm.Functions
{
	public interface IFunction0 {
		Java.Lang.Object? Invoke ();
	}

	// Peer of a Function0 made on the Java side: Invoke runs the Java object's own invoke.
	sealed class IFunction0Invoker : Java.Lang.Object, IFunction0 {
		static readonly JniPeerMembers _members = new XAPeerMembers ("kotlin/jvm/functions/Function0", typeof (IFunction0Invoker));

		IFunction0Invoker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe Java.Lang.Object? Invoke ()
		{
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("invoke.()Ljava/lang/Object;", this, null);
			return GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}

namespace Kotlin.Jvm.Internal
{
	public sealed class DefaultConstructorMarker : Java.Lang.Object {
	}
}

namespace Kotlin.Reflect
{
	public interface IKClass {
	}

	// The KClass of a managed type, made in C#: one a type, so the same type's KClass is equal.
	public sealed class KClass : Java.Lang.Object, IKClass {
		static readonly ConcurrentDictionary<Type, KClass> classes = new ();
		readonly Type type;

		KClass (Type type) { this.type = type; }

		public static KClass Of (Type type)
		{
			return classes.GetOrAdd (type, t => new KClass (t));
		}

		// A Java object is an instance when its peer is of the type or a subtype.
		internal bool IsInstance (object? value)
		{
			return type.IsInstanceOfType (GetObject<Java.Lang.Object> (global::Java.Interop.Jvm.Ref (value), JniHandleOwnership.DoNotTransfer));
		}

		public override string ToString ()
		{
			return type.FullName!;
		}
	}
}
