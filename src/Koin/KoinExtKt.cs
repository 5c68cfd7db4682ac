/*
 * Exposes two static Java methods of the Kotlin file-level class
 * org/koin/androidx/viewmodel/koin/KoinExtKt to C#, each of which resolves a view model from a
 * Koin container. Every call takes the same path. Managed arguments become JNI handles in a
 * stack-allocated array. The shared _members table then finds the static method by its
 * name-plus-signature key and invokes it. Finally, the returned local reference is wrapped as a
 * Java.Lang.Object. The class holds no state of its own and has no public constructor, so it is
 * never instantiated from C#.
 */
namespace Org.Koin.Androidx.Viewmodel.Koin
{
	/// <docSnippet path="/Type[@FullName='org.koin.androidx.viewmodel.koin.KoinExtKt']/Docs/*" />
	[global::Android.Runtime.Register ("org/koin/androidx/viewmodel/koin/KoinExtKt", DoNotGenerateAcw=true)]
	public sealed class KoinExtKt : global::Java.Lang.Object {
		/// <summary>
		/// Lookup table bound to the JNI class name. It resolves and caches the class reference and
		/// method IDs, and every member below goes through it, so the name must match the Java
		/// class exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/koin/androidx/viewmodel/koin/KoinExtKt", typeof (KoinExtKt));

		/// <summary>
		/// Raw JNI class handle, read through _members; `new` hides the base class's member of the
		/// same name.
		/// </summary>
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
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this wrapper stands for, both taken from _members.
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
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes over the JNI reference.
		/// </summary>
		internal KoinExtKt (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.androidx.viewmodel.koin']/class[@name='KoinExtKt']/method[@name='getViewModel' and count(parameter)=2 and parameter[1][@type='org.koin.core.Koin'] and parameter[2][@type='org.koin.androidx.viewmodel.ViewModelParameter']]"
		[global::Android.Runtime.Register ("getViewModel", "(Lorg/koin/core/Koin;Lorg/koin/androidx/viewmodel/ViewModelParameter;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string[]{"T extends androidx.lifecycle.ViewModel"})]
		public unsafe static global::Java.Lang.Object? GetViewModel (global::Org.Koin.Core.Koin obj, ViewModelParameter viewModelParameters)
		{
			// Key made of the Java method name, a dot, then the JNI signature; it must equal the
			// Register signature above, or _members cannot resolve the method.
			const string __id = "getViewModel.(Lorg/koin/core/Koin;Lorg/koin/androidx/viewmodel/ViewModelParameter;)Ljava/lang/Object;";
			try {
				global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null argument becomes IntPtr.Zero, which Java receives as null; nothing
				// rejects null on the managed side.
				__a [0] = new global::Java.Interop.JniArgumentValue ((obj == null) ? global::System.IntPtr.Zero : obj.Handle);
				__a [1] = new global::Java.Interop.JniArgumentValue ((viewModelParameters == null) ? global::System.IntPtr.Zero : viewModelParameters.Handle);
				// If the Java method throws, the invoke surfaces it in managed code, the wrapping
				// below is skipped, and the finally block still runs.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// releases it, so the handle must not be freed again; a Java null yields null. The
				// Java T is erased, so the result is a plain Object the caller must cast.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive holds the argument wrappers until the Java call returns; without it
				// the collector could finalize them and free their handles while Java still reads
				// them.
				global::System.GC.KeepAlive (obj);
				global::System.GC.KeepAlive (viewModelParameters);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.androidx.viewmodel.koin']/class[@name='KoinExtKt']/method[@name='getViewModel' and count(parameter)=6 and parameter[1][@type='org.koin.core.Koin'] and parameter[2][@type='org.koin.core.qualifier.Qualifier'] and parameter[3][@type='kotlin.jvm.functions.Function0'] and parameter[4][@type='kotlin.jvm.functions.Function0'] and parameter[5][@type='kotlin.reflect.KClass'] and parameter[6][@type='kotlin.jvm.functions.Function0']]"
		[global::Android.Runtime.Register ("getViewModel", "(Lorg/koin/core/Koin;Lorg/koin/core/qualifier/Qualifier;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;Lkotlin/reflect/KClass;Lkotlin/jvm/functions/Function0;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string[]{"T extends androidx.lifecycle.ViewModel"})]
		public unsafe static global::Java.Lang.Object? GetViewModel (global::Org.Koin.Core.Koin obj, global::Org.Koin.Core.Qualifier.IQualifier? qualifier, global::Kotlin.Jvm.Functions.IFunction0? state, global::Kotlin.Jvm.Functions.IFunction0? owner, global::Kotlin.Reflect.IKClass? clazz, global::Kotlin.Jvm.Functions.IFunction0? parameters)
		{
			const string __id = "getViewModel.(Lorg/koin/core/Koin;Lorg/koin/core/qualifier/Qualifier;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;Lkotlin/reflect/KClass;Lkotlin/jvm/functions/Function0;)Ljava/lang/Object;";
			try {
				// Six slots, filled in the order the JNI signature lists the parameters.
				global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [6];
				__a [0] = new global::Java.Interop.JniArgumentValue ((obj == null) ? global::System.IntPtr.Zero : obj.Handle);
				// The interface-typed arguments are cast to Java.Lang.Object to reach Handle, so
				// an implementation that is not a Java.Lang.Object throws InvalidCastException
				// before the call.
				__a [1] = new global::Java.Interop.JniArgumentValue ((qualifier == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) qualifier).Handle);
				__a [2] = new global::Java.Interop.JniArgumentValue ((state == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				__a [3] = new global::Java.Interop.JniArgumentValue ((owner == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) owner).Handle);
				__a [4] = new global::Java.Interop.JniArgumentValue ((clazz == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				__a [5] = new global::Java.Interop.JniArgumentValue ((parameters == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) parameters).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps all six arguments alive past the call, for the same reason as in the
				// two-argument overload.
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
