// Stand-in for Android's android.content.Context (README): only what the binding hands around.
package android.content;

public abstract class Context {
}
