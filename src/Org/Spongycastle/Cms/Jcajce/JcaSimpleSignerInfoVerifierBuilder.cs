/*
 * Wraps a Java CMS verifier builder so C# code can drive it over JNI. The three Build overloads
 * send a certificate, a public key or a certificate holder to the Java object and wrap the
 * SignerInformationVerifier it returns. The two SetProvider overloads send a provider name or a
 * Provider object and wrap the builder that Java returns. All calls go through the shared static
 * _members, which finds each Java method by a "name.signature" string. Each public method also has
 * a cached delegate, a handler getter and an n_ callback, so that calls made from Java reach a C#
 * override in a managed subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Cms.Jcajce {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JcaSimpleSignerInfoVerifierBuilder']"
	[global::Android.Runtime.Register ("org/spongycastle/cms/jcajce/JcaSimpleSignerInfoVerifierBuilder", DoNotGenerateAcw=true)]
	public class JcaSimpleSignerInfoVerifierBuilder : global::Java.Lang.Object {

		/// <summary>
		/// Binds the Java class name to this managed type. It is created once per type and is
		/// shared by every instance. Each constructor and method call below looks up its Java
		/// member through it by JNI signature.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cms/jcajce/JcaSimpleSignerInfoVerifierBuilder", typeof (JcaSimpleSignerInfoVerifierBuilder));

		/// <summary>
		/// Raw handle of the Java class reference held by _members, for code that needs the class
		/// itself rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This and ThresholdType give the base Java.Lang.Object this binding's Java class and
		/// managed type. The base class compares them with an object's runtime type to tell this
		/// class apart from managed subclasses.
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
		/// Used by the runtime to wrap a Java object that already exists. The transfer value says
		/// whether this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected JcaSimpleSignerInfoVerifierBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JcaSimpleSignerInfoVerifierBuilder']/constructor[@name='JcaSimpleSignerInfoVerifierBuilder' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe JcaSimpleSignerInfoVerifierBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the runtime builds this managed object for a Java peer
			// that Java code constructed first. Going on would create a second, unrelated Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// Passes GetType() rather than this class, so a managed subclass gets an object of
				// its own Java class. "()V" selects the no-argument Java constructor.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef lets the wrapper take over the local reference and manage it
				// from here on. No separate release is needed.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor step that StartCreateInstance may have deferred, with
				// this wrapper already tied to the handle.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the delegate handed to the runtime when Java needs to call
		/// Build(X509Certificate) on a managed subclass. It stays null until the handler getter
		/// first runs.
		/// </summary>
		static Delegate cb_build_Ljava_security_cert_X509Certificate_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Build, so the runtime calls it when registering
		/// native methods for a subclass that overrides Build. JNINativeWrapper.CreateDelegate
		/// wraps the callback so that a managed exception is passed back to Java instead of
		/// escaping across the native boundary.
		/// </summary>
		static Delegate GetBuild_Ljava_security_cert_X509Certificate_Handler ()
		{
			if (cb_build_Ljava_security_cert_X509Certificate_ == null)
				cb_build_Ljava_security_cert_X509Certificate_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Build_Ljava_security_cert_X509Certificate_);
			return cb_build_Ljava_security_cert_X509Certificate_;
		}

		/// <summary>
		/// Entry point for calls from Java. It wraps both the receiver and the certificate with
		/// DoNotTransfer, because the references belong to the JNI caller. It then calls the
		/// virtual Build, so any C# override runs.
		/// </summary>
		static IntPtr n_Build_Ljava_security_cert_X509Certificate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_certificate)
		{
			JcaSimpleSignerInfoVerifierBuilder __this = global::Java.Lang.Object.GetObject<JcaSimpleSignerInfoVerifierBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.Cert.X509Certificate certificate = global::Java.Lang.Object.GetObject<global::Java.Security.Cert.X509Certificate> (native_certificate, JniHandleOwnership.DoNotTransfer);
			// Java expects a local reference it can own. ToLocalJniHandle makes one from the
			// managed result, and a null result becomes a zero handle.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Build (certificate));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JcaSimpleSignerInfoVerifierBuilder']/method[@name='build' and count(parameter)=1 and parameter[1][@type='java.security.cert.X509Certificate']]"
		[Register ("build", "(Ljava/security/cert/X509Certificate;)Lorg/spongycastle/cms/SignerInformationVerifier;", "GetBuild_Ljava_security_cert_X509Certificate_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cms.SignerInformationVerifier Build (global::Java.Security.Cert.X509Certificate certificate)
		{
			// The "name.signature" key _members uses to find and cache the Java method ID. It must
			// match the Register attribute above, or the lookup picks the wrong overload or fails.
			const string __id = "build.(Ljava/security/cert/X509Certificate;)Lorg/spongycastle/cms/SignerInformationVerifier;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null certificate is sent as a zero handle, which Java sees as null. Any check
				// for null is left to the Java method.
				__args [0] = new JniArgumentValue ((certificate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) certificate).Handle);
				// When the runtime type is this class, this makes a normal virtual Java call. For
				// a managed subclass it calls this class's Java method non-virtually, so that a C#
				// override calling base.Build does not loop back into itself through Java.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The wrapper takes over the returned local reference. If Java returns null, the
				// handle is zero and the method returns null.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerInformationVerifier> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the raw handle went to Java, so nothing else keeps the managed certificate
				// reachable. KeepAlive stops it from being collected, and its Java reference
				// released, before the call has returned.
				global::System.GC.KeepAlive (certificate);
			}
		}

		static Delegate cb_build_Ljava_security_PublicKey_;
#pragma warning disable 0169
		static Delegate GetBuild_Ljava_security_PublicKey_Handler ()
		{
			if (cb_build_Ljava_security_PublicKey_ == null)
				cb_build_Ljava_security_PublicKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Build_Ljava_security_PublicKey_);
			return cb_build_Ljava_security_PublicKey_;
		}

		static IntPtr n_Build_Ljava_security_PublicKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pubKey)
		{
			JcaSimpleSignerInfoVerifierBuilder __this = global::Java.Lang.Object.GetObject<JcaSimpleSignerInfoVerifierBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.IPublicKey pubKey = global::Java.Lang.Object.GetObject<global::Java.Security.IPublicKey> (native_pubKey, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Build (pubKey));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JcaSimpleSignerInfoVerifierBuilder']/method[@name='build' and count(parameter)=1 and parameter[1][@type='java.security.PublicKey']]"
		[Register ("build", "(Ljava/security/PublicKey;)Lorg/spongycastle/cms/SignerInformationVerifier;", "GetBuild_Ljava_security_PublicKey_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cms.SignerInformationVerifier Build (global::Java.Security.IPublicKey pubKey)
		{
			const string __id = "build.(Ljava/security/PublicKey;)Lorg/spongycastle/cms/SignerInformationVerifier;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// IPublicKey is an interface, so the argument is cast to Java.Lang.Object to reach
				// its Handle. This assumes every implementation derives from Java.Lang.Object; any
				// other implementation throws InvalidCastException here.
				__args [0] = new JniArgumentValue ((pubKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pubKey).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerInformationVerifier> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (pubKey);
			}
		}

		static Delegate cb_build_Lorg_spongycastle_cert_X509CertificateHolder_;
#pragma warning disable 0169
		static Delegate GetBuild_Lorg_spongycastle_cert_X509CertificateHolder_Handler ()
		{
			if (cb_build_Lorg_spongycastle_cert_X509CertificateHolder_ == null)
				cb_build_Lorg_spongycastle_cert_X509CertificateHolder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Build_Lorg_spongycastle_cert_X509CertificateHolder_);
			return cb_build_Lorg_spongycastle_cert_X509CertificateHolder_;
		}

		static IntPtr n_Build_Lorg_spongycastle_cert_X509CertificateHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_certHolder)
		{
			JcaSimpleSignerInfoVerifierBuilder __this = global::Java.Lang.Object.GetObject<JcaSimpleSignerInfoVerifierBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Cert.X509CertificateHolder certHolder = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509CertificateHolder> (native_certHolder, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Build (certHolder));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JcaSimpleSignerInfoVerifierBuilder']/method[@name='build' and count(parameter)=1 and parameter[1][@type='org.spongycastle.cert.X509CertificateHolder']]"
		[Register ("build", "(Lorg/spongycastle/cert/X509CertificateHolder;)Lorg/spongycastle/cms/SignerInformationVerifier;", "GetBuild_Lorg_spongycastle_cert_X509CertificateHolder_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cms.SignerInformationVerifier Build (global::Org.Spongycastle.Cert.X509CertificateHolder certHolder)
		{
			const string __id = "build.(Lorg/spongycastle/cert/X509CertificateHolder;)Lorg/spongycastle/cms/SignerInformationVerifier;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((certHolder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) certHolder).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerInformationVerifier> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (certHolder);
			}
		}

		static Delegate cb_setProvider_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetProvider_Ljava_lang_String_Handler ()
		{
			if (cb_setProvider_Ljava_lang_String_ == null)
				cb_setProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProvider_Ljava_lang_String_);
			return cb_setProvider_Ljava_lang_String_;
		}

		static IntPtr n_SetProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_providerName)
		{
			JcaSimpleSignerInfoVerifierBuilder __this = global::Java.Lang.Object.GetObject<JcaSimpleSignerInfoVerifierBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string without releasing the caller's
			// reference. A zero handle yields null.
			string providerName = JNIEnv.GetString (native_providerName, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetProvider (providerName));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JcaSimpleSignerInfoVerifierBuilder']/method[@name='setProvider' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setProvider", "(Ljava/lang/String;)Lorg/spongycastle/cms/jcajce/JcaSimpleSignerInfoVerifierBuilder;", "GetSetProvider_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cms.Jcajce.JcaSimpleSignerInfoVerifierBuilder SetProvider (string providerName)
		{
			const string __id = "setProvider.(Ljava/lang/String;)Lorg/spongycastle/cms/jcajce/JcaSimpleSignerInfoVerifierBuilder;";
			// Creates a new Java string from the managed name as a local reference owned by this
			// method. Nothing else holds it, so this method must delete it.
			IntPtr native_providerName = JNIEnv.NewString (providerName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_providerName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JcaSimpleSignerInfoVerifierBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so repeated calls do not fill up the JNI
				// local reference table.
				JNIEnv.DeleteLocalRef (native_providerName);
			}
		}

		static Delegate cb_setProvider_Ljava_security_Provider_;
#pragma warning disable 0169
		static Delegate GetSetProvider_Ljava_security_Provider_Handler ()
		{
			if (cb_setProvider_Ljava_security_Provider_ == null)
				cb_setProvider_Ljava_security_Provider_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProvider_Ljava_security_Provider_);
			return cb_setProvider_Ljava_security_Provider_;
		}

		static IntPtr n_SetProvider_Ljava_security_Provider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_provider)
		{
			JcaSimpleSignerInfoVerifierBuilder __this = global::Java.Lang.Object.GetObject<JcaSimpleSignerInfoVerifierBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.Provider provider = global::Java.Lang.Object.GetObject<global::Java.Security.Provider> (native_provider, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetProvider (provider));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JcaSimpleSignerInfoVerifierBuilder']/method[@name='setProvider' and count(parameter)=1 and parameter[1][@type='java.security.Provider']]"
		[Register ("setProvider", "(Ljava/security/Provider;)Lorg/spongycastle/cms/jcajce/JcaSimpleSignerInfoVerifierBuilder;", "GetSetProvider_Ljava_security_Provider_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cms.Jcajce.JcaSimpleSignerInfoVerifierBuilder SetProvider (global::Java.Security.Provider provider)
		{
			const string __id = "setProvider.(Ljava/security/Provider;)Lorg/spongycastle/cms/jcajce/JcaSimpleSignerInfoVerifierBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((provider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) provider).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JcaSimpleSignerInfoVerifierBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (provider);
			}
		}

	}
}
