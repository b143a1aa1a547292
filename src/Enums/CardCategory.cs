/*
 * Makes the Java enum com.calvitia.enums.CardCategory usable from C#. Each static property reads
 * one constant's static field over JNI and wraps the returned local reference in a managed peer.
 * The static methods call getAllCategories, get, valueOf and values in the same way. Every lookup
 * goes through the one _members table, keyed by member name plus JNI type signature. Nothing is
 * cached on the managed side, so each property read or method call crosses into Java again.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using Java.Util;

#nullable enable
#pragma warning disable 1591

namespace Com.Calvitia.Enums {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calvitia.enums']/class[@name='CardCategory']"
	[global::Android.Runtime.Register ("com/calvitia/enums/CardCategory", DoNotGenerateAcw=true)]
	public sealed partial class CardCategory : global::Java.Lang.Enum {
		/// <summary>
		/// Peer for the Java enum com.calvitia.enums.CardCategory. The class name must match the Java
		/// class exactly, or every field and method lookup below fails at run time rather than at
		/// build.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calvitia/enums/CardCategory", typeof (CardCategory));
		/// <summary>
		/// The Register name and the field id string below must both match the Java constant. The
		/// id is the field name, a dot, and then the JNI descriptor of the field's type, here
		/// CardCategory itself.
		/// </summary>
		[Register ("ADVERTISING")]
		public static CardCategory Advertising {
			get {
				// TransferLocalRef hands the local reference from GetObjectValue to the returned
				// peer, which releases it, so the caller has no JNI reference to delete.
				return global::Java.Lang.Object.GetObject<CardCategory>(_members.StaticFields.GetObjectValue ("ADVERTISING.Lcom/calvitia/enums/CardCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ANNOUNCEMENTS")]
		public static CardCategory Announcements {
			get {
				return global::Java.Lang.Object.GetObject<CardCategory>(_members.StaticFields.GetObjectValue ("ANNOUNCEMENTS.Lcom/calvitia/enums/CardCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NEWS")]
		public static CardCategory News {
			get {
				return global::Java.Lang.Object.GetObject<CardCategory>(_members.StaticFields.GetObjectValue ("NEWS.Lcom/calvitia/enums/CardCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NO_CATEGORY")]
		public static CardCategory NoCategory {
			get {
				return global::Java.Lang.Object.GetObject<CardCategory>(_members.StaticFields.GetObjectValue ("NO_CATEGORY.Lcom/calvitia/enums/CardCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SOCIAL")]
		public static CardCategory Social {
			get {
				return global::Java.Lang.Object.GetObject<CardCategory>(_members.StaticFields.GetObjectValue ("SOCIAL.Lcom/calvitia/enums/CardCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the base enum's class_ref with the jclass handle of CardCategory itself, resolved
		/// through _members.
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

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which managed type this peer's members are bound to.
		/// </summary>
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
		/// GetObject calls this to wrap an existing Java constant, and transfer says whether the
		/// peer takes ownership of javaReference. Because it is internal, code outside this
		/// assembly cannot construct a CardCategory, so instances come only from the Java side.
		/// </summary>
		internal CardCategory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calvitia.enums']/class[@name='CardCategory']/method[@name='getAllCategories' and count(parameter)=0]"
		public static unsafe global::Java.Util.EnumSet AllCategories {
			[Register ("getAllCategories", "()Ljava/util/EnumSet;", "")]
			get  {
				// The id gives the name plus the JNI signature: no arguments, returning
				// java.util.EnumSet. The result is wrapped as a plain managed EnumSet, not as a
				// typed collection of CardCategory.
				const string __id = "getAllCategories.()Ljava/util/EnumSet;";
				try {
					// getAllCategories is static and takes no arguments, so null is passed instead
					// of an argument buffer.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Java.Util.EnumSet>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calvitia.enums']/class[@name='CardCategory']/method[@name='get.as_static' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("get", "(Ljava/lang/String;)Lcom/calvitia/enums/CardCategory;", "")]
		
		public static unsafe global::Com.Calvitia.Enums.CardCategory? Get (string? value)
		{
			// NewString makes a Java string local reference for the argument. The finally block
			// deletes it even when the Java call throws, because local references are limited per
			// JNI frame.
			IntPtr native_value = JNIEnv.NewString (value);
			const string __id = "get.(Ljava/lang/String;)Lcom/calvitia/enums/CardCategory;";
			try {
				// A one-slot argument buffer on the stack is enough, because the call is
				// synchronous and the buffer is not used after it returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The return type here is nullable while ValueOf's is not, so a caller of Get has
				// to allow for a null result.
				return global::Java.Lang.Object.GetObject<global::Com.Calvitia.Enums.CardCategory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calvitia.enums']/class[@name='CardCategory']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/calvitia/enums/CardCategory;", "")]
		
		public static unsafe global::Com.Calvitia.Enums.CardCategory ValueOf (string? name)
		{
			// valueOf is the standard Java enum lookup by exact, case-sensitive constant name.
			// ValueOf("NEWS") gives the same constant as News. ValueOf("news") makes Java throw
			// IllegalArgumentException, which surfaces as a managed exception rather than a null.
			IntPtr native_name = JNIEnv.NewString (name);
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/calvitia/enums/CardCategory;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calvitia.Enums.CardCategory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calvitia.enums']/class[@name='CardCategory']/method[@name='values.as_static']"
		[Register ("values", "()[Lcom/calvitia/enums/CardCategory;", "")]
		
		public static unsafe global::Com.Calvitia.Enums.CardCategory[] Values ()
		{
			// values returns every constant, in Java declaration order, as a Java array.
			const string __id = "values.()[Lcom/calvitia/enums/CardCategory;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray turns the Java array into a managed CardCategory[] and releases its
				// local reference. The cast is needed because GetArray returns a general Array.
				return (global::Com.Calvitia.Enums.CardCategory[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Calvitia.Enums.CardCategory));
			} finally {
			}
		}

	}
}
