// Stand-in for the Android runtime's side of the bindings (Mono.Android: Android.Runtime, Java.Lang.Object,
// Android.OS.Bundle): the peers that stand for Java objects of the stand-in's JVM (Jvm.cs) by their handles.
using System.Collections.Concurrent;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.All)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) : this (name) {}

		public string Name { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership { DoNotTransfer, TransferLocalRef }

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) {}
	}
}

namespace Android.OS
{
	// Peer of android/os/Bundle; the stand-in's bundles are made empty on the Java side.
	[Register ("android/os/Bundle", DoNotGenerateAcw=true)]
	public class Bundle : Java.Lang.Object {
		internal Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Java.Lang
{
	// The peer of one Java object. One made in C# is its own Java object, as a callable wrapper would be.
	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		static readonly ConcurrentDictionary<IntPtr, Object> peers = new ();

		public Object ()
		{
			SetHandle (Jvm.Ref (this), JniHandleOwnership.DoNotTransfer);
		}

		public Object (IntPtr javaReference, JniHandleOwnership transfer)
		{
			SetHandle (javaReference, transfer);
		}

		public IntPtr Handle { get; private set; }

		public virtual JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected virtual IntPtr ThresholdClass {
			get { return JniPeerMembers.JniPeerType.PeerReference.Handle; }
		}

		protected virtual Type ThresholdType {
			get { return JniPeerMembers.ManagedPeerType; }
		}

		// The stand-in's JVM keeps every handle, so the transfer changes nothing.
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = value;
			if (value != IntPtr.Zero)
				peers [value] = this;
		}

		// One Java object keeps one peer. The first is made with the (IntPtr, JniHandleOwnership)
		// constructor of the type whose [Register] names the object's Java class, else of T.
		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class
		{
			if (handle == IntPtr.Zero)
				return null;
			return (T) (object) peers.GetOrAdd (handle, h => (Object) Activator.CreateInstance (PeerType (Jvm.ClassOf (Jvm.Deref (h)!), typeof (T)),
					BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { h, transfer }, null)!);
		}

		// An interface has no constructor: its peer is the Invoker beside it, as bindings name it.
		static Type PeerType (JniType type, Type requested)
		{
			var registered = AppDomain.CurrentDomain.GetAssemblies ()
				.Where (a => a == typeof (Object).Assembly || a.GetReferencedAssemblies ().Any (n => n.Name == typeof (Object).Assembly.GetName ().Name))
				.SelectMany (a => a.GetTypes ())
				.FirstOrDefault (t => t.GetCustomAttribute<RegisterAttribute> (false)?.Name == type.Name && requested.IsAssignableFrom (t));
			return registered ?? (requested.IsInterface ? requested.Assembly.GetType (requested.FullName + "Invoker", true)! : requested);
		}
	}
}
