using System;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace CalvitiaAndroidBinding.Tests {
	/// <summary>What the tests read from, or make on, the Java side.</summary>
	static unsafe class JavaSide {
		/// <summary>The lines that android.util.Log logged while the action ran.</summary>
		public static string[] LogDuring (Action action)
		{
			int before = LogLines ().Length;
			action ();
			return LogLines ().Skip (before).ToArray ();
		}

		static string[] LogLines ()
		{
			IntPtr log = JNIEnv.FindClass ("android/util/Log");
			try {
				IntPtr lines = JNIEnv.CallStaticObjectMethod (log, JNIEnv.GetStaticMethodID (log, "getLines", "()[Ljava/lang/String;"), null);
				return (string[]) JNIEnv.GetArray (lines, JniHandleOwnership.TransferLocalRef, typeof (string))!;
			} finally {
				JNIEnv.DeleteGlobalRef (log);
			}
		}

		/// <summary>A person's "tap" or "dismiss" of a card on the content cards screen.</summary>
		public static void OnScreen (string gesture, Android.Content.Context context, string userId, string cardId)
		{
			IntPtr screen = JNIEnv.FindClass ("com/calvitia/ui/contentcards/ContentCardsScreen");
			IntPtr native_userId = JNIEnv.NewString (userId);
			IntPtr native_cardId = JNIEnv.NewString (cardId);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [3];
				args [0] = new JniArgumentValue (context);
				args [1] = new JniArgumentValue (native_userId);
				args [2] = new JniArgumentValue (native_cardId);
				JNIEnv.CallStaticVoidMethod (screen, JNIEnv.GetStaticMethodID (screen, gesture, "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V"), args);
			} finally {
				JNIEnv.DeleteLocalRef (native_userId);
				JNIEnv.DeleteLocalRef (native_cardId);
				JNIEnv.DeleteGlobalRef (screen);
			}
		}

		/// <summary>A Java object as the SDK would hand it to an app.</summary>
		public static T New<T> (string jniClassName, string signature, params JniArgumentValue[] args) where T : class, IJavaObject
		{
			IntPtr kls = JNIEnv.FindClass (jniClassName);
			try {
				fixed (JniArgumentValue* parms = args)
					return Java.Lang.Object.GetObject<T> (JNIEnv.NewObject (kls, JNIEnv.GetMethodID (kls, "<init>", signature), parms), JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteGlobalRef (kls);
			}
		}
	}
}
