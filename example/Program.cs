// Calls each job of the binding the way an app would, and prints what comes back.
using System;
using Com.Calvitia.Enums;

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
