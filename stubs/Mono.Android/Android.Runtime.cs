// Stand-in for Xamarin.Android's Android.Runtime (in Mono.Android.dll). There is no Android device
// here: the same JNI calls go to the machine's own JVM, started in this process on first use.
// It holds only the members that the binding, the example and the tests call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

namespace Android.Runtime
{
	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public interface IJavaObject {
		IntPtr Handle { get; }
	}

	/// <summary>
	/// One JNI argument. A jboolean is a single byte, so a bool fills only the first one.
	/// </summary>
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JValue {
		[FieldOffset (0)] byte z;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] long j;
		[FieldOffset (0)] float f;
		[FieldOffset (0)] IntPtr l;

		public JValue (bool value) : this () { z = value ? (byte) 1 : (byte) 0; }
		public JValue (int value) : this () { i = value; }
		public JValue (long value) : this () { j = value; }
		public JValue (float value) : this () { f = value; }
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// A managed exception can't unwind through the JVM's frames. The wrapper catches it and
		/// leaves it pending in Java, so the managed caller of the JNI call throws it instead.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg)
		{
			MethodInfo invoke = dlg.GetType ().GetMethod ("Invoke");
			ParameterExpression[] args = invoke.GetParameters ().Select (p => Expression.Parameter (p.ParameterType)).ToArray ();
			ParameterExpression e = Expression.Parameter (typeof (Exception));
			Expression onError = Expression.Block (
					Expression.Call (typeof (JNIEnv).GetMethod ("ThrowInJava", BindingFlags.Static | BindingFlags.NonPublic), e),
					Expression.Default (invoke.ReturnType));
			Expression body = Expression.TryCatch (Expression.Invoke (Expression.Constant (dlg), args), Expression.Catch (e, onError));
			return Expression.Lambda (dlg.GetType (), body, args).Compile ();
		}
	}

	public static unsafe class JNIEnv {
		const int JNI_VERSION_1_8 = 0x00010008;

		struct JavaVMOption {
			public IntPtr optionString;
			public IntPtr extraInfo;
		}

		struct JavaVMInitArgs {
			public int version;
			public int nOptions;
			public JavaVMOption* options;
			public byte ignoreUnrecognized;
		}

		struct JNINativeMethod {
			public IntPtr name;
			public IntPtr signature;
			public IntPtr fnPtr;
		}

		static IntPtr vm;
		[ThreadStatic] static IntPtr env;
		static IntPtr runtime_exception, object_class, system_class;
		static IntPtr id_toString, id_identityHashCode;
		static readonly Dictionary<Type, IntPtr> peer_classes = new Dictionary<Type, IntPtr> ();

		[DllImport ("libdl.so.2")]
		static extern IntPtr dlopen (string file, int mode);

		[DllImport ("libdl.so.2")]
		static extern IntPtr dlsym (IntPtr handle, string name);

		/// <summary>
		/// A JNIEnv* belongs to one thread: the first call on a thread attaches it, and the very
		/// first call starts the JVM.
		/// </summary>
		static IntPtr Env {
			get {
				if (env != IntPtr.Zero)
					return env;
				lock (peer_classes) {
					IntPtr e;
					if (vm == IntPtr.Zero)
						StartJvm ();
					else if (((delegate* unmanaged[Cdecl]<IntPtr, IntPtr*, IntPtr, int>) (*(IntPtr**) vm) [7]) (vm, &e, IntPtr.Zero) == 0)
						env = e;
					else
						throw new InvalidOperationException ("AttachCurrentThreadAsDaemon failed");
				}
				return env;
			}
		}

		static IntPtr Fn (int index) => (*(IntPtr**) Env) [index];

		static void StartJvm ()
		{
			string home = Environment.GetEnvironmentVariable ("JAVA_HOME");
			string lib = new [] { home == null ? null : Path.Combine (home, "lib/server/libjvm.so") }
				.Concat (new [] { "/usr/lib/jvm" }.Where (Directory.Exists).SelectMany (d => Directory.GetDirectories (d).OrderBy (jdk => jdk)).Select (d => Path.Combine (d, "lib/server/libjvm.so")))
				.FirstOrDefault (File.Exists) ?? throw new DllNotFoundException ("libjvm.so: set JAVA_HOME to a JDK");
			IntPtr handle = dlopen (lib, 2 /* RTLD_NOW */);
			if (handle == IntPtr.Zero)
				throw new DllNotFoundException (lib);

			// The jars sit beside this assembly. A test runner may run a shadow copy of it, so the
			// application's own folder is the fallback.
			string[] jars = new [] { Path.GetDirectoryName (typeof (JNIEnv).Assembly.Location), AppDomain.CurrentDomain.BaseDirectory }
				.Select (d => Directory.GetFiles (d, "*.jar")).First (found => found.Length > 0);
			JavaVMOption option = new JavaVMOption { optionString = Marshal.StringToHGlobalAnsi ("-Djava.class.path=" + string.Join (":", jars)) };
			JavaVMInitArgs args = new JavaVMInitArgs { version = JNI_VERSION_1_8, nOptions = 1, options = &option };
			IntPtr newVm, newEnv;
			var create = (delegate* unmanaged[Cdecl]<IntPtr*, IntPtr*, JavaVMInitArgs*, int>) dlsym (handle, "JNI_CreateJavaVM");
			if (create (&newVm, &newEnv, &args) != 0)
				throw new InvalidOperationException ("JNI_CreateJavaVM failed: " + lib);
			env = newEnv;
			vm = newVm;
		}

		/// <summary>
		/// A Java exception left pending makes the next JNI call abort the process, so each call
		/// clears it and throws it here.
		/// </summary>
		static void Check ()
		{
			IntPtr e = Env;
			IntPtr thrown = ((delegate* unmanaged[Cdecl]<IntPtr, IntPtr>) Fn (15)) (e);
			if (thrown == IntPtr.Zero)
				return;
			((delegate* unmanaged[Cdecl]<IntPtr, void>) Fn (17)) (e);
			if (id_toString == IntPtr.Zero)
				id_toString = GetMethodID (FindClass ("java/lang/Object", ref object_class), "toString", "()Ljava/lang/String;");
			IntPtr text = CallObjectMethod (thrown, id_toString);
			byte* chars = ((delegate* unmanaged[Cdecl]<IntPtr, IntPtr, IntPtr, byte*>) Fn (169)) (e, text, IntPtr.Zero);
			int length = 0;
			while (chars [length] != 0)
				length++;
			string message = Encoding.UTF8.GetString (chars, length);
			((delegate* unmanaged[Cdecl]<IntPtr, IntPtr, byte*, void>) Fn (170)) (e, text, chars);
			DeleteLocalRef (text);
			DeleteLocalRef (thrown);
			// Xamarin.Android raises the Java exception as a peer of its own bound type, such as
			// Java.Lang.IllegalStateException. Here every Java exception becomes a plain
			// Java.Lang.Throwable that keeps only its toString () text, so a catch clause can
			// match on that one type alone.
			throw new Java.Lang.Throwable (message);
		}

		static T Checked<T> (T result)
		{
			Check ();
			return result;
		}

		static void ThrowInJava (Exception e)
		{
			fixed (byte* message = Utf8 (e.ToString ()))
				((delegate* unmanaged[Cdecl]<IntPtr, IntPtr, byte*, int>) Fn (14)) (Env, FindClass ("java/lang/RuntimeException", ref runtime_exception), message);
		}

		static byte[] Utf8 (string value) => Encoding.UTF8.GetBytes (value + "\0");

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle != IntPtr.Zero)
				return cachedJniClassHandle;
			IntPtr local;
			fixed (byte* name = Utf8 (classname))
				local = Checked (((delegate* unmanaged[Cdecl]<IntPtr, byte*, IntPtr>) Fn (6)) (Env, name));
			cachedJniClassHandle = NewGlobalRef (local);
			DeleteLocalRef (local);
			return cachedJniClassHandle;
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => GetMethodID (33, kls, name, signature);

		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => GetMethodID (113, kls, name, signature);

		static IntPtr GetMethodID (int index, IntPtr kls, string name, string signature)
		{
			fixed (byte* n = Utf8 (name), s = Utf8 (signature))
				return Checked (((delegate* unmanaged[Cdecl]<IntPtr, IntPtr, byte*, byte*, IntPtr>) Fn (index)) (Env, kls, n, s));
		}

		// Call<Type>MethodA sits at the table index given here, CallNonvirtual<Type>MethodA 30 past it.
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => CallObjectMethod (jobject, jmethod, null);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) =>
			Checked (((delegate* unmanaged[Cdecl]<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Fn (36)) (Env, jobject, jmethod, parms));
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualObjectMethod (jobject, jclass, jmethod, null);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) =>
			Checked (((delegate* unmanaged[Cdecl]<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Fn (66)) (Env, jobject, jclass, jmethod, parms));

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => CallBooleanMethod (jobject, jmethod, null);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) =>
			Checked (((delegate* unmanaged[Cdecl]<IntPtr, IntPtr, IntPtr, JValue*, byte>) Fn (39)) (Env, jobject, jmethod, parms)) != 0;
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualBooleanMethod (jobject, jclass, jmethod, null);
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) =>
			Checked (((delegate* unmanaged[Cdecl]<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, byte>) Fn (69)) (Env, jobject, jclass, jmethod, parms)) != 0;

		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => CallIntMethod (jobject, jmethod, null);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) =>
			Checked (((delegate* unmanaged[Cdecl]<IntPtr, IntPtr, IntPtr, JValue*, int>) Fn (51)) (Env, jobject, jmethod, parms));
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualIntMethod (jobject, jclass, jmethod, null);
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) =>
			Checked (((delegate* unmanaged[Cdecl]<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, int>) Fn (81)) (Env, jobject, jclass, jmethod, parms));

		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod) =>
			Checked (((delegate* unmanaged[Cdecl]<IntPtr, IntPtr, IntPtr, JValue*, float>) Fn (57)) (Env, jobject, jmethod, null));
		public static float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) =>
			Checked (((delegate* unmanaged[Cdecl]<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, float>) Fn (87)) (Env, jobject, jclass, jmethod, null));

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => CallVoidMethod (jobject, jmethod, null);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			((delegate* unmanaged[Cdecl]<IntPtr, IntPtr, IntPtr, JValue*, void>) Fn (63)) (Env, jobject, jmethod, parms);
			Check ();
		}
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualVoidMethod (jobject, jclass, jmethod, null);
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			((delegate* unmanaged[Cdecl]<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, void>) Fn (93)) (Env, jobject, jclass, jmethod, parms);
			Check ();
		}

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) =>
			Checked (((delegate* unmanaged[Cdecl]<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Fn (116)) (Env, jclass, jmethod, parms));

		internal static IntPtr NewObject (string classname, string signature, JValue* parms)
		{
			IntPtr kls = IntPtr.Zero;
			FindClass (classname, ref kls);
			IntPtr instance = Checked (((delegate* unmanaged[Cdecl]<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Fn (30)) (Env, kls, GetMethodID (kls, "<init>", signature), parms));
			DeleteGlobalRef (kls);
			return instance;
		}

		internal static IntPtr NewGlobalRef (IntPtr jobject) => ((delegate* unmanaged[Cdecl]<IntPtr, IntPtr, IntPtr>) Fn (21)) (Env, jobject);
		internal static void DeleteGlobalRef (IntPtr jobject) => ((delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void>) Fn (22)) (Env, jobject);
		internal static void DeleteLocalRef (IntPtr jobject) => ((delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void>) Fn (23)) (Env, jobject);
		internal static bool IsSameObject (IntPtr a, IntPtr b) => ((delegate* unmanaged[Cdecl]<IntPtr, IntPtr, IntPtr, byte>) Fn (24)) (Env, a, b) != 0;

		/// <summary>
		/// Java's identity hash, which sorts the managed peers so that a lookup compares few objects.
		/// </summary>
		internal static int IdentityHashCode (IntPtr jobject)
		{
			IntPtr system = FindClass ("java/lang/System", ref system_class);
			if (id_identityHashCode == IntPtr.Zero)
				id_identityHashCode = GetStaticMethodID (system, "identityHashCode", "(Ljava/lang/Object;)I");
			JValue arg = new JValue (jobject);
			return Checked (((delegate* unmanaged[Cdecl]<IntPtr, IntPtr, IntPtr, JValue*, int>) Fn (131)) (Env, system, id_identityHashCode, &arg));
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value) =>
			value == null ? IntPtr.Zero : ((delegate* unmanaged[Cdecl]<IntPtr, IntPtr, IntPtr>) Fn (25)) (Env, value.Handle);

		/// <summary>
		/// Allocates an object of the managed type's Java peer class without running a
		/// constructor; FinishCreateInstance runs it once the managed peer holds the handle.
		/// </summary>
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature) => StartCreateInstance (PeerClass (type), IntPtr.Zero);

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId) =>
			Checked (((delegate* unmanaged[Cdecl]<IntPtr, IntPtr, IntPtr>) Fn (27)) (Env, jclass));

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature)
		{
			IntPtr kls = Checked (((delegate* unmanaged[Cdecl]<IntPtr, IntPtr, IntPtr>) Fn (31)) (Env, instance));
			FinishCreateInstance (instance, kls, GetMethodID (kls, "<init>", jniCtorSignature));
			DeleteLocalRef (kls);
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId) => CallNonvirtualVoidMethod (instance, jclass, constructorId);

		/// <summary>
		/// Xamarin's build writes a Java class for each managed subclass of a bound class. Here it
		/// is made at run time instead: it extends the nearest bound Java class, and each method
		/// that binding registers with a connector becomes a native method that lands in the
		/// binding's own handler.
		/// </summary>
		static IntPtr PeerClass (Type type)
		{
			lock (peer_classes) {
				if (peer_classes.TryGetValue (type, out IntPtr known))
					return known;
				Type bound = type;
				RegisterAttribute java;
				while ((java = bound.GetCustomAttribute<RegisterAttribute> (false)) == null || !java.DoNotGenerateAcw)
					bound = bound.BaseType;
				List<RegisterAttribute> natives = bound.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.Select (m => m.GetCustomAttribute<RegisterAttribute> ())
					.Where (r => !string.IsNullOrEmpty (r?.Connector)).ToList ();
				string name = "mono/peers/" + type.FullName.Replace ('.', '_').Replace ('+', '_');
				byte[] file = PeerClassFile (name, java.Name, natives);

				IntPtr loaderClass = IntPtr.Zero;
				FindClass ("java/lang/ClassLoader", ref loaderClass);
				IntPtr loader = CallStaticObjectMethod (loaderClass, GetStaticMethodID (loaderClass, "getSystemClassLoader", "()Ljava/lang/ClassLoader;"), null);
				IntPtr local;
				fixed (byte* n = Utf8 (name), bytes = file)
					local = Checked (((delegate* unmanaged[Cdecl]<IntPtr, byte*, IntPtr, byte*, int, IntPtr>) Fn (5)) (Env, n, loader, bytes, file.Length));
				DeleteLocalRef (loader);
				DeleteGlobalRef (loaderClass);

				JNINativeMethod* methods = stackalloc JNINativeMethod [natives.Count];
				for (int i = 0; i < natives.Count; i++) {
					MethodInfo connector = bound.GetMethod (natives [i].Connector, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
					methods [i].name = Marshal.StringToHGlobalAnsi (natives [i].Name);
					methods [i].signature = Marshal.StringToHGlobalAnsi (natives [i].Signature);
					methods [i].fnPtr = Marshal.GetFunctionPointerForDelegate ((Delegate) connector.Invoke (null, null));
				}
				Checked (((delegate* unmanaged[Cdecl]<IntPtr, IntPtr, JNINativeMethod*, int, int>) Fn (215)) (Env, local, methods, natives.Count));
				for (int i = 0; i < natives.Count; i++) {
					Marshal.FreeHGlobal (methods [i].name);
					Marshal.FreeHGlobal (methods [i].signature);
				}
				peer_classes [type] = NewGlobalRef (local);
				DeleteLocalRef (local);
				return peer_classes [type];
			}
		}

		/// <summary>
		/// A class file: public class name extends super, with a public ()V constructor that calls
		/// super's, and one public native method per registered method. Version 49 needs no stack
		/// map frames.
		/// </summary>
		static byte[] PeerClassFile (string name, string super, List<RegisterAttribute> natives)
		{
			var s = new MemoryStream ();
			void U2 (int v) { s.WriteByte ((byte) (v >> 8)); s.WriteByte ((byte) v); }
			void U4 (int v) { U2 (v >> 16); U2 (v); }
			void Utf8Entry (string v) { byte[] b = Encoding.UTF8.GetBytes (v); s.WriteByte (1); U2 (b.Length); s.Write (b, 0, b.Length); }

			U4 (unchecked ((int) 0xCAFEBABE));
			U2 (0);
			U2 (49);
			U2 (10 + 2 * natives.Count);
			Utf8Entry (name);                             // #1
			s.WriteByte (7); U2 (1);                      // #2 this class
			Utf8Entry (super);                            // #3
			s.WriteByte (7); U2 (3);                      // #4 super class
			Utf8Entry ("<init>");                         // #5
			Utf8Entry ("()V");                            // #6
			s.WriteByte (12); U2 (5); U2 (6);             // #7 <init>:()V
			s.WriteByte (10); U2 (4); U2 (7);             // #8 super.<init>()V
			Utf8Entry ("Code");                           // #9
			foreach (RegisterAttribute method in natives) {
				Utf8Entry (method.Name);                  // #10 + 2i
				Utf8Entry (method.Signature);             // #11 + 2i
			}
			U2 (0x21); U2 (2); U2 (4); U2 (0); U2 (0);    // public super, this, super, no interfaces, no fields
			U2 (1 + natives.Count);
			U2 (0x1); U2 (5); U2 (6); U2 (1);             // public <init>()V, one attribute:
			U2 (9); U4 (17); U2 (1); U2 (1); U4 (5);      // Code, stack 1, locals 1, 5 bytes:
			s.Write (new byte [] { 0x2a, 0xb7, 0, 8, 0xb1 }, 0, 5); // aload_0; invokespecial #8; return
			U2 (0); U2 (0);
			for (int i = 0; i < natives.Count; i++) {
				U2 (0x101); U2 (10 + 2 * i); U2 (11 + 2 * i); U2 (0); // public native
			}
			U2 (0);
			return s.ToArray ();
		}
	}
}
