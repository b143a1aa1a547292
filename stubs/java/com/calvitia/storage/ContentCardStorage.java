// Stand-in (README): the content cards that the SDK keeps, by user and by card id.
package com.calvitia.storage;

import com.calvitia.models.cards.Card;
import java.util.HashMap;
import java.util.LinkedHashMap;
import java.util.Map;

public final class ContentCardStorage {
    private static final Map<String, Map<String, Card>> cardsByUser = new HashMap<>();

    /** Keeps the card for the user, in place of a card with the same id. */
    public static synchronized void put(String userId, Card card) {
        cardsByUser.computeIfAbsent(userId, user -> new LinkedHashMap<>()).put(card.getId(), card);
    }

    /** The user's card with that id, or null. */
    public static synchronized Card get(String userId, String cardId) {
        Map<String, Card> cards = cardsByUser.get(userId);
        return cards == null ? null : cards.get(cardId);
    }
}
