// Stand-in for the Java classes that run in the JVM: those of org.koin.androidx.viewmodel that src/
// binds, with java/lang/Object, android/os/Bundle and the container's DefinitionParameters. Each
// method works on Java objects (a peer made in C# is its own) and computes its result from them.
using System.Runtime.CompilerServices;
using Kotlin.Jvm.Functions;
using Kotlin.Reflect;
using Org.Koin.Core;
using Org.Koin.Core.Scope;

namespace Java.Interop
{
	static class JavaClasses {
		const string GetViewModelOfLookup = "Lorg/koin/androidx/viewmodel/ViewModelParameter;)Ljava/lang/Object;";
		const string GetViewModelOfArguments = "Lorg/koin/core/qualifier/Qualifier;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;Lkotlin/reflect/KClass;Lkotlin/jvm/functions/Function0;)Ljava/lang/Object;";

		// The view models that each owner keeps, one per KClass and qualifier.
		static readonly ConditionalWeakTable<object, Dictionary<(object, object?), Java.Lang.Object>> kept = new ();

		internal static void Define ()
		{
			var obj = new JniType ("java/lang/Object", null);
			var bundle = new JniType ("android/os/Bundle", obj);

			var parameters = new JniType ("org/koin/core/parameter/DefinitionParameters", obj);
			Constructor (parameters, "([Ljava/lang/Object;)V", "values");
			Func<object?, object?[], object?> getOrNull = (self, a) => ((object?[]) ((JavaObject) self!) ["values"]!).FirstOrDefault (((KClass) a [0]!).IsInstance);
			parameters.Methods ["getOrNull.(Lkotlin/reflect/KClass;)Ljava/lang/Object;"] = getOrNull;
			var state = new JniType ("org/koin/androidx/viewmodel/parameter/StateDefinitionParameter", parameters);
			state.Methods ["getOrNull.(Lkotlin/reflect/KClass;)Ljava/lang/Object;"] = (self, a) =>
				a [0] == KClass.Of (typeof (Android.OS.Bundle)) ? ((JavaObject) self!) ["state"] : getOrNull (self, a);
			Constructor (new JniType ("org/koin/androidx/viewmodel/parameter/StateDefinitionParameter$Companion", obj), "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V");

			var lookup = new JniType ("org/koin/androidx/viewmodel/ViewModelParameter", obj);
			Constructor (lookup, "(Lkotlin/reflect/KClass;Lorg/koin/core/qualifier/Qualifier;Lkotlin/jvm/functions/Function0;Landroid/os/Bundle;Landroidx/lifecycle/ViewModelStoreOwner;)V",
				"clazz", "qualifier", "parameters", "initialState", "owner");
			foreach (var (getter, field) in new [] { ("getClazz.()Lkotlin/reflect/KClass;", "clazz"), ("getQualifier.()Lorg/koin/core/qualifier/Qualifier;", "qualifier"),
					("getParameters.()Lkotlin/jvm/functions/Function0;", "parameters"), ("getInitialState.()Landroid/os/Bundle;", "initialState") })
				lookup.Methods [getter] = (self, _) => ((JavaObject) self!) [field];

			var emptyState = new JniType ("org/koin/androidx/viewmodel/scope/ScopeExtKt$emptyState$1", obj);
			emptyState.Methods ["invoke.()Ljava/lang/Object;"] = (_, _) => new JavaObject (bundle);
			var scopeExt = new JniType ("org/koin/androidx/viewmodel/scope/ScopeExtKt", obj);
			scopeExt.Methods ["emptyState.()Lkotlin/jvm/functions/Function0;"] = (_, _) => new JavaObject (emptyState);
			scopeExt.Methods ["getViewModel.(Lorg/koin/core/scope/Scope;" + GetViewModelOfLookup] = (_, a) => GetViewModel ((Scope) a [0]!, (JavaObject) a [1]!);
			scopeExt.Methods ["getViewModel.(Lorg/koin/core/scope/Scope;" + GetViewModelOfArguments] = (_, a) => GetViewModel ((Scope) a [0]!, a);
			var koinExt = new JniType ("org/koin/androidx/viewmodel/koin/KoinExtKt", obj);
			koinExt.Methods ["getViewModel.(Lorg/koin/core/Koin;" + GetViewModelOfLookup] = (_, a) => GetViewModel (((Koin) a [0]!).RootScope, (JavaObject) a [1]!);
			koinExt.Methods ["getViewModel.(Lorg/koin/core/Koin;" + GetViewModelOfArguments] = (_, a) => GetViewModel (((Koin) a [0]!).RootScope, a);
		}

		// A constructor that keeps its arguments in the named fields.
		static void Constructor (JniType type, string signature, params string[] fields)
		{
			type.Methods ["<init>." + signature] = (self, a) => {
				for (int i = 0; i < fields.Length; i++)
					((JavaObject) self!) [fields [i]] = a [i];
				return null;
			};
		}

		// A Function0 written in C# is its own Java object; one made on the Java side runs its invoke.
		static object? Invoke (object? function)
		{
			if (function is IFunction0 f)
				return Jvm.Deref (Jvm.Ref (f.Invoke ()));
			return function == null ? null : Jvm.Call (Jvm.ClassOf (function), "invoke.()Ljava/lang/Object;", function, []);
		}

		static Java.Lang.Object GetViewModel (Scope scope, JavaObject lookup)
		{
			return GetViewModel (scope, lookup ["clazz"]!, lookup ["qualifier"], lookup ["parameters"], lookup ["initialState"], lookup ["owner"]!);
		}

		// The six-argument form (receiver, qualifier, state, owner, clazz, parameters) invokes state and owner first.
		static Java.Lang.Object GetViewModel (Scope scope, object?[] a)
		{
			return GetViewModel (scope, a [4]!, a [1], a [5], Invoke (a [2]), Invoke (a [3])!);
		}

		// The owner's own view model, else a new one from the scope, kept for the owner. With an initial
		// state, the factory gets a StateDefinitionParameter holding it and the parameters' values.
		static Java.Lang.Object GetViewModel (Scope scope, object clazz, object? qualifier, object? parameters, object? state, object owner)
		{
			var models = kept.GetOrCreateValue (owner);
			if (models.TryGetValue ((clazz, qualifier), out var model))
				return model;
			var values = (JavaObject?) Invoke (parameters);
			if (state != null)
				values = new JavaObject (JniType.Get ("org/koin/androidx/viewmodel/parameter/StateDefinitionParameter")) {
					["state"] = state,
					["values"] = values? ["values"] ?? Array.Empty<object?> (),
				};
			return models [(clazz, qualifier)] = scope.Get (clazz, qualifier, values);
		}
	}
}
