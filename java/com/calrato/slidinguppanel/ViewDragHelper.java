package com.calrato.slidinguppanel;

import android.content.Context;
import android.view.MotionEvent;
import android.view.VelocityTracker;
import android.view.View;
import android.view.ViewConfiguration;
import android.view.ViewGroup;
import android.view.animation.Interpolator;
import android.widget.OverScroller;

import java.util.Arrays;

/**
 * Lets a custom {@link ViewGroup} drag, settle and fling its child views. The layout creates a
 * helper for itself and feeds it its touch events; a {@link Callback} tells what may move and where.
 */
public class ViewDragHelper {
    /** No pointer. Pointer ids start at 0. */
    public static final int INVALID_POINTER = -1;

    /** No view is being dragged or settled. */
    public static final int STATE_IDLE = 0;
    /** A view follows the user's touch. */
    public static final int STATE_DRAGGING = 1;
    /** A view moves to its place by itself, after a release or a call to slide it. */
    public static final int STATE_SETTLING = 2;

    public static final int EDGE_LEFT = 1 << 0;
    public static final int EDGE_RIGHT = 1 << 1;
    public static final int EDGE_TOP = 1 << 2;
    public static final int EDGE_BOTTOM = 1 << 3;
    public static final int EDGE_ALL = EDGE_LEFT | EDGE_TOP | EDGE_RIGHT | EDGE_BOTTOM;

    public static final int DIRECTION_HORIZONTAL = 1 << 0;
    public static final int DIRECTION_VERTICAL = 1 << 1;
    public static final int DIRECTION_ALL = DIRECTION_HORIZONTAL | DIRECTION_VERTICAL;

    private static final int EDGE_SIZE_DP = 20;
    /** A settle over a whole drag range, with no velocity, takes this long in ms. */
    private static final int BASE_SETTLE_DURATION = 256;
    private static final int MAX_SETTLE_DURATION = 600;

    /** Settling eases out on the curve (t - 1)^5 + 1 unless the creator gives another. */
    private static final Interpolator QUINTIC_EASE_OUT = new Interpolator() {
        @Override
        public float getInterpolation(float t) {
            t -= 1.0f;
            return t * t * t * t * t + 1.0f;
        }
    };

    /**
     * What the helper asks and tells its owner. Only {@link #tryCaptureView} must be written; the
     * rest leave everything in place.
     */
    public static abstract class Callback {
        /** The helper's state changed to one of the {@code STATE_*} values. */
        public void onViewDragStateChanged(int state) {
        }

        /** The captured view moved by (dx, dy) to (left, top). */
        public void onViewPositionChanged(View changedView, int left, int top, int dx, int dy) {
        }

        public void onViewCaptured(View capturedChild, int activePointerId) {
        }

        /**
         * The user let go of the captured view, moving at (xvel, yvel) pixels a second. Only here
         * may {@link #settleCapturedViewAt} or {@link #flingCapturedView} be called.
         */
        public void onViewReleased(View releasedChild, float xvel, float yvel) {
        }

        /** A pointer went down within the edge size of the tracked edges given. */
        public void onEdgeTouched(int edgeFlags, int pointerId) {
        }

        /** True stops a drag that runs mostly along the edge from starting on that edge. */
        public boolean onEdgeLock(int edgeFlags) {
            return false;
        }

        /** A pointer that went down on the edges given has now moved past the touch slop. */
        public void onEdgeDragStarted(int edgeFlags, int pointerId) {
        }

        /** The child index drawn at z-order {@code index}, for finding the view under a point. */
        public int getOrderedChildIndex(int index) {
            return index;
        }

        /** How far the child may move sideways; 0 means it can't be dragged that way. */
        public int getViewHorizontalDragRange(View child) {
            return 0;
        }

        /** How far the child may move up and down; 0 means it can't be dragged that way. */
        public int getViewVerticalDragRange(View child) {
            return 0;
        }

        /** Whether the pointer may take this child to drag it. */
        public abstract boolean tryCaptureView(View child, int pointerId);

        /** Where the child's left edge may go when a drag asks for {@code left}. */
        public int clampViewPositionHorizontal(View child, int left, int dx) {
            return 0;
        }

