/*
 * Binds the Java class net/sqlcipher/database/SQLiteStatement to managed code over JNI, one Java
 * method per managed member. Each Java method gets two paths: a public virtual managed method that
 * calls Java by name and JNI signature through the shared _members table, and a static n_ callback
 * that lets Java reach managed code. The callback is created lazily by the Get...Handler method
 * named in the Register attribute. The callbacks wrap the Java this pointer and forward to the
 * virtual method, so a managed subclass override runs when Java invokes it.
 */
using System;

namespace Net.Sqlcipher.Database {


	// Metadata.xml XPath class reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteStatement']"
	[global::Android.Runtime.Register ("net/sqlcipher/database/SQLiteStatement", DoNotGenerateAcw=true)]
	public class SQLiteStatement : global::Net.Sqlcipher.Database.SQLiteProgram {
		/// <summary>
		/// Returns the JNI class handle resolved by _members; the new modifier hides the handle of
		/// the base SQLiteProgram binding.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overridden so inherited invocation code resolves methods against this Java class rather
		/// than the base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Paired with ThresholdType, this tells the runtime base class which Java class and
		/// managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether the wrapper takes over the
		/// handle. This class declares no other constructor.
		/// </summary>
		protected SQLiteStatement (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		/// <summary>
		/// Holds the callback delegate so it is created once and reused on every later request.
		/// </summary>
		static global::System.Delegate cb_execute;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Execute; the runtime calls it to get the native entry
		/// point for Java's execute.
		/// </summary>
		static global::System.Delegate GetExecuteHandler ()
		{
			if (cb_execute == null)
				cb_execute = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr>) n_Execute);
			return cb_execute;
		}

		static void n_Execute (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the JNI caller, so the lookup
			// must not release it.
			global::Net.Sqlcipher.Database.SQLiteStatement __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.SQLiteStatement> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Execute ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteStatement']/method[@name='execute' and count(parameter)=0]"
		[global::Android.Runtime.Register ("execute", "()V", "GetExecuteHandler")]
		public virtual unsafe void Execute ()
		{
			// The key joins the Java name and JNI signature; V means void, and null is passed
			// because the method takes no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("execute.()V", this, null);
		}

		static global::System.Delegate cb_executeInsert;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as GetExecuteHandler, here for a callback returning a 64-bit value.
		/// </summary>
		static global::System.Delegate GetExecuteInsertHandler ()
		{
			if (cb_executeInsert == null)
				cb_executeInsert = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, long>) n_ExecuteInsert);
			return cb_executeInsert;
		}

		static long n_ExecuteInsert (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sqlcipher.Database.SQLiteStatement __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.SQLiteStatement> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.ExecuteInsert ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteStatement']/method[@name='executeInsert' and count(parameter)=0]"
		[global::Android.Runtime.Register ("executeInsert", "()J", "GetExecuteInsertHandler")]
		public virtual unsafe long ExecuteInsert ()
		{
			// J in the signature is Java long, so the 64-bit invoke is needed to keep the full
			// value.
			long __ret =  _members.InstanceMethods.InvokeVirtualInt64Method ("executeInsert.()J", this, null);
			return __ret;
		}

		static global::System.Delegate cb_executeUpdateDelete;
#pragma warning disable 0169
		static global::System.Delegate GetExecuteUpdateDeleteHandler ()
		{
			if (cb_executeUpdateDelete == null)
				cb_executeUpdateDelete = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, int>) n_ExecuteUpdateDelete);
			return cb_executeUpdateDelete;
		}

		/// <summary>
		/// Returns the override's int straight back to Java as the JNI int result.
		/// </summary>
		static int n_ExecuteUpdateDelete (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sqlcipher.Database.SQLiteStatement __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.SQLiteStatement> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.ExecuteUpdateDelete ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteStatement']/method[@name='executeUpdateDelete' and count(parameter)=0]"
		[global::Android.Runtime.Register ("executeUpdateDelete", "()I", "GetExecuteUpdateDeleteHandler")]
		public virtual unsafe int ExecuteUpdateDelete ()
		{
			int __ret =  _members.InstanceMethods.InvokeVirtualInt32Method ("executeUpdateDelete.()I", this, null);
			return __ret;
		}

		static global::System.Delegate cb_simpleQueryForLong;
#pragma warning disable 0169
		static global::System.Delegate GetSimpleQueryForLongHandler ()
		{
			if (cb_simpleQueryForLong == null)
				cb_simpleQueryForLong = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, long>) n_SimpleQueryForLong);
			return cb_simpleQueryForLong;
		}

		/// <summary>
		/// Same forwarding as n_ExecuteInsert, for the long-returning query.
		/// </summary>
		static long n_SimpleQueryForLong (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sqlcipher.Database.SQLiteStatement __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.SQLiteStatement> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.SimpleQueryForLong ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteStatement']/method[@name='simpleQueryForLong' and count(parameter)=0]"
		[global::Android.Runtime.Register ("simpleQueryForLong", "()J", "GetSimpleQueryForLongHandler")]
		public virtual unsafe long SimpleQueryForLong ()
		{
			// Uses the same J signature and 64-bit invoke as ExecuteInsert.
			long __ret =  _members.InstanceMethods.InvokeVirtualInt64Method ("simpleQueryForLong.()J", this, null);
			return __ret;
		}

		static global::System.Delegate cb_simpleQueryForString;
#pragma warning disable 0169
		static global::System.Delegate GetSimpleQueryForStringHandler ()
		{
			if (cb_simpleQueryForString == null)
				cb_simpleQueryForString = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_SimpleQueryForString);
			return cb_simpleQueryForString;
		}

		static IntPtr n_SimpleQueryForString (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sqlcipher.Database.SQLiteStatement __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.SQLiteStatement> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The managed string must be turned into a Java string reference before it can be
			// handed back across JNI.
			return global::Android.Runtime.JNIEnv.NewString (__this.SimpleQueryForString ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteStatement']/method[@name='simpleQueryForString' and count(parameter)=0]"
		[global::Android.Runtime.Register ("simpleQueryForString", "()Ljava/lang/String;", "GetSimpleQueryForStringHandler")]
		public virtual unsafe string SimpleQueryForString ()
		{
			// TransferLocalRef lets GetString take over the returned local reference while it
			// converts the Java string.
			return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("simpleQueryForString.()Ljava/lang/String;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Built once per type from the Java class name and managed type; every class handle and
		/// method lookup above goes through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("net/sqlcipher/database/SQLiteStatement", typeof (SQLiteStatement));
	}
}
