/*
 * Wraps the Java class ViewModelParameter as a read-only C# object. Each property calls the
 * matching Java getter and wraps the result. Instances come only from Java, through the internal
 * handle constructor. They can be passed to the two-argument GetViewModel overloads in KoinExtKt
 * and ScopeExtKt, which send the whole object's handle rather than reading these properties. No
 * value is stored in this class, so each property read makes its own JNI call.
 */
namespace Org.Koin.Androidx.Viewmodel
{
	/// <docSnippet path="/Type[@FullName='org.koin.androidx.viewmodel.ViewModelParameter']/Docs/*" />
	[global::Android.Runtime.Register ("org/koin/androidx/viewmodel/ViewModelParameter", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[]{"T"})]
	public sealed class ViewModelParameter : global::Java.Lang.Object {
		// Member table keyed by the JNI class name; every getter below resolves its method ID
		// here.
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/koin/androidx/viewmodel/ViewModelParameter", typeof (ViewModelParameter));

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

		// Wraps an existing Java ViewModelParameter; transfer decides whether the reference is
		// taken over.
		internal ViewModelParameter (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.androidx.viewmodel']/class[@name='ViewModelParameter']/method[@name='getClazz' and count(parameter)=0]"
		public unsafe global::Kotlin.Reflect.IKClass Clazz {
			[global::Android.Runtime.Register ("getClazz", "()Lkotlin/reflect/KClass;", "")]
			get {
				const string __id = "getClazz.()Lkotlin/reflect/KClass;";
				try {
					// InvokeNonvirtualObjectMethod calls ViewModelParameter's own getClazz without
					// virtual dispatch; no argument array is needed.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// The wrapper takes over the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Kotlin.Reflect.IKClass> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.androidx.viewmodel']/class[@name='ViewModelParameter']/method[@name='getInitialState' and count(parameter)=0]"
		public unsafe global::Android.OS.Bundle? InitialState {
			[global::Android.Runtime.Register ("getInitialState", "()Landroid/os/Bundle;", "")]
			get {
				const string __id = "getInitialState.()Landroid/os/Bundle;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// A Java null comes back as null, which the nullable Bundle type allows.
					return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.androidx.viewmodel']/class[@name='ViewModelParameter']/method[@name='getParameters' and count(parameter)=0]"
		public unsafe global::Kotlin.Jvm.Functions.IFunction0? Parameters {
			[global::Android.Runtime.Register ("getParameters", "()Lkotlin/jvm/functions/Function0;", "")]
			get {
				const string __id = "getParameters.()Lkotlin/jvm/functions/Function0;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// The Function0 is only wrapped; it is not invoked here.
					return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction0> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.androidx.viewmodel']/class[@name='ViewModelParameter']/method[@name='getQualifier' and count(parameter)=0]"
		public unsafe global::Org.Koin.Core.Qualifier.IQualifier? Qualifier {
			[global::Android.Runtime.Register ("getQualifier", "()Lorg/koin/core/qualifier/Qualifier;", "")]
			get {
				const string __id = "getQualifier.()Lorg/koin/core/qualifier/Qualifier;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Returns the qualifier wrapper or null when Java returns null, taking over
					// the local reference.
					return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Qualifier.IQualifier> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
