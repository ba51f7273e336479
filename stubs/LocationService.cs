// Stand-in for the device's location service: the Java side of a
// com/google/android/gms/location/FusedLocationProviderClient. Every call returns a Java task that is done
// before the call returns; bad arguments throw a Java exception from the call.
using System.Collections.Generic;
using Java.Lang;

namespace Android.Runtime {
	sealed class LocationService : JavaObject {
		public const string JavaClass = "com/google/android/gms/location/FusedLocationProviderClient";
		static readonly int [] priorities = { 100, 102, 104, 105 };

		bool mockMode;
		nint location;
		// Each registered callback or pending intent, with its request.
		readonly Dictionary<nint, nint> updates = new ();

		public LocationService () : base (JavaClass)
		{
		}

		public override nint Invoke (string name, string signature, object [] args)
		{
			List<string> types = JavaVM.Parameters (signature);
			for (int i = 0; i < args.Length; i++) {
				if (types [i].Length == 1)
					continue;
				var handle = (nint) args [i];
				if (handle == 0 && types [i] is not ("android/os/Looper" or "com/google/android/gms/tasks/CancellationToken"))
					throw new Throwable ($"java.lang.NullPointerException: {name}: argument {i + 1} is null");
				if (handle != 0 && JavaVM.Get (handle).ClassName != types [i])
					throw new Throwable ($"java.lang.ClassCastException: {JavaVM.Get (handle).ClassName} cannot be cast to {types [i]}");
			}
			lock (updates) {
				switch (name) {
				case "setMockMode":
					mockMode = (bool) args [0];
					if (!mockMode)
						location = 0;
					return JavaTask.Succeeded (0);
				case "setMockLocation":
					if (!mockMode)
						return JavaTask.Failed (new Throwable ("java.lang.SecurityException: mock mode is off"));
					location = (nint) args [0];
					return JavaTask.Succeeded (0);
				// The LastLocationRequest overload also lands here and ignores its request,
				// returning the same location as the no-argument call. The Play services client
				// applies that request's limits, such as a maximum location age.
				case "getLastLocation":
					return JavaTask.Succeeded (location);
				case "getCurrentLocation":
					if (types [0] == "I" && System.Array.IndexOf (priorities, (int) args [0]) < 0)
						throw new Throwable ($"java.lang.IllegalArgumentException: priority {args [0]} is not valid");
					if ((nint) args [1] != 0 && JavaVM.Get ((nint) args [1]).Peer is global::Android.Gms.Tasks.CancellationToken { IsCancellationRequested: true })
						return JavaTask.Cancelled ();
					return JavaTask.Succeeded (location);
				case "getLocationAvailability":
					return JavaTask.Succeeded (JavaVM.Add (new Availability (location != 0)));
				case "requestLocationUpdates":
					int target = types.FindIndex (type => type is "com/google/android/gms/location/LocationCallback" or "android/app/PendingIntent");
					// Only records the registration. Unlike Play services, no location is ever
					// delivered to the callback or pending intent.
					updates [(nint) args [target]] = (nint) args [0];
					return JavaTask.Succeeded (0);
				case "removeLocationUpdates":
					updates.Remove ((nint) args [0]);
					return JavaTask.Succeeded (0);
				case "flushLocations":
					return JavaTask.Succeeded (0);
				}
			}
			return base.Invoke (name, signature, args);
		}

		public override string ToString ()
		{
			lock (updates)
				return $"FusedLocationProviderClient[mockMode: {(mockMode ? "true" : "false")}, updates: {updates.Count}]";
		}

		sealed class Availability : JavaObject {
			readonly bool available;

			public Availability (bool available) : base ("com/google/android/gms/location/LocationAvailability")
			{
				this.available = available;
			}

			public override string ToString ()
			{
				return $"LocationAvailability[isLocationAvailable: {(available ? "true" : "false")}]";
			}
		}
	}
}
