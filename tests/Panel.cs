/*
 * Gives the tests a fixed drag scene. Panel lays out a 480 by 800 FrameLayout with one child
 * filling its bottom 200 px, and passes a Recorder as the callback to a ViewDragHelper over that
 * layout. Recorder logs callbacks as short strings in Calls and answers the helper from public
 * fields that tests set before sending events. Intercept and Process wrap one point into a
 * MotionEvent, feed it to the helper's interception or processing path, then recycle it.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;

namespace Com.Calrato.Slidinguppanel.Tests
{
	/// <summary>
	/// A callback that captures its target, lets it move up and down no higher than it is
	/// told, and writes down what it is told.
	/// </summary>
	class Recorder : ViewDragHelper.Callback {
		/// <summary>
		/// Tests compare these strings exactly, so changing a format here breaks their assertions.
		/// </summary>
		public readonly List<string> Calls = new List<string> ();
		public View Target;
		public int VerticalRange, MinTop;
		public bool LockEdges, Reversed;
		public Action<View, float, float> Release;
		public Action<int> StateChanged;

		public override bool TryCaptureView (View child, int pointerId) => child == Target;
		public override void OnViewCaptured (View child, int pointerId) => Calls.Add ($"captured {pointerId}");

		public override void OnViewDragStateChanged (int state)
		{
			Calls.Add ($"state {state}");
			StateChanged?.Invoke (state);
		}

		public override void OnViewPositionChanged (View view, int left, int top, int dx, int dy) => Calls.Add ($"moved {left},{top} by {dx},{dy}");
		public override void OnEdgeTouched (int edges, int pointerId) => Calls.Add ($"edge touched {edges}");
		public override void OnEdgeDragStarted (int edges, int pointerId) => Calls.Add ($"edge drag {edges}");
		public override bool OnEdgeLock (int edges) => LockEdges;
		public override int GetViewVerticalDragRange (View child) => VerticalRange;
		/// <summary>
		/// There is no upper limit: with MinTop 450, a proposed top of 420 becomes 450, while 580
		/// stays 580.
		/// </summary>
		public override int ClampViewPositionVertical (View child, int top, int dy) => Math.Max (MinTop, top);
		/// <summary>
		/// Maps 0 to 1 and 1 to 0, which reverses the drawing order of a parent with two children.
		/// </summary>
		public override int GetOrderedChildIndex (int index) => Reversed ? 1 - index : base.GetOrderedChildIndex (index);

		public override void OnViewReleased (View view, float xvel, float yvel)
		{
			// The release is logged before the hook runs, so entries the hook causes, such as a
			// settle's state change, come after it.
			Calls.Add ($"released {xvel},{yvel}");
			Release?.Invoke (view, xvel, yvel);
		}
	}

	/// <summary>
	/// A layout 480 x 800 with a child 480 x 200 at its bottom, which the recorder captures.
	/// </summary>
	class Panel {
		public readonly FrameLayout Layout = new FrameLayout (Application.Context);
		public readonly View Child = new View (Application.Context);
		public readonly Recorder Callback = new Recorder ();
		public readonly ViewDragHelper Helper;

		public Panel (IInterpolator interpolator = null)
		{
			Layout.Layout (0, 0, 480, 800);
			Layout.AddView (Child);
			Child.Layout (0, 600, 480, 800);
			Callback.Target = Child;
			Helper = interpolator == null ? ViewDragHelper.Create (Layout, Callback) : ViewDragHelper.Create (Layout, interpolator, Callback);
		}

		public bool Intercept (MotionEventActions action, long time, float x, float y) => Send (Helper.ShouldInterceptTouchEvent, action, time, x, y);

		public void Process (MotionEventActions action, long time, float x, float y) => Send (e => { Helper.ProcessTouchEvent (e); return true; }, action, time, x, y);

		static bool Send (Func<MotionEvent, bool> helper, MotionEventActions action, long time, float x, float y)
		{
			// The down time is always 0, so each event's time is also its distance from the start
			// of the stream.
			MotionEvent e = MotionEvent.Obtain (0, time, action, x, y, MetaKeyStates.None);
			bool result = helper (e);
			e.Recycle ();
			return result;
		}
	}
}
