// Stand-in for Android's android.util.DisplayMetrics: a screen of density 1, one pixel a dp.
package android.util;

public class DisplayMetrics {
    public float density = 1.0f;
}
