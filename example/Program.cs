// Calls each job of the binding the way an app would, and prints what comes back.
using System;
using Android.Runtime;
using Com.Calvitia;
using Com.Calvitia.Enums;
using Com.Calvitia.Events;
using Com.Calvitia.Models;
using Com.Calvitia.UI.Contentcards.Listeners;
using Com.Calvitia.UI.Contentcards.Managers;
using Java.Interop;

Console.WriteLine ("== Card categories");
// Get looks a category up by name and may return null. The next line checks whether the result is
// the very object that the News property hands back.
CardCategory? news = CardCategory.Get ("news");
Console.WriteLine ($"Get(\"news\") = {news}, same object as CardCategory.News: {ReferenceEquals (news, CardCategory.News)}");
// An interpolated null prints as nothing, so ?.ToString() ?? "null" makes a name that matches no
// category show up as the word null.
Console.WriteLine ($"Get(\"weather\") = {CardCategory.Get ("weather")?.ToString () ?? "null"}");
Console.WriteLine ($"AllCategories = {CardCategory.AllCategories}");
Console.WriteLine ($"Values() = [{string.Join (", ", (object[]) CardCategory.Values ())}]");
// The catch takes Java.Lang.Throwable, so whatever Java exception ValueOf raises for an unknown
// name is caught and its managed type printed.
try {
	CardCategory.ValueOf ("WEATHER");
} catch (Java.Lang.Throwable e) {
	Console.WriteLine ($"ValueOf(\"WEATHER\") raised {e.GetType ()}: {e.Message}");
}

Console.WriteLine ("== Card keys and providers");
var contentCards = CardKey.Provider.ContentCards;
var newsFeed = CardKey.Provider.NewsFeed;
// Each key is shown with both of its own key names and with what GetKey gives for it under each of
// the two providers.
foreach (CardKey key in new[] { CardKey.Id, CardKey.Type, CardKey.ExpiresAt, CardKey.ShortNewsUrl })
	Console.WriteLine ($"{key}: ContentCardsKey={key.ContentCardsKey} FeedKey={key.FeedKey} GetKey: content cards={contentCards.GetKey (key)} news feed={newsFeed.GetKey (key)}");
Console.WriteLine ($"Values().Length = {CardKey.Values ().Length}");
Console.WriteLine ($"IsContentCardProvider: content cards={contentCards.IsContentCardProvider} news feed={newsFeed.IsContentCardProvider}");
var json = new Org.Json.JSONObject ("{\"type\": \"short_news\", \"cardType\": \"captioned-image\"}");
Console.WriteLine ($"GetCardTypeFromJson({json}): content cards={contentCards.GetCardTypeFromJson (json)} news feed={newsFeed.GetCardTypeFromJson (json)}");
Console.WriteLine ($"GetServerKeyFromCardType(TextAnnouncement): content cards={contentCards.GetServerKeyFromCardType (CardType.TextAnnouncement)} news feed={newsFeed.GetServerKeyFromCardType (CardType.TextAnnouncement)}");
var unknown = new Org.Json.JSONObject ("{\"type\": \"poll\"}");
// A type that matches no card type may give null, which ?.ToString() ?? "null" prints as the word
// null.
Console.WriteLine ($"GetCardTypeFromJson({unknown}): content cards={contentCards.GetCardTypeFromJson (unknown)?.ToString () ?? "null"}");

Console.WriteLine ("== CalvitiaInternal's hooks");
// Every CalvitiaInternal call below takes the application context as its first argument.
var context = Android.App.Application.Context;
// card-1, stored here for user-42, is the card that is later tapped and then dismissed through
// OnScreen.
CalvitiaInternal.AddSerializedContentCardToStorage (context, "{\"id\": \"card-1\", \"type\": \"captioned_image\", \"captioned_image_url\": \"https://example.com/offers\"}", "user-42");
CalvitiaInternal.ApplyPendingRuntimeConfiguration (context);
CalvitiaInternal.RefreshFeatureFlags (context);
var push = new Android.Content.Intent ().PutExtra ("calvitia_test_in_app_message", "{\"message\": \"Welcome back!\"}");
CalvitiaInternal.HandleInAppMessageTestPush (context, push);
// The SDK hands an app its locations and in-app message events; the example makes them on the
// Java side through JNIEnv, as the SDK would.
var location = NewJavaObject<ICalvitiaLocation> ("com/calvitia/models/CalvitiaLocation", "(DD)V", new JniArgumentValue (48.8566), new JniArgumentValue (2.3522));
var message = new Org.Json.JSONObject ("{\"message\": \"Your order shipped\"}");
// The JSONObject goes in through JniArgumentValue's IJavaPeerable constructor, which passes its
// Java handle as the single reference argument.
var inAppMessage = NewJavaObject<InAppMessageEvent> ("com/calvitia/events/InAppMessageEvent", "(Lorg/json/JSONObject;)V", new JniArgumentValue (message));
CalvitiaInternal.LogLocationRecordedEvent (context, location);
CalvitiaInternal.RecordGeofenceTransition (context, "store-17", GeofenceTransitionType.Enter);
CalvitiaInternal.RecordGeofenceTransition (context, "store-17", GeofenceTransitionType.Exit);
// RequestGeofenceRefresh is called once with a location and then once with each bool value.
CalvitiaInternal.RequestGeofenceRefresh (context, location);
CalvitiaInternal.RequestGeofenceRefresh (context, false);
CalvitiaInternal.RequestGeofenceRefresh (context, true);
CalvitiaInternal.RetryInAppMessage (context, inAppMessage);
// ReenqueueInAppMessage is an instance member reached through CalvitiaInternal.Instance, while
// RetryInAppMessage above is static.
CalvitiaInternal.Instance.ReenqueueInAppMessage (context, inAppMessage);

