/*
 * Makes the Java key-wrapper class usable from .NET over JNI, in both directions. Managed calls to
 * the constructor, GenerateWrappedKey and SetSecureRandom pack their arguments as JNI values,
 * invoke the Java method by its signature through the shared _members table, and wrap the result.
 * Going the other way, Java reaches managed overrides through the static n_ callbacks, whose
 * delegates the Get...Handler methods build on first use and cache in static fields. The wrapped
 * key comes back as a byte array, which is copied between the Java and managed heaps at each
 * crossing. The invoker type supplies CreateAsymmetricWrapper for plain Java instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Operator.BC {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcAsymmetricKeyWrapper']"
	[global::Android.Runtime.Register ("org/spongycastle/operator/bc/BcAsymmetricKeyWrapper", DoNotGenerateAcw=true)]
	public abstract partial class BcAsymmetricKeyWrapper : global::Org.Spongycastle.Operator.AsymmetricKeyWrapper {
		/// <summary>
		/// Cached delegates for the three Java-callable entry points; each is null until its
		/// handler getter first runs, and the same delegate is returned after that.
		/// </summary>
		static Delegate cb_createAsymmetricWrapper_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_;
		static Delegate cb_generateWrappedKey_Lorg_spongycastle_operator_GenericKey_;
		static Delegate cb_setSecureRandom_Ljava_security_SecureRandom_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_CreateAsymmetricWrapper on first request and returns the
		/// cached one afterwards.
		/// </summary>
		static Delegate GetCreateAsymmetricWrapper_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Handler ()
		{
			if (cb_createAsymmetricWrapper_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ == null)
				cb_createAsymmetricWrapper_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateAsymmetricWrapper_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_);
			return cb_createAsymmetricWrapper_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_;
		}

		/// <summary>
		/// Called from Java when createAsymmetricWrapper runs on an object whose implementation is
		/// a managed subclass. It maps the JNI handles to managed objects, calls the override, and
		/// returns its result to Java as a new local reference.
		/// </summary>
		static IntPtr n_CreateAsymmetricWrapper_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Handles are borrowed (DoNotTransfer), so the Java caller keeps ownership; a zero
			// native_p0 yields a null p0.
			global::Org.Spongycastle.Operator.BC.BcAsymmetricKeyWrapper __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.BC.BcAsymmetricKeyWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier? p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Crypto.IAsymmetricBlockCipher __ret = __this.CreateAsymmetricWrapper (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcAsymmetricKeyWrapper']/method[@name='createAsymmetricWrapper' and count(parameter)=1 and parameter[1][@type='org.spongycastle.asn1.ASN1ObjectIdentifier']]"
		[Register ("createAsymmetricWrapper", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;)Lorg/spongycastle/crypto/AsymmetricBlockCipher;", "GetCreateAsymmetricWrapper_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Handler")]
		protected abstract global::Org.Spongycastle.Crypto.IAsymmetricBlockCipher? CreateAsymmetricWrapper (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier? p0);

		/// <summary>
		/// JNI class reference of the Java type, taken from the peer-member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name this bound type to the runtime for dispatching
		/// calls made on subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether the wrapper owns javaReference.
		/// </summary>
		protected BcAsymmetricKeyWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcAsymmetricKeyWrapper']/constructor[@name='BcAsymmetricKeyWrapper' and count(parameter)=2 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='org.spongycastle.crypto.params.AsymmetricKeyParameter']]"
		[Register (".ctor", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/crypto/params/AsymmetricKeyParameter;)V", "")]
		public unsafe BcAsymmetricKeyWrapper (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? encAlgId, global::Org.Spongycastle.Crypto.Params.AsymmetricKeyParameter? publicKey) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Nothing more is done when a Java peer is already bound, so no second Java object is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/crypto/params/AsymmetricKeyParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null arguments are passed as zero handles, which Java sees as null.
				__args [0] = new JniArgumentValue ((encAlgId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) encAlgId).Handle);
				__args [1] = new JniArgumentValue ((publicKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) publicKey).Handle);
				// The Java object is allocated for the actual runtime type, bound to this wrapper
				// with ownership of the local reference, and only then constructed by
				// FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Both argument wrappers stay reachable through the JNI call, including when it
				// throws.
				GC.KeepAlive (encAlgId);
				GC.KeepAlive (publicKey);
			}
		}

		static Delegate GetGenerateWrappedKey_Lorg_spongycastle_operator_GenericKey_Handler ()
		{
			if (cb_generateWrappedKey_Lorg_spongycastle_operator_GenericKey_ == null)
				cb_generateWrappedKey_Lorg_spongycastle_operator_GenericKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GenerateWrappedKey_Lorg_spongycastle_operator_GenericKey_);
			return cb_generateWrappedKey_Lorg_spongycastle_operator_GenericKey_;
		}

		/// <summary>
		/// Java-to-managed path for generateWrappedKey: the managed override returns a byte array,
		/// which is copied into a new Java array whose local reference goes back to Java.
		/// </summary>
		static IntPtr n_GenerateWrappedKey_Lorg_spongycastle_operator_GenericKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encryptionKey)
		{
			global::Org.Spongycastle.Operator.BC.BcAsymmetricKeyWrapper __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.BC.BcAsymmetricKeyWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Spongycastle.Operator.GenericKey? p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.GenericKey> (native_encryptionKey, JniHandleOwnership.DoNotTransfer);
			// The managed array is not shared with Java; later changes to it are not seen by the
			// Java side.
			IntPtr __ret = JNIEnv.NewArray (__this.GenerateWrappedKey (p0));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcAsymmetricKeyWrapper']/method[@name='generateWrappedKey' and count(parameter)=1 and parameter[1][@type='org.spongycastle.operator.GenericKey']]"
		[Register ("generateWrappedKey", "(Lorg/spongycastle/operator/GenericKey;)[B", "GetGenerateWrappedKey_Lorg_spongycastle_operator_GenericKey_Handler")]
		public override unsafe byte[]? GenerateWrappedKey (global::Org.Spongycastle.Operator.GenericKey? encryptionKey)
		{
			// JNI name and signature of generateWrappedKey, which takes a GenericKey and returns a
			// byte array.
			const string __id = "generateWrappedKey.(Lorg/spongycastle/operator/GenericKey;)[B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((encryptionKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) encryptionKey).Handle);
			// Virtual dispatch, so a Java subclass override runs if one exists.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// encryptionKey must stay reachable until the call returns, or its handle could become
			// invalid mid-call.
			GC.KeepAlive (encryptionKey);
			// The Java array is copied into a new managed byte array, and the local reference is
			// taken over and released; a null Java result yields null.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the delegate that lets Java reach n_SetSecureRandom.
		/// </summary>
		static Delegate GetSetSecureRandom_Ljava_security_SecureRandom_Handler ()
		{
			if (cb_setSecureRandom_Ljava_security_SecureRandom_ == null)
				cb_setSecureRandom_Ljava_security_SecureRandom_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSecureRandom_Ljava_security_SecureRandom_);
			return cb_setSecureRandom_Ljava_security_SecureRandom_;
		}

		/// <summary>
		/// Java-to-managed path for setSecureRandom: it unwraps the random source, calls the
		/// managed override, and returns the wrapper the override returns as a new local reference.
		/// </summary>
		static IntPtr n_SetSecureRandom_Ljava_security_SecureRandom_ (IntPtr jnienv, IntPtr native__this, IntPtr native_random)
		{
			global::Org.Spongycastle.Operator.BC.BcAsymmetricKeyWrapper __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.BC.BcAsymmetricKeyWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Security.SecureRandom? p0 = global::Java.Lang.Object.GetObject<global::Java.Security.SecureRandom> (native_random, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Operator.BC.BcAsymmetricKeyWrapper __ret = __this.SetSecureRandom (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcAsymmetricKeyWrapper']/method[@name='setSecureRandom' and count(parameter)=1 and parameter[1][@type='java.security.SecureRandom']]"
		[Register ("setSecureRandom", "(Ljava/security/SecureRandom;)Lorg/spongycastle/operator/bc/BcAsymmetricKeyWrapper;", "GetSetSecureRandom_Ljava_security_SecureRandom_Handler")]
		public virtual unsafe global::Org.Spongycastle.Operator.BC.BcAsymmetricKeyWrapper? SetSecureRandom (global::Java.Security.SecureRandom? random)
		{
			// The Java method returns a BcAsymmetricKeyWrapper, so the managed result is that
			// wrapper type, not void.
			const string __id = "setSecureRandom.(Ljava/security/SecureRandom;)Lorg/spongycastle/operator/bc/BcAsymmetricKeyWrapper;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null random is passed to Java as a zero handle.
			__args [0] = new JniArgumentValue ((random == null) ? IntPtr.Zero : ((global::Java.Lang.Object) random).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			GC.KeepAlive (random);
			// GetObject takes over the returned local reference and maps it back to a managed
			// peer.
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.BC.BcAsymmetricKeyWrapper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Peer-member table keyed by the Java class name, used by class_ref, ThresholdClass and
		/// every method call in this class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/operator/bc/BcAsymmetricKeyWrapper", typeof (BcAsymmetricKeyWrapper));
	}

	[global::Android.Runtime.Register ("org/spongycastle/operator/bc/BcAsymmetricKeyWrapper", DoNotGenerateAcw=true)]
	internal partial class BcAsymmetricKeyWrapperInvoker : BcAsymmetricKeyWrapper {
		/// <summary>
		/// Concrete wrapper for Java instances of the abstract class, so they can be used from
		/// managed code without a managed subclass.
		/// </summary>
		public BcAsymmetricKeyWrapperInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Carries the abstract call across to the Java object's own implementation.
		/// </summary>
		[Register ("createAsymmetricWrapper", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;)Lorg/spongycastle/crypto/AsymmetricBlockCipher;", "GetCreateAsymmetricWrapper_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Handler")]
		protected unsafe override global::Org.Spongycastle.Crypto.IAsymmetricBlockCipher? CreateAsymmetricWrapper (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier? p0)
		{
			const string __id = "createAsymmetricWrapper.(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;)Lorg/spongycastle/crypto/AsymmetricBlockCipher;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// InvokeAbstractObjectMethod dispatches to the concrete Java class of this object.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			var __rsval = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IAsymmetricBlockCipher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// p0 stays reachable until the result is wrapped, so its handle is valid for the whole
			// call.
			GC.KeepAlive (p0);
			return __rsval;
		}

		/// <summary>
		/// A separate table tied to the invoker type, so ThresholdType and the lookups here report
		/// the invoker instead of the abstract base.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("org/spongycastle/operator/bc/BcAsymmetricKeyWrapper", typeof (BcAsymmetricKeyWrapperInvoker));
	}
}
