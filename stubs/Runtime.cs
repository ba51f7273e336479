// Stand-in for Android.Runtime of the .NET for Android runtime: the members that the binding and its example call.
using System;

namespace Android.Runtime {
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method, AllowMultiple = false, Inherited = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string? Signature { get; }
		// The connector: for a method, the static method that makes its handler's delegate; for an
		// interface, the type that wraps a Java object of it.
		public string? Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}

	public interface IJavaObject {
		nint Handle { get; }
	}

	public class XAPeerMembers : global::Java.Interop.JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	public static class JNINativeWrapper {
		public static Delegate CreateDelegate (Delegate dlg)
		{
			return dlg;
		}
	}

	public static class JNIEnv {
		public static nint ToLocalJniHandle (IJavaObject? value)
		{
			return value?.Handle ?? 0;
		}

		public static nint AllocObject (string jniClassName)
		{
			return JavaVM.Add (jniClassName == LocationService.JavaClass ? new LocationService () : new JavaObject (jniClassName));
		}
	}
}
