// Stand-in for the app's context object (README). currentApplication() is how the C# stand-in's
// Android.App.Application.Context reaches it.
package android.app;

import android.content.Context;

public class Application extends Context {
    private static final Application current = new Application();

    public static Application currentApplication() {
        return current;
    }

    @Override
    public String toString() {
        return "Application";
    }
}
