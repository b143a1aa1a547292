// Stand-in for the SDK's com.calvitia.enums.GeofenceTransitionType (README).
package com.calvitia.enums;

public enum GeofenceTransitionType {
    ENTER,
    EXIT
}
