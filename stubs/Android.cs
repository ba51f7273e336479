// Stand-in for the Android and Google Play services classes that the binding takes and returns: pending
// intents, loopers, locations, GoogleApi, and the Java tasks API with its AsAsync adapters.
using Android.Runtime;

namespace Android.App {
	[Register ("android/app/PendingIntent", DoNotGenerateAcw=true)]
	public sealed class PendingIntent : global::Java.Lang.Object {
		PendingIntent (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Android.OS {
	[Register ("android/os/Looper", DoNotGenerateAcw=true)]
	public sealed class Looper : global::Java.Lang.Object {
		Looper (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Android.Locations {
	[Register ("android/location/Location", DoNotGenerateAcw=true)]
	public class Location : global::Java.Lang.Object {
		public Location (string? provider)
		{
			Provider = provider;
		}

		protected Location (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public string? Provider { get; }
		public double Latitude { get; set; }
		public double Longitude { get; set; }
	}
}

namespace Android.Gms.Common.Apis {
	[Register ("com/google/android/gms/common/api/GoogleApi", DoNotGenerateAcw=true)]
	public abstract class GoogleApi : global::Java.Lang.Object {
		protected GoogleApi (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Android.Gms.Tasks {
	[Register ("com/google/android/gms/tasks/Task", DoNotGenerateAcw=true)]
	public sealed class Task : global::Java.Lang.Object {
		Task (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("com/google/android/gms/tasks/CancellationToken", DoNotGenerateAcw=true)]
	public class CancellationToken : global::Java.Lang.Object {
		internal CancellationToken ()
		{
		}

		protected CancellationToken (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public bool IsCancellationRequested { get; internal set; }
	}

	[Register ("com/google/android/gms/tasks/CancellationTokenSource", DoNotGenerateAcw=true)]
	public class CancellationTokenSource : global::Java.Lang.Object {
		public CancellationToken Token { get; } = new CancellationToken ();

		public void Cancel ()
		{
			Token.IsCancellationRequested = true;
		}
	}
}

namespace Android.Gms.Extensions {
	public static class TasksExtensions {
		// The Java task is done when the call that made it returns: its result, its Java exception, or cancellation.
		public static System.Threading.Tasks.Task<TResult> AsAsync<TResult> (this global::Android.Gms.Tasks.Task task) where TResult : class, IJavaObject
		{
			// This stub reads a task that is already finished and never waits on it. The Xamarin
			// extension instead completes the .NET task when the Java task completes.
			var value = (JavaTask) JavaVM.Get (task.Handle);
			if (value.Canceled)
				return System.Threading.Tasks.Task.FromCanceled<TResult> (new System.Threading.CancellationToken (true));
			if (value.Exception is not null)
				return System.Threading.Tasks.Task.FromException<TResult> (value.Exception);
			return System.Threading.Tasks.Task.FromResult (global::Java.Lang.Object.GetObject<TResult> (value.Result, JniHandleOwnership.DoNotTransfer)!);
		}

		public static System.Threading.Tasks.Task AsAsync (this global::Android.Gms.Tasks.Task task)
		{
			return task.AsAsync<global::Java.Lang.Object> ();
		}
	}
}
