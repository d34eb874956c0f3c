/*
 * Exposes a Java symmetric key wrapper to managed code. The constructor creates the Java object
 * from an algorithm identifier, a wrapper and a wrapping key. GenerateWrappedKey passes a
 * GenericKey handle to Java and copies the returned Java byte array into a new managed array.
 * SetSecureRandom forwards a random source and wraps Java's return value. For managed subclasses
 * that override these methods, the cached delegates and n_ methods carry calls from Java into
 * managed code and marshal the results back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Operator.BC
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcSymmetricKeyWrapper']"
	[global::Android.Runtime.Register ("org/spongycastle/operator/bc/BcSymmetricKeyWrapper", DoNotGenerateAcw=true)]
	public class BcSymmetricKeyWrapper : global::Org.Spongycastle.Operator.SymmetricKeyWrapper {
		/// <summary>
		/// Per-class JNI lookup table, declared new so lookups target this Java class and not the
		/// base wrapper.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/operator/bc/BcSymmetricKeyWrapper", typeof (BcSymmetricKeyWrapper));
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
		protected BcSymmetricKeyWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		[Register (".ctor", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/crypto/Wrapper;Lorg/spongycastle/crypto/params/KeyParameter;)V", "")]
		public unsafe BcSymmetricKeyWrapper (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier wrappingAlgorithm, global::Org.Spongycastle.Crypto.IWrapper wrapper, global::Org.Spongycastle.Crypto.Params.KeyParameter wrappingKey) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when one already exists and is constructing this
			// managed peer.
			if (Handle != IntPtr.Zero)
				return;
			const string __id = "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/crypto/Wrapper;Lorg/spongycastle/crypto/params/KeyParameter;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// Null arguments reach the Java constructor as null, with no check on the managed
			// side.
			__args [0] = new JniArgumentValue ((wrappingAlgorithm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) wrappingAlgorithm).Handle);
			__args [1] = new JniArgumentValue ((wrapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) wrapper).Handle);
			__args [2] = new JniArgumentValue ((wrappingKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) wrappingKey).Handle);
			// Allocate the Java object, adopt its local reference as this peer's handle, then run
			// the constructor. Setting the handle first lets callbacks during construction resolve
			// to this instance.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			GC.KeepAlive (wrappingAlgorithm);
			GC.KeepAlive (wrapper);
			GC.KeepAlive (wrappingKey);
		}

		/// <summary>
		/// Delegate for the Java-to-managed generateWrappedKey callback, built on first use and
		/// reused afterwards.
		/// </summary>
		static Delegate cb_generateWrappedKey_Lorg_spongycastle_operator_GenericKey_;
#pragma warning disable 0169
		static Delegate GetGenerateWrappedKey_Lorg_spongycastle_operator_GenericKey_Handler ()
		{
			if (cb_generateWrappedKey_Lorg_spongycastle_operator_GenericKey_ == null)
				cb_generateWrappedKey_Lorg_spongycastle_operator_GenericKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GenerateWrappedKey_Lorg_spongycastle_operator_GenericKey_);
			return cb_generateWrappedKey_Lorg_spongycastle_operator_GenericKey_;
		}

		/// <summary>
		/// Wraps the incoming key without taking over its reference. NewArray then copies the
		/// managed override's byte result into a new Java array and returns it as the method's
		/// result.
		/// </summary>
		static IntPtr n_GenerateWrappedKey_Lorg_spongycastle_operator_GenericKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encryptionKey)
		{
			global::Org.Spongycastle.Operator.BC.BcSymmetricKeyWrapper __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.BC.BcSymmetricKeyWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Operator.GenericKey p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.GenericKey> (native_encryptionKey, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray (__this.GenerateWrappedKey (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcSymmetricKeyWrapper']/method[@name='generateWrappedKey' and count(parameter)=1 and parameter[1][@type='org.spongycastle.operator.GenericKey']]"
		[Register ("generateWrappedKey", "(Lorg/spongycastle/operator/GenericKey;)[B", "GetGenerateWrappedKey_Lorg_spongycastle_operator_GenericKey_Handler")]
		public override unsafe byte[] GenerateWrappedKey (global::Org.Spongycastle.Operator.GenericKey encryptionKey)
		{
			const string __id = "generateWrappedKey.(Lorg/spongycastle/operator/GenericKey;)[B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((encryptionKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) encryptionKey).Handle);
			// The Java byte array is copied into a new managed array, and TransferLocalRef lets
			// the copy step release the returned reference. Later changes to the managed array do
			// not reach Java.
			byte[] __retval = (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			// Keeps the key's managed wrapper alive until the Java call has finished with its
			// handle.
			GC.KeepAlive (encryptionKey);
			return __retval;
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
		/// Called from Java when a managed subclass overrides setSecureRandom; the managed return
		/// value is sent back as a local reference.
		/// </summary>
		static IntPtr n_SetSecureRandom_Ljava_security_SecureRandom_ (IntPtr jnienv, IntPtr native__this, IntPtr native_random)
		{
			global::Org.Spongycastle.Operator.BC.BcSymmetricKeyWrapper __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.BC.BcSymmetricKeyWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.SecureRandom p0 = global::Java.Lang.Object.GetObject<global::Java.Security.SecureRandom> (native_random, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetSecureRandom (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcSymmetricKeyWrapper']/method[@name='setSecureRandom' and count(parameter)=1 and parameter[1][@type='java.security.SecureRandom']]"
		[Register ("setSecureRandom", "(Ljava/security/SecureRandom;)Lorg/spongycastle/operator/bc/BcSymmetricKeyWrapper;", "GetSetSecureRandom_Ljava_security_SecureRandom_Handler")]
		public virtual unsafe global::Org.Spongycastle.Operator.BC.BcSymmetricKeyWrapper SetSecureRandom (global::Java.Security.SecureRandom random)
		{
			const string __id = "setSecureRandom.(Ljava/security/SecureRandom;)Lorg/spongycastle/operator/bc/BcSymmetricKeyWrapper;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((random == null) ? IntPtr.Zero : ((global::Java.Lang.Object) random).Handle);
			// A null random is passed as null. The result wraps the Java return value, with the
			// same virtual-or-nonvirtual dispatch as the other calls.
			global::Org.Spongycastle.Operator.BC.BcSymmetricKeyWrapper __retval = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.BC.BcSymmetricKeyWrapper> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (random);
			return __retval;
		}

	}
}
