/*
 * Exposes a Java symmetric key unwrapper to managed code. The constructor creates the Java object
 * from an algorithm identifier, a wrapper and a wrapping key. GenerateUnwrappedKey sends an
 * encrypted key to Java as a fresh Java byte array. After the call it copies that array back into
 * the caller's managed array, so any change Java makes is visible. SetSecureRandom forwards a
 * random source and wraps whatever object Java returns. The n_ methods serve the reverse
 * direction, when a managed subclass overrides these methods and Java calls in.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Operator.BC
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcSymmetricKeyUnwrapper']"
	[global::Android.Runtime.Register ("org/spongycastle/operator/bc/BcSymmetricKeyUnwrapper", DoNotGenerateAcw=true)]
	public class BcSymmetricKeyUnwrapper : global::Org.Spongycastle.Operator.SymmetricKeyUnwrapper {
		/// <summary>
		/// Per-class JNI lookup table, declared new so methods resolve against this Java class
		/// rather than the base unwrapper.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/operator/bc/BcSymmetricKeyUnwrapper", typeof (BcSymmetricKeyUnwrapper));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}
		protected BcSymmetricKeyUnwrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		[Register (".ctor", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/crypto/Wrapper;Lorg/spongycastle/crypto/params/KeyParameter;)V", "")]
		public unsafe BcSymmetricKeyUnwrapper (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier wrappingAlgorithm, global::Org.Spongycastle.Crypto.IWrapper wrapper, global::Org.Spongycastle.Crypto.Params.KeyParameter wrappingKey) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and this is its managed peer
			// being built, so no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;
			const string __id = "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/crypto/Wrapper;Lorg/spongycastle/crypto/params/KeyParameter;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// Each null argument becomes IntPtr.Zero, which Java receives as null. No argument is
			// checked here.
			__args [0] = new JniArgumentValue ((wrappingAlgorithm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) wrappingAlgorithm).Handle);
			__args [1] = new JniArgumentValue ((wrapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) wrapper).Handle);
			__args [2] = new JniArgumentValue ((wrappingKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) wrappingKey).Handle);
			// Allocate, adopt the local reference, then run the Java constructor. Taking over the
			// handle before FinishCreateInstance lets constructor callbacks find this peer.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// All three managed wrappers stay reachable until the Java constructor has used their
			// handles.
			GC.KeepAlive (wrappingAlgorithm);
			GC.KeepAlive (wrapper);
			GC.KeepAlive (wrappingKey);
		}

		/// <summary>
		/// Lazily built and then reused delegate for the Java-to-managed generateUnwrappedKey
		/// callback.
		/// </summary>
		static Delegate cb_generateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB;
#pragma warning disable 0169
		static Delegate GetGenerateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBHandler ()
		{
			if (cb_generateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB == null)
				cb_generateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GenerateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB);
			return cb_generateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB;
		}

		static IntPtr n_GenerateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_encryptedKeyAlgorithm, IntPtr native_encryptedKey)
		{
			global::Org.Spongycastle.Operator.BC.BcSymmetricKeyUnwrapper __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.BC.BcSymmetricKeyUnwrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_encryptedKeyAlgorithm, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java byte array into a new managed array, so the managed
			// override works on a copy rather than on Java memory.
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_encryptedKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GenerateUnwrappedKey (p0, p1));
			// Copies the managed array back into the Java array so that changes made by the
			// override are seen by the Java caller. This is skipped when Java passed null and p1
			// is null.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_encryptedKey);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcSymmetricKeyUnwrapper']/method[@name='generateUnwrappedKey' and count(parameter)=2 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='byte[]']]"
		[Register ("generateUnwrappedKey", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B)Lorg/spongycastle/operator/GenericKey;", "GetGenerateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBHandler")]
		public override unsafe global::Org.Spongycastle.Operator.GenericKey GenerateUnwrappedKey (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier encryptedKeyAlgorithm, byte[] encryptedKey)
		{
			const string __id = "generateUnwrappedKey.(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B)Lorg/spongycastle/operator/GenericKey;";
			// Copies encryptedKey into a new Java array owned by this method. The try/finally
			// ensures that local reference is released even if the Java call throws.
			IntPtr native_encryptedKey = JNIEnv.NewArray (encryptedKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((encryptedKeyAlgorithm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) encryptedKeyAlgorithm).Handle);
				__args [1] = new JniArgumentValue (native_encryptedKey);
				// Uses a virtual or nonvirtual call depending on the runtime type, as in the other
				// wrappers. GetObject takes over the returned local reference and yields null for
				// a null result.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				global::Org.Spongycastle.Operator.GenericKey __retval = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.GenericKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __retval;
			} finally {
				// Java may have changed its copy of the key bytes. Copying back keeps the managed
				// array in step, after which the local reference is deleted. With a null
				// encryptedKey neither step runs.
				if (encryptedKey != null) {
					JNIEnv.CopyArray (native_encryptedKey, encryptedKey);
					JNIEnv.DeleteLocalRef (native_encryptedKey);
				}
				// Placed in finally so the algorithm wrapper stays alive through the Java call
				// even when it throws.
				GC.KeepAlive (encryptedKeyAlgorithm);
			}
		}

		static Delegate cb_setSecureRandom_Ljava_security_SecureRandom_;
#pragma warning disable 0169
		static Delegate GetSetSecureRandom_Ljava_security_SecureRandom_Handler ()
		{
			if (cb_setSecureRandom_Ljava_security_SecureRandom_ == null)
				cb_setSecureRandom_Ljava_security_SecureRandom_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSecureRandom_Ljava_security_SecureRandom_);
			return cb_setSecureRandom_Ljava_security_SecureRandom_;
		}

		/// <summary>
		/// Callback used when a managed subclass overrides setSecureRandom. The managed return
		/// value is handed back to Java as a new local reference.
		/// </summary>
		static IntPtr n_SetSecureRandom_Ljava_security_SecureRandom_ (IntPtr jnienv, IntPtr native__this, IntPtr native_random)
		{
			global::Org.Spongycastle.Operator.BC.BcSymmetricKeyUnwrapper __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.BC.BcSymmetricKeyUnwrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.SecureRandom p0 = global::Java.Lang.Object.GetObject<global::Java.Security.SecureRandom> (native_random, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetSecureRandom (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcSymmetricKeyUnwrapper']/method[@name='setSecureRandom' and count(parameter)=1 and parameter[1][@type='java.security.SecureRandom']]"
		[Register ("setSecureRandom", "(Ljava/security/SecureRandom;)Lorg/spongycastle/operator/bc/BcSymmetricKeyUnwrapper;", "GetSetSecureRandom_Ljava_security_SecureRandom_Handler")]
		public virtual unsafe global::Org.Spongycastle.Operator.BC.BcSymmetricKeyUnwrapper SetSecureRandom (global::Java.Security.SecureRandom random)
		{
			const string __id = "setSecureRandom.(Ljava/security/SecureRandom;)Lorg/spongycastle/operator/bc/BcSymmetricKeyUnwrapper;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((random == null) ? IntPtr.Zero : ((global::Java.Lang.Object) random).Handle);
			// The result wraps whatever object the Java method returns, and a null random is
			// passed to Java as null.
			global::Org.Spongycastle.Operator.BC.BcSymmetricKeyUnwrapper __retval = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.BC.BcSymmetricKeyUnwrapper> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (random);
			return __retval;
		}

	}
}
