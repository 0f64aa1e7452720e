// Stand-in for Xamarin.Android's Java.Lang.Object and Java.Lang.Throwable (in Mono.Android.dll):
// managed peers of Java objects in the JVM that Android.Runtime.JNIEnv starts.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object : IJavaObject {
		static IntPtr java_class_handle;

		/// <summary>
		/// Every managed peer, by its Java object's identity hash. Peers are never dropped, so a
		/// callback that only Java still holds finds its managed object.
		/// </summary>
		static readonly Dictionary<int, List<Object>> peers = new Dictionary<int, List<Object>> ();

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		/// <summary>
		/// A global reference, valid on every thread.
		/// </summary>
		public IntPtr Handle { get; private set; }

		protected virtual IntPtr ThresholdClass {
			get { return JNIEnv.FindClass ("java/lang/Object", ref java_class_handle); }
		}

		protected virtual global::System.Type ThresholdType {
			get { return typeof (Object); }
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return;
			Handle = transfer == JniHandleOwnership.TransferGlobalRef ? value : JNIEnv.NewGlobalRef (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (value);
			int hash = JNIEnv.IdentityHashCode (Handle);
			lock (peers) {
				if (!peers.TryGetValue (hash, out List<Object> same))
					peers [hash] = same = new List<Object> ();
				same.Add (this);
			}
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		/// <summary>
		/// The managed peer that already stands for this Java object, else a new wrapper; an
		/// abstract type is wrapped by its Invoker.
		/// </summary>
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			int hash = JNIEnv.IdentityHashCode (handle);
			T peer;
			lock (peers)
				peer = peers.TryGetValue (hash, out List<Object> same) ? same.OfType<T> ().FirstOrDefault (p => JNIEnv.IsSameObject (p.Handle, handle)) : null;
			if (peer == null) {
				global::System.Type type = typeof (T).IsAbstract ? typeof (T).Assembly.GetType (typeof (T).FullName + "Invoker", true) : typeof (T);
				return (T) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
			}
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (handle);
			else if (transfer == JniHandleOwnership.TransferGlobalRef)
				JNIEnv.DeleteGlobalRef (handle);
			return peer;
		}
	}

	/// <summary>
	/// A Java exception, carried over to managed code with its toString () as the message.
	/// </summary>
	public class Throwable : Exception {
		public Throwable (string message) : base (message) {}
	}
}
