// Stand-in for the SDK's com.calvitia.models.cards.Card (README): a stored content card.
package com.calvitia.models.cards;

import com.calvitia.enums.CardKey;
import com.calvitia.enums.CardType;
import org.json.JSONObject;

public class Card {
    private final JSONObject json;
    private final String id;
    private final CardType type;
    private boolean clicked;
    private boolean dismissed;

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

    /** Read under its type's URL key (CAPTIONED_IMAGE_URL for a CAPTIONED_IMAGE card, ...). */
    public String getUrl() {
        return type == null ? null : json.optString(CardKey.Provider.CONTENT_CARDS.getKey(CardKey.valueOf(type.name() + "_URL")), null);
    }

    public void markClicked() {
        clicked = true;
    }

    public void markDismissed() {
        dismissed = true;
    }

    @Override
    public String toString() {
        return "Card{id=" + id + ", type=" + type + (clicked ? ", clicked" : "") + (dismissed ? ", dismissed" : "") + "}";
    }
}
