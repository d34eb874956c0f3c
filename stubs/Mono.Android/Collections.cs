// Stand-in for Xamarin.Android's Mono.Android on a desktop JVM: conversions between java.util
// collections and .NET collections. Elements cross as strings, byte arrays, boxed primitives or
// managed peers.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime {

	internal static unsafe class JavaValues {
		static IntPtr Call (IntPtr target, string cls, string name, string sig, params JValue [] args)
		{
			fixed (JValue* p = args)
				return JNIEnv.CallObjectMethod (target, JNIEnv.GetMethodID (cls, name, sig), p);
		}

		static bool CallBool (IntPtr target, string cls, string name, string sig, params JValue [] args)
		{
			fixed (JValue* p = args)
				return JNIEnv.CallBooleanMethod (target, JNIEnv.GetMethodID (cls, name, sig), p);
		}

		internal static IntPtr New (string cls) => JNIEnv.StartCreateInstance (cls, "()V");

		internal static void Add (IntPtr collection, object item)
		{
			IntPtr e = ToJava (item);
			CallBool (collection, "java/util/Collection", "add", "(Ljava/lang/Object;)Z", new JValue (e));
			JNIEnv.DeleteLocalRef (e);
		}

		internal static void Put (IntPtr map, object key, object value)
		{
			IntPtr k = ToJava (key), v = ToJava (value);
			JNIEnv.DeleteLocalRef (Call (map, "java/util/Map", "put", "(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", new JValue (k), new JValue (v)));
			JNIEnv.DeleteLocalRef (k);
			JNIEnv.DeleteLocalRef (v);
		}

		// Local references to each element, in the collection's order.
		internal static List<IntPtr> Elements (IntPtr collection)
		{
			IntPtr array = Call (collection, "java/util/Collection", "toArray", "()[Ljava/lang/Object;");
			var list = new List<IntPtr> ();
			for (int i = 0, n = JNIEnv.GetArrayLength (array); i < n; i++)
				list.Add (JNIEnv.GetObjectArrayElement (array, i));
			JNIEnv.DeleteLocalRef (array);
			return list;
		}

		internal static IEnumerable<(IntPtr key, IntPtr value)> Entries (IntPtr map)
		{
			IntPtr keys = Call (map, "java/util/Map", "keySet", "()Ljava/util/Set;");
			foreach (var k in Elements (keys))
				yield return (k, Call (map, "java/util/Map", "get", "(Ljava/lang/Object;)Ljava/lang/Object;", new JValue (k)));
			JNIEnv.DeleteLocalRef (keys);
		}

		internal static IntPtr ToJava (object value)
		{
			switch (value) {
			case null: return IntPtr.Zero;
			case string s: return JNIEnv.NewString (s);
			case byte [] b: return JNIEnv.NewArray (b);
			case IJavaObject o: return JNIEnv.NewLocalRef (o.Handle);
			case bool z: return Box ("java/lang/Boolean", "Z", new JValue (z));
			case int i: return Box ("java/lang/Integer", "I", new JValue (i));
			case long j: return Box ("java/lang/Long", "J", new JValue (j));
			default: throw new ArgumentException ("Cannot hand a " + value.GetType () + " to Java.");
			}
		}

		static IntPtr Box (string cls, string sig, JValue v)
		{
			IntPtr c = JNIEnv.FindClass (cls);
			IntPtr id = JNIEnv.GetStaticMethodID (c, "valueOf", "(" + sig + ")L" + cls + ";");
			try {
				return JNIEnv.CallStaticObjectMethod (c, id, &v);
			} finally {
				JNIEnv.DeleteLocalRef (c);
			}
		}

		// Takes over the local reference.
		internal static object FromJava (IntPtr value, Type type = null)
		{
			if (value == IntPtr.Zero)
				return null;
			string name = JNIEnv.GetClassNameFromInstance (value);
			if (type == typeof (string) || name == "java.lang.String")
				return JNIEnv.GetString (value, JniHandleOwnership.TransferLocalRef);
			if (name.StartsWith ("[", StringComparison.Ordinal))
				return JNIEnv.GetArray (value, JniHandleOwnership.TransferLocalRef);
			return Java.Lang.Object.GetObject (value, JniHandleOwnership.TransferLocalRef, type ?? typeof (Java.Lang.Object));
		}
	}

	public class JavaDictionary {
		/// <summary>
		/// Copies the entries into a new Hashtable and then releases the handle as transfer says,
		/// so the result is detached from the Java map; Mono.Android's JavaDictionary.FromJniHandle
		/// instead returns a JavaDictionary backed by it.
		/// </summary>
		public static IDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var d = new Hashtable ();
			foreach (var (k, v) in JavaValues.Entries (handle))
				d [JavaValues.FromJava (k)] = JavaValues.FromJava (v);
			JNIEnv.DeleteRef (handle, transfer);
			return d;
		}

		public static IntPtr ToLocalJniHandle (IDictionary dictionary)
		{
			if (dictionary == null)
				return IntPtr.Zero;
			IntPtr map = JavaValues.New ("java/util/HashMap");
			foreach (DictionaryEntry e in dictionary)
				JavaValues.Put (map, e.Key, e.Value);
			return map;
		}
	}

	public static class JavaList {
		/// <summary>
		/// Likewise copies into an ArrayList, whereas Mono.Android returns a JavaList backed by the
		/// Java list, so changes on either side are shared there but not here.
		/// </summary>
		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var list = new ArrayList ();
			foreach (var e in JavaValues.Elements (handle))
				list.Add (JavaValues.FromJava (e));
			JNIEnv.DeleteRef (handle, transfer);
			return list;
		}

		/// <summary>
		/// Always builds a new java.util.ArrayList, even when the list already wraps a Java list,
		/// which Mono.Android hands back as a new reference to the same object.
		/// </summary>
		public static IntPtr ToLocalJniHandle (IList list) => JavaCollection.ToJava ("java/util/ArrayList", list);
	}

	public class JavaCollection {
		internal static IntPtr ToJava (string javaClass, IEnumerable items)
		{
			if (items == null)
				return IntPtr.Zero;
			IntPtr c = JavaValues.New (javaClass);
			foreach (var item in items)
				JavaValues.Add (c, item);
			return c;
		}

		internal static List<T> FromJava<T> (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var list = new List<T> ();
			foreach (var e in JavaValues.Elements (handle))
				list.Add ((T) JavaValues.FromJava (e, typeof (T)));
			JNIEnv.DeleteRef (handle, transfer);
			return list;
		}

		public static IntPtr ToLocalJniHandle (ICollection items) => ToJava ("java/util/ArrayList", items);
	}

	public sealed class JavaCollection<T> : JavaCollection {
		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => FromJava<T> (handle, transfer);

		public static IntPtr ToLocalJniHandle (ICollection<T> items) => ToJava ("java/util/ArrayList", items);
	}

	public class JavaSet {
		public static IntPtr ToLocalJniHandle (ICollection items) => JavaCollection.ToJava ("java/util/HashSet", items);
	}

	public class JavaSet<T> : JavaSet {
		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JavaCollection.FromJava<T> (handle, transfer);

		public static IntPtr ToLocalJniHandle (ICollection<T> items) => JavaCollection.ToJava ("java/util/HashSet", items);
	}
}
