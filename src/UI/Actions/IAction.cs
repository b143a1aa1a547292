/*
 * Maps the Java interface com/calvitia/ui/actions/IAction to a memberless managed interface, plus
 * an invoker that wraps a Java object seen only as an IAction. The invoker checks the handle's
 * class before the base constructor takes it, and holds a global reference to that object's class
 * until Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calvitia.UI.Actions {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calvitia.ui.actions']/interface[@name='IAction']"
	[Register ("com/calvitia/ui/actions/IAction", "", "Com.Calvitia.UI.Actions.IActionInvoker")]
	public partial interface IAction : IJavaObject {
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calvitia.ui.actions']/interface[@name='IAction']"
	[Register ("com/calvitia/ui/actions/IAction", DoNotGenerateAcw=true)]
	internal class IActionInvoker : global::Java.Lang.Object, IAction {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calvitia/ui/actions/IAction", typeof (IActionInvoker));

		/// <summary>
		/// Set per instance in the constructor and cleared in Dispose; ThresholdClass returns it,
		/// so it is the object's concrete class, not the interface.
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
			// A handle of another class fails here. A java.lang.String handle, for example, gives
			// "Unable to convert instance of type 'java/lang/String' to type
			// 'com.calvitia.ui.actions.IAction'.", since the class name comes back in slash form.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.calvitia.ui.actions.IAction"));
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

		public IActionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid during this call, so it
			// is copied to a global reference and the local one is freed straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override void Dispose (bool disposing)
		{
			// Guards against deleting a reference that is already released or was never set.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
	}
}
