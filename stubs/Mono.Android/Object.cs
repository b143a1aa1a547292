// Stand-in for .NET for Android's Java.Lang.Object, Enum and Throwable (README).
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object : IJavaObject, IDisposable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		/// <summary>
		/// Peers by System.identityHashCode of their Java object. They are held strongly: with no
		/// GC bridge, nothing tells when Java lets go of an object it may still call back through,
		/// so a peer lives until it is disposed.
		/// </summary>
		static readonly Dictionary<int, List<Object>> peers = new Dictionary<int, List<Object>> ();

		IntPtr handle;
		readonly int identity;

		/// <summary>Holds a global reference; the local reference goes when transfer says so.</summary>
		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			this.handle = JNIEnv.NewGlobalRef (handle);
			JNIEnv.Release (handle, transfer);
			identity = JNIEnv.IdentityHashCode (this.handle);
			lock (peers) {
				if (!peers.TryGetValue (identity, out var list))
					peers.Add (identity, list = new List<Object> ());
				list.Add (this);
			}
		}

		public IntPtr Handle => handle;

		public JniObjectReference PeerReference => new JniObjectReference (handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		public override unsafe string? ToString () => handle == IntPtr.Zero ? base.ToString () :
			JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("toString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

		public void Dispose () => Dispose (true);

		protected virtual void Dispose (bool disposing)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (peers)
				peers [identity].Remove (this);
			JNIEnv.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
		}

		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			(T?) GetObject (handle, transfer, typeof (T));

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			GetObject<T> (handle, transfer);

		/// <summary>
		/// The peer that already stands for the Java object and fits the type; else a new one of
		/// the binding type of the object's class, where that fits; else of the type itself, or of
		/// an interface's invoker.
		/// </summary>
		internal static object? GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			int identity = JNIEnv.IdentityHashCode (handle);
			lock (peers)
				if (peers.TryGetValue (identity, out var list))
					foreach (Object peer in list)
						if (type.IsInstanceOfType (peer) && JNIEnv.IsSameObject (peer.handle, handle)) {
							JNIEnv.Release (handle, transfer);
							return peer;
						}
			Type peerType = TypeMap.PeerFor (JNIEnv.GetClassNameFromInstance (handle), type)
				?? (type.IsInterface ? type.Assembly.GetType (type.GetCustomAttribute<RegisterAttribute> ()!.Connector!, true)! : type);
			ConstructorInfo constructor = PeerConstructor (peerType) ?? throw new NotSupportedException ($"{peerType} has no (IntPtr, JniHandleOwnership) constructor.");
			return constructor.Invoke (BindingFlags.DoNotWrapExceptions, null, new object[] { handle, transfer }, null);
		}

		internal static ConstructorInfo? PeerConstructor (Type type) =>
			type.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, new[] { typeof (IntPtr), typeof (JniHandleOwnership) });
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw=true)]
	public abstract class Enum : Object {
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>A Java exception, as JNIEnv throws it with Java's message.</summary>
	public class Throwable : System.Exception {
		/// <summary>
		/// In this stub Throwable carries only the message and holds no Java reference, unlike .NET
		/// for Android, whose Java.Lang.Throwable is also a Java peer with a Handle.
		/// </summary>
		public Throwable (string message) : base (message) {}
	}
}

namespace Java.Util {
	[Register ("java/util/EnumSet", DoNotGenerateAcw=true)]
	public class EnumSet : Java.Lang.Object {
		protected EnumSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Org.Json {
	[Register ("org/json/JSONObject", DoNotGenerateAcw=true)]
	public class JSONObject : Java.Lang.Object {
		protected JSONObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>Parses the JSON; text that does not parse raises Java's JSONException.</summary>
		public JSONObject (string json) : base (Create (json), JniHandleOwnership.TransferLocalRef) {}

		static unsafe IntPtr Create (string json)
		{
			IntPtr kls = JNIEnv.FindClass ("org/json/JSONObject");
			IntPtr native_json = JNIEnv.NewString (json);
			try {
				JniArgumentValue arg = new JniArgumentValue (native_json);
				return JNIEnv.NewObject (kls, JNIEnv.GetMethodID (kls, "<init>", "(Ljava/lang/String;)V"), &arg);
			} finally {
				JNIEnv.DeleteLocalRef (native_json);
				JNIEnv.DeleteGlobalRef (kls);
			}
		}
	}
}

namespace Android.Content {
	[Register ("android/content/Context", DoNotGenerateAcw=true)]
	public class Context : Java.Lang.Object {
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("android/content/Intent", DoNotGenerateAcw=true)]
	public class Intent : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/content/Intent", typeof (Intent));

		protected Intent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public Intent () : base (JNIEnv.StartCreateInstance ("android/content/Intent", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (Handle, "()V");
		}

		public unsafe Intent PutExtra (string name, string? value)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_value);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("putExtra.(Ljava/lang/String;Ljava/lang/String;)Landroid/content/Intent;", this, __args);
				return GetObject<Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}

namespace Android.App {
	[Register ("android/app/Application", DoNotGenerateAcw=true)]
	public class Application : Android.Content.Context {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/app/Application", typeof (Application));

		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>The app's Context.</summary>
		public static unsafe Android.Content.Context Context =>
			GetObject<Android.Content.Context> (_members.StaticMethods.InvokeObjectMethod ("currentApplication.()Landroid/app/Application;", null).Handle, JniHandleOwnership.TransferLocalRef)!;
	}
}
