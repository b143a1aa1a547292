// Stand-in for the SDK's com.calvitia.models.ICalvitiaLocation (README).
package com.calvitia.models;

public interface ICalvitiaLocation {
    double getLatitude();

    double getLongitude();
}
