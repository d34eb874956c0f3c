/*
 * Exposes the Java cursor base class to C# in both directions. The abstract members, such as
 * Count, GetString and IsNull, must be implemented by a C# subclass; when Java calls them on such
 * an object, the matching static n_ method looks up the managed peer for the Java handle and
 * forwards the call, turning strings, string arrays and the field-type enum into JNI values.
 * Close, MoveToNext and Requery are virtual and call the Java implementation through _members
 * unless a subclass overrides them. Each GetXxxHandler builds its delegate on first request and
 * keeps it in a static cb_ field, so later requests get the same delegate.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Sqlcipher {

	// Metadata.xml XPath class reference: path="/api/package[@name='net.sqlcipher']/class[@name='AbstractCursor']"
	[global::Android.Runtime.Register ("net/sqlcipher/AbstractCursor", DoNotGenerateAcw=true)]
	public abstract partial class AbstractCursor : global::Java.Lang.Object, global::Net.Sqlcipher.ICursor {

		/// <summary>
		/// Binds the JNI class name to this managed type; class_ref, the threshold properties and
		/// every virtual call below read from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("net/sqlcipher/AbstractCursor", typeof (AbstractCursor));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from _members instead of being looked up on each
		/// call.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the Java class and managed type that this binding
		/// level stands for, both from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base class whether this wrapper takes
		/// over the given JNI reference.
		/// </summary>
		protected AbstractCursor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate for Java calls to getCount; it stays null until GetGetCountHandler first runs.
		/// </summary>
		static Delegate cb_getCount;
#pragma warning disable 0169
		static Delegate GetGetCountHandler ()
		{
			// The null check makes creation happen on the first request only; every later request
			// returns the cached delegate.
			if (cb_getCount == null)
				cb_getCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCount);
			return cb_getCount;
		}

		static int n_GetCount (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the handle belongs to the calling Java frame, so the wrapper
			// must not release it.
			var __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.AbstractCursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Count;
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, so only a C# subclass supplies the value; Java reaches it through n_GetCount.
		/// </summary>
		public abstract int Count {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher']/class[@name='AbstractCursor']/method[@name='getCount' and count(parameter)=0]"
			[Register ("getCount", "()I", "GetGetCountHandler")] get;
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
			var __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.AbstractCursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Close ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Without an override this runs the Java close; with one, Java calls arrive at the
		/// override through n_Close.
		/// </summary>
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			const string __id = "close.()V";
			try {
				// The id string is the Java method name followed by its JNI signature; virtual
				// invocation lets the most derived implementation run.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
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
			var __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.AbstractCursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JNIEnv.NewArray turns the managed string array into a Java String[] reference, which
			// is returned to the Java caller.
			return JNIEnv.NewArray (__this.GetColumnNames ());
		}
#pragma warning restore 0169

		[Register ("getColumnNames", "()[Ljava/lang/String;", "GetGetColumnNamesHandler")]
		public abstract string[] GetColumnNames ();

		static Delegate cb_getDouble_I;
#pragma warning disable 0169
		static Delegate GetGetDouble_IHandler ()
		{
			if (cb_getDouble_I == null)
				cb_getDouble_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, double>) n_GetDouble_I);
			return cb_getDouble_I;
		}

		static double n_GetDouble_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.AbstractCursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetDouble (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each getter that takes an int gets the column index from Java in p0 and passes it on
		/// unchanged.
		/// </summary>
		[Register ("getDouble", "(I)D", "GetGetDouble_IHandler")]
		public abstract double GetDouble (int p0);

		static Delegate cb_getFloat_I;
#pragma warning disable 0169
		static Delegate GetGetFloat_IHandler ()
		{
			if (cb_getFloat_I == null)
				cb_getFloat_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, float>) n_GetFloat_I);
			return cb_getFloat_I;
		}

		static float n_GetFloat_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.AbstractCursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetFloat (p0);
		}
#pragma warning restore 0169

		[Register ("getFloat", "(I)F", "GetGetFloat_IHandler")]
		public abstract float GetFloat (int p0);

		static Delegate cb_getInt_I;
#pragma warning disable 0169
		static Delegate GetGetInt_IHandler ()
		{
			if (cb_getInt_I == null)
				cb_getInt_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetInt_I);
			return cb_getInt_I;
		}

		static int n_GetInt_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.AbstractCursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetInt (p0);
		}
#pragma warning restore 0169

		[Register ("getInt", "(I)I", "GetGetInt_IHandler")]
		public abstract int GetInt (int p0);

		static Delegate cb_getLong_I;
#pragma warning disable 0169
		static Delegate GetGetLong_IHandler ()
		{
			if (cb_getLong_I == null)
				cb_getLong_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, long>) n_GetLong_I);
			return cb_getLong_I;
		}

		static long n_GetLong_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.AbstractCursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetLong (p0);
		}
#pragma warning restore 0169

		[Register ("getLong", "(I)J", "GetGetLong_IHandler")]
		public abstract long GetLong (int p0);

		static Delegate cb_getShort_I;
#pragma warning disable 0169
		static Delegate GetGetShort_IHandler ()
		{
			if (cb_getShort_I == null)
				cb_getShort_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, short>) n_GetShort_I);
			return cb_getShort_I;
		}

		static short n_GetShort_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.AbstractCursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetShort (p0);
		}
#pragma warning restore 0169

		[Register ("getShort", "(I)S", "GetGetShort_IHandler")]
		public abstract short GetShort (int p0);

		static Delegate cb_getString_I;
#pragma warning disable 0169
		static Delegate GetGetString_IHandler ()
		{
			if (cb_getString_I == null)
				cb_getString_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetString_I);
			return cb_getString_I;
		}

		static IntPtr n_GetString_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.AbstractCursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is converted into a new Java string handle before it goes back to
			// Java.
			return JNIEnv.NewString (__this.GetString (p0));
		}
#pragma warning restore 0169

		[Register ("getString", "(I)Ljava/lang/String;", "GetGetString_IHandler")]
		public abstract string GetString (int p0);

		static Delegate cb_getType_I;
#pragma warning disable 0169
		static Delegate GetGetType_IHandler ()
		{
			if (cb_getType_I == null)
				cb_getType_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetType_I);
			return cb_getType_I;
		}

		static int n_GetType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.AbstractCursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java getType returns int, so the FieldType enum is cast to its underlying
			// number.
			return (int) __this.GetType (p0);
		}
#pragma warning restore 0169

		[Register ("getType", "(I)I", "GetGetType_IHandler")]
		public abstract global::Android.Database.FieldType GetType (int p0);

		static Delegate cb_isNull_I;
#pragma warning disable 0169
		static Delegate GetIsNull_IHandler ()
		{
			if (cb_isNull_I == null)
				cb_isNull_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsNull_I);
			return cb_isNull_I;
		}

		static bool n_IsNull_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.AbstractCursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsNull (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java sees the result as a jboolean because the JNI signature ends in Z.
		/// </summary>
		[Register ("isNull", "(I)Z", "GetIsNull_IHandler")]
		public abstract bool IsNull (int p0);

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
			var __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.AbstractCursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MoveToNext ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Unless overridden, this returns whatever the Java moveToNext returns for this cursor.
		/// </summary>
		[Register ("moveToNext", "()Z", "GetMoveToNextHandler")]
		public virtual unsafe bool MoveToNext ()
		{
			const string __id = "moveToNext.()Z";
			try {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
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
			var __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.AbstractCursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Requery ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Follows the same pattern as MoveToNext: the boolean comes straight from the Java
		/// requery.
		/// </summary>
		[Register ("requery", "()Z", "GetRequeryHandler")]
		public virtual unsafe bool Requery ()
		{
			const string __id = "requery.()Z";
			try {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}
	}
}
