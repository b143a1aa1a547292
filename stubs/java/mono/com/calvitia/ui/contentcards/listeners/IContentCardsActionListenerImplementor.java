// Stand-in (README) for the Java class that .NET for Android's build generates for the managed
// IContentCardsActionListenerImplementor: each listener method calls its native n_ method, which
// the runtime binds to the managed handler.
package mono.com.calvitia.ui.contentcards.listeners;

import android.content.Context;
import com.calvitia.models.cards.Card;
import com.calvitia.ui.actions.IAction;
import com.calvitia.ui.contentcards.listeners.IContentCardsActionListener;

public class IContentCardsActionListenerImplementor implements IContentCardsActionListener {
    public IContentCardsActionListenerImplementor() {
    }

    @Override
    public boolean onContentCardClicked(Context context, Card card, IAction cardAction) {
        return n_onContentCardClicked(context, card, cardAction);
    }

    private native boolean n_onContentCardClicked(Context context, Card card, IAction cardAction);

    @Override
    public void onContentCardDismissed(Context context, Card card) {
        n_onContentCardDismissed(context, card);
    }

    private native void n_onContentCardDismissed(Context context, Card card);
}
