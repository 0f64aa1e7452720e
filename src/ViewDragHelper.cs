/*
 * Exposes the Java class com/calrato/slidinguppanel/ViewDragHelper and its nested abstract
 * Callback to C# through JNI. Outgoing calls follow one path: look up and cache a JNI method ID on
 * first use, pack the arguments into a stack-allocated JValue array in signature order, then call
 * the Java method. The call is virtual when the object's type is exactly the bound type, and
 * non-virtual against ThresholdClass when it is a managed subclass. Calls from Java into managed
 * overrides go the other way: a handler getter, named in each Register attribute, supplies a
 * delegate to a static n_ method, which rebuilds managed wrappers from the raw handles and calls
 * the virtual C# member. Instances come from the static Create overloads. All method IDs,
 * delegates and class handles are static fields shared by every instance.
 */
using System;
using Android.Runtime;

namespace Com.Calrato.Slidinguppanel
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calrato.slidinguppanel']/class[@name='ViewDragHelper']"
	[Register ("com/calrato/slidinguppanel/ViewDragHelper", DoNotGenerateAcw=true)]
	public class ViewDragHelper : global::Java.Lang.Object {
		/// <summary>
		/// The Register name ties the constant to the Java field of the same name, but the value is
		/// a plain compiled-in int that is passed to Java unchanged. DirectionAll (3) is
		/// DirectionHorizontal (1) OR-ed with DirectionVertical (2), so a caller can test either
		/// bit with a mask.
		/// </summary>
		[Register ("DIRECTION_ALL")]
		public const int DirectionAll = 3;

		[Register ("DIRECTION_HORIZONTAL")]
		public const int DirectionHorizontal = 1;

		[Register ("DIRECTION_VERTICAL")]
		public const int DirectionVertical = 2;

		/// <summary>
		/// The edge values are single bits (left 1, right 2, top 4, bottom 8), and EdgeAll is all
		/// four OR-ed together: 1|2|4|8 = 15. Combinations are built the same way, for example
		/// EdgeLeft|EdgeTop = 5. These ints are what SetEdgeTrackingEnabled and IsEdgeTouched take
		/// and what OnEdgeTouched, OnEdgeDragStarted and OnEdgeLock receive.
		/// </summary>
		[Register ("EDGE_ALL")]
		public const int EdgeAll = 15;

		[Register ("EDGE_BOTTOM")]
		public const int EdgeBottom = 8;

		[Register ("EDGE_LEFT")]
		public const int EdgeLeft = 1;

		[Register ("EDGE_RIGHT")]
		public const int EdgeRight = 2;

		[Register ("EDGE_TOP")]
		public const int EdgeTop = 4;

		/// <summary>
		/// This value is the sentinel to compare against ActivePointerId and the pointer-id
		/// arguments of the capture and pointer methods. Since it is -1, it cannot collide with a
		/// non-negative id.
		/// </summary>
		[Register ("INVALID_POINTER")]
		public const int InvalidPointer = -1;

		/// <summary>
		/// These three ints are the values to compare against ViewDragState and the argument of
		/// Callback.OnViewDragStateChanged. They are plain ints, not an enum, so nothing here
		/// rejects other values.
		/// </summary>
		[Register ("STATE_DRAGGING")]
		public const int StateDragging = 1;

		[Register ("STATE_IDLE")]
		public const int StateIdle = 0;

		[Register ("STATE_SETTLING")]
		public const int StateSettling = 2;
		/// <summary>
		/// Holds the cached global reference to the Java class. JNIEnv.FindClass fills it on the
		/// first lookup through class_ref and returns it on later ones.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup in this class and the static Create calls resolve against this
		/// class reference. Reading it before any member is called triggers the one-time FindClass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/calrato/slidinguppanel/ViewDragHelper", ref java_class_handle);
			}
		}

		/// <summary>
		/// This is the class used for the non-virtual branch of every instance call. Because it is
		/// the bound Java class, a non-virtual call always lands on that class's own implementation
		/// rather than on an override in a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each instance method compares GetType() with this type to choose between virtual and
		/// non-virtual dispatch. Only an object whose runtime type is exactly ViewDragHelper takes
		/// the plain virtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ViewDragHelper); }
		}

		/// <summary>
		/// This constructor wraps an existing Java object. The transfer flag says whether the
		/// wrapper takes ownership of the given reference. There is no public constructor, so
		/// managed code obtains instances through the Create overloads, which pass
		/// TransferLocalRef.
		/// </summary>
		protected ViewDragHelper (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Holds the lazily created delegate for Java-to-managed calls of getActivePointerId. The
		/// cb_ and id_ fields are static and shared, so each is created at most once per successful
		/// lookup, not once per instance.
		/// </summary>
		static Delegate cb_getActivePointerId;
		static IntPtr id_getActivePointerId;
#pragma warning disable 0169
		/// <summary>
		/// The name of this method appears as the third argument of the getter's Register
		/// attribute. The runtime looks it up by that name when it registers a managed subclass's
		/// override with Java, so nothing in C# calls it directly, and renaming it breaks the link.
		/// </summary>
		static Delegate GetGetActivePointerIdHandler ()
		{
			if (cb_getActivePointerId == null)
				cb_getActivePointerId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetActivePointerId);
			return cb_getActivePointerId;
		}

		/// <summary>
		/// This is the entry point Java reaches when a managed subclass overrides ActivePointerId.
		/// It turns the raw this-handle back into the managed wrapper without taking ownership,
		/// because JNI owns that local reference for the duration of the call. It then reads the
		/// virtual property, so the override runs.
		/// </summary>
		static int n_GetActivePointerId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calrato.Slidinguppanel.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Com.Calrato.Slidinguppanel.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ActivePointerId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrato.slidinguppanel']/class[@name='ViewDragHelper']/method[@name='getActivePointerId' and count(parameter)=0]"
		public virtual int ActivePointerId {
			// The descriptor "()I" means no parameters and an int return. It must match the Java
			// method exactly, or GetMethodID fails at the first call.
			[Register ("getActivePointerId", "()I", "GetGetActivePointerIdHandler")]
			get {
				// The ID is resolved against class_ref once and then reused. A zero value means it
				// has not been looked up yet.
				if (id_getActivePointerId == IntPtr.Zero)
					id_getActivePointerId = JNIEnv.GetMethodID (class_ref, "getActivePointerId", "()I");
				// A plain virtual JNI call lets the Java object's own class pick the
				// implementation. For a managed subclass the call goes non-virtually to
				// ThresholdClass instead. That way a C# override that calls base reaches the Java
				// body, rather than being routed through the Java subclass back into the same
				// override and recursing. The non-virtual branch looks up its method ID on every
				// call instead of using the cache.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getActivePointerId);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getActivePointerId", "()I"));
			}
		}
		/// <summary>
		/// These are the delegate and method-ID caches for getCapturedView. This is the first
		/// member here that returns an object, so results are handed across as JNI references
		/// rather than primitives.
		/// </summary>
		static Delegate cb_getCapturedView;
		static IntPtr id_getCapturedView;
#pragma warning disable 0169
		/// <summary>
		/// This handler getter is referenced by name from the CapturedView getter's Register
		/// attribute. It builds the delegate with a Func that returns IntPtr, because the Java side
		/// expects a JNI object reference back.
		/// </summary>
		static Delegate GetGetCapturedViewHandler ()
		{
			if (cb_getCapturedView == null)
				cb_getCapturedView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCapturedView);
			return cb_getCapturedView;
		}

		static IntPtr n_GetCapturedView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calrato.Slidinguppanel.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Com.Calrato.Slidinguppanel.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed View returned by an override is converted into a fresh local JNI
			// reference for Java to receive. Returning the managed object itself would not be a
			// value Java can use.
			return JNIEnv.ToLocalJniHandle (__this.CapturedView);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrato.slidinguppanel']/class[@name='ViewDragHelper']/method[@name='getCapturedView' and count(parameter)=0]"
		public virtual global::Android.Views.View CapturedView {
			// The descriptor "()Landroid/view/View;" means no parameters and an android.view.View
			// result. The L...; form names an object type.
			[Register ("getCapturedView", "()Landroid/view/View;", "GetGetCapturedViewHandler")]
			get {
				if (id_getCapturedView == IntPtr.Zero)
					id_getCapturedView = JNIEnv.GetMethodID (class_ref, "getCapturedView", "()Landroid/view/View;");
				// The Java method returns a new local reference. Passing TransferLocalRef lets
				// GetObject take ownership of it while producing or reusing the managed View
				// wrapper, so the caller does not release it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getCapturedView), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCapturedView", "()Landroid/view/View;")), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// These are the delegate and method-ID caches for getEdgeSize, an int getter that follows
		/// the same pattern as ActivePointerId.
		/// </summary>
		static Delegate cb_getEdgeSize;
		static IntPtr id_getEdgeSize;
#pragma warning disable 0169
		static Delegate GetGetEdgeSizeHandler ()
		{
			if (cb_getEdgeSize == null)
				cb_getEdgeSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEdgeSize);
			return cb_getEdgeSize;
		}

		static int n_GetEdgeSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calrato.Slidinguppanel.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Com.Calrato.Slidinguppanel.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EdgeSize;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrato.slidinguppanel']/class[@name='ViewDragHelper']/method[@name='getEdgeSize' and count(parameter)=0]"
		public virtual int EdgeSize {
			// The EdgeSize getter is registered with "()I": no parameters and an int return.
			[Register ("getEdgeSize", "()I", "GetGetEdgeSizeHandler")]
			get {
				if (id_getEdgeSize == IntPtr.Zero)
					id_getEdgeSize = JNIEnv.GetMethodID (class_ref, "getEdgeSize", "()I");
				// An exact ViewDragHelper calls Java virtually. A managed subclass is routed
				// non-virtually to the Java base implementation, so base.EdgeSize in an override
				// does not recurse.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getEdgeSize);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEdgeSize", "()I"));
			}
		}
		/// <summary>
		/// These are the caches for isDragging. Its JNI descriptor uses Z, the JNI code for
		/// boolean.
		/// </summary>
		static Delegate cb_isDragging;
		static IntPtr id_isDragging;
#pragma warning disable 0169
		static Delegate GetIsDraggingHandler ()
		{
			if (cb_isDragging == null)
				cb_isDragging = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDragging);
			return cb_isDragging;
		}

		/// <summary>
		/// This is the Java-to-managed bridge for isDragging. The bool result of the virtual C#
		/// property goes straight back to Java as a JNI boolean.
		/// </summary>
		static bool n_IsDragging (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calrato.Slidinguppanel.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Com.Calrato.Slidinguppanel.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDragging;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrato.slidinguppanel']/class[@name='ViewDragHelper']/method[@name='isDragging' and count(parameter)=0]"
		public virtual bool IsDragging {
			[Register ("isDragging", "()Z", "GetIsDraggingHandler")]
			get {
				if (id_isDragging == IntPtr.Zero)
					id_isDragging = JNIEnv.GetMethodID (class_ref, "isDragging", "()Z");
				// The boolean variants of the JNI call helpers are used here because the
				// descriptor's return type is Z.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isDragging);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDragging", "()Z"));
			}
		}
		/// <summary>
		/// This is the delegate cache for the MinVelocity getter. The getter's method ID sits below
		/// with the setter's fields, but it is used only by the getter.
		/// </summary>
		static Delegate cb_getMinVelocity;
#pragma warning disable 0169
		static Delegate GetGetMinVelocityHandler ()
		{
			if (cb_getMinVelocity == null)
				cb_getMinVelocity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMinVelocity);
			return cb_getMinVelocity;
		}

		static float n_GetMinVelocity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calrato.Slidinguppanel.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Com.Calrato.Slidinguppanel.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinVelocity;
		}
