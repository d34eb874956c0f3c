/*
 * Binds the Java ValueDecryptorGenerator interface, whose one method takes two AlgorithmIdentifier
 * values and a byte array and returns an InputDecryptor. IValueDecryptorGeneratorInvoker wraps a
 * Java implementation. The identifiers travel as their existing handles; the byte array travels as
 * a new Java copy that is copied back and deleted after the call. The result is wrapped as a
 * managed IInputDecryptor peer. n_GetValueDecryptor serves the reverse direction for a managed
 * implementation.
 */
using Android.Runtime;

namespace Org.Spongycastle.Cert.Crmf {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.cert.crmf']/interface[@name='ValueDecryptorGenerator']"
	[Register ("org/spongycastle/cert/crmf/ValueDecryptorGenerator", "", "Org.Spongycastle.Cert.Crmf.IValueDecryptorGeneratorInvoker")]
	public partial interface IValueDecryptorGenerator : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert.crmf']/interface[@name='ValueDecryptorGenerator']/method[@name='getValueDecryptor' and count(parameter)=3 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[3][@type='byte[]']]"
		[Register ("getValueDecryptor", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B)Lorg/spongycastle/operator/InputDecryptor;", "GetGetValueDecryptor_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBHandler:Org.Spongycastle.Cert.Crmf.IValueDecryptorGeneratorInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Operator.IInputDecryptor GetValueDecryptor (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? p0, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? p1, byte[]? p2);

	}

	/// <summary>
	/// Wrapper class bound to org/spongycastle/cert/crmf/ValueDecryptorGenerator.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/cert/crmf/ValueDecryptorGenerator", DoNotGenerateAcw=true)]
	internal class IValueDecryptorGeneratorInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Cert.Crmf.IValueDecryptorGenerator {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/cert/crmf/ValueDecryptorGenerator", typeof (IValueDecryptorGeneratorInvoker));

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
		/// Global reference to the wrapped object's class; the one method ID this invoker needs is
		/// looked up on it.
		/// </summary>
		global::System.IntPtr class_ref;

		public static new global::Org.Spongycastle.Cert.Crmf.IValueDecryptorGenerator GetObject (global::System.IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.Crmf.IValueDecryptorGenerator> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor's argument and throws InvalidCastException for a handle
		/// whose object does not implement ValueDecryptorGenerator.
		/// </summary>
		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.cert.crmf.ValueDecryptorGenerator"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != global::System.IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// class_ref setup: the local reference from GetObjectClass is promoted to a global one,
		/// and the local one is deleted.
		/// </summary>
		public IValueDecryptorGeneratorInvoker (global::System.IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			global::System.IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static global::System.Delegate cb_getValueDecryptor_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from the connector string on GetValueDecryptor. Builds the delegate once
		/// and caches it statically.
		/// </summary>
		static global::System.Delegate GetGetValueDecryptor_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBHandler ()
		{
			if (cb_getValueDecryptor_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB == null)
				cb_getValueDecryptor_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetValueDecryptor_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB);
			return cb_getValueDecryptor_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB;
		}

		/// <summary>
		/// Wraps both identifiers and copies the byte array from Java without taking over any
		/// reference, then calls the managed method. Afterwards it writes the byte array back, so
		/// in-place changes reach the Java caller, and returns the decryptor as a new local
		/// reference.
		/// </summary>
		static global::System.IntPtr n_GetValueDecryptor_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0, global::System.IntPtr native_p1, global::System.IntPtr native_p2)
		{
			global::Org.Spongycastle.Cert.Crmf.IValueDecryptorGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.Crmf.IValueDecryptorGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? p1 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_p1, JniHandleOwnership.DoNotTransfer);
			byte[]? p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Org.Spongycastle.Operator.IInputDecryptor __ret = __this.GetValueDecryptor (p0, p1, p2);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		global::System.IntPtr id_getValueDecryptor_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB;
		/// <summary>
		/// Example: with a 16-byte third argument, a 16-byte Java copy goes in slot 2 and the
		/// identifiers go in slots 0 and 1 by handle. After getValueDecryptor returns, the 16
		/// managed bytes are refreshed from the Java copy, and the copy is deleted.
		/// </summary>
		public unsafe global::Org.Spongycastle.Operator.IInputDecryptor GetValueDecryptor (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? p0, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? p1, byte[]? p2)
		{
			if (id_getValueDecryptor_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB == global::System.IntPtr.Zero)
				id_getValueDecryptor_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB = JNIEnv.GetMethodID (class_ref, "getValueDecryptor", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B)Lorg/spongycastle/operator/InputDecryptor;");
			// Only the byte array needs a new JNI reference; the identifiers reuse the handles
			// their peers already hold.
			global::System.IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (p1 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JValue (native_p2);
				// TransferLocalRef lets GetObject take over the returned local reference while
				// wrapping it as IInputDecryptor.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IInputDecryptor> (JNIEnv.CallObjectMethod (Handle, id_getValueDecryptor_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// For a null byte array, neither the copy-back nor the delete runs. Otherwise both
				// happen in finally, even when the call throws.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}
	}
}
