/*
 * Exposes the Java PEM key converter to .NET by forwarding each call over JNI. Public methods turn
 * managed arguments into JNI handles, with null sent as a zero handle. They then invoke the Java
 * method named by a name-plus-signature key through the shared _members table and wrap the
 * returned reference as a managed object. Each method is paired with a lazily built delegate and a
 * static n_ callback, so a Java call on an instance whose managed type overrides the method
 * reaches that override. A constructor must create or attach the Java peer before any method is
 * used.
 */
using System;
using System.Linq;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Openssl.Jcajce{
		/// <summary>
		/// <para>General purpose converter for making JCA objects from objects encoded in OpenSSL PEM format.</para>
		/// </summary>
		/// <java-name>
		/// org/spongycastle/openssl/jcajce/JcaPEMKeyConverter
		/// </java-name>
		[global::Android.Runtime.Register ("org/spongycastle/openssl/jcajce/JcaPEMKeyConverter", DoNotGenerateAcw=true)]
		public partial class JcaPEMKeyConverter : global::Java.Lang.Object {

			/// <summary>
			/// Single per-class table of JNI members for the Java class; every constructor,
			/// property and method here resolves the class handle and method IDs through it, keyed
			/// by the __id strings below.
			/// </summary>
			internal new static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/openssl/jcajce/JcaPEMKeyConverter", typeof (global::Org.Spongycastle.Openssl.Jcajce.JcaPEMKeyConverter));

			/// <summary>
			/// Raw handle of the Java class, read from the same shared table.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Overrides the base table so instance calls made through the base type use this
			/// class's lookups.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Together with ThresholdType, tells the base Java.Lang.Object which Java class and
			/// managed type this binding stands for.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object instead of creating one; transfer says whether this
			/// wrapper takes over the given reference, and GetObject relies on such a constructor
			/// when a Java object has no managed wrapper yet.
			/// </summary>
			protected JcaPEMKeyConverter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.openssl.jcajce']/class[@name='JcaPEMKeyConverter']/constructor[@name='JcaPEMKeyConverter' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe JcaPEMKeyConverter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base call leaves no handle, so a non-zero handle means a Java peer is
				// already attached and creating a second Java object must be skipped.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// Allocates the Java object for this instance's runtime type, which may be a
				// managed subclass rather than the bound class, using the no-argument signature.
				global::Java.Interop.JniObjectReference native___object = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// Binds the new reference to this wrapper, taking over the local reference so it
				// is not leaked.
				SetHandle (native___object.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor only after the handle is set, so the
				// object is already tied to this wrapper while the constructor executes.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Cached delegate for the getKeyPair callback; stays null until the handler below is
			/// first asked for it.
			/// </summary>
			static global::System.Delegate? cb_getKeyPair_Lorg_spongycastle_openssl_PEMKeyPair_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on GetKeyPair; builds the JNI-callable delegate once
			/// and returns the same instance on later calls.
			/// </summary>
			static global::System.Delegate GetGetKeyPair_Lorg_spongycastle_openssl_PEMKeyPair_Handler ()
			{
				if (cb_getKeyPair_Lorg_spongycastle_openssl_PEMKeyPair_ == null)
					cb_getKeyPair_Lorg_spongycastle_openssl_PEMKeyPair_ = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetKeyPair_Lorg_spongycastle_openssl_PEMKeyPair_);
				return cb_getKeyPair_Lorg_spongycastle_openssl_PEMKeyPair_;
			}

			/// <summary>
			/// Entry point when Java calls getKeyPair on an instance with a managed override:
			/// resolves the managed instance and argument without taking over Java's references,
			/// calls the virtual method, and hands back a fresh local reference, zero for a null
			/// result.
			/// </summary>
			static IntPtr n_GetKeyPair_Lorg_spongycastle_openssl_PEMKeyPair_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyPair)
			{
				global::Org.Spongycastle.Openssl.Jcajce.JcaPEMKeyConverter __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Openssl.Jcajce.JcaPEMKeyConverter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Org.Spongycastle.Openssl.PEMKeyPair? keyPair = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Openssl.PEMKeyPair> (native_keyPair, JniHandleOwnership.DoNotTransfer);
				global::Java.Security.KeyPair? __ret = __this.GetKeyPair (keyPair);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// The Java name and JNI signature must match the Java method exactly, or the lookup by
			/// __id fails.
			/// </summary>
			[Register ("getKeyPair", "(Lorg/spongycastle/openssl/PEMKeyPair;)Ljava/security/KeyPair;", "GetGetKeyPair_Lorg_spongycastle_openssl_PEMKeyPair_Handler")]
			public virtual unsafe global::Java.Security.KeyPair? GetKeyPair (global::Org.Spongycastle.Openssl.PEMKeyPair? keyPair)
			{
				// Lookup key for _members: method name, a dot, then the JNI signature.
				const string __id = "getKeyPair.(Lorg/spongycastle/openssl/PEMKeyPair;)Ljava/security/KeyPair;";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null key pair goes out as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((keyPair == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keyPair).Handle);
				// Invokes getKeyPair and takes over the returned local reference while wrapping
				// it; a zero result comes back as null.
				global::Java.Security.KeyPair? __retval = global::Java.Lang.Object.GetObject<global::Java.Security.KeyPair> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				// Keeps the argument's wrapper reachable until the Java call has returned, so its
				// Java reference cannot be released mid-call.
				GC.KeepAlive (keyPair);
				return __retval;
			}

			static global::System.Delegate? cb_getPrivateKey_Lorg_spongycastle_asn1_pkcs_PrivateKeyInfo_;
#pragma warning disable 0169
			static global::System.Delegate GetGetPrivateKey_Lorg_spongycastle_asn1_pkcs_PrivateKeyInfo_Handler ()
			{
				if (cb_getPrivateKey_Lorg_spongycastle_asn1_pkcs_PrivateKeyInfo_ == null)
					cb_getPrivateKey_Lorg_spongycastle_asn1_pkcs_PrivateKeyInfo_ = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPrivateKey_Lorg_spongycastle_asn1_pkcs_PrivateKeyInfo_);
				return cb_getPrivateKey_Lorg_spongycastle_asn1_pkcs_PrivateKeyInfo_;
			}

			/// <summary>
			/// Same callback path as n_GetKeyPair, for getPrivateKey: a PrivateKeyInfo comes in and
			/// a private key goes back to Java as a new local reference.
			/// </summary>
			static IntPtr n_GetPrivateKey_Lorg_spongycastle_asn1_pkcs_PrivateKeyInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_privateKeyInfo)
			{
				global::Org.Spongycastle.Openssl.Jcajce.JcaPEMKeyConverter __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Openssl.Jcajce.JcaPEMKeyConverter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Org.Spongycastle.Asn1.Pkcs.PrivateKeyInfo? privateKeyInfo = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.Pkcs.PrivateKeyInfo> (native_privateKeyInfo, JniHandleOwnership.DoNotTransfer);
				global::Java.Security.IPrivateKey? __ret = __this.GetPrivateKey (privateKeyInfo);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			[Register ("getPrivateKey", "(Lorg/spongycastle/asn1/pkcs/PrivateKeyInfo;)Ljava/security/PrivateKey;", "GetGetPrivateKey_Lorg_spongycastle_asn1_pkcs_PrivateKeyInfo_Handler")]
			public virtual unsafe global::Java.Security.IPrivateKey? GetPrivateKey (global::Org.Spongycastle.Asn1.Pkcs.PrivateKeyInfo? privateKeyInfo)
			{
				const string __id = "getPrivateKey.(Lorg/spongycastle/asn1/pkcs/PrivateKeyInfo;)Ljava/security/PrivateKey;";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null input maps to a zero handle, as in the other methods.
				__args [0] = new JniArgumentValue ((privateKeyInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) privateKeyInfo).Handle);
				// The returned reference is wrapped as the IPrivateKey interface type, with
				// ownership of the local reference taken over.
				global::Java.Security.IPrivateKey? __retval = global::Java.Lang.Object.GetObject<global::Java.Security.IPrivateKey> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (privateKeyInfo);
				return __retval;
			}

			static global::System.Delegate? cb_getPublicKey_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_;