#pragma warning restore 0169
		/// <summary>
		/// The getter and setter of MinVelocity map to two separate Java methods, so each accessor
		/// has its own delegate and method-ID cache.
		/// </summary>
		static Delegate cb_setMinVelocity_F;
		static IntPtr id_getMinVelocity;
		static IntPtr id_setMinVelocity_F;
#pragma warning disable 0169
		static Delegate GetSetMinVelocity_FHandler ()
		{
			if (cb_setMinVelocity_F == null)
				cb_setMinVelocity_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetMinVelocity_F);
			return cb_setMinVelocity_F;
		}

		/// <summary>
		/// When Java calls setMinVelocity on an object whose managed class overrides MinVelocity,
		/// this assigns the float through the virtual setter so the override sees the value.
		/// </summary>
		static void n_SetMinVelocity_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Calrato.Slidinguppanel.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Com.Calrato.Slidinguppanel.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MinVelocity = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrato.slidinguppanel']/class[@name='ViewDragHelper']/method[@name='getMinVelocity' and count(parameter)=0]"
		public virtual unsafe float MinVelocity {
			// The getter's descriptor "()F" means no parameters and a float return. The setter
			// below uses "(F)V": one float and no return.
			[Register ("getMinVelocity", "()F", "GetGetMinVelocityHandler")]
			get {
				if (id_getMinVelocity == IntPtr.Zero)
					id_getMinVelocity = JNIEnv.GetMethodID (class_ref, "getMinVelocity", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getMinVelocity);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinVelocity", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calrato.slidinguppanel']/class[@name='ViewDragHelper']/method[@name='setMinVelocity' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setMinVelocity", "(F)V", "GetSetMinVelocity_FHandler")]
			set {
				// The setter's method ID is cached separately from the getter's, because "(F)V"
				// and "()F" are different Java methods.
				if (id_setMinVelocity_F == IntPtr.Zero)
					id_setMinVelocity_F = JNIEnv.GetMethodID (class_ref, "setMinVelocity", "(F)V");
				// The array lives on the stack for this call only. One slot holds the single
				// float, in the position the "(F)V" signature gives it.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The setter dispatches the same way as the getters: virtual for an exact
				// ViewDragHelper, non-virtual to ThresholdClass for a managed subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMinVelocity_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMinVelocity", "(F)V"), __args);
			}
		}
		/// <summary>
		/// These are the caches for getTouchSlop, an int getter. Its value is read from Java on
		/// every access and is not stored on the managed side.
		/// </summary>
		static Delegate cb_getTouchSlop;
		static IntPtr id_getTouchSlop;
#pragma warning disable 0169
		static Delegate GetGetTouchSlopHandler ()
		{
			if (cb_getTouchSlop == null)
				cb_getTouchSlop = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTouchSlop);
			return cb_getTouchSlop;
		}

		static int n_GetTouchSlop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calrato.Slidinguppanel.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Com.Calrato.Slidinguppanel.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TouchSlop;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrato.slidinguppanel']/class[@name='ViewDragHelper']/method[@name='getTouchSlop' and count(parameter)=0]"
		public virtual int TouchSlop {
			[Register ("getTouchSlop", "()I", "GetGetTouchSlopHandler")]
			get {
				if (id_getTouchSlop == IntPtr.Zero)
					id_getTouchSlop = JNIEnv.GetMethodID (class_ref, "getTouchSlop", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getTouchSlop);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTouchSlop", "()I"));
			}
		}
		/// <summary>
		/// These are the caches for getViewDragState. The int it returns is meant to be compared
		/// with the StateIdle, StateDragging and StateSettling constants above.
		/// </summary>
		static Delegate cb_getViewDragState;
		static IntPtr id_getViewDragState;
#pragma warning disable 0169
		static Delegate GetGetViewDragStateHandler ()
		{
			if (cb_getViewDragState == null)
				cb_getViewDragState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetViewDragState);
			return cb_getViewDragState;
		}

		static int n_GetViewDragState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calrato.Slidinguppanel.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Com.Calrato.Slidinguppanel.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ViewDragState;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrato.slidinguppanel']/class[@name='ViewDragHelper']/method[@name='getViewDragState' and count(parameter)=0]"
		public virtual int ViewDragState {
			// The ViewDragState getter is registered with "()I". Nothing on the managed side maps
			// the result to an enum or checks its range.
			[Register ("getViewDragState", "()I", "GetGetViewDragStateHandler")]
			get {
				if (id_getViewDragState == IntPtr.Zero)
					id_getViewDragState = JNIEnv.GetMethodID (class_ref, "getViewDragState", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getViewDragState);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getViewDragState", "()I"));
			}
		}
		/// <summary>
		/// These are the caches for abort, a no-argument void method. Its delegate type is an
		/// Action, because nothing is returned to Java.
		/// </summary>
		static Delegate cb_abort;
		static IntPtr id_abort;
#pragma warning disable 0169
		static Delegate GetAbortHandler ()
		{
			if (cb_abort == null)
				cb_abort = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Abort);
			return cb_abort;
		}

		/// <summary>
		/// This bridge only calls the virtual Abort, so a managed override runs when Java invokes
		/// abort on a managed subclass.
		/// </summary>
		static void n_Abort (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calrato.Slidinguppanel.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Com.Calrato.Slidinguppanel.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Abort ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrato.slidinguppanel']/class[@name='ViewDragHelper']/method[@name='abort' and count(parameter)=0]"
		[Register ("abort", "()V", "GetAbortHandler")]
		public virtual void Abort ()
		{
			// Abort takes no arguments, so no JValue array is built. The descriptor "()V" means no
			// parameters and a void return.
			if (id_abort == IntPtr.Zero)
				id_abort = JNIEnv.GetMethodID (class_ref, "abort", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_abort);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "abort", "()V"));
		}

		/// <summary>
		/// These are the caches for canScroll. Its descriptor "(Landroid/view/View;ZIIII)Z" means a
		/// View, a boolean and four ints, returning a boolean. The field names encode that
		/// signature so overloads do not share a cache.
		/// </summary>
		static Delegate cb_canScroll_Landroid_view_View_ZIIII;
		static IntPtr id_canScroll_Landroid_view_View_ZIIII;
#pragma warning disable 0169
		static Delegate GetCanScroll_Landroid_view_View_ZIIIIHandler ()
		{
			if (cb_canScroll_Landroid_view_View_ZIIII == null)
				cb_canScroll_Landroid_view_View_ZIIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, int, int, int, int, bool>) n_CanScroll_Landroid_view_View_ZIIII);
			return cb_canScroll_Landroid_view_View_ZIIII;
		}

		/// <summary>
		/// This bridge receives the View as a raw handle and the boolean and four ints as
		/// primitives. It rebuilds the View wrapper before calling the protected virtual CanScroll.
		/// </summary>
		static bool n_CanScroll_Landroid_view_View_ZIIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, int p2, int p3, int p4, int p5)
		{
			global::Com.Calrato.Slidinguppanel.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Com.Calrato.Slidinguppanel.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer is used because the argument reference belongs to the JNI call frame.
			// The wrapper must not release it.
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.CanScroll (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrato.slidinguppanel']/class[@name='ViewDragHelper']/method[@name='canScroll' and count(parameter)=6 and parameter[1][@type='android.view.View'] and parameter[2][@type='boolean'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register ("canScroll", "(Landroid/view/View;ZIIII)Z", "GetCanScroll_Landroid_view_View_ZIIIIHandler")]
		protected virtual unsafe bool CanScroll (global::Android.Views.View p0, bool p1, int p2, int p3, int p4, int p5)
		{
			// CanScroll is protected, so only subclasses call it from managed code. It still
			// caches its method ID like the public members.
			if (id_canScroll_Landroid_view_View_ZIIII == IntPtr.Zero)
				id_canScroll_Landroid_view_View_ZIIII = JNIEnv.GetMethodID (class_ref, "canScroll", "(Landroid/view/View;ZIIII)Z");
			// Six slots are needed, one per Java parameter. The index order 0 to 5 must follow the
			// descriptor: View, boolean, then the four ints in the order p2 to p5.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_canScroll_Landroid_view_View_ZIIII, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canScroll", "(Landroid/view/View;ZIIII)Z"), __args);
		}

		/// <summary>
		/// These are the caches for cancel, another no-argument void method, with the same shape as
		/// abort.
		/// </summary>
		static Delegate cb_cancel;
		static IntPtr id_cancel;
#pragma warning disable 0169
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
			return cb_cancel;
		}

		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calrato.Slidinguppanel.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Com.Calrato.Slidinguppanel.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cancel ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrato.slidinguppanel']/class[@name='ViewDragHelper']/method[@name='cancel' and count(parameter)=0]"
		[Register ("cancel", "()V", "GetCancelHandler")]
		public virtual void Cancel ()
		{
			// The descriptor "()V" is resolved once against class_ref. The non-virtual branch
			// resolves it again against ThresholdClass on each call.
			if (id_cancel == IntPtr.Zero)
				id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_cancel);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancel", "()V"));
		}

		/// <summary>
		/// These are the caches for captureChildView. Its descriptor "(Landroid/view/View;I)V"
		/// means a View and an int, with a void return.
		/// </summary>
		static Delegate cb_captureChildView_Landroid_view_View_I;
		static IntPtr id_captureChildView_Landroid_view_View_I;
