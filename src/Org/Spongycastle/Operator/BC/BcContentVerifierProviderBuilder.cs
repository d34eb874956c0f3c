/*
 * Wraps a Java verifier-provider builder class so managed code can call it and subclass it across
 * JNI. Calls into Java send each argument as its handle, invoke the method through the shared
 * _members table, and wrap the returned local reference. Calls from Java come in through cached
 * delegates that look up the managed objects and run the overridable C# methods. A managed
 * subclass must supply CreateSigner, which turns one algorithm identifier into a signer, and
 * ExtractKeyParameters, which turns public key info into key parameters. Both Build overloads run
 * the Java methods unless overridden, and the invoker class lets the runtime wrap Java-side
 * instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Org.Spongycastle.Operator.BC {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcContentVerifierProviderBuilder']"
	[global::Android.Runtime.Register ("org/spongycastle/operator/bc/BcContentVerifierProviderBuilder", DoNotGenerateAcw=true)]
	[global::System.ComponentModel.DesignerCategory ("Code")]
	public abstract partial class BcContentVerifierProviderBuilder : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcContentVerifierProviderBuilder']/method[@name='createSigner' and count(parameter)=1 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier']]"
		[Register ("createSigner", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Lorg/spongycastle/crypto/Signer;", "GetCreateSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler")]
		protected abstract Org.Spongycastle.Crypto.ISigner CreateSigner (Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcContentVerifierProviderBuilder']/method[@name='extractKeyParameters' and count(parameter)=1 and parameter[1][@type='org.spongycastle.asn1.x509.SubjectPublicKeyInfo']]"
		[Register ("extractKeyParameters", "(Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;)Lorg/spongycastle/crypto/params/AsymmetricKeyParameter;", "GetExtractKeyParameters_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Handler")]
		protected abstract Org.Spongycastle.Crypto.Params.AsymmetricKeyParameter ExtractKeyParameters (Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo? p0);

		// Metadata.xml XPath field reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcContentVerifierProviderBuilder']/field[@name='digestProvider']"
		[Register ("digestProvider")]
		protected IBcDigestProvider DigestProvider {
			// Each get reads the Java field through JNI again, so it reflects any change the Java
			// code made; TransferLocalRef hands the local reference from the read to the wrapper,
			// and an unset field yields null even though the property type is non-nullable.
			get {
				global::Java.Interop.JniObjectReference __info = _members.InstanceFields.GetObjectValue ("digestProvider.Lorg/spongycastle/operator/bc/BcDigestProvider;", this);

				return global::Java.Lang.Object.GetObject<IBcDigestProvider> (__info.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A temporary local reference to the value (zero for null) is what SetValue writes
				// into the Java field; the field then keeps its own reference to the object.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("digestProvider.Lorg/spongycastle/operator/bc/BcDigestProvider;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// Deleting the temporary reference in finally, even when SetValue throws,
					// stops repeated sets from filling the limited JNI local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Single peer-members table for this class, tied to the Java class name and this managed
		/// type; all field access, method calls and construction below resolve their JNI IDs
		/// through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/spongycastle/operator/bc/BcContentVerifierProviderBuilder", typeof (BcContentVerifierProviderBuilder));

		internal static IntPtr class_ref {
			// Handle of the Java class object held by _members, for use elsewhere in the assembly.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>The intptr representation of the Java type associated with this instance.</summary>
		protected override IntPtr ThresholdClass {
			// Both thresholds read _members, so they name this class's Java type and this managed
			// type even when the instance is a subclass or the invoker.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>The <see cref="global::System.Type" /> of the generated binding peer.</summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether the wrapper takes over
		/// the given reference.
		/// </summary>
		protected BcContentVerifierProviderBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcContentVerifierProviderBuilder']/constructor[@name='BcContentVerifierProviderBuilder' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BcContentVerifierProviderBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means this object is being built as the peer of an
			// existing Java instance, and creating another Java object would detach the two.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// With no parameters there is nothing to marshal or keep alive, so null argument
			// buffers are passed and the finally block is empty.
			const string __id = "()V";
			try {
				// Passing the runtime type lets a managed subclass have its own Java class
				// instantiated, since the abstract Java class cannot be constructed itself.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The handle is bound before FinishCreateInstance so the peer is already linked if
				// the Java constructor calls back into overridden methods.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for the certificate-holder overload of build; the parameter type in
		/// the field name keeps it apart from the key-parameter overload's cache.
		/// </summary>
		static Delegate? cb_build_Lorg_spongycastle_cert_X509CertificateHolder_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the connector string on Build(X509CertificateHolder); it creates the delegate
		/// the first time it is asked for and returns the cached one after that.
		/// </summary>
		static Delegate GetBuild_Lorg_spongycastle_cert_X509CertificateHolder_Handler ()
		{
			if (cb_build_Lorg_spongycastle_cert_X509CertificateHolder_ == null)
				cb_build_Lorg_spongycastle_cert_X509CertificateHolder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Build_Lorg_spongycastle_cert_X509CertificateHolder_);
			return cb_build_Lorg_spongycastle_cert_X509CertificateHolder_;
		}

		static IntPtr n_Build_Lorg_spongycastle_cert_X509CertificateHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_certHolder)
		{
			// Java calls build(certHolder) here on objects with a managed peer. Both handles
			// belong to the Java caller, so they are wrapped with DoNotTransfer. The virtual Build
			// then runs, which may be a C# override, and its result goes back to Java as a new
			// local reference.
			global::Org.Spongycastle.Operator.BC.BcContentVerifierProviderBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.BC.BcContentVerifierProviderBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Spongycastle.Cert.X509CertificateHolder certHolder = (global::Org.Spongycastle.Cert.X509CertificateHolder)global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509CertificateHolder> (native_certHolder, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Build (certHolder));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcContentVerifierProviderBuilder']/method[@name='build' and count(parameter)=1 and parameter[1][@type='org.spongycastle.cert.X509CertificateHolder']]"
		[Register ("build", "(Lorg/spongycastle/cert/X509CertificateHolder;)Lorg/spongycastle/operator/ContentVerifierProvider;", "GetBuild_Lorg_spongycastle_cert_X509CertificateHolder_Handler")]
		public virtual unsafe IContentVerifierProvider? Build (Org.Spongycastle.Cert.X509CertificateHolder? certHolder)
		{
			// Both Build overloads share the Java name build; only the JNI signature in this key
			// selects the certificate-holder overload.
			const string __id = "build.(Lorg/spongycastle/cert/X509CertificateHolder;)Lorg/spongycastle/operator/ContentVerifierProvider;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (certHolder == null ? IntPtr.Zero : ((global::Java.Lang.Object) certHolder).Handle);
				// Virtual or non-virtual dispatch is chosen from this object's type, so a C#
				// override that calls base.Build reaches the Java method instead of re-entering
				// the override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned local reference passes to the wrapper; a null Java result becomes
				// null.
				return global::Java.Lang.Object.GetObject<Org.Spongycastle.Operator.IContentVerifierProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps certHolder's wrapper alive until the JNI call returns, so its handle in
				// __args stays valid.
				GC.KeepAlive (certHolder);
			}
		}

		/// <summary>
		/// Callback cache for the key-parameter overload of build, filled lazily like the one
		/// above.
		/// </summary>
		static Delegate? cb_build_Lorg_spongycastle_crypto_params_AsymmetricKeyParameter_;
#pragma warning disable 0169
		static Delegate GetBuild_Lorg_spongycastle_crypto_params_AsymmetricKeyParameter_Handler ()
		{
			if (cb_build_Lorg_spongycastle_crypto_params_AsymmetricKeyParameter_ == null)
				cb_build_Lorg_spongycastle_crypto_params_AsymmetricKeyParameter_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Build_Lorg_spongycastle_crypto_params_AsymmetricKeyParameter_);
			return cb_build_Lorg_spongycastle_crypto_params_AsymmetricKeyParameter_;
		}

		static IntPtr n_Build_Lorg_spongycastle_crypto_params_AsymmetricKeyParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_publicKey)
		{
			global::Org.Spongycastle.Operator.BC.BcContentVerifierProviderBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.BC.BcContentVerifierProviderBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// As with the certificate overload, the Java arguments are borrowed with
			// DoNotTransfer, and only the returned provider gets a new local reference for Java to
			// own.
			global::Org.Spongycastle.Crypto.Params.AsymmetricKeyParameter publicKey = (global::Org.Spongycastle.Crypto.Params.AsymmetricKeyParameter)global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Params.AsymmetricKeyParameter> (native_publicKey, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Build (publicKey));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcContentVerifierProviderBuilder']/method[@name='build' and count(parameter)=1 and parameter[1][@type='org.spongycastle.crypto.params.AsymmetricKeyParameter']]"
		[Register ("build", "(Lorg/spongycastle/crypto/params/AsymmetricKeyParameter;)Lorg/spongycastle/operator/ContentVerifierProvider;", "GetBuild_Lorg_spongycastle_crypto_params_AsymmetricKeyParameter_Handler")]
		public virtual unsafe IContentVerifierProvider? Build (Org.Spongycastle.Crypto.Params.AsymmetricKeyParameter? publicKey)
		{
			// This key holds the key-parameter signature; if it were mixed up with the certificate
			// key, calls would reach the wrong Java overload.
			const string __id = "build.(Lorg/spongycastle/crypto/params/AsymmetricKeyParameter;)Lorg/spongycastle/operator/ContentVerifierProvider;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (publicKey == null ? IntPtr.Zero : ((global::Java.Lang.Object) publicKey).Handle);
				// Same dispatch rule as the other Build, so base calls from an override stay in
				// Java.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Org.Spongycastle.Operator.IContentVerifierProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (publicKey);
			}
		}

		/// <summary>
		/// Delegate cache for the single-argument createSigner callback.
		/// </summary>
		static Delegate? cb_createSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
#pragma warning disable 0169
		static Delegate GetCreateSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler ()
		{
			if (cb_createSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ == null)
				cb_createSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_);
			return cb_createSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
		}

		/// <summary>
		/// Java calls createSigner here on managed subclasses, so the C# implementation of the
		/// abstract CreateSigner is what gives the Java builder its signer; the identifier is
		/// borrowed, and the signer is returned as a new local reference.
		/// </summary>
		static IntPtr n_CreateSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Operator.BC.BcContentVerifierProviderBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.BC.BcContentVerifierProviderBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0 = (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier)global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateSigner (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the extractKeyParameters callback, created on first request.
		/// </summary>
		static Delegate? cb_extractKeyParameters_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_;
#pragma warning disable 0169
		static Delegate GetExtractKeyParameters_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Handler ()
		{
			if (cb_extractKeyParameters_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_ == null)
				cb_extractKeyParameters_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ExtractKeyParameters_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_);
			return cb_extractKeyParameters_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_;
		}

		/// <summary>
		/// Java calls extractKeyParameters here on managed subclasses; the C# override turns the
		/// borrowed key info into key parameters, which are returned to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_ExtractKeyParameters_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Operator.BC.BcContentVerifierProviderBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.BC.BcContentVerifierProviderBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo p0 = (global::Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo)global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ExtractKeyParameters (p0));
			return __ret;
		}
#pragma warning restore 0169

	}

	/// <summary>
	/// Concrete type the runtime can create when a Java object of this abstract class reaches
	/// managed code without a managed subclass peer; it adds only the two abstract calls.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/operator/bc/BcContentVerifierProviderBuilder", DoNotGenerateAcw=true)]
	internal class BcContentVerifierProviderBuilderInvoker : BcContentVerifierProviderBuilder {

		public BcContentVerifierProviderBuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Its own table, tied to the invoker type, hides the base one; the JniPeerMembers and
		/// ThresholdType overrides return it, so calls on this object are treated as made from the
		/// invoker type.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/operator/bc/BcContentVerifierProviderBuilder", typeof (BcContentVerifierProviderBuilderInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcContentVerifierProviderBuilder']/method[@name='createSigner' and count(parameter)=1 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier']]"
		[Register ("createSigner", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Lorg/spongycastle/crypto/Signer;", "GetCreateSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler")]
		protected override unsafe global::Org.Spongycastle.Crypto.ISigner CreateSigner (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? p0)
		{
			// Same createSigner key as the callback, so both directions use the same Java method.
			const string __id = "createSigner.(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Lorg/spongycastle/crypto/Signer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Calls virtually, because the abstract Java class has no body to call directly;
				// the Java object's own class supplies createSigner.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Org.Spongycastle.Crypto.ISigner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0's wrapper alive until the call returns, so its handle in __args stays
				// valid.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcContentVerifierProviderBuilder']/method[@name='extractKeyParameters' and count(parameter)=1 and parameter[1][@type='org.spongycastle.asn1.x509.SubjectPublicKeyInfo']]"
		[Register ("extractKeyParameters", "(Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;)Lorg/spongycastle/crypto/params/AsymmetricKeyParameter;", "GetExtractKeyParameters_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Handler")]
		protected override unsafe global::Org.Spongycastle.Crypto.Params.AsymmetricKeyParameter ExtractKeyParameters (global::Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo? p0)
		{
			const string __id = "extractKeyParameters.(Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;)Lorg/spongycastle/crypto/params/AsymmetricKeyParameter;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Virtual call into the Java object's extractKeyParameters, with the returned
				// local reference handed to the wrapper.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Org.Spongycastle.Crypto.Params.AsymmetricKeyParameter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0's wrapper alive until the call returns, so its handle in __args stays
				// valid.
				GC.KeepAlive (p0);
			}
		}

	}
}
