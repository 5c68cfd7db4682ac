/*
 * Exposes three static methods of the Java class ScopeExtKt. EmptyState returns a Kotlin Function0
 * built in Java. The two GetViewModel overloads resolve a view model from a Koin Scope, taking
 * either a ViewModelParameter or its parts one by one. Each call turns managed wrappers into JNI
 * handles and invokes the static method through _members by a name-plus-signature key, then wraps
 * the returned local reference. Here the Scope receiver is declared nullable, and a null one
 * reaches Java as null.
 */
namespace Org.Koin.Androidx.Viewmodel.Scope
{
	[global::Android.Runtime.Register ("org/koin/androidx/viewmodel/scope/ScopeExtKt", DoNotGenerateAcw=true)]
	public sealed class ScopeExtKt : global::Java.Lang.Object {
		/// <summary>
		/// Member table for the JNI class; each method below resolves its ID from it by key.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/koin/androidx/viewmodel/scope/ScopeExtKt", typeof (ScopeExtKt));

		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class handle and managed type this
		/// wrapper represents.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only the runtime creates instances, wrapping an existing Java reference.
		/// </summary>
		internal ScopeExtKt (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.androidx.viewmodel.scope']/class[@name='ScopeExtKt']/method[@name='emptyState' and count(parameter)=0]"
		[global::Android.Runtime.Register ("emptyState", "()Lkotlin/jvm/functions/Function0;", "")]
		public unsafe static global::Kotlin.Jvm.Functions.IFunction0 EmptyState ()
		{
			// The signature takes no arguments and returns a Kotlin Function0.
			const string __id = "emptyState.()Lkotlin/jvm/functions/Function0;";
			try {
				// With no parameters, null is passed instead of an argument array.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The returned Function0 is wrapped but not invoked here; the wrapper takes over
				// the local reference.
				return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction0> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.androidx.viewmodel.scope']/class[@name='ScopeExtKt']/method[@name='getViewModel' and count(parameter)=2 and parameter[1][@type='org.koin.core.scope.Scope'] and parameter[2][@type='org.koin.androidx.viewmodel.ViewModelParameter']]"
		[global::Android.Runtime.Register ("getViewModel", "(Lorg/koin/core/scope/Scope;Lorg/koin/androidx/viewmodel/ViewModelParameter;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string[]{"T extends androidx.lifecycle.ViewModel"})]
		public unsafe static global::Java.Lang.Object? GetViewModel (global::Org.Koin.Core.Scope.Scope? obj, global::Org.Koin.Androidx.Viewmodel.ViewModelParameter? viewModelParameters)
		{
			// Key pairs getViewModel with the Scope-and-ViewModelParameter signature; it must
			// match the Register attribute.
			const string __id = "getViewModel.(Lorg/koin/core/scope/Scope;Lorg/koin/androidx/viewmodel/ViewModelParameter;)Ljava/lang/Object;";
			try {
				global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [2];
				// Both arguments map to IntPtr.Zero when null, leaving any check to the Java side.
				__a [0] = new global::Java.Interop.JniArgumentValue ((obj == null) ? global::System.IntPtr.Zero : obj.Handle);
				__a [1] = new global::Java.Interop.JniArgumentValue ((viewModelParameters == null) ? global::System.IntPtr.Zero : viewModelParameters.Handle);
				// Static call, so no receiver object is passed; the Scope travels as the first
				// argument.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
				// The returned local reference is handed to the wrapper, and Java null becomes
				// null. The static type is Object because T is erased.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive stops the collector from finalizing the Scope or parameter wrapper,
				// and freeing its handle, during the Java call.
				global::System.GC.KeepAlive (obj);
				global::System.GC.KeepAlive (viewModelParameters);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.androidx.viewmodel.scope']/class[@name='ScopeExtKt']/method[@name='getViewModel' and count(parameter)=6 and parameter[1][@type='org.koin.core.scope.Scope'] and parameter[2][@type='org.koin.core.qualifier.Qualifier'] and parameter[3][@type='kotlin.jvm.functions.Function0'] and parameter[4][@type='kotlin.jvm.functions.Function0'] and parameter[5][@type='kotlin.reflect.KClass'] and parameter[6][@type='kotlin.jvm.functions.Function0']]"
		[global::Android.Runtime.Register ("getViewModel", "(Lorg/koin/core/scope/Scope;Lorg/koin/core/qualifier/Qualifier;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;Lkotlin/reflect/KClass;Lkotlin/jvm/functions/Function0;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string[]{"T extends androidx.lifecycle.ViewModel"})]
		public unsafe static global::Java.Lang.Object? GetViewModel (global::Org.Koin.Core.Scope.Scope? obj, global::Org.Koin.Core.Qualifier.IQualifier? qualifier, global::Kotlin.Jvm.Functions.IFunction0? state, global::Kotlin.Jvm.Functions.IFunction0? owner, global::Kotlin.Reflect.IKClass? clazz, global::Kotlin.Jvm.Functions.IFunction0? parameters)
		{
			const string __id = "getViewModel.(Lorg/koin/core/scope/Scope;Lorg/koin/core/qualifier/Qualifier;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;Lkotlin/reflect/KClass;Lkotlin/jvm/functions/Function0;)Ljava/lang/Object;";
			try {
				// One argument slot per Java parameter, in signature order: Scope, qualifier,
				// state, owner, class, parameters.
				global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [6];
				__a [0] = new global::Java.Interop.JniArgumentValue ((obj == null) ? global::System.IntPtr.Zero : obj.Handle);
				// Interface arguments are cast to Java.Lang.Object for their Handle; an
				// implementation that is not one throws before the call.
				__a [1] = new global::Java.Interop.JniArgumentValue ((qualifier == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) qualifier).Handle);
				// state and owner are passed as Function0 handles and are not evaluated on the
				// managed side.
				__a [2] = new global::Java.Interop.JniArgumentValue ((state == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				__a [3] = new global::Java.Interop.JniArgumentValue ((owner == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) owner).Handle);
				__a [4] = new global::Java.Interop.JniArgumentValue ((clazz == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				__a [5] = new global::Java.Interop.JniArgumentValue ((parameters == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) parameters).Handle);
				// Same static invocation path as the two-argument overload, keyed by the
				// six-parameter signature.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// All six wrappers stay alive until the call has returned, including those passed
				// as null.
				global::System.GC.KeepAlive (obj);
				global::System.GC.KeepAlive (qualifier);
				global::System.GC.KeepAlive (state);
				global::System.GC.KeepAlive (owner);
				global::System.GC.KeepAlive (clazz);
				global::System.GC.KeepAlive (parameters);
			}
		}
	}
}
