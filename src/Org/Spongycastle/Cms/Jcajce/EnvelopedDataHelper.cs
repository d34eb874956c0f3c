/*
 * Exposes the Java class org.spongycastle.cms.jcajce.EnvelopedDataHelper to managed code through
 * JNI. Each Java method gets a managed virtual wrapper, which packs its arguments into JNI values,
 * calls the Java method by name and signature, and wraps the returned reference. It also gets a
 * static callback and a lazily built delegate, through which Java reaches a managed override.
 * Protected properties read the class's Java static fields on every access. The nested JCECallback
 * interface has an invoker that forwards DoInJCE to any Java object implementing it. All method
 * lookup and field access go through the shared _members table.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Javax.Crypto;
using Org.Spongycastle.Asn1;
using Org.Spongycastle.Asn1.X509;
using Org.Spongycastle.Operator;
using Org.Spongycastle.Operator.Jcajce;
using System;
using System.Collections;
using System.Runtime.CompilerServices;

namespace Org.Spongycastle.Cms.Jcajce {

	/// <summary>
	/// The Register attribute ties this managed type to the named Java class. DoNotGenerateAcw=true
	/// marks the Java class as already existing, so no Java callable wrapper is produced for this
	/// type itself.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/cms/jcajce/EnvelopedDataHelper", DoNotGenerateAcw=true)]
	public class EnvelopedDataHelper : global::Java.Lang.Object {

		/// <summary>
		/// Holds the delegate handed to JNI for the createAsymmetricUnwrapper(AlgorithmIdentifier,
		/// PrivateKey) override path. It starts null and is filled on first request by the handler
		/// below, then reused.
		/// </summary>
		static Delegate cb_createAsymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_PrivateKey_;
#pragma warning disable 0169
		/// <summary>
		/// Named as a string in the Register attribute on CreateAsymmetricUnwrapper, so nothing in
		/// C# calls it directly. This is why the unused-member warning is switched off around it.
		/// JNINativeWrapper.CreateDelegate wraps n_CreateAsymmetricUnwrapper so that managed
		/// exceptions are routed back to Java rather than escaping through native frames.
		/// </summary>
		static Delegate GetCreateAsymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_PrivateKey_Handler ()
		{
			if (cb_createAsymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_PrivateKey_ == null)
				cb_createAsymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_PrivateKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateAsymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_PrivateKey_);
			return cb_createAsymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_PrivateKey_;
		}

		/// <summary>
		/// Entry point used when Java calls createAsymmetricUnwrapper on an object whose managed
		/// peer overrides CreateAsymmetricUnwrapper. It turns the raw handles back into managed
		/// wrappers, calls the virtual method and hands the result back to Java as a raw handle.
		/// </summary>
		static IntPtr n_CreateAsymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_PrivateKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyEncryptionAlgorithm, IntPtr native_keyEncryptionKey)
		{
			// DoNotTransfer is used because the references belong to the JNI caller. The wrapper
			// must not delete them when it is disposed.
			global::Org.Spongycastle.Cms.Jcajce.EnvelopedDataHelper __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.EnvelopedDataHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier keyEncryptionAlgorithm = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_keyEncryptionAlgorithm, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.IPrivateKey keyEncryptionKey = global::Java.Lang.Object.GetObject<global::Java.Security.IPrivateKey> (native_keyEncryptionKey, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a fresh local reference to the returned object. Java
			// owns and frees that reference, independent of the managed wrapper's lifetime.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateAsymmetricUnwrapper (keyEncryptionAlgorithm, keyEncryptionKey));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The first two arguments are the Java method name and its JNI signature, used for lookup.
		/// The third names the handler that supplies the native callback when a subclass overrides
		/// this method.
		/// </summary>
		[Register ("createAsymmetricUnwrapper", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Ljava/security/PrivateKey;)Lorg/spongycastle/operator/jcajce/JceAsymmetricKeyUnwrapper;", "GetCreateAsymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_PrivateKey_Handler")]
		public virtual unsafe global::Org.Spongycastle.Operator.Jcajce.JceAsymmetricKeyUnwrapper CreateAsymmetricUnwrapper (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier keyEncryptionAlgorithm, global::Java.Security.IPrivateKey keyEncryptionKey)
		{
			// The id joins the Java name and its JNI signature with a dot. _members uses it as the
			// key to resolve and cache the Java method ID on first use.
			const string __id = "createAsymmetricUnwrapper.(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Ljava/security/PrivateKey;)Lorg/spongycastle/operator/jcajce/JceAsymmetricKeyUnwrapper;";
			try {
				// Two slots, one per Java parameter. The arguments are placed on the stack only
				// for the length of the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null managed argument is passed to Java as a null reference (IntPtr.Zero).
				// Otherwise the wrapper's existing JNI handle is passed as is.
				__args [0] = new JniArgumentValue ((keyEncryptionAlgorithm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keyEncryptionAlgorithm).Handle);
				__args [1] = new JniArgumentValue ((keyEncryptionKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keyEncryptionKey).Handle);
				// For an instance whose runtime type is this class, the call dispatches virtually
				// in Java. For a managed subclass it calls this class's Java implementation
				// non-virtually, so an override that calls base does not loop back into itself
				// through the n_ callback.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to the new or existing
				// wrapper, which releases it. A null Java result becomes null here.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.Jcajce.JceAsymmetricKeyUnwrapper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the argument wrappers alive until the JNI call returns. Otherwise the
				// collector could finalize them and release their handles while Java is still
				// using them.
				GC.KeepAlive (keyEncryptionAlgorithm);
				GC.KeepAlive (keyEncryptionKey);
			}
		}

		/// <summary>
		/// Cached delegate for the four-argument createAsymmetricUnwrapper overload. That overload
		/// also takes the two byte arrays and is told apart from the other overload only by its JNI
		/// signature.
		/// </summary>
		static Delegate cb_createAsymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_PrivateKey_arrayBarrayB;
#pragma warning disable 0169
		static Delegate GetCreateAsymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_PrivateKey_arrayBarrayBHandler ()
		{
			if (cb_createAsymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_PrivateKey_arrayBarrayB == null)
				cb_createAsymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_PrivateKey_arrayBarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateAsymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_PrivateKey_arrayBarrayB);
			return cb_createAsymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_PrivateKey_arrayBarrayB;
		}

		/// <summary>
		/// Java-to-managed path for the byte-array overload. The two Java byte[] arguments must be
		/// turned into managed arrays before the override can see them.
		/// </summary>
		static IntPtr n_CreateAsymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_PrivateKey_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_keyEncryptionAlgorithm, IntPtr native_keyEncryptionKey, IntPtr native_partyUInfo, IntPtr native_partyVInfo)
		{
			global::Org.Spongycastle.Cms.Jcajce.EnvelopedDataHelper __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.EnvelopedDataHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier keyEncryptionAlgorithm = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_keyEncryptionAlgorithm, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.IPrivateKey keyEncryptionKey = global::Java.Lang.Object.GetObject<global::Java.Security.IPrivateKey> (native_keyEncryptionKey, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java array contents into a new managed byte[]. The override
			// therefore works on copies, not on the Java arrays themselves.
			byte[] partyUInfo = (byte[]) JNIEnv.GetArray (native_partyUInfo, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] partyVInfo = (byte[]) JNIEnv.GetArray (native_partyVInfo, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateAsymmetricUnwrapper (keyEncryptionAlgorithm, keyEncryptionKey, partyUInfo, partyVInfo));
			// Writes any changes the override made to the managed copy back into the caller's Java
			// array. This keeps the Java caller's view of the array the same as in a plain Java
			// call. The copy is skipped when the Java argument was null.
			if (partyUInfo != null)
				JNIEnv.CopyArray (partyUInfo, native_partyUInfo);
			if (partyVInfo != null)
				JNIEnv.CopyArray (partyVInfo, native_partyVInfo);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same Java method name as the two-argument overload, but this signature takes two byte
		/// arrays and returns JceKTSKeyUnwrapper instead of JceAsymmetricKeyUnwrapper.
		/// </summary>
		[Register ("createAsymmetricUnwrapper", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Ljava/security/PrivateKey;[B[B)Lorg/spongycastle/operator/jcajce/JceKTSKeyUnwrapper;", "GetCreateAsymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_PrivateKey_arrayBarrayBHandler")]
		public virtual unsafe global::Org.Spongycastle.Operator.Jcajce.JceKTSKeyUnwrapper CreateAsymmetricUnwrapper (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier keyEncryptionAlgorithm, global::Java.Security.IPrivateKey keyEncryptionKey, byte[] partyUInfo, byte[] partyVInfo)
		{
			const string __id = "createAsymmetricUnwrapper.(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Ljava/security/PrivateKey;[B[B)Lorg/spongycastle/operator/jcajce/JceKTSKeyUnwrapper;";
			// Java cannot read managed arrays directly, so each byte[] is copied into a new Java
			// byte array before the call. The handles created here are local references that this
			// method must release.
			IntPtr native_partyUInfo = JNIEnv.NewArray (partyUInfo);
			IntPtr native_partyVInfo = JNIEnv.NewArray (partyVInfo);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((keyEncryptionAlgorithm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keyEncryptionAlgorithm).Handle);
				__args [1] = new JniArgumentValue ((keyEncryptionKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keyEncryptionKey).Handle);
				__args [2] = new JniArgumentValue (native_partyUInfo);
				__args [3] = new JniArgumentValue (native_partyVInfo);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.Jcajce.JceKTSKeyUnwrapper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws. It copies anything Java wrote into the Java
				// array back into the caller's managed array, then deletes the local reference
				// created above. Null arrays skip both steps.
				if (partyUInfo != null) {
					JNIEnv.CopyArray (native_partyUInfo, partyUInfo);
					JNIEnv.DeleteLocalRef (native_partyUInfo);
				}
				if (partyVInfo != null) {
					JNIEnv.CopyArray (native_partyVInfo, partyVInfo);
					JNIEnv.DeleteLocalRef (native_partyVInfo);
				}
				GC.KeepAlive (keyEncryptionAlgorithm);
				GC.KeepAlive (keyEncryptionKey);
				// The managed byte arrays are kept alive through the copy-back as well, not just
				// through the call.
				GC.KeepAlive (partyUInfo);
				GC.KeepAlive (partyVInfo);
			}
		}

		/// <summary>
		/// Delegate cache for the createContentCipher(Key, AlgorithmIdentifier) override path,
		/// filled once by the handler that follows.
		/// </summary>
		static Delegate cb_createContentCipher_Ljava_security_Key_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
#pragma warning disable 0169
		static Delegate GetCreateContentCipher_Ljava_security_Key_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler ()
		{
			if (cb_createContentCipher_Ljava_security_Key_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ == null)
				cb_createContentCipher_Ljava_security_Key_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateContentCipher_Ljava_security_Key_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_);
			return cb_createContentCipher_Ljava_security_Key_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
		}

		/// <summary>
		/// Rebuilds the key and algorithm identifier wrappers from Java handles. sKey is typed as
		/// the IKey interface, so it may come back as an interface invoker rather than a concrete
		/// class.
		/// </summary>
		static IntPtr n_CreateContentCipher_Ljava_security_Key_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sKey, IntPtr native_encryptionAlgID)
		{
			global::Org.Spongycastle.Cms.Jcajce.EnvelopedDataHelper __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.EnvelopedDataHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.IKey sKey = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_sKey, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier encryptionAlgID = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_encryptionAlgID, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateContentCipher (sKey, encryptionAlgID));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java createContentCipher with the key and algorithm identifier. It returns
		/// the Java Cipher that Java produced, wrapped as Javax.Crypto.Cipher, or null if Java
		/// returned null.
		/// </summary>
		[Register ("createContentCipher", "(Ljava/security/Key;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Ljavax/crypto/Cipher;", "GetCreateContentCipher_Ljava_security_Key_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler")]
		public virtual unsafe global::Javax.Crypto.Cipher CreateContentCipher (global::Java.Security.IKey sKey, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier encryptionAlgID)
		{
			const string __id = "createContentCipher.(Ljava/security/Key;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Ljavax/crypto/Cipher;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((sKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sKey).Handle);
				__args [1] = new JniArgumentValue ((encryptionAlgID == null) ? IntPtr.Zero : ((global::Java.Lang.Object) encryptionAlgID).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Javax.Crypto.Cipher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (sKey);
				GC.KeepAlive (encryptionAlgID);
			}
		}

		static Delegate cb_createKeyFactory_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_;
#pragma warning disable 0169
		static Delegate GetCreateKeyFactory_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Handler ()
		{
			if (cb_createKeyFactory_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ == null)
				cb_createKeyFactory_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateKeyFactory_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_);
			return cb_createKeyFactory_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_;
		}

		/// <summary>
		/// Callback for Java-side calls to createKeyFactory. It resolves the single
		/// object-identifier argument and passes it to the managed override.
		/// </summary>
		static IntPtr n_CreateKeyFactory_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_algorithm)
		{
			global::Org.Spongycastle.Cms.Jcajce.EnvelopedDataHelper __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.EnvelopedDataHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier algorithm = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier> (native_algorithm, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateKeyFactory (algorithm));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes one object identifier to Java createKeyFactory and wraps the
		/// java.security.KeyFactory it returns. A null identifier reaches Java as null.
		/// </summary>
		[Register ("createKeyFactory", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;)Ljava/security/KeyFactory;", "GetCreateKeyFactory_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Handler")]
		public virtual unsafe global::Java.Security.KeyFactory CreateKeyFactory (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier algorithm)
		{
			const string __id = "createKeyFactory.(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;)Ljava/security/KeyFactory;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((algorithm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) algorithm).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Security.KeyFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (algorithm);
			}
		}

		static Delegate cb_createKeyGenerator_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_;
#pragma warning disable 0169
		static Delegate GetCreateKeyGenerator_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Handler ()
		{
			if (cb_createKeyGenerator_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ == null)
				cb_createKeyGenerator_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateKeyGenerator_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_);
			return cb_createKeyGenerator_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_;
		}

		static IntPtr n_CreateKeyGenerator_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_algorithm)
		{
			global::Org.Spongycastle.Cms.Jcajce.EnvelopedDataHelper __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.EnvelopedDataHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier algorithm = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier> (native_algorithm, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateKeyGenerator (algorithm));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the object identifier to Java createKeyGenerator and wraps the
		/// javax.crypto.KeyGenerator it returns, following the same argument and ownership steps as
		/// CreateKeyFactory.
		/// </summary>
		[Register ("createKeyGenerator", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;)Ljavax/crypto/KeyGenerator;", "GetCreateKeyGenerator_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Handler")]
		public virtual unsafe global::Javax.Crypto.KeyGenerator CreateKeyGenerator (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier algorithm)
		{
			const string __id = "createKeyGenerator.(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;)Ljavax/crypto/KeyGenerator;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((algorithm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) algorithm).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Javax.Crypto.KeyGenerator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (algorithm);
			}
		}

		static Delegate cb_createSymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljavax_crypto_SecretKey_;
#pragma warning disable 0169
		static Delegate GetCreateSymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljavax_crypto_SecretKey_Handler ()
		{
			if (cb_createSymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljavax_crypto_SecretKey_ == null)
				cb_createSymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljavax_crypto_SecretKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateSymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljavax_crypto_SecretKey_);
			return cb_createSymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljavax_crypto_SecretKey_;
		}

		static IntPtr n_CreateSymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljavax_crypto_SecretKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyEncryptionAlgorithm, IntPtr native_keyEncryptionKey)
		{
			global::Org.Spongycastle.Cms.Jcajce.EnvelopedDataHelper __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.EnvelopedDataHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier keyEncryptionAlgorithm = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_keyEncryptionAlgorithm, JniHandleOwnership.DoNotTransfer);
			// The secret key arrives as ISecretKey, so the override receives the interface view of
			// whatever Java key object was passed.
			global::Javax.Crypto.ISecretKey keyEncryptionKey = global::Java.Lang.Object.GetObject<global::Javax.Crypto.ISecretKey> (native_keyEncryptionKey, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateSymmetricUnwrapper (keyEncryptionAlgorithm, keyEncryptionKey));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards the algorithm identifier and secret key to Java createSymmetricUnwrapper. The
		/// result is wrapped as the abstract SymmetricKeyUnwrapper type declared in the Java
		/// signature.
		/// </summary>
		[Register ("createSymmetricUnwrapper", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Ljavax/crypto/SecretKey;)Lorg/spongycastle/operator/SymmetricKeyUnwrapper;", "GetCreateSymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljavax_crypto_SecretKey_Handler")]
		public virtual unsafe global::Org.Spongycastle.Operator.SymmetricKeyUnwrapper CreateSymmetricUnwrapper (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier keyEncryptionAlgorithm, global::Javax.Crypto.ISecretKey keyEncryptionKey)
		{
			const string __id = "createSymmetricUnwrapper.(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Ljavax/crypto/SecretKey;)Lorg/spongycastle/operator/SymmetricKeyUnwrapper;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((keyEncryptionAlgorithm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keyEncryptionAlgorithm).Handle);
				__args [1] = new JniArgumentValue ((keyEncryptionKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keyEncryptionKey).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.SymmetricKeyUnwrapper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (keyEncryptionAlgorithm);
				GC.KeepAlive (keyEncryptionKey);
			}
		}

		static Delegate cb_getAlgorithmIdentifier_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_security_spec_AlgorithmParameterSpec_;
#pragma warning disable 0169
		static Delegate GetGetAlgorithmIdentifier_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_security_spec_AlgorithmParameterSpec_Handler ()
		{
			if (cb_getAlgorithmIdentifier_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_security_spec_AlgorithmParameterSpec_ == null)
				cb_getAlgorithmIdentifier_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_security_spec_AlgorithmParameterSpec_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAlgorithmIdentifier_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_security_spec_AlgorithmParameterSpec_);
			return cb_getAlgorithmIdentifier_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_security_spec_AlgorithmParameterSpec_;
		}

		static IntPtr n_GetAlgorithmIdentifier_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_security_spec_AlgorithmParameterSpec_ (IntPtr jnienv, IntPtr native__this, IntPtr native_macOID, IntPtr native_paramSpec)
		{
			global::Org.Spongycastle.Cms.Jcajce.EnvelopedDataHelper __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.EnvelopedDataHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier macOID = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier> (native_macOID, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.Spec.IAlgorithmParameterSpec paramSpec = global::Java.Lang.Object.GetObject<global::Java.Security.Spec.IAlgorithmParameterSpec> (native_paramSpec, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetAlgorithmIdentifier (macOID, paramSpec));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards an object identifier, named macOID here, and an optional parameter spec to Java
		/// getAlgorithmIdentifier. It returns the AlgorithmIdentifier built on the Java side.
		/// </summary>
		[Register ("getAlgorithmIdentifier", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Ljava/security/spec/AlgorithmParameterSpec;)Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;", "GetGetAlgorithmIdentifier_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_security_spec_AlgorithmParameterSpec_Handler")]
		public virtual unsafe global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier GetAlgorithmIdentifier (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier macOID, global::Java.Security.Spec.IAlgorithmParameterSpec paramSpec)
		{
			const string __id = "getAlgorithmIdentifier.(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Ljava/security/spec/AlgorithmParameterSpec;)Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((macOID == null) ? IntPtr.Zero : ((global::Java.Lang.Object) macOID).Handle);
				__args [1] = new JniArgumentValue ((paramSpec == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paramSpec).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (macOID);
				GC.KeepAlive (paramSpec);
			}
		}

		static Delegate cb_getJceKey_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Lorg_spongycastle_operator_GenericKey_;
#pragma warning disable 0169
		static Delegate GetGetJceKey_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Lorg_spongycastle_operator_GenericKey_Handler ()
		{
			if (cb_getJceKey_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Lorg_spongycastle_operator_GenericKey_ == null)
				cb_getJceKey_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Lorg_spongycastle_operator_GenericKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetJceKey_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Lorg_spongycastle_operator_GenericKey_);
			return cb_getJceKey_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Lorg_spongycastle_operator_GenericKey_;
		}

		static IntPtr n_GetJceKey_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Lorg_spongycastle_operator_GenericKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_algorithm, IntPtr native_key)
		{
			global::Org.Spongycastle.Cms.Jcajce.EnvelopedDataHelper __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.EnvelopedDataHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier algorithm = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier> (native_algorithm, JniHandleOwnership.DoNotTransfer);
			// GenericKey is a concrete wrapper class here, unlike the IKey interface used for the
			// result of GetJceKey.
			global::Org.Spongycastle.Operator.GenericKey key = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.GenericKey> (native_key, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetJceKey (algorithm, key));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the algorithm identifier and GenericKey to Java getJceKey and wraps the returned
		/// java.security.Key as IKey. The runtime picks an existing managed peer for that key or
		/// creates an interface invoker for it.
		/// </summary>
		[Register ("getJceKey", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Lorg/spongycastle/operator/GenericKey;)Ljava/security/Key;", "GetGetJceKey_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Lorg_spongycastle_operator_GenericKey_Handler")]
		public virtual unsafe global::Java.Security.IKey GetJceKey (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier algorithm, global::Org.Spongycastle.Operator.GenericKey key)
		{
			const string __id = "getJceKey.(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Lorg/spongycastle/operator/GenericKey;)Ljava/security/Key;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((algorithm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) algorithm).Handle);
				__args [1] = new JniArgumentValue ((key == null) ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (algorithm);
				GC.KeepAlive (key);
			}
		}

		static Delegate cb_keySizeCheck_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_Key_;
#pragma warning disable 0169
		static Delegate GetKeySizeCheck_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_Key_Handler ()
		{
			// Action rather than Func, because keySizeCheck returns void in Java and the callback
			// has no handle to return.
			if (cb_keySizeCheck_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_Key_ == null)
				cb_keySizeCheck_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_Key_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_KeySizeCheck_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_Key_);
			return cb_keySizeCheck_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_Key_;
		}

		/// <summary>
		/// Void callback, so there is no return handle to produce. Any exception from the managed
		/// override is handled by the delegate wrapper created above.
		/// </summary>
		static void n_KeySizeCheck_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_Key_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyAlgorithm, IntPtr native_key)
		{
			global::Org.Spongycastle.Cms.Jcajce.EnvelopedDataHelper __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.EnvelopedDataHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier keyAlgorithm = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_keyAlgorithm, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.IKey key = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_key, JniHandleOwnership.DoNotTransfer);
			__this.KeySizeCheck (keyAlgorithm, key);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java keySizeCheck with the key's algorithm identifier and the key. It has no
		/// result, so any outcome other than a normal return arrives as an exception from the Java
		/// call.
		/// </summary>
		[Register ("keySizeCheck", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Ljava/security/Key;)V", "GetKeySizeCheck_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_Key_Handler")]
		public virtual unsafe void KeySizeCheck (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier keyAlgorithm, global::Java.Security.IKey key)
		{
			const string __id = "keySizeCheck.(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Ljava/security/Key;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((keyAlgorithm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keyAlgorithm).Handle);
				__args [1] = new JniArgumentValue ((key == null) ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
				// Uses the void form of the virtual invoke, with the same virtual versus
				// non-virtual choice as the object-returning wrappers.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (keyAlgorithm);
				GC.KeepAlive (key);
			}
		}

		/// <summary>
		/// Protected, so it is visible only to subclasses. Each get reads the Java static field
		/// BASE_CIPHER_NAMES afresh rather than caching it.
		/// </summary>
		[Register ("BASE_CIPHER_NAMES")]
		protected static global::System.Collections.IDictionary BaseCipherNames {
			get {
				const string __id = "BASE_CIPHER_NAMES.Ljava/util/Map;";
				// The id pairs the field name with its JNI type, java.util.Map, which _members
				// uses to find the static field.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// FromJniHandle takes ownership of the local reference and exposes the Java Map as
				// a non-generic IDictionary whose operations go through to the Java map.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern as BaseCipherNames, reading the Java static map CIPHER_ALG_NAMES on every
		/// access.
		/// </summary>
		[Register ("CIPHER_ALG_NAMES")]
		protected static global::System.Collections.IDictionary CipherAlgNames {
			get {
				const string __id = "CIPHER_ALG_NAMES.Ljava/util/Map;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JavaDictionary.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the Java static field KEY_SIZE_PROVIDER on each access and returns it through the
		/// ISecretKeySizeProvider interface wrapper.
		/// </summary>
		[Register ("KEY_SIZE_PROVIDER")]
		protected static global::Org.Spongycastle.Operator.ISecretKeySizeProvider KeySizeProvider {
			get {
				const string __id = "KEY_SIZE_PROVIDER.Lorg/spongycastle/operator/SecretKeySizeProvider;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.ISecretKeySizeProvider> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the Java static map MAC_ALG_NAMES on every access, wrapped the same way as the
		/// other map fields.
		/// </summary>
		[Register ("MAC_ALG_NAMES")]
		protected static global::System.Collections.IDictionary MacAlgNames {
			get {
				const string __id = "MAC_ALG_NAMES.Ljava/util/Map;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JavaDictionary.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Hides the base class_ref with `new` so that code in this type gets this Java class's
		/// handle, taken from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Interop runtime this type's member table, so virtual invokes resolve
		/// against EnvelopedDataHelper rather than a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, this lets the runtime decide whether an instance is exactly this
		/// class or a managed subclass when choosing virtual or non-virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Built once when the type is initialized. Every method id, static field read and class
		/// handle in this class goes through this single table.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("org/spongycastle/cms/jcajce/EnvelopedDataHelper", typeof (EnvelopedDataHelper));

		/// <summary>
		/// The only constructor in this class. It wraps an existing Java reference. transfer
		/// decides whether the wrapper takes over and later frees that reference or leaves it with
		/// the caller.
		/// </summary>
		protected EnvelopedDataHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Managed view of the nested Java interface JCECallback. The third Register argument names
		/// the invoker type, which the runtime uses when a Java object implementing it has no
		/// managed peer.
		/// </summary>
		[Register ("org/spongycastle/cms/jcajce/EnvelopedDataHelper$JCECallback", "", "Org.Spongycastle.Cms.Jcajce.EnvelopedDataHelper/IJCECallbackInvoker")]
		public interface IJCECallback : IJavaObject, IDisposable {

			/// <summary>
			/// The connector string names both the handler method and the invoker type that holds
			/// it. This lets the runtime find the callback for managed implementations of DoInJCE.
			/// </summary>
			[global::Android.Runtime.Register ("doInJCE", "()Ljava/lang/Object;", "GetDoInJCEHandler:Org.Spongycastle.Cms.Jcajce.EnvelopedDataHelper/IJCECallbackInvoker, Binding.Rennotro.Droid")] 
			Java.Lang.Object DoInJCE ();

		}

		/// <summary>
		/// Wraps a Java object that implements JCECallback so managed code can call DoInJCE on it.
		/// Calls go straight through JNIEnv with method ids cached per instance.
		/// </summary>
		[global::Android.Runtime.Register ("org/spongycastle/cms/jcajce/EnvelopedDataHelper$JCECallback", DoNotGenerateAcw=true)]
		internal class IJCECallbackInvoker : global::Java.Lang.Object, IJCECallback {

			/// <summary>
			/// A global reference to the wrapped object's own runtime class, not the interface. It
			/// is owned by this invoker and deleted in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The interface class itself, taken from the invoker's own _members. It is used only
			/// to check that a handle really implements JCECallback.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the object's concrete class rather than the interface, because that is where
			/// the method id for doInJCE is resolved.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Returns an existing managed peer for the handle if there is one, otherwise a wrapper
			/// built for IJCECallback.
			/// </summary>
			public static IJCECallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IJCECallback> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle. A Java object that does not
			/// implement JCECallback is rejected with InvalidCastException naming its actual class.
			/// For example, passing a java.lang.String handle fails here and never becomes an
			/// invoker.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.cms.jcajce.EnvelopedDataHelper.JCECallback"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference and zeroes the field, so a second Dispose does
			/// not delete it again, then lets the base release the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference, which is promoted to a global one so it
			/// survives beyond this JNI frame. The local reference is then deleted so it does not
			/// count against the local reference table.
			/// </summary>
			public IJCECallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_doInJCE;
#pragma warning disable 0169
			/// <summary>
			/// Lazily creates the callback Java uses when it calls doInJCE on a managed JCECallback
			/// implementation.
			/// </summary>
			static Delegate GetDoInJCEHandler ()
			{
				if (cb_doInJCE == null)
					cb_doInJCE = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_DoInJCE);
				return cb_doInJCE;
			}

			/// <summary>
			/// Finds the managed implementation behind the Java object, calls DoInJCE and returns a
			/// new local reference to its result, or a null handle when the result is null.
			/// </summary>
			static IntPtr n_DoInJCE (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Spongycastle.Cms.Jcajce.EnvelopedDataHelper.IJCECallback __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.EnvelopedDataHelper.IJCECallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.DoInJCE ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Method id for doInJCE on this object's class. It is zero until the first call and
			/// then reused. The cache is per instance because class_ref can differ between objects.
			/// </summary>
			IntPtr id_doInJCE;
			public Java.Lang.Object DoInJCE ()
			{
				if (id_doInJCE == IntPtr.Zero)
					id_doInJCE = JNIEnv.GetMethodID (class_ref, "doInJCE", "()Ljava/lang/Object;");
				// Calls doInJCE with no arguments. The returned local reference is handed to the
				// wrapper, which frees it.
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_doInJCE), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// The invoker's own member table, keyed to the JCECallback interface. It shadows the
			/// outer class's _members inside this nested type.
			/// </summary>
			internal static readonly JniPeerMembers _members =  new JniPeerMembers ("org/spongycastle/cms/jcajce/EnvelopedDataHelper$JCECallback", typeof (IJCECallbackInvoker));
		}
	}
}