#pragma warning disable 0169
		static Delegate GetCaptureChildView_Landroid_view_View_IHandler ()
		{
			if (cb_captureChildView_Landroid_view_View_I == null)
				cb_captureChildView_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_CaptureChildView_Landroid_view_View_I);
			return cb_captureChildView_Landroid_view_View_I;
		}

		/// <summary>
		/// This bridge rebuilds the View wrapper without taking ownership and forwards the int
		/// unchanged to the virtual CaptureChildView.
		/// </summary>
		static void n_CaptureChildView_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Calrato.Slidinguppanel.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Com.Calrato.Slidinguppanel.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CaptureChildView (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrato.slidinguppanel']/class[@name='ViewDragHelper']/method[@name='captureChildView' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
		[Register ("captureChildView", "(Landroid/view/View;I)V", "GetCaptureChildView_Landroid_view_View_IHandler")]
		public virtual unsafe void CaptureChildView (global::Android.Views.View p0, int p1)
		{
			if (id_captureChildView_Landroid_view_View_I == IntPtr.Zero)
				id_captureChildView_Landroid_view_View_I = JNIEnv.GetMethodID (class_ref, "captureChildView", "(Landroid/view/View;I)V");
			// Two slots hold the View and the int in signature order. Swapping them would pass a
			// mistyped JValue that the Java method would misread.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_captureChildView_Landroid_view_View_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "captureChildView", "(Landroid/view/View;I)V"), __args);
		}
		/// <summary>
		/// These caches belong to the one-int overload of checkTouchSlop, "(I)Z". The two-int
		/// overload below keeps separate fields because JNI treats the overloads as distinct
		/// methods.
		/// </summary>
		static Delegate cb_checkTouchSlop_I;
		static IntPtr id_checkTouchSlop_I;
#pragma warning disable 0169
		static Delegate GetCheckTouchSlop_IHandler ()
		{
			if (cb_checkTouchSlop_I == null)
				cb_checkTouchSlop_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_CheckTouchSlop_I);
			return cb_checkTouchSlop_I;
		}

		static bool n_CheckTouchSlop_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Calrato.Slidinguppanel.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Com.Calrato.Slidinguppanel.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CheckTouchSlop (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrato.slidinguppanel']/class[@name='ViewDragHelper']/method[@name='checkTouchSlop' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("checkTouchSlop", "(I)Z", "GetCheckTouchSlop_IHandler")]
		public virtual unsafe bool CheckTouchSlop (int p0)
		{
			if (id_checkTouchSlop_I == IntPtr.Zero)
				id_checkTouchSlop_I = JNIEnv.GetMethodID (class_ref, "checkTouchSlop", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_checkTouchSlop_I, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkTouchSlop", "(I)Z"), __args);
		}
		/// <summary>
		/// These caches belong to the two-int overload "(II)Z". C# overload resolution picks
		/// between the two CheckTouchSlop methods by argument count, and each one binds to its
		/// matching Java signature.
		/// </summary>
		static Delegate cb_checkTouchSlop_II;
		static IntPtr id_checkTouchSlop_II;
#pragma warning disable 0169
		static Delegate GetCheckTouchSlop_IIHandler ()
		{
			if (cb_checkTouchSlop_II == null)
				cb_checkTouchSlop_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool>) n_CheckTouchSlop_II);
			return cb_checkTouchSlop_II;
		}

		/// <summary>
		/// This bridge forwards both ints to the two-argument C# overload, so a managed override of
		/// either overload is reached only through its own handler.
		/// </summary>
		static bool n_CheckTouchSlop_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Calrato.Slidinguppanel.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Com.Calrato.Slidinguppanel.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CheckTouchSlop (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrato.slidinguppanel']/class[@name='ViewDragHelper']/method[@name='checkTouchSlop' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("checkTouchSlop", "(II)Z", "GetCheckTouchSlop_IIHandler")]
		public virtual unsafe bool CheckTouchSlop (int p0, int p1)
		{
			// The ID is looked up with "(II)Z". Using the one-int descriptor here would bind the
			// call to the wrong Java overload.
			if (id_checkTouchSlop_II == IntPtr.Zero)
				id_checkTouchSlop_II = JNIEnv.GetMethodID (class_ref, "checkTouchSlop", "(II)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_checkTouchSlop_II, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkTouchSlop", "(II)Z"), __args);
		}

		/// <summary>
		/// These are the caches for continueSettling, which takes one boolean and returns a boolean
		/// ("(Z)Z").
		/// </summary>
		static Delegate cb_continueSettling_Z;
		static IntPtr id_continueSettling_Z;
