/*
 * Binds the Java interface net.sqlcipher.DatabaseErrorHandler, exposed in .NET as
 * IDatabaseErrorHandler, whose one method, onCorruption, receives the affected SQLiteDatabase.
 * IDatabaseErrorHandlerInvoker checks that a Java handle implements the interface, keeps a global
 * reference to the object's class, and calls onCorruption through a method ID resolved once per
 * instance. For a .NET implementation, the Register connector leads the runtime to
 * GetOnCorruption_...Handler. Its cached delegate runs n_OnCorruption_..., which looks up the
 * receiver and the database from their handles.
 */
using Android.Runtime;

namespace Net.Sqlcipher
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='net.sqlcipher']/interface[@name='DatabaseErrorHandler']"
	[Register ("net/sqlcipher/DatabaseErrorHandler", "", "Net.Sqlcipher.IDatabaseErrorHandlerInvoker")]
	public interface IDatabaseErrorHandler : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher']/interface[@name='DatabaseErrorHandler']/method[@name='onCorruption' and count(parameter)=1 and parameter[1][@type='net.sqlcipher.database.SQLiteDatabase']]"
		[Register ("onCorruption", "(Lnet/sqlcipher/database/SQLiteDatabase;)V", "GetOnCorruption_Lnet_sqlcipher_database_SQLiteDatabase_Handler:Net.Sqlcipher.IDatabaseErrorHandlerInvoker, Binding.Rennotro.Droid")]
		void OnCorruption (global::Net.Sqlcipher.Database.SQLiteDatabase p0);

	}

	/// <summary>
	/// Registered under the Java name net/sqlcipher/DatabaseErrorHandler, which differs from the
	/// .NET interface name; DoNotGenerateAcw means no Java callable wrapper is made.
	/// </summary>
	[global::Android.Runtime.Register ("net/sqlcipher/DatabaseErrorHandler", DoNotGenerateAcw=true)]
	internal class IDatabaseErrorHandlerInvoker : global::Java.Lang.Object, global::Net.Sqlcipher.IDatabaseErrorHandler {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("net/sqlcipher/DatabaseErrorHandler", typeof (IDatabaseErrorHandlerInvoker));

		static global::System.IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the handler object's class; every method ID here is resolved against
		/// it.
		/// </summary>
		global::System.IntPtr class_ref;

		public static new global::Net.Sqlcipher.IDatabaseErrorHandler GetObject (global::System.IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.IDatabaseErrorHandler> (handle, transfer);
		}

		/// <summary>
		/// Rejects any handle whose object is not a net.sqlcipher.DatabaseErrorHandler, throwing
		/// InvalidCastException that names the real class.
		/// </summary>
		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "net.sqlcipher.DatabaseErrorHandler"));
			return handle;
		}

		/// <summary>
		/// The global class reference is released once, and the reset makes a repeated Dispose skip
		/// it.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != global::System.IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// A local class reference from this frame is promoted to a global one for later lookups
		/// and then deleted.
		/// </summary>
		public IDatabaseErrorHandlerInvoker (global::System.IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			global::System.IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared delegate, built when the runtime first asks for the handler.
		/// </summary>
		static global::System.Delegate cb_onCorruption_Lnet_sqlcipher_database_SQLiteDatabase_;
#pragma warning disable 0169
		static global::System.Delegate GetOnCorruption_Lnet_sqlcipher_database_SQLiteDatabase_Handler ()
		{
			if (cb_onCorruption_Lnet_sqlcipher_database_SQLiteDatabase_ == null)
				cb_onCorruption_Lnet_sqlcipher_database_SQLiteDatabase_ = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_OnCorruption_Lnet_sqlcipher_database_SQLiteDatabase_);
			return cb_onCorruption_Lnet_sqlcipher_database_SQLiteDatabase_;
		}

		/// <summary>
		/// The receiver and the database argument are both looked up without ownership, because
		/// Java's frame holds their references.
		/// </summary>
		static void n_OnCorruption_Lnet_sqlcipher_database_SQLiteDatabase_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::Net.Sqlcipher.IDatabaseErrorHandler __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.IDatabaseErrorHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Net.Sqlcipher.Database.SQLiteDatabase p0 = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.SQLiteDatabase> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCorruption (p0);
		}
#pragma warning restore 0169

		global::System.IntPtr id_onCorruption_Lnet_sqlcipher_database_SQLiteDatabase_;
		public unsafe void OnCorruption (global::Net.Sqlcipher.Database.SQLiteDatabase p0)
		{
			if (id_onCorruption_Lnet_sqlcipher_database_SQLiteDatabase_ == global::System.IntPtr.Zero)
				id_onCorruption_Lnet_sqlcipher_database_SQLiteDatabase_ = JNIEnv.GetMethodID (class_ref, "onCorruption", "(Lnet/sqlcipher/database/SQLiteDatabase;)V");
			JValue* __args = stackalloc JValue [1];
			// A null database is passed to Java as a zero handle, which Java sees as null.
			__args [0] = new JValue (p0 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onCorruption_Lnet_sqlcipher_database_SQLiteDatabase_, __args);
		}
	}
}
