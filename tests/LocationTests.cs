/*
 * xUnit tests that drive the bound client against its Java side and check results, Java exceptions
 * and registration counts. xUnit makes a new class instance for each test, so every test gets a
 * fresh client and request: mock mode starts off, with no stored location and no registered
 * updates. Wrap and MockLocation set up the objects each test needs.
 */
using System.Threading.Tasks;
using Android.App;
using Android.Gms.Extensions;
using Android.Gms.Location;
using Android.Locations;
using Android.Runtime;
using Java.Util.Concurrent;
using Xunit;

public class LocationTests {
	readonly FusedLocationProviderClient client = Wrap<FusedLocationProviderClient> ("com/google/android/gms/location/FusedLocationProviderClient");
	readonly LocationRequest request = Wrap<LocationRequest> ("com/google/android/gms/location/LocationRequest");

	/// <summary>
	/// Internal so OverrideTests can wrap its Java objects the same way.
	/// </summary>
	internal static T Wrap<T> (string jniClassName) where T : class, IJavaObject
	{
		return Java.Lang.Object.GetObject<T> (JNIEnv.AllocObject (jniClassName), JniHandleOwnership.TransferLocalRef)!;
	}

	/// <summary>
	/// Mock mode goes on first, because setting a location with mock mode off fails. The managed
	/// location is returned so callers can check for the same instance.
	/// </summary>
	async Task<Location> MockLocation ()
	{
		var location = new Location ("gps") { Latitude = 1.5, Longitude = 2.5 };
		await client.SetMockModeAsync (true);
		await client.SetMockLocationAsync (location);
		return location;
	}

	[Fact]
	public async Task LastLocation_IsTheMockLocationInEveryForm ()
	{
		// A fresh client stores handle 0 as its location, and GetObject maps 0 to null.
		Assert.Null (await client.GetLastLocationAsync ());
		var location = await MockLocation ();
		// Same, not Equal: the client hands back the handle of this very Location, whose peer is
		// the object created in MockLocation.
		Assert.Same (location, await client.GetLastLocationAsync ());
		Assert.Same (location, await client.LastLocation.AsAsync<Location> ());
		Assert.Same (location, await client.GetLastLocation (Wrap<LastLocationRequest> ("com/google/android/gms/location/LastLocationRequest")).AsAsync<Location> ());
	}

	[Fact]
	public async Task MockLocation_FailsWithMockModeOff ()
	{
		// The call itself returns normally with a failed Java task. The exception comes from
		// awaiting it, through AsAsync's faulted task.
		var error = await Assert.ThrowsAsync<Java.Lang.Throwable> (() => client.SetMockLocationAsync (new Location ("gps")));
		Assert.StartsWith ("java.lang.SecurityException", error.Message);
	}

	[Fact]
	public async Task CurrentLocation_ByPriorityAndByRequest ()
	{
		var location = await MockLocation ();
		Assert.Same (location, await client.GetCurrentLocation (100, null).AsAsync<Location> ());
		var currentRequest = Wrap<CurrentLocationRequest> ("com/google/android/gms/location/CurrentLocationRequest");
		Assert.Same (location, await client.GetCurrentLocation (currentRequest, new Android.Gms.Tasks.CancellationTokenSource ().Token).AsAsync<Location> ());
	}

	[Fact]
	public void CurrentLocation_WithAnInvalidPriority_Throws ()
	{
		// Throws, not ThrowsAsync: an invalid priority such as 7 is thrown synchronously by the
		// call, before any task exists.
		var error = Assert.Throws<Java.Lang.Throwable> (() => client.GetCurrentLocation (7, null));
		Assert.StartsWith ("java.lang.IllegalArgumentException", error.Message);
	}

	[Fact]
	public async Task CurrentLocation_WithACancelledToken_IsCancelled ()
	{
		var cancellation = new Android.Gms.Tasks.CancellationTokenSource ();
		cancellation.Cancel ();
		// A cancelled token makes the Java task cancelled. AsAsync turns that into a cancelled
		// .NET task, and awaiting it throws TaskCanceledException.
		await Assert.ThrowsAsync<TaskCanceledException> (() => client.GetCurrentLocation (100, cancellation.Token).AsAsync<Location> ());
	}

	[Fact]
	public async Task LocationAvailability_ComesBackWrapped ()
	{
		await MockLocation ();
		// Availability is true only because a location is stored; on a fresh client it would be
		// false.
		Assert.Equal ("LocationAvailability[isLocationAvailable: true]", (await client.GetLocationAvailabilityAsync ()).ToString ());
	}

	[Fact]
	public async Task LocationUpdates_AreRequestedAndRemovedInEveryForm ()
	{
		var callback = new LocationCallback ();
		var executorCallback = new LocationCallback ();
		var pendingIntent = Wrap<PendingIntent> ("android/app/PendingIntent");
		await client.RequestLocationUpdatesAsync (request, callback);
		await client.RequestLocationUpdates (request, Wrap<IExecutor> ("java/util/concurrent/Executor"), executorCallback).AsAsync ();
		await client.RequestLocationUpdatesAsync (request, pendingIntent);
		// Three distinct keys give a count of three. Mock mode stays false because this test never
		// turns it on.
		Assert.Equal ("FusedLocationProviderClient[mockMode: false, updates: 3]", client.ToString ());
		await client.RemoveLocationUpdatesAsync (callback);
		await client.RemoveLocationUpdatesAsync (pendingIntent);
		// One remains: the executor callback, which is not removed.
		Assert.Equal ("FusedLocationProviderClient[mockMode: false, updates: 1]", client.ToString ());
	}

	[Fact]
	public async Task RemovingAnUnregisteredCallback_SucceedsAndKeepsTheOthers ()
	{
		await client.RequestLocationUpdatesAsync (request, new LocationCallback ());
		// This callback was never registered. Removing it is a no-op that still succeeds, and the
		// registered one stays.
		await client.RemoveLocationUpdatesAsync (new LocationCallback ());
		Assert.Equal ("FusedLocationProviderClient[mockMode: false, updates: 1]", client.ToString ());
	}

	[Fact]
	public void RequestingUpdates_WithoutARequest_Throws ()
	{
		// The third argument may be null, so the NullPointerException is for the missing request.
		// It is thrown from the call itself.
		var error = Assert.Throws<Java.Lang.Throwable> (() => client.RequestLocationUpdates (null, new LocationCallback (), null));
		Assert.StartsWith ("java.lang.NullPointerException", error.Message);
	}

	[Fact]
	public async Task FlushLocations_Completes ()
	{
		// Passes if the task finishes without a Java exception.
		await client.FlushLocationsAsync ();
	}
}
