// Stand-in for Android's android.view.ViewConfiguration: Android's standard sizes in dp, scaled
// by the context's density.
package android.view;

import android.content.Context;

public class ViewConfiguration {
    private static final int TOUCH_SLOP_DP = 8;
    private static final int MINIMUM_FLING_VELOCITY_DP = 50;
    private static final int MAXIMUM_FLING_VELOCITY_DP = 8000;

    private final float mDensity;

    private ViewConfiguration(float density) {
        mDensity = density;
    }

    public static ViewConfiguration get(Context context) {
        return new ViewConfiguration(context.getResources().getDisplayMetrics().density);
    }

    public int getScaledTouchSlop() {
        return scaled(TOUCH_SLOP_DP);
    }

    public int getScaledMinimumFlingVelocity() {
        return scaled(MINIMUM_FLING_VELOCITY_DP);
    }

    public int getScaledMaximumFlingVelocity() {
        return scaled(MAXIMUM_FLING_VELOCITY_DP);
    }

    private int scaled(int dp) {
        return (int) (dp * mDensity + 0.5f);
    }
}
