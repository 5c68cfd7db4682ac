using Android.OS;
using Android.Runtime;
using Java.Interop;
using Kotlin.Jvm.Functions;
using Kotlin.Reflect;
using Org.Koin.Androidx.Viewmodel;
using Org.Koin.Androidx.Viewmodel.Koin;
using Org.Koin.Androidx.Viewmodel.Parameter;
using Org.Koin.Androidx.Viewmodel.Scope;
using Org.Koin.Core;
using Org.Koin.Core.Parameter;
using Org.Koin.Core.Qualifier;
using Xunit;

namespace Tests
{
	// One test a job, through the classes in src/; the stand-in plays the Java side.
	public class ViewModelTests {
		// A view model that keeps the parameters that its factory got.
		sealed class Model (DefinitionParameters? parameters) : Java.Lang.Object {
			public DefinitionParameters? Parameters { get; } = parameters;
		}

		sealed class Function (Func<Java.Lang.Object?> body) : Java.Lang.Object, IFunction0 {
			public Java.Lang.Object? Invoke ()
			{
				return body ();
			}
		}

		/// <summary>
		/// KClass.Of caches one KClass per type and KClass keeps reference equality, so this must
		/// be the same object used in Declare for the (class, qualifier) key to match.
		/// </summary>
		static readonly IKClass ModelClass = KClass.Of (typeof (Model));
		static readonly IKClass BundleClass = KClass.Of (typeof (Bundle));

		// A lookup's settings are made on the Java side and reach C# by their handle.
		static ViewModelParameter Lookup (IKClass clazz, IQualifier? qualifier, IFunction0? parameters, Bundle? state, Java.Lang.Object owner)
		{
			var handle = Jvm.NewObject ("org/koin/androidx/viewmodel/ViewModelParameter",
				"(Lkotlin/reflect/KClass;Lorg/koin/core/qualifier/Qualifier;Lkotlin/jvm/functions/Function0;Landroid/os/Bundle;Landroidx/lifecycle/ViewModelStoreOwner;)V",
				clazz, qualifier, parameters, state, owner);
			return Java.Lang.Object.GetObject<ViewModelParameter> (handle, JniHandleOwnership.TransferLocalRef)!;
		}

		static Org.Koin.Core.Scope.Scope ScopeMaking (IQualifier? qualifier, Action<DefinitionParameters?>? got = null)
		{
			var scope = new Org.Koin.Core.Scope.Scope ();
			// got sees the parameters before the model is built; p is null when the request had
			// neither parameters nor state.
			scope.Declare (ModelClass, qualifier, p => { got?.Invoke (p); return new Model (p); });
			return scope;
		}

		[Fact]
		public void ContainerKeepsOneViewModelPerOwner ()
		{
			var koin = new Koin ();
			int made = 0;
			// made counts factory runs, so a count of 1 after two requests by ownerA shows the
			// second came from ownerA's kept models.
			koin.RootScope.Declare (ModelClass, new NamedQualifier ("main"), p => { made++; return new Model (p); });
			var value = new Java.Lang.Object ();
			var parameters = new Function (() => new DefinitionParameters (value));
			Java.Lang.Object ownerA = new (), ownerB = new ();

			// A fresh NamedQualifier each call still matches, because NamedQualifier compares by
			// name.
			var a = KoinExtKt.GetViewModel (koin, new NamedQualifier ("main"), null, new Function (() => ownerA), ModelClass, parameters);
			Assert.Same (a, KoinExtKt.GetViewModel (koin, new NamedQualifier ("main"), null, new Function (() => ownerA), ModelClass, parameters));
			Assert.Equal (1, made);
			var got = Assert.IsType<Model> (a).Parameters;
			// The state argument is null, so the factory gets the plain DefinitionParameters built
			// by parameters.
			Assert.IsNotType<StateDefinitionParameter> (got);
			// getOrNull returns the first stored value that is an instance of the class, here
			// value itself.
			Assert.Same (value, got!.GetOrNull (KClass.Of (typeof (Java.Lang.Object))));
			// ownerB has nothing kept, so the factory runs a second time and returns a new model.
			Assert.NotSame (a, KoinExtKt.GetViewModel (koin, new NamedQualifier ("main"), null, new Function (() => ownerB), ModelClass, parameters));
			// The settings form reads the same class, qualifier and owner, so it reaches the same
			// kept entry.
			Assert.Same (a, KoinExtKt.GetViewModel (koin, Lookup (ModelClass, new NamedQualifier ("main"), null, null, ownerA)));
		}