        /** Where the child's top edge may go when a drag asks for {@code top}. */
        public int clampViewPositionVertical(View child, int top, int dy) {
            return 0;
        }
    }

    private final ViewGroup mParentView;
    private final Callback mCallback;
    private final OverScroller mScroller;
    private final int mEdgeSize;
    private final float mMaxVelocity;
    private float mMinVelocity;
    private int mTouchSlop;
    private int mDragState;
    private int mActivePointerId = INVALID_POINTER;
    private View mCapturedView;
    private int mTrackingEdges;
    private VelocityTracker mVelocityTracker;
    private boolean mReleaseInProgress;
    private float mReleaseXVelocity;
    private float mReleaseYVelocity;

    private final Runnable mSetIdleRunnable = new Runnable() {
        @Override
        public void run() {
            setDragState(STATE_IDLE);
        }
    };

    // By pointer id: where it went down and where it was last, the edges it went down on, and of
    // those the ones that have started a drag or are locked. mPointersDown has a bit for each id
    // that is down; the rest of a pointer's entries are kept only while its bit is set.
    private float[] mInitialX = new float[0];
    private float[] mInitialY = new float[0];
    private float[] mLastX = new float[0];
    private float[] mLastY = new float[0];
    private int[] mInitialEdges = new int[0];
    private int[] mEdgeDragsStarted = new int[0];
    private int[] mEdgeDragsLocked = new int[0];
    private int mPointersDown;

    public static ViewDragHelper create(ViewGroup forParent, Callback cb) {
        return create(forParent, null, cb);
    }

    public static ViewDragHelper create(ViewGroup forParent, Interpolator interpolator, Callback cb) {
        if (forParent == null) {
            throw new IllegalArgumentException("The parent view may not be null");
        }
        if (cb == null) {
            throw new IllegalArgumentException("The callback may not be null");
        }
        return new ViewDragHelper(forParent.getContext(), forParent, interpolator, cb);
    }

    /** A sensitivity above 1 makes the helper start a drag sooner: the slop is divided by it. */
    public static ViewDragHelper create(ViewGroup forParent, float sensitivity, Callback cb) {
        return create(forParent, sensitivity, null, cb);
    }

    public static ViewDragHelper create(ViewGroup forParent, float sensitivity, Interpolator interpolator, Callback cb) {
        ViewDragHelper helper = create(forParent, interpolator, cb);
        helper.mTouchSlop = (int) (helper.mTouchSlop / sensitivity);
        return helper;
    }

    private ViewDragHelper(Context context, ViewGroup forParent, Interpolator interpolator, Callback cb) {
        mParentView = forParent;
        mCallback = cb;
        ViewConfiguration vc = ViewConfiguration.get(context);
        mEdgeSize = (int) (EDGE_SIZE_DP * context.getResources().getDisplayMetrics().density + 0.5f);
        mTouchSlop = vc.getScaledTouchSlop();
        mMaxVelocity = vc.getScaledMaximumFlingVelocity();
        mMinVelocity = vc.getScaledMinimumFlingVelocity();
        mScroller = new OverScroller(context, interpolator != null ? interpolator : QUINTIC_EASE_OUT);
    }

    /** Releases slower than this, in pixels a second, count as no fling at all. */
    public void setMinVelocity(float minVel) {
        mMinVelocity = minVel;
    }

    public float getMinVelocity() {
        return mMinVelocity;
    }

    public int getViewDragState() {
        return mDragState;
    }

    /** The size in pixels of the band along each edge of the parent that counts as the edge. */
    public int getEdgeSize() {
        return mEdgeSize;
    }

    public View getCapturedView() {
        return mCapturedView;
    }

    /** The pointer that drags the captured view, or {@link #INVALID_POINTER}. */
    public int getActivePointerId() {
        return mActivePointerId;
    }

    /** How far in pixels a pointer must move before it counts as a drag. */
    public int getTouchSlop() {
        return mTouchSlop;
    }

    public boolean isDragging() {
        return mDragState == STATE_DRAGGING;
    }

    /** The edges of the parent (a mask of {@code EDGE_*}) whose touches and drags are reported. */
    public void setEdgeTrackingEnabled(int edgeFlags) {
        mTrackingEdges = edgeFlags;
    }

