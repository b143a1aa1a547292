// Stand-in (README) for the content cards screen: what a person's tap and swipe do to a shown card.
package com.calvitia.ui.contentcards;

import android.content.Context;
import android.util.Log;
import com.calvitia.models.cards.Card;
import com.calvitia.storage.ContentCardStorage;
import com.calvitia.ui.actions.IAction;
import com.calvitia.ui.actions.UriAction;
import com.calvitia.ui.contentcards.listeners.IContentCardsActionListener;
import com.calvitia.ui.contentcards.managers.CalvitiaContentCardsManager;

public final class ContentCardsScreen {
    private static final String TAG = "ContentCardsScreen";

    /** Asks the manager's listener; the card's action runs unless the listener handled the click. */
    public static void tap(Context context, String userId, String cardId) {
        Card card = shown(userId, cardId);
        if (card == null) {
            return;
        }
        card.markClicked();
        IAction action = new UriAction(card.getUrl());
        IContentCardsActionListener listener = CalvitiaContentCardsManager.getInstance().getContentCardsActionListener();
        boolean handled = listener != null && listener.onContentCardClicked(context, card, action);
        Log.i(TAG, "Tapped " + card + (handled ? ": the listener handled it" : ": running " + action));
        if (!handled) {
            action.execute(context);
        }
    }

    public static void dismiss(Context context, String userId, String cardId) {
        Card card = shown(userId, cardId);
        if (card == null) {
            return;
        }
        card.markDismissed();
        Log.i(TAG, "Dismissed " + card);
        IContentCardsActionListener listener = CalvitiaContentCardsManager.getInstance().getContentCardsActionListener();
        if (listener != null) {
            listener.onContentCardDismissed(context, card);
        }
    }

    private static Card shown(String userId, String cardId) {
        Card card = ContentCardStorage.get(userId, cardId);
        if (card == null) {
            Log.e(TAG, "No content card " + cardId + " for user " + userId);
        }
        return card;
    }
}
