// Stand-in (README): a location as the SDK hands one to an app.
package com.calvitia.models;

public class CalvitiaLocation implements ICalvitiaLocation {
    private final double latitude;
    private final double longitude;

    public CalvitiaLocation(double latitude, double longitude) {
        this.latitude = latitude;
        this.longitude = longitude;
    }

    @Override
    public double getLatitude() {
        return latitude;
    }

    @Override
    public double getLongitude() {
        return longitude;
    }
}