    /** Captures a child of the parent for dragging by the pointer given, whatever the callback says. */
    public void captureChildView(View childView, int activePointerId) {
        if (childView.getParent() != mParentView) {
            throw new IllegalArgumentException("The view to capture must be a child of the helper's parent ("
                    + mParentView + ")");
        }
        mCapturedView = childView;
        mActivePointerId = activePointerId;
        mCallback.onViewCaptured(childView, activePointerId);
        setDragState(STATE_DRAGGING);
    }

    /** Forgets the pointers and their velocity, as if no touch had begun. */
    public void cancel() {
        mActivePointerId = INVALID_POINTER;
        mPointersDown = 0;
        if (mVelocityTracker != null) {
            mVelocityTracker.recycle();
            mVelocityTracker = null;
        }
    }

    /** Ends a settle at its end point, then forgets the pointers and goes idle. */
    public void abort() {
        cancel();
        if (mDragState == STATE_SETTLING) {
            mScroller.abortAnimation();
            moveCapturedViewTo(mScroller.getFinalX(), mScroller.getFinalY());
        }
        setDragState(STATE_IDLE);
    }

    /**
     * Starts the child sliding to (finalLeft, finalTop); {@link #continueSettling} moves it on.
     * False when it stands there already.
     */
    public boolean smoothSlideViewTo(View child, int finalLeft, int finalTop) {
        mCapturedView = child;
        mActivePointerId = INVALID_POINTER;
        return forceSettleCapturedViewAt(finalLeft, finalTop, 0, 0);
    }

    /**
     * Settles the released view at (finalLeft, finalTop), starting at the speed it was let go
     * with. Only from {@link Callback#onViewReleased}. False when it stands there already.
     */
    public boolean settleCapturedViewAt(int finalLeft, int finalTop) {
        if (!mReleaseInProgress) {
            throw new IllegalStateException("settleCapturedViewAt may only be called from Callback#onViewReleased");
        }
        return forceSettleCapturedViewAt(finalLeft, finalTop, (int) mReleaseXVelocity, (int) mReleaseYVelocity);
    }

    /**
     * Flings the released view on at the speed it was let go with, to stop within the bounds
     * given. Only from {@link Callback#onViewReleased}.
     */
    public void flingCapturedView(int minLeft, int minTop, int maxLeft, int maxTop) {
        if (!mReleaseInProgress) {
            throw new IllegalStateException("flingCapturedView may only be called from Callback#onViewReleased");
        }
        mScroller.fling(mCapturedView.getLeft(), mCapturedView.getTop(),
                (int) mReleaseXVelocity, (int) mReleaseYVelocity, minLeft, maxLeft, minTop, maxTop);
        setDragState(STATE_SETTLING);
    }

    private boolean forceSettleCapturedViewAt(int finalLeft, int finalTop, int xvel, int yvel) {
        int dx = finalLeft - mCapturedView.getLeft();
        int dy = finalTop - mCapturedView.getTop();
        if (dx == 0 && dy == 0) {
            mScroller.abortAnimation();
            setDragState(STATE_IDLE);
            mCapturedView = null;
            return false;
        }
        View child = mCapturedView;
        int duration = Math.max(axisSettleDuration(dx, xvel, mCallback.getViewHorizontalDragRange(child)),
                axisSettleDuration(dy, yvel, mCallback.getViewVerticalDragRange(child)));
        mScroller.startScroll(child.getLeft(), child.getTop(), dx, dy, duration);
        setDragState(STATE_SETTLING);
        return true;
    }

    /**
     * How long a settle takes to cover {@code delta} along one axis. A release's speed is kept:
     * the ease-out starts at five times the mean speed, so the time is five times the distance
     * over the velocity. At no speed it is the base time scaled by the share of the drag range.
     */
    private int axisSettleDuration(int delta, int velocity, int range) {
        if (delta == 0) {
            return 0;
        }
        float duration;
        if (velocity != 0) {
            duration = 5000f * Math.abs(delta) / Math.abs(velocity);
        } else {
            duration = range > 0 ? (float) BASE_SETTLE_DURATION * Math.abs(delta) / range : BASE_SETTLE_DURATION;
        }
        return Math.min((int) duration, MAX_SETTLE_DURATION);
    }

