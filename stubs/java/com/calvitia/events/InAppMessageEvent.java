// Stand-in for the SDK's com.calvitia.events.InAppMessageEvent (README): one in-app message's JSON.
package com.calvitia.events;

import org.json.JSONObject;

public class InAppMessageEvent {
    private final JSONObject inAppMessage;

    public InAppMessageEvent(JSONObject inAppMessage) {
        this.inAppMessage = inAppMessage;
    }

    @Override
    public String toString() {
        return "InAppMessageEvent" + inAppMessage;
    }
}
