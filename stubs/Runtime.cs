// Stand-in for Android.Runtime of the .NET for Android runtime: the members that the binding and its example call.
using System;
using System.Linq;
using System.Reflection;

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

		// A Java caller. Where the object's managed peer overrides the method registered under this name and
		// signature, the call goes through that method's connector and handler to the override; else the Java
		// side runs it. Arguments are Java objects (or null), ints and bools.
		public static nint CallObjectMethod (nint jobject, string name, string signature, params object? [] args)
		{
			object [] values = args.Select (arg => arg switch { IJavaObject value => value.Handle, null => (nint) 0, _ => arg }).ToArray ();
			MethodInfo? method = Overridden (JavaVM.Get (jobject).Peer?.GetType (), name, signature);
			if (method is null)
				return JavaVM.Invoke (jobject, name, signature, values);
			MethodInfo connector = method.DeclaringType!.GetMethod (method.GetCustomAttribute<RegisterAttribute> ()!.Connector!, BindingFlags.Static | BindingFlags.NonPublic)!;
			var handler = (Delegate) connector.Invoke (null, null)!;
			// The stand-in has no JNI environment to hand on, so the jnienv is a null handle.
			return (nint) handler.DynamicInvoke ([(nint) 0, jobject, .. values])!;
		}

		// The bound method registered under name and signature, where type overrides it.
		static MethodInfo? Overridden (Type? type, string name, string signature)
		{
			const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			for (Type? bound = type; bound is not null; bound = bound.BaseType)
				foreach (MethodInfo method in bound.GetMethods (flags | BindingFlags.DeclaredOnly))
					if (method.GetCustomAttribute<RegisterAttribute> () is { } register && register.Name == name && register.Signature == signature)
						return type!.GetMethods (flags).Any (m => m.DeclaringType != bound && m.GetBaseDefinition ().MethodHandle == method.MethodHandle) ? method : null;
			return null;
		}
	}
}
