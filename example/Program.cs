// Calls each job of the binding the way an app would, and prints what comes back.
using System;
using Android.Runtime;
using Com.Calvitia;
using Com.Calvitia.Enums;
using Com.Calvitia.Events;
using Com.Calvitia.Models;
using Java.Interop;

Console.WriteLine ("== Card categories");
CardCategory? news = CardCategory.Get ("news");
Console.WriteLine ($"Get(\"news\") = {news}, same object as CardCategory.News: {ReferenceEquals (news, CardCategory.News)}");
Console.WriteLine ($"Get(\"weather\") = {CardCategory.Get ("weather")?.ToString () ?? "null"}");
Console.WriteLine ($"AllCategories = {CardCategory.AllCategories}");
Console.WriteLine ($"Values() = [{string.Join (", ", (object[]) CardCategory.Values ())}]");
try {
	CardCategory.ValueOf ("WEATHER");
} catch (Java.Lang.Throwable e) {
	Console.WriteLine ($"ValueOf(\"WEATHER\") raised {e.GetType ()}: {e.Message}");
}

Console.WriteLine ("== Card keys and providers");
var contentCards = CardKey.Provider.ContentCards;
var newsFeed = CardKey.Provider.NewsFeed;
foreach (CardKey key in new[] { CardKey.Id, CardKey.Type, CardKey.ExpiresAt, CardKey.ShortNewsUrl })
	Console.WriteLine ($"{key}: ContentCardsKey={key.ContentCardsKey} FeedKey={key.FeedKey} GetKey: content cards={contentCards.GetKey (key)} news feed={newsFeed.GetKey (key)}");
Console.WriteLine ($"Values().Length = {CardKey.Values ().Length}");
Console.WriteLine ($"IsContentCardProvider: content cards={contentCards.IsContentCardProvider} news feed={newsFeed.IsContentCardProvider}");
var json = new Org.Json.JSONObject ("{\"type\": \"short_news\", \"cardType\": \"captioned-image\"}");
Console.WriteLine ($"GetCardTypeFromJson({json}): content cards={contentCards.GetCardTypeFromJson (json)} news feed={newsFeed.GetCardTypeFromJson (json)}");
Console.WriteLine ($"GetServerKeyFromCardType(TextAnnouncement): content cards={contentCards.GetServerKeyFromCardType (CardType.TextAnnouncement)} news feed={newsFeed.GetServerKeyFromCardType (CardType.TextAnnouncement)}");
var unknown = new Org.Json.JSONObject ("{\"type\": \"poll\"}");
Console.WriteLine ($"GetCardTypeFromJson({unknown}): content cards={contentCards.GetCardTypeFromJson (unknown)?.ToString () ?? "null"}");

Console.WriteLine ("== CalvitiaInternal's hooks");
var context = Android.App.Application.Context;
CalvitiaInternal.AddSerializedContentCardToStorage (context, "{\"id\": \"card-1\", \"type\": \"captioned_image\", \"captioned_image_url\": \"https://example.com/offers\"}", "user-42");
CalvitiaInternal.ApplyPendingRuntimeConfiguration (context);
CalvitiaInternal.RefreshFeatureFlags (context);
var push = new Android.Content.Intent ().PutExtra ("calvitia_test_in_app_message", "{\"message\": \"Welcome back!\"}");
CalvitiaInternal.HandleInAppMessageTestPush (context, push);
// The SDK hands an app its locations and in-app message events; the example makes them on the
// Java side through JNIEnv, as the SDK would.
var location = NewJavaObject<ICalvitiaLocation> ("com/calvitia/models/CalvitiaLocation", "(DD)V", new JniArgumentValue (48.8566), new JniArgumentValue (2.3522));
var message = new Org.Json.JSONObject ("{\"message\": \"Your order shipped\"}");
var inAppMessage = NewJavaObject<InAppMessageEvent> ("com/calvitia/events/InAppMessageEvent", "(Lorg/json/JSONObject;)V", new JniArgumentValue (message));
CalvitiaInternal.LogLocationRecordedEvent (context, location);
CalvitiaInternal.RecordGeofenceTransition (context, "store-17", GeofenceTransitionType.Enter);
CalvitiaInternal.RecordGeofenceTransition (context, "store-17", GeofenceTransitionType.Exit);
CalvitiaInternal.RequestGeofenceRefresh (context, location);
CalvitiaInternal.RequestGeofenceRefresh (context, false);
CalvitiaInternal.RequestGeofenceRefresh (context, true);
CalvitiaInternal.RetryInAppMessage (context, inAppMessage);
CalvitiaInternal.Instance.ReenqueueInAppMessage (context, inAppMessage);

static unsafe T NewJavaObject<T> (string jniClassName, string signature, params JniArgumentValue[] args) where T : class, IJavaObject
{
	IntPtr kls = JNIEnv.FindClass (jniClassName);
	fixed (JniArgumentValue* parms = args)
		return Java.Lang.Object.GetObject<T> (JNIEnv.NewObject (kls, JNIEnv.GetMethodID (kls, "<init>", signature), parms), JniHandleOwnership.TransferLocalRef)!;
}
