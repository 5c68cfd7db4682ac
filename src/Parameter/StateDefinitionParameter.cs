/*
 * Wraps the Java class StateDefinitionParameter, a sealed subclass of DefinitionParameters,
 * together with its nested Companion class. GetOrNull forwards a KClass to the Java object's
 * getOrNull and wraps whatever comes back. Companion can be built from C#, which creates a new
 * Java instance and binds it to the managed peer. Each type has its own _members table, keyed by
 * its JNI class name.
 */
namespace Org.Koin.Androidx.Viewmodel.Parameter
{
	[global::Android.Runtime.Register ("org/koin/androidx/viewmodel/parameter/StateDefinitionParameter", DoNotGenerateAcw=true)]
	public sealed class StateDefinitionParameter : global::Org.Koin.Core.Parameter.DefinitionParameters {
		/// <summary>
		/// Member table for this class, separate from the one DefinitionParameters uses, so method
		/// IDs here are resolved against StateDefinitionParameter.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/koin/androidx/viewmodel/parameter/StateDefinitionParameter", typeof (StateDefinitionParameter));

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
		/// Only reachable from the runtime wrapping an existing Java object; transfer decides who
		/// owns the reference.
		/// </summary>
		internal StateDefinitionParameter (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.androidx.viewmodel.parameter']/class[@name='StateDefinitionParameter']/method[@name='getOrNull' and count(parameter)=1 and parameter[1][@type='kotlin.reflect.KClass']]"
		[global::Android.Runtime.Register ("getOrNull", "(Lkotlin/reflect/KClass;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string[]{"T"})]
		public unsafe override global::Java.Lang.Object? GetOrNull (global::Kotlin.Reflect.IKClass? clazz)
		{
			const string __id = "getOrNull.(Lkotlin/reflect/KClass;)Ljava/lang/Object;";
			try {
				global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null clazz reaches Java as null; the interface is cast to Java.Lang.Object to
				// get its handle, which throws if the implementation is not one.
				__a [0] = new global::Java.Interop.JniArgumentValue ((clazz == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				// InvokeAbstractObjectMethod dispatches virtually on the Java object behind this,
				// so the Java class's own getOrNull runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __a);
				// A Java null result comes back as null; otherwise the wrapper owns the local
				// reference. T is erased, so callers cast the returned Object themselves.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the clazz wrapper alive until Java has finished with its handle.
				global::System.GC.KeepAlive (clazz);
			}
		}
		/// <summary>
		/// Wrapper for the nested Java class; JNI names nested classes with a $ between outer and
		/// inner name.
		/// </summary>
		[global::Android.Runtime.Register ("org/koin/androidx/viewmodel/parameter/StateDefinitionParameter$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Separate table for the nested class, since its methods and constructor live on
			/// StateDefinitionParameter$Companion, not on the outer class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/koin/androidx/viewmodel/parameter/StateDefinitionParameter$Companion", typeof (Companion));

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
			/// Wraps an existing Java Companion; transfer says whether the reference is taken over.
			/// </summary>
			internal Companion (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.koin.androidx.viewmodel.parameter']/class[@name='StateDefinitionParameter.Companion']/constructor[@name='StateDefinitionParameter.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// The base constructor has run with a zero handle; if Handle is already non-zero,
				// a Java object is bound to this peer and a second one must not be created.
				if (Handle != global::System.IntPtr.Zero)
					return;

				try {
					global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
					// The marker only distinguishes the constructor signature; null is sent as
					// Java null.
					__a [0] = new global::Java.Interop.JniArgumentValue ((_constructor_marker == null) ? global::System.IntPtr.Zero : _constructor_marker.Handle);

					// StartCreateInstance allocates the Java object for this.GetType() with the
					// given signature. SetHandle then binds it to this wrapper before
					// FinishCreateInstance runs the Java constructor, so the peer is already
					// registered if that constructor calls back into managed code.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __a);
					SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __a);
				} finally {
					// Keeps the marker wrapper alive until the Java constructor has returned.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}
		}
	}
}