    /**
     * Moves a settling view to where the scroller is now; call it each frame. At the end the
     * helper goes idle, through {@code parent.post} when {@code deferCallbacks} is true. Returns
     * whether it is still settling.
     */
    public boolean continueSettling(boolean deferCallbacks) {
        if (mDragState == STATE_SETTLING) {
            boolean keepGoing = mScroller.computeScrollOffset();
            int x = mScroller.getCurrX();
            int y = mScroller.getCurrY();
            moveCapturedViewTo(x, y);
            if (keepGoing && x == mScroller.getFinalX() && y == mScroller.getFinalY()) {
                // The view is there: the rest of the curve would move it nowhere.
                mScroller.abortAnimation();
                keepGoing = false;
            }
            if (!keepGoing) {
                if (deferCallbacks) {
                    mParentView.post(mSetIdleRunnable);
                } else {
                    setDragState(STATE_IDLE);
                }
            }
        }
        return mDragState == STATE_SETTLING;
    }

    void setDragState(int state) {
        if (mDragState != state) {
            mDragState = state;
            mCallback.onViewDragStateChanged(state);
            // The callback may have started the next drag or settle already.
            if (mDragState == STATE_IDLE) {
                mCapturedView = null;
            }
        }
    }

    /**
     * Whether a child of {@code v} under the point (x, y), in v's own coordinates, or v itself when
     * {@code checkV}, can scroll its content the other way to the motion (dx, dy).
     */
    protected boolean canScroll(View v, boolean checkV, int dx, int dy, int x, int y) {
        if (v instanceof ViewGroup) {
            ViewGroup group = (ViewGroup) v;
            // The children lie in the group's scrolled content.
            int contentX = x + v.getScrollX();
            int contentY = y + v.getScrollY();
            for (int i = group.getChildCount() - 1; i >= 0; i--) {
                View child = group.getChildAt(i);
                if (isViewUnder(child, contentX, contentY) && canScroll(child, true, dx, dy,
                        contentX - child.getLeft(), contentY - child.getTop())) {
                    return true;
                }
            }
        }
        return checkV && (v.canScrollHorizontally(-dx) || v.canScrollVertically(-dy));
    }

    /**
     * Reads the parent's touch stream before its children see it. True means the helper is now
     * dragging a view and the parent should take the rest of the stream.
     */
    public boolean shouldInterceptTouchEvent(MotionEvent ev) {
        int action = ev.getActionMasked();
        int actionIndex = ev.getActionIndex();
        trackMovement(ev);

        switch (action) {
            case MotionEvent.ACTION_DOWN:
            case MotionEvent.ACTION_POINTER_DOWN: {
                int pointerId = ev.getPointerId(actionIndex);
                float x = ev.getX(actionIndex);
                float y = ev.getY(actionIndex);
                saveInitialMotion(x, y, pointerId);
                // A finger that lands on the view as it settles catches it.
                if (mDragState == STATE_SETTLING && isCapturedViewUnder((int) x, (int) y)) {
                    tryCaptureViewForDrag(mCapturedView, pointerId);
                } else if (mDragState == STATE_IDLE) {
                    reportEdgeTouch(pointerId);
                }
                break;
            }
            case MotionEvent.ACTION_MOVE:
                captureByMotion(ev);
                break;
            case MotionEvent.ACTION_POINTER_UP:
                clearMotionHistory(ev.getPointerId(actionIndex));
                break;
            case MotionEvent.ACTION_UP:
            case MotionEvent.ACTION_CANCEL:
                cancel();
                break;
        }
        return mDragState == STATE_DRAGGING;
    }

