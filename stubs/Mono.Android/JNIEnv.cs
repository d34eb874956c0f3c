// Stand-in for Xamarin.Android's Mono.Android on a desktop JVM: Android.Runtime.JNIEnv, the JNI
// helpers the binding calls, over the real JNI function table of the process's Java VM. A pending
// Java exception is cleared after each call and thrown as its managed peer.
using System;
using System.Runtime.InteropServices;

namespace Android.Runtime {

	public static unsafe class JNIEnv {

		static IntPtr E => Jvm.Env;
		static IntPtr* F => Jvm.Fn;

		internal static void CheckException ()
		{
			var e = E;
			if (((delegate* unmanaged<IntPtr, byte>) F [228]) (e) == 0)
				return;
			IntPtr thr = ((delegate* unmanaged<IntPtr, IntPtr>) F [15]) (e);
			((delegate* unmanaged<IntPtr, void>) F [17]) (e);
			throw Java.Lang.Object.GetObject<Java.Lang.Throwable> (thr, JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr Checked (IntPtr value)
		{
			CheckException ();
			return value;
		}

		// Classes and members

		public static IntPtr FindClass (string classname)
		{
			// The class comes back as a local reference, and each caller in this class deletes it
			// with DeleteLocalRef. Xamarin.Android's JNIEnv.FindClass returns a global reference
			// instead, so a handle from here must not be stored and reused the way code written
			// for that API may do.
			IntPtr name = Marshal.StringToCoTaskMemUTF8 (classname.Replace ('.', '/'));
			try {
				return Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) F [6]) (E, name));
			} finally {
				Marshal.FreeCoTaskMem (name);
			}
		}

