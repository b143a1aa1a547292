// Stand-in for Java.Interop's peer members, argument values and event helper (README).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop {
	public interface IJavaPeerable {
		JniObjectReference PeerReference { get; }
	}

	/// <summary>
	/// This stub's reference holds only a handle. Java.Interop's JniObjectReference also records in
	/// its Type whether the reference is local, global or weak global.
	/// </summary>
	public readonly struct JniObjectReference {
		public JniObjectReference (IntPtr handle) => Handle = handle;

		public IntPtr Handle { get; }
	}

	/// <summary>One JNI jvalue.</summary>
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JniArgumentValue {
		[FieldOffset (0)] byte z;
		[FieldOffset (0)] double d;
		[FieldOffset (0)] IntPtr l;

		public JniArgumentValue (bool value) => z = value ? (byte) 1 : (byte) 0;

		public JniArgumentValue (double value) => d = value;

		public JniArgumentValue (IntPtr value) => l = value;

		public JniArgumentValue (IJavaPeerable? value) => l = value == null ? IntPtr.Zero : value.PeerReference.Handle;
	}

	public sealed class JniType {
		readonly string name;
		IntPtr handle;

		internal JniType (string name) => this.name = name;

		/// <summary>A global reference to the class, looked up on first use.</summary>
		public JniObjectReference PeerReference => new JniObjectReference (JNIEnv.FindClass (name, ref handle));
	}

	/// <summary>
	/// A Java class's members by "name.signature" (a field's "NAME.type"), each id looked up once.
	/// </summary>
	public class JniPeerMembers {
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface = false)
		{
			JniPeerType = new JniType (jniPeerTypeName);
			ManagedPeerType = managedPeerType;
			StaticFields = new JniStaticFields (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceMethods = new JniInstanceMethods (this);
		}

		public JniType JniPeerType { get; }
		public Type ManagedPeerType { get; }
		public JniStaticFields StaticFields { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceMethods InstanceMethods { get; }

		IntPtr Class => JniPeerType.PeerReference.Handle;

		static IntPtr Id (Dictionary<string, IntPtr> ids, string encodedMember, Func<IntPtr, string, string, IntPtr> lookup, IntPtr kls)
		{
			lock (ids) {
				if (!ids.TryGetValue (encodedMember, out IntPtr id)) {
					int dot = encodedMember.IndexOf ('.');
					ids.Add (encodedMember, id = lookup (kls, encodedMember.Substring (0, dot), encodedMember.Substring (dot + 1)));
				}
				return id;
			}
		}

		/// <summary>
		/// Only object-typed static fields can be read here, and none can be written.
		/// Java.Interop's JniStaticFields also gets and sets fields of each primitive type.
		/// </summary>
		public sealed class JniStaticFields {
			readonly JniPeerMembers members;
			readonly Dictionary<string, IntPtr> ids = new Dictionary<string, IntPtr> ();

			internal JniStaticFields (JniPeerMembers members) => this.members = members;

			public JniObjectReference GetObjectValue (string encodedMember) =>
				new JniObjectReference (JNIEnv.GetStaticObjectField (members.Class, Id (ids, encodedMember, JNIEnv.GetStaticFieldID, members.Class)));
		}

		/// <summary>
		/// Only static methods that return an object can be called in this stub. Java.Interop's
		/// JniStaticMethods also invokes void methods and those returning primitives.
		/// </summary>
		public sealed unsafe class JniStaticMethods {
			readonly JniPeerMembers members;
			readonly Dictionary<string, IntPtr> ids = new Dictionary<string, IntPtr> ();

			internal JniStaticMethods (JniPeerMembers members) => this.members = members;

			public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) =>
				new JniObjectReference (JNIEnv.CallStaticObjectMethod (members.Class, Id (ids, encodedMember, JNIEnv.GetStaticMethodID, members.Class), parameters));
		}

		/// <summary>
		/// Instance methods here can only return bool, an object or nothing. Java.Interop also has
		/// Invoke methods for every other primitive return type.
		/// </summary>
		public sealed unsafe class JniInstanceMethods {
			readonly JniPeerMembers members;
			readonly Dictionary<string, IntPtr> ids = new Dictionary<string, IntPtr> ();

			internal JniInstanceMethods (JniPeerMembers members) => this.members = members;

			IntPtr Method (string encodedMember) => Id (ids, encodedMember, JNIEnv.GetMethodID, members.Class);

			public bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				JNIEnv.CallNonvirtualBooleanMethod (self.PeerReference.Handle, members.Class, Method (encodedMember), parameters);

			public JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				new JniObjectReference (JNIEnv.CallNonvirtualObjectMethod (self.PeerReference.Handle, members.Class, Method (encodedMember), parameters));

			public void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				JNIEnv.CallNonvirtualVoidMethod (self.PeerReference.Handle, members.Class, Method (encodedMember), parameters);

			public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				JNIEnv.CallBooleanMethod (self.PeerReference.Handle, Method (encodedMember), parameters);

			public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				new JniObjectReference (JNIEnv.CallObjectMethod (self.PeerReference.Handle, Method (encodedMember), parameters));

			public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				JNIEnv.CallVoidMethod (self.PeerReference.Handle, Method (encodedMember), parameters);
		}
	}

	/// <summary>
	/// Adds and removes the handlers of a listener-backed event. All of an object's events share
	/// one implementor, held weakly: the first add (or the first after the reference is lost)
	/// creates it and sets it as the Java listener; the remove that leaves it empty unsets the
	/// listener and disposes the implementor.
	/// </summary>
	public static class EventHelper {
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference? implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor?.Target is not TImplementor impl) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference? implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor?.Target is not TImplementor impl)
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				implementor = null;
				impl.Dispose ();
			}
		}
	}
}
