/*
 * Exposes the Java SQLiteProgram class to managed code over JNI. Each property reads or writes a
 * Java instance field, and each method packs its arguments into a JniArgumentValue buffer and
 * calls the Java method named by its "name.signature" id through the shared _members table.
 * Overridable methods come in groups: the public method calls into Java, while a static handler
 * getter and an n_ callback let Java calls reach a managed override. Reference arguments become
 * JNI local references that are released after the call, and arrays are copied back so changes
 * made on the other side are seen. SQLiteProgramInvoker is a concrete class that can wrap Java
 * instances of the abstract type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Sqlcipher.Database {
	/// <summary>
	/// <para>A base class for compiled SQLite programs. </para>
	/// </summary>
	/// <java-name>
	/// net/sqlcipher/database/SQLiteProgram
	/// </java-name>
	[global::Android.Runtime.Register ("net/sqlcipher/database/SQLiteProgram", DoNotGenerateAcw=true)]
	public abstract class SQLiteProgram : global::Net.Sqlcipher.Database.SQLiteClosable {

		/// <java-name>
		/// mDatabase
		/// </java-name>
		[global::Android.Runtime.Register ("mDatabase")]
		protected global::Net.Sqlcipher.Database.SQLiteDatabase MDatabase {
			// GetObjectValue returns a local reference, and TransferLocalRef hands it to the
			// returned wrapper, so this getter does not delete it itself.
			get {
				// The id pairs the Java field name with its JNI type descriptor, and both must
				// match the field in the Java class for the lookup to resolve.
				const string __id = "mDatabase.Lnet/sqlcipher/database/SQLiteDatabase;";
			try {
					return global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.SQLiteDatabase>(_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			set {
				const string __id = "mDatabase.Lnet/sqlcipher/database/SQLiteDatabase;";
				// Makes a fresh local reference for the value; the finally deletes it once the
				// field is assigned, because the Java field then holds its own reference to the
				// object.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// nHandle
		/// </java-name>
		[global::Android.Runtime.Register ("nHandle")]
		protected long NHandle {
			get {
				// "J" is the JNI descriptor for long, so the field is read and written as a 64-bit
				// value.
				const string __id = "nHandle.J";
			try {
				long __ret = _members.InstanceFields.GetInt64Value (__id, this);
				return __ret;
			} finally {
			}
			}
			set {
				const string __id = "nHandle.J";
			try {
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
			}
		}

		/// <java-name>
		/// nStatement
		/// </java-name>
		[global::Android.Runtime.Register ("nStatement")]
		protected long NStatement {
			get {
				// Same 64-bit field access as NHandle, but against the nStatement field.
				const string __id = "nStatement.J";
			try {
				long __ret = _members.InstanceFields.GetInt64Value (__id, this);
				return __ret;
			} finally {
			}
			}
			set {
				const string __id = "nStatement.J";
			try {
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
			}
		}

		/// <summary>
		/// Handle of the Java class resolved by _members; new hides the base class's class_ref so
		/// each binding reports its own class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name this binding's Java class and managed type; the
		/// runtime compares them with an object's actual type when it chooses how to dispatch
		/// calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether the wrapper takes over the passed
		/// reference or makes its own.
		/// </summary>
		protected SQLiteProgram (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// getUniqueId
		/// </java-name>
		public unsafe long UniqueId {
			[global::Android.Runtime.Register ("getUniqueId", "()J", "GetGetUniqueIdHandler")]
			get {
				const string __id = "getUniqueId.()J";
				try {
					// Nonvirtual call, so SQLiteProgram's own getUniqueId runs even if a subclass
					// overrides it; "()J" means no arguments and a long result, hence the null
					// argument buffer.
					long __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the bindBlob callback; the Register attribute on BindBlob names
		/// GetBindBlob_IarrayBHandler, which the runtime calls to obtain it.
		/// </summary>
		static Delegate cb_bindBlob_IarrayB;
#pragma warning disable 0169
		static Delegate GetBindBlob_IarrayBHandler ()
		{
			// Built on first request and reused afterwards; CreateDelegate wraps
			// n_BindBlob_IarrayB so that Java can call it.
			if (cb_bindBlob_IarrayB == null)
				cb_bindBlob_IarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_BindBlob_IarrayB);
			return cb_bindBlob_IarrayB;
		}

		/// <summary>
		/// Entry point when Java calls bindBlob on an object whose managed type overrides BindBlob.
		/// </summary>
		static unsafe void n_BindBlob_IarrayB (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_value)
		{
			// DoNotTransfer because the JNI references belong to the calling Java frame and must
			// not be released here.
			global::Net.Sqlcipher.Database.SQLiteProgram __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.SQLiteProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java byte array into a new managed array, and the override works on this
			// copy.
			byte[] value = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_value, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.BindBlob (index, value);
			// Writes the managed array back into the Java array so changes made by the override
			// reach the Java caller; a null array has nothing to copy.
			if (value != null)
				global::Android.Runtime.JNIEnv.CopyArray (value, native_value);
		}
#pragma warning restore 0169

		/// <java-name>
		/// bindBlob
		/// </java-name>
		[global::Android.Runtime.Register ("bindBlob", "(I[B)V", "GetBindBlob_IarrayBHandler")]
		public virtual unsafe void BindBlob (int index, byte[] value)
		{
			const string __id = "bindBlob.(I[B)V";
			// Copies value into a new Java byte array held by a local reference.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewArray (value);
			try {
				// Two argument slots, index then array, in the order of the "(I[B)V" signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue (native_value);
				// Virtual call, so an override in a Java subclass, or a managed override reached
				// through the handler, runs instead of the base implementation.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// After the call, Java-side changes to the array are copied back into value and
				// the local reference is deleted; when value is null neither step runs.
				if (value != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_value, value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_bindDouble_ID;
#pragma warning disable 0169
		static Delegate GetBindDouble_IDHandler ()
		{
			if (cb_bindDouble_ID == null)
				cb_bindDouble_ID = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, double>) n_BindDouble_ID);
			return cb_bindDouble_ID;
		}

		/// <summary>
		/// Same callback pattern as n_BindBlob_IarrayB, but the double arrives by value, so nothing
		/// is copied back.
		/// </summary>
		static unsafe void n_BindDouble_ID (IntPtr jnienv, IntPtr native__this, int index, double value)
		{
			global::Net.Sqlcipher.Database.SQLiteProgram __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.SQLiteProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BindDouble (index, value);
		}
#pragma warning restore 0169

		/// <java-name>
		/// bindDouble
		/// </java-name>
		[global::Android.Runtime.Register ("bindDouble", "(ID)V", "GetBindDouble_IDHandler")]
		public virtual unsafe void BindDouble (int index, double value)
		{
			const string __id = "bindDouble.(ID)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (index);
				// "(ID)V" takes the int index first and the double second, matching the slot
				// order.
				__args [1] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_bindLong_IJ;
#pragma warning disable 0169
		static Delegate GetBindLong_IJHandler ()
		{
			if (cb_bindLong_IJ == null)
				cb_bindLong_IJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, long>) n_BindLong_IJ);
			return cb_bindLong_IJ;
		}

		/// <summary>
		/// Callback for a managed BindLong override; the long is passed by value.
		/// </summary>
		static unsafe void n_BindLong_IJ (IntPtr jnienv, IntPtr native__this, int index, long value)
		{
			global::Net.Sqlcipher.Database.SQLiteProgram __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.SQLiteProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BindLong (index, value);
		}
#pragma warning restore 0169

		/// <java-name>
		/// bindLong
		/// </java-name>
		[global::Android.Runtime.Register ("bindLong", "(IJ)V", "GetBindLong_IJHandler")]
		public virtual unsafe void BindLong (int index, long value)
		{
			const string __id = "bindLong.(IJ)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_bindNull_I;
#pragma warning disable 0169
		static Delegate GetBindNull_IHandler ()
		{
			if (cb_bindNull_I == null)
				cb_bindNull_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_BindNull_I);
			return cb_bindNull_I;
		}

		/// <summary>
		/// Callback for a managed BindNull override; it receives only the index.
		/// </summary>
		static unsafe void n_BindNull_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Net.Sqlcipher.Database.SQLiteProgram __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.SQLiteProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BindNull (index);
		}
#pragma warning restore 0169

		/// <java-name>
		/// bindNull
		/// </java-name>
		[global::Android.Runtime.Register ("bindNull", "(I)V", "GetBindNull_IHandler")]
		public virtual unsafe void BindNull (int index)
		{
			const string __id = "bindNull.(I)V";
			try {
				// A single slot, because bindNull takes only the index.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (index);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_bindString_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetBindString_ILjava_lang_String_Handler ()
		{
			if (cb_bindString_ILjava_lang_String_ == null)
				cb_bindString_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_BindString_ILjava_lang_String_);
			return cb_bindString_ILjava_lang_String_;
		}

		static unsafe void n_BindString_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_value)
		{
			global::Net.Sqlcipher.Database.SQLiteProgram __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.SQLiteProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java string to a managed string; strings are immutable, so unlike the
			// blob callback nothing is copied back.
			string value = global::Android.Runtime.JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.BindString (index, value);
		}
#pragma warning restore 0169

		/// <java-name>
		/// bindString
		/// </java-name>
		[global::Android.Runtime.Register ("bindString", "(ILjava/lang/String;)V", "GetBindString_ILjava_lang_String_Handler")]
		public virtual unsafe void BindString (int index, string value)
		{
			const string __id = "bindString.(ILjava/lang/String;)V";
			// New local Java string for value; the finally deletes it even when the Java call
			// throws.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate cb_clearBindings;
#pragma warning disable 0169
		static Delegate GetClearBindingsHandler ()
		{
			if (cb_clearBindings == null)
				cb_clearBindings = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearBindings);
			return cb_clearBindings;
		}

		static unsafe void n_ClearBindings (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sqlcipher.Database.SQLiteProgram __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.SQLiteProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearBindings ();
		}
#pragma warning restore 0169

		/// <java-name>
		/// clearBindings
		/// </java-name>
		[global::Android.Runtime.Register ("clearBindings", "()V", "GetClearBindingsHandler")]
		public virtual unsafe void ClearBindings ()
		{
			const string __id = "clearBindings.()V";
			try {
				// No arguments, so the argument buffer is null.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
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

		static unsafe void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sqlcipher.Database.SQLiteProgram __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.SQLiteProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards a Java close call to the managed Close, which may be overridden.
			__this.Close ();
		}
#pragma warning restore 0169

		/// <java-name>
		/// close
		/// </java-name>
		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			const string __id = "close.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_compile_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetCompile_Ljava_lang_String_ZHandler ()
		{
			if (cb_compile_Ljava_lang_String_Z == null)
				cb_compile_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_Compile_Ljava_lang_String_Z);
			return cb_compile_Ljava_lang_String_Z;
		}

		static unsafe void n_Compile_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_sql, bool forceCompilation)
		{
			global::Net.Sqlcipher.Database.SQLiteProgram __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.SQLiteProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the SQL text, then passes it on together with the compile flag unchanged.
			string sql = global::Android.Runtime.JNIEnv.GetString (native_sql, JniHandleOwnership.DoNotTransfer);
			__this.Compile (sql, forceCompilation);
		}
#pragma warning restore 0169

		/// <java-name>
		/// compile
		/// </java-name>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("compile", "(Ljava/lang/String;Z)V", "GetCompile_Ljava_lang_String_ZHandler")]
		protected virtual unsafe void Compile (string sql, bool forceCompilation)
		{
			const string __id = "compile.(Ljava/lang/String;Z)V";
			IntPtr native_sql = global::Android.Runtime.JNIEnv.NewString (sql);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The SQL string goes in the first slot and the flag in the second, as
				// "(Ljava/lang/String;Z)V" requires.
				__args [0] = new JniArgumentValue (native_sql);
				__args [1] = new JniArgumentValue (forceCompilation);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sql);
			}
		}

		/// <java-name>
		/// native_bind_blob
		/// </java-name>
		[global::Android.Runtime.Register ("native_bind_blob", "(I[B)V", "")]
		protected unsafe void Native_bind_blob (int p0, byte[] p1)
		{
			// Register gives this method an empty handler name, so no Java call is routed to
			// managed code; the nonvirtual invoke below runs SQLiteProgram's own native_bind_blob.
			const string __id = "native_bind_blob.(I[B)V";
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Same copy-back and release rule as BindBlob: skipped when p1 is null.
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <java-name>
		/// native_bind_double
		/// </java-name>
		[global::Android.Runtime.Register ("native_bind_double", "(ID)V", "")]
		protected unsafe void Native_bind_double (int p0, double p1)
		{
			const string __id = "native_bind_double.(ID)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// Nonvirtual, like every Native_ method here, so a subclass override on the Java
				// side is bypassed.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <java-name>
		/// native_bind_long
		/// </java-name>
		[global::Android.Runtime.Register ("native_bind_long", "(IJ)V", "")]
		protected unsafe void Native_bind_long (int p0, long p1)
		{
			const string __id = "native_bind_long.(IJ)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <java-name>
		/// native_bind_null
		/// </java-name>
		[global::Android.Runtime.Register ("native_bind_null", "(I)V", "")]
		protected unsafe void Native_bind_null (int p0)
		{
			const string __id = "native_bind_null.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <java-name>
		/// native_bind_string
		/// </java-name>
		[global::Android.Runtime.Register ("native_bind_string", "(ILjava/lang/String;)V", "")]
		protected unsafe void Native_bind_string (int p0, string p1)
		{
			const string __id = "native_bind_string.(ILjava/lang/String;)V";
			// Local Java string for p1, released in the finally.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <java-name>
		/// native_compile
		/// </java-name>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("native_compile", "(Ljava/lang/String;)V", "")]
		protected unsafe void Native_compile (string p0)
		{
			const string __id = "native_compile.(Ljava/lang/String;)V";
			// Local Java string for the SQL text, released after the call.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <java-name>
		/// native_finalize
		/// </java-name>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("native_finalize", "()V", "")]
		protected unsafe void Native_finalize ()
		{
			const string __id = "native_finalize.()V";
			try {
				// Takes no arguments, so a null buffer is passed to the nonvirtual call.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_onAllReferencesReleased;
#pragma warning disable 0169
		static Delegate GetOnAllReferencesReleasedHandler ()
		{
			if (cb_onAllReferencesReleased == null)
				cb_onAllReferencesReleased = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAllReferencesReleased);
			return cb_onAllReferencesReleased;
		}

		/// <summary>
		/// Callback when Java calls onAllReferencesReleased on an object whose managed type
		/// overrides it.
		/// </summary>
		static unsafe void n_OnAllReferencesReleased (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sqlcipher.Database.SQLiteProgram __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.SQLiteProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAllReferencesReleased ();
		}
#pragma warning restore 0169

		/// <java-name>
		/// onAllReferencesReleased
		/// </java-name>
		[global::Android.Runtime.Register ("onAllReferencesReleased", "()V", "GetOnAllReferencesReleasedHandler")]
		protected override unsafe void OnAllReferencesReleased ()
		{
			const string __id = "onAllReferencesReleased.()V";
			try {
				// Overrides the member inherited from SQLiteClosable and passes the call on to the
				// Java implementation.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Member table shared by every field access and method call above; it resolves the
		/// "name.signature" ids against the Java class net/sqlcipher/database/SQLiteProgram and
		/// ties that class to the managed SQLiteProgram type.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("net/sqlcipher/database/SQLiteProgram", typeof (SQLiteProgram));

	}

	/// <summary>
	/// Concrete subclass that lets a Java SQLiteProgram instance be wrapped when no more specific
	/// managed type is known, since the abstract class itself cannot be constructed.
	/// </summary>
	[global::Android.Runtime.Register ("net/sqlcipher/database/SQLiteProgram", DoNotGenerateAcw=true)]
	internal class SQLiteProgramInvoker : SQLiteProgram {

		public SQLiteProgramInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returns the invoker's own member table, so dispatch checks for this wrapper use
		/// SQLiteProgramInvoker as the managed type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Plain JniPeerMembers for the same Java class, keyed to SQLiteProgramInvoker instead of
		/// SQLiteProgram.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("net/sqlcipher/database/SQLiteProgram", typeof (SQLiteProgramInvoker));

	}
}
