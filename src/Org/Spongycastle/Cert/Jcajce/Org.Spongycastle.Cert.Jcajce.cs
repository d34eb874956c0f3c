/*
 * Exposes three Java classes from the org.spongycastle.cert.jcajce package to managed code: a
 * builder that gathers certificates, CRLs, stores, a provider and a type and then yields a
 * java.security.cert.CertStore, a CRL store created from a managed collection, and a helper with
 * static issuer and subject lookups for an X509Certificate. Each managed method turns its
 * arguments into JNI values, calls the Java member named by its "name.signature" id through the
 * class's shared _members table, and wraps the returned local reference in a managed object. The
 * builder's virtual methods also have static n_ callbacks so Java can reach managed overrides, and
 * its Add and Set methods return a builder, which lets calls be chained before Build.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Org.Spongycastle.Cert.Jcajce {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.cert.jcajce']/class[@name='JcaCertStoreBuilder']"
	[global::Android.Runtime.Register ("org/spongycastle/cert/jcajce/JcaCertStoreBuilder", DoNotGenerateAcw=true)]
	public class JcaCertStoreBuilder : global::Java.Lang.Object {
		/// <summary>
		/// Gives the JNI handle of the Java class object, taken from the peer table rather than
		/// looked up by name on each access.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this class's own member table, so lookups by id resolve against
		/// JcaCertStoreBuilder and not against a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares ThresholdClass and ThresholdType with the instance's actual type
		/// when it chooses how to dispatch a call, so a managed subclass does not loop back into
		/// its own override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Shared by every instance and by the static callbacks; it caches the Java class reference
		/// and the method and constructor IDs resolved from the id strings.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cert/jcajce/JcaCertStoreBuilder", typeof (JcaCertStoreBuilder));

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or only borrows it.
		/// </summary>
		protected JcaCertStoreBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.cert.jcajce']/class[@name='JcaCertStoreBuilder']/constructor[@name='JcaCertStoreBuilder' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe JcaCertStoreBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists, for example when Java created
			// it and the runtime is building the managed side, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// The "()V" descriptor means no arguments and a void return, which selects the Java
			// no-argument constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The new local reference is handed over to this wrapper, which keeps its own
			// reference from here on.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs after SetHandle because the constructor call needs the handle that was just
			// stored.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Caches the delegate Java calls for addCRL; it stays null until the runtime first asks
		/// for the handler.
		/// </summary>
		static Delegate cb_addCRL_Lorg_spongycastle_cert_X509CRLHolder_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AddCRL; the runtime calls it when it binds the Java
		/// method to managed code and gets the cached delegate, creating it on first use.
		/// </summary>
		static Delegate GetAddCRL_Lorg_spongycastle_cert_X509CRLHolder_Handler ()
		{
			if (cb_addCRL_Lorg_spongycastle_cert_X509CRLHolder_ == null)
				cb_addCRL_Lorg_spongycastle_cert_X509CRLHolder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddCRL_Lorg_spongycastle_cert_X509CRLHolder_);
			return cb_addCRL_Lorg_spongycastle_cert_X509CRLHolder_;
		}

		/// <summary>
		/// Entry point from Java: both handles are borrowed, so they are wrapped with DoNotTransfer
		/// and the call goes through the virtual AddCRL, which reaches any managed override.
		/// </summary>
		static IntPtr n_AddCRL_Lorg_spongycastle_cert_X509CRLHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_crl)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Cert.Jcajce.JcaCertStoreBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var crl = global::Java.Lang.Object.GetObject<Org.Spongycastle.Cert.X509CRLHolder> (native_crl, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new local reference, the form a native method has to
			// return to Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddCRL (crl));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert.jcajce']/class[@name='JcaCertStoreBuilder']/method[@name='addCRL' and count(parameter)=1 and parameter[1][@type='org.spongycastle.cert.X509CRLHolder']]"
		[Register ("addCRL", "(Lorg/spongycastle/cert/X509CRLHolder;)Lorg/spongycastle/cert/jcajce/JcaCertStoreBuilder;", "GetAddCRL_Lorg_spongycastle_cert_X509CRLHolder_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cert.Jcajce.JcaCertStoreBuilder AddCRL (global::Org.Spongycastle.Cert.X509CRLHolder crl)
		{
			// The id joins the Java method name and its JNI descriptor: one X509CRLHolder argument
			// and a JcaCertStoreBuilder return value.
			const string __id = "addCRL.(Lorg/spongycastle/cert/X509CRLHolder;)Lorg/spongycastle/cert/jcajce/JcaCertStoreBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null crl is passed as a null Java reference (IntPtr.Zero) rather than throwing
				// here.
				__args [0] = new JniArgumentValue (crl == null ? IntPtr.Zero : ((global::Java.Lang.Object) crl).Handle);
				// Dispatches virtually on the Java object, so a Java subclass's addCRL would run.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned local reference is taken over by the wrapper that GetObject
				// produces.
				return global::Java.Lang.Object.GetObject<Org.Spongycastle.Cert.Jcajce.JcaCertStoreBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps crl from being collected, and its Java reference from being released,
				// until the Java call has returned.
				GC.KeepAlive (crl);
			}
		}

		/// <summary>
		/// Same lazily filled cache as the addCRL delegate, here for addCRLs.
		/// </summary>
		static Delegate cb_addCRLs_Lorg_spongycastle_util_Store_;
#pragma warning disable 0169
		static Delegate GetAddCRLs_Lorg_spongycastle_util_Store_Handler ()
		{
			if (cb_addCRLs_Lorg_spongycastle_util_Store_ == null)
				cb_addCRLs_Lorg_spongycastle_util_Store_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddCRLs_Lorg_spongycastle_util_Store_);
			return cb_addCRLs_Lorg_spongycastle_util_Store_;
		}

		/// <summary>
		/// Wraps the borrowed store handle as the IStore interface before calling the managed
		/// AddCRLs.
		/// </summary>
		static IntPtr n_AddCRLs_Lorg_spongycastle_util_Store_ (IntPtr jnienv, IntPtr native__this, IntPtr native_crlStore)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Cert.Jcajce.JcaCertStoreBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var crlStore = global::Java.Lang.Object.GetObject<Org.Spongycastle.Util.IStore> (native_crlStore, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddCRLs (crlStore));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert.jcajce']/class[@name='JcaCertStoreBuilder']/method[@name='addCRLs' and count(parameter)=1 and parameter[1][@type='org.spongycastle.util.Store']]"
		[Register ("addCRLs", "(Lorg/spongycastle/util/Store;)Lorg/spongycastle/cert/jcajce/JcaCertStoreBuilder;", "GetAddCRLs_Lorg_spongycastle_util_Store_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cert.Jcajce.JcaCertStoreBuilder AddCRLs (global::Org.Spongycastle.Util.IStore crlStore)
		{
			// The descriptor takes org.spongycastle.util.Store, which IStore stands for on the
			// managed side.
			const string __id = "addCRLs.(Lorg/spongycastle/util/Store;)Lorg/spongycastle/cert/jcajce/JcaCertStoreBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The interface is cast to Java.Lang.Object to reach its JNI handle; a null store
				// is sent as IntPtr.Zero.
				__args [0] = new JniArgumentValue (crlStore == null ? IntPtr.Zero : ((global::Java.Lang.Object) crlStore).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Org.Spongycastle.Cert.Jcajce.JcaCertStoreBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed store alive for the whole Java call.
				GC.KeepAlive (crlStore);
			}
		}

		/// <summary>
		/// Delegate cache for the addCertificate callback, set up on first request.
		/// </summary>
		static Delegate cb_addCertificate_Lorg_spongycastle_cert_X509CertificateHolder_;
#pragma warning disable 0169
		static Delegate GetAddCertificate_Lorg_spongycastle_cert_X509CertificateHolder_Handler ()
		{
			if (cb_addCertificate_Lorg_spongycastle_cert_X509CertificateHolder_ == null)
				cb_addCertificate_Lorg_spongycastle_cert_X509CertificateHolder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddCertificate_Lorg_spongycastle_cert_X509CertificateHolder_);
			return cb_addCertificate_Lorg_spongycastle_cert_X509CertificateHolder_;
		}

		/// <summary>
		/// Wraps the borrowed certificate holder and forwards it to the virtual AddCertificate,
		/// then returns the result as a local reference.
		/// </summary>
		static IntPtr n_AddCertificate_Lorg_spongycastle_cert_X509CertificateHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cert)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Cert.Jcajce.JcaCertStoreBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var cert = global::Java.Lang.Object.GetObject<Org.Spongycastle.Cert.X509CertificateHolder> (native_cert, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddCertificate (cert));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert.jcajce']/class[@name='JcaCertStoreBuilder']/method[@name='addCertificate' and count(parameter)=1 and parameter[1][@type='org.spongycastle.cert.X509CertificateHolder']]"
		[Register ("addCertificate", "(Lorg/spongycastle/cert/X509CertificateHolder;)Lorg/spongycastle/cert/jcajce/JcaCertStoreBuilder;", "GetAddCertificate_Lorg_spongycastle_cert_X509CertificateHolder_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cert.Jcajce.JcaCertStoreBuilder AddCertificate (global::Org.Spongycastle.Cert.X509CertificateHolder cert)
		{
			// One X509CertificateHolder argument, builder return value.
			const string __id = "addCertificate.(Lorg/spongycastle/cert/X509CertificateHolder;)Lorg/spongycastle/cert/jcajce/JcaCertStoreBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null cert is sent as a null Java reference.
				__args [0] = new JniArgumentValue (cert == null ? IntPtr.Zero : ((global::Java.Lang.Object) cert).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Org.Spongycastle.Cert.Jcajce.JcaCertStoreBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps cert reachable until Java has finished with its handle.
				GC.KeepAlive (cert);
			}
		}

		/// <summary>
		/// Delegate cache for the addCertificates callback.
		/// </summary>
		static Delegate cb_addCertificates_Lorg_spongycastle_util_Store_;
#pragma warning disable 0169
		static Delegate GetAddCertificates_Lorg_spongycastle_util_Store_Handler ()
		{
			if (cb_addCertificates_Lorg_spongycastle_util_Store_ == null)
				cb_addCertificates_Lorg_spongycastle_util_Store_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddCertificates_Lorg_spongycastle_util_Store_);
			return cb_addCertificates_Lorg_spongycastle_util_Store_;
		}

		/// <summary>
		/// Forwards a Java call of addCertificates to the managed AddCertificates, wrapping the
		/// store argument as IStore.
		/// </summary>
		static IntPtr n_AddCertificates_Lorg_spongycastle_util_Store_ (IntPtr jnienv, IntPtr native__this, IntPtr native_certStore)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Cert.Jcajce.JcaCertStoreBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var certStore = global::Java.Lang.Object.GetObject<Org.Spongycastle.Util.IStore> (native_certStore, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddCertificates (certStore));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert.jcajce']/class[@name='JcaCertStoreBuilder']/method[@name='addCertificates' and count(parameter)=1 and parameter[1][@type='org.spongycastle.util.Store']]"
		[Register ("addCertificates", "(Lorg/spongycastle/util/Store;)Lorg/spongycastle/cert/jcajce/JcaCertStoreBuilder;", "GetAddCertificates_Lorg_spongycastle_util_Store_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cert.Jcajce.JcaCertStoreBuilder AddCertificates (global::Org.Spongycastle.Util.IStore certStore)
		{
			// One Store argument, builder return value, the same shape as addCRLs.
			const string __id = "addCertificates.(Lorg/spongycastle/util/Store;)Lorg/spongycastle/cert/jcajce/JcaCertStoreBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (certStore == null ? IntPtr.Zero : ((global::Java.Lang.Object) certStore).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Org.Spongycastle.Cert.Jcajce.JcaCertStoreBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps certStore alive across the JNI call.
				GC.KeepAlive (certStore);
			}
		}

		/// <summary>
		/// Delegate cache for build, which takes no arguments, hence the two-pointer Func below.
		/// </summary>
		static Delegate cb_build;
#pragma warning disable 0169
		static Delegate GetBuildHandler ()
		{
			if (cb_build == null)
				cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
			return cb_build;
		}

		/// <summary>
		/// Only the environment and the target object come in, because build has no parameters.
		/// </summary>
		static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Cert.Jcajce.JcaCertStoreBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Build ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert.jcajce']/class[@name='JcaCertStoreBuilder']/method[@name='build' and count(parameter)=0]"
		[Register ("build", "()Ljava/security/cert/CertStore;", "GetBuildHandler")]
		public virtual unsafe global::Java.Security.Cert.CertStore Build ()
		{
			// The descriptor "()Ljava/security/cert/CertStore;" means no arguments and a CertStore
			// return value.
			const string __id = "build.()Ljava/security/cert/CertStore;";
			try {
				// No argument array is needed, so null is passed.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the Java result as a CertStore; the builder's own type is not returned
				// here, so Build ends a call chain.
				return global::Java.Lang.Object.GetObject<Java.Security.Cert.CertStore> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the String overload of setProvider.
		/// </summary>
		static Delegate cb_setProvider_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetProvider_Ljava_lang_String_Handler ()
		{
			if (cb_setProvider_Ljava_lang_String_ == null)
				cb_setProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProvider_Ljava_lang_String_);
			return cb_setProvider_Ljava_lang_String_;
		}

		/// <summary>
		/// Turns the borrowed Java string into a managed string before calling SetProvider(string).
		/// </summary>
		static IntPtr n_SetProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_providerName)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Cert.Jcajce.JcaCertStoreBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the caller's local reference to Java, which owns it.
			var providerName = JNIEnv.GetString (native_providerName, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetProvider (providerName));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert.jcajce']/class[@name='JcaCertStoreBuilder']/method[@name='setProvider' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setProvider", "(Ljava/lang/String;)Lorg/spongycastle/cert/jcajce/JcaCertStoreBuilder;", "GetSetProvider_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cert.Jcajce.JcaCertStoreBuilder SetProvider (string providerName)
		{
			const string __id = "setProvider.(Ljava/lang/String;)Lorg/spongycastle/cert/jcajce/JcaCertStoreBuilder;";
			// Makes a Java string from the managed one; this local reference belongs to this
			// method.
			IntPtr native_providerName = JNIEnv.NewString (providerName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_providerName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Org.Spongycastle.Cert.Jcajce.JcaCertStoreBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the local string reference whether or not the call threw, so repeated
				// calls do not pile up local references.
				JNIEnv.DeleteLocalRef (native_providerName);
			}
		}

		/// <summary>
		/// Delegate cache for the Provider overload of setProvider; it is kept apart from the
		/// String overload because the two signatures differ.
		/// </summary>
		static Delegate cb_setProvider_Ljava_security_Provider_;
#pragma warning disable 0169
		static Delegate GetSetProvider_Ljava_security_Provider_Handler ()
		{
			if (cb_setProvider_Ljava_security_Provider_ == null)
				cb_setProvider_Ljava_security_Provider_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProvider_Ljava_security_Provider_);
			return cb_setProvider_Ljava_security_Provider_;
		}

		/// <summary>
		/// Wraps the borrowed java.security.Provider and calls the managed SetProvider(Provider)
		/// overload.
		/// </summary>
		static IntPtr n_SetProvider_Ljava_security_Provider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_provider)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Cert.Jcajce.JcaCertStoreBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var provider = global::Java.Lang.Object.GetObject<Java.Security.Provider> (native_provider, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetProvider (provider));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert.jcajce']/class[@name='JcaCertStoreBuilder']/method[@name='setProvider' and count(parameter)=1 and parameter[1][@type='java.security.Provider']]"
		[Register ("setProvider", "(Ljava/security/Provider;)Lorg/spongycastle/cert/jcajce/JcaCertStoreBuilder;", "GetSetProvider_Ljava_security_Provider_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cert.Jcajce.JcaCertStoreBuilder SetProvider (global::Java.Security.Provider provider)
		{
			// The descriptor picks the Provider overload; the name alone would not tell the two
			// setProvider methods apart.
			const string __id = "setProvider.(Ljava/security/Provider;)Lorg/spongycastle/cert/jcajce/JcaCertStoreBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null provider is sent as IntPtr.Zero.
				__args [0] = new JniArgumentValue (provider == null ? IntPtr.Zero : ((global::Java.Lang.Object) provider).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Org.Spongycastle.Cert.Jcajce.JcaCertStoreBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the provider wrapper alive until the call returns.
				GC.KeepAlive (provider);
			}
		}

		/// <summary>
		/// Delegate cache for the setType callback.
		/// </summary>
		static Delegate cb_setType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetType_Ljava_lang_String_Handler ()
		{
			if (cb_setType_Ljava_lang_String_ == null)
				cb_setType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetType_Ljava_lang_String_);
			return cb_setType_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed type string and forwards it to SetType.
		/// </summary>
		static IntPtr n_SetType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Cert.Jcajce.JcaCertStoreBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetType (type));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert.jcajce']/class[@name='JcaCertStoreBuilder']/method[@name='setType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setType", "(Ljava/lang/String;)Lorg/spongycastle/cert/jcajce/JcaCertStoreBuilder;", "GetSetType_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cert.Jcajce.JcaCertStoreBuilder SetType (string type)
		{
			const string __id = "setType.(Ljava/lang/String;)Lorg/spongycastle/cert/jcajce/JcaCertStoreBuilder;";
			// The string is copied into a Java string held by a local reference that this method
			// must release.
			IntPtr native_type = JNIEnv.NewString (type);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_type);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Org.Spongycastle.Cert.Jcajce.JcaCertStoreBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the Java string in every case, matching the NewString above.
				JNIEnv.DeleteLocalRef (native_type);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.cert.jcajce']/class[@name='JcaCRLStore']"
	[global::Android.Runtime.Register ("org/spongycastle/cert/jcajce/JcaCRLStore", DoNotGenerateAcw=true)]
	public class JcaCRLStore : global::Org.Spongycastle.Util.CollectionStore {
		/// <summary>
		/// Same peer plumbing as the builder, bound to the JcaCRLStore Java class, which extends
		/// the managed CollectionStore wrapper.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		/// <summary>
		/// Its own member table, so constructor lookups go to JcaCRLStore and not to
		/// CollectionStore.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cert/jcajce/JcaCRLStore", typeof (JcaCRLStore));

		/// <summary>
		/// Wraps an existing Java CRL store reference.
		/// </summary>
		protected JcaCRLStore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.cert.jcajce']/class[@name='JcaCRLStore']/constructor[@name='JcaCRLStore' and count(parameter)=1 and parameter[1][@type='java.util.Collection']]"
		[Register (".ctor", "(Ljava/util/Collection;)V", "")]
		public unsafe JcaCRLStore (global::System.Collections.ICollection collection) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when one is already attached to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed collection into a Java java.util.Collection and returns a local
			// reference that this constructor owns.
			IntPtr native_collection = global::Android.Runtime.JavaCollection.ToLocalJniHandle (collection);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_collection);
				// "(Ljava/util/Collection;)V" selects the one-argument constructor; the arguments
				// go to both the start and the finish step.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Collection;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Collection;)V", this, __args);
			} finally {
				// The Java store has received the collection, so the temporary local reference is
				// freed here, also when construction throws.
				JNIEnv.DeleteLocalRef (native_collection);
				// Keeps the managed collection reachable until the Java constructor has run.
				GC.KeepAlive (collection);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.cert.jcajce']/class[@name='JcaX500NameUtil']"
	[global::Android.Runtime.Register ("org/spongycastle/cert/jcajce/JcaX500NameUtil", DoNotGenerateAcw=true)]
	public class JcaX500NameUtil : global::Java.Lang.Object {
		/// <summary>
		/// Peer plumbing for the JcaX500NameUtil Java class; its static methods below use only
		/// _members, not an instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		/// <summary>
		/// Provides the static method table that GetIssuer and GetSubject call through.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cert/jcajce/JcaX500NameUtil", typeof (JcaX500NameUtil));

		/// <summary>
		/// Wraps an existing Java object of this class.
		/// </summary>
		protected JcaX500NameUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.cert.jcajce']/class[@name='JcaX500NameUtil']/constructor[@name='JcaX500NameUtil' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe JcaX500NameUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Avoids a second Java instance when a handle is already present.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert.jcajce']/class[@name='JcaX500NameUtil']/method[@name='getIssuer' and count(parameter)=1 and parameter[1][@type='java.security.cert.X509Certificate']]"
		[Register ("getIssuer", "(Ljava/security/cert/X509Certificate;)Lorg/spongycastle/asn1/x500/X500Name;", "")]
		public unsafe static global::Org.Spongycastle.Asn1.X500.X500Name GetIssuer (global::Java.Security.Cert.X509Certificate certificate)
		{
			// The id maps an X509Certificate argument to an X500Name result.
			const string __id = "getIssuer.(Ljava/security/cert/X509Certificate;)Lorg/spongycastle/asn1/x500/X500Name;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (certificate == null ? IntPtr.Zero : ((global::Java.Lang.Object) certificate).Handle);
				// A static call: no instance is involved, only the class reference held by
				// _members.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Org.Spongycastle.Asn1.X500.X500Name> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (certificate);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert.jcajce']/class[@name='JcaX500NameUtil']/method[@name='getIssuer' and count(parameter)=2 and parameter[1][@type='org.spongycastle.asn1.x500.X500NameStyle'] and parameter[2][@type='java.security.cert.X509Certificate']]"
		[Register ("getIssuer", "(Lorg/spongycastle/asn1/x500/X500NameStyle;Ljava/security/cert/X509Certificate;)Lorg/spongycastle/asn1/x500/X500Name;", "")]
		public unsafe static global::Org.Spongycastle.Asn1.X500.X500Name GetIssuer (global::Org.Spongycastle.Asn1.X500.IX500NameStyle style, global::Java.Security.Cert.X509Certificate certificate)
		{
			// The two-argument overload takes an X500NameStyle first, then the certificate.
			const string __id = "getIssuer.(Lorg/spongycastle/asn1/x500/X500NameStyle;Ljava/security/cert/X509Certificate;)Lorg/spongycastle/asn1/x500/X500Name;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Either argument may be null and is then sent as IntPtr.Zero, in the same slot
				// order as the descriptor.
				__args [0] = new JniArgumentValue (style == null ? IntPtr.Zero : ((global::Java.Lang.Object) style).Handle);
				__args [1] = new JniArgumentValue (certificate == null ? IntPtr.Zero : ((global::Java.Lang.Object) certificate).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Org.Spongycastle.Asn1.X500.X500Name> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both managed arguments are kept alive until the static call returns.
				GC.KeepAlive (style);
				GC.KeepAlive (certificate);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert.jcajce']/class[@name='JcaX500NameUtil']/method[@name='getSubject' and count(parameter)=1 and parameter[1][@type='java.security.cert.X509Certificate']]"
		[Register ("getSubject", "(Ljava/security/cert/X509Certificate;)Lorg/spongycastle/asn1/x500/X500Name;", "")]
		public unsafe static global::Org.Spongycastle.Asn1.X500.X500Name GetSubject (global::Java.Security.Cert.X509Certificate certificate)
		{
			// Same shape as the one-argument GetIssuer but calls getSubject.
			const string __id = "getSubject.(Ljava/security/cert/X509Certificate;)Lorg/spongycastle/asn1/x500/X500Name;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (certificate == null ? IntPtr.Zero : ((global::Java.Lang.Object) certificate).Handle);
				// Static dispatch; the X500Name result arrives as a local reference that the
				// returned wrapper takes over.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Org.Spongycastle.Asn1.X500.X500Name> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (certificate);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert.jcajce']/class[@name='JcaX500NameUtil']/method[@name='getSubject' and count(parameter)=2 and parameter[1][@type='org.spongycastle.asn1.x500.X500NameStyle'] and parameter[2][@type='java.security.cert.X509Certificate']]"
		[Register ("getSubject", "(Lorg/spongycastle/asn1/x500/X500NameStyle;Ljava/security/cert/X509Certificate;)Lorg/spongycastle/asn1/x500/X500Name;", "")]
		public unsafe static global::Org.Spongycastle.Asn1.X500.X500Name GetSubject (global::Org.Spongycastle.Asn1.X500.IX500NameStyle style, global::Java.Security.Cert.X509Certificate certificate)
		{
			// Style and certificate, in that order, as the descriptor lists them.
			const string __id = "getSubject.(Lorg/spongycastle/asn1/x500/X500NameStyle;Ljava/security/cert/X509Certificate;)Lorg/spongycastle/asn1/x500/X500Name;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (style == null ? IntPtr.Zero : ((global::Java.Lang.Object) style).Handle);
				__args [1] = new JniArgumentValue (certificate == null ? IntPtr.Zero : ((global::Java.Lang.Object) certificate).Handle);
				// Calls the static getSubject with the two marshalled arguments.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Org.Spongycastle.Asn1.X500.X500Name> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps style and certificate reachable through the Java call.
				GC.KeepAlive (style);
				GC.KeepAlive (certificate);
			}
		}

	}
}
