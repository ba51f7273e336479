/*
 * Wraps the Java FusedLocationProviderClient so managed code can call its location methods and a
 * managed subclass can override them. Each public virtual method finds its Java method by name and
 * JNI signature in the shared _members table, passes its arguments as JNI handles or values,
 * invokes it, and wraps the returned Java Task. The static n_ methods run the other way. Java
 * reaches them through delegates that the matching Get...Handler methods create once and cache,
 * and they forward to the managed virtual method. The ...Async methods sit on top and turn each
 * Java Task into a System.Threading.Tasks.Task through TasksExtensions.AsAsync.
 */
using Android.Runtime;

namespace Android.Gms.Location {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.location']/class[@name='FusedLocationProviderClient']"
	[global::Android.Runtime.Register ("com/google/android/gms/location/FusedLocationProviderClient", DoNotGenerateAcw=true)]
	public class FusedLocationProviderClient : global::Android.Gms.Common.Apis.GoogleApi {
		/// <summary>
		/// Calls GetLastLocation on every read, so each access makes a new Java call and returns a
		/// new Task wrapper. Keep the result if one Task is meant to be shared.
		/// </summary>
		public global::Android.Gms.Tasks.Task LastLocation {
			get { return GetLastLocation (); }
		}

		/// <summary>
		/// Awaitable form of GetLastLocation. AsAsync&lt;Location&gt; adapts the Java Task so that
		/// awaiting it yields the result as a Location. The call goes through the virtual method,
		/// so a subclass override is used here as well.
		/// </summary>
		public System.Threading.Tasks.Task<global::Android.Locations.Location> GetLastLocationAsync ()
		{
			return global::Android.Gms.Extensions.TasksExtensions.AsAsync<global::Android.Locations.Location> (GetLastLocation ());
		}

		/// <summary>
		/// Like LastLocation, each read calls GetLocationAvailability again instead of returning a
		/// stored Task.
		/// </summary>
		public global::Android.Gms.Tasks.Task LocationAvailability {
			get { return GetLocationAvailability (); }
		}

		/// <summary>
		/// AsAsync&lt;LocationAvailability&gt; adapts the Java Task so that awaiting it yields the
		/// result typed as LocationAvailability.
		/// </summary>
		public System.Threading.Tasks.Task<global::Android.Gms.Location.LocationAvailability> GetLocationAvailabilityAsync ()
		{
			return global::Android.Gms.Extensions.TasksExtensions.AsAsync<global::Android.Gms.Location.LocationAvailability> (GetLocationAvailability ());
		}

		/// <summary>
		/// The untyped AsAsync is used, so the awaited task only signals completion or failure and
		/// carries no value.
		/// </summary>
		public System.Threading.Tasks.Task FlushLocationsAsync ()
		{
			return global::Android.Gms.Extensions.TasksExtensions.AsAsync (FlushLocations ());
		}

		/// <summary>
		/// Takes a LocationCallback and passes it to RemoveLocationUpdates, whose parameter is
		/// declared as LocationCallbackBase.
		/// </summary>
		public System.Threading.Tasks.Task RemoveLocationUpdatesAsync (global::Android.Gms.Location.LocationCallback callback)
		{
			return global::Android.Gms.Extensions.TasksExtensions.AsAsync (RemoveLocationUpdates (callback));
		}

		/// <summary>
		/// PendingIntent counterpart of the callback overload. It forwards the intent to
		/// RemoveLocationUpdates(PendingIntent) and completes when that Java Task does.
		/// </summary>
		public System.Threading.Tasks.Task RemoveLocationUpdatesAsync (global::Android.App.PendingIntent callbackIntent)
		{
			return global::Android.Gms.Extensions.TasksExtensions.AsAsync (RemoveLocationUpdates (callbackIntent));
		}

		/// <summary>
		/// looper defaults to null. RequestLocationUpdates then sends it to Java as a zero handle,
		/// which Java receives as null.
		/// </summary>
		public System.Threading.Tasks.Task RequestLocationUpdatesAsync (global::Android.Gms.Location.LocationRequest request, global::Android.Gms.Location.LocationCallback callback, global::Android.OS.Looper? looper = null)
		{
			return global::Android.Gms.Extensions.TasksExtensions.AsAsync (RequestLocationUpdates (request, callback, looper));
		}

		/// <summary>
		/// Registers through the (LocationRequest, PendingIntent) overload. This form takes no
		/// looper or executor argument.
		/// </summary>
		public System.Threading.Tasks.Task RequestLocationUpdatesAsync (global::Android.Gms.Location.LocationRequest request, global::Android.App.PendingIntent pendingIntent)
		{
			return global::Android.Gms.Extensions.TasksExtensions.AsAsync (RequestLocationUpdates (request, pendingIntent));
		}

		/// <summary>
		/// location may be null. It then crosses to Java as a null reference, and no error is
		/// raised on the managed side.
		/// </summary>
		public System.Threading.Tasks.Task SetMockLocationAsync (global::Android.Locations.Location? location)
		{
			return global::Android.Gms.Extensions.TasksExtensions.AsAsync (SetMockLocation (location));
		}