		[Fact]
		public void ScopeGivesItsOwnViewModelAndFailsPlainlyWhereNothingDefinesIt ()
		{
			var scope = ScopeMaking (null);
			var owner = new Java.Lang.Object ();
			var model = Assert.IsType<Model> (ScopeExtKt.GetViewModel (scope, null, null, new Function (() => owner), ModelClass, null));
			Assert.Null (model.Parameters);
			Assert.Same (model, ScopeExtKt.GetViewModel (scope, Lookup (ModelClass, null, null, null, owner)));

			var other = new Java.Lang.Object ();
			// Nothing is declared for Bundle; the message names the class through KClass.ToString,
			// which gives the type's full name.
			var error = Assert.Throws<InvalidOperationException> (() => ScopeExtKt.GetViewModel (scope, Lookup (BundleClass, null, null, null, other)));
			Assert.Contains ("Android.OS.Bundle", error.Message);
			// The message shows the qualifier through NamedQualifier.ToString; the throw comes
			// before anything is stored for other.
			error = Assert.Throws<InvalidOperationException> (() => ScopeExtKt.GetViewModel (scope, Lookup (ModelClass, new NamedQualifier ("late"), null, null, other)));
			Assert.Contains ("late", error.Message);
			// Nothing was kept for the owner: once declared, the scope makes it.
			scope.Declare (ModelClass, new NamedQualifier ("late"), p => new Model (p));
			Assert.IsType<Model> (ScopeExtKt.GetViewModel (scope, Lookup (ModelClass, new NamedQualifier ("late"), null, null, other)));
		}

		[Fact]
		public void EmptyStateReachesTheFactoryAsAStateDefinitionParameter ()
		{
			DefinitionParameters? got = null;
			var state = ScopeExtKt.EmptyState ();
			// Each invoke builds a new Bundle object.
			Assert.NotSame (state.Invoke (), state.Invoke ());
			// With a state, the factory's parameters are wrapped in a StateDefinitionParameter;
			// the values are an empty array because parameters is null.
			ScopeExtKt.GetViewModel (ScopeMaking (null, p => got = p), null, state, new Function (() => new Java.Lang.Object ()), ModelClass, null);
			Assert.IsType<Bundle> (Assert.IsType<StateDefinitionParameter> (got).GetOrNull (BundleClass));
		}

		[Fact]
		public void ViewModelParameterGivesBackItsSettings ()
		{
			var qualifier = new NamedQualifier ("q");
			var parameters = new Function (() => null);
			var state = (Bundle) ScopeExtKt.EmptyState ().Invoke ()!;
			var lookup = Lookup (ModelClass, qualifier, parameters, state, new Java.Lang.Object ());
			// The getters return the constructor's fields unchanged, so the same objects come
			// back.
			Assert.Same (ModelClass, lookup.Clazz);
			Assert.Same (qualifier, lookup.Qualifier);
			Assert.Same (parameters, lookup.Parameters);
			Assert.Same (state, lookup.InitialState);

			var bare = Lookup (ModelClass, null, null, null, new Java.Lang.Object ());
			Assert.Null (bare.Qualifier);
			Assert.Null (bare.Parameters);
			Assert.Null (bare.InitialState);
		}

		[Fact]
		public void StateDefinitionParameterGivesTheStateThenTheValues ()
		{
			DefinitionParameters? got = null;
			var state = (Bundle) ScopeExtKt.EmptyState ().Invoke ()!;
			var value = new Model (null);
			var parameters = new Function (() => new DefinitionParameters (value));
			ScopeExtKt.GetViewModel (ScopeMaking (null, p => got = p), Lookup (ModelClass, null, parameters, state, new Java.Lang.Object ()));
			var stateParameter = Assert.IsType<StateDefinitionParameter> (got);
			Assert.Same (state, stateParameter.GetOrNull (BundleClass));
			// Any class other than Bundle is searched among the values from parameters.
			Assert.Same (value, stateParameter.GetOrNull (ModelClass));
			// No value is a NamedQualifier, so the result is null.
			Assert.Null (stateParameter.GetOrNull (KClass.Of (typeof (NamedQualifier))));
		}

		[Fact]
		public void CompanionIsBoundToANewJavaObjectOfItsClass ()
		{
			// The argument fills the DefaultConstructorMarker slot; each construction allocates
			// its own Java object of the $Companion class.
			var companion = new StateDefinitionParameter.Companion (null);
			Assert.Equal ("org/koin/androidx/viewmodel/parameter/StateDefinitionParameter$Companion", Jvm.ClassOf (Jvm.Deref (companion.Handle)!).Name);
			Assert.NotEqual (companion.Handle, new StateDefinitionParameter.Companion (null).Handle);
			// SetHandle registered the constructing peer under its handle, so GetObject returns
			// that peer instead of making a new one.
			Assert.Same (companion, Java.Lang.Object.GetObject<Java.Lang.Object> (companion.Handle, JniHandleOwnership.TransferLocalRef));
		}
	}
}
