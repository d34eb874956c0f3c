/*
 * Wraps the Java class org.spongycastle.operator.jcajce.JcaContentVerifierProviderBuilder: managed
 * code creates it with no arguments, may set a provider by name or by Provider object, then calls
 * one of four Build overloads that take an X509Certificate, a PublicKey, a SubjectPublicKeyInfo or
 * an X509CertificateHolder, each returning an IContentVerifierProvider. Each public method
 * forwards its argument over JNI through the shared static _members table, choosing the Java
 * overload by its exact signature string, and wraps the returned reference in a managed peer. The
 * static n_ methods carry calls from Java back into the virtual managed methods, so an override in
 * a managed subclass is reached from Java too; each is exposed through a lazily cached delegate.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Spongycastle.Operator.Jcajce
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.operator.jcajce']/class[@name='JcaContentVerifierProviderBuilder']"
	[global::Android.Runtime.Register("org/spongycastle/operator/jcajce/JcaContentVerifierProviderBuilder", DoNotGenerateAcw=true)]
	public class JcaContentVerifierProviderBuilder : global::Java.Lang.Object {
		/// <summary>
		/// Static JNI member table for this Java class, shared by all instances; every constructor
		/// and method call below resolves through it.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/operator/jcajce/JcaContentVerifierProviderBuilder", typeof (JcaContentVerifierProviderBuilder));
		
		/// <summary>
		/// JNI class handle from the member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// Returns this class's table so the base Java.Lang.Object resolves calls against this Java
		/// class, not against its parent.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle that the base binding class pairs with ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type recorded in the member table.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
		/// <summary>
		/// Wraps an already existing Java object; transfer decides whether this peer takes
		/// ownership of javaReference.
		/// </summary>
		protected JcaContentVerifierProviderBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.operator.jcajce']/class[@name='JcaContentVerifierProviderBuilder']/constructor[@name='JcaContentVerifierProviderBuilder' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe JcaContentVerifierProviderBuilder ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Java creation is skipped when this peer already has a handle, so one managed peer
			// never ends up with two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			// No-argument JNI constructor signature; because there are no arguments, the argument
			// pointer passed below is null.
			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle must be set before FinishCreateInstance, which completes construction on
			// the object bound to this; TransferLocalRef makes the peer own the new reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
		
		/// <summary>
		/// Cached delegate for the Java-to-managed call of build with an X509Certificate.
		/// </summary>
		static Delegate cb_build_Ljava_security_cert_X509Certificate_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of Build(X509Certificate); creates the wrapper
		/// delegate on first use and returns the cached one after that.
		/// </summary>
		static Delegate GetBuild_Ljava_security_cert_X509Certificate_Handler ()
		{
			if (cb_build_Ljava_security_cert_X509Certificate_ == null)
				cb_build_Ljava_security_cert_X509Certificate_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Build_Ljava_security_cert_X509Certificate_);
			return cb_build_Ljava_security_cert_X509Certificate_;
		}

		static IntPtr n_Build_Ljava_security_cert_X509Certificate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_certificate)
		{
			// Java keeps ownership of both incoming handles (DoNotTransfer); only peers wrapping
			// them are obtained.
			JcaContentVerifierProviderBuilder __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Operator.Jcajce.JcaContentVerifierProviderBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.Cert.X509Certificate? certificate = global::Java.Lang.Object.GetObject<Java.Security.Cert.X509Certificate> (native_certificate, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual Build, so an override in a managed subclass answers the
			// Java call; the result goes back as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Build (certificate));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator.jcajce']/class[@name='JcaContentVerifierProviderBuilder']/method[@name='build' and count(parameter)=1 and parameter[1][@type='java.security.cert.X509Certificate']]"
		[global::Android.Runtime.Register ("build", "(Ljava/security/cert/X509Certificate;)Lorg/spongycastle/operator/ContentVerifierProvider;", "GetBuild_Ljava_security_cert_X509Certificate_Handler")]
		public virtual unsafe global::Org.Spongycastle.Operator.IContentVerifierProvider Build (global::Java.Security.Cert.X509Certificate? certificate)
		{
			// This signature string picks the X509Certificate overload among the four Java build
			// methods.
			const string __id = "build.(Ljava/security/cert/X509Certificate;)Lorg/spongycastle/operator/ContentVerifierProvider;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null certificate goes to Java as a zero handle, meaning Java null.
			__args [0] = new JniArgumentValue (certificate == null ? IntPtr.Zero : ((global::Java.Lang.Object) certificate).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef gives the wrapper ownership of the returned local reference.
			var __retVal = global::Java.Lang.Object.GetObject<Org.Spongycastle.Operator.IContentVerifierProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps certificate reachable until after the call, since only its raw handle was
			// passed to Java.
			GC.KeepAlive (certificate);
			return __retVal;
		}

		static Delegate cb_build_Ljava_security_PublicKey_;
#pragma warning disable 0169
		static Delegate GetBuild_Ljava_security_PublicKey_Handler ()
		{
			if (cb_build_Ljava_security_PublicKey_ == null)
				cb_build_Ljava_security_PublicKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Build_Ljava_security_PublicKey_);
			return cb_build_Ljava_security_PublicKey_;
		}

		static IntPtr n_Build_Ljava_security_PublicKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_publicKey)
		{
			JcaContentVerifierProviderBuilder __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Operator.Jcajce.JcaContentVerifierProviderBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java key object is wrapped through the IPublicKey interface type, matching the
			// managed overload it is passed to.
			global::Java.Security.IPublicKey? publicKey = global::Java.Lang.Object.GetObject<Java.Security.IPublicKey> (native_publicKey, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Build (publicKey));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator.jcajce']/class[@name='JcaContentVerifierProviderBuilder']/method[@name='build' and count(parameter)=1 and parameter[1][@type='java.security.PublicKey']]"
		[global::Android.Runtime.Register ("build", "(Ljava/security/PublicKey;)Lorg/spongycastle/operator/ContentVerifierProvider;", "GetBuild_Ljava_security_PublicKey_Handler")]
		public virtual unsafe global::Org.Spongycastle.Operator.IContentVerifierProvider Build (global::Java.Security.IPublicKey? publicKey)
		{
			// Selects the java.security.PublicKey overload; which managed Build runs is fixed at
			// compile time by the argument's static type, and that choice decides which Java
			// method is called.
			const string __id = "build.(Ljava/security/PublicKey;)Lorg/spongycastle/operator/ContentVerifierProvider;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (publicKey == null ? IntPtr.Zero : ((global::Java.Lang.Object) publicKey).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __retVal = global::Java.Lang.Object.GetObject<Org.Spongycastle.Operator.IContentVerifierProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps publicKey alive through the Java call.
			GC.KeepAlive (publicKey);
			return __retVal;
		}

		static Delegate cb_build_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_;
#pragma warning disable 0169
		static Delegate GetBuild_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Handler ()
		{
			if (cb_build_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_ == null)
				cb_build_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Build_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_);
			return cb_build_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_;
		}

		static IntPtr n_Build_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_publicKey)
		{
			JcaContentVerifierProviderBuilder __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Operator.Jcajce.JcaContentVerifierProviderBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Here the handle is wrapped as a SubjectPublicKeyInfo peer, matching the signature of
			// this overload.
			global::Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo? publicKey = global::Java.Lang.Object.GetObject<Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo> (native_publicKey, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Build (publicKey));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator.jcajce']/class[@name='JcaContentVerifierProviderBuilder']/method[@name='build' and count(parameter)=1 and parameter[1][@type='org.spongycastle.asn1.x509.SubjectPublicKeyInfo']]"
		[global::Android.Runtime.Register ("build", "(Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;)Lorg/spongycastle/operator/ContentVerifierProvider;", "GetBuild_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Handler")]
		public virtual unsafe global::Org.Spongycastle.Operator.IContentVerifierProvider Build (global::Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo? publicKey)
		{
			// Selects the overload taking an ASN.1 SubjectPublicKeyInfo structure rather than a
			// java.security key object.
			const string __id = "build.(Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;)Lorg/spongycastle/operator/ContentVerifierProvider;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Null is sent as a zero handle, as in the other overloads.
			__args [0] = new JniArgumentValue (publicKey == null ? IntPtr.Zero : ((global::Java.Lang.Object) publicKey).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __retVal = global::Java.Lang.Object.GetObject<Org.Spongycastle.Operator.IContentVerifierProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps publicKey reachable until the Java call returns.
			GC.KeepAlive (publicKey);
			return __retVal;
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
			JcaContentVerifierProviderBuilder __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Operator.Jcajce.JcaContentVerifierProviderBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming handle is wrapped as an X509CertificateHolder peer without taking
			// ownership.
			global::Org.Spongycastle.Cert.X509CertificateHolder? certHolder = global::Java.Lang.Object.GetObject<Org.Spongycastle.Cert.X509CertificateHolder> (native_certHolder, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Build (certHolder));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator.jcajce']/class[@name='JcaContentVerifierProviderBuilder']/method[@name='build' and count(parameter)=1 and parameter[1][@type='org.spongycastle.cert.X509CertificateHolder']]"
		[global::Android.Runtime.Register ("build", "(Lorg/spongycastle/cert/X509CertificateHolder;)Lorg/spongycastle/operator/ContentVerifierProvider;", "GetBuild_Lorg_spongycastle_cert_X509CertificateHolder_Handler")]
		public virtual unsafe global::Org.Spongycastle.Operator.IContentVerifierProvider Build (global::Org.Spongycastle.Cert.X509CertificateHolder? certHolder)
		{
			// Selects the X509CertificateHolder overload, the certificate type from the
			// org.spongycastle.cert package as opposed to the java.security.cert one above.
			const string __id = "build.(Lorg/spongycastle/cert/X509CertificateHolder;)Lorg/spongycastle/operator/ContentVerifierProvider;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (certHolder == null ? IntPtr.Zero : ((global::Java.Lang.Object) certHolder).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __retVal = global::Java.Lang.Object.GetObject<Org.Spongycastle.Operator.IContentVerifierProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps certHolder alive across the Java call.
			GC.KeepAlive (certHolder);
			return __retVal;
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
			JcaContentVerifierProviderBuilder __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Operator.Jcajce.JcaContentVerifierProviderBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the text; a Java null yields null despite the null-forgiving mark,
			// which only affects compiler warnings.
			string? providerName = JNIEnv.GetString (native_providerName, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetProvider (providerName));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator.jcajce']/class[@name='JcaContentVerifierProviderBuilder']/method[@name='setProvider' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setProvider", "(Ljava/lang/String;)Lorg/spongycastle/operator/jcajce/JcaContentVerifierProviderBuilder;", "GetSetProvider_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Spongycastle.Operator.Jcajce.JcaContentVerifierProviderBuilder SetProvider (string? providerName)
		{
			// Local Java string for the name, released in the finally even if the call throws.
			var native_providerName = JNIEnv.NewString (providerName);
			const string __id = "setProvider.(Ljava/lang/String;)Lorg/spongycastle/operator/jcajce/JcaContentVerifierProviderBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_providerName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps and returns whatever builder the Java method returned, so calls can be
				// chained.
				return global::Java.Lang.Object.GetObject<Org.Spongycastle.Operator.Jcajce.JcaContentVerifierProviderBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes only the argument string; the returned reference is already owned by the
				// wrapper.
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
			JcaContentVerifierProviderBuilder __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Operator.Jcajce.JcaContentVerifierProviderBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Java null provider arrives here as a managed null.
			global::Java.Security.Provider? provider = global::Java.Lang.Object.GetObject<Java.Security.Provider> (native_provider, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetProvider (provider));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator.jcajce']/class[@name='JcaContentVerifierProviderBuilder']/method[@name='setProvider' and count(parameter)=1 and parameter[1][@type='java.security.Provider']]"
		[global::Android.Runtime.Register ("setProvider", "(Ljava/security/Provider;)Lorg/spongycastle/operator/jcajce/JcaContentVerifierProviderBuilder;", "GetSetProvider_Ljava_security_Provider_Handler")]
		public virtual unsafe global::Org.Spongycastle.Operator.Jcajce.JcaContentVerifierProviderBuilder? SetProvider (global::Java.Security.Provider? provider)
		{
			const string __id = "setProvider.(Ljava/security/Provider;)Lorg/spongycastle/operator/jcajce/JcaContentVerifierProviderBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null provider becomes a zero handle; no local reference is created, so no cleanup
			// block is needed.
			__args [0] = new JniArgumentValue (provider == null ? IntPtr.Zero : ((global::Java.Lang.Object) provider).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __retVal = global::Java.Lang.Object.GetObject<Org.Spongycastle.Operator.Jcajce.JcaContentVerifierProviderBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps provider reachable until the Java call has used its handle.
			GC.KeepAlive (provider);
			return __retVal;
		}
		
	}
}
