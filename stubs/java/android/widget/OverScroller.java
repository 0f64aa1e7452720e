// Stand-in for Android's android.widget.OverScroller, on the real clock: a scroll follows its
// interpolator; a fling slows at a steady rate and stops within its bounds.
package android.widget;

import android.content.Context;
import android.view.animation.Interpolator;

public class OverScroller {
    /** How fast a fling slows, in pixels per second per second. */
    private static final float FLING_DECELERATION = 4000f;

    private final Interpolator mInterpolator;
    private boolean mFling;
    private boolean mFinished = true;
    private long mStartTime;
    private int mDuration;
    private int mStartX, mStartY, mFinalX, mFinalY, mCurrX, mCurrY;

    public OverScroller(Context context, Interpolator interpolator) {
        mInterpolator = interpolator;
    }

    public void startScroll(int startX, int startY, int dx, int dy, int duration) {
        start(false, startX, startY, startX + dx, startY + dy, duration);
    }

    public void fling(int startX, int startY, int velocityX, int velocityY,
            int minX, int maxX, int minY, int maxY) {
        float speed = (float) Math.hypot(velocityX, velocityY);
        float seconds = speed / FLING_DECELERATION;
        // Under steady deceleration the distance is half the start velocity times the time.
        int finalX = Math.max(minX, Math.min(maxX, startX + Math.round(velocityX * seconds / 2)));
        int finalY = Math.max(minY, Math.min(maxY, startY + Math.round(velocityY * seconds / 2)));
        start(true, startX, startY, finalX, finalY, Math.round(seconds * 1000));
    }

    private void start(boolean fling, int startX, int startY, int finalX, int finalY, int duration) {
        mFling = fling;
        mFinished = false;
        mStartTime = now();
        mDuration = duration;
        mStartX = mCurrX = startX;
        mStartY = mCurrY = startY;
        mFinalX = finalX;
        mFinalY = finalY;
    }

    private static long now() {
        return System.nanoTime() / 1000000;
    }

    /** Moves the current position to the time now; false once the motion had already ended. */
    public boolean computeScrollOffset() {
        if (mFinished) {
            return false;
        }
        long elapsed = now() - mStartTime;
        if (elapsed >= mDuration) {
            abortAnimation();
            return true;
        }
        float t = (float) elapsed / mDuration;
        // A steady slowdown covers 1 - (1 - t)^2 of the way by time t.
        float done = mFling ? 1 - (1 - t) * (1 - t) : mInterpolator.getInterpolation(t);
        mCurrX = mStartX + Math.round(done * (mFinalX - mStartX));
        mCurrY = mStartY + Math.round(done * (mFinalY - mStartY));
        return true;
    }

    public final int getCurrX() {
        return mCurrX;
    }

    public final int getCurrY() {
        return mCurrY;
    }

    public final int getFinalX() {
        return mFinalX;
    }

    public final int getFinalY() {
        return mFinalY;
    }

    public void abortAnimation() {
        mCurrX = mFinalX;
        mCurrY = mFinalY;
        mFinished = true;
    }
}