Console.WriteLine ("== Content cards manager and its events");
CalvitiaInternal.AddSerializedContentCardToStorage (context, "{\"id\": \"card-2\", \"type\": \"short_news\", \"short_news_url\": \"https://example.com/news\"}", "user-42");
var manager = CalvitiaContentCardsManager.Instance;
// The binding has no accessor for the Java field Companion, so the example reads it through JNIEnv.
IntPtr managerClass = JNIEnv.FindClass ("com/calvitia/ui/contentcards/managers/CalvitiaContentCardsManager");
// GetStaticObjectField returns a local reference, which TransferLocalRef hands over to the
// wrapper; the ! asserts that the field was not null.
var companion = Java.Lang.Object.GetObject<CalvitiaContentCardsManager.Companion> (JNIEnv.GetStaticObjectField (managerClass,
		JNIEnv.GetStaticFieldID (managerClass, "Companion", "Lcom/calvitia/ui/contentcards/managers/CalvitiaContentCardsManager$Companion;")), JniHandleOwnership.TransferLocalRef)!;
Console.WriteLine ($"Companion.Instance is Instance: {ReferenceEquals (companion.Instance, manager)}");
Console.WriteLine ($"Listener before subscribing: {manager.ContentCardsActionListener?.GetType ().Name}");
EventHandler<ContentCardClickedEventArgs> leaveHandled = (sender, e) => Console.WriteLine ($"ContentCardClicked: {e.Card} with {e.CardAction}; Handled left {e.Handled}");
EventHandler<ContentCardClickedEventArgs> notHandled = (sender, e) => {
	e.Handled = false;
	Console.WriteLine ($"ContentCardClicked: {e.Card} with {e.CardAction}; Handled set {e.Handled}");
};
// leaveHandled receives only the first tap. It is swapped for notHandled before the second tap, so
// each tap runs one click handler.
manager.ContentCardClicked += leaveHandled;
manager.ContentCardDismissed += (sender, e) => Console.WriteLine ($"ContentCardDismissed: {e.Card} in {e.Context}");
Console.WriteLine ($"Listener after subscribing: {manager.ContentCardsActionListener?.GetType ().Name}");
// A person taps and swipes cards on the content cards screen; the example plays that part through JNIEnv.
OnScreen ("tap", context, "user-42", "card-1");
manager.ContentCardClicked -= leaveHandled;
manager.ContentCardClicked += notHandled;
OnScreen ("tap", context, "user-42", "card-2");
OnScreen ("dismiss", context, "user-42", "card-1");

// The named Java method must be static, return void and take a Context and two Strings in that
// order. The two strings are made as local references and deleted once the call returns.
static unsafe void OnScreen (string gesture, Android.Content.Context context, string userId, string cardId)
{
	IntPtr screen = JNIEnv.FindClass ("com/calvitia/ui/contentcards/ContentCardsScreen");
	IntPtr native_userId = JNIEnv.NewString (userId);
	IntPtr native_cardId = JNIEnv.NewString (cardId);
	// Three slots, one per parameter of the signature and filled in its order; stackalloc keeps
	// them on the stack for the length of the call.
	JniArgumentValue* args = stackalloc JniArgumentValue [3];
	args [0] = new JniArgumentValue (context);
	args [1] = new JniArgumentValue (native_userId);
	args [2] = new JniArgumentValue (native_cardId);
	JNIEnv.CallStaticVoidMethod (screen, JNIEnv.GetStaticMethodID (screen, gesture, "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V"), args);
	JNIEnv.DeleteLocalRef (native_userId);
	JNIEnv.DeleteLocalRef (native_cardId);
}

// Finds the class and runs its constructor of the given signature with args, pinned by fixed so
// the pointer stays valid during the call. It then wraps the new object's local reference as T,
// which takes that reference over.
static unsafe T NewJavaObject<T> (string jniClassName, string signature, params JniArgumentValue[] args) where T : class, IJavaObject
{
	IntPtr kls = JNIEnv.FindClass (jniClassName);
	fixed (JniArgumentValue* parms = args)
		return Java.Lang.Object.GetObject<T> (JNIEnv.NewObject (kls, JNIEnv.GetMethodID (kls, "<init>", signature), parms), JniHandleOwnership.TransferLocalRef)!;
}
