/*
 * Exposes the Java unwrapper class to .NET through JNI, with calls going both ways. Managed calls
 * to the constructor and GenerateUnwrappedKey turn their arguments into JNI values and invoke the
 * Java method by its signature. The static n_ methods run the other way: they let Java call
 * overrides written in a managed subclass. Each n_ method is reached through a delegate that its
 * Get...Handler method builds once and caches in a static field, and the Register attributes link
 * each Java signature to that handler's name. All Java lookups go through the shared _members
 * table, and the invoker type supplies CreateAsymmetricUnwrapper for plain Java instances of this
 * abstract class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Operator.BC {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcAsymmetricKeyUnwrapper']"
	[global::Android.Runtime.Register ("org/spongycastle/operator/bc/BcAsymmetricKeyUnwrapper", DoNotGenerateAcw=true)]
	public abstract partial class BcAsymmetricKeyUnwrapper : global::Org.Spongycastle.Operator.AsymmetricKeyUnwrapper {
		/// <summary>
		/// Cached delegates for the two Java-callable entry points; each stays null until its
		/// handler getter first runs and is then reused.
		/// </summary>
		static Delegate cb_createAsymmetricUnwrapper_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_;
		static Delegate cb_generateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate Java uses to reach n_CreateAsymmetricUnwrapper, creating it with
		/// JNINativeWrapper.CreateDelegate on the first request only.
		/// </summary>
		static Delegate GetCreateAsymmetricUnwrapper_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Handler ()
		{
			if (cb_createAsymmetricUnwrapper_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ == null)
				cb_createAsymmetricUnwrapper_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateAsymmetricUnwrapper_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_);
			return cb_createAsymmetricUnwrapper_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_;
		}

		/// <summary>
		/// Runs when Java calls createAsymmetricUnwrapper on an object backed by a managed
		/// subclass. It recovers the managed this and its argument from their JNI handles, calls
		/// the managed override, and hands the result back to Java as a new local reference.
		/// </summary>
		static IntPtr n_CreateAsymmetricUnwrapper_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves ownership of the incoming handles with the Java caller; the
			// null-forgiving operator assumes a managed peer for native__this exists.
			global::Org.Spongycastle.Operator.BC.BcAsymmetricKeyUnwrapper __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.BC.BcAsymmetricKeyUnwrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero native_p0 yields a null p0, which the override then receives.
			global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier? p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Crypto.IAsymmetricBlockCipher __ret = __this.CreateAsymmetricUnwrapper (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcAsymmetricKeyUnwrapper']/method[@name='createAsymmetricUnwrapper' and count(parameter)=1 and parameter[1][@type='org.spongycastle.asn1.ASN1ObjectIdentifier']]"
		[Register ("createAsymmetricUnwrapper", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;)Lorg/spongycastle/crypto/AsymmetricBlockCipher;", "GetCreateAsymmetricUnwrapper_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Handler")]
		protected abstract global::Org.Spongycastle.Crypto.IAsymmetricBlockCipher? CreateAsymmetricUnwrapper (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier? p0);

		/// <summary>
		/// JNI class reference of the Java type, read from the shared peer-member table.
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
		/// ThresholdClass and ThresholdType identify this bound type to the runtime when it
		/// dispatches calls for subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes ownership of
		/// javaReference.
		/// </summary>
		protected BcAsymmetricKeyUnwrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcAsymmetricKeyUnwrapper']/constructor[@name='BcAsymmetricKeyUnwrapper' and count(parameter)=2 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='org.spongycastle.crypto.params.AsymmetricKeyParameter']]"
		[Register (".ctor", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/crypto/params/AsymmetricKeyParameter;)V", "")]
		public unsafe BcAsymmetricKeyUnwrapper (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? encAlgId, global::Org.Spongycastle.Crypto.Params.AsymmetricKeyParameter? privateKey) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base call has already bound a Java peer, no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// This JNI signature selects the Java constructor that takes an AlgorithmIdentifier
			// and an AsymmetricKeyParameter.
			const string __id = "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/crypto/params/AsymmetricKeyParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument becomes a zero handle, so Java receives null.
				__args [0] = new JniArgumentValue ((encAlgId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) encAlgId).Handle);
				__args [1] = new JniArgumentValue ((privateKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) privateKey).Handle);
				// StartCreateInstance allocates the Java object for the runtime type from
				// GetType(), which may be a subclass. SetHandle then binds it to this wrapper and
				// takes over the local reference, and only after that does FinishCreateInstance
				// run the Java constructor on it.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps both argument wrappers, and so their handles, reachable until the JNI call
				// is done, even when it throws.
				GC.KeepAlive (encAlgId);
				GC.KeepAlive (privateKey);
			}
		}

		static Delegate GetGenerateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBHandler ()
		{
			if (cb_generateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB == null)
				cb_generateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GenerateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB);
			return cb_generateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB;
		}

		/// <summary>
		/// Java-to-managed path for generateUnwrappedKey. The Java byte array is copied into a new
		/// managed array and the override runs on it. The array's contents are then copied back, so
		/// changes the override makes reach the Java caller's array.
		/// </summary>
		static IntPtr n_GenerateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_encryptedKeyAlgorithm, IntPtr native_encryptedKey)
		{
			global::Org.Spongycastle.Operator.BC.BcAsymmetricKeyUnwrapper __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.BC.BcAsymmetricKeyUnwrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_encryptedKeyAlgorithm, JniHandleOwnership.DoNotTransfer);
			byte[]? p1 = (byte[]?) JNIEnv.GetArray (native_encryptedKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Org.Spongycastle.Operator.GenericKey __ret = __this.GenerateUnwrappedKey (p0, p1);
			IntPtr __rsval = JNIEnv.ToLocalJniHandle (__ret);
			// A zero Java array gives a null p1; in that case nothing is copied back.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_encryptedKey);
			return __rsval;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcAsymmetricKeyUnwrapper']/method[@name='generateUnwrappedKey' and count(parameter)=2 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='byte[]']]"
		[Register ("generateUnwrappedKey", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B)Lorg/spongycastle/operator/GenericKey;", "GetGenerateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBHandler")]
		public override unsafe global::Org.Spongycastle.Operator.GenericKey? GenerateUnwrappedKey (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? encryptedKeyAlgorithm, byte[]? encryptedKey)
		{
			// Copies the managed bytes into a fresh Java array; Java works on that copy, not on
			// encryptedKey itself.
			var native_encryptedKey = JNIEnv.NewArray (encryptedKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((encryptedKeyAlgorithm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) encryptedKeyAlgorithm).Handle);
				__args [1] = new JniArgumentValue (native_encryptedKey);
				// Virtual dispatch in Java, so an override in a Java subclass is the one that
				// runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("generateUnwrappedKey.(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B)Lorg/spongycastle/operator/GenericKey;", this, __args);
				// GetObject takes ownership of the returned local reference and gives null for a
				// null Java result.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.GenericKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copies the Java array back into encryptedKey so that edits made by Java are
				// visible to the caller, and frees the local reference even if the call threw; for
				// a null encryptedKey neither step runs.
				if (encryptedKey != null) {
					JNIEnv.CopyArray (native_encryptedKey, encryptedKey);
					JNIEnv.DeleteLocalRef (native_encryptedKey);
				}
				GC.KeepAlive (encryptedKeyAlgorithm);
			}
		}

		/// <summary>
		/// Peer-member table keyed by the Java class name; class_ref, ThresholdClass and every
		/// method lookup in this class use it.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/operator/bc/BcAsymmetricKeyUnwrapper", typeof (BcAsymmetricKeyUnwrapper));
	}

	[global::Android.Runtime.Register ("org/spongycastle/operator/bc/BcAsymmetricKeyUnwrapper", DoNotGenerateAcw=true)]
	internal partial class BcAsymmetricKeyUnwrapperInvoker : BcAsymmetricKeyUnwrapper {
		/// <summary>
		/// Concrete wrapper for Java instances of the abstract class, so managed code can hold them
		/// without a managed subclass.
		/// </summary>
		public BcAsymmetricKeyUnwrapperInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Forwards the abstract call to the Java implementation through JNI.
		/// </summary>
		[Register ("createAsymmetricUnwrapper", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;)Lorg/spongycastle/crypto/AsymmetricBlockCipher;", "GetCreateAsymmetricUnwrapper_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Handler")]
		protected unsafe override global::Org.Spongycastle.Crypto.IAsymmetricBlockCipher? CreateAsymmetricUnwrapper (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier? p0)
		{
			const string __id = "createAsymmetricUnwrapper.(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;)Lorg/spongycastle/crypto/AsymmetricBlockCipher;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// InvokeAbstractObjectMethod dispatches to whichever concrete Java class this object
			// has.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			var __rsval = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IAsymmetricBlockCipher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// p0 is kept reachable until the result is wrapped, so its handle stays valid for the
			// whole call.
			GC.KeepAlive (p0);
			return __rsval;
		}

		/// <summary>
		/// A separate table tied to the invoker type, so ThresholdType and the lookups made here
		/// report the invoker rather than the abstract base.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("org/spongycastle/operator/bc/BcAsymmetricKeyUnwrapper", typeof (BcAsymmetricKeyUnwrapperInvoker));
	}
}
