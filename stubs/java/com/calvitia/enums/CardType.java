// Stand-in for the SDK's com.calvitia.enums.CardType (README).
package com.calvitia.enums;

public enum CardType {
    CAPTIONED_IMAGE,
    IMAGE_ONLY,
    SHORT_NEWS,
    TEXT_ANNOUNCEMENT
}
