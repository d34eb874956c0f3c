/*
 * Exposes a Java RSA key-wrapping object to managed code as a peer that holds its JNI handle. The
 * public constructors create the Java object from an encryption algorithm identifier plus either a
 * public key info or a key parameter, then bind the new handle to this instance. Managed calls to
 * CreateAsymmetricWrapper are forwarded to the Java method by name and signature. The static
 * handler and its native callback route Java calls of the same method back to managed code, so a
 * managed subclass override runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Operator.BC {

	[global::Android.Runtime.Register ("org/spongycastle/operator/bc/BcRSAAsymmetricKeyWrapper", DoNotGenerateAcw=true)]
	public class BcRSAAsymmetricKeyWrapper : global::Org.Spongycastle.Operator.BC.BcAsymmetricKeyWrapper {

		/// <summary>
		/// Shared table for the Java class and its members; every handle, constructor call and
		/// method call below is resolved through it, so the class path string must match the Java
		/// class exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/operator/bc/BcRSAAsymmetricKeyWrapper", typeof (BcRSAAsymmetricKeyWrapper));

		/// <summary>
		/// Cached callback delegate, built on first request and reused afterwards.
		/// </summary>
		static Delegate cb_createAsymmetricWrapper_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on CreateAsymmetricWrapper; the runtime asks for it when
		/// Java calls into managed code.
		/// </summary>
		static Delegate GetCreateAsymmetricWrapper_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Handler ()
		{
			if (cb_createAsymmetricWrapper_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ == null)
				cb_createAsymmetricWrapper_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateAsymmetricWrapper_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_);
			return cb_createAsymmetricWrapper_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_;
		}

		/// <summary>
		/// Wraps the Java this and argument handles without taking ownership, since the JNI caller
		/// still owns them. It then calls the virtual method so an override runs, and returns a
		/// fresh local reference for Java to consume.
		/// </summary>
		static IntPtr n_CreateAsymmetricWrapper_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_algorithm)
		{
			global::Org.Spongycastle.Operator.BC.BcRSAAsymmetricKeyWrapper __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.BC.BcRSAAsymmetricKeyWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier> (native_algorithm, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateAsymmetricWrapper (p0));
			return __ret;
		}
#pragma warning restore 0169

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		/// <summary>
		/// Binds an existing Java object; transfer says whether this peer takes over the reference.
		/// </summary>
		protected BcRSAAsymmetricKeyWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;)V", "")]
		public unsafe BcRSAAsymmetricKeyWrapper (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier encAlgId, global::Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo publicKeyInfo) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this peer, so no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Arguments live on the stack as JNI values; a null managed argument becomes a
				// null Java reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((encAlgId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) encAlgId).Handle);
				__args [1] = new JniArgumentValue ((publicKeyInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) publicKeyInfo).Handle);
				// Start picks the Java constructor by this signature string. The local reference
				// is handed to this peer before Finish completes construction with the same
				// arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;)V", this, __args);
			} finally {
				// Keeps the arguments reachable until the Java call returns, because only their
				// raw handles were passed.
				global::System.GC.KeepAlive (encAlgId);
				global::System.GC.KeepAlive (publicKeyInfo);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/crypto/params/AsymmetricKeyParameter;)V", "")]
		public unsafe BcRSAAsymmetricKeyWrapper (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier encAlgId, global::Org.Spongycastle.Crypto.Params.AsymmetricKeyParameter publicKey) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same steps as the other constructor; only the second argument type and the signature
			// string differ.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((encAlgId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) encAlgId).Handle);
				__args [1] = new JniArgumentValue ((publicKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) publicKey).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/crypto/params/AsymmetricKeyParameter;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/crypto/params/AsymmetricKeyParameter;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (encAlgId);
				global::System.GC.KeepAlive (publicKey);
			}
		}

		[global::Android.Runtime.Register ("createAsymmetricWrapper", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;)Lorg/spongycastle/crypto/AsymmetricBlockCipher;", "GetCreateAsymmetricWrapper_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Handler")]
		protected override unsafe global::Org.Spongycastle.Crypto.IAsymmetricBlockCipher CreateAsymmetricWrapper (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier algorithm)
		{
			// The single argument goes by handle, null mapping to a null Java reference.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((algorithm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) algorithm).Handle);
			// Dispatches virtually on the Java side; the returned local reference is owned by the
			// new wrapper, and a null Java result yields null.
			global::Org.Spongycastle.Crypto.IAsymmetricBlockCipher __retval = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IAsymmetricBlockCipher> (_members.InstanceMethods.InvokeVirtualObjectMethod ("createAsymmetricWrapper.(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;)Lorg/spongycastle/crypto/AsymmetricBlockCipher;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (algorithm);
			return __retval;
		}
	}
}
