/*
 * Binds the Java SQLiteQuery class, a subclass of SQLiteProgram, and adds bindArguments, which
 * passes an array of Java objects into the query. It follows its base class's pattern: a virtual
 * managed method calls the Java method through _members, while a cached handler and an n_ callback
 * route Java calls to a managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Sqlcipher.Database {
	/// <java-name>
	/// net/sqlcipher/database/SQLiteQuery
	/// </java-name>
	[global::Android.Runtime.Register ("net/sqlcipher/database/SQLiteQuery", DoNotGenerateAcw=true)]
	public class SQLiteQuery : global::Net.Sqlcipher.Database.SQLiteProgram {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected SQLiteQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_bindArguments_arrayLjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetBindArguments_arrayLjava_lang_Object_Handler ()
		{
			if (cb_bindArguments_arrayLjava_lang_Object_ == null)
				cb_bindArguments_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_BindArguments_arrayLjava_lang_Object_);
			return cb_bindArguments_arrayLjava_lang_Object_;
		}

		static unsafe void n_BindArguments_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_args)
		{
			global::Net.Sqlcipher.Database.SQLiteQuery __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.SQLiteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java Object[] into a managed array of wrappers; afterwards the elements
			// are copied back so replacements made by the override reach the Java array.
			global::Java.Lang.Object[] args = (global::Java.Lang.Object[]) global::Android.Runtime.JNIEnv.GetArray (native_args, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			__this.BindArguments (args);
			if (args != null)
				global::Android.Runtime.JNIEnv.CopyArray<global::Java.Lang.Object> (args, native_args);
		}
#pragma warning restore 0169

		/// <java-name>
		/// bindArguments
		/// </java-name>
		[global::Android.Runtime.Register ("bindArguments", "([Ljava/lang/Object;)V", "GetBindArguments_arrayLjava_lang_Object_Handler")]
		public virtual unsafe void BindArguments (global::Java.Lang.Object[] args)
		{
			const string __id = "bindArguments.([Ljava/lang/Object;)V";
			// Builds a Java Object[] from args, held by a local reference.
			IntPtr native_args = global::Android.Runtime.JNIEnv.NewArray<global::Java.Lang.Object> (args);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_args);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copies element changes made on the Java side back into args, frees the local
				// reference, and keeps args reachable until this point; none of this runs when
				// args is null.
				if (args != null) {
					global::Android.Runtime.JNIEnv.CopyArray<global::Java.Lang.Object> (native_args, args);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_args);
					global::System.GC.KeepAlive (args);
				}
			}
		}

		/// <summary>
		/// Member table for SQLiteQuery; it hides the base _members so that bindArguments resolves
		/// against the SQLiteQuery Java class.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("net/sqlcipher/database/SQLiteQuery", typeof (SQLiteQuery));

	}
}
