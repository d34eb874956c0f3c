/*
 * Binds the Java interface net.sqlcipher.IContentObserver, an Android IInterface with one method,
 * onChange(boolean), for calls in both directions. IContentObserverInvoker wraps a Java observer
 * after checking its type, keeps a global reference to the object's class, and resolves onChange
 * and asBinder against it on first use. The n_ methods let Java call a .NET implementation,
 * fetching the managed receiver without taking over its reference. IBulkCursor.Requery takes an
 * observer of this type as its first argument.
 */
using Android.Runtime;

namespace Net.Sqlcipher
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IContentObserver']"
	[Register ("net/sqlcipher/IContentObserver", "", "Net.Sqlcipher.IContentObserverInvoker")]
	public interface IContentObserver : global::Android.OS.IInterface {

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IContentObserver']/method[@name='onChange' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onChange", "(Z)V", "GetOnChange_ZHandler:Net.Sqlcipher.IContentObserverInvoker, Binding.Rennotro.Droid")]
		void OnChange (bool p0);

	}

	/// <summary>
	/// No Java callable wrapper is made for this type; it only wraps Java objects.
	/// </summary>
	[global::Android.Runtime.Register ("net/sqlcipher/IContentObserver", DoNotGenerateAcw=true)]
	internal class IContentObserverInvoker : global::Java.Lang.Object, global::Net.Sqlcipher.IContentObserver {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("net/sqlcipher/IContentObserver", typeof (IContentObserverInvoker));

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
		/// Global reference to the observer's class, held from the constructor until Dispose and
		/// used for every method ID lookup.
		/// </summary>
		global::System.IntPtr class_ref;

		public static new global::Net.Sqlcipher.IContentObserver GetObject (global::System.IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.IContentObserver> (handle, transfer);
		}

		/// <summary>
		/// A handle to any object that does not implement IContentObserver throws
		/// InvalidCastException naming the object's actual class.
		/// </summary>
		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "net.sqlcipher.IContentObserver"));
			return handle;
		}

		/// <summary>
		/// Zeroing after the delete keeps a second Dispose from releasing the reference again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != global::System.IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The class reference from GetObjectClass is local to this frame, so a global copy is kept
		/// and the local one is deleted.
		/// </summary>
		public IContentObserverInvoker (global::System.IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			global::System.IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate created on the first request and shared by all instances.
		/// </summary>
		static global::System.Delegate cb_onChange_Z;
#pragma warning disable 0169
		static global::System.Delegate GetOnChange_ZHandler ()
		{
			if (cb_onChange_Z == null)
				cb_onChange_Z = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, bool>) n_OnChange_Z);
			return cb_onChange_Z;
		}

		/// <summary>
		/// The JNI boolean arrives as a .NET bool and is passed straight to the managed OnChange.
		/// </summary>
		static void n_OnChange_Z (global::System.IntPtr jnienv, global::System.IntPtr native__this, bool p0)
		{
			global::Net.Sqlcipher.IContentObserver __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.IContentObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnChange (p0);
		}
#pragma warning restore 0169

		global::System.IntPtr id_onChange_Z;
		public unsafe void OnChange (bool p0)
		{
			if (id_onChange_Z == global::System.IntPtr.Zero)
				id_onChange_Z = JNIEnv.GetMethodID (class_ref, "onChange", "(Z)V");
			// The bool travels in one stack JValue, and onChange returns nothing.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onChange_Z, __args);
		}

		static global::System.Delegate cb_asBinder;
#pragma warning disable 0169
		static global::System.Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_AsBinder);
			return cb_asBinder;
		}

		static global::System.IntPtr n_AsBinder (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Net.Sqlcipher.IContentObserver __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.IContentObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
#pragma warning restore 0169

		global::System.IntPtr id_asBinder;
		/// <summary>
		/// asBinder comes from Android's IInterface, which this interface extends. The IBinder
		/// wrapper owns the returned local reference.
		/// </summary>
		public unsafe global::Android.OS.IBinder AsBinder ()
		{
			if (id_asBinder == global::System.IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
		}
	}
}
