/*
 * Wraps the Java class org.spongycastle.cms.jcajce.JcaSignerInfoVerifierBuilder so managed code
 * can create it and call its methods through JNI. Each public method packs its single argument
 * into a one-slot JNI argument array, calls the Java method by its name-plus-signature string
 * through the shared _members table, and wraps the returned local reference as a managed object.
 * Each method also has a lazily created static delegate and a static n_ callback, which together
 * let Java calls on a managed subclass reach the overriding virtual method. The constructor must
 * run first, because every later call uses the Java handle it sets. The setters return a builder,
 * so calls can be chained before one of the three Build overloads is called.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Cms.Jcajce;

/// <summary>
/// Binds this managed type to the named Java class. DoNotGenerateAcw = true tells the Android build
/// not to emit a Java wrapper for this type, since the Java class itself is the peer.
/// </summary>
[Register("org/spongycastle/cms/jcajce/JcaSignerInfoVerifierBuilder", DoNotGenerateAcw = true)]
public class JcaSignerInfoVerifierBuilder : Java.Lang.Object
{
	/// <summary>
	/// Per-type cache of the JNI class reference and the method and constructor IDs, keyed by the
	/// Java class name. Every member below looks up its IDs here.
	/// </summary>
	internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cms/jcajce/JcaSignerInfoVerifierBuilder", typeof (JcaSignerInfoVerifierBuilder));

	/// <summary>
	/// Raw JNI handle of the Java class. The `new` modifier hides the member of the same name
	/// inherited from Java.Lang.Object.
	/// </summary>
	internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

	public override unsafe Java.Interop.JniPeerMembers JniPeerMembers => _members;

	/// <summary>
	/// Together with ThresholdType, this lets the runtime tell whether `this` is exactly this class
	/// or a managed subclass, which decides how virtual Java calls are dispatched.
	/// </summary>
	protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

	protected override global::System.Type ThresholdType => _members.ManagedPeerType;

	/// <summary>
	/// Used by the runtime to wrap a Java object that already exists. The transfer argument says
	/// whether this wrapper takes over the incoming reference or leaves it to the caller.
	/// </summary>
	protected JcaSignerInfoVerifierBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: /api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JcaSignerInfoVerifierBuilder']/constructor[@name='JcaSignerInfoVerifierBuilder' and count(parameter)=1 and parameter[1][@type='org.spongycastle.operator.DigestCalculatorProvider']]"
	[Register (".ctor", "(Lorg/spongycastle/operator/DigestCalculatorProvider;)V", "")]
	public unsafe JcaSignerInfoVerifierBuilder (Org.Spongycastle.Operator.IDigestCalculatorProvider? digestProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means a peer already exists, for example when Java created a managed
		// subclass and the runtime wrapped it. Returning here avoids creating a second Java
		// object.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		const string __id = "(Lorg/spongycastle/operator/DigestCalculatorProvider;)V";
		// A one-element stack buffer holds the constructor's single argument. It needs no cleanup
		// and lasts only for this call.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// A null provider is passed to Java as a null reference rather than rejected here. The
		// Java constructor decides what a null argument means.
		__args [0] = new JniArgumentValue ((digestProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) digestProvider).Handle);
		// GetType() is passed so that, when `this` is a managed subclass, the Java object created
		// is that subclass's Java peer and not the base class.
		var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
		// TransferLocalRef hands the new local reference to this wrapper, which keeps its own
		// reference and releases the local one. This must happen before FinishCreateInstance, so
		// the Java object is already tied to this managed peer by then.
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		// Completes the construction begun by StartCreateInstance, using the same signature and
		// arguments. When the Java constructor has to run at this stage, any calls it makes back
		// into managed code can find this peer.
		_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		// Keeps digestProvider reachable until the Java constructor has returned. Otherwise its
		// handle could be released by collection while Java is still using it.
		GC.KeepAlive (digestProvider);
	}

	/// <summary>
	/// Cached delegate for the Java-to-managed path of Build(X509Certificate). It stays null until
	/// the handler method below first asks for it.
	/// </summary>
	static Delegate? cb_build_Ljava_security_cert_X509Certificate_;
#pragma warning disable 0169
	/// <summary>
	/// Named in the Register attribute of Build(X509Certificate), so the runtime calls it when a
	/// managed subclass overrides that method. It builds the delegate once and reuses it
	/// afterwards.
	/// </summary>
	static Delegate GetBuild_Ljava_security_cert_X509Certificate_Handler ()
	{
		if (cb_build_Ljava_security_cert_X509Certificate_ == null)
			cb_build_Ljava_security_cert_X509Certificate_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Build_Ljava_security_cert_X509Certificate_);
		return cb_build_Ljava_security_cert_X509Certificate_;
	}

	/// <summary>
	/// Called by Java. It finds the managed peer for native__this, with `!` asserting that a peer
	/// exists, and wraps the certificate without taking ownership of the caller's reference. It
	/// then calls the virtual Build, so an override runs, and returns the result to Java as a new
	/// local reference.
	/// </summary>
	static IntPtr n_Build_Ljava_security_cert_X509Certificate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_certificate)
	{
		var __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Cms.Jcajce.JcaSignerInfoVerifierBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var certificate = global::Java.Lang.Object.GetObject<Java.Security.Cert.X509Certificate> (native_certificate, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Build (certificate));
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JcaSignerInfoVerifierBuilder']/method[@name='build' and count(parameter)=1 and parameter[1][@type='java.security.cert.X509Certificate']]"
	[Register ("build", "(Ljava/security/cert/X509Certificate;)Lorg/spongycastle/cms/SignerInformationVerifier;", "GetBuild_Ljava_security_cert_X509Certificate_Handler")]
	public virtual unsafe Org.Spongycastle.Cms.SignerInformationVerifier? Build (Java.Security.Cert.X509Certificate? certificate)
	{
		// The method name joined with its JNI signature picks this overload. The three Build
		// methods share the name "build" and differ only in parameter type.
		const string __id = "build.(Ljava/security/cert/X509Certificate;)Lorg/spongycastle/cms/SignerInformationVerifier;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// A null certificate is sent to Java as a null reference. The Java side decides how to
		// handle it.
		__args [0] = new JniArgumentValue ((certificate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) certificate).Handle);
		// The Java method is called virtually, so an override in a Java subclass of the peer takes
		// effect.
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		// The wrapper takes ownership of the returned local reference. A null result from Java
		// becomes a null managed reference.
		var __object = global::Java.Lang.Object.GetObject<Org.Spongycastle.Cms.SignerInformationVerifier> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		// Keeps the certificate wrapper alive until the Java call has finished with its handle.
		GC.KeepAlive (certificate);
		return __object;
	}

	static Delegate? cb_build_Ljava_security_PublicKey_;
#pragma warning disable 0169
	static Delegate GetBuild_Ljava_security_PublicKey_Handler ()
	{
		if (cb_build_Ljava_security_PublicKey_ == null)
			cb_build_Ljava_security_PublicKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Build_Ljava_security_PublicKey_);
		return cb_build_Ljava_security_PublicKey_;
	}

	/// <summary>
	/// Java-to-managed entry for Build(PublicKey). It wraps the key as the managed IPublicKey
	/// interface type, then calls the virtual overload so that a managed override handles it.
	/// </summary>
	static IntPtr n_Build_Ljava_security_PublicKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pubKey)
	{
		var __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Cms.Jcajce.JcaSignerInfoVerifierBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var pubKey = global::Java.Lang.Object.GetObject<Java.Security.IPublicKey> (native_pubKey, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Build (pubKey));
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JcaSignerInfoVerifierBuilder']/method[@name='build' and count(parameter)=1 and parameter[1][@type='java.security.PublicKey']]"
	[Register ("build", "(Ljava/security/PublicKey;)Lorg/spongycastle/cms/SignerInformationVerifier;", "GetBuild_Ljava_security_PublicKey_Handler")]
	public virtual unsafe Org.Spongycastle.Cms.SignerInformationVerifier? Build (Java.Security.IPublicKey? pubKey)
	{
		// This signature takes a java.security.PublicKey, which distinguishes this overload from
		// the certificate and certificate-holder forms.
		const string __id = "build.(Ljava/security/PublicKey;)Lorg/spongycastle/cms/SignerInformationVerifier;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// The cast to Java.Lang.Object is needed to reach Handle. An IPublicKey implementation
		// that does not derive from Java.Lang.Object would throw InvalidCastException here.
		__args [0] = new JniArgumentValue ((pubKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pubKey).Handle);
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		var __object = global::Java.Lang.Object.GetObject<Org.Spongycastle.Cms.SignerInformationVerifier> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		// Keeps pubKey alive through the Java call, because only its raw handle was passed.
		GC.KeepAlive (pubKey);
		return __object;
	}

	static Delegate? cb_build_Lorg_spongycastle_cert_X509CertificateHolder_;
#pragma warning disable 0169
	static Delegate GetBuild_Lorg_spongycastle_cert_X509CertificateHolder_Handler ()
	{
		if (cb_build_Lorg_spongycastle_cert_X509CertificateHolder_ == null)
			cb_build_Lorg_spongycastle_cert_X509CertificateHolder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Build_Lorg_spongycastle_cert_X509CertificateHolder_);
		return cb_build_Lorg_spongycastle_cert_X509CertificateHolder_;
	}

	/// <summary>
	/// Java-to-managed entry for the X509CertificateHolder overload. It follows the same lookup,
	/// call and return steps as the other two Build callbacks.
	/// </summary>
	static IntPtr n_Build_Lorg_spongycastle_cert_X509CertificateHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_certHolder)
	{
		var __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Cms.Jcajce.JcaSignerInfoVerifierBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var certHolder = global::Java.Lang.Object.GetObject<Org.Spongycastle.Cert.X509CertificateHolder> (native_certHolder, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Build (certHolder));
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JcaSignerInfoVerifierBuilder']/method[@name='build' and count(parameter)=1 and parameter[1][@type='org.spongycastle.cert.X509CertificateHolder']]"
	[Register ("build", "(Lorg/spongycastle/cert/X509CertificateHolder;)Lorg/spongycastle/cms/SignerInformationVerifier;", "GetBuild_Lorg_spongycastle_cert_X509CertificateHolder_Handler")]
	public virtual unsafe Org.Spongycastle.Cms.SignerInformationVerifier? Build (Org.Spongycastle.Cert.X509CertificateHolder? certHolder)
	{
		// The signature names the certificate-holder type, so the Java overload that takes a
		// holder is the one called.
		const string __id = "build.(Lorg/spongycastle/cert/X509CertificateHolder;)Lorg/spongycastle/cms/SignerInformationVerifier;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue ((certHolder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) certHolder).Handle);
		// The call returns the verifier as a local reference, which the next line takes over.
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		var __object = global::Java.Lang.Object.GetObject<Org.Spongycastle.Cms.SignerInformationVerifier> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		GC.KeepAlive (certHolder);
		return __object;
	}

	static Delegate? cb_setProvider_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetProvider_Ljava_lang_String_Handler ()
	{
		if (cb_setProvider_Ljava_lang_String_ == null)
			cb_setProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProvider_Ljava_lang_String_);
		return cb_setProvider_Ljava_lang_String_;
	}

	/// <summary>
	/// Java-to-managed entry for SetProvider(String). The string argument is read into a managed
	/// string instead of being wrapped as an object.
	/// </summary>
	static IntPtr n_SetProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_providerName)
	{
		var __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Cms.Jcajce.JcaSignerInfoVerifierBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Copies the Java string into a managed string without taking the caller's reference. A
		// null handle gives a null string.
		var providerName = JNIEnv.GetString (native_providerName, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetProvider (providerName));
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JcaSignerInfoVerifierBuilder']/method[@name='setProvider' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("setProvider", "(Ljava/lang/String;)Lorg/spongycastle/cms/jcajce/JcaSignerInfoVerifierBuilder;", "GetSetProvider_Ljava_lang_String_Handler")]
	public virtual unsafe Org.Spongycastle.Cms.Jcajce.JcaSignerInfoVerifierBuilder? SetProvider (string? providerName)
	{
		// Creates a Java string and returns a local reference that this method owns. The finally
		// block releases it.
		var native_providerName = JNIEnv.NewString (providerName);
		const string __id = "setProvider.(Ljava/lang/String;)Lorg/spongycastle/cms/jcajce/JcaSignerInfoVerifierBuilder;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_providerName);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Returns a builder wrapped from the Java return value. Whether it is the same Java
			// object as `this` is decided on the Java side.
			return global::Java.Lang.Object.GetObject<Org.Spongycastle.Cms.Jcajce.JcaSignerInfoVerifierBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Frees the temporary Java string even if the Java call throws. No GC.KeepAlive is
			// needed, because the managed string itself was never handed to Java.
			JNIEnv.DeleteLocalRef (native_providerName);
		}
	}

	static Delegate? cb_setProvider_Ljava_security_Provider_;
#pragma warning disable 0169
	static Delegate GetSetProvider_Ljava_security_Provider_Handler ()
	{
		if (cb_setProvider_Ljava_security_Provider_ == null)
			cb_setProvider_Ljava_security_Provider_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProvider_Ljava_security_Provider_);
		return cb_setProvider_Ljava_security_Provider_;
	}

	/// <summary>
	/// Java-to-managed entry for SetProvider(Provider). It wraps the provider object and calls the
	/// virtual overload.
	/// </summary>
	static IntPtr n_SetProvider_Ljava_security_Provider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_provider)
	{
		var __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Cms.Jcajce.JcaSignerInfoVerifierBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var provider = global::Java.Lang.Object.GetObject<Java.Security.Provider> (native_provider, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetProvider (provider));
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JcaSignerInfoVerifierBuilder']/method[@name='setProvider' and count(parameter)=1 and parameter[1][@type='java.security.Provider']]"
	[Register ("setProvider", "(Ljava/security/Provider;)Lorg/spongycastle/cms/jcajce/JcaSignerInfoVerifierBuilder;", "GetSetProvider_Ljava_security_Provider_Handler")]
	public virtual unsafe Org.Spongycastle.Cms.Jcajce.JcaSignerInfoVerifierBuilder? SetProvider (Java.Security.Provider? provider)
	{
		const string __id = "setProvider.(Ljava/security/Provider;)Lorg/spongycastle/cms/jcajce/JcaSignerInfoVerifierBuilder;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// A null provider is passed as a null reference. The Java side decides how a null provider
		// is handled.
		__args [0] = new JniArgumentValue ((provider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) provider).Handle);
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		var __object = global::Java.Lang.Object.GetObject<Org.Spongycastle.Cms.Jcajce.JcaSignerInfoVerifierBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		// Keeps provider alive until the Java call returns.
		GC.KeepAlive (provider);
		return __object;
	}

	static Delegate? cb_setSignatureAlgorithmFinder_Lorg_spongycastle_operator_SignatureAlgorithmIdentifierFinder_;
#pragma warning disable 0169
	static Delegate GetSetSignatureAlgorithmFinder_Lorg_spongycastle_operator_SignatureAlgorithmIdentifierFinder_Handler ()
	{
		if (cb_setSignatureAlgorithmFinder_Lorg_spongycastle_operator_SignatureAlgorithmIdentifierFinder_ == null)
			cb_setSignatureAlgorithmFinder_Lorg_spongycastle_operator_SignatureAlgorithmIdentifierFinder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSignatureAlgorithmFinder_Lorg_spongycastle_operator_SignatureAlgorithmIdentifierFinder_);
		return cb_setSignatureAlgorithmFinder_Lorg_spongycastle_operator_SignatureAlgorithmIdentifierFinder_;
	}

	/// <summary>
	/// Java-to-managed entry for the signature-algorithm finder setter. The argument is wrapped as
	/// the managed ISignatureAlgorithmIdentifierFinder interface.
	/// </summary>
	static IntPtr n_SetSignatureAlgorithmFinder_Lorg_spongycastle_operator_SignatureAlgorithmIdentifierFinder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sigAlgIDFinder)
	{
		var __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Cms.Jcajce.JcaSignerInfoVerifierBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var sigAlgIDFinder = global::Java.Lang.Object.GetObject<Org.Spongycastle.Operator.ISignatureAlgorithmIdentifierFinder> (native_sigAlgIDFinder, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetSignatureAlgorithmFinder (sigAlgIDFinder));
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JcaSignerInfoVerifierBuilder']/method[@name='setSignatureAlgorithmFinder' and count(parameter)=1 and parameter[1][@type='org.spongycastle.operator.SignatureAlgorithmIdentifierFinder']]"
	[Register ("setSignatureAlgorithmFinder", "(Lorg/spongycastle/operator/SignatureAlgorithmIdentifierFinder;)Lorg/spongycastle/cms/jcajce/JcaSignerInfoVerifierBuilder;", "GetSetSignatureAlgorithmFinder_Lorg_spongycastle_operator_SignatureAlgorithmIdentifierFinder_Handler")]
	public virtual unsafe Org.Spongycastle.Cms.Jcajce.JcaSignerInfoVerifierBuilder? SetSignatureAlgorithmFinder (Org.Spongycastle.Operator.ISignatureAlgorithmIdentifierFinder? sigAlgIDFinder)
	{
		const string __id = "setSignatureAlgorithmFinder.(Lorg/spongycastle/operator/SignatureAlgorithmIdentifierFinder;)Lorg/spongycastle/cms/jcajce/JcaSignerInfoVerifierBuilder;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// Like the other interface parameters, the finder must derive from Java.Lang.Object, or
		// this cast throws before any Java call is made.
		__args [0] = new JniArgumentValue ((sigAlgIDFinder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sigAlgIDFinder).Handle);
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		// The wrapper takes ownership of the returned local reference, so the caller does not
		// release it.
		var __object = global::Java.Lang.Object.GetObject<Org.Spongycastle.Cms.Jcajce.JcaSignerInfoVerifierBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		GC.KeepAlive (sigAlgIDFinder);
		return __object;
	}

	static Delegate? cb_setSignatureAlgorithmNameGenerator_Lorg_spongycastle_cms_CMSSignatureAlgorithmNameGenerator_;
#pragma warning disable 0169
	static Delegate GetSetSignatureAlgorithmNameGenerator_Lorg_spongycastle_cms_CMSSignatureAlgorithmNameGenerator_Handler ()
	{
		if (cb_setSignatureAlgorithmNameGenerator_Lorg_spongycastle_cms_CMSSignatureAlgorithmNameGenerator_ == null)
			cb_setSignatureAlgorithmNameGenerator_Lorg_spongycastle_cms_CMSSignatureAlgorithmNameGenerator_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSignatureAlgorithmNameGenerator_Lorg_spongycastle_cms_CMSSignatureAlgorithmNameGenerator_);
		return cb_setSignatureAlgorithmNameGenerator_Lorg_spongycastle_cms_CMSSignatureAlgorithmNameGenerator_;
	}

	/// <summary>
	/// Java-to-managed entry for the name-generator setter. It forwards to the virtual method so
	/// that subclass overrides apply.
	/// </summary>
	static IntPtr n_SetSignatureAlgorithmNameGenerator_Lorg_spongycastle_cms_CMSSignatureAlgorithmNameGenerator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sigAlgNameGen)
	{
		var __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Cms.Jcajce.JcaSignerInfoVerifierBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var sigAlgNameGen = global::Java.Lang.Object.GetObject<Org.Spongycastle.Cms.ICMSSignatureAlgorithmNameGenerator> (native_sigAlgNameGen, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetSignatureAlgorithmNameGenerator (sigAlgNameGen));
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JcaSignerInfoVerifierBuilder']/method[@name='setSignatureAlgorithmNameGenerator' and count(parameter)=1 and parameter[1][@type='org.spongycastle.cms.CMSSignatureAlgorithmNameGenerator']]"
	[Register ("setSignatureAlgorithmNameGenerator", "(Lorg/spongycastle/cms/CMSSignatureAlgorithmNameGenerator;)Lorg/spongycastle/cms/jcajce/JcaSignerInfoVerifierBuilder;", "GetSetSignatureAlgorithmNameGenerator_Lorg_spongycastle_cms_CMSSignatureAlgorithmNameGenerator_Handler")]
	public virtual unsafe Org.Spongycastle.Cms.Jcajce.JcaSignerInfoVerifierBuilder? SetSignatureAlgorithmNameGenerator (Org.Spongycastle.Cms.ICMSSignatureAlgorithmNameGenerator? sigAlgNameGen)
	{
		const string __id = "setSignatureAlgorithmNameGenerator.(Lorg/spongycastle/cms/CMSSignatureAlgorithmNameGenerator;)Lorg/spongycastle/cms/jcajce/JcaSignerInfoVerifierBuilder;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// A null name generator is passed to Java as a null reference, not checked here.
		__args [0] = new JniArgumentValue ((sigAlgNameGen == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sigAlgNameGen).Handle);
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		var __object = global::Java.Lang.Object.GetObject<Org.Spongycastle.Cms.Jcajce.JcaSignerInfoVerifierBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		// Keeps sigAlgNameGen reachable until Java has returned, because only its handle crossed
		// into Java.
		GC.KeepAlive (sigAlgNameGen);
		return __object;
	}

}
