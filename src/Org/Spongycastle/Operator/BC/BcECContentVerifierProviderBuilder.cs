/*
 * Binds a Java class to managed code through JNI so it can be created and called from C#. Each
 * managed instance holds a handle to its Java object: the public constructor creates that object,
 * and the two protected overrides forward calls to Java by method signature. Calls also run the
 * other way: each Register attribute names a handler getter that gives Java a cached delegate,
 * which turns the raw references back into managed objects and runs the managed override. Every
 * member resolves the Java class and its methods through the shared static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Operator.BC {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcECContentVerifierProviderBuilder']"
	[global::Android.Runtime.Register ("org/spongycastle/operator/bc/BcECContentVerifierProviderBuilder", DoNotGenerateAcw=true)]
	public class BcECContentVerifierProviderBuilder : global::Org.Spongycastle.Operator.BC.BcContentVerifierProviderBuilder {
		/// <summary>
		/// Raw JNI handle of this type's Java class, read from _members; `new` hides the base
		/// class's class_ref so this type refers to its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the binding runtime this class's member table, so lookups use this class and not
		/// the base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base binding code which Java class and managed
		/// type stand at this level of the hierarchy.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes over that
		/// JNI reference or leaves it with the caller.
		/// </summary>
		protected BcECContentVerifierProviderBuilder (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcECContentVerifierProviderBuilder']/constructor[@name='BcECContentVerifierProviderBuilder' and count(parameter)=1 and parameter[1][@type='org.spongycastle.operator.DigestAlgorithmIdentifierFinder']]"
		[global::Android.Runtime.Register (".ctor", "(Lorg/spongycastle/operator/DigestAlgorithmIdentifierFinder;)V", "")]
		public unsafe BcECContentVerifierProviderBuilder (global::Org.Spongycastle.Operator.IDigestAlgorithmIdentifierFinder digestAlgorithmFinder) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this peer, so a second one
			// is not created.
			if (Handle != IntPtr.Zero)
				return;

			// JNI constructor signature, one DigestAlgorithmIdentifierFinder argument and a void
			// return; it must match the Register attribute above.
			const string __id = "(Lorg/spongycastle/operator/DigestAlgorithmIdentifierFinder;)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null finder reaches Java as a null reference (IntPtr.Zero) instead of failing
			// here.
			__args [0] = new JniArgumentValue ((digestAlgorithmFinder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) digestAlgorithmFinder).Handle);
			// Construction takes three steps in this order: StartCreateInstance obtains the Java
			// object for the runtime type, SetHandle binds this wrapper to the returned local
			// reference and takes it over, and FinishCreateInstance completes construction with
			// the same signature and arguments.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps the managed finder reachable until the Java call has returned, so the handle
			// placed in __args stays valid while Java uses it.
			GC.KeepAlive (digestAlgorithmFinder);
		}

#pragma warning disable 0169
		static Delegate cb_createSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
#pragma warning restore 0169

		/// <summary>
		/// Builds the callback delegate on the first request and returns the cached one after that.
		/// </summary>
		static Delegate GetCreateSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler ()
		{
			if (cb_createSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ == null)
				cb_createSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_);
			return cb_createSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
		}

		/// <summary>
		/// Runs when Java calls createSigner on this object. It looks up the managed peer and the
		/// argument's wrapper without taking over either reference, runs the managed CreateSigner
		/// (which a subclass may override), and returns the result to Java as a new local JNI
		/// reference.
		/// </summary>
		static IntPtr n_CreateSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sigAlgId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.BC.BcECContentVerifierProviderBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var sigAlgId = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_sigAlgId, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Spongycastle.Crypto.ISigner __ret = __this.CreateSigner (sigAlgId);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcECContentVerifierProviderBuilder']/method[@name='createSigner' and count(parameter)=1 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier']]"
		[global::Android.Runtime.Register ("createSigner", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Lorg/spongycastle/crypto/Signer;", "GetCreateSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler")]
		protected override unsafe global::Org.Spongycastle.Crypto.ISigner CreateSigner (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier sigAlgId)
		{
			// Lookup key in the form name.signature that _members uses to find the Java method ID.
			const string __id = "createSigner.(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Lorg/spongycastle/crypto/Signer;";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((sigAlgId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sigAlgId).Handle);
			// Invokes the Java method with virtual dispatch; TransferLocalRef hands the returned
			// local reference to the new wrapper, which then owns it.
			global::Org.Spongycastle.Crypto.ISigner __rm = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.ISigner> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			GC.KeepAlive (sigAlgId);
			return __rm;
		}

#pragma warning disable 0169
		static Delegate cb_extractKeyParameters_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_;
#pragma warning restore 0169

		static Delegate GetExtractKeyParameters_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Handler ()
		{
			if (cb_extractKeyParameters_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_ == null)
				cb_extractKeyParameters_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ExtractKeyParameters_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_);
			return cb_extractKeyParameters_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_;
		}

		/// <summary>
		/// Java-side entry for extractKeyParameters, built the same way as the createSigner
		/// callback: it wraps the references, calls the managed method and returns a local
		/// reference.
		/// </summary>
		static IntPtr n_ExtractKeyParameters_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_publicKeyInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.BC.BcECContentVerifierProviderBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var publicKeyInfo = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo> (native_publicKeyInfo, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Spongycastle.Crypto.Params.AsymmetricKeyParameter __ret = __this.ExtractKeyParameters (publicKeyInfo);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcECContentVerifierProviderBuilder']/method[@name='extractKeyParameters' and count(parameter)=1 and parameter[1][@type='org.spongycastle.asn1.x509.SubjectPublicKeyInfo']]"
		[global::Android.Runtime.Register ("extractKeyParameters", "(Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;)Lorg/spongycastle/crypto/params/AsymmetricKeyParameter;", "GetExtractKeyParameters_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Handler")]
		protected override unsafe global::Org.Spongycastle.Crypto.Params.AsymmetricKeyParameter ExtractKeyParameters (global::Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo publicKeyInfo)
		{
			const string __id = "extractKeyParameters.(Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;)Lorg/spongycastle/crypto/params/AsymmetricKeyParameter;";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((publicKeyInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) publicKeyInfo).Handle);
			// The result is wrapped as AsymmetricKeyParameter, taking ownership of the local
			// reference that Java returned.
			global::Org.Spongycastle.Crypto.Params.AsymmetricKeyParameter __rm = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Params.AsymmetricKeyParameter> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			// Keeps publicKeyInfo alive until the Java call has returned, so its handle stays
			// valid.
			GC.KeepAlive (publicKeyInfo);
			return __rm;
		}

		/// <summary>
		/// Static lookup table for this type, built from its JNI class name and managed type;
		/// class_ref, the threshold properties, the constructor and both method calls all resolve
		/// through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/operator/bc/BcECContentVerifierProviderBuilder", typeof (BcECContentVerifierProviderBuilder));
	}
}
