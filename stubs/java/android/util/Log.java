// Stand-in for Android's android.util.Log (README): prints "I/tag: message" (E/ for errors) to
// standard output as a device log would, and keeps the lines for the tests.
package android.util;

import java.util.ArrayList;
import java.util.List;

public final class Log {
    private static final List<String> lines = new ArrayList<>();

    public static int i(String tag, String msg) {
        return println("I", tag, msg);
    }

    public static int e(String tag, String msg) {
        return println("E", tag, msg);
    }

    private static synchronized int println(String level, String tag, String msg) {
        String line = level + "/" + tag + ": " + msg;
        lines.add(line);
        System.out.println(line);
        return line.length();
    }

    /** The lines logged so far, oldest first. */
    public static synchronized String[] getLines() {
        return lines.toArray(new String[0]);
    }
}
