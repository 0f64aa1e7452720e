// Stand-in for Android's android.view.MotionEvent: an event of one pointer, id 0, as obtain() makes it.
package android.view;

public final class MotionEvent {
    public static final int ACTION_MASK = 0xff;
    public static final int ACTION_DOWN = 0;
    public static final int ACTION_UP = 1;
    public static final int ACTION_MOVE = 2;
    public static final int ACTION_CANCEL = 3;
    public static final int ACTION_POINTER_DOWN = 5;
    public static final int ACTION_POINTER_UP = 6;
    public static final int ACTION_POINTER_INDEX_MASK = 0xff00;
    public static final int ACTION_POINTER_INDEX_SHIFT = 8;

    private final long mEventTime;
    private final int mAction;
    private final float mX, mY;

    private MotionEvent(long eventTime, int action, float x, float y) {
        mEventTime = eventTime;
        mAction = action;
        mX = x;
        mY = y;
    }

    public static MotionEvent obtain(long downTime, long eventTime, int action, float x, float y, int metaState) {
        return new MotionEvent(eventTime, action, x, y);
    }

    public void recycle() {
    }

    public int getActionMasked() {
        return mAction & ACTION_MASK;
    }

    public int getActionIndex() {
        return (mAction & ACTION_POINTER_INDEX_MASK) >> ACTION_POINTER_INDEX_SHIFT;
    }

    public int getPointerCount() {
        return 1;
    }

    public int getPointerId(int pointerIndex) {
        return 0;
    }

    public int findPointerIndex(int pointerId) {
        return pointerId == 0 ? 0 : -1;
    }

    public float getX(int pointerIndex) {
        return mX;
    }

    public float getY(int pointerIndex) {
        return mY;
    }

    public long getEventTime() {
        return mEventTime;
    }
}
