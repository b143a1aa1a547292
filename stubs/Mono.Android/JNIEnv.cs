// Stand-in for .NET for Android's Android.Runtime.JNIEnv: it starts one desktop JVM per process
// through the invocation API of the libjvm that JAVA_HOME, or else the java on PATH, belongs to,
// and calls the JNI function table in the order that the JDK's include/jni.h declares it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using Java.Interop;

namespace Android.Runtime {
	public static unsafe class JNIEnv {
		struct JavaVMOption { public IntPtr optionString, extraInfo; }
		struct JavaVMInitArgs { public int version, nOptions; public JavaVMOption* options; public byte ignoreUnrecognized; }
		struct JNINativeMethod { public IntPtr name, signature, fnPtr; }

		static readonly object gate = new object ();
		static IntPtr vm;
		[ThreadStatic] static IntPtr env;
		static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr> ();
		static IntPtr system_class, class_class, throwable_class, runtime_exception_class, identity_hash, get_name, get_message, to_string;

		/// <summary>This thread's JNIEnv*; the thread attaches to the JVM on first use.</summary>
		static IntPtr Env {
			get {
				if (env != IntPtr.Zero)
					return env;
				lock (gate)
					if (vm == IntPtr.Zero)
						vm = StartJvm ();
				IntPtr e;
				// AttachCurrentThreadAsDaemon, the eighth entry of JNIInvokeInterface_.
				if (((delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) (*(IntPtr**) vm) [7]) (vm, &e, IntPtr.Zero) != 0)
					throw new InvalidOperationException ("This thread could not attach to the JVM.");
				return env = e;
			}
		}

		static IntPtr StartJvm ()
		{
			IntPtr lib = NativeLibrary.Load (LibJvmPath ());
			IntPtr created;
			int count;
			if (((delegate* unmanaged<IntPtr*, int, int*, int>) NativeLibrary.GetExport (lib, "JNI_GetCreatedJavaVMs")) (&created, 1, &count) == 0 && count > 0)
				return created;
			// The stand-in's Java classes sit beside this assembly; org.json is Debian's.
			string dir = Path.GetDirectoryName (typeof (JNIEnv).Assembly.Location)!;
			IntPtr classPath = Marshal.StringToCoTaskMemUTF8 ("-Djava.class.path=" + Path.Combine (dir, "calvitia-java-stubs.jar") + ":/usr/share/java/com.android.json.jar");
			try {
				var option = new JavaVMOption { optionString = classPath };
				var args = new JavaVMInitArgs { version = 0x00010008, nOptions = 1, options = &option };
				IntPtr newVm, newEnv;
				int rc = ((delegate* unmanaged<IntPtr*, IntPtr*, JavaVMInitArgs*, int>) NativeLibrary.GetExport (lib, "JNI_CreateJavaVM")) (&newVm, &newEnv, &args);
				if (rc != 0)
					throw new InvalidOperationException ("JNI_CreateJavaVM failed: " + rc);
				return newVm;
			} finally {
				Marshal.FreeCoTaskMem (classPath);
			}
		}

		static string LibJvmPath ()
		{
			string? home = Environment.GetEnvironmentVariable ("JAVA_HOME");
			if (string.IsNullOrEmpty (home)) {
				foreach (string dir in (Environment.GetEnvironmentVariable ("PATH") ?? "").Split (':')) {
					var java = new FileInfo (Path.Combine (dir, "java"));
					if (!java.Exists)
						continue;
					// <home>/bin/java, once every link is followed.
					home = Path.GetDirectoryName (Path.GetDirectoryName (java.ResolveLinkTarget (true)?.FullName ?? java.FullName));
					break;
				}
			}
			if (string.IsNullOrEmpty (home))
				throw new DllNotFoundException ("libjvm: JAVA_HOME is not set and no java is on PATH.");
			return Path.Combine (home, "lib", "server", "libjvm.so");
		}

		static IntPtr Fn (int index) => (*(IntPtr**) Env) [index];

		static byte[] Utf8 (string value) => Encoding.UTF8.GetBytes (value + "\0");

		/// <summary>A Java exception left pending by the last call is cleared and thrown here.</summary>
		static void Check ()
		{
			IntPtr e = Env;
			if (((delegate* unmanaged<IntPtr, byte>) Fn (228)) (e) == 0)
				return;
			IntPtr thrown = ((delegate* unmanaged<IntPtr, IntPtr>) Fn (15)) (e);
			((delegate* unmanaged<IntPtr, void>) Fn (17)) (e);
			if (get_message == IntPtr.Zero) {
				get_message = GetMethodID (FindClass ("java/lang/Throwable", ref throwable_class), "getMessage", "()Ljava/lang/String;");
				to_string = GetMethodID (FindClass ("java/lang/Object"), "toString", "()Ljava/lang/String;");
			}
			// Every pending Java exception ends up here as a plain Java.Lang.Throwable that holds
			// only the message text, and the Java object is deleted. .NET for Android instead
			// throws a managed peer of the thrown class, such as
			// Java.Lang.IllegalArgumentException, that keeps the Java object.
			string? message = GetString (CallObjectMethod (thrown, get_message, null), JniHandleOwnership.TransferLocalRef)
				?? GetString (CallObjectMethod (thrown, to_string, null), JniHandleOwnership.TransferLocalRef);
			DeleteLocalRef (thrown);
			throw new Java.Lang.Throwable (message ?? "");
		}

