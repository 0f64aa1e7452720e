/*
 * Checks how ViewDragHelper reads touch streams on the Panel scene: when interception takes over a
 * drag, and how clamping and velocity show in the callback log. It also covers direct capture,
 * edge touches and locks, hit testing in drawing order, cancel, and the CanScroll probe. Most
 * tests send timed events through Panel.Intercept or Panel.Process and compare Recorder.Calls.
 * ScrollProbe reaches the protected CanScroll by wrapping the test helper's handle.
 */
using System;
using Android.App;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Xunit;
using static Android.Views.MotionEventActions;

namespace Com.Calrato.Slidinguppanel.Tests
{
	public class TouchTests
	{
		// A drag by touch, taken over by the parent and let go.
		[Fact]
		public void DragMovesTheChildByTheClampedMotionAndReleasesIt ()
		{
			var panel = new Panel ();
			panel.Callback.VerticalRange = 150;
			panel.Callback.MinTop = 450;

			// A touch at y 700 lands on the child, whose top is 600. The 5 px move stays inside
			// the touch slop, so nothing is captured yet.
			Assert.False (panel.Intercept (Down, 0, 240, 700));
			Assert.False (panel.Intercept (Move, 10, 240, 695));
			Assert.Empty (panel.Callback.Calls);
			// At 20 px from the down point the move passes the slop, so the child is captured and
			// interception returns true.
			Assert.True (panel.Intercept (Move, 20, 240, 680));
			Assert.True (panel.Helper.IsDragging);
			Assert.True (panel.Helper.CheckTouchSlop (ViewDragHelper.DirectionVertical));
			Assert.False (panel.Helper.CheckTouchSlop (ViewDragHelper.DirectionHorizontal, 0));
			Assert.True (panel.Helper.IsPointerDown (0));
			Assert.False (panel.Helper.IsPointerDown (1));

			panel.Process (Move, 30, 240, 660);
			// From 580, a 160 px rise would give 420, but MinTop clamps it to 450, so the logged
			// step is -130.
			panel.Process (Move, 40, 240, 500);
			panel.Process (Up, 50, 240, 500);

			// 200 px up in 50 ms.
			Assert.Equal (new [] { "captured 0", "state 1", "moved 0,580 by 0,-20", "moved 0,450 by 0,-130", "released 0,-4000", "state 0" }, panel.Callback.Calls);
			Assert.Equal (450, panel.Child.Top);
			Assert.Equal (ViewDragHelper.StateIdle, panel.Helper.ViewDragState);
			Assert.Null (panel.Helper.CapturedView);

			// Event times count from boot: a day of it must not blur the velocity.
			const long Day = 86400000;
			panel.Callback.Calls.Clear ();
			// The child now sits at 450, so y 460 is on it. Send fixes the down time at 0, so
			// these events carry a full day of time, yet 30 px in 20 ms must still read as 1500
			// px/s.
			panel.Process (Down, Day, 240, 460);
			panel.Process (Move, Day + 10, 240, 440);
			panel.Process (Up, Day + 20, 240, 430);
			Assert.Contains ("released 0,-1500", panel.Callback.Calls);
		}

		[Fact]
		public void AChildWithoutDragRangeIsNotCapturedByAMove ()
		{
			var panel = new Panel ();
			panel.Intercept (Down, 0, 240, 700);
			Assert.False (panel.Intercept (Move, 10, 240, 500));
			Assert.Empty (panel.Callback.Calls);
		}

		// A child captured directly.
		[Fact]
		public void CaptureChildViewTakesOnlyAChildOfTheParent ()
		{
			var panel = new Panel ();
			panel.Helper.CaptureChildView (panel.Child, 3);

			Assert.Same (panel.Child, panel.Helper.CapturedView);
			Assert.Equal (ViewDragHelper.StateDragging, panel.Helper.ViewDragState);
			Assert.Equal (3, panel.Helper.ActivePointerId);
			Assert.Throws<Java.Lang.Throwable> (() => panel.Helper.CaptureChildView (new View (Application.Context), 0));
		}

