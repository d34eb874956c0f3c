/*
 * Lets managed code drive a Java RSA content-verifier-provider builder. The managed object holds a
 * JNI reference to a Java instance and forwards every call to it. The public constructor creates
 * that Java object from a digest-algorithm finder. CreateSigner and ExtractKeyParameters turn
 * their argument into a JNI handle, call the Java method by its signature through the shared
 * static _members table, and wrap the returned reference as a managed peer. Calls also run the
 * other way: a Get…Handler method builds and caches a delegate to an n_ method. Java calls that n_
 * method when a managed subclass overrides the method, and it returns the managed override's
 * result as a local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Operator.BC
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcRSAContentVerifierProviderBuilder']"
	[global::Android.Runtime.Register ("org/spongycastle/operator/bc/BcRSAContentVerifierProviderBuilder", DoNotGenerateAcw=true)]
	public class BcRSAContentVerifierProviderBuilder : global::Org.Spongycastle.Operator.BC.BcContentVerifierProviderBuilder {
		/// <summary>
		/// One lookup table per class, keyed by the Java class name, that caches the class
		/// reference and the method IDs used by the calls below; it is declared new so this class
		/// resolves methods against its own Java type rather than the base builder's.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/operator/bc/BcRSAContentVerifierProviderBuilder", typeof (BcRSAContentVerifierProviderBuilder));
		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared _members table.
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
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// wrapper stands for, so an instance of a managed subclass can be told apart from a plain
		/// wrapper when calls are dispatched.
		/// </summary>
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
		/// <summary>
		/// Used when an existing Java object must be wrapped; transfer decides whether this wrapper
		/// takes over the given reference or leaves it to the caller.
		/// </summary>
		protected BcRSAContentVerifierProviderBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		[Register (".ctor", "(Lorg/spongycastle/operator/DigestAlgorithmIdentifierFinder;)V", "")]
		public unsafe BcRSAContentVerifierProviderBuilder (global::Org.Spongycastle.Operator.IDigestAlgorithmIdentifierFinder digestAlgorithmFinder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side built the object first and is now
			// constructing its managed peer; creating a second Java instance here would orphan one
			// of them.
			if (Handle != IntPtr.Zero)
				return;
			const string __id = "(Lorg/spongycastle/operator/DigestAlgorithmIdentifierFinder;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null finder is passed as IntPtr.Zero, so the Java constructor receives null.
			__args [0] = new JniArgumentValue ((digestAlgorithmFinder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) digestAlgorithmFinder).Handle);
			// Creation runs in two steps. StartCreateInstance allocates the Java object for the
			// runtime type, which may be a managed subclass. SetHandle then takes ownership of the
			// returned local reference. FinishCreateInstance runs the Java constructor. The handle
			// must be set between the two steps so that callbacks during construction can find
			// this managed peer.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps the finder's managed wrapper reachable until the Java constructor has
			// returned, so its handle cannot be released while it is in use.
			GC.KeepAlive (digestAlgorithmFinder);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed createSigner callback; it is created on first
		/// request and reused afterwards.
		/// </summary>
		static Delegate cb_createSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
#pragma warning disable 0169
		static Delegate GetCreateSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler ()
		{
			if (cb_createSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ == null)
				cb_createSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_);
			return cb_createSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
		}

		/// <summary>
		/// Entry point Java calls when a managed subclass overrides createSigner. Both handles are
		/// wrapped with DoNotTransfer because the references still belong to the JNI caller. The
		/// managed result goes back to Java as a new local reference, and a null result goes back
		/// as a null reference.
		/// </summary>
		static IntPtr n_CreateSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sigAlgId)
		{
			global::Org.Spongycastle.Operator.BC.BcRSAContentVerifierProviderBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.BC.BcRSAContentVerifierProviderBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_sigAlgId, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateSigner (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcRSAContentVerifierProviderBuilder']/method[@name='createSigner' and count(parameter)=1 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier']]"
		[Register ("createSigner", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Lorg/spongycastle/crypto/Signer;", "GetCreateSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler")]
		protected override unsafe global::Org.Spongycastle.Crypto.ISigner CreateSigner (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier sigAlgId)
		{
			const string __id = "createSigner.(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Lorg/spongycastle/crypto/Signer;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((sigAlgId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sigAlgId).Handle);
			// InvokeVirtualObjectMethod uses a virtual call when the instance's type is this class
			// and a nonvirtual one otherwise. A managed override that calls base therefore reaches
			// the Java implementation instead of looping. TransferLocalRef lets the wrapper take
			// over the returned reference, and a null Java result becomes null.
			global::Org.Spongycastle.Crypto.ISigner __retval = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.ISigner> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (sigAlgId);
			return __retval;
		}

		static Delegate cb_extractKeyParameters_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_;
#pragma warning disable 0169
		static Delegate GetExtractKeyParameters_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Handler ()
		{
			if (cb_extractKeyParameters_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_ == null)
				cb_extractKeyParameters_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ExtractKeyParameters_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_);
			return cb_extractKeyParameters_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_;
		}

		static IntPtr n_ExtractKeyParameters_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_publicKeyInfo)
		{
			global::Org.Spongycastle.Operator.BC.BcRSAContentVerifierProviderBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.BC.BcRSAContentVerifierProviderBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo> (native_publicKeyInfo, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ExtractKeyParameters (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcRSAContentVerifierProviderBuilder']/method[@name='extractKeyParameters' and count(parameter)=1 and parameter[1][@type='org.spongycastle.asn1.x509.SubjectPublicKeyInfo']]"
		[Register ("extractKeyParameters", "(Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;)Lorg/spongycastle/crypto/params/AsymmetricKeyParameter;", "GetExtractKeyParameters_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Handler")]
		protected override unsafe global::Org.Spongycastle.Crypto.Params.AsymmetricKeyParameter ExtractKeyParameters (global::Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo publicKeyInfo)
		{
			const string __id = "extractKeyParameters.(Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;)Lorg/spongycastle/crypto/params/AsymmetricKeyParameter;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((publicKeyInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) publicKeyInfo).Handle);
			// Same dispatch rules as CreateSigner. A null publicKeyInfo reaches Java as null, and
			// the returned key parameter wraps the Java result.
			global::Org.Spongycastle.Crypto.Params.AsymmetricKeyParameter __retval = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Params.AsymmetricKeyParameter> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (publicKeyInfo);
			return __retval;
		}

	}
}
