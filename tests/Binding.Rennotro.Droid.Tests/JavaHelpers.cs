// Raw JNI through JNIEnv for what the binding does not bind, as an app does: Java objects made
// from class names, methods called by name and signature.
using System;
using Android.Runtime;

namespace Binding.Rennotro.Droid.Tests {

	/// <summary>
	/// Unsafe is needed only to pin JValue arrays with fixed and hand their pointers to JNIEnv's
	/// Call methods.
	/// </summary>
	static unsafe class Jni {
		/// <summary>
		/// Returns a new local reference that the caller must wrap or pass on, as KeyFormatTests
		/// does with a StringReader argument.
		/// </summary>
		public static IntPtr NewLocal (string cls, string sig, params JValue [] args) => JNIEnv.StartCreateInstance (cls, sig, args);

		/// <summary>
		/// TransferLocalRef hands the local reference to the wrapper, so callers of New hold
		/// nothing to delete.
		/// </summary>
		public static T New<T> (string cls, string sig, params JValue [] args) where T : class, IJavaObject =>
			Java.Lang.Object.GetObject<T> (NewLocal (cls, sig, args), JniHandleOwnership.TransferLocalRef);

		/// <summary>
		/// Looks the method up on the target's runtime class, so methods of its actual Java class
		/// are found; the class reference is deleted in finally whether the lookup succeeds or
		/// throws.
		/// </summary>
		static IntPtr Method (IntPtr target, string name, string sig)
		{
			IntPtr cls = JNIEnv.GetObjectClass (target);
			try {
				return JNIEnv.GetMethodID (cls, name, sig);
			} finally {
				JNIEnv.DeleteLocalRef (cls);
			}
		}

		public static IntPtr Call (IJavaObject target, string name, string sig, params JValue [] args)
		{
			// With no arguments args is empty, and fixed then yields a null pointer, which suits
			// methods that take none.
			fixed (JValue* p = args)
				return JNIEnv.CallObjectMethod (target.Handle, Method (target.Handle, name, sig), p);
		}

		public static T Call<T> (IJavaObject target, string name, string sig, params JValue [] args) where T : class, IJavaObject =>
			Java.Lang.Object.GetObject<T> (Call (target, name, sig, args), JniHandleOwnership.TransferLocalRef);

		/// <summary>
		/// The default signature fits a no-argument String getter such as getName, and GetString
		/// takes over the returned local reference.
		/// </summary>
		public static string CallString (IJavaObject target, string name, string sig = "()Ljava/lang/String;", params JValue [] args) =>
			JNIEnv.GetString (Call (target, name, sig, args), JniHandleOwnership.TransferLocalRef);

		/// <summary>
		/// The default signature fits a no-argument byte[] getter such as getEncoded.
		/// </summary>
		public static byte [] CallBytes (IJavaObject target, string name, string sig = "()[B", params JValue [] args) =>
			(byte []) JNIEnv.GetArray (Call (target, name, sig, args), JniHandleOwnership.TransferLocalRef, typeof (byte));

		public static bool CallBool (IJavaObject target, string name, string sig, params JValue [] args)
		{
			fixed (JValue* p = args)
				return JNIEnv.CallBooleanMethod (target.Handle, Method (target.Handle, name, sig), p);
		}

		public static int CallInt (IJavaObject target, string name, string sig, params JValue [] args)
		{
			fixed (JValue* p = args)
				return JNIEnv.CallIntMethod (target.Handle, Method (target.Handle, name, sig), p);
		}

		public static void CallVoid (IJavaObject target, string name, string sig, params JValue [] args)
		{
			fixed (JValue* p = args)
				JNIEnv.CallVoidMethod (target.Handle, Method (target.Handle, name, sig), p);
		}

		public static IntPtr CallStatic (string cls, string name, string sig, params JValue [] args)
		{
			// FindClass returns a local class reference, which finally deletes after the static
			// call even if that call throws.
			IntPtr c = JNIEnv.FindClass (cls);
			try {
				fixed (JValue* p = args)
					return JNIEnv.CallStaticObjectMethod (c, JNIEnv.GetStaticMethodID (c, name, sig), p);
			} finally {
				JNIEnv.DeleteLocalRef (c);
			}
		}

		public static T CallStatic<T> (string cls, string name, string sig, params JValue [] args) where T : class, IJavaObject =>
			Java.Lang.Object.GetObject<T> (CallStatic (cls, name, sig, args), JniHandleOwnership.TransferLocalRef);

		// A JValue holding a new local reference to a Java string (left for the JNI frame to free).
		public static JValue Str (string s) => new JValue (JNIEnv.NewString (s));

		/// <summary>
		/// Copies b into a new Java byte array; the local reference, like the one from Str, is left
		/// to the JNI frame.
		/// </summary>
		public static JValue Bytes (byte [] b) => new JValue (JNIEnv.NewArray (b));

		// A static field of an object type, e.g. an algorithm OID constant.
		public static T Static<T> (string cls, string name, string sig) where T : class, IJavaObject
		{
			// The field is found by name and JNI type signature, for example the
			// ASN1ObjectIdentifier signature that KeyFormatTests passes for its constants.
			IntPtr c = JNIEnv.FindClass (cls);
			try {
				return Java.Lang.Object.GetObject<T> (JNIEnv.GetStaticObjectField (c, JNIEnv.GetStaticFieldID (c, name, sig)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (c);
			}
		}
	}
}