#pragma warning disable 0169
		static Delegate GetContinueSettling_ZHandler ()
		{
			if (cb_continueSettling_Z == null)
				cb_continueSettling_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool>) n_ContinueSettling_Z);
			return cb_continueSettling_Z;
		}

		static bool n_ContinueSettling_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Calrato.Slidinguppanel.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Com.Calrato.Slidinguppanel.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ContinueSettling (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrato.slidinguppanel']/class[@name='ViewDragHelper']/method[@name='continueSettling' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("continueSettling", "(Z)Z", "GetContinueSettling_ZHandler")]
		public virtual unsafe bool ContinueSettling (bool p0)
		{
			// The boolean argument is wrapped in a JValue like the ints, and the boolean result
			// comes back through the boolean call helpers.
			if (id_continueSettling_Z == IntPtr.Zero)
				id_continueSettling_Z = JNIEnv.GetMethodID (class_ref, "continueSettling", "(Z)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_continueSettling_Z, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "continueSettling", "(Z)Z"), __args);
		}
		/// <summary>
		/// This method ID cache is for the three-argument static create (ViewGroup, Interpolator,
		/// Callback). Static methods have no delegate cache, because Java never calls them as
		/// overridable instance methods. The empty connector in their Register attributes reflects
		/// that.
		/// </summary>
		static IntPtr id_create_Landroid_view_ViewGroup_Landroid_view_animation_Interpolator_Lcom_calrato_slidinguppanel_ViewDragHelper_Callback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrato.slidinguppanel']/class[@name='ViewDragHelper']/method[@name='create' and count(parameter)=3 and parameter[1][@type='android.view.ViewGroup'] and parameter[2][@type='android.view.animation.Interpolator'] and parameter[3][@type='com.calrato.slidinguppanel.ViewDragHelper.Callback']]"
		[Register ("create", "(Landroid/view/ViewGroup;Landroid/view/animation/Interpolator;Lcom/calrato/slidinguppanel/ViewDragHelper$Callback;)Lcom/calrato/slidinguppanel/ViewDragHelper;", "")]
		public static unsafe global::Com.Calrato.Slidinguppanel.ViewDragHelper Create (global::Android.Views.ViewGroup p0, global::Android.Views.Animations.IInterpolator p1, global::Com.Calrato.Slidinguppanel.ViewDragHelper.Callback p2)
		{
			// GetStaticMethodID is required here: create is static, and GetMethodID would not find
			// it.
			if (id_create_Landroid_view_ViewGroup_Landroid_view_animation_Interpolator_Lcom_calrato_slidinguppanel_ViewDragHelper_Callback_ == IntPtr.Zero)
				id_create_Landroid_view_ViewGroup_Landroid_view_animation_Interpolator_Lcom_calrato_slidinguppanel_ViewDragHelper_Callback_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Landroid/view/ViewGroup;Landroid/view/animation/Interpolator;Lcom/calrato/slidinguppanel/ViewDragHelper$Callback;)Lcom/calrato/slidinguppanel/ViewDragHelper;");
			// Three slots hold the ViewGroup, the interpolator and the Callback, in the order of
			// the descriptor.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The Java factory returns a new local reference. GetObject with TransferLocalRef
			// takes ownership of it and yields the managed ViewDragHelper wrapper, which is what
			// managed callers use as their instance.
			return global::Java.Lang.Object.GetObject<global::Com.Calrato.Slidinguppanel.ViewDragHelper> (JNIEnv.CallStaticObjectMethod(class_ref, id_create_Landroid_view_ViewGroup_Landroid_view_animation_Interpolator_Lcom_calrato_slidinguppanel_ViewDragHelper_Callback_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// This is the cache for the two-argument create (ViewGroup, Callback). It has no
		/// interpolator and no float, so its descriptor and cached ID differ from the other three
		/// overloads.
		/// </summary>
		static IntPtr id_create_Landroid_view_ViewGroup_Lcom_calrato_slidinguppanel_ViewDragHelper_Callback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrato.slidinguppanel']/class[@name='ViewDragHelper']/method[@name='create' and count(parameter)=2 and parameter[1][@type='android.view.ViewGroup'] and parameter[2][@type='com.calrato.slidinguppanel.ViewDragHelper.Callback']]"
		[Register ("create", "(Landroid/view/ViewGroup;Lcom/calrato/slidinguppanel/ViewDragHelper$Callback;)Lcom/calrato/slidinguppanel/ViewDragHelper;", "")]
		public static unsafe global::Com.Calrato.Slidinguppanel.ViewDragHelper Create (global::Android.Views.ViewGroup p0, global::Com.Calrato.Slidinguppanel.ViewDragHelper.Callback p1)
		{
			if (id_create_Landroid_view_ViewGroup_Lcom_calrato_slidinguppanel_ViewDragHelper_Callback_ == IntPtr.Zero)
				id_create_Landroid_view_ViewGroup_Lcom_calrato_slidinguppanel_ViewDragHelper_Callback_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Landroid/view/ViewGroup;Lcom/calrato/slidinguppanel/ViewDragHelper$Callback;)Lcom/calrato/slidinguppanel/ViewDragHelper;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return global::Java.Lang.Object.GetObject<global::Com.Calrato.Slidinguppanel.ViewDragHelper> (JNIEnv.CallStaticObjectMethod(class_ref, id_create_Landroid_view_ViewGroup_Lcom_calrato_slidinguppanel_ViewDragHelper_Callback_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// This is the cache for the four-argument create. An F after the ViewGroup in the
		/// descriptor marks a float parameter, followed by the Interpolator and the Callback.
		/// </summary>
		static IntPtr id_create_Landroid_view_ViewGroup_FLandroid_view_animation_Interpolator_Lcom_calrato_slidinguppanel_ViewDragHelper_Callback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrato.slidinguppanel']/class[@name='ViewDragHelper']/method[@name='create' and count(parameter)=4 and parameter[1][@type='android.view.ViewGroup'] and parameter[2][@type='float'] and parameter[3][@type='android.view.animation.Interpolator'] and parameter[4][@type='com.calrato.slidinguppanel.ViewDragHelper.Callback']]"
		[Register ("create", "(Landroid/view/ViewGroup;FLandroid/view/animation/Interpolator;Lcom/calrato/slidinguppanel/ViewDragHelper$Callback;)Lcom/calrato/slidinguppanel/ViewDragHelper;", "")]
		public static unsafe global::Com.Calrato.Slidinguppanel.ViewDragHelper Create (global::Android.Views.ViewGroup p0, float p1, global::Android.Views.Animations.IInterpolator p2, global::Com.Calrato.Slidinguppanel.ViewDragHelper.Callback p3)
		{
			if (id_create_Landroid_view_ViewGroup_FLandroid_view_animation_Interpolator_Lcom_calrato_slidinguppanel_ViewDragHelper_Callback_ == IntPtr.Zero)
				id_create_Landroid_view_ViewGroup_FLandroid_view_animation_Interpolator_Lcom_calrato_slidinguppanel_ViewDragHelper_Callback_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Landroid/view/ViewGroup;FLandroid/view/animation/Interpolator;Lcom/calrato/slidinguppanel/ViewDragHelper$Callback;)Lcom/calrato/slidinguppanel/ViewDragHelper;");
			// Four slots are filled: the float sits in slot 1 between the ViewGroup and the
			// interpolator, exactly where the descriptor's F appears.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			return global::Java.Lang.Object.GetObject<global::Com.Calrato.Slidinguppanel.ViewDragHelper> (JNIEnv.CallStaticObjectMethod(class_ref, id_create_Landroid_view_ViewGroup_FLandroid_view_animation_Interpolator_Lcom_calrato_slidinguppanel_ViewDragHelper_Callback_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// This is the cache for the three-argument create with a float but no interpolator. Its
		/// descriptor has the same parameter count as the first overload, so the two are told apart
		/// by their types alone.
		/// </summary>
		static IntPtr id_create_Landroid_view_ViewGroup_FLcom_calrato_slidinguppanel_ViewDragHelper_Callback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrato.slidinguppanel']/class[@name='ViewDragHelper']/method[@name='create' and count(parameter)=3 and parameter[1][@type='android.view.ViewGroup'] and parameter[2][@type='float'] and parameter[3][@type='com.calrato.slidinguppanel.ViewDragHelper.Callback']]"
		[Register ("create", "(Landroid/view/ViewGroup;FLcom/calrato/slidinguppanel/ViewDragHelper$Callback;)Lcom/calrato/slidinguppanel/ViewDragHelper;", "")]
		public static unsafe global::Com.Calrato.Slidinguppanel.ViewDragHelper Create (global::Android.Views.ViewGroup p0, float p1, global::Com.Calrato.Slidinguppanel.ViewDragHelper.Callback p2)
		{
			if (id_create_Landroid_view_ViewGroup_FLcom_calrato_slidinguppanel_ViewDragHelper_Callback_ == IntPtr.Zero)
				id_create_Landroid_view_ViewGroup_FLcom_calrato_slidinguppanel_ViewDragHelper_Callback_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Landroid/view/ViewGroup;FLcom/calrato/slidinguppanel/ViewDragHelper$Callback;)Lcom/calrato/slidinguppanel/ViewDragHelper;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			return global::Java.Lang.Object.GetObject<global::Com.Calrato.Slidinguppanel.ViewDragHelper> (JNIEnv.CallStaticObjectMethod(class_ref, id_create_Landroid_view_ViewGroup_FLcom_calrato_slidinguppanel_ViewDragHelper_Callback_, __args), JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// These are the caches for findTopChildUnder, which takes two ints and returns a View
		/// ("(II)Landroid/view/View;").
		/// </summary>
		static Delegate cb_findTopChildUnder_II;
		static IntPtr id_findTopChildUnder_II;
#pragma warning disable 0169
		static Delegate GetFindTopChildUnder_IIHandler ()
		{
			if (cb_findTopChildUnder_II == null)
				cb_findTopChildUnder_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_FindTopChildUnder_II);
			return cb_findTopChildUnder_II;
		}

		static IntPtr n_FindTopChildUnder_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Calrato.Slidinguppanel.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Com.Calrato.Slidinguppanel.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A View returned by a managed override becomes a new local JNI reference so Java can
			// receive it as its return value.
			return JNIEnv.ToLocalJniHandle (__this.FindTopChildUnder (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrato.slidinguppanel']/class[@name='ViewDragHelper']/method[@name='findTopChildUnder' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("findTopChildUnder", "(II)Landroid/view/View;", "GetFindTopChildUnder_IIHandler")]
		public virtual unsafe global::Android.Views.View FindTopChildUnder (int p0, int p1)
		{
			// The method ID is resolved once against class_ref. The View result is later wrapped
			// with TransferLocalRef, so the wrapper owns the reference Java returns.
			if (id_findTopChildUnder_II == IntPtr.Zero)
				id_findTopChildUnder_II = JNIEnv.GetMethodID (class_ref, "findTopChildUnder", "(II)Landroid/view/View;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_findTopChildUnder_II, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "findTopChildUnder", "(II)Landroid/view/View;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// These are the caches for flingCapturedView, a void method taking four ints ("(IIII)V").
		/// </summary>
		static Delegate cb_flingCapturedView_IIII;
		static IntPtr id_flingCapturedView_IIII;
#pragma warning disable 0169
		static Delegate GetFlingCapturedView_IIIIHandler ()
		{
			if (cb_flingCapturedView_IIII == null)
				cb_flingCapturedView_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_FlingCapturedView_IIII);
			return cb_flingCapturedView_IIII;
		}

		static void n_FlingCapturedView_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			global::Com.Calrato.Slidinguppanel.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Com.Calrato.Slidinguppanel.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FlingCapturedView (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrato.slidinguppanel']/class[@name='ViewDragHelper']/method[@name='flingCapturedView' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("flingCapturedView", "(IIII)V", "GetFlingCapturedView_IIIIHandler")]
		public virtual unsafe void FlingCapturedView (int p0, int p1, int p2, int p3)
		{
			if (id_flingCapturedView_IIII == IntPtr.Zero)
				id_flingCapturedView_IIII = JNIEnv.GetMethodID (class_ref, "flingCapturedView", "(IIII)V");
			// The four ints are written in parameter order. JNI has no names, so only the slot
			// position tells the Java side which int is which.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_flingCapturedView_IIII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "flingCapturedView", "(IIII)V"), __args);
		}
		/// <summary>
		/// These are the caches for isCapturedViewUnder, which takes two ints and returns a
		/// boolean.
		/// </summary>
		static Delegate cb_isCapturedViewUnder_II;
		static IntPtr id_isCapturedViewUnder_II;
#pragma warning disable 0169
		static Delegate GetIsCapturedViewUnder_IIHandler ()
		{
			if (cb_isCapturedViewUnder_II == null)
				cb_isCapturedViewUnder_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool>) n_IsCapturedViewUnder_II);
			return cb_isCapturedViewUnder_II;
		}

		static bool n_IsCapturedViewUnder_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Calrato.Slidinguppanel.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Com.Calrato.Slidinguppanel.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCapturedViewUnder (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrato.slidinguppanel']/class[@name='ViewDragHelper']/method[@name='isCapturedViewUnder' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("isCapturedViewUnder", "(II)Z", "GetIsCapturedViewUnder_IIHandler")]
		public virtual unsafe bool IsCapturedViewUnder (int p0, int p1)
		{
			if (id_isCapturedViewUnder_II == IntPtr.Zero)
				id_isCapturedViewUnder_II = JNIEnv.GetMethodID (class_ref, "isCapturedViewUnder", "(II)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_isCapturedViewUnder_II, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isCapturedViewUnder", "(II)Z"), __args);
		}
		/// <summary>
		/// These caches belong to the one-int isEdgeTouched, "(I)Z". Its argument is an edge mask
		/// built from the EdgeLeft to EdgeBottom bits, for example EdgeAll (15).
		/// </summary>
		static Delegate cb_isEdgeTouched_I;
		static IntPtr id_isEdgeTouched_I;
#pragma warning disable 0169
		static Delegate GetIsEdgeTouched_IHandler ()
		{
			if (cb_isEdgeTouched_I == null)
				cb_isEdgeTouched_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsEdgeTouched_I);
			return cb_isEdgeTouched_I;
		}

		static bool n_IsEdgeTouched_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Calrato.Slidinguppanel.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Com.Calrato.Slidinguppanel.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEdgeTouched (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrato.slidinguppanel']/class[@name='ViewDragHelper']/method[@name='isEdgeTouched' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isEdgeTouched", "(I)Z", "GetIsEdgeTouched_IHandler")]
		public virtual unsafe bool IsEdgeTouched (int p0)
		{
			if (id_isEdgeTouched_I == IntPtr.Zero)
				id_isEdgeTouched_I = JNIEnv.GetMethodID (class_ref, "isEdgeTouched", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_isEdgeTouched_I, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEdgeTouched", "(I)Z"), __args);
		}
		/// <summary>
		/// These caches belong to the two-int isEdgeTouched, "(II)Z". It is kept separate from the
		/// one-int overload above because each JNI signature is its own method.
		/// </summary>
		static Delegate cb_isEdgeTouched_II;
		static IntPtr id_isEdgeTouched_II;
#pragma warning disable 0169
		static Delegate GetIsEdgeTouched_IIHandler ()
		{
			if (cb_isEdgeTouched_II == null)
				cb_isEdgeTouched_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool>) n_IsEdgeTouched_II);
			return cb_isEdgeTouched_II;
		}

		static bool n_IsEdgeTouched_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Calrato.Slidinguppanel.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Com.Calrato.Slidinguppanel.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEdgeTouched (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrato.slidinguppanel']/class[@name='ViewDragHelper']/method[@name='isEdgeTouched' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("isEdgeTouched", "(II)Z", "GetIsEdgeTouched_IIHandler")]
		public virtual unsafe bool IsEdgeTouched (int p0, int p1)
		{
			// The ID is looked up with the two-int descriptor. Both ints go into the array in
			// order p0, p1.
			if (id_isEdgeTouched_II == IntPtr.Zero)
				id_isEdgeTouched_II = JNIEnv.GetMethodID (class_ref, "isEdgeTouched", "(II)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_isEdgeTouched_II, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEdgeTouched", "(II)Z"), __args);
		}
		/// <summary>
		/// These are the caches for isPointerDown, which takes one int and returns a boolean. The
		/// int can be compared with InvalidPointer (-1) by callers.
		/// </summary>
		static Delegate cb_isPointerDown_I;
		static IntPtr id_isPointerDown_I;
#pragma warning disable 0169
		static Delegate GetIsPointerDown_IHandler ()
		{
			if (cb_isPointerDown_I == null)
				cb_isPointerDown_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsPointerDown_I);
			return cb_isPointerDown_I;
		}

		static bool n_IsPointerDown_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Calrato.Slidinguppanel.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Com.Calrato.Slidinguppanel.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPointerDown (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrato.slidinguppanel']/class[@name='ViewDragHelper']/method[@name='isPointerDown' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isPointerDown", "(I)Z", "GetIsPointerDown_IHandler")]
		public virtual unsafe bool IsPointerDown (int p0)
		{
			if (id_isPointerDown_I == IntPtr.Zero)
				id_isPointerDown_I = JNIEnv.GetMethodID (class_ref, "isPointerDown", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_isPointerDown_I, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPointerDown", "(I)Z"), __args);
		}

		/// <summary>
		/// These are the caches for isViewUnder, which takes a View and two ints and returns a
		/// boolean.
		/// </summary>
		static Delegate cb_isViewUnder_Landroid_view_View_II;
		static IntPtr id_isViewUnder_Landroid_view_View_II;
#pragma warning disable 0169
		static Delegate GetIsViewUnder_Landroid_view_View_IIHandler ()
		{
			if (cb_isViewUnder_Landroid_view_View_II == null)
				cb_isViewUnder_Landroid_view_View_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, bool>) n_IsViewUnder_Landroid_view_View_II);
			return cb_isViewUnder_Landroid_view_View_II;
		}

		static bool n_IsViewUnder_Landroid_view_View_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Calrato.Slidinguppanel.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Com.Calrato.Slidinguppanel.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsViewUnder (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrato.slidinguppanel']/class[@name='ViewDragHelper']/method[@name='isViewUnder' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("isViewUnder", "(Landroid/view/View;II)Z", "GetIsViewUnder_Landroid_view_View_IIHandler")]
		public virtual unsafe bool IsViewUnder (global::Android.Views.View p0, int p1, int p2)
		{
			if (id_isViewUnder_Landroid_view_View_II == IntPtr.Zero)
				id_isViewUnder_Landroid_view_View_II = JNIEnv.GetMethodID (class_ref, "isViewUnder", "(Landroid/view/View;II)Z");
			// Three slots: the View first, then the two ints, matching "(Landroid/view/View;II)Z".
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_isViewUnder_Landroid_view_View_II, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isViewUnder", "(Landroid/view/View;II)Z"), __args);
		}

		/// <summary>
		/// These are the caches for processTouchEvent, a void method that takes an
		/// android.view.MotionEvent.
		/// </summary>
		static Delegate cb_processTouchEvent_Landroid_view_MotionEvent_;
		static IntPtr id_processTouchEvent_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetProcessTouchEvent_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_processTouchEvent_Landroid_view_MotionEvent_ == null)
				cb_processTouchEvent_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ProcessTouchEvent_Landroid_view_MotionEvent_);
			return cb_processTouchEvent_Landroid_view_MotionEvent_;
		}

		static void n_ProcessTouchEvent_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calrato.Slidinguppanel.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Com.Calrato.Slidinguppanel.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The MotionEvent from Java is wrapped without taking ownership, since the reference
			// belongs to the incoming JNI frame. The wrapper is then handed to the virtual
			// ProcessTouchEvent.
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ProcessTouchEvent (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrato.slidinguppanel']/class[@name='ViewDragHelper']/method[@name='processTouchEvent' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("processTouchEvent", "(Landroid/view/MotionEvent;)V", "GetProcessTouchEvent_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe void ProcessTouchEvent (global::Android.Views.MotionEvent p0)
		{
			if (id_processTouchEvent_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_processTouchEvent_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "processTouchEvent", "(Landroid/view/MotionEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_processTouchEvent_Landroid_view_MotionEvent_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "processTouchEvent", "(Landroid/view/MotionEvent;)V"), __args);
		}

		/// <summary>
		/// These are the caches for setEdgeTrackingEnabled, which takes one int. Callers pass an OR
		/// of the edge constants, for example EdgeLeft|EdgeRight = 3.
		/// </summary>
		static Delegate cb_setEdgeTrackingEnabled_I;
		static IntPtr id_setEdgeTrackingEnabled_I;
#pragma warning disable 0169
		static Delegate GetSetEdgeTrackingEnabled_IHandler ()
		{
			if (cb_setEdgeTrackingEnabled_I == null)
				cb_setEdgeTrackingEnabled_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetEdgeTrackingEnabled_I);
			return cb_setEdgeTrackingEnabled_I;
		}

		static void n_SetEdgeTrackingEnabled_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Calrato.Slidinguppanel.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Com.Calrato.Slidinguppanel.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetEdgeTrackingEnabled (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrato.slidinguppanel']/class[@name='ViewDragHelper']/method[@name='setEdgeTrackingEnabled' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setEdgeTrackingEnabled", "(I)V", "GetSetEdgeTrackingEnabled_IHandler")]
		public virtual unsafe void SetEdgeTrackingEnabled (int p0)
		{
			if (id_setEdgeTrackingEnabled_I == IntPtr.Zero)
				id_setEdgeTrackingEnabled_I = JNIEnv.GetMethodID (class_ref, "setEdgeTrackingEnabled", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setEdgeTrackingEnabled_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEdgeTrackingEnabled", "(I)V"), __args);
		}
		/// <summary>
		/// These are the caches for settleCapturedViewAt, which takes two ints and returns a
		/// boolean.
		/// </summary>
		static Delegate cb_settleCapturedViewAt_II;
		static IntPtr id_settleCapturedViewAt_II;
#pragma warning disable 0169
		static Delegate GetSettleCapturedViewAt_IIHandler ()
		{
			if (cb_settleCapturedViewAt_II == null)
				cb_settleCapturedViewAt_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool>) n_SettleCapturedViewAt_II);
			return cb_settleCapturedViewAt_II;
		}

		static bool n_SettleCapturedViewAt_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Calrato.Slidinguppanel.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Com.Calrato.Slidinguppanel.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SettleCapturedViewAt (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrato.slidinguppanel']/class[@name='ViewDragHelper']/method[@name='settleCapturedViewAt' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("settleCapturedViewAt", "(II)Z", "GetSettleCapturedViewAt_IIHandler")]
		public virtual unsafe bool SettleCapturedViewAt (int p0, int p1)
		{
			if (id_settleCapturedViewAt_II == IntPtr.Zero)
				id_settleCapturedViewAt_II = JNIEnv.GetMethodID (class_ref, "settleCapturedViewAt", "(II)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// For an exact ViewDragHelper the boolean result comes from a virtual call. A managed
			// subclass goes non-virtually to the Java base body.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_settleCapturedViewAt_II, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "settleCapturedViewAt", "(II)Z"), __args);
		}

		/// <summary>
		/// These are the caches for shouldInterceptTouchEvent, which takes a MotionEvent and
		/// returns a boolean.
		/// </summary>
		static Delegate cb_shouldInterceptTouchEvent_Landroid_view_MotionEvent_;
		static IntPtr id_shouldInterceptTouchEvent_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetShouldInterceptTouchEvent_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_shouldInterceptTouchEvent_Landroid_view_MotionEvent_ == null)
				cb_shouldInterceptTouchEvent_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ShouldInterceptTouchEvent_Landroid_view_MotionEvent_);
			return cb_shouldInterceptTouchEvent_Landroid_view_MotionEvent_;
		}

		static bool n_ShouldInterceptTouchEvent_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calrato.Slidinguppanel.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Com.Calrato.Slidinguppanel.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming MotionEvent reference is wrapped with DoNotTransfer before the virtual
			// C# method runs, so the managed side never frees a reference it does not own.
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldInterceptTouchEvent (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrato.slidinguppanel']/class[@name='ViewDragHelper']/method[@name='shouldInterceptTouchEvent' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("shouldInterceptTouchEvent", "(Landroid/view/MotionEvent;)Z", "GetShouldInterceptTouchEvent_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool ShouldInterceptTouchEvent (global::Android.Views.MotionEvent p0)
		{
			if (id_shouldInterceptTouchEvent_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_shouldInterceptTouchEvent_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "shouldInterceptTouchEvent", "(Landroid/view/MotionEvent;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_shouldInterceptTouchEvent_Landroid_view_MotionEvent_, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldInterceptTouchEvent", "(Landroid/view/MotionEvent;)Z"), __args);
		}

		/// <summary>
		/// These are the caches for smoothSlideViewTo, which takes a View and two ints and returns
		/// a boolean.
		/// </summary>
		static Delegate cb_smoothSlideViewTo_Landroid_view_View_II;
		static IntPtr id_smoothSlideViewTo_Landroid_view_View_II;
#pragma warning disable 0169
		static Delegate GetSmoothSlideViewTo_Landroid_view_View_IIHandler ()
		{
			if (cb_smoothSlideViewTo_Landroid_view_View_II == null)
				cb_smoothSlideViewTo_Landroid_view_View_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, bool>) n_SmoothSlideViewTo_Landroid_view_View_II);
			return cb_smoothSlideViewTo_Landroid_view_View_II;
		}

		static bool n_SmoothSlideViewTo_Landroid_view_View_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Calrato.Slidinguppanel.ViewDragHelper __this = global::Java.Lang.Object.GetObject<global::Com.Calrato.Slidinguppanel.ViewDragHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SmoothSlideViewTo (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrato.slidinguppanel']/class[@name='ViewDragHelper']/method[@name='smoothSlideViewTo' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("smoothSlideViewTo", "(Landroid/view/View;II)Z", "GetSmoothSlideViewTo_Landroid_view_View_IIHandler")]
		public virtual unsafe bool SmoothSlideViewTo (global::Android.Views.View p0, int p1, int p2)
		{
			if (id_smoothSlideViewTo_Landroid_view_View_II == IntPtr.Zero)
				id_smoothSlideViewTo_Landroid_view_View_II = JNIEnv.GetMethodID (class_ref, "smoothSlideViewTo", "(Landroid/view/View;II)Z");
			// Three slots in descriptor order: the View, then the two ints.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_smoothSlideViewTo_Landroid_view_View_II, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "smoothSlideViewTo", "(Landroid/view/View;II)Z"), __args);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.calrato.slidinguppanel']/class[@name='ViewDragHelper.Callback']"
		[Register ("com/calrato/slidinguppanel/ViewDragHelper$Callback", DoNotGenerateAcw=true)]
		public abstract class Callback : global::Java.Lang.Object {
			/// <summary>
			/// This static class handle shadows the outer ViewDragHelper's (hence new), so that
			/// Callback's lookups resolve against the nested Java class ViewDragHelper$Callback and
			/// not the outer class.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// In JNI class names, the $ separates a nested class from its outer class. Every
			/// method ID in Callback, and in CallbackInvoker through inheritance, is resolved
			/// against this class.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/calrato/slidinguppanel/ViewDragHelper$Callback", ref java_class_handle);
				}
			}

			/// <summary>
			/// The non-virtual branch of each Callback method targets this nested Java class, so
			/// base calls from a C# override reach its Java bodies.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// A managed subclass of Callback never matches this type, so its calls into these
			/// virtual members go non-virtually to the Java implementations. CallbackInvoker
			/// overrides this property to get the virtual path instead.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Callback); }
			}

			/// <summary>
			/// Wraps an existing Java Callback with the given ownership. CallbackInvoker chains to
			/// this constructor.
			/// </summary>
			protected Callback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Caches the ID of the Java no-argument constructor used when building a plain
			/// Callback instance.
			/// </summary>
			static IntPtr id_ctor;
			// This constructor will be required for: subclassing
			//
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calrato.slidinguppanel']/class[@name='ViewDragHelper.Callback']/constructor[@name='ViewDragHelper.Callback' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public Callback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a handle is already set, the Java object exists and is bound to this wrapper,
				// so creating another one would leave two Java objects for one managed object.
				if (Handle != IntPtr.Zero)
					return;

				// For a managed subclass, the Java instance is created from the subclass's own
				// registered Java type with a "()V" constructor. That way Java calls on it reach
				// the C# overrides through the handler methods.
				if (GetType () != typeof (Callback)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is resolved with the special name "<init>", which JNI uses
				// for constructors.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}
			/// <summary>
			/// These are the caches for clampViewPositionHorizontal: a View and two ints in, an int
			/// out. Java calls this through the handler when a managed subclass overrides it.
			/// </summary>
			static Delegate cb_clampViewPositionHorizontal_Landroid_view_View_II;
			static IntPtr id_clampViewPositionHorizontal_Landroid_view_View_II;
#pragma warning disable 0169
			static Delegate GetClampViewPositionHorizontal_Landroid_view_View_IIHandler ()
			{
				if (cb_clampViewPositionHorizontal_Landroid_view_View_II == null)
					cb_clampViewPositionHorizontal_Landroid_view_View_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, int>) n_ClampViewPositionHorizontal_Landroid_view_View_II);
				return cb_clampViewPositionHorizontal_Landroid_view_View_II;
			}

			/// <summary>
			/// This bridge rebuilds the View wrapper without taking ownership and returns the
			/// override's int directly to Java as the method's result.
			/// </summary>
			static int n_ClampViewPositionHorizontal_Landroid_view_View_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
			{
				global::Com.Calrato.Slidinguppanel.ViewDragHelper.Callback __this = global::Java.Lang.Object.GetObject<global::Com.Calrato.Slidinguppanel.ViewDragHelper.Callback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
				return __this.ClampViewPositionHorizontal (p0, p1, p2);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.calrato.slidinguppanel']/class[@name='ViewDragHelper.Callback']/method[@name='clampViewPositionHorizontal' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register ("clampViewPositionHorizontal", "(Landroid/view/View;II)I", "GetClampViewPositionHorizontal_Landroid_view_View_IIHandler")]
			public virtual unsafe int ClampViewPositionHorizontal (global::Android.Views.View p0, int p1, int p2)
			{
				if (id_clampViewPositionHorizontal_Landroid_view_View_II == IntPtr.Zero)
					id_clampViewPositionHorizontal_Landroid_view_View_II = JNIEnv.GetMethodID (class_ref, "clampViewPositionHorizontal", "(Landroid/view/View;II)I");
				// Three slots: View, then the two ints, matching "(Landroid/view/View;II)I".
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_clampViewPositionHorizontal_Landroid_view_View_II, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clampViewPositionHorizontal", "(Landroid/view/View;II)I"), __args);
			}
			/// <summary>
			/// These are the caches for clampViewPositionVertical. It has the same signature as the
			/// horizontal variant but is a separate Java method with its own ID and delegate.
			/// </summary>
			static Delegate cb_clampViewPositionVertical_Landroid_view_View_II;
			static IntPtr id_clampViewPositionVertical_Landroid_view_View_II;
#pragma warning disable 0169
			static Delegate GetClampViewPositionVertical_Landroid_view_View_IIHandler ()
			{
				if (cb_clampViewPositionVertical_Landroid_view_View_II == null)
					cb_clampViewPositionVertical_Landroid_view_View_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, int>) n_ClampViewPositionVertical_Landroid_view_View_II);
				return cb_clampViewPositionVertical_Landroid_view_View_II;
			}

			static int n_ClampViewPositionVertical_Landroid_view_View_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
			{
				global::Com.Calrato.Slidinguppanel.ViewDragHelper.Callback __this = global::Java.Lang.Object.GetObject<global::Com.Calrato.Slidinguppanel.ViewDragHelper.Callback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
				return __this.ClampViewPositionVertical (p0, p1, p2);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.calrato.slidinguppanel']/class[@name='ViewDragHelper.Callback']/method[@name='clampViewPositionVertical' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register ("clampViewPositionVertical", "(Landroid/view/View;II)I", "GetClampViewPositionVertical_Landroid_view_View_IIHandler")]
			public virtual unsafe int ClampViewPositionVertical (global::Android.Views.View p0, int p1, int p2)
			{
				if (id_clampViewPositionVertical_Landroid_view_View_II == IntPtr.Zero)
					id_clampViewPositionVertical_Landroid_view_View_II = JNIEnv.GetMethodID (class_ref, "clampViewPositionVertical", "(Landroid/view/View;II)I");
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_clampViewPositionVertical_Landroid_view_View_II, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clampViewPositionVertical", "(Landroid/view/View;II)I"), __args);
			}
			/// <summary>
			/// These are the caches for getOrderedChildIndex: one int in, one int out ("(I)I").
			/// </summary>
			static Delegate cb_getOrderedChildIndex_I;
			static IntPtr id_getOrderedChildIndex_I;
#pragma warning disable 0169
			static Delegate GetGetOrderedChildIndex_IHandler ()
			{
				if (cb_getOrderedChildIndex_I == null)
					cb_getOrderedChildIndex_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetOrderedChildIndex_I);
				return cb_getOrderedChildIndex_I;
			}

			static int n_GetOrderedChildIndex_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Calrato.Slidinguppanel.ViewDragHelper.Callback __this = global::Java.Lang.Object.GetObject<global::Com.Calrato.Slidinguppanel.ViewDragHelper.Callback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.GetOrderedChildIndex (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.calrato.slidinguppanel']/class[@name='ViewDragHelper.Callback']/method[@name='getOrderedChildIndex' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("getOrderedChildIndex", "(I)I", "GetGetOrderedChildIndex_IHandler")]
			public virtual unsafe int GetOrderedChildIndex (int p0)
			{
				if (id_getOrderedChildIndex_I == IntPtr.Zero)
					id_getOrderedChildIndex_I = JNIEnv.GetMethodID (class_ref, "getOrderedChildIndex", "(I)I");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getOrderedChildIndex_I, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOrderedChildIndex", "(I)I"), __args);
			}
			/// <summary>
			/// These are the caches for getViewHorizontalDragRange: a View in, an int out.
			/// </summary>
			static Delegate cb_getViewHorizontalDragRange_Landroid_view_View_;
			static IntPtr id_getViewHorizontalDragRange_Landroid_view_View_;
#pragma warning disable 0169
			static Delegate GetGetViewHorizontalDragRange_Landroid_view_View_Handler ()
			{
				if (cb_getViewHorizontalDragRange_Landroid_view_View_ == null)
					cb_getViewHorizontalDragRange_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetViewHorizontalDragRange_Landroid_view_View_);
				return cb_getViewHorizontalDragRange_Landroid_view_View_;
			}

			static int n_GetViewHorizontalDragRange_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Calrato.Slidinguppanel.ViewDragHelper.Callback __this = global::Java.Lang.Object.GetObject<global::Com.Calrato.Slidinguppanel.ViewDragHelper.Callback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
				return __this.GetViewHorizontalDragRange (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.calrato.slidinguppanel']/class[@name='ViewDragHelper.Callback']/method[@name='getViewHorizontalDragRange' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
			[Register ("getViewHorizontalDragRange", "(Landroid/view/View;)I", "GetGetViewHorizontalDragRange_Landroid_view_View_Handler")]
			public virtual unsafe int GetViewHorizontalDragRange (global::Android.Views.View p0)
			{
				if (id_getViewHorizontalDragRange_Landroid_view_View_ == IntPtr.Zero)
					id_getViewHorizontalDragRange_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "getViewHorizontalDragRange", "(Landroid/view/View;)I");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getViewHorizontalDragRange_Landroid_view_View_, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getViewHorizontalDragRange", "(Landroid/view/View;)I"), __args);
			}
			/// <summary>
			/// These are the caches for getViewVerticalDragRange, which has the same shape as the
			/// horizontal variant.
			/// </summary>
			static Delegate cb_getViewVerticalDragRange_Landroid_view_View_;
			static IntPtr id_getViewVerticalDragRange_Landroid_view_View_;
