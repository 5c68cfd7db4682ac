// Stand-in for the bindings of the container's core (org.koin.core): the container, its scopes,
// qualifiers and DefinitionParameters. Koin, Scope and qualifiers are made in C#, so each is its own
// Java object, and the Java side (JavaClasses.cs) uses them as they are.
using Android.Runtime;
using Java.Interop;
using Kotlin.Reflect;
using Org.Koin.Core.Parameter;
using Org.Koin.Core.Qualifier;

namespace Org.Koin.Core
{
	[Register ("org/koin/core/Koin", DoNotGenerateAcw=true)]
	public class Koin : Java.Lang.Object {
		public global::Org.Koin.Core.Scope.Scope RootScope { get; } = new ();
	}
}

namespace Org.Koin.Core.Scope
{
	[Register ("org/koin/core/scope/Scope", DoNotGenerateAcw=true)]
	public class Scope : Java.Lang.Object {
		readonly Dictionary<(object, object?), Func<DefinitionParameters?, Java.Lang.Object>> definitions = new ();

		// Declares how the scope makes the instance of a class under a qualifier (or none).
		public void Declare (IKClass clazz, IQualifier? qualifier, Func<DefinitionParameters?, Java.Lang.Object> factory)
		{
			definitions [(clazz, qualifier)] = factory;
		}

		// The Java side's lookup; the factory gets the parameters' peer, of its own type by [Register].
		internal Java.Lang.Object Get (object clazz, object? qualifier, object? parameters)
		{
			if (!definitions.TryGetValue ((clazz, qualifier), out var factory))
				throw new InvalidOperationException ($"No definition found for class '{clazz}' and qualifier '{qualifier?.ToString () ?? "none"}'");
			return factory (GetObject<DefinitionParameters> (Jvm.Ref (parameters), JniHandleOwnership.DoNotTransfer));
		}
	}
}

namespace Org.Koin.Core.Qualifier
{
	public interface IQualifier {
	}

	// A qualifier made from a name: equal names are equal where the Java side compares them.
	public sealed class NamedQualifier : Java.Lang.Object, IQualifier {
		readonly string name;

		public NamedQualifier (string name) { this.name = name; }

		public override bool Equals (object? other)
		{
			return other is NamedQualifier q && q.name == name;
		}

		public override int GetHashCode ()
		{
			return name.GetHashCode ();
		}

		public override string ToString ()
		{
			return name;
		}
	}
}

namespace Org.Koin.Core.Parameter
{
	[Register ("org/koin/core/parameter/DefinitionParameters", DoNotGenerateAcw=true)]
	public class DefinitionParameters : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/koin/core/parameter/DefinitionParameters", typeof (DefinitionParameters));

		protected DefinitionParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// The Java constructor takes the values as one array.
		public DefinitionParameters (params Java.Lang.Object?[] values)
			: base (Jvm.NewObject ("org/koin/core/parameter/DefinitionParameters", "([Ljava/lang/Object;)V", (object) values), JniHandleOwnership.TransferLocalRef) {}

		public virtual unsafe Java.Lang.Object? GetOrNull (IKClass? clazz)
		{
			JniArgumentValue* __a = stackalloc JniArgumentValue [1];
			__a [0] = new JniArgumentValue (Jvm.Ref (clazz));
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getOrNull.(Lkotlin/reflect/KClass;)Ljava/lang/Object;", this, __a);
			return GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
