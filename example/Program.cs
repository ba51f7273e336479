// The host's part: get the Java location client and the Java objects it takes, wrap them as the runtime
// would, then run each job once and print what came back.
using System;
using Android.App;
using Android.Gms.Extensions;
using Android.Gms.Location;
using Android.Gms.Tasks;
using Android.Locations;
using Android.Runtime;
using Java.Util.Concurrent;

// The example's objects below come from Wrap, so each starts with no managed peer and gets one
// from its activation constructor. The request, executor and pending intent made here are used
// both for the update calls and for the Java calls at the end.
var client = Wrap<FusedLocationProviderClient> ("com/google/android/gms/location/FusedLocationProviderClient");
var request = Wrap<LocationRequest> ("com/google/android/gms/location/LocationRequest");
var pendingIntent = Wrap<PendingIntent> ("android/app/PendingIntent");
var executor = Wrap<IExecutor> ("java/util/concurrent/Executor");

// Mock mode and mock locations, with the last location after each.
try {
	// This runs before mock mode is turned on, so the Java task fails. Awaiting it throws a
	// Java.Lang.Throwable, and the catch prints a message that starts with
	// java.lang.SecurityException. Moving this call after SetMockModeAsync (true) would make it
	// succeed and print nothing.
	await client.SetMockLocationAsync (new Location ("gps"));
} catch (Java.Lang.Throwable e) {
	Console.WriteLine ($"mock location with mock mode off: {e.Message}");
}
// Mock locations are accepted only after this call. Turning mock mode off again also clears the
// stored location.
await client.SetMockModeAsync (true);
await client.SetMockLocationAsync (new Location ("gps") { Latitude = 52.52, Longitude = 13.405 });
// The client keeps the handle of the Location set just above, and GetObject gives back that same
// managed peer. This prints "gps 52.52, 13.405".
Console.WriteLine ($"last location: {Show (await client.GetLastLocationAsync ())}");
await client.SetMockLocationAsync (new Location ("network") { Latitude = 48.8566, Longitude = 2.3522 });
// The newest mock location replaces the earlier one, so this overload prints "network 48.8566,
// 2.3522".
Console.WriteLine ($"last location by request: {Show (await client.GetLastLocation (Wrap<LastLocationRequest> ("com/google/android/gms/location/LastLocationRequest")).AsAsync<Location> ())}");

// Current location.
var cancellation = new CancellationTokenSource ();
// 100 is among the accepted priorities. An invalid one, such as 7, throws from GetCurrentLocation
// itself, before there is a task to await. The token is never cancelled, so the result is the mock
// location.
Console.WriteLine ($"current location by priority 100: {Show (await client.GetCurrentLocation (100, cancellation.Token).AsAsync<Location> ())}");
var currentRequest = Wrap<CurrentLocationRequest> ("com/google/android/gms/location/CurrentLocationRequest");
// A null cancellation token is allowed, unlike a null request.
Console.WriteLine ($"current location by request: {Show (await client.GetCurrentLocation (currentRequest, null).AsAsync<Location> ())}");

// Availability.
Console.WriteLine ($"availability: {await client.GetLocationAvailabilityAsync ()}");

// Location updates.
var callback = new LocationCallback ();
// Updates are keyed by the callback or pending intent. Reusing the first callback here would
// replace its entry, so the count would be two instead of three.
var executorCallback = new LocationCallback ();
await client.RequestLocationUpdatesAsync (request, callback);
await client.RequestLocationUpdates (request, executor, executorCallback).AsAsync ();
await client.RequestLocationUpdatesAsync (request, pendingIntent);
Console.WriteLine ($"after three requests: {client}");
await client.RemoveLocationUpdatesAsync (callback);
await client.RemoveLocationUpdatesAsync (executorCallback);
await client.RemoveLocationUpdatesAsync (pendingIntent);
Console.WriteLine ($"after removing them: {client}");

// Flush.
await client.FlushLocationsAsync ();
Console.WriteLine ("flushed");

// Java calls reach a managed override through the Register connectors and the n_ handlers.
var overriding = new OverridingClient (JNIEnv.AllocObject ("com/google/android/gms/location/FusedLocationProviderClient"));
// Prints the override's line. Its base call runs on the Java side and does not come back to the
// override.
JNIEnv.CallObjectMethod (overriding.Handle, "flushLocations", "()Lcom/google/android/gms/tasks/Task;");
// CallObjectMethod passes handles. The handler turns them back into the existing peers, so the
// override receives the very objects passed here.
JNIEnv.CallObjectMethod (overriding.Handle, "requestLocationUpdates", "(Lcom/google/android/gms/location/LocationRequest;Ljava/util/concurrent/Executor;Lcom/google/android/gms/location/LocationCallback;)Lcom/google/android/gms/tasks/Task;", request, executor, callback);
// Tuple == compares each element by reference, so this prints True only when the handler gave back
// the original peers.
Console.WriteLine ($"same request, executor and callback: {overriding.Received == (request, executor, callback)}");
JNIEnv.CallObjectMethod (overriding.Handle, "setMockMode", "(Z)Lcom/google/android/gms/tasks/Task;", true);
// The Java call reached the Java side directly, so this shows mock mode true with the one update
// registered by the earlier requestLocationUpdates call.
Console.WriteLine ($"after a Java call of setMockMode, not overridden: {overriding}");

// AllocObject makes a Java object with no peer, and GetObject builds one; for IExecutor it uses
// the type named by the interface's Register attribute. The ! holds because handles start at 1,
// and GetObject returns null only for 0.
static T Wrap<T> (string jniClassName) where T : class, IJavaObject
{
	return Java.Lang.Object.GetObject<T> (JNIEnv.AllocObject (jniClassName), JniHandleOwnership.TransferLocalRef)!;
}

static string Show (Location? location)
{
	return location is null ? "none" : $"{location.Provider} {location.Latitude}, {location.Longitude}";
}

sealed class OverridingClient : FusedLocationProviderClient {
	public OverridingClient (nint handle) : base (handle, JniHandleOwnership.TransferLocalRef)
	{
	}

	/// <summary>
	/// Stays all nulls until a Java call of requestLocationUpdates reaches the override.
	/// </summary>
	public (LocationRequest?, IExecutor?, LocationCallbackBase?) Received { get; private set; }

	public override Android.Gms.Tasks.Task FlushLocations ()
	{
		Console.WriteLine ("override of FlushLocations reached");
		return base.FlushLocations ();
	}

	public override Android.Gms.Tasks.Task RequestLocationUpdates (LocationRequest? request, IExecutor? executor, LocationCallbackBase? callback)
	{
		Received = (request, executor, callback);
		Android.Gms.Tasks.Task task = base.RequestLocationUpdates (request, executor, callback);
		Console.WriteLine ($"override of RequestLocationUpdates reached; after its base call: {this}");
		return task;
	}
}
