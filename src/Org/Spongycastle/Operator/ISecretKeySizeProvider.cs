/*
 * Binds the Java SecretKeySizeProvider interface, whose two getKeySize overloads take an object
 * identifier or an algorithm identifier and return an int. Managed implementations are reached
 * from Java through cached delegates to static callbacks. Java implementations are called from
 * managed code through the invoker, which caches one method ID per overload, looked up against the
 * object's concrete class. The invoker also checks the object's type when it is built and frees
 * its global class reference on Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Operator {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.operator']/interface[@name='SecretKeySizeProvider']"
	[Register ("org/spongycastle/operator/SecretKeySizeProvider", "", "Org.Spongycastle.Operator.ISecretKeySizeProviderInvoker")]
	public partial interface ISecretKeySizeProvider : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator']/interface[@name='SecretKeySizeProvider']/method[@name='getKeySize' and count(parameter)=1 and parameter[1][@type='org.spongycastle.asn1.ASN1ObjectIdentifier']]"
		[Register ("getKeySize", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;)I", "GetGetKeySize_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Handler:Org.Spongycastle.Operator.ISecretKeySizeProviderInvoker, Binding.Rennotro.Droid")]
		int GetKeySize (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator']/interface[@name='SecretKeySizeProvider']/method[@name='getKeySize' and count(parameter)=1 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier']]"
		[Register ("getKeySize", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)I", "GetGetKeySize_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler:Org.Spongycastle.Operator.ISecretKeySizeProviderInvoker, Binding.Rennotro.Droid")]
		int GetKeySize (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0);
	}

	/// <summary>
	/// Wraps a Java object known only as this interface and forwards both overloads through JNI.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/operator/SecretKeySizeProvider", DoNotGenerateAcw=true)]
	internal class ISecretKeySizeProviderInvoker : global::Java.Lang.Object, ISecretKeySizeProvider {

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete class, so the method IDs below are resolved on the real
		/// implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's class; it is zero once disposed.
		/// </summary>
		IntPtr class_ref;

		public static new ISecretKeySizeProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISecretKeySizeProvider> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor adopts the handle, so a wrong-type handle throws
		/// InvalidCastException and no wrapper is made.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.operator.SecretKeySizeProvider"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference once; the zero check and reset make a second Dispose
		/// harmless.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Local references die when the native call returns, so the class reference is made global
		/// before the local one is freed.
		/// </summary>
		public ISecretKeySizeProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The two overloads need separate delegate caches because each is registered under its own
		/// JNI signature.
		/// </summary>
		static Delegate cb_getKeySize_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for the ObjectIdentifier overload. The Func type must match
		/// the callback: the JNI environment, this, and one handle in, with an int out.
		/// </summary>
		static Delegate GetGetKeySize_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Handler ()
		{
			if (cb_getKeySize_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ == null)
				cb_getKeySize_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetKeySize_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_);
			return cb_getKeySize_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_;
		}

		/// <summary>
		/// Called by Java on a managed implementation. The identifier is wrapped without taking
		/// ownership. The int result needs no reference handling and is returned as is.
		/// </summary>
		static int n_GetKeySize_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Operator.ISecretKeySizeProvider __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.ISecretKeySizeProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetKeySize (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the ObjectIdentifier overload, cached per instance; zero means not yet
		/// looked up.
		/// </summary>
		IntPtr id_getKeySize_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_;
		public unsafe int GetKeySize (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier p0)
		{
			// The signature string selects this overload; "I" marks the int return.
			if (id_getKeySize_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ == IntPtr.Zero)
				id_getKeySize_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ = JNIEnv.GetMethodID (class_ref, "getKeySize", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;)I");
			JValue* __args = stackalloc JValue [1];
			// A null identifier reaches Java as a null reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// CallIntMethod returns the Java int directly, so there is no reference to release.
			return JNIEnv.CallIntMethod (Handle, id_getKeySize_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_, __args);
		}

		/// <summary>
		/// Separate delegate cache for the AlgorithmIdentifier overload.
		/// </summary>
		static Delegate cb_getKeySize_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
#pragma warning disable 0169
		/// <summary>
		/// Same delegate shape as the other overload; only the target callback differs.
		/// </summary>
		static Delegate GetGetKeySize_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler ()
		{
			if (cb_getKeySize_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ == null)
				cb_getKeySize_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetKeySize_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_);
			return cb_getKeySize_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
		}

		/// <summary>
		/// Java-to-managed entry for the AlgorithmIdentifier overload. It wraps the arguments with
		/// DoNotTransfer and passes the int straight back.
		/// </summary>
		static int n_GetKeySize_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Operator.ISecretKeySizeProvider __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.ISecretKeySizeProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetKeySize (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Kept apart from the other ID because Java resolves overloads by signature, and the two
		/// IDs differ.
		/// </summary>
		IntPtr id_getKeySize_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
		public unsafe int GetKeySize (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0)
		{
			// Looked up once, on the first call, against the object's concrete class.
			if (id_getKeySize_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ == IntPtr.Zero)
				id_getKeySize_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ = JNIEnv.GetMethodID (class_ref, "getKeySize", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)I");
			JValue* __args = stackalloc JValue [1];
			// A null p0 is passed as a null Java reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The int goes straight back to the caller; no wrapper or reference ownership is
			// involved.
			return JNIEnv.CallIntMethod (Handle, id_getKeySize_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_, __args);
		}

		/// <summary>
		/// Peer table for the interface class; java_class_ref and ThresholdType read from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("org/spongycastle/operator/SecretKeySizeProvider", typeof (ISecretKeySizeProviderInvoker));
	}

}
