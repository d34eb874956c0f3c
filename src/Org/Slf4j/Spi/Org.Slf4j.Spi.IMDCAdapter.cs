/*
 * Lets managed code call a Java org.slf4j.spi.MDCAdapter, and lets Java call a managed
 * implementation of it. IMDCAdapter is the contract. Each member's Register attribute gives the
 * Java method name, its JNI signature and a connector that names a handler method on
 * IMDCAdapterInvoker. The invoker wraps one Java object: its public methods find the Java method
 * ID on that object's class on first use, turn strings and maps into JNI local references, make
 * the call and then delete those references. The static n_ methods carry calls the other way, and
 * the StringMap helpers at the end copy entries between java.util.Map and IDictionary<string,
 * string> for both directions.
 */
using System;
using Android.Runtime;

namespace Org.Slf4j.Spi {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.slf4j.spi']/interface[@name='MDCAdapter']"
	[Register ("org/slf4j/spi/MDCAdapter", "", "Org.Slf4j.Spi.IMDCAdapterInvoker")]
	public partial interface IMDCAdapter : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.slf4j.spi']/interface[@name='MDCAdapter']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler:Org.Slf4j.Spi.IMDCAdapterInvoker, Binding.Rennotro.Droid")]
		void Clear ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.slf4j.spi']/interface[@name='MDCAdapter']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("get", "(Ljava/lang/String;)Ljava/lang/String;", "GetGet_Ljava_lang_String_Handler:Org.Slf4j.Spi.IMDCAdapterInvoker, Binding.Rennotro.Droid")]
		string? Get (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.slf4j.spi']/interface[@name='MDCAdapter']/method[@name='getCopyOfContextMap' and count(parameter)=0]"
		global::System.Collections.Generic.IDictionary<string, string>? CopyOfContextMap {
			// Binds this getter to the Java method getCopyOfContextMap with JNI signature
			// ()Ljava/util/Map;. The property drops the Java get prefix, but the Register name and
			// signature must match Java exactly, or the method lookup fails at run time. The
			// connector names the handler on IMDCAdapterInvoker in Binding.Rennotro.Droid, and
			// renaming either one breaks the binding. The Java map comes back as
			// IDictionary<string, string> and may be null.
			[Register ("getCopyOfContextMap", "()Ljava/util/Map;", "GetGetCopyOfContextMapHandler:Org.Slf4j.Spi.IMDCAdapterInvoker, Binding.Rennotro.Droid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.slf4j.spi']/interface[@name='MDCAdapter']/method[@name='put' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("put", "(Ljava/lang/String;Ljava/lang/String;)V", "GetPut_Ljava_lang_String_Ljava_lang_String_Handler:Org.Slf4j.Spi.IMDCAdapterInvoker, Binding.Rennotro.Droid")]
		void Put (string? p0, string? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.slf4j.spi']/interface[@name='MDCAdapter']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("remove", "(Ljava/lang/String;)V", "GetRemove_Ljava_lang_String_Handler:Org.Slf4j.Spi.IMDCAdapterInvoker, Binding.Rennotro.Droid")]
		void Remove (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.slf4j.spi']/interface[@name='MDCAdapter']/method[@name='setContextMap' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("setContextMap", "(Ljava/util/Map;)V", "GetSetContextMap_Ljava_util_Map_Handler:Org.Slf4j.Spi.IMDCAdapterInvoker, Binding.Rennotro.Droid")]
		void SetContextMap (global::System.Collections.Generic.IDictionary<string, string>? p0);

	}

	/// <summary>
	/// Register ties the invoker to the existing Java interface name. DoNotGenerateAcw stops the
	/// build from producing a Java wrapper class for it, because it only wraps Java objects that
	/// already exist.
	/// </summary>
	[global::Android.Runtime.Register ("org/slf4j/spi/MDCAdapter", DoNotGenerateAcw=true)]
	internal class IMDCAdapterInvoker : global::Java.Lang.Object, global::Org.Slf4j.Spi.IMDCAdapter {

		/// <summary>
		/// Per-type JNI data for the Java interface, built once when the class is first used.
		/// java_class_ref, JniPeerMembers and ThresholdType all read from it, so every invoker
		/// instance shares it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/slf4j/spi/MDCAdapter", typeof (IMDCAdapterInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set in the constructor and
		/// released in Dispose. Every method ID below is looked up on this class, so the reference
		/// must stay live for as long as the instance makes calls.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the inherited GetObject so callers get the result typed as IMDCAdapter. transfer
		/// says whether the peer takes over the handle's reference or leaves it with the caller.
		/// </summary>
		public static new global::Org.Slf4j.Spi.IMDCAdapter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Slf4j.Spi.IMDCAdapter> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor's argument. A handle to an object that does not implement
		/// MDCAdapter therefore fails with InvalidCastException before any wrapper state exists,
		/// and the message names the object's real Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.slf4j.spi.MDCAdapter"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference, then resets the field to Zero so that a repeated
		/// Dispose skips the delete instead of freeing the same reference twice. Base disposal
		/// comes after that.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMDCAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that dies with the current JNI frame.
			// Promoting it to a global reference lets class_ref outlive the constructor, and the
			// local one is deleted at once so it does not pile up in the frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the Java-to-.NET path of clear. It is null until GetClearHandler first runs
		/// and is then reused.
		/// </summary>
		static Delegate cb_clear;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name through the connector string in IMDCAdapter.Clear's Register attribute.
		/// Creates the delegate on the first request and returns the cached one after that.
		/// </summary>
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Entered when Java calls clear on an object whose implementation is managed. The managed
		/// peer is found from the JNI this-pointer with DoNotTransfer, because that reference
		/// belongs to the Java caller.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Slf4j.Spi.IMDCAdapter __this = global::Java.Lang.Object.GetObject<global::Org.Slf4j.Spi.IMDCAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the clear method ID; IntPtr.Zero means it has not been looked up
		/// yet.
		/// </summary>
		IntPtr id_clear;
		public unsafe void Clear ()
		{
			if (id_clear == IntPtr.Zero)
				id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
			JNIEnv.CallVoidMethod (Handle, id_clear);
		}

		static Delegate cb_get_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGet_Ljava_lang_String_Handler ()
		{
			if (cb_get_Ljava_lang_String_ == null)
				cb_get_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Ljava_lang_String_);
			return cb_get_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the Java key into a managed string without taking over its reference, then calls
		/// the managed Get. The answer is returned as a new Java string local reference, which the
		/// JNI caller receives.
		/// </summary>
		static IntPtr n_Get_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Slf4j.Spi.IMDCAdapter __this = global::Java.Lang.Object.GetObject<global::Org.Slf4j.Spi.IMDCAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Get (p0));
		}
#pragma warning restore 0169

		IntPtr id_get_Ljava_lang_String_;
		/// <summary>
		/// Example: Get("user") makes a Java string for "user", calls get(String) on the wrapped
		/// object and copies the returned Java string into a managed string. The argument's local
		/// reference is deleted in finally; GetString releases the result's reference through
		/// TransferLocalRef.
		/// </summary>
		public unsafe string? Get (string? p0)
		{
			if (id_get_Ljava_lang_String_ == IntPtr.Zero)
				id_get_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "get", "(Ljava/lang/String;)Ljava/lang/String;");
			// Created before the try, so the finally block deletes it whether the Java call
			// returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// stackalloc puts the one-slot argument array on the stack, so there is nothing to
				// pin or free; this is why the method is marked unsafe.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_get_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getCopyOfContextMap;
#pragma warning disable 0169
		static Delegate GetGetCopyOfContextMapHandler ()
		{
			if (cb_getCopyOfContextMap == null)
				cb_getCopyOfContextMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCopyOfContextMap);
			return cb_getCopyOfContextMap;
		}

		/// <summary>
		/// Hands Java a fresh map built by StringMapToJava from the managed CopyOfContextMap. The
		/// new local reference goes back to the JNI caller.
		/// </summary>
		static IntPtr n_GetCopyOfContextMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Slf4j.Spi.IMDCAdapter __this = global::Java.Lang.Object.GetObject<global::Org.Slf4j.Spi.IMDCAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return StringMapToJava (__this.CopyOfContextMap);
		}
#pragma warning restore 0169

		IntPtr id_getCopyOfContextMap;
		/// <summary>
		/// Each read calls getCopyOfContextMap again and returns a new Dictionary filled from the
		/// Java map. Changing the returned dictionary therefore has no effect on the Java side.
		/// </summary>
		public unsafe global::System.Collections.Generic.IDictionary<string, string>? CopyOfContextMap {
			get {
				if (id_getCopyOfContextMap == IntPtr.Zero)
					id_getCopyOfContextMap = JNIEnv.GetMethodID (class_ref, "getCopyOfContextMap", "()Ljava/util/Map;");
				// StringMapFromJavaTransfer copies the entries and then deletes the local
				// reference that CallObjectMethod returned.
				return StringMapFromJavaTransfer (JNIEnv.CallObjectMethod (Handle, id_getCopyOfContextMap));
			}
		}

		static Delegate cb_put_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPut_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_put_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_put_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Put_Ljava_lang_String_Ljava_lang_String_);
			return cb_put_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_Put_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Slf4j.Spi.IMDCAdapter __this = global::Java.Lang.Object.GetObject<global::Org.Slf4j.Spi.IMDCAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Put (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_put_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Both strings become Java local references before the try. The finally deletes both after
		/// the call, so they are also released when put throws.
		/// </summary>
		public unsafe void Put (string? p0, string? p1)
		{
			if (id_put_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_put_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "put", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod (Handle, id_put_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_remove_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRemove_Ljava_lang_String_Handler ()
		{
			if (cb_remove_Ljava_lang_String_ == null)
				cb_remove_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Remove_Ljava_lang_String_);
			return cb_remove_Ljava_lang_String_;
		}

		static void n_Remove_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Slf4j.Spi.IMDCAdapter __this = global::Java.Lang.Object.GetObject<global::Org.Slf4j.Spi.IMDCAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Remove (p0);
		}
#pragma warning restore 0169

		IntPtr id_remove_Ljava_lang_String_;
		/// <summary>
		/// Puts the key in a Java string, calls remove(String) and deletes that string's local
		/// reference in finally.
		/// </summary>
		public unsafe void Remove (string? p0)
		{
			if (id_remove_Ljava_lang_String_ == IntPtr.Zero)
				id_remove_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "remove", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_remove_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setContextMap_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetContextMap_Ljava_util_Map_Handler ()
		{
			if (cb_setContextMap_Ljava_util_Map_ == null)
				cb_setContextMap_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetContextMap_Ljava_util_Map_);
			return cb_setContextMap_Ljava_util_Map_;
		}

		/// <summary>
		/// Uses StringMapFromJava rather than the Transfer variant, because the map reference
		/// belongs to the Java caller and must not be deleted here. The managed implementation
		/// receives a Dictionary copy, not a live view of the Java map.
		/// </summary>
		static void n_SetContextMap_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Slf4j.Spi.IMDCAdapter __this = global::Java.Lang.Object.GetObject<global::Org.Slf4j.Spi.IMDCAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string>? p0 = StringMapFromJava (native_p0);
			__this.SetContextMap (p0);
		}
#pragma warning restore 0169

		IntPtr id_setContextMap_Ljava_util_Map_;
		/// <summary>
		/// Example: a dictionary {"a": "1", "b": "2"} is copied into a new Java map, passed to
		/// setContextMap, and that map's local reference is deleted in finally. The caller's
		/// dictionary object itself never reaches Java.
		/// </summary>
		public unsafe void SetContextMap (global::System.Collections.Generic.IDictionary<string, string>? p0)
		{
			if (id_setContextMap_Ljava_util_Map_ == IntPtr.Zero)
				id_setContextMap_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setContextMap", "(Ljava/util/Map;)V");
			IntPtr native_p0 = StringMapToJava (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_setContextMap_Ljava_util_Map_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// A new java.util.HashMap (local reference) with the dictionary's entries.
		static global::System.IntPtr StringMapToJava (global::System.Collections.Generic.IDictionary<string, string> map)
		{
			// A null map goes to ToLocalJniHandle as null. Otherwise the entries are first copied
			// into a new Dictionary, so what gets converted is a snapshot of the caller's
			// dictionary at this moment.
			return global::Android.Runtime.JavaDictionary.ToLocalJniHandle (map == null ? null : new global::System.Collections.Generic.Dictionary<string, string> (map));
		}

		// java.util.Map<String, String> as a new .NET dictionary: the stand-in's JavaDictionary is not
		// generic, so its entries are copied over.
		static global::System.Collections.Generic.IDictionary<string, string> StringMapFromJava (global::System.IntPtr map)
		{
			// DoNotTransfer, because this helper only reads the map. Freeing the reference is left
			// to its owner: StringMapFromJavaTransfer on the return path, and the Java caller on
			// the callback path.
			var entries = global::Android.Runtime.JavaDictionary.FromJniHandle (map, JniHandleOwnership.DoNotTransfer);
			// When FromJniHandle gives back no dictionary, the result is null, and both callers
			// pass that null on unchanged.
			if (entries == null)
				return null;
			var result = new global::System.Collections.Generic.Dictionary<string, string> ();
			// Uses indexer assignment rather than Add, so a repeated key overwrites instead of
			// throwing. A key or value that is not a string makes the cast throw
			// InvalidCastException. Example: a Java map {x=1, y=2} becomes a two-entry Dictionary
			// with "x" -> "1" and "y" -> "2".
			foreach (global::System.Collections.DictionaryEntry e in entries)
				result [(string) e.Key] = (string) e.Value;
			return result;
		}

		/// <summary>
		/// For references the caller owns, such as a method's return value. It copies the entries,
		/// then deletes the local reference in finally, so the reference is released even when a
		/// cast inside StringMapFromJava throws.
		/// </summary>
		static global::System.Collections.Generic.IDictionary<string, string> StringMapFromJavaTransfer (global::System.IntPtr map)
		{
			try {
				return StringMapFromJava (map);
			} finally {
				JNIEnv.DeleteLocalRef (map);
			}
		}
	}
}
