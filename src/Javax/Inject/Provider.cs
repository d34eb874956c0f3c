/*
 * Binds the generic Java interface javax.inject.Provider, whose single method get() returns an
 * instance of T. Because T is erased, get() has the JNI signature ()Ljava/lang/Object; and the
 * .NET member returns Java.Lang.Object. IProviderInvoker validates a Java handle, keeps a global
 * reference to the object's class, and calls get() through a method ID resolved once per instance.
 * n_Get serves the reverse path, for .NET implementations called from Java.
 */
using System;
using Android.Runtime;

namespace Javax.Inject
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='javax.inject']/interface[@name='Provider']"
	[Register ("javax/inject/Provider", "", "Javax.Inject.IProviderInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IProvider : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.inject']/interface[@name='Provider']/method[@name='get' and count(parameter)=0]"
		[Register ("get", "()Ljava/lang/Object;", "GetGetHandler:Javax.Inject.IProviderInvoker, Binding.Rennotro.Droid")]
		global::Java.Lang.Object Get ();

	}

	[global::Android.Runtime.Register ("javax/inject/Provider", DoNotGenerateAcw=true)]
	internal class IProviderInvoker : global::Java.Lang.Object, global::Javax.Inject.IProvider {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("javax/inject/Provider", typeof (IProviderInvoker));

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

		IntPtr class_ref;

		public static new global::Javax.Inject.IProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Javax.Inject.IProvider> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Handles whose object is not a javax.inject.Provider are rejected with
			// InvalidCastException.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "javax.inject.Provider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The object's class is kept as a global reference for method lookups, and the local one
		/// from GetObjectClass is deleted at once.
		/// </summary>
		public IProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_get;
#pragma warning disable 0169
		static Delegate GetGetHandler ()
		{
			if (cb_get == null)
				cb_get = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Get);
			return cb_get;
		}

		/// <summary>
		/// The receiver reference stays with Java's frame, and the managed result is returned as a
		/// local reference.
		/// </summary>
		static IntPtr n_Get (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Inject.IProvider __this = global::Java.Lang.Object.GetObject<global::Javax.Inject.IProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get ());
		}
#pragma warning restore 0169

		IntPtr id_get;
		public unsafe global::Java.Lang.Object Get ()
		{
			if (id_get == IntPtr.Zero)
				id_get = JNIEnv.GetMethodID (class_ref, "get", "()Ljava/lang/Object;");
			// The result comes back as a Java.Lang.Object wrapper that owns the returned local
			// reference; the erased signature carries no more specific type.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_get), JniHandleOwnership.TransferLocalRef);
		}
	}
}
