/*
 * Binds the abstract Java class SymmetricKeyUnwrapper and its one method, generateUnwrappedKey, in
 * both directions. A managed subclass overrides GenerateUnwrappedKey; when Java calls the method
 * on its peer, the runtime fetches the delegate named in the Register attribute and enters
 * n_GenerateUnwrappedKey..., which runs the override. When the Java object has no managed
 * subclass, SymmetricKeyUnwrapperInvoker wraps it and forwards the call to Java through JNI.
 * Either way the key bytes cross as a copy and are copied back after the call, so in-place changes
 * by the callee reach the caller's array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Operator {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.operator']/class[@name='SymmetricKeyUnwrapper']"
	[global::Android.Runtime.Register ("org/spongycastle/operator/SymmetricKeyUnwrapper", DoNotGenerateAcw=true)]
	public abstract partial class SymmetricKeyUnwrapper : global::Java.Lang.Object {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/operator/SymmetricKeyUnwrapper", typeof (SymmetricKeyUnwrapper));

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

		protected SymmetricKeyUnwrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_generateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate on first request and caches it in the static field, so
		/// later lookups return the same instance.
		/// </summary>
		static Delegate GetGenerateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBHandler ()
		{
			if (cb_generateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB == null)
				cb_generateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GenerateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB);
			return cb_generateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB;
		}

		static IntPtr n_GenerateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_encryptedKeyAlgorithm, IntPtr native_encryptedKey)
		{
			// The this and argument references belong to the Java caller, so they are read with
			// DoNotTransfer and stay owned by Java; the ! only tells the compiler the peer is not
			// null.
			var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.SymmetricKeyUnwrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var encryptedKeyAlgorithm = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_encryptedKeyAlgorithm, JniHandleOwnership.DoNotTransfer);
			var encryptedKey = (byte[]) JNIEnv.GetArray (native_encryptedKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The returned GenericKey goes back as a new local reference, which Java receives as
			// the method's result.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GenerateUnwrappedKey (encryptedKeyAlgorithm, encryptedKey));
			// Copies the managed array back into the Java array after the override has run, so
			// changes it made in place are visible to the Java caller.
			if (encryptedKey != null)
				JNIEnv.CopyArray (encryptedKey, native_encryptedKey);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator']/interface[@name='KeyUnwrapper']/method[@name='generateUnwrappedKey' and count(parameter)=2 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='byte[]']]"
		[Register ("generateUnwrappedKey", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B)Lorg/spongycastle/operator/GenericKey;", "GetGenerateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBHandler")]
		public abstract global::Org.Spongycastle.Operator.GenericKey GenerateUnwrappedKey (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier encryptedKeyAlgorithm, byte[] encryptedKey);
	}

	[global::Android.Runtime.Register ("org/spongycastle/operator/SymmetricKeyUnwrapper", DoNotGenerateAcw=true)]
	internal partial class SymmetricKeyUnwrapperInvoker : SymmetricKeyUnwrapper {

		public SymmetricKeyUnwrapperInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		internal new static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/operator/SymmetricKeyUnwrapper", typeof (SymmetricKeyUnwrapperInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Register ("generateUnwrappedKey", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B)Lorg/spongycastle/operator/GenericKey;", "GetGenerateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBHandler")]
		public override unsafe global::Org.Spongycastle.Operator.GenericKey GenerateUnwrappedKey (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier encryptedKeyAlgorithm, byte[] encryptedKey)
		{
			const string __id = "generateUnwrappedKey.(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B)Lorg/spongycastle/operator/GenericKey;";
			// Copies encryptedKey into a new Java byte array held by a local reference, which the
			// finally block copies back from and then deletes.
			IntPtr native_encryptedKey = JNIEnv.NewArray (encryptedKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((encryptedKeyAlgorithm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) encryptedKeyAlgorithm).Handle);
				__args [1] = new JniArgumentValue (native_encryptedKey);
				// The abstract method is found by the name and JNI signature in __id and
				// dispatched on the wrapped Java object.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// TransferLocalRef gives the result's local reference to the managed wrapper,
				// which then owns and releases it.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.GenericKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (encryptedKey != null) {
					JNIEnv.CopyArray (native_encryptedKey, encryptedKey);
					JNIEnv.DeleteLocalRef (native_encryptedKey);
				}
				// Keeps the algorithm wrapper alive until here, so its Java reference is not
				// released while the JNI call still uses the raw handle taken from it.
				GC.KeepAlive (encryptedKeyAlgorithm);
			}
		}
	}
}