#pragma warning disable 0169
			static Delegate GetGetViewVerticalDragRange_Landroid_view_View_Handler ()
			{
				if (cb_getViewVerticalDragRange_Landroid_view_View_ == null)
					cb_getViewVerticalDragRange_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetViewVerticalDragRange_Landroid_view_View_);
				return cb_getViewVerticalDragRange_Landroid_view_View_;
			}

			static int n_GetViewVerticalDragRange_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Calrato.Slidinguppanel.ViewDragHelper.Callback __this = global::Java.Lang.Object.GetObject<global::Com.Calrato.Slidinguppanel.ViewDragHelper.Callback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
				return __this.GetViewVerticalDragRange (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.calrato.slidinguppanel']/class[@name='ViewDragHelper.Callback']/method[@name='getViewVerticalDragRange' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
			[Register ("getViewVerticalDragRange", "(Landroid/view/View;)I", "GetGetViewVerticalDragRange_Landroid_view_View_Handler")]
			public virtual unsafe int GetViewVerticalDragRange (global::Android.Views.View p0)
			{
				if (id_getViewVerticalDragRange_Landroid_view_View_ == IntPtr.Zero)
					id_getViewVerticalDragRange_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "getViewVerticalDragRange", "(Landroid/view/View;)I");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getViewVerticalDragRange_Landroid_view_View_, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getViewVerticalDragRange", "(Landroid/view/View;)I"), __args);
			}
			/// <summary>
			/// These are the caches for onEdgeDragStarted, a void method taking two ints. It is the
			/// first of the notification methods whose overrides Java invokes through n_ bridges.
			/// </summary>
			static Delegate cb_onEdgeDragStarted_II;
			static IntPtr id_onEdgeDragStarted_II;
