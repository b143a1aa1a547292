// Stand-in for the SDK's content cards manager (README): one manager, reached statically or
// through its Companion, holding the listener that the content cards screen calls.
package com.calvitia.ui.contentcards.managers;

import com.calvitia.ui.contentcards.listeners.DefaultContentCardsActionListener;
import com.calvitia.ui.contentcards.listeners.IContentCardsActionListener;

public class CalvitiaContentCardsManager {
    private static final CalvitiaContentCardsManager instance = new CalvitiaContentCardsManager();
    public static final Companion Companion = new Companion();

    private IContentCardsActionListener contentCardsActionListener = new DefaultContentCardsActionListener();

    public static CalvitiaContentCardsManager getInstance() {
        return instance;
    }

    public synchronized IContentCardsActionListener getContentCardsActionListener() {
        return contentCardsActionListener;
    }

    /** Null clears the listener. */
    public synchronized void setContentCardsActionListener(IContentCardsActionListener listener) {
        contentCardsActionListener = listener;
    }

    public static final class Companion {
        private Companion() {
        }

        public CalvitiaContentCardsManager getInstance() {
            return instance;
        }
    }
}
