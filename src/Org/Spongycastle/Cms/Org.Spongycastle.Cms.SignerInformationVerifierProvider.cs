/*
 * Binds the Java SignerInformationVerifierProvider interface, whose one method, get, maps a
 * SignerId to a SignerInformationVerifier. ISignerInformationVerifierProviderInvoker forwards C#
 * calls to a Java object through JNI. Its static n_Get handler runs Java calls on a managed
 * implementation. Both directions pass only object handles, so the flow is look up a method ID,
 * call, and wrap the result.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Cms {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='SignerInformationVerifierProvider']"
	[Register ("org/spongycastle/cms/SignerInformationVerifierProvider", "", "Org.Spongycastle.Cms.ISignerInformationVerifierProviderInvoker")]
	public interface ISignerInformationVerifierProvider : global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='SignerInformationVerifierProvider']/method[@name='get' and count(parameter)=1 and parameter[1][@type='org.spongycastle.cms.SignerId']]"
		[Register ("get", "(Lorg/spongycastle/cms/SignerId;)Lorg/spongycastle/cms/SignerInformationVerifier;", "GetGet_Lorg_spongycastle_cms_SignerId_Handler:Org.Spongycastle.Cms.ISignerInformationVerifierProviderInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Cms.SignerInformationVerifier Get (global::Org.Spongycastle.Cms.SignerId p0);

	}

	/// <summary>
	/// Forwards get to a Java object that implements SignerInformationVerifierProvider.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/cms/SignerInformationVerifierProvider", DoNotGenerateAcw=true)]
	internal class ISignerInformationVerifierProviderInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Cms.ISignerInformationVerifierProvider {

		/// <summary>
		/// JNI data for the provider interface, built once and shared by all invokers of this type.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/cms/SignerInformationVerifierProvider", typeof (ISignerInformationVerifierProviderInvoker));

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
		/// Class of the wrapped object, held as a global reference until Dispose. The get method ID
		/// is looked up on it.
		/// </summary>
		IntPtr class_ref;

		public static new global::Org.Spongycastle.Cms.ISignerInformationVerifierProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.ISignerInformationVerifierProvider> (handle, transfer);
		}

		/// <summary>
		/// Checks the handle against the provider interface and throws InvalidCastException with
		/// both class names if it does not match.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.cms.SignerInformationVerifierProvider"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference if it is still held and zeroes it, so repeated disposal is
		/// safe, then disposes the base.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// After validation, stores a global reference to the object's class and drops the
		/// temporary local reference.
		/// </summary>
		public ISignerInformationVerifierProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate for get, created once and kept for the type's lifetime.
		/// </summary>
		static Delegate cb_get_Lorg_spongycastle_cms_SignerId_;
#pragma warning disable 0169
		static Delegate GetGet_Lorg_spongycastle_cms_SignerId_Handler ()
		{
			if (cb_get_Lorg_spongycastle_cms_SignerId_ == null)
				cb_get_Lorg_spongycastle_cms_SignerId_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Lorg_spongycastle_cms_SignerId_);
			return cb_get_Lorg_spongycastle_cms_SignerId_;
		}

		/// <summary>
		/// Java-to-managed path for get. The SignerId handle is borrowed, and the verifier goes
		/// back as a new local reference.
		/// </summary>
		static IntPtr n_Get_Lorg_spongycastle_cms_SignerId_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Cms.ISignerInformationVerifierProvider __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.ISignerInformationVerifierProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Cms.SignerId p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerId> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for get, found on class_ref at the first call.
		/// </summary>
		IntPtr id_get_Lorg_spongycastle_cms_SignerId_;
		/// <summary>
		/// Calls get with the SignerId handle, or with Java null for a null id, and wraps the
		/// returned verifier, taking over its local reference.
		/// </summary>
		public unsafe global::Org.Spongycastle.Cms.SignerInformationVerifier Get (global::Org.Spongycastle.Cms.SignerId p0)
		{
			if (id_get_Lorg_spongycastle_cms_SignerId_ == IntPtr.Zero)
				id_get_Lorg_spongycastle_cms_SignerId_ = JNIEnv.GetMethodID (class_ref, "get", "(Lorg/spongycastle/cms/SignerId;)Lorg/spongycastle/cms/SignerInformationVerifier;");
			JValue* __args = stackalloc JValue [1];
			// SignerId is a bound class, so its handle is read through Java.Lang.Object.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerInformationVerifier> (JNIEnv.CallObjectMethod (Handle, id_get_Lorg_spongycastle_cms_SignerId_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