		/// <summary>
		/// mockMode is passed by value as a JNI boolean, and the returned Task is adapted without a
		/// result type.
		/// </summary>
		public System.Threading.Tasks.Task SetMockModeAsync (bool mockMode)
		{
			return global::Android.Gms.Extensions.TasksExtensions.AsAsync (SetMockMode (mockMode));
		}

		/// <summary>
		/// Raw JNI handle of this Java class, read from _members. The new modifier hides the base
		/// member of the same name, so this type reports its own class.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's own member table, so method lookups resolve against this Java class
		/// rather than the GoogleApi base table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle for this wrapper, taken from the same _members table as JniPeerMembers
		/// so the two cannot disagree.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type registered in _members. It equals GetType() for a plain
		/// FusedLocationProviderClient and differs for a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// One table per type, shared by every instance. It holds the Java class reference and
		/// resolves the Java methods named by the __id strings below.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/google/android/gms/location/FusedLocationProviderClient", typeof (FusedLocationProviderClient));

		/// <summary>
		/// Wraps an existing Java object. javaReference is its handle, and transfer states whether
		/// this wrapper takes ownership of that reference or leaves it with the caller.
		/// </summary>
		protected FusedLocationProviderClient (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		/// <summary>
		/// Cached delegate for the Java-to-managed flushLocations path. It stays null until
		/// GetFlushLocationsHandler first runs.
		/// </summary>
		static global::System.Delegate? cb_flushLocations;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on FlushLocations so the runtime can find it by that
		/// name. The first call builds the delegate around n_FlushLocations, and later calls return
		/// the cached one.
		/// </summary>
		static global::System.Delegate GetFlushLocationsHandler ()
		{
			if (cb_flushLocations is null)
				cb_flushLocations = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_FlushLocations);
			return cb_flushLocations;
		}

		/// <summary>
		/// Entry point from Java. It looks up the managed object for native__this without taking
		/// over that handle and calls its FlushLocations, which may be a subclass override. It
		/// returns a new local reference to the resulting Task for Java to use.
		/// </summary>
		static nint n_FlushLocations (nint jnienv, nint native__this)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Android.Gms.Location.FusedLocationProviderClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FlushLocations ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.location']/class[@name='FusedLocationProviderClient']/method[@name='flushLocations' and count(parameter)=0]"
		[global::Android.Runtime.Register ("flushLocations", "()Lcom/google/android/gms/tasks/Task;", "GetFlushLocationsHandler")]
		public virtual unsafe global::Android.Gms.Tasks.Task FlushLocations ()
		{
			// The key is the Java method name, a dot, and the JNI signature. It must match the
			// Java method exactly, or the lookup in _members fails when the call is made.
			const string __id = "flushLocations.()Lcom/google/android/gms/tasks/Task;";
			// flushLocations takes no arguments, so the argument pointer is null.
			// InvokeVirtualObjectMethod dispatches virtually for a plain instance and
			// non-virtually for a subclass instance. This lets a managed override that calls base
			// reach the Java implementation instead of re-entering n_FlushLocations.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef gives ownership of the returned local reference to the new wrapper,
			// so no other code should delete it. A zero result handle yields null.
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the getCurrentLocation overload that takes a CurrentLocationRequest
		/// and a CancellationToken.
		/// </summary>
		static global::System.Delegate? cb_getCurrentLocation_Lcom_google_android_gms_location_CurrentLocationRequest_Lcom_google_android_gms_tasks_CancellationToken_;
#pragma warning disable 0169
		/// <summary>
		/// Casts n_GetCurrentLocation_... to its marshalling delegate type before wrapping it. That
		/// delegate type must match the parameter list of the static method: environment, this, and
		/// two object handles, returning an object handle.
		/// </summary>
		static global::System.Delegate GetGetCurrentLocation_Lcom_google_android_gms_location_CurrentLocationRequest_Lcom_google_android_gms_tasks_CancellationToken_Handler ()
		{
			if (cb_getCurrentLocation_Lcom_google_android_gms_location_CurrentLocationRequest_Lcom_google_android_gms_tasks_CancellationToken_ is null)
				cb_getCurrentLocation_Lcom_google_android_gms_location_CurrentLocationRequest_Lcom_google_android_gms_tasks_CancellationToken_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetCurrentLocation_Lcom_google_android_gms_location_CurrentLocationRequest_Lcom_google_android_gms_tasks_CancellationToken_);
			return cb_getCurrentLocation_Lcom_google_android_gms_location_CurrentLocationRequest_Lcom_google_android_gms_tasks_CancellationToken_;
		}

