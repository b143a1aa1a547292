// Stand-in for the SDK's com.calvitia.enums.CardKey (README). Each key names one card field, under
// its JSON name for content cards (snake_case here) and for the news feed (camelCase here).
package com.calvitia.enums;

import org.json.JSONObject;

public enum CardKey {
    CAPTIONED_IMAGE_ASPECT_RATIO("captioned_image_aspect_ratio", "captionedImageAspectRatio"),
    CAPTIONED_IMAGE_DESCRIPTION("captioned_image_description", "captionedImageDescription"),
    CAPTIONED_IMAGE_DOMAIN("captioned_image_domain", "captionedImageDomain"),
    CAPTIONED_IMAGE_IMAGE("captioned_image_image", "captionedImageImage"),
    CAPTIONED_IMAGE_TITLE("captioned_image_title", "captionedImageTitle"),
    CAPTIONED_IMAGE_URL("captioned_image_url", "captionedImageUrl"),
    CATEGORIES("categories", "categories"),
    CLICKED("clicked", "clicked"),
    CREATED("created", "created"),
    DISMISSED("dismissed", "dismissed"),
    DISMISSIBLE("dismissible", "dismissible"),
    EXPIRES_AT("expires_at", "expiresAt"),
    EXTRAS("extras", "extras"),
    ID("id", "id"),
    IMAGE_ONLY_ASPECT_RATIO("image_only_aspect_ratio", "imageOnlyAspectRatio"),
    IMAGE_ONLY_DOMAIN("image_only_domain", "imageOnlyDomain"),
    IMAGE_ONLY_IMAGE("image_only_image", "imageOnlyImage"),
    IMAGE_ONLY_URL("image_only_url", "imageOnlyUrl"),
    IS_TEST("is_test", "isTest"),
    OPEN_URI_IN_WEBVIEW("open_uri_in_webview", "openUriInWebview"),
    PINNED("pinned", "pinned"),
    READ("read", "read"),
    REMOVED("removed", "removed"),
    SHORT_NEWS_DESCRIPTION("short_news_description", "shortNewsDescription"),
    SHORT_NEWS_DOMAIN("short_news_domain", "shortNewsDomain"),
    SHORT_NEWS_IMAGE("short_news_image", "shortNewsImage"),
    SHORT_NEWS_TITLE("short_news_title", "shortNewsTitle"),
    SHORT_NEWS_URL("short_news_url", "shortNewsUrl"),
    TEXT_ANNOUNCEMENT_DESCRIPTION("text_announcement_description", "textAnnouncementDescription"),
    TEXT_ANNOUNCEMENT_DOMAIN("text_announcement_domain", "textAnnouncementDomain"),
    TEXT_ANNOUNCEMENT_TITLE("text_announcement_title", "textAnnouncementTitle"),
    TEXT_ANNOUNCEMENT_URL("text_announcement_url", "textAnnouncementUrl"),
    TYPE("type", "cardType"),
    UPDATED("updated", "updated"),
    VIEWED("viewed", "viewed");

    private final String contentCardsKey;
    private final String feedKey;

    CardKey(String contentCardsKey, String feedKey) {
        this.contentCardsKey = contentCardsKey;
        this.feedKey = feedKey;
    }

    public String getContentCardsKey() {
        return contentCardsKey;
    }

    public String getFeedKey() {
        return feedKey;
    }

    /** Where a card comes from: its JSON names and card type names follow the provider. */
    public static final class Provider {
        public static final Provider CONTENT_CARDS = new Provider(true);
        public static final Provider NEWS_FEED = new Provider(false);

        private final boolean contentCards;

        private Provider(boolean contentCards) {
            this.contentCards = contentCards;
        }

        public boolean isContentCardProvider() {
            return contentCards;
        }

        public String getKey(CardKey key) {
            return contentCards ? key.getContentCardsKey() : key.getFeedKey();
        }

        /** The name under which this provider's server sends the card type. */
        public String getServerKeyFromCardType(CardType cardType) {
            String name = cardType.name().toLowerCase();
            return contentCards ? name : name.replace('_', '-');
        }

        /** The card type named under this provider's type key; null for none or an unknown name. */
        public CardType getCardTypeFromJson(JSONObject jsonObject) {
            String name = jsonObject.optString(getKey(TYPE), null);
            for (CardType cardType : CardType.values()) {
                if (getServerKeyFromCardType(cardType).equals(name)) {
                    return cardType;
                }
            }
            return null;
        }

        @Override
        public String toString() {
            return contentCards ? "CONTENT_CARDS" : "NEWS_FEED";
        }
    }
}
