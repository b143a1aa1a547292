// Stand-in for the SDK's com.calvitia.CalvitiaInternal (README). The SDK's server is not rebuilt:
// where a hook would send something to it, this logs what it would send.
package com.calvitia;

import android.content.Context;
import android.content.Intent;
import android.util.Log;
import com.calvitia.enums.CardKey;
import com.calvitia.enums.GeofenceTransitionType;
import com.calvitia.events.InAppMessageEvent;
import com.calvitia.models.ICalvitiaLocation;
import com.calvitia.models.cards.Card;
import com.calvitia.storage.ContentCardStorage;
import java.util.ArrayDeque;
import java.util.Deque;
import org.json.JSONException;
import org.json.JSONObject;

public final class CalvitiaInternal {
    public static final CalvitiaInternal INSTANCE = new CalvitiaInternal();

    /** The string extra of a test push that holds the in-app message's JSON. */
    public static final String TEST_PUSH_IN_APP_MESSAGE_EXTRA = "calvitia_test_in_app_message";

    private static final String TAG = "CalvitiaInternal";
    private static final long GEOFENCE_REFRESH_RATE_LIMIT_NANOS = 5L * 60 * 1_000_000_000L;
    private static final Deque<InAppMessageEvent> inAppMessages = new ArrayDeque<>();
    private static Long lastGeofenceRefreshNanos;

    private CalvitiaInternal() {
    }

    public static void addSerializedContentCardToStorage(Context context, String serializedCardJson, String userId) {
        CardKey.Provider provider = CardKey.Provider.CONTENT_CARDS;
        JSONObject json;
        try {
            json = new JSONObject(serializedCardJson);
        } catch (JSONException | NullPointerException e) {
            Log.e(TAG, "Content card JSON does not parse, nothing stored: " + e.getMessage());
            return;
        }
        String id = json.optString(provider.getKey(CardKey.ID), null);
        if (id == null) {
            Log.e(TAG, "Content card has no \"" + provider.getKey(CardKey.ID) + "\", nothing stored: " + json);
            return;
        }
        Card card = new Card(json, id, provider.getCardTypeFromJson(json));
        ContentCardStorage.put(userId, card);
        Log.i(TAG, "Stored content card " + id + " of type " + card.getType() + " for user " + userId);
    }

    public static void applyPendingRuntimeConfiguration(Context context) {
        Log.i(TAG, "Would request the pending runtime configuration for " + context);
    }

    public static void refreshFeatureFlags(Context context) {
        Log.i(TAG, "Would request a feature flags refresh for " + context);
    }

    public static synchronized void handleInAppMessageTestPush(Context context, Intent intent) {
        String message = intent == null ? null : intent.getStringExtra(TEST_PUSH_IN_APP_MESSAGE_EXTRA);
        try {
            if (message != null) {
                InAppMessageEvent event = new InAppMessageEvent(new JSONObject(message));
                inAppMessages.addLast(event);
                Log.i(TAG, "Queued test push " + event + "; in-app message queue length " + inAppMessages.size());
                return;
            }
        } catch (JSONException e) {
            // Falls through: the push holds no in-app message that parses.
        }
        Log.i(TAG, "Test push holds no in-app message; nothing queued");
    }

    public static void logLocationRecordedEvent(Context context, ICalvitiaLocation location) {
        Log.i(TAG, "Would log a location recorded event at " + coordinates(location));
    }

    public static void recordGeofenceTransition(Context context, String geofenceId, GeofenceTransitionType transitionType) {
        Log.i(TAG, "Would record geofence " + geofenceId + " transition " + transitionType);
    }

    /** Refreshes when told to ignore the rate limit, or when no refresh was asked in five minutes. */
    public static synchronized void requestGeofenceRefresh(Context context, boolean ignoreRateLimit) {
        long now = System.nanoTime();
        if (!ignoreRateLimit && lastGeofenceRefreshNanos != null && now - lastGeofenceRefreshNanos < GEOFENCE_REFRESH_RATE_LIMIT_NANOS) {
            Log.i(TAG, "Geofence refresh rate-limited: last requested " + (now - lastGeofenceRefreshNanos) / 1_000_000_000L + " s ago");
            return;
        }
        lastGeofenceRefreshNanos = now;
        Log.i(TAG, "Would request a geofence refresh (ignoreRateLimit=" + ignoreRateLimit + ")");
    }

    public static synchronized void requestGeofenceRefresh(Context context, ICalvitiaLocation location) {
        lastGeofenceRefreshNanos = System.nanoTime();
        Log.i(TAG, "Would request a geofence refresh around " + coordinates(location));
    }

    public static void retryInAppMessage(Context context, InAppMessageEvent event) {
        Log.i(TAG, "Would retry " + event);
    }

    public void reenqueueInAppMessage(Context context, InAppMessageEvent event) {
        synchronized (CalvitiaInternal.class) {
            inAppMessages.addFirst(event);
            Log.i(TAG, "Re-enqueued " + event + " at the head; in-app message queue length " + inAppMessages.size());
        }
    }

    private static String coordinates(ICalvitiaLocation location) {
        return "latitude " + location.getLatitude() + ", longitude " + location.getLongitude();
    }
}
