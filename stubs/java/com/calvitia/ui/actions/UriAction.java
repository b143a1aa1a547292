// Stand-in (README): the action that opens a card's URL; here opening logs the URL.
package com.calvitia.ui.actions;

import android.content.Context;
import android.util.Log;

public class UriAction implements IAction {
    private final String url;

    public UriAction(String url) {
        this.url = url;
    }

    @Override
    public void execute(Context context) {
        Log.i("UriAction", "Opening " + url);
    }

    @Override
    public String toString() {
        return "UriAction{" + url + "}";
    }
}