    /** Handles a touch event that the parent took, dragging and releasing the captured view. */
    public void processTouchEvent(MotionEvent ev) {
        int action = ev.getActionMasked();
        int actionIndex = ev.getActionIndex();
        trackMovement(ev);

        switch (action) {
            case MotionEvent.ACTION_DOWN:
            case MotionEvent.ACTION_POINTER_DOWN: {
                int pointerId = ev.getPointerId(actionIndex);
                int x = (int) ev.getX(actionIndex);
                int y = (int) ev.getY(actionIndex);
                saveInitialMotion(x, y, pointerId);
                if (mDragState == STATE_IDLE) {
                    // The stream is the parent's already: no slop to wait for.
                    tryCaptureViewForDrag(findTopChildUnder(x, y), pointerId);
                    reportEdgeTouch(pointerId);
                } else if (isCapturedViewUnder(x, y)) {
                    tryCaptureViewForDrag(mCapturedView, pointerId);
                }
                break;
            }
            case MotionEvent.ACTION_MOVE:
                if (mDragState == STATE_DRAGGING) {
                    int index = ev.findPointerIndex(mActivePointerId);
                    if (index < 0 || !isPointerDown(mActivePointerId)) {
                        // A view captured directly, for a pointer this stream doesn't hold.
                        break;
                    }
                    int dx = (int) (ev.getX(index) - mLastX[mActivePointerId]);
                    int dy = (int) (ev.getY(index) - mLastY[mActivePointerId]);
                    dragBy(dx, dy);
                    saveLastMotion(ev);
                } else {
                    captureByMotion(ev);
                }
                break;
            case MotionEvent.ACTION_POINTER_UP: {
                int pointerId = ev.getPointerId(actionIndex);
                if (mDragState == STATE_DRAGGING && pointerId == mActivePointerId) {
                    // Another finger on the view takes the drag over, else the view is released.
                    for (int i = 0; i < ev.getPointerCount() && mActivePointerId == pointerId; i++) {
                        int id = ev.getPointerId(i);
                        if (id != pointerId && isPointerDown(id)
                                && isCapturedViewUnder((int) ev.getX(i), (int) ev.getY(i))) {
                            tryCaptureViewForDrag(mCapturedView, id);
                        }
                    }
                    if (mActivePointerId == pointerId) {
                        releaseWithTrackedVelocity();
                    }
                }
                clearMotionHistory(pointerId);
                break;
            }
            case MotionEvent.ACTION_UP:
                if (mDragState == STATE_DRAGGING) {
                    releaseWithTrackedVelocity();
                }
                cancel();
                break;
            case MotionEvent.ACTION_CANCEL:
                if (mDragState == STATE_DRAGGING) {
                    dispatchViewReleased(0, 0);
                }
                cancel();
                break;
        }
    }

    /** A down starts a new stream; every event feeds the velocity. */
    private void trackMovement(MotionEvent ev) {
        if (ev.getActionMasked() == MotionEvent.ACTION_DOWN) {
            cancel();
        }
        if (mVelocityTracker == null) {
            mVelocityTracker = VelocityTracker.obtain();
        }
        mVelocityTracker.addMovement(ev);
    }

    /**
     * For each pointer that is down: reports edge drags, and captures the view under it once it
     * has moved past the slop in a direction that view can be dragged.
     */
    private void captureByMotion(MotionEvent ev) {
        for (int i = 0; i < ev.getPointerCount(); i++) {
            int pointerId = ev.getPointerId(i);
            if (!isPointerDown(pointerId)) {
                continue;
            }
            float x = ev.getX(i);
            float y = ev.getY(i);
            float dx = x - mInitialX[pointerId];
            float dy = y - mInitialY[pointerId];
            reportNewEdgeDrags(dx, dy, pointerId);
            if (mDragState == STATE_DRAGGING) {
                // The edge drag callback captured a view.
                break;
            }
            View toCapture = findTopChildUnder((int) x, (int) y);
            if (toCapture != null && pastSlop(mCallback.getViewHorizontalDragRange(toCapture) > 0,
                    mCallback.getViewVerticalDragRange(toCapture) > 0, dx, dy)
                    && tryCaptureViewForDrag(toCapture, pointerId)) {
                break;
            }
        }
        saveLastMotion(ev);
    }

    private boolean tryCaptureViewForDrag(View toCapture, int pointerId) {
        if (toCapture == mCapturedView && mActivePointerId == pointerId) {
            return true;
        }
        if (toCapture != null && mCallback.tryCaptureView(toCapture, pointerId)) {
            captureChildView(toCapture, pointerId);
            return true;
        }
        return false;
    }

    /** Moves the captured view by the pointer's motion, as far as the callback's clamps allow. */
    private void dragBy(int dx, int dy) {
        int left = mCapturedView.getLeft();
        int top = mCapturedView.getTop();
        if (dx != 0) {
            left = mCallback.clampViewPositionHorizontal(mCapturedView, left + dx, dx);
        }
        if (dy != 0) {
            top = mCallback.clampViewPositionVertical(mCapturedView, top + dy, dy);
        }
        moveCapturedViewTo(left, top);
    }

