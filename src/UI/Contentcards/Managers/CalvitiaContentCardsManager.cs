/*
 * Exposes a Java content-card manager and its action-listener interface to .NET through JNI. The
 * manager is reached through Instance, and its listener property forwards to the Java getter and
 * setter. The ContentCardClicked and ContentCardDismissed events share one implementor object that
 * is created on first subscription, installed as the Java listener and removed from Java once no
 * handler of either event remains. When Java calls back, the implementor wraps the arguments in
 * event-args objects and raises the .NET handlers; for clicks, the Handled flag goes back to Java
 * as the return value. The interface's static n_ methods are the JNI entry points that turn raw
 * handles into managed wrappers before dispatching.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calvitia.UI.Contentcards.Managers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calvitia.ui.contentcards.managers']/class[@name='CalvitiaContentCardsManager']"
	[global::Android.Runtime.Register ("com/calvitia/ui/contentcards/managers/CalvitiaContentCardsManager", DoNotGenerateAcw=true)]
	public class CalvitiaContentCardsManager : global::Java.Lang.Object {
		/// <summary>
		/// JNI member cache keyed by the Java class name; every property below resolves its Java
		/// method through it using the "name.signature" id strings, so an id must match the Java
		/// signature exactly or the lookup fails at call time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calvitia/ui/contentcards/managers/CalvitiaContentCardsManager", typeof (CalvitiaContentCardsManager));

		/// <summary>
		/// Both events pass this same field by ref, so clicked and dismissed handlers end up on one
		/// implementor and one Java listener slot. The reference is weak, so this field alone does
		/// not keep the implementor alive.
		/// </summary>
		WeakReference? weak_implementor___SetContentCardsActionListener;

		/// <summary>
		/// Handle of the Java class object, read from the member cache rather than stored
		/// separately.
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
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// JNI reference. There is no public constructor, so managed code gets instances through
		/// Instance.
		/// </summary>
		protected CalvitiaContentCardsManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Maps to the Java getContentCardsActionListener/setContentCardsActionListener pair. The
		/// events install their implementor through this same setter, so assigning it directly
		/// replaces the listener they installed.
		/// </summary>
		public unsafe global::Com.Calvitia.UI.Contentcards.Listeners.IContentCardsActionListener? ContentCardsActionListener {
			[Register ("getContentCardsActionListener", "()Lcom/calvitia/ui/contentcards/listeners/IContentCardsActionListener;", "")]
			get {
				const string __id = "getContentCardsActionListener.()Lcom/calvitia/ui/contentcards/listeners/IContentCardsActionListener;";
				try {
					// Non-virtual call, so the Java method declared on this class runs.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets the wrapper take ownership of the returned local
					// reference; a null Java result gives null.
					return global::Java.Lang.Object.GetObject<global::Com.Calvitia.UI.Contentcards.Listeners.IContentCardsActionListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setContentCardsActionListener", "(Lcom/calvitia/ui/contentcards/listeners/IContentCardsActionListener;)V", "")]
			set {
				const string __id = "setContentCardsActionListener.(Lcom/calvitia/ui/contentcards/listeners/IContentCardsActionListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed as a zero handle, which Java receives as null and
					// which clears the listener.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed listener wrapper reachable until the JNI call has finished
					// using its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Calls the static Java getInstance. The ! only silences the nullable warning; a null Java
		/// result would still come back as null.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType(string) when the AssemblyQualifiedName is preserved through other means (https://github.com/dotnet/linker/issues/2619).")]
		public unsafe static global::Com.Calvitia.UI.Contentcards.Managers.CalvitiaContentCardsManager Instance {
			[global::Android.Runtime.Register ("getInstance", "()Lcom/calvitia/ui/contentcards/managers/CalvitiaContentCardsManager;", "")]
			get {
				const string __id = "getInstance.()Lcom/calvitia/ui/contentcards/managers/CalvitiaContentCardsManager;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Com.Calvitia.UI.Contentcards.Managers.CalvitiaContentCardsManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// EventHelper reuses the implementor held in the weak field, or creates one with
		/// __CreateIContentCardsActionListenerImplementor and installs it through the
		/// ContentCardsActionListener setter; then the handler is added to its click delegate.
		/// </summary>
		public event EventHandler<global::Com.Calvitia.UI.Contentcards.Listeners.ContentCardClickedEventArgs> ContentCardClicked {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Calvitia.UI.Contentcards.Listeners.IContentCardsActionListener, global::Com.Calvitia.UI.Contentcards.Listeners.IContentCardsActionListenerImplementor> (
						ref weak_implementor___SetContentCardsActionListener,
						__CreateIContentCardsActionListenerImplementor,
						__v => ContentCardsActionListener = __v,
						__h => __h.OnContentCardClickedHandler += value);
			}
			// Detaches the handler, and when __IsEmpty reports both delegates empty, sets the Java
			// listener to null. Example: subscribe one click and one dismiss handler, then remove
			// the click one: the listener stays because a dismiss handler remains; removing that
			// one too clears it.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Calvitia.UI.Contentcards.Listeners.IContentCardsActionListener, global::Com.Calvitia.UI.Contentcards.Listeners.IContentCardsActionListenerImplementor> (
						ref weak_implementor___SetContentCardsActionListener,
						global::Com.Calvitia.UI.Contentcards.Listeners.IContentCardsActionListenerImplementor.__IsEmpty,
						__v => ContentCardsActionListener = null,
						__h => __h.OnContentCardClickedHandler -= value);
			}
		}

		/// <summary>
		/// Same shared field and factory as ContentCardClicked, so subscribing here after a click
		/// subscription reuses the installed implementor instead of replacing it.
		/// </summary>
		public event EventHandler<global::Com.Calvitia.UI.Contentcards.Listeners.ContentCardDismissedEventArgs> ContentCardDismissed {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Calvitia.UI.Contentcards.Listeners.IContentCardsActionListener, global::Com.Calvitia.UI.Contentcards.Listeners.IContentCardsActionListenerImplementor> (
						ref weak_implementor___SetContentCardsActionListener,
						__CreateIContentCardsActionListenerImplementor,
						__v => ContentCardsActionListener = __v,
						__h => __h.OnContentCardDismissedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Calvitia.UI.Contentcards.Listeners.IContentCardsActionListener, global::Com.Calvitia.UI.Contentcards.Listeners.IContentCardsActionListenerImplementor> (
						ref weak_implementor___SetContentCardsActionListener,
						global::Com.Calvitia.UI.Contentcards.Listeners.IContentCardsActionListenerImplementor.__IsEmpty,
						__v => ContentCardsActionListener = null,
						__h => __h.OnContentCardDismissedHandler -= value);
			}
		}

		/// <summary>
		/// Passes this manager as the sender, so every handler receives the manager as its sender
		/// argument.
		/// </summary>
		global::Com.Calvitia.UI.Contentcards.Listeners.IContentCardsActionListenerImplementor __CreateIContentCardsActionListenerImplementor ()
		{
			return new global::Com.Calvitia.UI.Contentcards.Listeners.IContentCardsActionListenerImplementor (this);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.calvitia.ui.contentcards.managers']/class[@name='CalvitiaContentCardsManager.Companion']"
		[global::Android.Runtime.Register ("com/calvitia/ui/contentcards/managers/CalvitiaContentCardsManager$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// The companion wrapper has its own member cache keyed to the $Companion class name,
			/// separate from the outer class's cache.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/calvitia/ui/contentcards/managers/CalvitiaContentCardsManager$Companion", typeof (Companion));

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
			/// Unlike the outer static Instance, this calls getInstance as a non-virtual instance
			/// method on the companion object; both return a wrapper for the manager.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType(string) when the AssemblyQualifiedName is preserved through other means (https://github.com/dotnet/linker/issues/2619).")]
			public unsafe global::Com.Calvitia.UI.Contentcards.Managers.CalvitiaContentCardsManager Instance {
				[global::Android.Runtime.Register ("getInstance", "()Lcom/calvitia/ui/contentcards/managers/CalvitiaContentCardsManager;", "")]
				get {
					const string __id = "getInstance.()Lcom/calvitia/ui/contentcards/managers/CalvitiaContentCardsManager;";
					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Calvitia.UI.Contentcards.Managers.CalvitiaContentCardsManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
			}

			/// <summary>
			/// Internal, so only code in this assembly wraps existing companion objects.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}

namespace Com.Calvitia.UI.Contentcards.Listeners
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calvitia.ui.contentcards.listeners']/class[@name='DefaultContentCardsActionListener']"
	[global::Android.Runtime.Register ("com/calvitia/ui/contentcards/listeners/DefaultContentCardsActionListener", DoNotGenerateAcw=true)]
	public class DefaultContentCardsActionListener : global::Java.Lang.Object, IContentCardsActionListener {
		/// <summary>
		/// Wraps the Java default listener. It declares no methods of its own, so calls through
		/// IContentCardsActionListener use the interface's default bodies, which dispatch virtually
		/// to the Java object's implementation.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calvitia/ui/contentcards/listeners/DefaultContentCardsActionListener", typeof (DefaultContentCardsActionListener));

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

		protected DefaultContentCardsActionListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.calvitia.ui.contentcards.listeners']/class[@name='ContentCardClickedEventArgs']"
	public class ContentCardClickedEventArgs : global::System.EventArgs
	{

		/// <summary>
		/// Only mutable state of the click args; the implementor creates it as true, so a click
		/// counts as handled unless some handler sets it to false.
		/// </summary>
		bool handled;
		global::Android.Content.Context context;
		global::Com.Calvitia.Models.Cards.Card card;
		global::Com.Calvitia.UI.Actions.IAction cardAction;

		/// <summary>
		/// Handlers share one args instance, so the last one to write this decides the value
		/// returned to Java.
		/// </summary>
		public bool Handled {
		    get { return handled; }
		    set { this.handled = value; }
		}
		/// <summary>
		/// Stores the references without copying or checking them; any of them may be null when
		/// Java passes null.
		/// </summary>
		public ContentCardClickedEventArgs (bool handled, global::Android.Content.Context context, global::Com.Calvitia.Models.Cards.Card card, global::Com.Calvitia.UI.Actions.IAction cardAction)
		{
			this.handled = handled;
			this.context = context;
			this.card = card;
			this.cardAction = cardAction;
		}

		public global::Android.Content.Context Context {
			get { return context; }
		}
		public global::Com.Calvitia.Models.Cards.Card Card {
			get { return card; }
		}
		public global::Com.Calvitia.UI.Actions.IAction CardAction {
			get { return cardAction; }
		}
	}
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calvitia.ui.contentcards.listeners']/class[@name='ContentCardDismissedEventArgs']"
	public class ContentCardDismissedEventArgs : global::System.EventArgs
	{

		/// <summary>
		/// Dismiss args carry no Handled flag because the Java dismiss callback returns nothing.
		/// </summary>
		global::Android.Content.Context context;
		global::Com.Calvitia.Models.Cards.Card card;
		public ContentCardDismissedEventArgs (global::Android.Content.Context context, global::Com.Calvitia.Models.Cards.Card card)
		{
			this.context = context;
			this.card = card;
		}

		public global::Android.Content.Context Context {
			get { return context; }
		}
		public global::Com.Calvitia.Models.Cards.Card Card {
			get { return card; }
		}
	}
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calvitia.ui.contentcards.listeners']/interface[@name='IContentCardsActionListener']"
	[Register ("com/calvitia/ui/contentcards/listeners/IContentCardsActionListener", "", "Com.Calvitia.UI.Contentcards.Listeners.IContentCardsActionListenerInvoker")]
	public partial interface IContentCardsActionListener : IJavaObject {
		/// <summary>
		/// Member cache for the interface's Java type, used by the default bodies of
		/// OnContentCardClicked and OnContentCardDismissed to find the Java methods.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/calvitia/ui/contentcards/listeners/IContentCardsActionListener", typeof (IContentCardsActionListener), true);

		/// <summary>
		/// Callback delegates are created lazily and cached in these static fields so each
		/// marshalling delegate is built once and kept referenced for as long as native code may
		/// call it.
		/// </summary>
		private static Delegate? cb_onContentCardClicked_Landroid_content_Context_Lcom_calvitia_models_cards_Card_Lcom_calvitia_ui_actions_IAction_;
		private static Delegate? cb_onContentCardDismissed_Landroid_content_Context_Lcom_calvitia_models_cards_Card_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute of OnContentCardClicked; the runtime
		/// calls it when binding the Java native method, and only the first call creates the
		/// delegate.
		/// </summary>
		private static Delegate GetOnContentCardClicked_Landroid_content_Context_Lcom_calvitia_models_cards_Card_Lcom_calvitia_ui_actions_IAction_Handler ()
		{
			if (cb_onContentCardClicked_Landroid_content_Context_Lcom_calvitia_models_cards_Card_Lcom_calvitia_ui_actions_IAction_ == null)
				cb_onContentCardClicked_Landroid_content_Context_Lcom_calvitia_models_cards_Card_Lcom_calvitia_ui_actions_IAction_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_Z (n_OnContentCardClicked_Landroid_content_Context_Lcom_calvitia_models_cards_Card_Lcom_calvitia_ui_actions_IAction_));
			return cb_onContentCardClicked_Landroid_content_Context_Lcom_calvitia_models_cards_Card_Lcom_calvitia_ui_actions_IAction_;
		}

		/// <summary>
		/// Entry point Java calls with raw handles. DoNotTransfer means the wrappers do not take
		/// ownership of the caller's references, and the bool result goes straight back to Java.
		/// </summary>
		private static bool n_OnContentCardClicked_Landroid_content_Context_Lcom_calvitia_models_cards_Card_Lcom_calvitia_ui_actions_IAction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_card, IntPtr native_cardAction)
		{
			global::Com.Calvitia.UI.Contentcards.Listeners.IContentCardsActionListener __this = global::Java.Lang.Object.GetObject<global::Com.Calvitia.UI.Contentcards.Listeners.IContentCardsActionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Com.Calvitia.Models.Cards.Card? card = global::Java.Lang.Object.GetObject<global::Com.Calvitia.Models.Cards.Card> (native_card, JniHandleOwnership.DoNotTransfer);
			global::Com.Calvitia.UI.Actions.IAction? cardAction = global::Java.Lang.Object.GetObject<global::Com.Calvitia.UI.Actions.IAction> (native_cardAction, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnContentCardClicked (context, card, cardAction);
			return __ret;
		}

		/// <summary>
		/// Same lazy caching as the click handler getter, for the dismiss callback.
		/// </summary>
		private static Delegate GetOnContentCardDismissed_Landroid_content_Context_Lcom_calvitia_models_cards_Card_Handler ()
		{
			if (cb_onContentCardDismissed_Landroid_content_Context_Lcom_calvitia_models_cards_Card_ == null)
				cb_onContentCardDismissed_Landroid_content_Context_Lcom_calvitia_models_cards_Card_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnContentCardDismissed_Landroid_content_Context_Lcom_calvitia_models_cards_Card_));
			return cb_onContentCardDismissed_Landroid_content_Context_Lcom_calvitia_models_cards_Card_;
		}

		/// <summary>
		/// Dismiss entry point; it converts handles the same way as the click one but returns
		/// nothing to Java.
		/// </summary>
		private static void n_OnContentCardDismissed_Landroid_content_Context_Lcom_calvitia_models_cards_Card_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_card)
		{
			global::Com.Calvitia.UI.Contentcards.Listeners.IContentCardsActionListener __this = global::Java.Lang.Object.GetObject<global::Com.Calvitia.UI.Contentcards.Listeners.IContentCardsActionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Com.Calvitia.Models.Cards.Card? card = global::Java.Lang.Object.GetObject<global::Com.Calvitia.Models.Cards.Card> (native_card, JniHandleOwnership.DoNotTransfer);
			__this.OnContentCardDismissed (context, card);
		}
#pragma warning restore 0169

		/// <summary>
		/// Default body used by wrappers that do not override it: a virtual Java call, so the Java
		/// object's own onContentCardClicked runs. Null arguments are sent as Java null.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType(string) when the AssemblyQualifiedName is preserved through other means (https://github.com/dotnet/linker/issues/2619).")]
		[Register ("onContentCardClicked", "(Landroid/content/Context;Lcom/calvitia/models/cards/Card;Lcom/calvitia/ui/actions/IAction;)Z", "GetOnContentCardClicked_Landroid_content_Context_Lcom_calvitia_models_cards_Card_Lcom_calvitia_ui_actions_IAction_Handler:Com.Calvitia.UI.Contentcards.Listeners.IContentCardsActionListener, CalvitiaAndroidBinding")]
		public unsafe bool OnContentCardClicked (global::Android.Content.Context? context, global::Com.Calvitia.Models.Cards.Card? card, global::Com.Calvitia.UI.Actions.IAction? cardAction)
		{
			const string __id = "onContentCardClicked.(Landroid/content/Context;Lcom/calvitia/models/cards/Card;Lcom/calvitia/ui/actions/IAction;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (card == null ? IntPtr.Zero : ((global::Java.Lang.Object) card).Handle);
				__args [2] = new JniArgumentValue (cardAction == null ? IntPtr.Zero : ((global::Java.Lang.Object) cardAction).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps each argument wrapper alive until the call ends so its handle stays valid
				// during the JNI call.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (card);
				global::System.GC.KeepAlive (cardAction);
			}
		}

		/// <summary>
		/// Default body for dismissals; it sends the same null-to-zero-handle conversion and
		/// virtual dispatch as the click method, without a result.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType(string) when the AssemblyQualifiedName is preserved through other means (https://github.com/dotnet/linker/issues/2619).")]
		[Register ("onContentCardDismissed", "(Landroid/content/Context;Lcom/calvitia/models/cards/Card;)V", "GetOnContentCardDismissed_Landroid_content_Context_Lcom_calvitia_models_cards_Card_Handler:Com.Calvitia.UI.Contentcards.Listeners.IContentCardsActionListener, CalvitiaAndroidBinding")]
		public unsafe void OnContentCardDismissed (global::Android.Content.Context? context, global::Com.Calvitia.Models.Cards.Card? card)
		{
			const string __id = "onContentCardDismissed.(Landroid/content/Context;Lcom/calvitia/models/cards/Card;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (card == null ? IntPtr.Zero : ((global::Java.Lang.Object) card).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (card);
			}
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calvitia.ui.contentcards.listeners']/interface[@name='IContentCardsActionListener']"
	[Register ("com/calvitia/ui/contentcards/listeners/IContentCardsActionListener", DoNotGenerateAcw=true)]
	internal class IContentCardsActionListenerInvoker : global::Java.Lang.Object, IContentCardsActionListener {

		/// <summary>
		/// Wraps Java objects known only as this interface; the member cache is keyed to the
		/// interface's Java name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calvitia/ui/contentcards/listeners/IContentCardsActionListener", typeof (IContentCardsActionListenerInvoker));

		/// <summary>
		/// Global reference to the wrapped object's runtime class, unlike java_class_ref, which is
		/// the interface's class.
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

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The return value of the source method does not have matching annotations.", Justification = "The apidoc for DynamicallyAccessedMemberTypes.PublicConstructors specifically states that all derived types will also be preserved, so this would in fact be safe.")]
		public static IContentCardsActionListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IContentCardsActionListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor receives the handle, so a wrapper is never built around
		/// an object that does not implement the interface; the exception names the object's actual
		/// Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.calvitia.ui.contentcards.listeners.IContentCardsActionListener"));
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

		public IContentCardsActionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference, which is only valid in the current JNI
			// frame, so it is promoted to a global reference and the local one deleted to free its
			// slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Releases the global class reference once; zeroing it makes a second Dispose skip the
		/// delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

	}

	/// <summary>
	/// A .NET object backed by a Java class of this name; Java calls on it land here and are raised
	/// as .NET handler calls.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/calvitia/ui/contentcards/listeners/IContentCardsActionListenerImplementor")]
	internal sealed class IContentCardsActionListenerImplementor : global::Java.Lang.Object, IContentCardsActionListener {

		/// <summary>
		/// Object given as sender to every handler; the manager passes itself.
		/// </summary>
		object sender;

		/// <summary>
		/// StartCreateInstance yields the new Java object's local reference, which the base
		/// constructor takes over; FinishCreateInstance then runs the Java no-argument constructor
		/// against that handle.
		/// </summary>
		public IContentCardsActionListenerImplementor (object sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/calvitia/ui/contentcards/listeners/IContentCardsActionListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public bool OnContentCardClicked (global::Android.Content.Context? context, global::Com.Calvitia.Models.Cards.Card? card, global::Com.Calvitia.UI.Actions.IAction? cardAction)
		{
			// Copies the delegate first so a concurrent unsubscribe between the check and the call
			// cannot null it.
			var __h = OnContentCardClickedHandler;
			if (__h != null) {
				// Handled starts true. Example: two handlers, the first sets false and the second
				// sets true, so true is returned; with no handler at all, false is returned.
				var __e = new global::Com.Calvitia.UI.Contentcards.Listeners.ContentCardClickedEventArgs (true, context, card, cardAction);
				__h (sender, __e);
				return __e.Handled;
			}
			return false;
		}

		/// <summary>
		/// Public so the manager's add and remove lambdas can combine handlers into it.
		/// </summary>
		public EventHandler<global::Com.Calvitia.UI.Contentcards.Listeners.ContentCardClickedEventArgs>? OnContentCardClickedHandler;

		public void OnContentCardDismissed (global::Android.Content.Context? context, global::Com.Calvitia.Models.Cards.Card? card)
		{
			// With no dismiss handler the callback does nothing.
			var __h = OnContentCardDismissedHandler;
			if (__h != null)
				__h (sender, new global::Com.Calvitia.UI.Contentcards.Listeners.ContentCardDismissedEventArgs (context, card));
		}

		public EventHandler<global::Com.Calvitia.UI.Contentcards.Listeners.ContentCardDismissedEventArgs>? OnContentCardDismissedHandler;

		/// <summary>
		/// The remove path calls this to decide whether to clear the Java listener; it is true only
		/// when both delegates are null, so handlers of either event keep the shared listener
		/// installed.
		/// </summary>
		internal static bool __IsEmpty (IContentCardsActionListenerImplementor value)
		{
			return value.OnContentCardClickedHandler == null && value.OnContentCardDismissedHandler == null;
		}
	}

}
