/*
 * Wraps the Java enum com/calvitia/enums/GeofenceTransitionType as a managed peer with two
 * constants, Enter and Exit, which CalvitiaInternal.RecordGeofenceTransition takes. Nothing is
 * cached in the properties, so each get makes a fresh static field read through _members and wraps
 * the local reference that read returns.
 */
using Android.Runtime;
using Java.Interop;
using System;

#nullable enable
#pragma warning disable 1591

namespace Com.Calvitia.Enums {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calvitia.enums']/class[@name='GeofenceTransitionType']"
	[global::Android.Runtime.Register ("com/calvitia/enums/GeofenceTransitionType", DoNotGenerateAcw=true)]
	public sealed partial class GeofenceTransitionType : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calvitia/enums/GeofenceTransitionType", typeof (GeofenceTransitionType));

		[Register ("ENTER")]
		public static global::Com.Calvitia.Enums.GeofenceTransitionType Enter {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calvitia.Enums.GeofenceTransitionType>(_members.StaticFields.GetObjectValue ("ENTER.Lcom/calvitia/enums/GeofenceTransitionType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("EXIT")]
		public static global::Com.Calvitia.Enums.GeofenceTransitionType Exit {
			get {
				// Here the part before the first dot, EXIT, is the field name, and
				// Lcom/calvitia/enums/GeofenceTransitionType; after it is the field's type.
				return global::Java.Lang.Object.GetObject<global::Com.Calvitia.Enums.GeofenceTransitionType>(_members.StaticFields.GetObjectValue ("EXIT.Lcom/calvitia/enums/GeofenceTransitionType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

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
		/// GetObject wraps a handle through this constructor. With TransferLocalRef, as the
		/// properties above pass, the peer takes over the local reference and the caller must not
		/// delete it.
		/// </summary>
		internal GeofenceTransitionType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