    private void moveCapturedViewTo(int left, int top) {
        int dx = left - mCapturedView.getLeft();
        int dy = top - mCapturedView.getTop();
        if (dx != 0) {
            mCapturedView.offsetLeftAndRight(dx);
        }
        if (dy != 0) {
            mCapturedView.offsetTopAndBottom(dy);
        }
        if (dx != 0 || dy != 0) {
            mCallback.onViewPositionChanged(mCapturedView, left, top, dx, dy);
        }
    }

    private void releaseWithTrackedVelocity() {
        mVelocityTracker.computeCurrentVelocity(1000, mMaxVelocity);
        dispatchViewReleased(clampVelocity(mVelocityTracker.getXVelocity(mActivePointerId)),
                clampVelocity(mVelocityTracker.getYVelocity(mActivePointerId)));
    }

    /** Too slow to count is no speed at all; too fast is cut to the maximum. */
    private float clampVelocity(float velocity) {
        float speed = Math.abs(velocity);
        if (speed < mMinVelocity) {
            return 0;
        }
        return speed > mMaxVelocity ? Math.copySign(mMaxVelocity, velocity) : velocity;
    }

    private void dispatchViewReleased(float xvel, float yvel) {
        mReleaseXVelocity = xvel;
        mReleaseYVelocity = yvel;
        mReleaseInProgress = true;
        try {
            mCallback.onViewReleased(mCapturedView, xvel, yvel);
        } finally {
            mReleaseInProgress = false;
        }
        if (mDragState == STATE_DRAGGING) {
            // The callback didn't settle the view.
            setDragState(STATE_IDLE);
        }
    }

    private void saveInitialMotion(float x, float y, int pointerId) {
        if (mInitialX.length <= pointerId) {
            int size = pointerId + 1;
            mInitialX = Arrays.copyOf(mInitialX, size);
            mInitialY = Arrays.copyOf(mInitialY, size);
            mLastX = Arrays.copyOf(mLastX, size);
            mLastY = Arrays.copyOf(mLastY, size);
            mInitialEdges = Arrays.copyOf(mInitialEdges, size);
            mEdgeDragsStarted = Arrays.copyOf(mEdgeDragsStarted, size);
            mEdgeDragsLocked = Arrays.copyOf(mEdgeDragsLocked, size);
        }
        mInitialX[pointerId] = mLastX[pointerId] = x;
        mInitialY[pointerId] = mLastY[pointerId] = y;
        mInitialEdges[pointerId] = getEdgesTouched((int) x, (int) y);
        mEdgeDragsStarted[pointerId] = 0;
        mEdgeDragsLocked[pointerId] = 0;
        mPointersDown |= 1 << pointerId;
    }

    private void saveLastMotion(MotionEvent ev) {
        for (int i = 0; i < ev.getPointerCount(); i++) {
            int pointerId = ev.getPointerId(i);
            if (isPointerDown(pointerId)) {
                mLastX[pointerId] = ev.getX(i);
                mLastY[pointerId] = ev.getY(i);
            }
        }
    }

    private void clearMotionHistory(int pointerId) {
        mPointersDown &= ~(1 << pointerId);
    }

    /** Whether the pointer with this id is down in the current stream. */
    public boolean isPointerDown(int pointerId) {
        return (mPointersDown & (1 << pointerId)) != 0;
    }

    /** Whether any pointer that is down has moved past the slop in the directions given. */
    public boolean checkTouchSlop(int directions) {
        for (int pointerId = 0; pointerId < mInitialX.length; pointerId++) {
            if (checkTouchSlop(directions, pointerId)) {
                return true;
            }
        }
        return false;
    }

    /** Whether the pointer, if down, has moved past the slop in the directions given. */
    public boolean checkTouchSlop(int directions, int pointerId) {
        return isPointerDown(pointerId) && pastSlop((directions & DIRECTION_HORIZONTAL) != 0,
                (directions & DIRECTION_VERTICAL) != 0,
                mLastX[pointerId] - mInitialX[pointerId], mLastY[pointerId] - mInitialY[pointerId]);
    }

