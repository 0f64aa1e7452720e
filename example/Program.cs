// The start: a panel at the bottom of a 480 x 800 layout is dragged up by touch and let go, and
// the helper settles it open or closed. The program plays the host's part: it lays the views
// out, feeds the touch events in, and calls ContinueSettling each frame.
using System;
using System.Threading;
using Android.App;
using Android.Views;
using Android.Widget;
using Com.Calrato.Slidinguppanel;

namespace Example
{
	class PanelCallback : ViewDragHelper.Callback {
		public const int OpenTop = 200, ClosedTop = 600;
		static readonly string[] states = { "idle", "dragging", "settling" };
		readonly View panel;

		public PanelCallback (View panel)
		{
			this.panel = panel;
		}

		public ViewDragHelper Helper { get; set; }

		public override bool TryCaptureView (View child, int pointerId) => child == panel;
		public override int GetViewVerticalDragRange (View child) => ClosedTop - OpenTop;
		public override int ClampViewPositionVertical (View child, int top, int dy) => Math.Max (OpenTop, Math.Min (top, ClosedTop));
		public override void OnViewDragStateChanged (int state) => Console.WriteLine ($"state: {states [state]}");

		// An upward fling, or a slow release above half way, opens the panel.
		public override void OnViewReleased (View child, float xvel, float yvel)
		{
			bool open = yvel < 0 || (yvel == 0 && child.Top < (OpenTop + ClosedTop) / 2);
			Console.WriteLine ($"released at {yvel} px/s: settling {(open ? "open" : "closed")}");
			Helper.SettleCapturedViewAt (child.Left, open ? OpenTop : ClosedTop);
		}
	}

	static class Program {
		static void Main ()
		{
			var layout = new FrameLayout (Application.Context);
			var panel = new View (Application.Context);
			layout.Layout (0, 0, 480, 800);
			layout.AddView (panel);
			panel.Layout (0, PanelCallback.ClosedTop, 480, 800);
			var callback = new PanelCallback (panel);
			ViewDragHelper helper = callback.Helper = ViewDragHelper.Create (layout, callback);

			// As a layout does: each event goes to ShouldInterceptTouchEvent until it answers true,
			// the rest of the stream to ProcessTouchEvent.
			bool intercepted = false;
			void Touch (MotionEventActions action, long time, float y)
			{
				MotionEvent e = MotionEvent.Obtain (0, time, action, 240, y, MetaKeyStates.None);
				if (intercepted)
					helper.ProcessTouchEvent (e);
				else
					intercepted = helper.ShouldInterceptTouchEvent (e);
				e.Recycle ();
			}

			Touch (MotionEventActions.Down, 0, 700);
			for (int i = 1; i <= 10; i++)
				Touch (MotionEventActions.Move, i * 16, 700 - i * 15);
			Console.WriteLine ($"panel top after the drag: {panel.Top}");
			Touch (MotionEventActions.Up, 176, 550);

			while (helper.ContinueSettling (false))
				Thread.Sleep (16);
			Console.WriteLine ($"panel top after settling: {panel.Top}");
		}
	}
}
