// Stand-in for Android's android.view.View: bounds, offsets and scrolling, with no drawing.
package android.view;

import android.content.Context;

public class View {
    private final Context mContext;
    ViewParent mParent;
    private int mLeft, mTop, mRight, mBottom;
    private int mScrollX, mScrollY;

    public View(Context context) {
        mContext = context;
    }

    public Context getContext() {
        return mContext;
    }

    public ViewParent getParent() {
        return mParent;
    }

    public void layout(int l, int t, int r, int b) {
        mLeft = l;
        mTop = t;
        mRight = r;
        mBottom = b;
    }

    public final int getLeft() {
        return mLeft;
    }

    public final int getTop() {
        return mTop;
    }

    public final int getRight() {
        return mRight;
    }

    public final int getBottom() {
        return mBottom;
    }

    public final int getWidth() {
        return mRight - mLeft;
    }

    public final int getHeight() {
        return mBottom - mTop;
    }

    public void offsetLeftAndRight(int offset) {
        mLeft += offset;
        mRight += offset;
    }

    public void offsetTopAndBottom(int offset) {
        mTop += offset;
        mBottom += offset;
    }

    public final int getScrollX() {
        return mScrollX;
    }

    public final int getScrollY() {
        return mScrollY;
    }

    /** There is no message loop here: the action runs at once. */
    public boolean post(Runnable action) {
        action.run();
        return true;
    }

    /** Android's rule: direction < 0 asks for room to scroll left, else right. */
    public boolean canScrollHorizontally(int direction) {
        return canScroll(direction, mScrollX, computeHorizontalScrollRange() - getWidth());
    }

    /** Android's rule: direction < 0 asks for room to scroll up, else down. */
    public boolean canScrollVertically(int direction) {
        return canScroll(direction, mScrollY, computeVerticalScrollRange() - getHeight());
    }

    private static boolean canScroll(int direction, int offset, int range) {
        if (range == 0) {
            return false;
        }
        return direction < 0 ? offset > 0 : offset < range - 1;
    }

    protected int computeHorizontalScrollRange() {
        return getWidth();
    }

    protected int computeVerticalScrollRange() {
        return getHeight();
    }
}
