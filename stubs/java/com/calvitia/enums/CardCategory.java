// Stand-in for the SDK's com.calvitia.enums.CardCategory (README).
package com.calvitia.enums;

import java.util.EnumSet;

public enum CardCategory {
    ADVERTISING,
    ANNOUNCEMENTS,
    NEWS,
    NO_CATEGORY,
    SOCIAL;

    public static EnumSet<CardCategory> getAllCategories() {
        return EnumSet.allOf(CardCategory.class);
    }

    /** The category whose name matches, ignoring case; null for null or for no match. */
    public static CardCategory get(String value) {
        for (CardCategory category : values()) {
            if (category.name().equalsIgnoreCase(value)) {
                return category;
            }
        }
        return null;
    }
}