#pragma warning disable 0169
			static global::System.Delegate GetGetPublicKey_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Handler ()
			{
				if (cb_getPublicKey_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_ == null)
					cb_getPublicKey_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_ = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPublicKey_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_);
				return cb_getPublicKey_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_;
			}

			/// <summary>
			/// Callback for getPublicKey from Java; resolves the SubjectPublicKeyInfo argument,
			/// runs the managed method and returns its result as a local reference.
			/// </summary>
			static IntPtr n_GetPublicKey_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_publicKeyInfo)
			{
				global::Org.Spongycastle.Openssl.Jcajce.JcaPEMKeyConverter __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Openssl.Jcajce.JcaPEMKeyConverter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo? publicKeyInfo = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo> (native_publicKeyInfo, JniHandleOwnership.DoNotTransfer);
				global::Java.Security.IPublicKey? __ret = __this.GetPublicKey (publicKeyInfo);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			[Register ("getPublicKey", "(Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;)Ljava/security/PublicKey;", "GetGetPublicKey_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Handler")]
			public virtual unsafe global::Java.Security.IPublicKey? GetPublicKey (global::Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo? publicKeyInfo)
			{
				const string __id = "getPublicKey.(Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;)Ljava/security/PublicKey;";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((publicKeyInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) publicKeyInfo).Handle);
				// Wraps the Java result as IPublicKey; a zero handle yields null.
				global::Java.Security.IPublicKey? __retval = global::Java.Lang.Object.GetObject<global::Java.Security.IPublicKey> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (publicKeyInfo);
				return __retval;
			}

			static global::System.Delegate? cb_setProvider_Ljava_lang_String_;
