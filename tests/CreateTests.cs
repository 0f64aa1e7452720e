/*
 * Builds a helper for a plain FrameLayout and checks its starting settings and idle state, that
 * MinVelocity can be changed, how the float overload scales the touch slop, and that a null
 * callback fails on the Java side.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using Xunit;

namespace Com.Calrato.Slidinguppanel.Tests
{
	public class CreateTests
	{
		class Capturing : ViewDragHelper.Callback {
			public override bool TryCaptureView (View child, int pointerId) => true;
		}

		// A helper made for a layout, with its settings from the configuration.
		[Fact]
		public void CreateGivesTheConfiguredSettings ()
		{
			var layout = new FrameLayout (Application.Context);
			ViewDragHelper helper = ViewDragHelper.Create (layout, new Capturing ());

			Assert.Equal (8, helper.TouchSlop);
			Assert.Equal (20, helper.EdgeSize);
			Assert.Equal (50f, helper.MinVelocity);
			Assert.Equal (ViewDragHelper.StateIdle, helper.ViewDragState);
			Assert.Equal (ViewDragHelper.InvalidPointer, helper.ActivePointerId);
			Assert.Null (helper.CapturedView);
			Assert.False (helper.IsDragging);

			helper.MinVelocity = 120f;
			Assert.Equal (120f, helper.MinVelocity);
			// With the extra float argument 2f, the default touch slop of 8 is expected to halve
			// to 4.
			Assert.Equal (4, ViewDragHelper.Create (layout, 2f, new Capturing ()).TouchSlop);
			Assert.Throws<Java.Lang.Throwable> (() => ViewDragHelper.Create (layout, null));
		}
	}
}