		// Touches and drags from the tracked edges.
		[Fact]
		public void TrackedEdgesReportTouchesAndDragsOnce ()
		{
			var panel = new Panel ();
			panel.Helper.SetEdgeTrackingEnabled (ViewDragHelper.EdgeLeft);

			// x 5 falls in the left edge zone, and the 1 in the log is the EdgeLeft flag.
			panel.Intercept (Down, 0, 5, 300);
			Assert.True (panel.Helper.IsEdgeTouched (ViewDragHelper.EdgeLeft));
			Assert.True (panel.Helper.IsEdgeTouched (ViewDragHelper.EdgeAll, 0));
			Assert.False (panel.Helper.IsEdgeTouched (ViewDragHelper.EdgeRight));
			Assert.False (panel.Helper.IsEdgeTouched (ViewDragHelper.EdgeLeft, 1));
			panel.Intercept (Move, 10, 30, 300);
			panel.Intercept (Move, 20, 60, 300);
			// The right edge isn't tracked.
			panel.Intercept (Down, 30, 475, 300);
			// A down at x 475, near the untracked right edge, adds no entry, and neither does this
			// move. The left drag was reported just once over two moves.
			panel.Intercept (Move, 40, 400, 300);
			Assert.Equal (new [] { "edge touched 1", "edge drag 1" }, panel.Callback.Calls);
		}

		[Fact]
		public void AnEdgeLockStopsADragAlongTheEdge ()
		{
			var panel = new Panel ();
			panel.Helper.SetEdgeTrackingEnabled (ViewDragHelper.EdgeLeft);
			panel.Callback.LockEdges = true;

			panel.Intercept (Down, 0, 5, 300);
			// This move runs along the edge, 3 px across and 40 down. With OnEdgeLock true, the
			// later move across reports no edge drag.
			panel.Intercept (Move, 10, 8, 340);
			panel.Intercept (Move, 20, 60, 340);
			Assert.Equal (new [] { "edge touched 1" }, panel.Callback.Calls);
		}

		// The child under a point.
		[Fact]
		public void FindTopChildUnderFollowsTheDrawingOrder ()
		{
			var panel = new Panel ();
			var top = new View (Application.Context);
			panel.Layout.AddView (top);
			top.Layout (100, 500, 300, 700);

			// The later child draws above the first, so it wins at (150, 650), where both overlap.
			// (400, 650) hits only the bottom child, and (400, 100) hits neither.
			Assert.Same (top, panel.Helper.FindTopChildUnder (150, 650));
			Assert.Same (panel.Child, panel.Helper.FindTopChildUnder (400, 650));
			Assert.Null (panel.Helper.FindTopChildUnder (400, 100));
			panel.Callback.Reversed = true;
			// Reversed makes GetOrderedChildIndex swap the two, so the first child is now on top.
			Assert.Same (panel.Child, panel.Helper.FindTopChildUnder (150, 650));

			Assert.True (panel.Helper.IsViewUnder (top, 100, 500));
			// The bounds include the left edge at 100 but not the right edge at 300.
			Assert.False (panel.Helper.IsViewUnder (top, 300, 500));
			Assert.False (panel.Helper.IsCapturedViewUnder (150, 650));
			panel.Helper.CaptureChildView (top, 0);
			Assert.True (panel.Helper.IsCapturedViewUnder (150, 650));
		}

		// Cancel forgets the stream.
		[Fact]
		public void CancelForgetsThePointers ()
		{
			var panel = new Panel ();
			panel.Process (Down, 0, 240, 700);
			Assert.Equal (0, panel.Helper.ActivePointerId);

			panel.Helper.Cancel ();
			Assert.False (panel.Helper.IsPointerDown (0));
			Assert.Equal (ViewDragHelper.InvalidPointer, panel.Helper.ActivePointerId);
		}

		class ScrollProbe : ViewDragHelper {
			/// <summary>
			/// Shares the helper's Java object without taking ownership, so that the protected
			/// CanScroll can be called.
			/// </summary>
			public ScrollProbe (ViewDragHelper created) : base (created.Handle, JniHandleOwnership.DoNotTransfer) {}

			/// <summary>
			/// With checkV false, v itself is skipped and only its descendants under (x, y) are
			/// asked.
			/// </summary>
			public bool Probe (View v, int dx, int dy, int x, int y) => CanScroll (v, false, dx, dy, x, y);
		}

		// Whether a descendant under the finger would scroll instead.
		[Fact]
		public void CanScrollFindsAScrollViewThatCanScrollThatWay ()
		{
			var panel = new Panel ();
			var scroll = new ScrollView (Application.Context);
			var content = new View (Application.Context);
			panel.Layout.AddView (scroll);
			scroll.Layout (0, 0, 480, 400);
			scroll.AddView (content);
			content.Layout (0, 0, 480, 1000);
			var probe = new ScrollProbe (panel.Helper);

			// The scroll view spans y 0 to 400 over content 1000 tall, so at (240, 200) it still
			// has content below to show.
			Assert.True (probe.Probe (panel.Layout, 0, -10, 240, 200));
			// At its top it can't scroll back, and the plain child can't scroll at all.
			Assert.False (probe.Probe (panel.Layout, 0, 10, 240, 200));
			Assert.False (probe.Probe (panel.Layout, 0, -10, 240, 700));
		}
	}
}
