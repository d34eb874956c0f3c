/*
 * Declares the managed interface for the Java interface net/sqlcipher/Cursor, which also extends
 * Android's ICursor, and provides ICursorInvoker for Java cursors not implemented in C#. The
 * invoker looks up each method ID against the object's own runtime class on first use, caches it
 * in a per-instance field and calls it through JNIEnv, turning returned Java strings into managed
 * ones. The static cb_ and n_ pairs handle the other direction, routing a Java call to whichever
 * managed ICursor wraps the handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Sqlcipher {

	// Metadata.xml XPath interface reference: path="/api/package[@name='net.sqlcipher']/interface[@name='Cursor']"
	[Register ("net/sqlcipher/Cursor", "", "Net.Sqlcipher.ICursorInvoker")]
	public partial interface ICursor : global::Android.Database.ICursor, IJavaObject, IJavaPeerable {
	}

	/// <summary>
	/// The runtime uses this wrapper when a Java net.sqlcipher.Cursor has to be seen as ICursor;
	/// construction fails for objects that do not implement it.
	/// </summary>
	[global::Android.Runtime.Register ("net/sqlcipher/Cursor", DoNotGenerateAcw=true)]
	internal class ICursorInvoker : global::Java.Lang.Object, ICursor {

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
		/// Holds the concrete Java class, not the interface, so the method IDs below resolve
		/// against the actual implementation.
		/// </summary>
		IntPtr class_ref;

		public static new ICursor GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICursor> (handle, transfer);
		}

		/// <summary>
		/// Tests the handle against the interface class and throws InvalidCastException, naming
		/// both types, on a mismatch.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "net.sqlcipher.Cursor"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICursorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is valid only in the current native frame, so it is copied
			// to a global reference and freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getCount;
#pragma warning disable 0169
		static Delegate GetGetCountHandler ()
		{
			if (cb_getCount == null)
				cb_getCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCount);
			return cb_getCount;
		}

		static int n_GetCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sqlcipher.ICursor __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.ICursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Count;
		}
#pragma warning restore 0169

		/// <summary>
		/// Stays zero until the first Count read and is then reused; each invoker instance looks up
		/// its own IDs.
		/// </summary>
		IntPtr id_getCount;
		public unsafe int Count {
			get {
				if (id_getCount == IntPtr.Zero)
					id_getCount = JNIEnv.GetMethodID (class_ref, "getCount", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getCount);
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

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sqlcipher.ICursor __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.ICursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		IntPtr id_close;
		public unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			JNIEnv.CallVoidMethod (Handle, id_close);
		}

		static Delegate cb_getLong_I;
#pragma warning disable 0169
		static Delegate GetGetLong_IHandler ()
		{
			if (cb_getLong_I == null)
				cb_getLong_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, long>) n_GetLong_I);
			return cb_getLong_I;
		}

		static long n_GetLong_I (IntPtr jnienv, IntPtr native__this, int columnIndex)
		{
			global::Net.Sqlcipher.ICursor __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.ICursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetLong (columnIndex);
		}
#pragma warning restore 0169

		IntPtr id_getLong_I;
		public unsafe long GetLong (int columnIndex)
		{
			if (id_getLong_I == IntPtr.Zero)
				id_getLong_I = JNIEnv.GetMethodID (class_ref, "getLong", "(I)J");
			// The single argument goes into a stack-allocated JValue array, which lives only for
			// this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (columnIndex);
			return JNIEnv.CallLongMethod (Handle, id_getLong_I, __args);
		}

		static Delegate cb_getString_I;
#pragma warning disable 0169
		static Delegate GetGetString_IHandler ()
		{
			if (cb_getString_I == null)
				cb_getString_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetString_I);
			return cb_getString_I;
		}

		static IntPtr n_GetString_I (IntPtr jnienv, IntPtr native__this, int columnIndex)
		{
			global::Net.Sqlcipher.ICursor __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.ICursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetString (columnIndex));
		}
#pragma warning restore 0169

		IntPtr id_getString_I;
		public unsafe string? GetString (int columnIndex)
		{
			if (id_getString_I == IntPtr.Zero)
				id_getString_I = JNIEnv.GetMethodID (class_ref, "getString", "(I)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (columnIndex);
			// TransferLocalRef lets GetString free the local Java string after copying it; a Java
			// null comes back as null, hence string?.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getString_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_moveToNext;
#pragma warning disable 0169
		static Delegate GetMoveToNextHandler ()
		{
			if (cb_moveToNext == null)
				cb_moveToNext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_MoveToNext);
			return cb_moveToNext;
		}

		static bool n_MoveToNext (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sqlcipher.ICursor __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.ICursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MoveToNext ();
		}
#pragma warning restore 0169

		IntPtr id_moveToNext;
		public unsafe bool MoveToNext ()
		{
			if (id_moveToNext == IntPtr.Zero)
				id_moveToNext = JNIEnv.GetMethodID (class_ref, "moveToNext", "()Z");
			// Takes no arguments, so nothing is marshalled and the Java boolean is returned
			// directly.
			return JNIEnv.CallBooleanMethod (Handle, id_moveToNext);
		}

		static Delegate cb_requery;
#pragma warning disable 0169
		static Delegate GetRequeryHandler ()
		{
			if (cb_requery == null)
				cb_requery = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Requery);
			return cb_requery;
		}

		static bool n_Requery (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sqlcipher.ICursor __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.ICursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Requery ();
		}
#pragma warning restore 0169

		IntPtr id_requery;
		public unsafe bool Requery ()
		{
			if (id_requery == IntPtr.Zero)
				id_requery = JNIEnv.GetMethodID (class_ref, "requery", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_requery);
		}

		/// <summary>
		/// Binds the invoker to the interface's JNI name; java_class_ref, and through it Validate,
		/// read from this.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("net/sqlcipher/Cursor", typeof (ICursorInvoker));
	}

}