#pragma warning disable 0169
			static Delegate GetOnEdgeDragStarted_IIHandler ()
			{
				if (cb_onEdgeDragStarted_II == null)
					cb_onEdgeDragStarted_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnEdgeDragStarted_II);
				return cb_onEdgeDragStarted_II;
			}

			static void n_OnEdgeDragStarted_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				global::Com.Calrato.Slidinguppanel.ViewDragHelper.Callback __this = global::Java.Lang.Object.GetObject<global::Com.Calrato.Slidinguppanel.ViewDragHelper.Callback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnEdgeDragStarted (p0, p1);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.calrato.slidinguppanel']/class[@name='ViewDragHelper.Callback']/method[@name='onEdgeDragStarted' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("onEdgeDragStarted", "(II)V", "GetOnEdgeDragStarted_IIHandler")]
			public virtual unsafe void OnEdgeDragStarted (int p0, int p1)
			{
				if (id_onEdgeDragStarted_II == IntPtr.Zero)
					id_onEdgeDragStarted_II = JNIEnv.GetMethodID (class_ref, "onEdgeDragStarted", "(II)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onEdgeDragStarted_II, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onEdgeDragStarted", "(II)V"), __args);
			}
			/// <summary>
			/// These are the caches for onEdgeLock, which takes one int and returns a boolean to
			/// Java.
			/// </summary>
			static Delegate cb_onEdgeLock_I;
			static IntPtr id_onEdgeLock_I;
