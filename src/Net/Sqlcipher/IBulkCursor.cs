/*
 * Binds the Java interface net.sqlcipher.IBulkCursor, an Android IInterface, for calls in both
 * directions. IBulkCursorInvoker wraps a Java cursor object: its constructor checks the handle
 * against the interface and keeps a global reference to the object's class. Each member resolves
 * its Java method ID against that class once, then calls through JNI, converting arguments and
 * results. The static n_ methods carry Java calls into a .NET implementation. UpdateRows is the
 * one member whose argument is a nested map. RowsToJava and RowsFromJava, built on MapEntries,
 * convert between a .NET dictionary of row ids to column dictionaries and a java.util.Map of the
 * same shape.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Net.Sqlcipher
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']"
	[Register ("net/sqlcipher/IBulkCursor", "", "Net.Sqlcipher.IBulkCursorInvoker")]
	public interface IBulkCursor : global::Android.OS.IInterface {

		/// <summary>
		/// The Java getter getExtras is bound as a read-only property, so the Register attribute
		/// sits on the get accessor rather than the property. The name and the
		/// ()Landroid/os/Bundle; signature must match the Java method exactly, and the connector
		/// string names both the invoker type and the Binding.Rennotro.Droid assembly. Renaming
		/// either one stops the handler from being found when Java calls into a .NET
		/// implementation.
		/// </summary>
		global::Android.OS.Bundle Extras {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/method[@name='getExtras' and count(parameter)=0]"
			[Register ("getExtras", "()Landroid/os/Bundle;", "GetGetExtrasHandler:Net.Sqlcipher.IBulkCursorInvoker, Binding.Rennotro.Droid")] get;
		}

		/// <summary>
		/// Bound as a read-only property over the Java getter getWantsAllOnMoveCalls, which returns
		/// a JNI boolean.
		/// </summary>
		bool WantsAllOnMoveCalls {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/method[@name='getWantsAllOnMoveCalls' and count(parameter)=0]"
			[Register ("getWantsAllOnMoveCalls", "()Z", "GetGetWantsAllOnMoveCallsHandler:Net.Sqlcipher.IBulkCursorInvoker, Binding.Rennotro.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler:Net.Sqlcipher.IBulkCursorInvoker, Binding.Rennotro.Droid")]
		void Close ();

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/method[@name='count' and count(parameter)=0]"
		[Register ("count", "()I", "GetCountHandler:Net.Sqlcipher.IBulkCursorInvoker, Binding.Rennotro.Droid")]
		int Count ();

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/method[@name='deactivate' and count(parameter)=0]"
		[Register ("deactivate", "()V", "GetDeactivateHandler:Net.Sqlcipher.IBulkCursorInvoker, Binding.Rennotro.Droid")]
		void Deactivate ();

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/method[@name='deleteRow' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("deleteRow", "(I)Z", "GetDeleteRow_IHandler:Net.Sqlcipher.IBulkCursorInvoker, Binding.Rennotro.Droid")]
		bool DeleteRow (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/method[@name='getColumnNames' and count(parameter)=0]"
		[Register ("getColumnNames", "()[Ljava/lang/String;", "GetGetColumnNamesHandler:Net.Sqlcipher.IBulkCursorInvoker, Binding.Rennotro.Droid")]
		string[] GetColumnNames ();

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/method[@name='getWindow' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getWindow", "(I)Lnet/sqlcipher/CursorWindow;", "GetGetWindow_IHandler:Net.Sqlcipher.IBulkCursorInvoker, Binding.Rennotro.Droid")]
		global::Net.Sqlcipher.CursorWindow GetWindow (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/method[@name='onMove' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onMove", "(I)V", "GetOnMove_IHandler:Net.Sqlcipher.IBulkCursorInvoker, Binding.Rennotro.Droid")]
		void OnMove (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/method[@name='requery' and count(parameter)=2 and parameter[1][@type='net.sqlcipher.IContentObserver'] and parameter[2][@type='net.sqlcipher.CursorWindow']]"
		[Register ("requery", "(Lnet/sqlcipher/IContentObserver;Lnet/sqlcipher/CursorWindow;)I", "GetRequery_Lnet_sqlcipher_IContentObserver_Lnet_sqlcipher_CursorWindow_Handler:Net.Sqlcipher.IBulkCursorInvoker, Binding.Rennotro.Droid")]
		int Requery (global::Net.Sqlcipher.IContentObserver p0, global::Net.Sqlcipher.CursorWindow p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/method[@name='respond' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("respond", "(Landroid/os/Bundle;)Landroid/os/Bundle;", "GetRespond_Landroid_os_Bundle_Handler:Net.Sqlcipher.IBulkCursorInvoker, Binding.Rennotro.Droid")]
		global::Android.OS.Bundle Respond (global::Android.OS.Bundle p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/method[@name='updateRows' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.Long, java.util.Map&lt;java.lang.String, java.lang.Object&gt;&gt;']]"
		[Register ("updateRows", "(Ljava/util/Map;)Z", "GetUpdateRows_Ljava_util_Map_Handler:Net.Sqlcipher.IBulkCursorInvoker, Binding.Rennotro.Droid")]
		bool UpdateRows (global::System.Collections.Generic.IDictionary<global::Java.Lang.Long, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>> p0);

	}

	/// <summary>
	/// This type wraps existing Java cursor objects; DoNotGenerateAcw means no Java callable
	/// wrapper is created for it.
	/// </summary>
	[global::Android.Runtime.Register ("net/sqlcipher/IBulkCursor", DoNotGenerateAcw=true)]
	internal class IBulkCursorInvoker : global::Java.Lang.Object, global::Net.Sqlcipher.IBulkCursor {

		/// <summary>
		/// Static peer members for net/sqlcipher/IBulkCursor; Validate checks handles against its
		/// class.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("net/sqlcipher/IBulkCursor", typeof (IBulkCursorInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base class sees the wrapped object's own class and the managed peer type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's class, created in the constructor and freed in
		/// Dispose. Every method ID in this invoker is looked up on it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so the wrapper is returned typed as IBulkCursor.
		/// </summary>
		public static new global::Net.Sqlcipher.IBulkCursor GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.IBulkCursor> (handle, transfer);
		}

		/// <summary>
		/// Runs ahead of the base constructor, so a handle to an object that is not an IBulkCursor
		/// throws InvalidCastException naming its real class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "net.sqlcipher.IBulkCursor"));
			return handle;
		}

		/// <summary>
		/// The zero check and the reset mean a second Dispose leaves the already deleted reference
		/// alone.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a frame-local reference. The global copy survives for method
		/// lookups made on later calls, and the local one is deleted right away.
		/// </summary>
		public IBulkCursorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static handler delegates like this one are created on the first request and shared by
		/// every instance.
		/// </summary>
		static Delegate cb_getExtras;
#pragma warning disable 0169
		static Delegate GetGetExtrasHandler ()
		{
			if (cb_getExtras == null)
				cb_getExtras = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtras);
			return cb_getExtras;
		}

		/// <summary>
		/// Reads the managed Extras property and returns the Bundle to Java as a local reference.
		/// </summary>
		static IntPtr n_GetExtras (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sqlcipher.IBulkCursor __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.IBulkCursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Extras);
		}
#pragma warning restore 0169

		IntPtr id_getExtras;
		public unsafe global::Android.OS.Bundle Extras {
			get {
				// The ID for getExtras is resolved on the first read and cached for this instance.
				if (id_getExtras == IntPtr.Zero)
					id_getExtras = JNIEnv.GetMethodID (class_ref, "getExtras", "()Landroid/os/Bundle;");
				// TransferLocalRef gives the Bundle wrapper ownership of the reference the getter
				// returns.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallObjectMethod (Handle, id_getExtras), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getWantsAllOnMoveCalls;
#pragma warning disable 0169
		static Delegate GetGetWantsAllOnMoveCallsHandler ()
		{
			if (cb_getWantsAllOnMoveCalls == null)
				cb_getWantsAllOnMoveCalls = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetWantsAllOnMoveCalls);
			return cb_getWantsAllOnMoveCalls;
		}

		/// <summary>
		/// The managed property's bool is returned to Java as a JNI boolean, with no reference
		/// involved.
		/// </summary>
		static bool n_GetWantsAllOnMoveCalls (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sqlcipher.IBulkCursor __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.IBulkCursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WantsAllOnMoveCalls;
		}
#pragma warning restore 0169

		IntPtr id_getWantsAllOnMoveCalls;
		public unsafe bool WantsAllOnMoveCalls {
			get {
				if (id_getWantsAllOnMoveCalls == IntPtr.Zero)
					id_getWantsAllOnMoveCalls = JNIEnv.GetMethodID (class_ref, "getWantsAllOnMoveCalls", "()Z");
				// The result is a primitive, so there is nothing to wrap or release.
				return JNIEnv.CallBooleanMethod (Handle, id_getWantsAllOnMoveCalls);
			}
		}

		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Forwards Java's close() to the managed implementation without taking over the receiver
		/// reference.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sqlcipher.IBulkCursor __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.IBulkCursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		IntPtr id_close;
		public unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			// A void call with no arguments on the cached ID.
			JNIEnv.CallVoidMethod (Handle, id_close);
		}

		static Delegate cb_count;
#pragma warning disable 0169
		static Delegate GetCountHandler ()
		{
			if (cb_count == null)
				cb_count = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Count);
			return cb_count;
		}

		/// <summary>
		/// The int from the managed Count() goes back to Java unchanged.
		/// </summary>
		static int n_Count (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sqlcipher.IBulkCursor __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.IBulkCursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Count ();
		}
#pragma warning restore 0169

		IntPtr id_count;
		public unsafe int Count ()
		{
			if (id_count == IntPtr.Zero)
				id_count = JNIEnv.GetMethodID (class_ref, "count", "()I");
			// count() returns a JNI int, which is read directly.
			return JNIEnv.CallIntMethod (Handle, id_count);
		}

		static Delegate cb_deactivate;
#pragma warning disable 0169
		static Delegate GetDeactivateHandler ()
		{
			if (cb_deactivate == null)
				cb_deactivate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Deactivate);
			return cb_deactivate;
		}

		static void n_Deactivate (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sqlcipher.IBulkCursor __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.IBulkCursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Deactivate ();
		}
#pragma warning restore 0169

		IntPtr id_deactivate;
		public unsafe void Deactivate ()
		{
			if (id_deactivate == IntPtr.Zero)
				id_deactivate = JNIEnv.GetMethodID (class_ref, "deactivate", "()V");
			// Same shape as Close, but calling deactivate().
			JNIEnv.CallVoidMethod (Handle, id_deactivate);
		}

		static Delegate cb_deleteRow_I;
#pragma warning disable 0169
		static Delegate GetDeleteRow_IHandler ()
		{
			if (cb_deleteRow_I == null)
				cb_deleteRow_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_DeleteRow_I);
			return cb_deleteRow_I;
		}

		/// <summary>
		/// The int argument arrives as a primitive and is passed through as is, and the bool result
		/// goes back the same way.
		/// </summary>
		static bool n_DeleteRow_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Net.Sqlcipher.IBulkCursor __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.IBulkCursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DeleteRow (p0);
		}
#pragma warning restore 0169

		IntPtr id_deleteRow_I;
		public unsafe bool DeleteRow (int p0)
		{
			if (id_deleteRow_I == IntPtr.Zero)
				id_deleteRow_I = JNIEnv.GetMethodID (class_ref, "deleteRow", "(I)Z");
			// One stack JValue holds the int argument p0, and the Java boolean result is returned
			// directly.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, id_deleteRow_I, __args);
		}

		static Delegate cb_getColumnNames;
#pragma warning disable 0169
		static Delegate GetGetColumnNamesHandler ()
		{
			if (cb_getColumnNames == null)
				cb_getColumnNames = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetColumnNames);
			return cb_getColumnNames;
		}

		static IntPtr n_GetColumnNames (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sqlcipher.IBulkCursor __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.IBulkCursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray builds a Java String[] from the managed array, and its local reference is
			// the return value.
			return JNIEnv.NewArray (__this.GetColumnNames ());
		}
#pragma warning restore 0169

		IntPtr id_getColumnNames;
		public unsafe string[] GetColumnNames ()
		{
			if (id_getColumnNames == IntPtr.Zero)
				id_getColumnNames = JNIEnv.GetMethodID (class_ref, "getColumnNames", "()[Ljava/lang/String;");
			// GetArray copies the returned Java String[] into a .NET string[] and, as
			// TransferLocalRef asks, releases the array's local reference.
			return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getColumnNames), JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		static Delegate cb_getWindow_I;
#pragma warning disable 0169
		static Delegate GetGetWindow_IHandler ()
		{
			if (cb_getWindow_I == null)
				cb_getWindow_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetWindow_I);
			return cb_getWindow_I;
		}

		static IntPtr n_GetWindow_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Net.Sqlcipher.IBulkCursor __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.IBulkCursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed CursorWindow is returned to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetWindow (p0));
		}
#pragma warning restore 0169

		IntPtr id_getWindow_I;
		public unsafe global::Net.Sqlcipher.CursorWindow GetWindow (int p0)
		{
			if (id_getWindow_I == IntPtr.Zero)
				id_getWindow_I = JNIEnv.GetMethodID (class_ref, "getWindow", "(I)Lnet/sqlcipher/CursorWindow;");
			// The int argument p0 travels in a single JValue, and the CursorWindow wrapper then
			// takes over the returned local reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.CursorWindow> (JNIEnv.CallObjectMethod (Handle, id_getWindow_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_onMove_I;
#pragma warning disable 0169
		static Delegate GetOnMove_IHandler ()
		{
			if (cb_onMove_I == null)
				cb_onMove_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnMove_I);
			return cb_onMove_I;
		}

		static void n_OnMove_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Net.Sqlcipher.IBulkCursor __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.IBulkCursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnMove (p0);
		}
#pragma warning restore 0169

		IntPtr id_onMove_I;
		public unsafe void OnMove (int p0)
		{
			if (id_onMove_I == IntPtr.Zero)
				id_onMove_I = JNIEnv.GetMethodID (class_ref, "onMove", "(I)V");
			// Passes the int p0 in one JValue; onMove returns nothing.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onMove_I, __args);
		}

		static Delegate cb_requery_Lnet_sqlcipher_IContentObserver_Lnet_sqlcipher_CursorWindow_;
#pragma warning disable 0169
		static Delegate GetRequery_Lnet_sqlcipher_IContentObserver_Lnet_sqlcipher_CursorWindow_Handler ()
		{
			if (cb_requery_Lnet_sqlcipher_IContentObserver_Lnet_sqlcipher_CursorWindow_ == null)
				cb_requery_Lnet_sqlcipher_IContentObserver_Lnet_sqlcipher_CursorWindow_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Requery_Lnet_sqlcipher_IContentObserver_Lnet_sqlcipher_CursorWindow_);
			return cb_requery_Lnet_sqlcipher_IContentObserver_Lnet_sqlcipher_CursorWindow_;
		}

		/// <summary>
		/// Both object arguments are looked up without taking ownership, because their references
		/// belong to the calling Java frame.
		/// </summary>
		static int n_Requery_Lnet_sqlcipher_IContentObserver_Lnet_sqlcipher_CursorWindow_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Net.Sqlcipher.IBulkCursor __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.IBulkCursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Net.Sqlcipher.IContentObserver p0 = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.IContentObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Net.Sqlcipher.CursorWindow p1 = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.CursorWindow> (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.Requery (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_requery_Lnet_sqlcipher_IContentObserver_Lnet_sqlcipher_CursorWindow_;
		public unsafe int Requery (global::Net.Sqlcipher.IContentObserver p0, global::Net.Sqlcipher.CursorWindow p1)
		{
			if (id_requery_Lnet_sqlcipher_IContentObserver_Lnet_sqlcipher_CursorWindow_ == IntPtr.Zero)
				id_requery_Lnet_sqlcipher_IContentObserver_Lnet_sqlcipher_CursorWindow_ = JNIEnv.GetMethodID (class_ref, "requery", "(Lnet/sqlcipher/IContentObserver;Lnet/sqlcipher/CursorWindow;)I");
			JValue* __args = stackalloc JValue [2];
			// IContentObserver is an interface, so its handle is read through IJavaObject; the
			// CursorWindow argument below is a class and goes through Java.Lang.Object. Either one
			// is passed as a zero handle when null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// requery returns a JNI int, which is read directly.
			return JNIEnv.CallIntMethod (Handle, id_requery_Lnet_sqlcipher_IContentObserver_Lnet_sqlcipher_CursorWindow_, __args);
		}

		static Delegate cb_respond_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetRespond_Landroid_os_Bundle_Handler ()
		{
			if (cb_respond_Landroid_os_Bundle_ == null)
				cb_respond_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Respond_Landroid_os_Bundle_);
			return cb_respond_Landroid_os_Bundle_;
		}

		static IntPtr n_Respond_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Net.Sqlcipher.IBulkCursor __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.IBulkCursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Bundle argument is looked up without ownership, and the managed reply is
			// returned as a local reference.
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Respond (p0));
		}
#pragma warning restore 0169

		IntPtr id_respond_Landroid_os_Bundle_;
		public unsafe global::Android.OS.Bundle Respond (global::Android.OS.Bundle p0)
		{
			if (id_respond_Landroid_os_Bundle_ == IntPtr.Zero)
				id_respond_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "respond", "(Landroid/os/Bundle;)Landroid/os/Bundle;");
			JValue* __args = stackalloc JValue [1];
			// A null Bundle is passed as a zero handle, and the reply Bundle wrapper owns the
			// returned local reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallObjectMethod (Handle, id_respond_Landroid_os_Bundle_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_updateRows_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetUpdateRows_Ljava_util_Map_Handler ()
		{
			if (cb_updateRows_Ljava_util_Map_ == null)
				cb_updateRows_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_UpdateRows_Ljava_util_Map_);
			return cb_updateRows_Ljava_util_Map_;
		}

		static bool n_UpdateRows_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Net.Sqlcipher.IBulkCursor __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.IBulkCursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// RowsFromJava converts the nested Java map into dictionaries but leaves native_p0
			// itself open, because that reference belongs to the Java caller.
			global::System.Collections.Generic.IDictionary<global::Java.Lang.Long, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>> p0 = RowsFromJava (native_p0);
			return __this.UpdateRows (p0);
		}
#pragma warning restore 0169

		IntPtr id_updateRows_Ljava_util_Map_;
		public unsafe bool UpdateRows (global::System.Collections.Generic.IDictionary<global::Java.Lang.Long, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>> p0)
		{
			if (id_updateRows_Ljava_util_Map_ == IntPtr.Zero)
				id_updateRows_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "updateRows", "(Ljava/util/Map;)Z");
			// RowsToJava creates a new local reference that this method owns. The finally block
			// deletes it whether the Java call returns or throws.
			IntPtr native_p0 = RowsToJava (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return JNIEnv.CallBooleanMethod (Handle, id_updateRows_Ljava_util_Map_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_asBinder;
#pragma warning disable 0169
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder;
		}

		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sqlcipher.IBulkCursor __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.IBulkCursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed AsBinder() result is returned to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
#pragma warning restore 0169

		/// <summary>
		/// asBinder belongs to Android's IInterface, which IBulkCursor extends, so the invoker
		/// binds it too. The IBinder wrapper owns the returned local reference.
		/// </summary>
		IntPtr id_asBinder;
		public unsafe global::Android.OS.IBinder AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
		}

		// Local references to the keys and values of a java.util.Map, read through keySet and get.
		static unsafe global::System.Collections.Generic.List<(global::System.IntPtr key, global::System.IntPtr value)> MapEntries (global::System.IntPtr map)
		{
			// Pairs are collected in the key set's iteration order. The caller must release or
			// transfer every key and value reference in the list.
			var result = new global::System.Collections.Generic.List<(global::System.IntPtr, global::System.IntPtr)> ();
			global::System.IntPtr map_class = JNIEnv.FindClass ("java/util/Map");
			global::System.IntPtr collection_class = JNIEnv.FindClass ("java/util/Collection");
			global::System.IntPtr iterator_class = JNIEnv.FindClass ("java/util/Iterator");
			// Declared outside try and starting at zero, so the finally block can refer to them
			// even if an earlier call throws.
			global::System.IntPtr keys = global::System.IntPtr.Zero, iterator = global::System.IntPtr.Zero;
			try {
				// IDs are looked up on the java.util.Map and java.util.Iterator interfaces rather
				// than on the map's concrete class, so any Map implementation works.
				global::System.IntPtr get = JNIEnv.GetMethodID (map_class, "get", "(Ljava/lang/Object;)Ljava/lang/Object;");
				global::System.IntPtr has_next = JNIEnv.GetMethodID (iterator_class, "hasNext", "()Z");
				global::System.IntPtr next = JNIEnv.GetMethodID (iterator_class, "next", "()Ljava/lang/Object;");
				// keySet, then iterator() through java.util.Collection, yields each key once, and
				// each value is then fetched with Map.get.
				keys = JNIEnv.CallObjectMethod (map, JNIEnv.GetMethodID (map_class, "keySet", "()Ljava/util/Set;"));
				iterator = JNIEnv.CallObjectMethod (keys, JNIEnv.GetMethodID (collection_class, "iterator", "()Ljava/util/Iterator;"));
				// Allocated once before the loop, because a stackalloc inside the loop would take
				// new stack space on every pass and free it only when the method returns.
				JValue* __args = stackalloc JValue [1];
				while (JNIEnv.CallBooleanMethod (iterator, has_next)) {
					// next returns a new local reference that is used as the get argument and also
					// stored, so it stays open for the caller. A map of n entries leaves 2n
					// references open.
					global::System.IntPtr key = JNIEnv.CallObjectMethod (iterator, next);
					__args [0] = new JValue (key);
					// A key mapped to null gives a zero value handle.
					result.Add ((key, JNIEnv.CallObjectMethod (map, get, __args)));
				}
			} finally {
				// The iterator and the key set are released on every exit path; the references
				// stored in result are left for the caller.
				JNIEnv.DeleteLocalRef (iterator);
				JNIEnv.DeleteLocalRef (keys);
				JNIEnv.DeleteLocalRef (map_class);
				JNIEnv.DeleteLocalRef (collection_class);
				JNIEnv.DeleteLocalRef (iterator_class);
			}
			// For an empty map, hasNext is false at once and the list is empty.
			return result;
		}

		// java.util.Map<Long, Map<String, Object>> as .NET dictionaries whose values stay Java objects.
		static global::System.Collections.Generic.IDictionary<global::Java.Lang.Long, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>> RowsFromJava (global::System.IntPtr map)
		{
			// A zero handle, meaning Java null, gives a null dictionary rather than an empty one.
			if (map == global::System.IntPtr.Zero)
				return null;
			var rows = new global::System.Collections.Generic.Dictionary<global::Java.Lang.Long, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>> ();
			// Example: the Java map {5 -> {"name" -> v}, 7 -> null} becomes Long 5 -> {"name" ->
			// wrapper of v} and Long 7 -> null.
			foreach (var (key, value) in MapEntries (map)) {
				global::System.Collections.Generic.Dictionary<string, global::Java.Lang.Object> columns = null;
				// Only a non-null inner map is read. Each column name becomes a .NET string and
				// each item a wrapper, and both take over the local references that MapEntries
				// returned.
				if (value != global::System.IntPtr.Zero) {
					columns = new global::System.Collections.Generic.Dictionary<string, global::Java.Lang.Object> ();
					foreach (var (column, item) in MapEntries (value))
						columns [JNIEnv.GetString (column, JniHandleOwnership.TransferLocalRef)] = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (item, JniHandleOwnership.TransferLocalRef);
					// The inner map reference is no longer needed once its entries are read; a
					// zero value has nothing to release.
					JNIEnv.DeleteLocalRef (value);
				}
				// The key's local reference passes to the Long wrapper. Because the indexer
				// assigns, a key equal to an earlier one replaces that row instead of throwing.
				rows [global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (key, JniHandleOwnership.TransferLocalRef)] = columns;
			}
			// The outer map handle is not released here; it stays with the caller.
			return rows;
		}

		static global::System.Collections.Generic.IDictionary<global::Java.Lang.Long, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>> RowsFromJavaTransfer (global::System.IntPtr map)
		{
			try {
				return RowsFromJava (map);
			} finally {
				JNIEnv.DeleteLocalRef (map);
			}
		}

		// A new java.util.HashMap (local reference) of row id to a java.util.HashMap of column values.
		static global::System.IntPtr RowsToJava (global::System.Collections.Generic.IDictionary<global::Java.Lang.Long, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>> rows)
		{
			// Java receives a null map for a null dictionary.
			if (rows == null)
				return global::System.IntPtr.Zero;
			// Hashtable, and the Dictionary copy made for each row below, implement the
			// non-generic IDictionary that JavaDictionary.ToLocalJniHandle takes;
			// IDictionary<string, Java.Lang.Object> does not extend that interface.
			var outer = new global::System.Collections.Hashtable ();
			// Wrappers around the Java column maps, kept only so they can be disposed after the
			// outer map is built.
			var inner = new global::System.Collections.Generic.List<global::Java.Lang.Object> ();
			try {
				foreach (var row in rows) {
					global::Java.Lang.Object columns = null;
					if (row.Value != null) {
						// The copied column dictionary is turned into a Java map, and its local
						// reference is handed to a Java.Lang.Object wrapper so the outer
						// conversion can store it as a Java object.
						columns = new global::Java.Lang.Object (global::Android.Runtime.JavaDictionary.ToLocalJniHandle (new global::System.Collections.Generic.Dictionary<string, global::Java.Lang.Object> (row.Value)), JniHandleOwnership.TransferLocalRef);
						inner.Add (columns);
					}
					// A null column dictionary stays null, so that row id maps to null in Java.
					outer [row.Key] = columns;
				}
				// Example: {5 -> {"name" -> v}, 7 -> null} becomes a Java map of the same shape,
				// and the returned local reference belongs to the caller.
				return global::Android.Runtime.JavaDictionary.ToLocalJniHandle (outer);
			} finally {
				// The wrappers are disposed on success and on failure alike; the outer Java map
				// holds its own references to the column maps it was given.
				foreach (var o in inner)
					o.Dispose ();
			}
		}
	}
}
