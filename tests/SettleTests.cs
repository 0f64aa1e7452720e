/*
 * Checks how ViewDragHelper moves a view on its own: settling where a release hook chooses,
 * sliding to a point, flinging within bounds, following a given interpolator and aborting. Each
 * test starts the motion and drives it frame by frame through ContinueSettling in Settle. It then
 * checks the child's top and the recorder's log.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using Android.Views.Animations;
using Xunit;
using static Android.Views.MotionEventActions;

namespace Com.Calrato.Slidinguppanel.Tests
{
	public class SettleTests
	{
		static Panel Draggable ()
		{
			var panel = new Panel ();
			// A zero range keeps a move from capturing the child, as TouchTests shows. 400 covers
			// the travel from top 600 up to 200.
			panel.Callback.VerticalRange = 400;
			return panel;
		}

		static void Settle (ViewDragHelper helper, bool defer = false)
		{
			// The loop is bounded at 300 frames of about 16 ms, so a slide that never reports its
			// end stops after roughly five seconds instead of hanging the test.
			for (int frame = 0; frame < 300 && helper.ContinueSettling (defer); frame++)
				Thread.Sleep (16);
		}

		// A release settles the view where the callback chooses.
		[Fact]
		public void AReleaseSettlesTheViewAtTheChosenEnd ()
		{
			var panel = Draggable ();
			panel.Callback.Release = (view, xvel, yvel) => Assert.True (panel.Helper.SettleCapturedViewAt (0, 200));
			panel.Process (Down, 0, 240, 700);
			panel.Process (Move, 10, 240, 650);
			panel.Process (Up, 20, 240, 650);
			Assert.Equal (ViewDragHelper.StateSettling, panel.Helper.ViewDragState);

			Settle (panel.Helper, true);
			Assert.Equal (200, panel.Child.Top);
			var calls = panel.Callback.Calls;
			// The first three entries come from the drag. The upward release at 2500 px/s follows,
			// then state 2 as the hook starts the settle.
			Assert.Equal (new [] { "released 0,-2500", "state 2" }, calls.Skip (3).Take (2));
			Assert.StartsWith ("moved 0,200 ", calls [calls.Count - 2]);
			Assert.Equal ("state 0", calls.Last ());
		}

		[Fact]
		public void SmoothSlideViewToArrivesAndIsFalseForNoDistance ()
		{
			var panel = Draggable ();
			Assert.True (panel.Helper.SmoothSlideViewTo (panel.Child, 0, 300));
			Settle (panel.Helper);
			Assert.Equal (300, panel.Child.Top);
			Assert.Equal ("state 0", panel.Callback.Calls.Last ());

			Assert.False (panel.Helper.SmoothSlideViewTo (panel.Child, 0, 300));
			Assert.Equal (ViewDragHelper.StateIdle, panel.Helper.ViewDragState);
			Assert.Null (panel.Helper.CapturedView);

			// A callback may start the next slide as one ends.
			panel.Callback.StateChanged = state => {
				// This ends the chain: from 350 the idle hook slides to 250, and at 250 the check
				// fails, so no further slide starts.
				if (state == ViewDragHelper.StateIdle && panel.Child.Top > 250)
					panel.Helper.SmoothSlideViewTo (panel.Child, 0, 250);
			};
			panel.Helper.SmoothSlideViewTo (panel.Child, 0, 350);
			Settle (panel.Helper);
			Assert.Equal (250, panel.Child.Top);
		}

		[Fact]
		public void AFlingGoesTheWayOfTheReleaseAndStopsWithinItsBounds ()
		{
			var panel = Draggable ();
			// The bounds keep the top between 300 and 580. The upward release sends the child up,
			// so it stops at the 300 limit.
			panel.Callback.Release = (view, xvel, yvel) => panel.Helper.FlingCapturedView (0, 300, 0, 580);
			panel.Process (Down, 0, 240, 700);
			panel.Process (Move, 10, 240, 650);
			panel.Process (Up, 20, 240, 650);
			Settle (panel.Helper);
			Assert.Equal (300, panel.Child.Top);
		}

		[Fact]
		public void SettlingTheCapturedViewOutsideARelease_Throws ()
		{
			var panel = Draggable ();
			panel.Helper.CaptureChildView (panel.Child, 0);
			// Outside a release callback both calls throw, even with a view captured.
			Assert.Throws<Java.Lang.Throwable> (() => panel.Helper.SettleCapturedViewAt (0, 200));
			Assert.Throws<Java.Lang.Throwable> (() => panel.Helper.FlingCapturedView (0, 200, 0, 600));
		}

		// The default curve eases out: by a fifth of the time it is two thirds there. A linear
		// one has gone no further than the share of the time.
		[Fact]
		public void AGivenInterpolatorDrivesTheSlide ()
		{
			var panel = new Panel (new LinearInterpolator ());
			panel.Callback.VerticalRange = 400;
			var clock = Stopwatch.StartNew ();
			panel.Helper.SmoothSlideViewTo (panel.Child, 0, 200);
			Thread.Sleep (50);
			panel.Helper.ContinueSettling (false);
			// This compares the fraction of the 400 px travelled against elapsed ms over 256, plus
			// slack. After 50 ms the bound is about 0.205, some 82 px.
			Assert.InRange ((600 - panel.Child.Top) / 400.0, 0.0, clock.ElapsedMilliseconds / 256.0 + 0.01);

			Settle (panel.Helper);
			Assert.Equal (200, panel.Child.Top);
		}

		// Abort ends a slide at once, at its end point.
		[Fact]
		public void AbortPutsASlidingViewAtItsEndAndGoesIdle ()
		{
			var panel = Draggable ();
			panel.Helper.SmoothSlideViewTo (panel.Child, 0, 200);
			panel.Helper.Abort ();

			Assert.Equal (200, panel.Child.Top);
			// The move from 600 to 200 is the -400 in the single move entry.
			Assert.Equal (new [] { "state 2", "moved 0,200 by 0,-400", "state 0" }, panel.Callback.Calls);
			Assert.Equal (ViewDragHelper.StateIdle, panel.Helper.ViewDragState);
		}
	}
}
