/*
 * Maps the Java interface com/calvitia/models/ICalvitiaLocation to an empty managed interface,
 * plus an invoker that wraps Java objects implementing it. The invoker's constructor first checks
 * the handle against the interface. It then keeps a global reference to the object's own runtime
 * class for ThresholdClass, and Dispose releases that reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calvitia.Models {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calvitia.models']/interface[@name='ICalvitiaLocation']"
	[Register ("com/calvitia/models/ICalvitiaLocation", "", "Com.Calvitia.Models.ICalvitiaLocationInvoker")]
	public partial interface ICalvitiaLocation : IJavaObject {
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calvitia.models']/interface[@name='ICalvitiaLocation']"
	[Register ("com/calvitia/models/ICalvitiaLocation", DoNotGenerateAcw=true)]
	internal class ICalvitiaLocationInvoker : global::Java.Lang.Object, ICalvitiaLocation {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calvitia/models/ICalvitiaLocation", typeof (ICalvitiaLocationInvoker));

		/// <summary>
		/// Holds the object's runtime class as a global reference, unlike java_class_ref, which is
		/// the interface class that Validate tests against.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs as the base constructor's argument, so a handle of the wrong class
			// throws InvalidCastException before any peer takes it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.calvitia.models.ICalvitiaLocation"));
			return handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public ICalvitiaLocationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes from the object, not from the interface; for a
			// com/calvitia/models/CalvitiaLocation object it is that class. The local reference is
			// promoted to a global one so it outlives this constructor, then deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field after the delete makes a second Dispose skip DeleteGlobalRef.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
	}
}
