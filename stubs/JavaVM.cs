// Stand-in for the Java virtual machine behind JNI: a table of Java objects by handle, each with its
// managed peer once it has one, and the Java tasks that calls return. Handles are never released.
using System.Collections.Generic;

namespace Android.Runtime {
	class JavaObject {
		public JavaObject (string className)
		{
			ClassName = className;
		}

		public string ClassName { get; }
		public nint Handle { get; set; }
		public global::Java.Lang.Object? Peer { get; set; }

		public virtual nint Invoke (string name, string signature, object [] args)
		{
			throw new global::Java.Lang.Throwable ($"java.lang.NoSuchMethodError: {ClassName}.{name}{signature}");
		}

		public override string ToString ()
		{
			return $"{ClassName.Replace ('/', '.')}@{Handle:x}";
		}
	}

	// A com/google/android/gms/tasks/Task that is done when it is made.
	sealed class JavaTask : JavaObject {
		JavaTask () : base ("com/google/android/gms/tasks/Task")
		{
		}

		public nint Result { get; private set; }
		public global::Java.Lang.Throwable? Exception { get; private set; }
		public bool Canceled { get; private set; }

		public static nint Succeeded (nint result) => JavaVM.Add (new JavaTask { Result = result });
		public static nint Failed (global::Java.Lang.Throwable exception) => JavaVM.Add (new JavaTask { Exception = exception });
		public static nint Cancelled () => JavaVM.Add (new JavaTask { Canceled = true });
	}

	static class JavaVM {
		static readonly Dictionary<nint, JavaObject> objects = new ();
		static readonly Dictionary<string, nint> classes = new ();

		public static nint Add (JavaObject value)
		{
			lock (objects) {
				value.Handle = objects.Count + 1;
				objects.Add (value.Handle, value);
				return value.Handle;
			}
		}

		public static JavaObject Get (nint handle)
		{
			lock (objects)
				return objects [handle];
		}

		public static nint FindClass (string name)
		{
			lock (classes) {
				if (!classes.TryGetValue (name, out nint handle))
					classes.Add (name, handle = Add (new JavaObject ("java/lang/Class")));
				return handle;
			}
		}

		public static nint Invoke (nint self, string name, string signature, object [] args)
		{
			return Get (self).Invoke (name, signature, args);
		}

		// The parameters of a JNI method signature: "I", "Z", or the class name of an object parameter.
		public static List<string> Parameters (string signature)
		{
			var types = new List<string> ();
			for (int i = 1; signature [i] != ')'; i++) {
				if (signature [i] != 'L') {
					types.Add (signature [i].ToString ());
					continue;
				}
				int end = signature.IndexOf (';', i);
				types.Add (signature.Substring (i + 1, end - i - 1));
				i = end;
			}
			return types;
		}
	}
}