#pragma warning disable 0169
			static Delegate GetOnEdgeLock_IHandler ()
			{
				if (cb_onEdgeLock_I == null)
					cb_onEdgeLock_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_OnEdgeLock_I);
				return cb_onEdgeLock_I;
			}

			static bool n_OnEdgeLock_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Calrato.Slidinguppanel.ViewDragHelper.Callback __this = global::Java.Lang.Object.GetObject<global::Com.Calrato.Slidinguppanel.ViewDragHelper.Callback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.OnEdgeLock (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.calrato.slidinguppanel']/class[@name='ViewDragHelper.Callback']/method[@name='onEdgeLock' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("onEdgeLock", "(I)Z", "GetOnEdgeLock_IHandler")]
			public virtual unsafe bool OnEdgeLock (int p0)
			{
				if (id_onEdgeLock_I == IntPtr.Zero)
					id_onEdgeLock_I = JNIEnv.GetMethodID (class_ref, "onEdgeLock", "(I)Z");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_onEdgeLock_I, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onEdgeLock", "(I)Z"), __args);
			}
			/// <summary>
			/// These are the caches for onEdgeTouched, a void method taking two ints.
			/// </summary>
			static Delegate cb_onEdgeTouched_II;
			static IntPtr id_onEdgeTouched_II;
#pragma warning disable 0169
			static Delegate GetOnEdgeTouched_IIHandler ()
			{
				if (cb_onEdgeTouched_II == null)
					cb_onEdgeTouched_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnEdgeTouched_II);
				return cb_onEdgeTouched_II;
			}

			static void n_OnEdgeTouched_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				global::Com.Calrato.Slidinguppanel.ViewDragHelper.Callback __this = global::Java.Lang.Object.GetObject<global::Com.Calrato.Slidinguppanel.ViewDragHelper.Callback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnEdgeTouched (p0, p1);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.calrato.slidinguppanel']/class[@name='ViewDragHelper.Callback']/method[@name='onEdgeTouched' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("onEdgeTouched", "(II)V", "GetOnEdgeTouched_IIHandler")]
			public virtual unsafe void OnEdgeTouched (int p0, int p1)
			{
				if (id_onEdgeTouched_II == IntPtr.Zero)
					id_onEdgeTouched_II = JNIEnv.GetMethodID (class_ref, "onEdgeTouched", "(II)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onEdgeTouched_II, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onEdgeTouched", "(II)V"), __args);
			}
			/// <summary>
			/// These are the caches for onViewCaptured: a View and an int, void result.
			/// </summary>
			static Delegate cb_onViewCaptured_Landroid_view_View_I;
			static IntPtr id_onViewCaptured_Landroid_view_View_I;