		static IntPtr Checked (IntPtr result)
		{
			Check ();
			return result;
		}

		/// <summary>Returns a global reference to the class.</summary>
		public static IntPtr FindClass (string classname)
		{
			fixed (byte* name = Utf8 (classname)) {
				IntPtr local = Checked (((delegate* unmanaged<IntPtr, byte*, IntPtr>) Fn (6)) (Env, name));
				IntPtr global = NewGlobalRef (local);
				DeleteLocalRef (local);
				return global;
			}
		}

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		public static IntPtr NewGlobalRef (IntPtr jobject) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (21)) (Env, jobject);

		public static void DeleteGlobalRef (IntPtr jobject) => ((delegate* unmanaged<IntPtr, IntPtr, void>) Fn (22)) (Env, jobject);

		public static void DeleteLocalRef (IntPtr jobject) => ((delegate* unmanaged<IntPtr, IntPtr, void>) Fn (23)) (Env, jobject);

		public static bool IsSameObject (IntPtr ref1, IntPtr ref2) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn (24)) (Env, ref1, ref2) != 0;

		public static IntPtr AllocObject (IntPtr jclass) => Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (27)) (Env, jclass));

		public static IntPtr NewObject (IntPtr jclass, IntPtr jmethod, JniArgumentValue* parms) => Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) Fn (30)) (Env, jclass, jmethod, parms));

		public static IntPtr GetObjectClass (IntPtr jobject) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (31)) (Env, jobject);

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn (32)) (Env, obj, clazz) != 0;

		static IntPtr GetId (int index, IntPtr kls, string name, string signature)
		{
			fixed (byte* n = Utf8 (name))
			fixed (byte* s = Utf8 (signature))
				return Checked (((delegate* unmanaged<IntPtr, IntPtr, byte*, byte*, IntPtr>) Fn (index)) (Env, kls, n, s));
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => GetId (33, kls, name, signature);

		public static IntPtr GetStaticMethodID (IntPtr jclass, string name, string sig) => GetId (113, jclass, name, sig);

		public static IntPtr GetStaticFieldID (IntPtr jclass, string name, string sig) => GetId (144, jclass, name, sig);

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JniArgumentValue* parms) => Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) Fn (36)) (Env, jobject, jmethod, parms));

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JniArgumentValue* parms) => Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, byte>) Fn (39)) (Env, jobject, jmethod, parms)) != 0;

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JniArgumentValue* parms)
		{
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, void>) Fn (63)) (Env, jobject, jmethod, parms);
			Check ();
		}

		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JniArgumentValue* parms) => Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) Fn (66)) (Env, jobject, jclass, jmethod, parms));

		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JniArgumentValue* parms) => Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, byte>) Fn (69)) (Env, jobject, jclass, jmethod, parms)) != 0;

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JniArgumentValue* parms)
		{
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, void>) Fn (93)) (Env, jobject, jclass, jmethod, parms);
			Check ();
		}

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JniArgumentValue* parms) => Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) Fn (116)) (Env, jclass, jmethod, parms));

		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, JniArgumentValue* parms) => (int) Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, int>) Fn (131)) (Env, jclass, jmethod, parms));

		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JniArgumentValue* parms)
		{
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, void>) Fn (143)) (Env, jclass, jmethod, parms);
			Check ();
		}

		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) Fn (145)) (Env, jclass, jfieldID));

		public static IntPtr NewString (string? text)
		{
			if (text == null)
				return IntPtr.Zero;
			fixed (char* chars = text)
				return Checked (((delegate* unmanaged<IntPtr, char*, int, IntPtr>) Fn (163)) (Env, chars, text.Length));
		}

		public static string? GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			int length = ((delegate* unmanaged<IntPtr, IntPtr, int>) Fn (164)) (Env, value);
			var chars = new char [length];
			fixed (char* buffer = chars)
				((delegate* unmanaged<IntPtr, IntPtr, int, int, char*, void>) Fn (220)) (Env, value, 0, length, buffer);
			Release (value, transfer);
			return new string (chars);
		}

		/// <summary>Copies a Java object array into a managed array of peers (or of strings).</summary>
		public static Array? GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			// Only object arrays are read here, one element at a time. The GetArray of .NET for
			// Android also copies arrays of primitives such as int[] and byte[].
			int length = ((delegate* unmanaged<IntPtr, IntPtr, int>) Fn (171)) (Env, array_ptr);
			var result = Array.CreateInstance (element_type, length);
			for (int i = 0; i < length; i++) {
				IntPtr item = Checked (((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr>) Fn (173)) (Env, array_ptr, i));
				result.SetValue (element_type == typeof (string)
						? GetString (item, JniHandleOwnership.TransferLocalRef)
						: Java.Lang.Object.GetObject (item, JniHandleOwnership.TransferLocalRef, element_type), i);
			}
			Release (array_ptr, transfer);
			return result;
		}

		internal static void Release (IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (handle);
			else if (transfer == JniHandleOwnership.TransferGlobalRef)
				DeleteGlobalRef (handle);
		}

		/// <summary>The Java class name of the object, in JNI form (java/lang/String).</summary>
		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			if (get_name == IntPtr.Zero)
				get_name = GetMethodID (FindClass ("java/lang/Class", ref class_class), "getName", "()Ljava/lang/String;");
			IntPtr kls = GetObjectClass (jobject);
			string name = GetString (CallObjectMethod (kls, get_name, null), JniHandleOwnership.TransferLocalRef)!;
			DeleteLocalRef (kls);
			return name.Replace ('.', '/');
		}

		/// <summary>System.identityHashCode, which the peer table is keyed by.</summary>
		internal static int IdentityHashCode (IntPtr jobject)
		{
			if (identity_hash == IntPtr.Zero)
				identity_hash = GetStaticMethodID (FindClass ("java/lang/System", ref system_class), "identityHashCode", "(Ljava/lang/Object;)I");
			JniArgumentValue arg = new JniArgumentValue (jobject);
			return CallStaticIntMethod (system_class, identity_hash, &arg);
		}

		/// <summary>
		/// Allocates the Java object, not yet constructed. The first time a class that the build
		/// generates for a managed type is created, its native methods are bound to that type's
		/// handlers.
		/// </summary>
		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature)
		{
			IntPtr kls;
			lock (classes)
				if (!classes.TryGetValue (jniClassName, out kls)) {
					classes.Add (jniClassName, kls = FindClass (jniClassName));
					RegisterNativeMethods (jniClassName, kls);
				}
			return AllocObject (kls);
		}

		/// <summary>Runs the Java constructor of the signature on an allocated object.</summary>
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature)
		{
			IntPtr kls = GetObjectClass (instance);
			try {
				CallNonvirtualVoidMethod (instance, kls, GetMethodID (kls, "<init>", jniCtorSignature), null);
			} finally {
				DeleteLocalRef (kls);
			}
		}

		/// <summary>
		/// Connector "GetXHandler:Type, Assembly" on an interface method that the managed type
		/// implements gives the delegate that Java's native "n_" + method name runs.
		/// </summary>
		static void RegisterNativeMethods (string jniClassName, IntPtr kls)
		{
			Type? type = TypeMap.GeneratedFrom (jniClassName);
			if (type == null)
				return;
			foreach (Type iface in type.GetInterfaces ())
				foreach (MethodInfo method in iface.GetMethods ()) {
					var register = method.GetCustomAttribute<RegisterAttribute> ();
					if (string.IsNullOrEmpty (register?.Connector))
						continue;
					string[] connector = register.Connector.Split (':', 2);
					var handler = Type.GetType (connector [1], true)!.GetMethod (connector [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)!;
					var callback = (Delegate) handler.Invoke (null, null)!;
					IntPtr name = Marshal.StringToCoTaskMemUTF8 ("n_" + register.Name);
					IntPtr signature = Marshal.StringToCoTaskMemUTF8 (register.Signature);
					try {
						var native = new JNINativeMethod { name = name, signature = signature, fnPtr = Marshal.GetFunctionPointerForDelegate (callback) };
						if (((delegate* unmanaged<IntPtr, IntPtr, JNINativeMethod*, int, int>) Fn (215)) (Env, kls, &native, 1) != 0)
							Check ();
					} finally {
						Marshal.FreeCoTaskMem (name);
						Marshal.FreeCoTaskMem (signature);
					}
				}
		}

		/// <summary>A managed exception that leaves a native callback is raised in Java instead.</summary>
		internal static void RaiseInJava (Exception e)
		{
			fixed (byte* message = Utf8 (e.Message))
				((delegate* unmanaged<IntPtr, IntPtr, byte*, int>) Fn (14)) (Env, FindClass ("java/lang/RuntimeException", ref runtime_exception_class), message);
		}
	}
}
