/*
 * Wraps com/calvitia/events/InAppMessageEvent as a managed peer that exposes no Java members, only
 * the plumbing that ties it to its Java class through _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calvitia.Events {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calvitia.events']/class[@name='InAppMessageEvent']"
	[global::Android.Runtime.Register ("com/calvitia/events/InAppMessageEvent", DoNotGenerateAcw=true)]
	public class InAppMessageEvent : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calvitia/events/InAppMessageEvent", typeof (InAppMessageEvent));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor wraps an existing handle and is protected, so managed code cannot
		/// build an event directly. The example instead runs the Java constructor that takes a
		/// JSONObject through NewJavaObject, then passes the wrapped result to RetryInAppMessage
		/// and ReenqueueInAppMessage.
		/// </summary>
		protected InAppMessageEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