		/// <summary>
		/// Receives the request and the token as raw handles.
		/// </summary>
		static nint n_GetCurrentLocation_Lcom_google_android_gms_location_CurrentLocationRequest_Lcom_google_android_gms_tasks_CancellationToken_ (nint jnienv, nint native__this, nint native_request, nint native_cancellationToken)
		{
			global::Android.Gms.Location.FusedLocationProviderClient __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Location.FusedLocationProviderClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer is used because Java still owns the argument references. A zero handle
			// becomes a null request.
			global::Android.Gms.Location.CurrentLocationRequest? request = global::Java.Lang.Object.GetObject<global::Android.Gms.Location.CurrentLocationRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Tasks.CancellationToken? cancellationToken = global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.CancellationToken> (native_cancellationToken, JniHandleOwnership.DoNotTransfer);
			// Calls the managed virtual overload, so a subclass override runs. The returned Task
			// is converted into a local reference that Java can use.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetCurrentLocation (request, cancellationToken));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.location']/class[@name='FusedLocationProviderClient']/method[@name='getCurrentLocation' and count(parameter)=2 and parameter[1][@type='com.google.android.gms.location.CurrentLocationRequest'] and parameter[2][@type='com.google.android.gms.tasks.CancellationToken']]"
		[global::Android.Runtime.Register ("getCurrentLocation", "(Lcom/google/android/gms/location/CurrentLocationRequest;Lcom/google/android/gms/tasks/CancellationToken;)Lcom/google/android/gms/tasks/Task;", "GetGetCurrentLocation_Lcom_google_android_gms_location_CurrentLocationRequest_Lcom_google_android_gms_tasks_CancellationToken_Handler")]
		public virtual unsafe global::Android.Gms.Tasks.Task GetCurrentLocation (global::Android.Gms.Location.CurrentLocationRequest? request, global::Android.Gms.Tasks.CancellationToken? cancellationToken)
		{
			// Signature key for the (CurrentLocationRequest, CancellationToken) overload. It
			// differs from the int-priority overload only after the opening parenthesis.
			const string __id = "getCurrentLocation.(Lcom/google/android/gms/location/CurrentLocationRequest;Lcom/google/android/gms/tasks/CancellationToken;)Lcom/google/android/gms/tasks/Task;";
			// The try/finally makes the KeepAlive calls run even when the Java call throws.
			try {
				// Argument buffer on the stack, with one slot per Java parameter in signature
				// order. This is why the method is marked unsafe.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null request is sent as a zero handle, which Java sees as null. Otherwise the
				// wrapper's existing handle is passed without creating a new reference.
				__args [0] = new global::Java.Interop.JniArgumentValue ((request == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((cancellationToken == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) cancellationToken).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps request and cancellationToken reachable until the Java call returns.
				// Otherwise the collector could finalize them and release their handles while Java
				// is still using them.
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (cancellationToken);
			}
		}

		/// <summary>
		/// Cached delegate for the getCurrentLocation overload that takes an int priority and a
		/// CancellationToken.
		/// </summary>
		static global::System.Delegate? cb_getCurrentLocation_ILcom_google_android_gms_tasks_CancellationToken_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for the int-plus-token entry point on first use and returns the
		/// cached instance afterwards.
		/// </summary>
		static global::System.Delegate GetGetCurrentLocation_ILcom_google_android_gms_tasks_CancellationToken_Handler ()
		{
			if (cb_getCurrentLocation_ILcom_google_android_gms_tasks_CancellationToken_ is null)
				cb_getCurrentLocation_ILcom_google_android_gms_tasks_CancellationToken_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_GetCurrentLocation_ILcom_google_android_gms_tasks_CancellationToken_);
			return cb_getCurrentLocation_ILcom_google_android_gms_tasks_CancellationToken_;
		}

		/// <summary>
		/// priority arrives as a plain int, so only the cancellation token handle needs to be
		/// wrapped.
		/// </summary>
		static nint n_GetCurrentLocation_ILcom_google_android_gms_tasks_CancellationToken_ (nint jnienv, nint native__this, int priority, nint native_cancellationToken)
		{
			global::Android.Gms.Location.FusedLocationProviderClient __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Location.FusedLocationProviderClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Gms.Tasks.CancellationToken? cancellationToken = global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.CancellationToken> (native_cancellationToken, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed int overload, which may be a subclass override, and returns
			// its Task as a local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetCurrentLocation (priority, cancellationToken));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.location']/class[@name='FusedLocationProviderClient']/method[@name='getCurrentLocation' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.google.android.gms.tasks.CancellationToken']]"
		[global::Android.Runtime.Register ("getCurrentLocation", "(ILcom/google/android/gms/tasks/CancellationToken;)Lcom/google/android/gms/tasks/Task;", "GetGetCurrentLocation_ILcom_google_android_gms_tasks_CancellationToken_Handler")]
		public virtual unsafe global::Android.Gms.Tasks.Task GetCurrentLocation (int priority, global::Android.Gms.Tasks.CancellationToken? cancellationToken)
		{
			const string __id = "getCurrentLocation.(ILcom/google/android/gms/tasks/CancellationToken;)Lcom/google/android/gms/tasks/Task;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// priority is passed unchanged as a JNI int. No range check is made here, so Java
				// decides which values it accepts.
				__args [0] = new global::Java.Interop.JniArgumentValue (priority);
				__args [1] = new global::Java.Interop.JniArgumentValue ((cancellationToken == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) cancellationToken).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only cancellationToken needs KeepAlive, because the int argument has no managed
				// object behind it.
				global::System.GC.KeepAlive (cancellationToken);
			}
		}

		/// <summary>
		/// Cached delegate for the no-argument getLastLocation, which is also what the LastLocation
		/// property and GetLastLocationAsync reach.
		/// </summary>
		static global::System.Delegate? cb_getLastLocation;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate around n_GetLastLocation once and then keeps returning the same
		/// instance.
		/// </summary>
		static global::System.Delegate GetGetLastLocationHandler ()
		{
			if (cb_getLastLocation is null)
				cb_getLastLocation = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastLocation);
			return cb_getLastLocation;
		}

		/// <summary>
		/// Java-side call into the managed GetLastLocation. The receiver is looked up without
		/// taking ownership, and the Task is returned as a fresh local reference.
		/// </summary>
		static nint n_GetLastLocation (nint jnienv, nint native__this)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Android.Gms.Location.FusedLocationProviderClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetLastLocation ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.location']/class[@name='FusedLocationProviderClient']/method[@name='getLastLocation' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getLastLocation", "()Lcom/google/android/gms/tasks/Task;", "GetGetLastLocationHandler")]
		public virtual unsafe global::Android.Gms.Tasks.Task GetLastLocation ()
		{
			const string __id = "getLastLocation.()Lcom/google/android/gms/tasks/Task;";
			// With no parameters the argument pointer is null, so this method needs no buffer,
			// try/finally or KeepAlive.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the getLastLocation overload that takes a LastLocationRequest.
		/// </summary>
		static global::System.Delegate? cb_getLastLocation_Lcom_google_android_gms_location_LastLocationRequest_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the one-object-argument delegate for n_GetLastLocation_... on first request and
		/// caches it.
		/// </summary>
		static global::System.Delegate GetGetLastLocation_Lcom_google_android_gms_location_LastLocationRequest_Handler ()
		{
			if (cb_getLastLocation_Lcom_google_android_gms_location_LastLocationRequest_ is null)
				cb_getLastLocation_Lcom_google_android_gms_location_LastLocationRequest_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetLastLocation_Lcom_google_android_gms_location_LastLocationRequest_);
			return cb_getLastLocation_Lcom_google_android_gms_location_LastLocationRequest_;
		}

		/// <summary>
		/// The request handle is wrapped with DoNotTransfer, and a zero handle becomes a null
		/// request passed to the managed overload.
		/// </summary>
		static nint n_GetLastLocation_Lcom_google_android_gms_location_LastLocationRequest_ (nint jnienv, nint native__this, nint native_request)
		{
			global::Android.Gms.Location.FusedLocationProviderClient __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Location.FusedLocationProviderClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Gms.Location.LastLocationRequest? request = global::Java.Lang.Object.GetObject<global::Android.Gms.Location.LastLocationRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetLastLocation (request));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.location']/class[@name='FusedLocationProviderClient']/method[@name='getLastLocation' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.location.LastLocationRequest']]"
		[global::Android.Runtime.Register ("getLastLocation", "(Lcom/google/android/gms/location/LastLocationRequest;)Lcom/google/android/gms/tasks/Task;", "GetGetLastLocation_Lcom_google_android_gms_location_LastLocationRequest_Handler")]
		public virtual unsafe global::Android.Gms.Tasks.Task GetLastLocation (global::Android.Gms.Location.LastLocationRequest? request)
		{
			// Signature key for the one-argument getLastLocation, which is separate from the
			// no-argument key used above.
			const string __id = "getLastLocation.(Lcom/google/android/gms/location/LastLocationRequest;)Lcom/google/android/gms/tasks/Task;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The signature allows a null request, which is sent across as a Java null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((request == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds request until the Java method returns, so its handle stays valid for the
				// whole call.
				global::System.GC.KeepAlive (request);
			}
		}

