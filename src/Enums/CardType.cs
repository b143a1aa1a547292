/*
 * Wraps the Java enum com/calvitia/enums/CardType as a managed peer, with one static property per
 * constant and the plumbing that Java.Lang.Enum needs. Each property get reads the Java constant's
 * static field again through _members.StaticFields, which looks the field id up once per encoded
 * name. It then wraps the returned local reference with GetObject, which takes that reference
 * over. class_ref, JniPeerMembers, ThresholdClass and ThresholdType all answer from the same
 * _members, so every member resolves against one Java class.
 */
using Android.Runtime;
using Java.Interop;
using System;

#nullable enable
#pragma warning disable 1591

namespace Com.Calvitia.Enums {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calvitia.enums']/class[@name='CardType']"
	[global::Android.Runtime.Register ("com/calvitia/enums/CardType", DoNotGenerateAcw=true)]
	public sealed partial class CardType : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calvitia/enums/CardType", typeof (CardType));

		[Register ("CAPTIONED_IMAGE")]
		public static global::Com.Calvitia.Enums.CardType CaptionedImage {
			get {
				// The encoded name splits at its first dot.
				// "CAPTIONED_IMAGE.Lcom/calvitia/enums/CardType;" asks for the field
				// CAPTIONED_IMAGE with the type signature Lcom/calvitia/enums/CardType;, which
				// holds no dot of its own.
				return global::Java.Lang.Object.GetObject<global::Com.Calvitia.Enums.CardType>(_members.StaticFields.GetObjectValue ("CAPTIONED_IMAGE.Lcom/calvitia/enums/CardType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("IMAGE_ONLY")]
		public static global::Com.Calvitia.Enums.CardType ImageOnly {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calvitia.Enums.CardType>(_members.StaticFields.GetObjectValue ("IMAGE_ONLY.Lcom/calvitia/enums/CardType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SHORT_NEWS")]
		public static global::Com.Calvitia.Enums.CardType ShortNews {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calvitia.Enums.CardType>(_members.StaticFields.GetObjectValue ("SHORT_NEWS.Lcom/calvitia/enums/CardType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TEXT_ANNOUNCEMENT")]
		public static global::Com.Calvitia.Enums.CardType TextAnnouncement {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calvitia.Enums.CardType>(_members.StaticFields.GetObjectValue ("TEXT_ANNOUNCEMENT.Lcom/calvitia/enums/CardType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the base's class_ref and gives the handle of the class that _members holds, which
		/// is looked up on first use.
		/// </summary>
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
		/// GetObject uses this (IntPtr, JniHandleOwnership) constructor to wrap an existing handle.
		/// Because it is internal, code outside the binding cannot build a CardType around a handle
		/// of its own.
		/// </summary>
		internal CardType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