		internal static IntPtr GetSuperclass (IntPtr klass) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) F [10]) (E, klass);

		static IntPtr GetId (int index, IntPtr kls, string name, string signature)
		{
			IntPtr n = Marshal.StringToCoTaskMemUTF8 (name), s = Marshal.StringToCoTaskMemUTF8 (signature);
			try {
				return Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) F [index]) (E, kls, n, s));
			} finally {
				Marshal.FreeCoTaskMem (n);
				Marshal.FreeCoTaskMem (s);
			}
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => GetId (33, kls, name, signature);
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => GetId (113, kls, name, signature);
		// An instance method id looked up by class name.
		internal static IntPtr GetMethodID (string className, string name, string signature)
		{
			IntPtr cls = FindClass (className);
			try {
				return GetMethodID (cls, name, signature);
			} finally {
				DeleteLocalRef (cls);
			}
		}

		public static IntPtr GetFieldID (IntPtr kls, string name, string signature) => GetId (94, kls, name, signature);
		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => GetId (144, kls, name, signature);

		public static IntPtr GetObjectClass (IntPtr jobject) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) F [31]) (E, jobject);

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) F [32]) (E, obj, clazz) != 0;

		public static bool IsSameObject (IntPtr ref1, IntPtr ref2) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) F [24]) (E, ref1, ref2) != 0;

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			IntPtr cls = GetObjectClass (jobject);
			try {
				return GetClassName (cls);
			} finally {
				DeleteLocalRef (cls);
			}
		}

		static IntPtr class_getName;
		internal static string GetClassName (IntPtr cls)
		{
			if (class_getName == IntPtr.Zero)
				class_getName = GetMethodID ("java/lang/Class", "getName", "()Ljava/lang/String;");
			return GetString (CallObjectMethod (cls, class_getName), JniHandleOwnership.TransferLocalRef);
		}

		// References

		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject == IntPtr.Zero ? IntPtr.Zero : ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) F [21]) (E, jobject);
		public static IntPtr NewLocalRef (IntPtr jobject) => jobject == IntPtr.Zero ? IntPtr.Zero : ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) F [25]) (E, jobject);

		public static void DeleteGlobalRef (IntPtr jobject)
		{
			if (jobject != IntPtr.Zero)
				((delegate* unmanaged<IntPtr, IntPtr, void>) F [22]) (E, jobject);
		}

		public static void DeleteLocalRef (IntPtr jobject)
		{
			if (jobject != IntPtr.Zero)
				((delegate* unmanaged<IntPtr, IntPtr, void>) F [23]) (E, jobject);
		}

		internal static void DeleteRef (IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (handle);
			else if (transfer == JniHandleOwnership.TransferGlobalRef)
				DeleteGlobalRef (handle);
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : NewLocalRef (value.Handle);

		// Object creation

		public static IntPtr NewObject (IntPtr jclass, IntPtr jmethod, JValue* parms) =>
			Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) F [30]) (E, jclass, jmethod, parms));

		/// <summary>
		/// Xamarin.Android would look these names up with FindClass like any other. Here they are
		/// answered by CreateImplementorProxy, and no constructor is looked up or called, so
		/// jniCtorSignature and constructorParameters go unused for them.
		/// </summary>
		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue [] constructorParameters)
		{
			// Xamarin's generated mono/… classes (not the host's own mono/android/ helpers in stubs.jar).
			if (jniClassName.StartsWith ("mono/", StringComparison.Ordinal) && !jniClassName.StartsWith ("mono/android/", StringComparison.Ordinal))
				return Java.Lang.Object.CreateImplementorProxy (jniClassName);
			IntPtr cls = FindClass (jniClassName);
			try {
				return StartCreateInstance (cls, jniCtorSignature, constructorParameters);
			} finally {
				DeleteLocalRef (cls);
			}
		}

		public static IntPtr StartCreateInstance (IntPtr jniClass, string jniCtorSignature, params JValue [] constructorParameters)
		{
			IntPtr ctor = GetMethodID (jniClass, "<init>", jniCtorSignature);
			fixed (JValue* p = constructorParameters)
				return NewObject (jniClass, ctor, p);
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue [] constructorParameters)
		{
			// StartCreateInstance already ran the constructor.
		}

		// Calls

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => CallObjectMethod (jobject, jmethod, (JValue*) null);
		/// <summary>
		/// Only the Object, Boolean, Byte, Short, Int, Long and Void instance calls and the Object
		/// and Int static calls exist here, and only the object calls take a JValue array.
		/// Xamarin.Android's JNIEnv also has Char, Float and Double variants, the other static
		/// kinds and the CallNonvirtual family.
		/// </summary>
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) =>
			Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) F [36]) (E, jobject, jmethod, parms));
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms)
		{
			fixed (JValue* p = parms)
				return CallObjectMethod (jobject, jmethod, p);
		}

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => CallBooleanMethod (jobject, jmethod, null);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			byte r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, byte>) F [39]) (E, jobject, jmethod, parms);
			CheckException ();
			return r != 0;
		}

		public static sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod) => CallByteMethod (jobject, jmethod, null);
		public static sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			sbyte r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, sbyte>) F [42]) (E, jobject, jmethod, parms);
			CheckException ();
			return r;
		}

		public static short CallShortMethod (IntPtr jobject, IntPtr jmethod) => CallShortMethod (jobject, jmethod, null);
		public static short CallShortMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			short r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, short>) F [48]) (E, jobject, jmethod, parms);
			CheckException ();
			return r;
		}

		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => CallIntMethod (jobject, jmethod, null);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			int r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, int>) F [51]) (E, jobject, jmethod, parms);
			CheckException ();
			return r;
		}

		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod) => CallLongMethod (jobject, jmethod, null);
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			long r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, long>) F [54]) (E, jobject, jmethod, parms);
			CheckException ();
			return r;
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => CallVoidMethod (jobject, jmethod, null);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, void>) F [63]) (E, jobject, jmethod, parms);
			CheckException ();
		}

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod) => CallStaticObjectMethod (jclass, jmethod, (JValue*) null);
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) =>
			Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) F [116]) (E, jclass, jmethod, parms));
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			fixed (JValue* p = parms)
				return CallStaticObjectMethod (jclass, jmethod, p);
		}

		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			int r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, int>) F [131]) (E, jclass, jmethod, parms);
			CheckException ();
			return r;
		}

		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) =>
			Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) F [145]) (E, jclass, jfieldID));

		// Strings

		public static IntPtr NewString (string text)
		{
			if (text == null)
				return IntPtr.Zero;
			fixed (char* p = text)
				return Checked (((delegate* unmanaged<IntPtr, char*, int, IntPtr>) F [163]) (E, p, text.Length));
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			try {
				int len = ((delegate* unmanaged<IntPtr, IntPtr, int>) F [164]) (E, value);
				char* chars = ((delegate* unmanaged<IntPtr, IntPtr, byte*, char*>) F [165]) (E, value, null);
				try {
					return new string (chars, 0, len);
				} finally {
					((delegate* unmanaged<IntPtr, IntPtr, char*, void>) F [166]) (E, value, chars);
				}
			} finally {
				DeleteRef (value, transfer);
			}
		}

		// Arrays

		public static int GetArrayLength (IntPtr array_ptr) => ((delegate* unmanaged<IntPtr, IntPtr, int>) F [171]) (E, array_ptr);

		static IntPtr NewPrimitive (int newIndex, int setIndex, void* data, int length)
		{
			IntPtr a = Checked (((delegate* unmanaged<IntPtr, int, IntPtr>) F [newIndex]) (E, length));
			((delegate* unmanaged<IntPtr, IntPtr, int, int, void*, void>) F [setIndex]) (E, a, 0, length, data);
			return a;
		}

		static void GetRegion (int getIndex, IntPtr src, void* data, int length)
		{
			((delegate* unmanaged<IntPtr, IntPtr, int, int, void*, void>) F [getIndex]) (E, src, 0, length, data);
			CheckException ();
		}

		static void SetRegion (int setIndex, IntPtr dest, void* data, int length)
		{
			((delegate* unmanaged<IntPtr, IntPtr, int, int, void*, void>) F [setIndex]) (E, dest, 0, length, data);
			CheckException ();
		}

		/// <summary>
		/// The primitive overloads cover only byte, bool, char, int and short arrays.
		/// Xamarin.Android's JNIEnv also has long, float and double versions of NewArray and
		/// CopyArray. A long, float or double array passed here binds to the generic
		/// NewArray&lt;T&gt; instead.
		/// </summary>
		public static IntPtr NewArray (byte [] array)
		{
			if (array == null) return IntPtr.Zero;
			fixed (byte* p = array) return NewPrimitive (176, 208, p, array.Length);
		}

		public static IntPtr NewArray (bool [] array)
		{
			if (array == null) return IntPtr.Zero;
			fixed (bool* p = array) return NewPrimitive (175, 207, p, array.Length);
		}

		public static IntPtr NewArray (char [] array)
		{
			if (array == null) return IntPtr.Zero;
			fixed (char* p = array) return NewPrimitive (177, 209, p, array.Length);
		}

		public static IntPtr NewArray (int [] array)
		{
			if (array == null) return IntPtr.Zero;
			fixed (int* p = array) return NewPrimitive (179, 211, p, array.Length);
		}

		public static IntPtr NewArray (short [] array)
		{
			if (array == null) return IntPtr.Zero;
			fixed (short* p = array) return NewPrimitive (178, 210, p, array.Length);
		}

		public static IntPtr NewArray (string [] array)
		{
			if (array == null) return IntPtr.Zero;
			IntPtr cls = FindClass ("java/lang/String");
			IntPtr a = Checked (((delegate* unmanaged<IntPtr, int, IntPtr, IntPtr, IntPtr>) F [172]) (E, array.Length, cls, IntPtr.Zero));
			DeleteLocalRef (cls);
			CopyArray (array, a);
			return a;
		}

		public static IntPtr NewArray<T> (T [] array)
		{
			if (array == null) return IntPtr.Zero;
			IntPtr cls = FindClass (Java.Lang.Object.JavaNameOf (typeof (T)) ?? "java/lang/Object");
			IntPtr a = Checked (((delegate* unmanaged<IntPtr, int, IntPtr, IntPtr, IntPtr>) F [172]) (E, array.Length, cls, IntPtr.Zero));
			DeleteLocalRef (cls);
			CopyArray (array, a);
			return a;
		}

		public static void CopyArray (byte [] src, IntPtr dest) { fixed (byte* p = src) SetRegion (208, dest, p, src.Length); }
		public static void CopyArray (bool [] src, IntPtr dest) { fixed (bool* p = src) SetRegion (207, dest, p, src.Length); }
		public static void CopyArray (char [] src, IntPtr dest) { fixed (char* p = src) SetRegion (209, dest, p, src.Length); }
		public static void CopyArray (int [] src, IntPtr dest) { fixed (int* p = src) SetRegion (211, dest, p, src.Length); }
		public static void CopyArray (short [] src, IntPtr dest) { fixed (short* p = src) SetRegion (210, dest, p, src.Length); }

		public static void CopyArray (IntPtr src, byte [] dest) { fixed (byte* p = dest) GetRegion (200, src, p, dest.Length); }
		public static void CopyArray (IntPtr src, bool [] dest) { fixed (bool* p = dest) GetRegion (199, src, p, dest.Length); }
		public static void CopyArray (IntPtr src, char [] dest) { fixed (char* p = dest) GetRegion (201, src, p, dest.Length); }
		public static void CopyArray (IntPtr src, int [] dest) { fixed (int* p = dest) GetRegion (203, src, p, dest.Length); }
		public static void CopyArray (IntPtr src, short [] dest) { fixed (short* p = dest) GetRegion (202, src, p, dest.Length); }

		internal static IntPtr GetObjectArrayElement (IntPtr array, int index) =>
			Checked (((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr>) F [173]) (E, array, index));

		internal static void SetObjectArrayElement (IntPtr array, int index, IntPtr value)
		{
			((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr, void>) F [174]) (E, array, index, value);
			CheckException ();
		}

		public static void CopyArray (string [] src, IntPtr dest)
		{
			for (int i = 0; i < src.Length; i++) {
				IntPtr s = NewString (src [i]);
				SetObjectArrayElement (dest, i, s);
				DeleteLocalRef (s);
			}
		}

		public static void CopyArray (IntPtr src, string [] dest)
		{
			for (int i = 0; i < dest.Length; i++)
				dest [i] = GetString (GetObjectArrayElement (src, i), JniHandleOwnership.TransferLocalRef);
		}

		public static void CopyArray<T> (T [] src, IntPtr dest)
		{
			for (int i = 0; i < src.Length; i++) {
				IntPtr e = ToLocalJniHandle (src [i] as IJavaObject);
				SetObjectArrayElement (dest, i, e);
				DeleteLocalRef (e);
			}
		}

		public static void CopyArray<T> (IntPtr src, T [] dest)
		{
			for (int i = 0; i < dest.Length; i++)
				dest [i] = (T) (object) Java.Lang.Object.GetObject (GetObjectArrayElement (src, i), JniHandleOwnership.TransferLocalRef, typeof (T));
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type = null)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			try {
				if (element_type == null)
					element_type = ElementTypeOf (GetClassNameFromInstance (array_ptr));
				int n = GetArrayLength (array_ptr);
				Array result = Array.CreateInstance (element_type, n);
				if (element_type == typeof (byte)) CopyArray (array_ptr, (byte []) result);
				else if (element_type == typeof (bool)) CopyArray (array_ptr, (bool []) result);
				else if (element_type == typeof (char)) CopyArray (array_ptr, (char []) result);
				else if (element_type == typeof (int)) CopyArray (array_ptr, (int []) result);
				else if (element_type == typeof (short)) CopyArray (array_ptr, (short []) result);
				else if (element_type == typeof (string)) CopyArray (array_ptr, (string []) result);
				else
					for (int i = 0; i < n; i++)
						result.SetValue (Java.Lang.Object.GetObject (GetObjectArrayElement (array_ptr, i), JniHandleOwnership.TransferLocalRef, element_type), i);
				return result;
			} finally {
				DeleteRef (array_ptr, transfer);
			}
		}

		/// <summary>
		/// Only these five primitive array classes and String arrays map to their managed element
		/// type. Every other class name, including "[J", "[F" and "[D", gives Java.Lang.Object,
		/// whereas Xamarin.Android's GetArray also maps long, float and double arrays.
		/// </summary>
		static Type ElementTypeOf (string arrayClassName)
		{
			switch (arrayClassName) {
			case "[B": return typeof (byte);
			case "[Z": return typeof (bool);
			case "[C": return typeof (char);
			case "[I": return typeof (int);
			case "[S": return typeof (short);
			case "[Ljava.lang.String;": return typeof (string);
			default: return typeof (Java.Lang.Object);
			}
		}

		// Natives

		internal static void RegisterNatives (IntPtr jclass, string name, string signature, IntPtr fnPtr)
		{
			IntPtr* method = stackalloc IntPtr [3];
			method [0] = Marshal.StringToCoTaskMemUTF8 (name);
			method [1] = Marshal.StringToCoTaskMemUTF8 (signature);
			method [2] = fnPtr;
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr*, int, int>) F [215]) (E, jclass, method, 1);
			CheckException ();
		}

		internal static void Throw (IntPtr throwable) => ((delegate* unmanaged<IntPtr, IntPtr, int>) F [13]) (E, throwable);

		internal static void ThrowNew (string className, string message)
		{
			IntPtr cls = FindClass (className);
			IntPtr m = Marshal.StringToCoTaskMemUTF8 (message ?? "");
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int>) F [14]) (E, cls, m);
			Marshal.FreeCoTaskMem (m);
			DeleteLocalRef (cls);
		}

		internal static IntPtr* Functions => F;
		internal static IntPtr Env => E;
	}
}