		/// <summary>
		/// Cached delegate for getLocationAvailability, the method the LocationAvailability
		/// property and its Async form call.
		/// </summary>
		static global::System.Delegate? cb_getLocationAvailability;
#pragma warning disable 0169
		/// <summary>
		/// Creates the handler delegate on the first call and reuses it on later calls.
		/// </summary>
		static global::System.Delegate GetGetLocationAvailabilityHandler ()
		{
			if (cb_getLocationAvailability is null)
				cb_getLocationAvailability = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocationAvailability);
			return cb_getLocationAvailability;
		}

		/// <summary>
		/// Looks up the managed receiver for native__this and calls its GetLocationAvailability.
		/// The returned Task goes back to Java as a local reference.
		/// </summary>
		static nint n_GetLocationAvailability (nint jnienv, nint native__this)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Android.Gms.Location.FusedLocationProviderClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetLocationAvailability ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.location']/class[@name='FusedLocationProviderClient']/method[@name='getLocationAvailability' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getLocationAvailability", "()Lcom/google/android/gms/tasks/Task;", "GetGetLocationAvailabilityHandler")]
		public virtual unsafe global::Android.Gms.Tasks.Task GetLocationAvailability ()
		{
			const string __id = "getLocationAvailability.()Lcom/google/android/gms/tasks/Task;";
			// No arguments, so a null argument pointer is passed and there is nothing to keep
			// alive.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for removeLocationUpdates taking a PendingIntent.
		/// </summary>
		static global::System.Delegate? cb_removeLocationUpdates_Landroid_app_PendingIntent_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_RemoveLocationUpdates_Landroid_app_PendingIntent_ once and
		/// returns the cached copy afterwards.
		/// </summary>
		static global::System.Delegate GetRemoveLocationUpdates_Landroid_app_PendingIntent_Handler ()
		{
			if (cb_removeLocationUpdates_Landroid_app_PendingIntent_ is null)
				cb_removeLocationUpdates_Landroid_app_PendingIntent_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RemoveLocationUpdates_Landroid_app_PendingIntent_);
			return cb_removeLocationUpdates_Landroid_app_PendingIntent_;
		}

		/// <summary>
		/// Wraps the incoming intent handle without taking ownership and dispatches to the managed
		/// PendingIntent overload.
		/// </summary>
		static nint n_RemoveLocationUpdates_Landroid_app_PendingIntent_ (nint jnienv, nint native__this, nint native_callbackIntent)
		{
			global::Android.Gms.Location.FusedLocationProviderClient __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Location.FusedLocationProviderClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.PendingIntent? callbackIntent = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_callbackIntent, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.RemoveLocationUpdates (callbackIntent));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.location']/class[@name='FusedLocationProviderClient']/method[@name='removeLocationUpdates' and count(parameter)=1 and parameter[1][@type='android.app.PendingIntent']]"
		[global::Android.Runtime.Register ("removeLocationUpdates", "(Landroid/app/PendingIntent;)Lcom/google/android/gms/tasks/Task;", "GetRemoveLocationUpdates_Landroid_app_PendingIntent_Handler")]
		public virtual unsafe global::Android.Gms.Tasks.Task RemoveLocationUpdates (global::Android.App.PendingIntent? callbackIntent)
		{
			// The PendingIntent parameter type in this signature is what separates it from the
			// LocationCallback overload of the same Java name.
			const string __id = "removeLocationUpdates.(Landroid/app/PendingIntent;)Lcom/google/android/gms/tasks/Task;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null callbackIntent is sent as a zero handle, and Java decides how to handle
				// it.
				__args [0] = new global::Java.Interop.JniArgumentValue ((callbackIntent == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) callbackIntent).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps callbackIntent alive for the duration of the JNI call.
				global::System.GC.KeepAlive (callbackIntent);
			}
		}

		/// <summary>
		/// Cached delegate for removeLocationUpdates taking a LocationCallback.
		/// </summary>
		static global::System.Delegate? cb_removeLocationUpdates_Lcom_google_android_gms_location_LocationCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for the LocationCallback removal entry point on first use.
		/// </summary>
		static global::System.Delegate GetRemoveLocationUpdates_Lcom_google_android_gms_location_LocationCallback_Handler ()
		{
			if (cb_removeLocationUpdates_Lcom_google_android_gms_location_LocationCallback_ is null)
				cb_removeLocationUpdates_Lcom_google_android_gms_location_LocationCallback_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RemoveLocationUpdates_Lcom_google_android_gms_location_LocationCallback_);
			return cb_removeLocationUpdates_Lcom_google_android_gms_location_LocationCallback_;
		}

		/// <summary>
		/// The incoming callback handle is wrapped as LocationCallbackBase, which is the managed
		/// parameter type of the overload it calls.
		/// </summary>
		static nint n_RemoveLocationUpdates_Lcom_google_android_gms_location_LocationCallback_ (nint jnienv, nint native__this, nint native__callback)
		{
			global::Android.Gms.Location.FusedLocationProviderClient __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Location.FusedLocationProviderClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Gms.Location.LocationCallbackBase? callback = global::Java.Lang.Object.GetObject<global::Android.Gms.Location.LocationCallbackBase> (native__callback, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.RemoveLocationUpdates (callback));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.location']/class[@name='FusedLocationProviderClient']/method[@name='removeLocationUpdates' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.location.LocationCallback']]"
		[global::Android.Runtime.Register ("removeLocationUpdates", "(Lcom/google/android/gms/location/LocationCallback;)Lcom/google/android/gms/tasks/Task;", "GetRemoveLocationUpdates_Lcom_google_android_gms_location_LocationCallback_Handler")]
		public virtual unsafe global::Android.Gms.Tasks.Task RemoveLocationUpdates (global::Android.Gms.Location.LocationCallbackBase? callback)
		{
			// The Java parameter type is LocationCallback, while the managed parameter is
			// LocationCallbackBase. The signature key must keep the Java name.
			const string __id = "removeLocationUpdates.(Lcom/google/android/gms/location/LocationCallback;)Lcom/google/android/gms/tasks/Task;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// callback is cast to Java.Lang.Object to read its Handle, and a null callback is
				// sent as a zero handle.
				__args [0] = new global::Java.Interop.JniArgumentValue ((callback == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Prevents callback from being collected while Java is still working with its
				// handle.
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Cached delegate for requestLocationUpdates taking a LocationRequest and a PendingIntent.
		/// </summary>
		static global::System.Delegate? cb_requestLocationUpdates_Lcom_google_android_gms_location_LocationRequest_Landroid_app_PendingIntent_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for n_RequestLocationUpdates_..._PendingIntent_, building it
		/// the first time.
		/// </summary>
		static global::System.Delegate GetRequestLocationUpdates_Lcom_google_android_gms_location_LocationRequest_Landroid_app_PendingIntent_Handler ()
		{
			if (cb_requestLocationUpdates_Lcom_google_android_gms_location_LocationRequest_Landroid_app_PendingIntent_ is null)
				cb_requestLocationUpdates_Lcom_google_android_gms_location_LocationRequest_Landroid_app_PendingIntent_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_RequestLocationUpdates_Lcom_google_android_gms_location_LocationRequest_Landroid_app_PendingIntent_);
			return cb_requestLocationUpdates_Lcom_google_android_gms_location_LocationRequest_Landroid_app_PendingIntent_;
		}

		/// <summary>
		/// Both argument handles are wrapped without ownership transfer, and either one may become
		/// null when Java passes null.
		/// </summary>
		static nint n_RequestLocationUpdates_Lcom_google_android_gms_location_LocationRequest_Landroid_app_PendingIntent_ (nint jnienv, nint native__this, nint native_request, nint native_pendingIntent)
		{
			global::Android.Gms.Location.FusedLocationProviderClient __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Location.FusedLocationProviderClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Gms.Location.LocationRequest? request = global::Java.Lang.Object.GetObject<global::Android.Gms.Location.LocationRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::Android.App.PendingIntent? pendingIntent = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_pendingIntent, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.RequestLocationUpdates (request, pendingIntent));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.location']/class[@name='FusedLocationProviderClient']/method[@name='requestLocationUpdates' and count(parameter)=2 and parameter[1][@type='com.google.android.gms.location.LocationRequest'] and parameter[2][@type='android.app.PendingIntent']]"
		[global::Android.Runtime.Register ("requestLocationUpdates", "(Lcom/google/android/gms/location/LocationRequest;Landroid/app/PendingIntent;)Lcom/google/android/gms/tasks/Task;", "GetRequestLocationUpdates_Lcom_google_android_gms_location_LocationRequest_Landroid_app_PendingIntent_Handler")]
		public virtual unsafe global::Android.Gms.Tasks.Task RequestLocationUpdates (global::Android.Gms.Location.LocationRequest? request, global::Android.App.PendingIntent? pendingIntent)
		{
			// Key for the two-argument requestLocationUpdates, one of the three overloads of that
			// Java name in this type.
			const string __id = "requestLocationUpdates.(Lcom/google/android/gms/location/LocationRequest;Landroid/app/PendingIntent;)Lcom/google/android/gms/tasks/Task;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// Request first and intent second, matching the order of parameters in the
				// signature key.
				__args [0] = new global::Java.Interop.JniArgumentValue ((request == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((pendingIntent == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) pendingIntent).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both wrappers are kept alive until the call returns, because only their raw
				// handles go to Java.
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (pendingIntent);
			}
		}

		/// <summary>
		/// Cached delegate for requestLocationUpdates taking a request, a callback and a Looper.
		/// </summary>
		static global::System.Delegate? cb_requestLocationUpdates_Lcom_google_android_gms_location_LocationRequest_Lcom_google_android_gms_location_LocationCallback_Landroid_os_Looper_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the three-object-argument delegate for the looper overload on first use.
		/// </summary>
		static global::System.Delegate GetRequestLocationUpdates_Lcom_google_android_gms_location_LocationRequest_Lcom_google_android_gms_location_LocationCallback_Landroid_os_Looper_Handler ()
		{
			if (cb_requestLocationUpdates_Lcom_google_android_gms_location_LocationRequest_Lcom_google_android_gms_location_LocationCallback_Landroid_os_Looper_ is null)
				cb_requestLocationUpdates_Lcom_google_android_gms_location_LocationRequest_Lcom_google_android_gms_location_LocationCallback_Landroid_os_Looper_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_RequestLocationUpdates_Lcom_google_android_gms_location_LocationRequest_Lcom_google_android_gms_location_LocationCallback_Landroid_os_Looper_);
			return cb_requestLocationUpdates_Lcom_google_android_gms_location_LocationRequest_Lcom_google_android_gms_location_LocationCallback_Landroid_os_Looper_;
		}

		/// <summary>
		/// Wraps the request, callback and looper handles in the Java parameter order and forwards
		/// them to the managed looper overload.
		/// </summary>
		static nint n_RequestLocationUpdates_Lcom_google_android_gms_location_LocationRequest_Lcom_google_android_gms_location_LocationCallback_Landroid_os_Looper_ (nint jnienv, nint native__this, nint native_request, nint native__callback, nint native_looper)
		{
			global::Android.Gms.Location.FusedLocationProviderClient __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Location.FusedLocationProviderClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Gms.Location.LocationRequest? request = global::Java.Lang.Object.GetObject<global::Android.Gms.Location.LocationRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Location.LocationCallbackBase? callback = global::Java.Lang.Object.GetObject<global::Android.Gms.Location.LocationCallbackBase> (native__callback, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Looper? looper = global::Java.Lang.Object.GetObject<global::Android.OS.Looper> (native_looper, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.RequestLocationUpdates (request, callback, looper));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.location']/class[@name='FusedLocationProviderClient']/method[@name='requestLocationUpdates' and count(parameter)=3 and parameter[1][@type='com.google.android.gms.location.LocationRequest'] and parameter[2][@type='com.google.android.gms.location.LocationCallback'] and parameter[3][@type='android.os.Looper']]"
		[global::Android.Runtime.Register ("requestLocationUpdates", "(Lcom/google/android/gms/location/LocationRequest;Lcom/google/android/gms/location/LocationCallback;Landroid/os/Looper;)Lcom/google/android/gms/tasks/Task;", "GetRequestLocationUpdates_Lcom_google_android_gms_location_LocationRequest_Lcom_google_android_gms_location_LocationCallback_Landroid_os_Looper_Handler")]
		public virtual unsafe global::Android.Gms.Tasks.Task RequestLocationUpdates (global::Android.Gms.Location.LocationRequest? request, global::Android.Gms.Location.LocationCallbackBase? callback, global::Android.OS.Looper? looper)
		{
			// The signature lists request, callback and Looper in that order. The __args slots
			// below must follow the same order.
			const string __id = "requestLocationUpdates.(Lcom/google/android/gms/location/LocationRequest;Lcom/google/android/gms/location/LocationCallback;Landroid/os/Looper;)Lcom/google/android/gms/tasks/Task;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((request == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((callback == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// looper may be null, as RequestLocationUpdatesAsync passes it by default, and is
				// then sent as a zero handle.
				__args [2] = new global::Java.Interop.JniArgumentValue ((looper == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) looper).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// All three wrappers stay reachable until Java returns.
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (callback);
				global::System.GC.KeepAlive (looper);
			}
		}

		/// <summary>
		/// Cached delegate for requestLocationUpdates taking a request, an Executor and a callback.
		/// </summary>
		static global::System.Delegate? cb_requestLocationUpdates_Lcom_google_android_gms_location_LocationRequest_Ljava_util_concurrent_Executor_Lcom_google_android_gms_location_LocationCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for the executor overload on the first call and caches it.
		/// </summary>
		static global::System.Delegate GetRequestLocationUpdates_Lcom_google_android_gms_location_LocationRequest_Ljava_util_concurrent_Executor_Lcom_google_android_gms_location_LocationCallback_Handler ()
		{
			if (cb_requestLocationUpdates_Lcom_google_android_gms_location_LocationRequest_Ljava_util_concurrent_Executor_Lcom_google_android_gms_location_LocationCallback_ is null)
				cb_requestLocationUpdates_Lcom_google_android_gms_location_LocationRequest_Ljava_util_concurrent_Executor_Lcom_google_android_gms_location_LocationCallback_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_RequestLocationUpdates_Lcom_google_android_gms_location_LocationRequest_Ljava_util_concurrent_Executor_Lcom_google_android_gms_location_LocationCallback_);
			return cb_requestLocationUpdates_Lcom_google_android_gms_location_LocationRequest_Ljava_util_concurrent_Executor_Lcom_google_android_gms_location_LocationCallback_;
		}

		/// <summary>
		/// This has the same Java name and argument count as the looper overload but a different
		/// type in each slot. The order is request, executor, callback, and the n_ method and
		/// __args both follow it.
		/// </summary>
		static nint n_RequestLocationUpdates_Lcom_google_android_gms_location_LocationRequest_Ljava_util_concurrent_Executor_Lcom_google_android_gms_location_LocationCallback_ (nint jnienv, nint native__this, nint native_request, nint native_executor, nint native__callback)
		{
			global::Android.Gms.Location.FusedLocationProviderClient __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Location.FusedLocationProviderClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Gms.Location.LocationRequest? request = global::Java.Lang.Object.GetObject<global::Android.Gms.Location.LocationRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			// Executor is an interface, so its handle is wrapped as IExecutor.
			global::Java.Util.Concurrent.IExecutor? executor = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_executor, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Location.LocationCallbackBase? callback = global::Java.Lang.Object.GetObject<global::Android.Gms.Location.LocationCallbackBase> (native__callback, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.RequestLocationUpdates (request, executor, callback));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.location']/class[@name='FusedLocationProviderClient']/method[@name='requestLocationUpdates' and count(parameter)=3 and parameter[1][@type='com.google.android.gms.location.LocationRequest'] and parameter[2][@type='java.util.concurrent.Executor'] and parameter[3][@type='com.google.android.gms.location.LocationCallback']]"
		[global::Android.Runtime.Register ("requestLocationUpdates", "(Lcom/google/android/gms/location/LocationRequest;Ljava/util/concurrent/Executor;Lcom/google/android/gms/location/LocationCallback;)Lcom/google/android/gms/tasks/Task;", "GetRequestLocationUpdates_Lcom_google_android_gms_location_LocationRequest_Ljava_util_concurrent_Executor_Lcom_google_android_gms_location_LocationCallback_Handler")]
		public virtual unsafe global::Android.Gms.Tasks.Task RequestLocationUpdates (global::Android.Gms.Location.LocationRequest? request, global::Java.Util.Concurrent.IExecutor? executor, global::Android.Gms.Location.LocationCallbackBase? callback)
		{
			// The executor overload's key. Only its parameter list separates it from the looper
			// overload's key.
			const string __id = "requestLocationUpdates.(Lcom/google/android/gms/location/LocationRequest;Ljava/util/concurrent/Executor;Lcom/google/android/gms/location/LocationCallback;)Lcom/google/android/gms/tasks/Task;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((request == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				// IExecutor is cast to Java.Lang.Object to reach Handle. An implementation that
				// does not derive from Java.Lang.Object would throw InvalidCastException here.
				__args [1] = new global::Java.Interop.JniArgumentValue ((executor == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((callback == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (executor);
				// Keeps callback alive along with the request and executor until the Java call
				// completes.
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Cached delegate for setMockLocation.
		/// </summary>
		static global::System.Delegate? cb_setMockLocation_Landroid_location_Location_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_SetMockLocation_Landroid_location_Location_ once and then
		/// reuses it.
		/// </summary>
		static global::System.Delegate GetSetMockLocation_Landroid_location_Location_Handler ()
		{
			if (cb_setMockLocation_Landroid_location_Location_ is null)
				cb_setMockLocation_Landroid_location_Location_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetMockLocation_Landroid_location_Location_);
			return cb_setMockLocation_Landroid_location_Location_;
		}

		/// <summary>
		/// Wraps the Location handle without taking ownership, so a zero handle becomes null, and
		/// calls the managed SetMockLocation.
		/// </summary>
		static nint n_SetMockLocation_Landroid_location_Location_ (nint jnienv, nint native__this, nint native_location)
		{
			global::Android.Gms.Location.FusedLocationProviderClient __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Location.FusedLocationProviderClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Locations.Location? location = global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (native_location, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetMockLocation (location));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.location']/class[@name='FusedLocationProviderClient']/method[@name='setMockLocation' and count(parameter)=1 and parameter[1][@type='android.location.Location']]"
		[global::Android.Runtime.Register ("setMockLocation", "(Landroid/location/Location;)Lcom/google/android/gms/tasks/Task;", "GetSetMockLocation_Landroid_location_Location_Handler")]
		public virtual unsafe global::Android.Gms.Tasks.Task SetMockLocation (global::Android.Locations.Location? location)
		{
			const string __id = "setMockLocation.(Landroid/location/Location;)Lcom/google/android/gms/tasks/Task;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null location crosses to Java as a null reference.
				__args [0] = new global::Java.Interop.JniArgumentValue ((location == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) location).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds location until Java has finished with its handle.
				global::System.GC.KeepAlive (location);
			}
		}

		/// <summary>
		/// Cached delegate for setMockMode.
		/// </summary>
		static global::System.Delegate? cb_setMockMode_Z;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_SetMockMode_Z on first use and returns the cached instance
		/// afterwards.
		/// </summary>
		static global::System.Delegate GetSetMockMode_ZHandler ()
		{
			if (cb_setMockMode_Z is null)
				cb_setMockMode_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetMockMode_Z);
			return cb_setMockMode_Z;
		}

		/// <summary>
		/// mockMode arrives already as a managed bool, so only the receiver has to be looked up
		/// before calling SetMockMode.
		/// </summary>
		static nint n_SetMockMode_Z (nint jnienv, nint native__this, bool mockMode)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Android.Gms.Location.FusedLocationProviderClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetMockMode (mockMode));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.location']/class[@name='FusedLocationProviderClient']/method[@name='setMockMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setMockMode", "(Z)Lcom/google/android/gms/tasks/Task;", "GetSetMockMode_ZHandler")]
		public virtual unsafe global::Android.Gms.Tasks.Task SetMockMode (bool mockMode)
		{
			const string __id = "setMockMode.(Z)Lcom/google/android/gms/tasks/Task;";
			// The only argument is a value type, so the call runs without try/finally, since there
			// is no object to keep alive.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (mockMode);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned local reference is owned by the new Task wrapper.
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
