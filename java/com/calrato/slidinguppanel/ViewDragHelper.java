package com.calrato.slidinguppanel;

import android.content.Context;
import android.view.View;
import android.view.ViewConfiguration;
import android.view.ViewGroup;
import android.view.animation.Interpolator;
import android.widget.OverScroller;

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

    public static ViewDragHelper create(ViewGroup forParent, Callback cb) {
        return create(forParent, (Interpolator) null, cb);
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
}
