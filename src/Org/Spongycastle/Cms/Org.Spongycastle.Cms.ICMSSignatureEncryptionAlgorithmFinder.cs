/*
 * Binds the Java CMSSignatureEncryptionAlgorithmFinder interface, whose findEncryptionAlgorithm
 * maps one AlgorithmIdentifier to another. ICMSSignatureEncryptionAlgorithmFinderInvoker wraps a
 * Java implementation: the argument goes as its existing handle, with null as a Java null, and the
 * returned object is wrapped as a managed AlgorithmIdentifier peer. The static n_ handler carries
 * Java calls into a managed implementation.
 */
using Android.Runtime;

namespace Org.Spongycastle.Cms {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='CMSSignatureEncryptionAlgorithmFinder']"
	[Register ("org/spongycastle/cms/CMSSignatureEncryptionAlgorithmFinder", "", "Org.Spongycastle.Cms.ICMSSignatureEncryptionAlgorithmFinderInvoker")]
	public partial interface ICMSSignatureEncryptionAlgorithmFinder : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='CMSSignatureEncryptionAlgorithmFinder']/method[@name='findEncryptionAlgorithm' and count(parameter)=1 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier']]"
		[Register ("findEncryptionAlgorithm", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;", "GetFindEncryptionAlgorithm_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler:Org.Spongycastle.Cms.ICMSSignatureEncryptionAlgorithmFinderInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? FindEncryptionAlgorithm (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? p0);

	}

	/// <summary>
	/// Wrapper class bound to org/spongycastle/cms/CMSSignatureEncryptionAlgorithmFinder.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/cms/CMSSignatureEncryptionAlgorithmFinder", DoNotGenerateAcw=true)]
	internal class ICMSSignatureEncryptionAlgorithmFinderInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Cms.ICMSSignatureEncryptionAlgorithmFinder {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/cms/CMSSignatureEncryptionAlgorithmFinder", typeof (ICMSSignatureEncryptionAlgorithmFinderInvoker));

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
		/// Global reference to the wrapped object's class, used for the findEncryptionAlgorithm
		/// lookup and released in Dispose.
		/// </summary>
		global::System.IntPtr class_ref;

		public static new global::Org.Spongycastle.Cms.ICMSSignatureEncryptionAlgorithmFinder GetObject (global::System.IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.ICMSSignatureEncryptionAlgorithmFinder> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException, before the base constructor keeps the handle, when the
		/// handle's object does not implement the interface.
		/// </summary>
		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.cms.CMSSignatureEncryptionAlgorithmFinder"));
			return handle;
		}

		/// <summary>
		/// Deletes class_ref and resets it to Zero, so a repeated Dispose does not delete it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != global::System.IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Derives class_ref from the stored Handle, keeps it as a global reference and deletes the
		/// local one.
		/// </summary>
		public ICMSSignatureEncryptionAlgorithmFinderInvoker (global::System.IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			global::System.IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static global::System.Delegate cb_findEncryptionAlgorithm_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from the connector string. Creates the delegate once.
		/// </summary>
		static global::System.Delegate GetFindEncryptionAlgorithm_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler ()
		{
			if (cb_findEncryptionAlgorithm_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ == null)
				cb_findEncryptionAlgorithm_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_FindEncryptionAlgorithm_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_);
			return cb_findEncryptionAlgorithm_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
		}

		/// <summary>
		/// Wraps the Java argument without taking over its reference, calls the managed finder and
		/// returns its result as a new local reference.
		/// </summary>
		static global::System.IntPtr n_FindEncryptionAlgorithm_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::Org.Spongycastle.Cms.ICMSSignatureEncryptionAlgorithmFinder __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.ICMSSignatureEncryptionAlgorithmFinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FindEncryptionAlgorithm (p0));
		}
#pragma warning restore 0169

		global::System.IntPtr id_findEncryptionAlgorithm_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
		/// <summary>
		/// Example: FindEncryptionAlgorithm(alg) puts alg's handle in the single slot, calls
		/// findEncryptionAlgorithm and wraps the returned identifier. If alg is null, Java receives
		/// null.
		/// </summary>
		public unsafe global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? FindEncryptionAlgorithm (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? p0)
		{
			if (id_findEncryptionAlgorithm_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ == global::System.IntPtr.Zero)
				id_findEncryptionAlgorithm_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ = JNIEnv.GetMethodID (class_ref, "findEncryptionAlgorithm", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;");
			JValue* __args = stackalloc JValue [1];
			// A null argument becomes IntPtr.Zero. Otherwise the cast to Java.Lang.Object reaches
			// the peer's existing Handle, so no new reference is made.
			__args [0] = new JValue (p0 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// GetObject takes over the returned local reference through TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (JNIEnv.CallObjectMethod (Handle, id_findEncryptionAlgorithm_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