    /** Past the slop along one axis, or by distance when both count. */
    private boolean pastSlop(boolean horizontal, boolean vertical, float dx, float dy) {
        if (horizontal && vertical) {
            return dx * dx + dy * dy > mTouchSlop * mTouchSlop;
        }
        if (horizontal) {
            return Math.abs(dx) > mTouchSlop;
        }
        return vertical && Math.abs(dy) > mTouchSlop;
    }

    /** Whether any pointer that is down went down on one of the edges given. */
    public boolean isEdgeTouched(int edges) {
        for (int pointerId = 0; pointerId < mInitialEdges.length; pointerId++) {
            if (isEdgeTouched(edges, pointerId)) {
                return true;
            }
        }
        return false;
    }

    /** Whether the pointer, if down, went down on one of the edges given. */
    public boolean isEdgeTouched(int edges, int pointerId) {
        return isPointerDown(pointerId) && (mInitialEdges[pointerId] & edges) != 0;
    }

    /** The parent's edges whose band holds the point, in the parent's coordinates. */
    private int getEdgesTouched(int x, int y) {
        int edges = 0;
        if (x < mEdgeSize) {
            edges |= EDGE_LEFT;
        }
        if (y < mEdgeSize) {
            edges |= EDGE_TOP;
        }
        if (x >= mParentView.getWidth() - mEdgeSize) {
            edges |= EDGE_RIGHT;
        }
        if (y >= mParentView.getHeight() - mEdgeSize) {
            edges |= EDGE_BOTTOM;
        }
        return edges;
    }

    private void reportEdgeTouch(int pointerId) {
        int edges = mInitialEdges[pointerId] & mTrackingEdges;
        if (edges != 0) {
            mCallback.onEdgeTouched(edges, pointerId);
        }
    }

    private void reportNewEdgeDrags(float dx, float dy, int pointerId) {
        int started = 0;
        if (isNewEdgeDrag(dx, dy, pointerId, EDGE_LEFT)) {
            started |= EDGE_LEFT;
        }
        if (isNewEdgeDrag(dy, dx, pointerId, EDGE_TOP)) {
            started |= EDGE_TOP;
        }
        if (isNewEdgeDrag(dx, dy, pointerId, EDGE_RIGHT)) {
            started |= EDGE_RIGHT;
        }
        if (isNewEdgeDrag(dy, dx, pointerId, EDGE_BOTTOM)) {
            started |= EDGE_BOTTOM;
        }
        if (started != 0) {
            mEdgeDragsStarted[pointerId] |= started;
            mCallback.onEdgeDragStarted(started, pointerId);
        }
    }

    /**
     * Whether a pointer that went down on this tracked edge now starts a drag from it: across the
     * edge by {@code across}, along it by {@code along}. A motion mostly along the edge may be locked
     * out by the callback for the rest of the stream.
     */
    private boolean isNewEdgeDrag(float across, float along, int pointerId, int edge) {
        if ((mInitialEdges[pointerId] & mTrackingEdges & edge) == 0
                || ((mEdgeDragsStarted[pointerId] | mEdgeDragsLocked[pointerId]) & edge) != 0) {
            return false;
        }
        float absAcross = Math.abs(across);
        float absAlong = Math.abs(along);
        if (absAcross <= mTouchSlop && absAlong <= mTouchSlop) {
            return false;
        }
        if (absAcross < absAlong * 0.5f && mCallback.onEdgeLock(edge)) {
            mEdgeDragsLocked[pointerId] |= edge;
            return false;
        }
        return absAcross > mTouchSlop;
    }

    /** The topmost child, in the callback's drawing order, whose bounds hold the point; else null. */
    public View findTopChildUnder(int x, int y) {
        for (int i = mParentView.getChildCount() - 1; i >= 0; i--) {
            View child = mParentView.getChildAt(mCallback.getOrderedChildIndex(i));
            if (isViewUnder(child, x, y)) {
                return child;
            }
        }
        return null;
    }

    /** Whether the point, in the parent's coordinates, lies within the view's bounds. */
    public boolean isViewUnder(View view, int x, int y) {
        return view != null && x >= view.getLeft() && x < view.getRight()
                && y >= view.getTop() && y < view.getBottom();
    }

    public boolean isCapturedViewUnder(int x, int y) {
        return isViewUnder(mCapturedView, x, y);
    }
}
