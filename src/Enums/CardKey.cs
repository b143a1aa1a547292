/*
 * Makes the Java enum com.calvitia.enums.CardKey and its nested class CardKey$Provider usable from
 * C#. The enum exposes one static property per constant, plus instance getters that return a
 * constant's content-cards key string and its feed key string. Provider exposes two static
 * instances and instance methods that map a CardKey to a string, a CardType to a server key
 * string, and a JSONObject to a CardType. Each class resolves its calls through its own _members
 * table. Every property read or call goes over JNI with no managed caching.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Org.Json;
using System;
using System.Text;

#nullable enable
#pragma warning disable 1591

namespace Com.Calvitia.Enums {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calvitia.enums']/class[@name='CardKey']"
	[global::Android.Runtime.Register ("com/calvitia/enums/CardKey", DoNotGenerateAcw=true)]
	public sealed partial class CardKey : global::Java.Lang.Enum {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.calvitia.enums']/class[@name='CardKey.Provider']"
		[global::Android.Runtime.Register ("com/calvitia/enums/CardKey$Provider", DoNotGenerateAcw=true)]
		public sealed partial class Provider : global::Java.Lang.Object {
			/// <summary>
			/// Inside Provider, this _members hides the outer CardKey._members, so every field and
			/// method id in this nested class resolves against CardKey$Provider. Moving a member
			/// between the two classes means changing which table it uses.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/calvitia/enums/CardKey$Provider", typeof (Provider));
			/// <summary>
			/// The two Provider values are static fields of the Java nested class. Like the enum
			/// constants further down, they are read over JNI on each access.
			/// </summary>
			[Register ("CONTENT_CARDS")]
			public static global::Com.Calvitia.Enums.CardKey.Provider ContentCards {
				get {
					// The id pairs the field name with the field's JNI type descriptor, which is
					// CardKey$Provider itself. A mismatch in either part makes the lookup fail.
					return global::Java.Lang.Object.GetObject<global::Com.Calvitia.Enums.CardKey.Provider>(_members.StaticFields.GetObjectValue ("CONTENT_CARDS.Lcom/calvitia/enums/CardKey$Provider;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// NEWS_FEED is the second of the two Provider values exposed here.
			/// </summary>
			[Register ("NEWS_FEED")]
			public static global::Com.Calvitia.Enums.CardKey.Provider NewsFeed {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Calvitia.Enums.CardKey.Provider>(_members.StaticFields.GetObjectValue ("NEWS_FEED.Lcom/calvitia/enums/CardKey$Provider;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Handle of the CardKey$Provider jclass. It hides the base class_ref so that it names
			/// this nested class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Exposes Provider's own member table, not CardKey's, to the Java.Lang.Object base.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType report the Java class and the managed type this
			/// peer is bound to, for the Java.Lang.Object base to use.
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
			/// GetObject calls this to wrap an existing Java Provider handle. Being internal, it
			/// keeps code outside this assembly from creating Provider peers.
			/// </summary>
			internal Provider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.calvitia.enums']/class[@name='CardKey.Provider']/method[@name='isContentCardProvider' and count(parameter)=0]"
			public unsafe bool IsContentCardProvider {
				// The signature ()Z means no arguments and a Java boolean return. The result is
				// read straight into a C# bool, with no object wrapping and no reference to
				// release.
				[Register ("isContentCardProvider", "()Z", "")]
				get {
					const string __id = "isContentCardProvider.()Z";
					try {
						// A nonvirtual call runs the method exactly as CardKey$Provider declares
						// it. This class is sealed, so no managed subclass can override it.
						bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.calvitia.enums']/class[@name='CardKey.Provider']/method[@name='getCardTypeFromJson' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
			[Register ("getCardTypeFromJson", "(Lorg/json/JSONObject;)Lcom/calvitia/enums/CardType;", "")]
			
			public unsafe global::Com.Calvitia.Enums.CardType? GetCardTypeFromJson (global::Org.Json.JSONObject? jsonObject)
			{
				// Id for getCardTypeFromJson, which takes an org.json.JSONObject and returns
				// CardType. The nested class name in descriptors is written with a $.
				const string __id = "getCardTypeFromJson.(Lorg/json/JSONObject;)Lcom/calvitia/enums/CardType;";
				try {
					// One-slot stack buffer for the single argument. JniArgumentValue takes its
					// Java reference from the managed jsonObject wrapper.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (jsonObject);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// The result is wrapped as a CardType peer and may be null, as the nullable
					// return type declares.
					return global::Java.Lang.Object.GetObject<global::Com.Calvitia.Enums.CardType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// KeepAlive keeps jsonObject reachable until the Java call has returned.
					// Without it, the wrapper could be collected and its Java reference released
					// while Java is still reading it.
					GC.KeepAlive (jsonObject);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.calvitia.enums']/class[@name='CardKey.Provider']/method[@name='getKey' and count(parameter)=1 and parameter[1][@type='com.calvitia.enums.CardKey']]"
			[Register ("getKey", "(Lcom/calvitia/enums/CardKey;)Ljava/lang/String;", "")]
			
			public unsafe string? GetKey (global::Com.Calvitia.Enums.CardKey? key)
			{
				// Takes one CardKey constant and returns a string. ContentCardsKey and FeedKey on
				// CardKey also give a key string per constant, but are read from the constant
				// itself, with no Provider involved.
				const string __id = "getKey.(Lcom/calvitia/enums/CardKey;)Ljava/lang/String;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (key);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// GetString turns the returned Java string into a managed string and releases
					// its local reference through TransferLocalRef.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps key's peer alive through the call, for the same reason as in
					// GetCardTypeFromJson.
					GC.KeepAlive (key);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.calvitia.enums']/class[@name='CardKey.Provider']/method[@name='getServerKeyFromCardType' and count(parameter)=1 and parameter[1][@type='com.calvitia.enums.CardType']]"
			[Register ("getServerKeyFromCardType", "(Lcom/calvitia/enums/CardType;)Ljava/lang/String;", "")]
			
			public unsafe string? GetServerKeyFromCardType (global::Com.Calvitia.Enums.CardType? cardType)
			{
				// Goes from a CardType to a string, while GetCardTypeFromJson goes from JSON to a
				// CardType.
				const string __id = "getServerKeyFromCardType.(Lcom/calvitia/enums/CardType;)Ljava/lang/String;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (cardType);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// KeepAlive stops cardType's wrapper from being finalized before the Java
					// method returns.
					GC.KeepAlive (cardType);
				}
			}

		}

		/// <summary>
		/// Peer for the Java enum com.calvitia.enums.CardKey. Each constant names one card field, and
		/// the same field can go by a different JSON name under each Provider.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calvitia/enums/CardKey", typeof (CardKey));
		/// <summary>
		/// Each constant getter reads a static field of CardKey over JNI. The Register name and the
		/// id's field name must match the Java constant exactly, and the descriptor after the dot
		/// must be Lcom/calvitia/enums/CardKey;.
		/// </summary>
		[Register ("CAPTIONED_IMAGE_ASPECT_RATIO")]
		public static global::Com.Calvitia.Enums.CardKey CaptionedImageAspectRatio {
			get {
				// TransferLocalRef gives the field's local reference to the returned peer, so no
				// JNI reference is left for the caller to delete.
				return global::Java.Lang.Object.GetObject<global::Com.Calvitia.Enums.CardKey>(_members.StaticFields.GetObjectValue ("CAPTIONED_IMAGE_ASPECT_RATIO.Lcom/calvitia/enums/CardKey;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CAPTIONED_IMAGE_DESCRIPTION")]
		public static global::Com.Calvitia.Enums.CardKey CaptionedImageDescription {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calvitia.Enums.CardKey>(_members.StaticFields.GetObjectValue ("CAPTIONED_IMAGE_DESCRIPTION.Lcom/calvitia/enums/CardKey;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CAPTIONED_IMAGE_DOMAIN")]
		public static global::Com.Calvitia.Enums.CardKey CaptionedImageDomain {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calvitia.Enums.CardKey>(_members.StaticFields.GetObjectValue ("CAPTIONED_IMAGE_DOMAIN.Lcom/calvitia/enums/CardKey;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CAPTIONED_IMAGE_IMAGE")]
		public static global::Com.Calvitia.Enums.CardKey CaptionedImageImage {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calvitia.Enums.CardKey>(_members.StaticFields.GetObjectValue ("CAPTIONED_IMAGE_IMAGE.Lcom/calvitia/enums/CardKey;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CAPTIONED_IMAGE_TITLE")]
		public static global::Com.Calvitia.Enums.CardKey CaptionedImageTitle {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calvitia.Enums.CardKey>(_members.StaticFields.GetObjectValue ("CAPTIONED_IMAGE_TITLE.Lcom/calvitia/enums/CardKey;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CAPTIONED_IMAGE_URL")]
		public static global::Com.Calvitia.Enums.CardKey CaptionedImageUrl {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calvitia.Enums.CardKey>(_members.StaticFields.GetObjectValue ("CAPTIONED_IMAGE_URL.Lcom/calvitia/enums/CardKey;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CATEGORIES")]
		public static global::Com.Calvitia.Enums.CardKey Categories {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calvitia.Enums.CardKey>(_members.StaticFields.GetObjectValue ("CATEGORIES.Lcom/calvitia/enums/CardKey;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CLICKED")]
		public static global::Com.Calvitia.Enums.CardKey Clicked {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calvitia.Enums.CardKey>(_members.StaticFields.GetObjectValue ("CLICKED.Lcom/calvitia/enums/CardKey;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CREATED")]
		public static global::Com.Calvitia.Enums.CardKey Created {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calvitia.Enums.CardKey>(_members.StaticFields.GetObjectValue ("CREATED.Lcom/calvitia/enums/CardKey;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DISMISSED")]
		public static global::Com.Calvitia.Enums.CardKey Dismissed {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calvitia.Enums.CardKey>(_members.StaticFields.GetObjectValue ("DISMISSED.Lcom/calvitia/enums/CardKey;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DISMISSIBLE")]
		public static global::Com.Calvitia.Enums.CardKey Dismissible {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calvitia.Enums.CardKey>(_members.StaticFields.GetObjectValue ("DISMISSIBLE.Lcom/calvitia/enums/CardKey;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("EXPIRES_AT")]
		public static global::Com.Calvitia.Enums.CardKey ExpiresAt {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calvitia.Enums.CardKey>(_members.StaticFields.GetObjectValue ("EXPIRES_AT.Lcom/calvitia/enums/CardKey;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("EXTRAS")]
		public static global::Com.Calvitia.Enums.CardKey Extras {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calvitia.Enums.CardKey>(_members.StaticFields.GetObjectValue ("EXTRAS.Lcom/calvitia/enums/CardKey;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ID")]
		public static global::Com.Calvitia.Enums.CardKey Id {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calvitia.Enums.CardKey>(_members.StaticFields.GetObjectValue ("ID.Lcom/calvitia/enums/CardKey;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The IMAGE_ONLY_ getters, like the CAPTIONED_IMAGE_, SHORT_NEWS_ and TEXT_ANNOUNCEMENT_
		/// groups, share a name prefix. Each one is still a separate Java constant with its own
		/// field read.
		/// </summary>
		[Register ("IMAGE_ONLY_ASPECT_RATIO")]
		public static global::Com.Calvitia.Enums.CardKey ImageOnlyAspectRatio {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calvitia.Enums.CardKey>(_members.StaticFields.GetObjectValue ("IMAGE_ONLY_ASPECT_RATIO.Lcom/calvitia/enums/CardKey;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("IMAGE_ONLY_DOMAIN")]
		public static global::Com.Calvitia.Enums.CardKey ImageOnlyDomain {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calvitia.Enums.CardKey>(_members.StaticFields.GetObjectValue ("IMAGE_ONLY_DOMAIN.Lcom/calvitia/enums/CardKey;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("IMAGE_ONLY_IMAGE")]
		public static global::Com.Calvitia.Enums.CardKey ImageOnlyImage {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calvitia.Enums.CardKey>(_members.StaticFields.GetObjectValue ("IMAGE_ONLY_IMAGE.Lcom/calvitia/enums/CardKey;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("IMAGE_ONLY_URL")]
		public static global::Com.Calvitia.Enums.CardKey ImageOnlyUrl {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calvitia.Enums.CardKey>(_members.StaticFields.GetObjectValue ("IMAGE_ONLY_URL.Lcom/calvitia/enums/CardKey;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("IS_TEST")]
		public static global::Com.Calvitia.Enums.CardKey IsTest {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calvitia.Enums.CardKey>(_members.StaticFields.GetObjectValue ("IS_TEST.Lcom/calvitia/enums/CardKey;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("OPEN_URI_IN_WEBVIEW")]
		public static global::Com.Calvitia.Enums.CardKey OpenUriInWebview {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calvitia.Enums.CardKey>(_members.StaticFields.GetObjectValue ("OPEN_URI_IN_WEBVIEW.Lcom/calvitia/enums/CardKey;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PINNED")]
		public static global::Com.Calvitia.Enums.CardKey Pinned {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calvitia.Enums.CardKey>(_members.StaticFields.GetObjectValue ("PINNED.Lcom/calvitia/enums/CardKey;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("READ")]
		public static global::Com.Calvitia.Enums.CardKey Read {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calvitia.Enums.CardKey>(_members.StaticFields.GetObjectValue ("READ.Lcom/calvitia/enums/CardKey;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("REMOVED")]
		public static global::Com.Calvitia.Enums.CardKey Removed {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calvitia.Enums.CardKey>(_members.StaticFields.GetObjectValue ("REMOVED.Lcom/calvitia/enums/CardKey;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SHORT_NEWS_DESCRIPTION")]
		public static global::Com.Calvitia.Enums.CardKey ShortNewsDescription {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calvitia.Enums.CardKey>(_members.StaticFields.GetObjectValue ("SHORT_NEWS_DESCRIPTION.Lcom/calvitia/enums/CardKey;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SHORT_NEWS_DOMAIN")]
		public static global::Com.Calvitia.Enums.CardKey ShortNewsDomain {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calvitia.Enums.CardKey>(_members.StaticFields.GetObjectValue ("SHORT_NEWS_DOMAIN.Lcom/calvitia/enums/CardKey;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SHORT_NEWS_IMAGE")]
		public static global::Com.Calvitia.Enums.CardKey ShortNewsImage {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calvitia.Enums.CardKey>(_members.StaticFields.GetObjectValue ("SHORT_NEWS_IMAGE.Lcom/calvitia/enums/CardKey;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SHORT_NEWS_TITLE")]
		public static global::Com.Calvitia.Enums.CardKey ShortNewsTitle {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calvitia.Enums.CardKey>(_members.StaticFields.GetObjectValue ("SHORT_NEWS_TITLE.Lcom/calvitia/enums/CardKey;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SHORT_NEWS_URL")]
		public static global::Com.Calvitia.Enums.CardKey ShortNewsUrl {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calvitia.Enums.CardKey>(_members.StaticFields.GetObjectValue ("SHORT_NEWS_URL.Lcom/calvitia/enums/CardKey;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TEXT_ANNOUNCEMENT_DESCRIPTION")]
		public static global::Com.Calvitia.Enums.CardKey TextAnnouncementDescription {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calvitia.Enums.CardKey>(_members.StaticFields.GetObjectValue ("TEXT_ANNOUNCEMENT_DESCRIPTION.Lcom/calvitia/enums/CardKey;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TEXT_ANNOUNCEMENT_DOMAIN")]
		public static global::Com.Calvitia.Enums.CardKey TextAnnouncementDomain {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calvitia.Enums.CardKey>(_members.StaticFields.GetObjectValue ("TEXT_ANNOUNCEMENT_DOMAIN.Lcom/calvitia/enums/CardKey;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TEXT_ANNOUNCEMENT_TITLE")]
		public static global::Com.Calvitia.Enums.CardKey TextAnnouncementTitle {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calvitia.Enums.CardKey>(_members.StaticFields.GetObjectValue ("TEXT_ANNOUNCEMENT_TITLE.Lcom/calvitia/enums/CardKey;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TEXT_ANNOUNCEMENT_URL")]
		public static global::Com.Calvitia.Enums.CardKey TextAnnouncementUrl {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calvitia.Enums.CardKey>(_members.StaticFields.GetObjectValue ("TEXT_ANNOUNCEMENT_URL.Lcom/calvitia/enums/CardKey;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TYPE")]
		public static global::Com.Calvitia.Enums.CardKey Type {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calvitia.Enums.CardKey>(_members.StaticFields.GetObjectValue ("TYPE.Lcom/calvitia/enums/CardKey;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UPDATED")]
		public static global::Com.Calvitia.Enums.CardKey Updated {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calvitia.Enums.CardKey>(_members.StaticFields.GetObjectValue ("UPDATED.Lcom/calvitia/enums/CardKey;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Values() returns every Java constant, including any that has no getter in this class.
		/// Only constants with a getter like this one can be named directly from C#.
		/// </summary>
		[Register ("VIEWED")]
		public static global::Com.Calvitia.Enums.CardKey Viewed {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calvitia.Enums.CardKey>(_members.StaticFields.GetObjectValue ("VIEWED.Lcom/calvitia/enums/CardKey;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handle of the CardKey jclass itself, hiding the class_ref of Java.Lang.Enum.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the outer CardKey table, separate from the one Provider reports.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The bound class and managed type for the Java.Lang.Object base. Both come from the outer
		/// _members, not from the Provider table.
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
		/// Internal wrapping constructor used by GetObject. transfer decides whether this peer
		/// takes over javaReference.
		/// </summary>
		internal CardKey (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calvitia.enums']/class[@name='CardKey']/method[@name='getContentCardsKey' and count(parameter)=0]"
		public unsafe string? ContentCardsKey {
			// Calls the Java getContentCardsKey on this constant. Each read is a fresh JNI call,
			// so a loop over Values() that reads it repeatedly pays one crossing per read.
			[Register ("getContentCardsKey", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getContentCardsKey.()Ljava/lang/String;";
				try {
					// Nonvirtual dispatch against CardKey's class, with this constant passed as
					// the receiver.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calvitia.enums']/class[@name='CardKey']/method[@name='getFeedKey' and count(parameter)=0]"
		public unsafe string? FeedKey {
			[Register ("getFeedKey", "()Ljava/lang/String;", "")]
			get {
				// Same pattern as ContentCardsKey, but for getFeedKey. Both are declared as
				// nullable strings, so either may come back null.
				const string __id = "getFeedKey.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calvitia.enums']/class[@name='CardKey']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/calvitia/enums/CardKey;", "")]
		
		public static unsafe global::Com.Calvitia.Enums.CardKey ValueOf (string? value)
		{
			// valueOf is Java's standard enum lookup by exact, case-sensitive constant name.
			// ValueOf("PINNED") yields the same constant as Pinned, while ValueOf("pinned") makes
			// Java throw IllegalArgumentException, surfaced as a managed exception. It matches
			// constant names, not the strings from FeedKey or ContentCardsKey.
			IntPtr native_value = JNIEnv.NewString (value);
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/calvitia/enums/CardKey;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calvitia.Enums.CardKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the Java string made by NewString. This is done in finally so that an
				// exception from valueOf does not leak the local reference.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calvitia.enums']/class[@name='CardKey']/method[@name='values.as_static']"
		[Register ("values", "()[Lcom/calvitia/enums/CardKey;", "")]
		
		public static unsafe global::Com.Calvitia.Enums.CardKey[] Values ()
		{
			// The signature ()[Lcom/calvitia/enums/CardKey; returns a Java array of all constants
			// in declaration order.
			const string __id = "values.()[Lcom/calvitia/enums/CardKey;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray builds a managed CardKey[] with one peer per element and releases the
				// array's local reference. The cast is needed because GetArray returns a general
				// Array.
				return (global::Com.Calvitia.Enums.CardKey[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Calvitia.Enums.CardKey));
			} finally {
			}
		}

	}
}
