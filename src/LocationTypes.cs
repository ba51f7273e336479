/*
 * Managed peers for the Java request, availability and callback classes that the location client
 * takes and returns. Each Register attribute ties a class to its Java class name. Each (nint,
 * JniHandleOwnership) constructor is the one GetObject finds by reflection when it wraps a handle
 * that has no peer yet.
 */
namespace Android.Gms.Location {
	[global::Android.Runtime.Register ("com/google/android/gms/location/LocationRequest", DoNotGenerateAcw=true)]
	public sealed class LocationRequest : global::Java.Lang.Object {
		/// <summary>
		/// Internal, so code outside the binding gets these objects only by wrapping an existing
		/// handle. GetObject still reaches the constructor, because it searches non-public
		/// constructors.
		/// </summary>
		internal LocationRequest (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("com/google/android/gms/location/CurrentLocationRequest", DoNotGenerateAcw=true)]
	public sealed class CurrentLocationRequest : global::Java.Lang.Object {
		internal CurrentLocationRequest (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("com/google/android/gms/location/LastLocationRequest", DoNotGenerateAcw=true)]
	public sealed class LastLocationRequest : global::Java.Lang.Object {
		internal LastLocationRequest (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("com/google/android/gms/location/LocationAvailability", DoNotGenerateAcw=true)]
	public sealed class LocationAvailability : global::Java.Lang.Object {
		internal LocationAvailability (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Bound to the Java class com/google/android/gms/location/LocationCallback; LocationCallback below is
	// the managed type that the Async overloads take.
	[global::Android.Runtime.Register ("com/google/android/gms/location/LocationCallback", DoNotGenerateAcw=true)]
	public class LocationCallbackBase : global::Java.Lang.Object {
		/// <summary>
		/// The base constructor walks up to the nearest type with a Register attribute. So new
		/// LocationCallbackBase() or new LocationCallback() makes a Java object of
		/// com/google/android/gms/location/LocationCallback, the class name the client checks
		/// arguments against.
		/// </summary>
		public LocationCallbackBase ()
		{
		}

		protected LocationCallbackBase (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// Has no Register attribute of its own, so its Java objects take the Java class registered on
	/// LocationCallbackBase.
	/// </summary>
	public class LocationCallback : global::Android.Gms.Location.LocationCallbackBase {
	}
}
