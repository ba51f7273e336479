// Stand-in for Java.Interop: peer members, method invocation and JNI values, as the binding calls them.
using System;
using System.Collections.Generic;

namespace Java.Interop {
	public interface IJavaPeerable {
		JniObjectReference PeerReference { get; }
	}

	public readonly struct JniObjectReference {
		public JniObjectReference (nint handle)
		{
			Handle = handle;
		}

		public nint Handle { get; }
	}

	// One JNI argument: an object handle, an int or a bool, read as the method's signature says.
	public readonly struct JniArgumentValue {
		internal readonly long value;

		public JniArgumentValue (nint value)
		{
			this.value = value;
		}

		public JniArgumentValue (int value)
		{
			this.value = value;
		}

		public JniArgumentValue (bool value)
		{
			this.value = value ? 1 : 0;
		}
	}

	public sealed class JniType {
		internal JniType (string name)
		{
			PeerReference = new JniObjectReference (Android.Runtime.JavaVM.FindClass (name));
		}

		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers {
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerType = new JniType (jniPeerTypeName);
			ManagedPeerType = managedPeerType;
		}

		public JniType JniPeerType { get; }
		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; } = new JniInstanceMethods ();
	}

	public sealed class JniInstanceMethods {
		internal JniInstanceMethods ()
		{
		}

		// encodedMember is "name.signature"; the Java side runs the call, never a managed override.
		public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			int dot = encodedMember.IndexOf ('.');
			string signature = encodedMember.Substring (dot + 1);
			List<string> types = Android.Runtime.JavaVM.Parameters (signature);
			var args = new object [types.Count];
			for (int i = 0; i < args.Length; i++)
				args [i] = types [i] switch {
					"I" => (int) parameters [i].value,
					"Z" => parameters [i].value != 0,
					_ => (nint) parameters [i].value,
				};
			return new JniObjectReference (Android.Runtime.JavaVM.Invoke (self.PeerReference.Handle, encodedMember.Substring (0, dot), signature, args));
		}
	}
}
