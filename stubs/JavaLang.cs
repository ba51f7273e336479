// Stand-in for Java.Lang and Java.Util.Concurrent of the .NET for Android runtime: the managed peers of Java
// objects, Java exceptions and java.util.concurrent.Executor.
using System;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object : IJavaObject, global::Java.Interop.IJavaPeerable {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		// Makes a new Java object of the nearest registered Java class of this type.
		public Object ()
		{
			Type type = GetType ();
			while (!type.IsDefined (typeof (RegisterAttribute), false))
				type = type.BaseType!;
			Handle = JavaVM.Add (new JavaObject (type.GetCustomAttribute<RegisterAttribute> (false)!.Name) { Peer = this });
		}

		public Object (nint handle, JniHandleOwnership transfer)
		{
			Handle = handle;
			JavaVM.Get (handle).Peer = this;
		}

		public nint Handle { get; }

		public global::Java.Interop.JniObjectReference PeerReference => new global::Java.Interop.JniObjectReference (Handle);

		public virtual global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected virtual nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		// The existing peer of the handle, or a new one made with T's activation constructor (for an
		// interface, with the type that its Register attribute names).
		public static T? GetObject<T> (nint handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == 0)
				return null;
			JavaObject value = JavaVM.Get (handle);
			if (value.Peer is null) {
				Type type = typeof (T);
				if (type.IsInterface)
					type = type.Assembly.GetType (type.GetCustomAttribute<RegisterAttribute> ()!.Connector!, true)!;
				Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
			}
			return (T) (object) value.Peer!;
		}

		public static T? GetObject<T> (nint jnienv, nint handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		public override string ToString ()
		{
			return JavaVM.Get (Handle).ToString ();
		}
	}

	// A Java exception, its message starting with the Java class name.
	public class Throwable : Exception {
		public Throwable (string message) : base (message)
		{
		}
	}
}

namespace Java.Util.Concurrent {
	[Register ("java/util/concurrent/Executor", "", "Java.Util.Concurrent.IExecutorInvoker")]
	public interface IExecutor : IJavaObject {
	}

	// Wraps a Java object of java.util.concurrent.Executor that has no managed peer yet.
	class IExecutorInvoker : global::Java.Lang.Object, IExecutor {
		public IExecutorInvoker (nint handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
