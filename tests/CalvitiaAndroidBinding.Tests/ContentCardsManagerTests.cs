/*
 * Tests the single CalvitiaContentCardsManager: its Java action listener and its managed
 * ContentCardClicked and ContentCardDismissed events, which JavaSide.OnScreen triggers from Java
 * as simulated taps and dismissals. Adding a handler installs a managed listener that raises the
 * events, and removing the last one leaves the listener null. A click handler that does not touch
 * Handled stops the card's own action from running, while one that sets it to false lets the
 * UriAction open the card's URL.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Com.Calvitia;
using Com.Calvitia.UI.Contentcards.Listeners;
using Com.Calvitia.UI.Contentcards.Managers;
using Xunit;

namespace CalvitiaAndroidBinding.Tests {
	/// <summary>Each test leaves the manager with the listener that it found.</summary>
	public class ContentCardsManagerTests {
		static Context Context => Android.App.Application.Context;
		static CalvitiaContentCardsManager Manager => CalvitiaContentCardsManager.Instance;

		/// <summary>
		/// Runs once before any test here and stores two cards for user "u-cards": card a with a
		/// text announcement URL and card b with an image-only URL, which the tap tests look up by
		/// id.
		/// </summary>
		static ContentCardsManagerTests ()
		{
			CalvitiaInternal.AddSerializedContentCardToStorage (Context, "{\"id\": \"a\", \"type\": \"text_announcement\", \"text_announcement_url\": \"https://a.test\"}", "u-cards");
			CalvitiaInternal.AddSerializedContentCardToStorage (Context, "{\"id\": \"b\", \"type\": \"image_only\", \"image_only_url\": \"https://b.test\"}", "u-cards");
		}

		[Fact]
		public void ManagerIsOneAndStartsWithTheDefaultListener ()
		{
			// Reads the Kotlin Companion static field through JNI; Assert.Same can pass only
			// because GetObject returns the existing peer for a Java object that already has one.
			IntPtr kls = JNIEnv.FindClass ("com/calvitia/ui/contentcards/managers/CalvitiaContentCardsManager");
			var companion = Java.Lang.Object.GetObject<CalvitiaContentCardsManager.Companion> (JNIEnv.GetStaticObjectField (kls,
					JNIEnv.GetStaticFieldID (kls, "Companion", "Lcom/calvitia/ui/contentcards/managers/CalvitiaContentCardsManager$Companion;")), JniHandleOwnership.TransferLocalRef)!;
			Assert.Same (Manager, companion.Instance);

			var listener = Assert.IsType<DefaultContentCardsActionListener> (Manager.ContentCardsActionListener);
			// The default listener returns false for a click, so the card's own action goes ahead;
			// it accepts null for the card and for the action.
			Assert.False (((IContentCardsActionListener) listener).OnContentCardClicked (Context, null, null));
			try {
				// Setting null must be accepted, and the finally block puts the default listener
				// back so that later tests find it.
				Manager.ContentCardsActionListener = null;
				Assert.Null (Manager.ContentCardsActionListener);
			} finally {
				Manager.ContentCardsActionListener = listener;
			}
			Assert.Same (listener, Manager.ContentCardsActionListener);
		}

		[Fact]
		public void JavaTapsAndDismissalsReachTheHandlers ()
		{
			var before = Manager.ContentCardsActionListener;
			var clicked = new List<ContentCardClickedEventArgs> ();
			var dismissed = new List<ContentCardDismissedEventArgs> ();
			EventHandler<ContentCardClickedEventArgs> leaveHandled = (sender, e) => clicked.Add (e);
			EventHandler<ContentCardClickedEventArgs> notHandled = (sender, e) => e.Handled = false;
			EventHandler<ContentCardDismissedEventArgs> onDismissed = (sender, e) => dismissed.Add (e);
			try {
				Manager.ContentCardClicked += leaveHandled;
				Manager.ContentCardDismissed += onDismissed;
				var handledTap = JavaSide.LogDuring (() => JavaSide.OnScreen ("tap", Context, "u-cards", "a"));
				// Handlers run in the order they were added, so on the tap on card b, leaveHandled
				// records it first and notHandled then clears Handled; clicked therefore ends with
				// two entries, a and b.
				Manager.ContentCardClicked += notHandled;
				var unhandledTap = JavaSide.LogDuring (() => JavaSide.OnScreen ("tap", Context, "u-cards", "b"));
				JavaSide.OnScreen ("dismiss", Context, "u-cards", "a");

				Assert.DoesNotContain (handledTap, line => line.StartsWith ("I/UriAction"));
				Assert.Contains ("I/UriAction: Opening https://b.test", unhandledTap);
				Assert.Equal (2, clicked.Count);
				Assert.StartsWith ("Card{id=a, type=TEXT_ANNOUNCEMENT", clicked [0].Card.ToString ());
				Assert.Equal ("UriAction{https://a.test}", clicked [0].CardAction.ToString ());
				// The same peer is returned because the Java Context maps to the peer that already
				// stands for it.
				Assert.Same (Context, clicked [1].Context);
				var dismissal = Assert.Single (dismissed);
				Assert.Same (Context, dismissal.Context);
				// This passes only if Java passes the same card object on both calls and GetObject
				// returns the peer made at the click.
				Assert.Same (clicked [0].Card, dismissal.Card);
			} finally {
				Manager.ContentCardClicked -= leaveHandled;
				Manager.ContentCardClicked -= notHandled;
				Manager.ContentCardDismissed -= onDismissed;
				// Removing the handlers leaves the listener null, so the one found at the start is
				// put back.
				Manager.ContentCardsActionListener = before;
			}
		}

		[Fact]
		public void ListenerStaysWhileAHandlerRemainsAndOnlyAListenerWraps ()
		{
			var before = Manager.ContentCardsActionListener;
			EventHandler<ContentCardClickedEventArgs> onClicked = (sender, e) => {};
			EventHandler<ContentCardDismissedEventArgs> onDismissed = (sender, e) => {};
			try {
				Manager.ContentCardClicked += onClicked;
				Manager.ContentCardDismissed += onDismissed;
				var implementor = Manager.ContentCardsActionListener;
				Manager.ContentCardClicked -= onClicked;
				Assert.Same (implementor, Manager.ContentCardsActionListener);
				// Only a dismiss handler is left, so the tap is not marked handled and card b's
				// URL still opens.
				var tap = JavaSide.LogDuring (() => JavaSide.OnScreen ("tap", Context, "u-cards", "b"));
				Assert.Contains ("I/UriAction: Opening https://b.test", tap);
				Manager.ContentCardDismissed -= onDismissed;
				Assert.Null (Manager.ContentCardsActionListener);
			} finally {
				Manager.ContentCardsActionListener = before;
			}
			// The Context's Java object is not a listener, so asking for it as the listener
			// interface throws InvalidCastException instead of wrapping it.
			Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<IContentCardsActionListener> (Context.Handle, JniHandleOwnership.DoNotTransfer));
		}
	}
}