#pragma warning disable 0169
			static global::System.Delegate GetSetProvider_Ljava_lang_String_Handler ()
			{
				if (cb_setProvider_Ljava_lang_String_ == null)
					cb_setProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProvider_Ljava_lang_String_);
				return cb_setProvider_Ljava_lang_String_;
			}

			/// <summary>
			/// Callback for the string overload: the Java string is converted to a managed string
			/// before the virtual SetProvider runs.
			/// </summary>
			static IntPtr n_SetProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_providerName)
			{
				global::Org.Spongycastle.Openssl.Jcajce.JcaPEMKeyConverter __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Openssl.Jcajce.JcaPEMKeyConverter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? providerName = JNIEnv.GetString (native_providerName, JniHandleOwnership.DoNotTransfer);
				global::Org.Spongycastle.Openssl.Jcajce.JcaPEMKeyConverter? __ret = __this.SetProvider (providerName);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			[Register ("setProvider", "(Ljava/lang/String;)Lorg/spongycastle/openssl/jcajce/JcaPEMKeyConverter;", "GetSetProvider_Ljava_lang_String_Handler")]
			public virtual unsafe global::Org.Spongycastle.Openssl.Jcajce.JcaPEMKeyConverter? SetProvider (string? providerName)
			{
				const string __id = "setProvider.(Ljava/lang/String;)Lorg/spongycastle/openssl/jcajce/JcaPEMKeyConverter;";

				// Creates a Java string for the name as a local reference owned by this method.
				var native_providerName = JNIEnv.NewString (providerName);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_providerName);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wraps whichever converter Java returns, taking over its local reference.
					return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Openssl.Jcajce.JcaPEMKeyConverter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes the string reference in every case, including when the Java call
					// throws, since JNI local references are limited.
					JNIEnv.DeleteLocalRef (native_providerName);
				}
			}

			static global::System.Delegate? cb_setProvider_Ljava_security_Provider_;
#pragma warning disable 0169
			static global::System.Delegate GetSetProvider_Ljava_security_Provider_Handler ()
			{
				if (cb_setProvider_Ljava_security_Provider_ == null)
					cb_setProvider_Ljava_security_Provider_ = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProvider_Ljava_security_Provider_);
				return cb_setProvider_Ljava_security_Provider_;
			}

			/// <summary>
			/// Callback for the Provider overload; resolves the Java provider object to its managed
			/// wrapper before dispatching.
			/// </summary>
			static IntPtr n_SetProvider_Ljava_security_Provider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_provider)
			{
				global::Org.Spongycastle.Openssl.Jcajce.JcaPEMKeyConverter __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Openssl.Jcajce.JcaPEMKeyConverter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Security.Provider? provider = global::Java.Lang.Object.GetObject<global::Java.Security.Provider> (native_provider, JniHandleOwnership.DoNotTransfer);
				global::Org.Spongycastle.Openssl.Jcajce.JcaPEMKeyConverter? __ret = __this.SetProvider (provider);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			[Register ("setProvider", "(Ljava/security/Provider;)Lorg/spongycastle/openssl/jcajce/JcaPEMKeyConverter;", "GetSetProvider_Ljava_security_Provider_Handler")]
			public virtual unsafe global::Org.Spongycastle.Openssl.Jcajce.JcaPEMKeyConverter? SetProvider (global::Java.Security.Provider? provider)
			{
				const string __id = "setProvider.(Ljava/security/Provider;)Lorg/spongycastle/openssl/jcajce/JcaPEMKeyConverter;";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null provider is sent as a Java null.
				__args [0] = new JniArgumentValue ((provider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) provider).Handle);
				global::Org.Spongycastle.Openssl.Jcajce.JcaPEMKeyConverter? __retval = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Openssl.Jcajce.JcaPEMKeyConverter> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				// Keeps the provider wrapper alive until the Java call has returned.
				GC.KeepAlive (provider);
				return __retval;
			}

		}
}
