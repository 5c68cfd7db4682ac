// Uses the library as an app would: declares a view model in the container and in a scope of its own,
// gets it for two owners through KoinExtKt and ScopeExtKt (both forms) and prints what each got.
using Android.OS;
using Android.Runtime;
using Java.Interop;
using Kotlin.Jvm.Functions;
using Kotlin.Reflect;
using Org.Koin.Androidx.Viewmodel;
using Org.Koin.Androidx.Viewmodel.Koin;
using Org.Koin.Androidx.Viewmodel.Scope;
using Org.Koin.Core;
using Org.Koin.Core.Parameter;
using Org.Koin.Core.Qualifier;

var modelClass = KClass.Of (typeof (CounterViewModel));
var made = 0;
var koin = new Koin ();
var scope = new Org.Koin.Core.Scope.Scope ();
// An owner keeps one view model a class and qualifier, whichever scope made it: two qualifiers, two models.
koin.RootScope.Declare (modelClass, new NamedQualifier ("app"), p => new CounterViewModel (++made, p));
scope.Declare (modelClass, new NamedQualifier ("screen"), p => new CounterViewModel (++made, p));

var activity = new Owner ("activity");
var fragment = new Owner ("fragment");
var parameters = new Function (() => new DefinitionParameters (new Owner ("a value")));

foreach (var owner in new [] { activity, fragment, activity }) {
	var fromKoin = KoinExtKt.GetViewModel (koin, new NamedQualifier ("app"), null, new Function (() => owner), modelClass, parameters);
	var fromScope = ScopeExtKt.GetViewModel (scope, new NamedQualifier ("screen"), ScopeExtKt.EmptyState (), new Function (() => owner), modelClass, parameters);
	Console.WriteLine ($"{owner}: container gave {fromKoin}, scope gave {fromScope}");
}

// The two-argument forms take the lookup's settings, which the Java side makes and hands over.
ViewModelParameter Lookup (string qualifier, Owner owner)
{
	var handle = Jvm.NewObject ("org/koin/androidx/viewmodel/ViewModelParameter",
		"(Lkotlin/reflect/KClass;Lorg/koin/core/qualifier/Qualifier;Lkotlin/jvm/functions/Function0;Landroid/os/Bundle;Landroidx/lifecycle/ViewModelStoreOwner;)V",
		modelClass, new NamedQualifier (qualifier), null, null, owner);
	return Java.Lang.Object.GetObject<ViewModelParameter> (handle, JniHandleOwnership.TransferLocalRef)!;
}
Console.WriteLine ($"{fragment} through its settings: container gave {KoinExtKt.GetViewModel (koin, Lookup ("app", fragment))}, scope gave {ScopeExtKt.GetViewModel (scope, Lookup ("screen", fragment))}");
var visitor = new Owner ("visitor");
Console.WriteLine ($"{visitor} through its settings: scope gave {ScopeExtKt.GetViewModel (scope, Lookup ("screen", visitor))}");

try {
	KoinExtKt.GetViewModel (koin, null, null, new Function (() => activity), KClass.Of (typeof (Owner)), null);
} catch (InvalidOperationException e) {
	Console.WriteLine ($"A class that nothing defines: {e.Message}");
}

sealed class CounterViewModel (int number, DefinitionParameters? parameters) : Java.Lang.Object {
	// Shows what the factory got: the value from the parameters and, where there is one, the state.
	public override string ToString ()
	{
		var value = parameters?.GetOrNull (KClass.Of (typeof (Owner)));
		var state = parameters?.GetOrNull (KClass.Of (typeof (Bundle)));
		return $"view model #{number} (value: {value?.ToString () ?? "none"}, state: {state?.GetType ().Name ?? "none"})";
	}
}

sealed class Owner (string name) : Java.Lang.Object {
	public override string ToString ()
	{
		return name;
	}
}

sealed class Function (Func<Java.Lang.Object?> body) : Java.Lang.Object, IFunction0 {
	public Java.Lang.Object? Invoke ()
	{
		return body ();
	}
}
