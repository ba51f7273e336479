/*
 * Tests that a Java-side call of a bound method reaches a managed override through
 * CallObjectMethod, the method's connector and its handler. They check that the arguments arrive
 * in order as the original peers. They also check that an override's base call goes to the Java
 * side rather than back into the override.
 */
using Android.Gms.Location;
using Android.Runtime;
using Java.Util.Concurrent;
using Xunit;

public class OverrideTests {
	sealed class RecordingClient : FusedLocationProviderClient {
		/// <summary>
		/// Each instance gets its own Java client object, so registrations start at zero.
		/// </summary>
		public RecordingClient () : base (JNIEnv.AllocObject ("com/google/android/gms/location/FusedLocationProviderClient"), JniHandleOwnership.TransferLocalRef)
		{
		}

		public object? [] Received { get; private set; } = [];
		public int Flushes { get; private set; }

		public override Android.Gms.Tasks.Task RequestLocationUpdates (LocationRequest? request, IExecutor? executor, LocationCallbackBase? callback)
		{
			Received = [request, executor, callback];
			return base.RequestLocationUpdates (request, executor, callback);
		}

		public override Android.Gms.Tasks.Task FlushLocations ()
		{
			Flushes++;
			return base.FlushLocations ();
		}
	}

	[Fact]
	public void JavaCall_ReachesTheOverride_WithItsArgumentsInOrder ()
	{
		var client = new RecordingClient ();
		var request = LocationTests.Wrap<LocationRequest> ("com/google/android/gms/location/LocationRequest");
		var executor = LocationTests.Wrap<IExecutor> ("java/util/concurrent/Executor");
		var callback = new LocationCallback ();
		nint task = JNIEnv.CallObjectMethod (client.Handle, "requestLocationUpdates", "(Lcom/google/android/gms/location/LocationRequest;Ljava/util/concurrent/Executor;Lcom/google/android/gms/location/LocationCallback;)Lcom/google/android/gms/tasks/Task;", request, executor, callback);
		Assert.Equal ([request, executor, callback], client.Received);
		// The base call returns the handle of a Java task, and handles start at 1.
		Assert.NotEqual (0, task);
		// One registration shows that the base call reached the Java side.
		Assert.Equal ("FusedLocationProviderClient[mockMode: false, updates: 1]", client.ToString ());
	}

	[Fact]
	public void OverrideCallingBase_DoesNotLoop ()
	{
		var client = new RecordingClient ();
		JNIEnv.CallObjectMethod (client.Handle, "flushLocations", "()Lcom/google/android/gms/tasks/Task;");
		// Exactly one: if the base call looped back through the override, the count would keep
		// growing.
		Assert.Equal (1, client.Flushes);
	}
}
