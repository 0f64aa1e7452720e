// Stand-in for the few Xamarin.Android framework types (in Mono.Android.dll) that the example and
// the tests use: each calls the Java stand-in of the same name in android.jar through JNIEnv.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
	/// <summary>
	/// There is no application here, so its context is a plain Java Context.
	/// </summary>
	public class Application {
		static Context context;

		public static unsafe Context Context {
			get { return context ?? (context = new Context (JNIEnv.NewObject ("android/content/Context", "()V", null), JniHandleOwnership.TransferLocalRef)); }
		}
	}
}

namespace Android.Content
{
	/// <summary>
	/// Xamarin.Android declares Context abstract. Here it is a concrete class, so
	/// Application.Context can wrap a plain android/content/Context object directly.
	/// </summary>
	[Register ("android/content/Context", DoNotGenerateAcw=true)]
	public class Context : Java.Lang.Object {
		protected internal Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Android.Views
{
	public enum MotionEventActions {
		Down = 0,
		Up = 1,
		Move = 2,
		Cancel = 3,
	}

	public enum MetaKeyStates {
		None = 0,
	}

	[Register ("android/view/View", DoNotGenerateAcw=true)]
	public class View : Java.Lang.Object {
		static IntPtr java_class_handle;
		static IntPtr id_layout_IIII, id_getLeft, id_getTop, id_getRight, id_getBottom;

		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public View (Context context) : this (NewView ("android/view/View", context), JniHandleOwnership.TransferLocalRef) {}

		/// <summary>
		/// Every view class here is made from a Context alone.
		/// </summary>
		internal static unsafe IntPtr NewView (string jniClass, Context context)
		{
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			return JNIEnv.NewObject (jniClass, "(Landroid/content/Context;)V", __args);
		}

		static IntPtr class_ref {
			get { return JNIEnv.FindClass ("android/view/View", ref java_class_handle); }
		}

		[Register ("layout", "(IIII)V", "")]
		public unsafe void Layout (int l, int t, int r, int b)
		{
			if (id_layout_IIII == IntPtr.Zero)
				id_layout_IIII = JNIEnv.GetMethodID (class_ref, "layout", "(IIII)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (l);
			__args [1] = new JValue (t);
			__args [2] = new JValue (r);
			__args [3] = new JValue (b);
			JNIEnv.CallVoidMethod (Handle, id_layout_IIII, __args);
		}

		/// <summary>
		/// Unlike Xamarin.Android, where Left, Top, Right and Bottom can also be set, these four
		/// are read-only here.
		/// </summary>
		public int Left => CallIntGetter ("getLeft", ref id_getLeft);
		public int Top => CallIntGetter ("getTop", ref id_getTop);
		public int Right => CallIntGetter ("getRight", ref id_getRight);
		public int Bottom => CallIntGetter ("getBottom", ref id_getBottom);

		int CallIntGetter (string name, ref IntPtr id)
		{
			if (id == IntPtr.Zero)
				id = JNIEnv.GetMethodID (class_ref, name, "()I");
			return JNIEnv.CallIntMethod (Handle, id);
		}
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw=true)]
	public abstract class ViewGroup : View {
		static IntPtr java_class_handle;
		static IntPtr id_addView_Landroid_view_View_;

		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("addView", "(Landroid/view/View;)V", "")]
		public unsafe void AddView (View child)
		{
			if (id_addView_Landroid_view_View_ == IntPtr.Zero)
				id_addView_Landroid_view_View_ = JNIEnv.GetMethodID (JNIEnv.FindClass ("android/view/ViewGroup", ref java_class_handle), "addView", "(Landroid/view/View;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (child);
			JNIEnv.CallVoidMethod (Handle, id_addView_Landroid_view_View_, __args);
		}
	}

	[Register ("android/view/MotionEvent", DoNotGenerateAcw=true)]
	public sealed class MotionEvent : Java.Lang.Object {
		static IntPtr java_class_handle;
		static IntPtr id_obtain_JJIFFI, id_recycle;

		MotionEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr class_ref {
			get { return JNIEnv.FindClass ("android/view/MotionEvent", ref java_class_handle); }
		}

		[Register ("obtain", "(JJIFFI)Landroid/view/MotionEvent;", "")]
		public static unsafe MotionEvent Obtain (long downTime, long eventTime, MotionEventActions action, float x, float y, MetaKeyStates metaState)
		{
			if (id_obtain_JJIFFI == IntPtr.Zero)
				id_obtain_JJIFFI = JNIEnv.GetStaticMethodID (class_ref, "obtain", "(JJIFFI)Landroid/view/MotionEvent;");
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (downTime);
			__args [1] = new JValue (eventTime);
			__args [2] = new JValue ((int) action);
			__args [3] = new JValue (x);
			__args [4] = new JValue (y);
			__args [5] = new JValue ((int) metaState);
			return global::Java.Lang.Object.GetObject<MotionEvent> (JNIEnv.CallStaticObjectMethod (class_ref, id_obtain_JJIFFI, __args), JniHandleOwnership.TransferLocalRef);
		}

		[Register ("recycle", "()V", "")]
		public void Recycle ()
		{
			if (id_recycle == IntPtr.Zero)
				id_recycle = JNIEnv.GetMethodID (class_ref, "recycle", "()V");
			JNIEnv.CallVoidMethod (Handle, id_recycle);
		}
	}
}

namespace Android.Views.Animations
{
	[Register ("android/view/animation/Interpolator")]
	public interface IInterpolator : IJavaObject {
	}

	[Register ("android/view/animation/LinearInterpolator", DoNotGenerateAcw=true)]
	public class LinearInterpolator : Java.Lang.Object, IInterpolator {
		[Register (".ctor", "()V", "")]
		public unsafe LinearInterpolator () : base (JNIEnv.NewObject ("android/view/animation/LinearInterpolator", "()V", null), JniHandleOwnership.TransferLocalRef) {}
	}
}

namespace Android.Widget
{
	[Register ("android/widget/FrameLayout", DoNotGenerateAcw=true)]
	public class FrameLayout : global::Android.Views.ViewGroup {
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public FrameLayout (Context context) : base (NewView ("android/widget/FrameLayout", context), JniHandleOwnership.TransferLocalRef) {}

		protected FrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("android/widget/ScrollView", DoNotGenerateAcw=true)]
	public class ScrollView : FrameLayout {
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public ScrollView (Context context) : base (NewView ("android/widget/ScrollView", context), JniHandleOwnership.TransferLocalRef) {}
	}
}