#pragma warning disable 0169
			static Delegate GetOnViewCaptured_Landroid_view_View_IHandler ()
			{
				if (cb_onViewCaptured_Landroid_view_View_I == null)
					cb_onViewCaptured_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnViewCaptured_Landroid_view_View_I);
				return cb_onViewCaptured_Landroid_view_View_I;
			}

			/// <summary>
			/// This bridge wraps the View without taking ownership and calls the virtual
			/// OnViewCaptured, so a C# override receives the managed View wrapper instead of a raw
			/// handle.
			/// </summary>
			static void n_OnViewCaptured_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::Com.Calrato.Slidinguppanel.ViewDragHelper.Callback __this = global::Java.Lang.Object.GetObject<global::Com.Calrato.Slidinguppanel.ViewDragHelper.Callback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnViewCaptured (p0, p1);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.calrato.slidinguppanel']/class[@name='ViewDragHelper.Callback']/method[@name='onViewCaptured' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
			[Register ("onViewCaptured", "(Landroid/view/View;I)V", "GetOnViewCaptured_Landroid_view_View_IHandler")]
			public virtual unsafe void OnViewCaptured (global::Android.Views.View p0, int p1)
			{
				if (id_onViewCaptured_Landroid_view_View_I == IntPtr.Zero)
					id_onViewCaptured_Landroid_view_View_I = JNIEnv.GetMethodID (class_ref, "onViewCaptured", "(Landroid/view/View;I)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onViewCaptured_Landroid_view_View_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onViewCaptured", "(Landroid/view/View;I)V"), __args);
			}
			/// <summary>
			/// These are the caches for onViewDragStateChanged. Its one int can be compared with
			/// StateIdle, StateDragging and StateSettling.
			/// </summary>
			static Delegate cb_onViewDragStateChanged_I;
			static IntPtr id_onViewDragStateChanged_I;
#pragma warning disable 0169
			static Delegate GetOnViewDragStateChanged_IHandler ()
			{
				if (cb_onViewDragStateChanged_I == null)
					cb_onViewDragStateChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnViewDragStateChanged_I);
				return cb_onViewDragStateChanged_I;
			}

			static void n_OnViewDragStateChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Calrato.Slidinguppanel.ViewDragHelper.Callback __this = global::Java.Lang.Object.GetObject<global::Com.Calrato.Slidinguppanel.ViewDragHelper.Callback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnViewDragStateChanged (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.calrato.slidinguppanel']/class[@name='ViewDragHelper.Callback']/method[@name='onViewDragStateChanged' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("onViewDragStateChanged", "(I)V", "GetOnViewDragStateChanged_IHandler")]
			public virtual unsafe void OnViewDragStateChanged (int p0)
			{
				if (id_onViewDragStateChanged_I == IntPtr.Zero)
					id_onViewDragStateChanged_I = JNIEnv.GetMethodID (class_ref, "onViewDragStateChanged", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onViewDragStateChanged_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onViewDragStateChanged", "(I)V"), __args);
			}
			/// <summary>
			/// These are the caches for onViewPositionChanged: a View and four ints, void result
			/// ("(Landroid/view/View;IIII)V").
			/// </summary>
			static Delegate cb_onViewPositionChanged_Landroid_view_View_IIII;
			static IntPtr id_onViewPositionChanged_Landroid_view_View_IIII;
#pragma warning disable 0169
			static Delegate GetOnViewPositionChanged_Landroid_view_View_IIIIHandler ()
			{
				if (cb_onViewPositionChanged_Landroid_view_View_IIII == null)
					cb_onViewPositionChanged_Landroid_view_View_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int>) n_OnViewPositionChanged_Landroid_view_View_IIII);
				return cb_onViewPositionChanged_Landroid_view_View_IIII;
			}

			static void n_OnViewPositionChanged_Landroid_view_View_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4)
			{
				global::Com.Calrato.Slidinguppanel.ViewDragHelper.Callback __this = global::Java.Lang.Object.GetObject<global::Com.Calrato.Slidinguppanel.ViewDragHelper.Callback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnViewPositionChanged (p0, p1, p2, p3, p4);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.calrato.slidinguppanel']/class[@name='ViewDragHelper.Callback']/method[@name='onViewPositionChanged' and count(parameter)=5 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
			[Register ("onViewPositionChanged", "(Landroid/view/View;IIII)V", "GetOnViewPositionChanged_Landroid_view_View_IIIIHandler")]
			public virtual unsafe void OnViewPositionChanged (global::Android.Views.View p0, int p1, int p2, int p3, int p4)
			{
				if (id_onViewPositionChanged_Landroid_view_View_IIII == IntPtr.Zero)
					id_onViewPositionChanged_Landroid_view_View_IIII = JNIEnv.GetMethodID (class_ref, "onViewPositionChanged", "(Landroid/view/View;IIII)V");
				// Five slots: the View in slot 0 and the four ints in slots 1 to 4, in parameter
				// order.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onViewPositionChanged_Landroid_view_View_IIII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onViewPositionChanged", "(Landroid/view/View;IIII)V"), __args);
			}
			/// <summary>
			/// These are the caches for onViewReleased: a View and two floats ("FF"), void result.
			/// </summary>
			static Delegate cb_onViewReleased_Landroid_view_View_FF;
			static IntPtr id_onViewReleased_Landroid_view_View_FF;
#pragma warning disable 0169
			static Delegate GetOnViewReleased_Landroid_view_View_FFHandler ()
			{
				if (cb_onViewReleased_Landroid_view_View_FF == null)
					cb_onViewReleased_Landroid_view_View_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float>) n_OnViewReleased_Landroid_view_View_FF);
				return cb_onViewReleased_Landroid_view_View_FF;
			}

			static void n_OnViewReleased_Landroid_view_View_FF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1, float p2)
			{
				global::Com.Calrato.Slidinguppanel.ViewDragHelper.Callback __this = global::Java.Lang.Object.GetObject<global::Com.Calrato.Slidinguppanel.ViewDragHelper.Callback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnViewReleased (p0, p1, p2);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.calrato.slidinguppanel']/class[@name='ViewDragHelper.Callback']/method[@name='onViewReleased' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
			[Register ("onViewReleased", "(Landroid/view/View;FF)V", "GetOnViewReleased_Landroid_view_View_FFHandler")]
			public virtual unsafe void OnViewReleased (global::Android.Views.View p0, float p1, float p2)
			{
				if (id_onViewReleased_Landroid_view_View_FF == IntPtr.Zero)
					id_onViewReleased_Landroid_view_View_FF = JNIEnv.GetMethodID (class_ref, "onViewReleased", "(Landroid/view/View;FF)V");
				// Three slots: the View, then the two floats. JValue keeps them as floats,
				// matching the F codes in the descriptor.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onViewReleased_Landroid_view_View_FF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onViewReleased", "(Landroid/view/View;FF)V"), __args);
			}
			/// <summary>
			/// Callback holds only the delegate cache for tryCaptureView. The member is abstract
			/// here, so there is no body to call out to Java; the method-ID cache lives in
			/// CallbackInvoker.
			/// </summary>
			static Delegate cb_tryCaptureView_Landroid_view_View_I;
#pragma warning disable 0169
			static Delegate GetTryCaptureView_Landroid_view_View_IHandler ()
			{
				if (cb_tryCaptureView_Landroid_view_View_I == null)
					cb_tryCaptureView_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool>) n_TryCaptureView_Landroid_view_View_I);
				return cb_tryCaptureView_Landroid_view_View_I;
			}

			static bool n_TryCaptureView_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::Com.Calrato.Slidinguppanel.ViewDragHelper.Callback __this = global::Java.Lang.Object.GetObject<global::Com.Calrato.Slidinguppanel.ViewDragHelper.Callback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
				return __this.TryCaptureView (p0, p1);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.calrato.slidinguppanel']/class[@name='ViewDragHelper.Callback']/method[@name='tryCaptureView' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
			[Register ("tryCaptureView", "(Landroid/view/View;I)Z", "GetTryCaptureView_Landroid_view_View_IHandler")]
			public abstract bool TryCaptureView (global::Android.Views.View p0, int p1);

		}

		/// <summary>
		/// Registered with the same Java class name as Callback, so it stands for a Java
		/// ViewDragHelper$Callback object without defining a Java type of its own.
		/// </summary>
		[global::Android.Runtime.Register ("com/calrato/slidinguppanel/ViewDragHelper$Callback", DoNotGenerateAcw=true)]
		internal class CallbackInvoker : ViewDragHelper.Callback {
			/// <summary>
			/// Caches the tryCaptureView method ID. It is resolved through class_ref, which by C#
			/// name lookup is the inherited Callback.class_ref for ViewDragHelper$Callback, not the
			/// outer class's.
			/// </summary>
			static IntPtr id_tryCaptureView_Landroid_view_View_I;

			/// <summary>
			/// Wraps an existing Java Callback handle with the given ownership. It is a concrete
			/// class, so the abstract Callback can have a managed instance for an object created on
			/// the Java side.
			/// </summary>
			public CallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Returning its own type makes GetType() equal ThresholdType for invoker instances. As
			/// a result, every inherited Callback method takes the virtual JNI path and runs the
			/// Java object's own implementation.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (CallbackInvoker); }
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.calrato.slidinguppanel']/class[@name='ViewDragHelper.Callback']/method[@name='tryCaptureView' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
			[Register ("tryCaptureView", "(Landroid/view/View;I)Z", "GetTryCaptureView_Landroid_view_View_IHandler")]
			public override unsafe bool TryCaptureView (global::Android.Views.View p0, int p1)
			{
				// There is no base body to reach non-virtually, so this makes a plain virtual call
				// and lets the wrapped Java object's class supply tryCaptureView.
				if (id_tryCaptureView_Landroid_view_View_I == IntPtr.Zero)
					id_tryCaptureView_Landroid_view_View_I = JNIEnv.GetMethodID (class_ref, "tryCaptureView", "(Landroid/view/View;I)Z");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// The View and the int go over in signature order "(Landroid/view/View;I)Z", and
				// the Java boolean comes back as the result with no further conversion.
				return JNIEnv.CallBooleanMethod (Handle, id_tryCaptureView_Landroid_view_View_I, __args);
			}
		}
	}
}
