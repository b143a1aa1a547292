// Stand-in for the SDK's default content card listener (README): it handles nothing.
package com.calvitia.ui.contentcards.listeners;

import android.content.Context;
import com.calvitia.models.cards.Card;
import com.calvitia.ui.actions.IAction;

public class DefaultContentCardsActionListener implements IContentCardsActionListener {
    @Override
    public boolean onContentCardClicked(Context context, Card card, IAction cardAction) {
        return false;
    }

    @Override
    public void onContentCardDismissed(Context context, Card card) {
    }
}
