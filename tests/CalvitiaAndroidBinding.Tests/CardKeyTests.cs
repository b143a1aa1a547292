/*
 * Checks the CardKey enum and its nested Provider, which gives each key its JSON name for content
 * cards (snake_case, "expires_at") or for the news feed (camelCase, "expiresAt"), and names card
 * types with an underscore or a hyphen.
 */
using Com.Calvitia.Enums;
using Org.Json;
using Xunit;

namespace CalvitiaAndroidBinding.Tests {
	public class CardKeyTests {
		[Fact]
		public void KeysHoldOneJsonNameUnderEachProvider ()
		{
			// The count ties the test to the Java enum having exactly 35 constants.
			Assert.Equal (35, CardKey.Values ().Length);
			Assert.Same (CardKey.ExpiresAt, CardKey.ValueOf ("EXPIRES_AT"));
			Assert.Equal ("expires_at", CardKey.ExpiresAt.ContentCardsKey);
			Assert.Equal ("expiresAt", CardKey.ExpiresAt.FeedKey);
		}

		[Fact]
		public void ProvidersReadKeysAndCardTypesTheirOwnWay ()
		{
			var contentCards = CardKey.Provider.ContentCards;
			var newsFeed = CardKey.Provider.NewsFeed;
			Assert.True (contentCards.IsContentCardProvider);
			Assert.False (newsFeed.IsContentCardProvider);
			Assert.Equal ("type", contentCards.GetKey (CardKey.Type));
			Assert.Equal ("cardType", newsFeed.GetKey (CardKey.Type));
			Assert.Equal ("image_only", contentCards.GetServerKeyFromCardType (CardType.ImageOnly));
			Assert.Equal ("image-only", newsFeed.GetServerKeyFromCardType (CardType.ImageOnly));
			// One JSON holds both fields, so each provider is seen to read only its own: content
			// cards read "type" and get SHORT_NEWS, and the news feed reads "cardType" and gets
			// TEXT_ANNOUNCEMENT.
			var json = new JSONObject ("{\"type\": \"short_news\", \"cardType\": \"text-announcement\"}");
			Assert.Same (CardType.ShortNews, contentCards.GetCardTypeFromJson (json));
			Assert.Same (CardType.TextAnnouncement, newsFeed.GetCardTypeFromJson (json));
		}

		[Fact]
		public void MissingOrUnknownNamesGiveNullOrAJavaException ()
		{
			// Content cards ignore "cardType" altogether, so a JSON holding only that field gives
			// null.
			Assert.Null (CardKey.Provider.ContentCards.GetCardTypeFromJson (new JSONObject ("{\"cardType\": \"short-news\"}")));
			// The news feed does find "cardType" here, but its value uses the underscore spelling,
			// which the feed does not accept, so the result is null.
			Assert.Null (CardKey.Provider.NewsFeed.GetCardTypeFromJson (new JSONObject ("{\"cardType\": \"short_news\"}")));
			// ValueOf takes the Java constant name, EXPIRES_AT, not the JSON key.
			Assert.Throws<Java.Lang.Throwable> (() => CardKey.ValueOf ("expires_at"));
		}
	}
}
