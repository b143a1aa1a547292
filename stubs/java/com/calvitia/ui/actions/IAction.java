// Stand-in for the SDK's card action interface (README).
package com.calvitia.ui.actions;

import android.content.Context;

public interface IAction {
    void execute(Context context);
}
