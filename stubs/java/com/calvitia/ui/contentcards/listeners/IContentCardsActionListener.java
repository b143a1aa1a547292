// Stand-in for the SDK's content card listener interface (README).
package com.calvitia.ui.contentcards.listeners;

import android.content.Context;
import com.calvitia.models.cards.Card;
import com.calvitia.ui.actions.IAction;

public interface IContentCardsActionListener {
    /** True when the listener handled the click, so that the card's own action does not run. */
    boolean onContentCardClicked(Context context, Card card, IAction cardAction);

    void onContentCardDismissed(Context context, Card card);
}
