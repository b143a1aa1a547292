// Stand-in for the SDK's com.calvitia.models.cards.Card (README): a stored content card.
package com.calvitia.models.cards;

import com.calvitia.enums.CardType;
import org.json.JSONObject;

public class Card {
    private final JSONObject json;
    private final String id;
    private final CardType type;

    public Card(JSONObject json, String id, CardType type) {
        this.json = json;
        this.id = id;
        this.type = type;
    }

    public String getId() {
        return id;
    }

    public CardType getType() {
        return type;
    }

    @Override
    public String toString() {
        return "Card{id=" + id + ", type=" + type + "}";
    }
}
