/*
 * Exposes the Java class com/calvitia/CalvitiaInternal to C# over JNI. Each wrapper looks up its
 * Java method ID on first use and caches it in a static field. It then packs its arguments into a
 * stack-allocated JniArgumentValue array and invokes the Java method. Afterwards it deletes any
 * Java strings it created and keeps managed arguments alive until the call has returned. Every ID
 * lookup goes through class_ref, which caches the class handle first; ReenqueueInAppMessage is the
 * one instance call, and Instance reads the static Java field INSTANCE and wraps it as a managed
 * peer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calvitia {
	[global::Android.Runtime.Register ("com/calvitia/CalvitiaInternal", DoNotGenerateAcw=true)]
	public sealed partial class CalvitiaInternal : global::Java.Lang.Object {

		/// <summary>
		/// One shared peer-member table, keyed on the Java class name and this managed type, is
		/// returned by the JniPeerMembers override for every instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calvitia/CalvitiaInternal", typeof (CalvitiaInternal));

		/// <summary>
		/// Cached class handle; it stays zero until class_ref is first read, and JNIEnv.FindClass
		/// fills it through the ref parameter.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID and field-ID lookup in this class passes through here, so the first use
		/// of any wrapper performs the class lookup and later calls reuse the cached handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/calvitia/CalvitiaInternal", ref java_class_handle);
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the static table rather than a per-instance one, so all wrappers of this
			// type share the same member lookups.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Gives the base Java.Lang.Object the Java class handle it pairs with ThresholdType
			// for this wrapper.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return typeof (CalvitiaInternal); }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java reference; transfer says how ownership of
		/// javaReference is handled, for example TransferLocalRef from the Instance getter.
		/// </summary>
		internal CalvitiaInternal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		/// <summary>
		/// Cached ID for the static Java method taking (Context, String, String) and returning
		/// void; it stays zero until the first call.
		/// </summary>
		static IntPtr id_addSerializedContentCardToStorage_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		[global::Android.Runtime.Register ("addSerializedContentCardToStorage", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void AddSerializedContentCardToStorage (global::Android.Content.Context? context, string? serializedCardJson, string? userId)
		{
			// Only the first call pays for GetStaticMethodID; later calls reuse the stored ID.
			if (id_addSerializedContentCardToStorage_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_addSerializedContentCardToStorage_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "addSerializedContentCardToStorage", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V");
			// The two C# strings become new Java string local references, which this method owns
			// and must delete once the call is done.
			IntPtr native_serializedCardJson = JNIEnv.NewString (serializedCardJson);
			IntPtr native_userId = JNIEnv.NewString (userId);
			try {
				// The three slots must match the JNI signature in count and order (Context, card
				// JSON, user id), because Java reads them by position.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A Context is passed as its JNI handle, and a null context becomes a Java null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_serializedCardJson);
				__args [2] = new JniArgumentValue (native_userId);
				JNIEnv.CallStaticVoidMethod (class_ref, id_addSerializedContentCardToStorage_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				// Deleting the local references in finally releases them even if the Java call
				// throws, so repeated calls do not fill the thread's local reference table.
				JNIEnv.DeleteLocalRef (native_serializedCardJson);
				JNIEnv.DeleteLocalRef (native_userId);
				// Keeps the managed context peer reachable until after the Java call, so it cannot
				// be collected while Java still uses the raw handle copied into __args.
				GC.KeepAlive (context);
			}
		}

		static IntPtr id_applyPendingRuntimeConfiguration_Landroid_content_Context_;
		[global::Android.Runtime.Register ("applyPendingRuntimeConfiguration", "(Landroid/content/Context;)V", "")]
		public static unsafe void ApplyPendingRuntimeConfiguration (global::Android.Content.Context? context)
		{
			// Same lazy ID lookup as the other static wrappers, with a one-argument signature.
			if (id_applyPendingRuntimeConfiguration_Landroid_content_Context_ == IntPtr.Zero)
				id_applyPendingRuntimeConfiguration_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "applyPendingRuntimeConfiguration", "(Landroid/content/Context;)V");
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The only argument is the context handle, or a Java null when context is null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				JNIEnv.CallStaticVoidMethod (class_ref, id_applyPendingRuntimeConfiguration_Landroid_content_Context_, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		static IntPtr id_handleInAppMessageTestPush_Landroid_content_Context_Landroid_content_Intent_;
		[global::Android.Runtime.Register ("handleInAppMessageTestPush", "(Landroid/content/Context;Landroid/content/Intent;)V", "")]
		public static unsafe void HandleInAppMessageTestPush (global::Android.Content.Context? context, global::Android.Content.Intent? intent)
		{
			// Looks up the static method that takes a Context and an Intent.
			if (id_handleInAppMessageTestPush_Landroid_content_Context_Landroid_content_Intent_ == IntPtr.Zero)
				id_handleInAppMessageTestPush_Landroid_content_Context_Landroid_content_Intent_ = JNIEnv.GetStaticMethodID (class_ref, "handleInAppMessageTestPush", "(Landroid/content/Context;Landroid/content/Intent;)V");
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Both arguments are bound Java objects, so no local references are created and
				// finally only needs KeepAlive calls.
				__args [1] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				JNIEnv.CallStaticVoidMethod (class_ref, id_handleInAppMessageTestPush_Landroid_content_Context_Landroid_content_Intent_, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (intent);
			}
		}

		static IntPtr id_logLocationRecordedEvent_Landroid_content_Context_Lcom_calvitia_models_ICalvitiaLocation_;
		[global::Android.Runtime.Register ("logLocationRecordedEvent", "(Landroid/content/Context;Lcom/calvitia/models/ICalvitiaLocation;)V", "")]
		public static unsafe void LogLocationRecordedEvent (global::Android.Content.Context? context, global::Com.Calvitia.Models.ICalvitiaLocation? location)
		{
			if (id_logLocationRecordedEvent_Landroid_content_Context_Lcom_calvitia_models_ICalvitiaLocation_ == IntPtr.Zero)
				id_logLocationRecordedEvent_Landroid_content_Context_Lcom_calvitia_models_ICalvitiaLocation_ = JNIEnv.GetStaticMethodID (class_ref, "logLocationRecordedEvent", "(Landroid/content/Context;Lcom/calvitia/models/ICalvitiaLocation;)V");
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The interface value is cast to Java.Lang.Object to reach its handle, so an
				// implementation that does not derive from Java.Lang.Object fails with
				// InvalidCastException before Java is called.
				__args [1] = new JniArgumentValue ((location == null) ? IntPtr.Zero : ((global::Java.Lang.Object) location).Handle);
				JNIEnv.CallStaticVoidMethod (class_ref, id_logLocationRecordedEvent_Landroid_content_Context_Lcom_calvitia_models_ICalvitiaLocation_, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (location);
			}
		}

		static IntPtr id_recordGeofenceTransition_Landroid_content_Context_Ljava_lang_String_Lcom_calvitia_enums_GeofenceTransitionType_;
		[global::Android.Runtime.Register ("recordGeofenceTransition", "(Landroid/content/Context;Ljava/lang/String;Lcom/calvitia/enums/GeofenceTransitionType;)V", "")]
		public static unsafe void RecordGeofenceTransition (global::Android.Content.Context? context, string? geofenceId, global::Com.Calvitia.Enums.GeofenceTransitionType? transitionType)
		{
			if (id_recordGeofenceTransition_Landroid_content_Context_Ljava_lang_String_Lcom_calvitia_enums_GeofenceTransitionType_ == IntPtr.Zero)
				id_recordGeofenceTransition_Landroid_content_Context_Ljava_lang_String_Lcom_calvitia_enums_GeofenceTransitionType_ = JNIEnv.GetStaticMethodID (class_ref, "recordGeofenceTransition", "(Landroid/content/Context;Ljava/lang/String;Lcom/calvitia/enums/GeofenceTransitionType;)V");
			// Only geofenceId needs a new Java string; the context and the transition value
			// already wrap Java objects.
			IntPtr native_geofenceId = JNIEnv.NewString (geofenceId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_geofenceId);
				// The transition type is a bound Java enum object and is passed by handle, with
				// null becoming a Java null.
				__args [2] = new JniArgumentValue ((transitionType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transitionType).Handle);
				JNIEnv.CallStaticVoidMethod (class_ref, id_recordGeofenceTransition_Landroid_content_Context_Ljava_lang_String_Lcom_calvitia_enums_GeofenceTransitionType_, __args);
			} finally {
				// The string reference is deleted while the object arguments are only kept alive,
				// because this method created the string and not the others.
				JNIEnv.DeleteLocalRef (native_geofenceId);
				GC.KeepAlive (context);
				GC.KeepAlive (transitionType);
			}
		}

		static IntPtr id_reenqueueInAppMessage_Landroid_content_Context_Lcom_calvitia_events_InAppMessageEvent_;
		[global::Android.Runtime.Register ("reenqueueInAppMessage", "(Landroid/content/Context;Lcom/calvitia/events/InAppMessageEvent;)V", "")]
		public unsafe void ReenqueueInAppMessage (global::Android.Content.Context? context, global::Com.Calvitia.Events.InAppMessageEvent? inAppMessageEvent)
		{
			// This is an instance method, so it uses GetMethodID instead of GetStaticMethodID, and
			// the cached ID is only valid with an object of this class.
			if (id_reenqueueInAppMessage_Landroid_content_Context_Lcom_calvitia_events_InAppMessageEvent_ == IntPtr.Zero)
				id_reenqueueInAppMessage_Landroid_content_Context_Lcom_calvitia_events_InAppMessageEvent_ = JNIEnv.GetMethodID (class_ref, "reenqueueInAppMessage", "(Landroid/content/Context;Lcom/calvitia/events/InAppMessageEvent;)V");
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((inAppMessageEvent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inAppMessageEvent).Handle);
				// A non-virtual call against class_ref runs the CalvitiaInternal implementation on
				// the Java object behind this wrapper, such as the one returned by Instance.
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, class_ref, id_reenqueueInAppMessage_Landroid_content_Context_Lcom_calvitia_events_InAppMessageEvent_, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (inAppMessageEvent);
			}
		}

		static IntPtr id_refreshFeatureFlags_Landroid_content_Context_;
		[global::Android.Runtime.Register ("refreshFeatureFlags", "(Landroid/content/Context;)V", "")]
		public static unsafe void RefreshFeatureFlags (global::Android.Content.Context? context)
		{
			// Same lazy lookup and single-context call as ApplyPendingRuntimeConfiguration, but
			// against refreshFeatureFlags.
			if (id_refreshFeatureFlags_Landroid_content_Context_ == IntPtr.Zero)
				id_refreshFeatureFlags_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "refreshFeatureFlags", "(Landroid/content/Context;)V");
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				JNIEnv.CallStaticVoidMethod (class_ref, id_refreshFeatureFlags_Landroid_content_Context_, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// This ID and the one below are for two overloads that share the Java name
		/// requestGeofenceRefresh and differ only by signature, so each keeps its own cache.
		/// </summary>
		static IntPtr id_requestGeofenceRefresh_Landroid_content_Context_Z;
		[global::Android.Runtime.Register ("requestGeofenceRefresh", "(Landroid/content/Context;Z)V", "")]
		public static unsafe void RequestGeofenceRefresh (global::Android.Content.Context? context, bool ignoreRateLimit)
		{
			if (id_requestGeofenceRefresh_Landroid_content_Context_Z == IntPtr.Zero)
				id_requestGeofenceRefresh_Landroid_content_Context_Z = JNIEnv.GetStaticMethodID (class_ref, "requestGeofenceRefresh", "(Landroid/content/Context;Z)V");
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The bool is passed as a JNI boolean, matching the Z in the signature.
				__args [1] = new JniArgumentValue (ignoreRateLimit);
				JNIEnv.CallStaticVoidMethod (class_ref, id_requestGeofenceRefresh_Landroid_content_Context_Z, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		static IntPtr id_requestGeofenceRefresh_Landroid_content_Context_Lcom_calvitia_models_ICalvitiaLocation_;
		[global::Android.Runtime.Register ("requestGeofenceRefresh", "(Landroid/content/Context;Lcom/calvitia/models/ICalvitiaLocation;)V", "")]
		public static unsafe void RequestGeofenceRefresh (global::Android.Content.Context? context, global::Com.Calvitia.Models.ICalvitiaLocation? location)
		{
			// This overload resolves the Context plus ICalvitiaLocation signature; passing a null
			// location still binds here when the argument is typed as ICalvitiaLocation.
			if (id_requestGeofenceRefresh_Landroid_content_Context_Lcom_calvitia_models_ICalvitiaLocation_ == IntPtr.Zero)
				id_requestGeofenceRefresh_Landroid_content_Context_Lcom_calvitia_models_ICalvitiaLocation_ = JNIEnv.GetStaticMethodID (class_ref, "requestGeofenceRefresh", "(Landroid/content/Context;Lcom/calvitia/models/ICalvitiaLocation;)V");
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((location == null) ? IntPtr.Zero : ((global::Java.Lang.Object) location).Handle);
				JNIEnv.CallStaticVoidMethod (class_ref, id_requestGeofenceRefresh_Landroid_content_Context_Lcom_calvitia_models_ICalvitiaLocation_, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (location);
			}
		}

		static IntPtr id_retryInAppMessage_Landroid_content_Context_Lcom_calvitia_events_InAppMessageEvent_;
		[global::Android.Runtime.Register ("retryInAppMessage", "(Landroid/content/Context;Lcom/calvitia/events/InAppMessageEvent;)V", "")]
		public static unsafe void RetryInAppMessage (global::Android.Content.Context? context, global::Com.Calvitia.Events.InAppMessageEvent? inAppMessageEvent)
		{
			// Unlike ReenqueueInAppMessage, this method is static, so it needs no Instance object
			// to call it.
			if (id_retryInAppMessage_Landroid_content_Context_Lcom_calvitia_events_InAppMessageEvent_ == IntPtr.Zero)
				id_retryInAppMessage_Landroid_content_Context_Lcom_calvitia_events_InAppMessageEvent_ = JNIEnv.GetStaticMethodID (class_ref, "retryInAppMessage", "(Landroid/content/Context;Lcom/calvitia/events/InAppMessageEvent;)V");
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((inAppMessageEvent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inAppMessageEvent).Handle);
				JNIEnv.CallStaticVoidMethod (class_ref, id_retryInAppMessage_Landroid_content_Context_Lcom_calvitia_events_InAppMessageEvent_, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (inAppMessageEvent);
			}
		}

		/// <summary>
		/// Cached field ID for the static Java field INSTANCE, typed as CalvitiaInternal in its
		/// descriptor.
		/// </summary>
		static IntPtr id_INSTANCE;
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Com.Calvitia.CalvitiaInternal Instance {
			get {
				// The field ID is looked up once, but the field value itself is read again on
				// every get.
				if (id_INSTANCE == IntPtr.Zero)
					id_INSTANCE = JNIEnv.GetStaticFieldID (class_ref, "INSTANCE", "Lcom/calvitia/CalvitiaInternal;");
				// GetStaticObjectField returns a new local reference, and TransferLocalRef lets
				// GetObject take it over and delete it. The null-forgiving operator only silences
				// the compiler, so a null field still comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Calvitia.CalvitiaInternal> (JNIEnv.GetStaticObjectField (class_ref, id_INSTANCE), JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
