using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Cms.Jcajce {
    /// <summary>
    /// Binds this abstract managed type to the named Java class; DoNotGenerateAcw means no extra
    /// Java wrapper class is produced for this type itself, so the existing Java class serves as
    /// its peer.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("org/spongycastle/cms/jcajce/JceKeyAgreeRecipient", DoNotGenerateAcw=true)]
    public abstract class JceKeyAgreeRecipient : global::Java.Lang.Object, global::Org.Spongycastle.Cms.IKeyAgreeRecipient, global::Org.Spongycastle.Cms.IRecipient {
		/// <summary>
		/// JNI class reference for the Java class, taken from the shared member table; it stays
		/// owned by _members, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the table that resolves the Java constructor, methods and fields used below; the
		/// invoker overrides this with its own table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base peer which class this binding describes,
		/// so it can tell a plain instance of this type from a managed subclass when choosing how
		/// to dispatch a call.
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
		/// Wraps an existing Java object instead of creating one; transfer decides whether this
		/// peer takes over the given reference or makes its own. The invoker's constructor routes
		/// through here.
		/// </summary>
		protected JceKeyAgreeRecipient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{ }

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKeyAgreeRecipient']/constructor[@name='JceKeyAgreeRecipient' and count(parameter)=1 and parameter[1][@type='java.security.PrivateKey']]"
		[Register (".ctor", "(Ljava/security/PrivateKey;)V", "")]
		public unsafe JceKeyAgreeRecipient (global::Java.Security.IPrivateKey? recipientKey) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor taking one PrivateKey; it also serves as the
			// key under which _members caches the resolved constructor.
			const string __id = "(Ljava/security/PrivateKey;)V";

			// A non-zero handle means this peer is already bound to a Java object, as when Java
			// created the object first and then activated the managed peer; creating a second Java
			// instance here would leave one peer with two objects.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null key becomes a zero handle, which Java receives as null.
			__args [0] = new JniArgumentValue (recipientKey == null ? IntPtr.Zero : ((global::Java.Lang.Object) recipientKey).Handle);
			// Passing the runtime type rather than JceKeyAgreeRecipient lets a managed subclass
			// get its own Java class; for such a subclass the object is allocated here and its
			// constructor runs only in FinishCreateInstance.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// Binds the new Java object to this peer and takes over the local reference before the
			// constructor finishes, so any callback made while the Java constructor runs already
			// finds this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps the key's managed peer, and so its handle, alive until the Java constructor
			// has finished using it.
			GC.KeepAlive (recipientKey);
		}

		/// <summary>
		/// Cached callback delegate, null until Java first asks for the handler of
		/// getPrivateKeyAlgorithmIdentifier.
		/// </summary>
		static Delegate? cb_getPrivateKeyAlgorithmIdentifier;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the property's Register attribute, so it is reached by that
		/// name rather than by a direct call. JNINativeWrapper.CreateDelegate wraps the n_ method
		/// so a managed exception is passed back to Java instead of escaping across the native
		/// boundary.
		/// </summary>
		static Delegate GetGetPrivateKeyAlgorithmIdentifierHandler ()
		{
			if (cb_getPrivateKeyAlgorithmIdentifier == null)
				cb_getPrivateKeyAlgorithmIdentifier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPrivateKeyAlgorithmIdentifier);
			return cb_getPrivateKeyAlgorithmIdentifier;
		}

		/// <summary>
		/// Entry point from Java: finds the managed peer for native__this without taking over the
		/// caller's reference, reads the possibly overridden property and returns a new local
		/// reference, which is zero when the property is null.
		/// </summary>
		static IntPtr n_GetPrivateKeyAlgorithmIdentifier (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Cms.Jcajce.JceKeyAgreeRecipient __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKeyAgreeRecipient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PrivateKeyAlgorithmIdentifier);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java's getPrivateKeyAlgorithmIdentifier with virtual dispatch; when a managed
		/// subclass overrides this property, Java comes back to the override through
		/// n_GetPrivateKeyAlgorithmIdentifier.
		/// </summary>
		public unsafe virtual global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? PrivateKeyAlgorithmIdentifier {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKeyAgreeRecipient']/method[@name='getPrivateKeyAlgorithmIdentifier' and count(parameter)=0]"
			[Register ("getPrivateKeyAlgorithmIdentifier", "()Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;", "GetGetPrivateKeyAlgorithmIdentifierHandler")]
			get {
				const string __id = "getPrivateKeyAlgorithmIdentifier.()Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes ownership of the returned local reference; a zero handle,
				// meaning Java returned null, yields null.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached callback delegate for extractSecretKey, filled on first request by the handler
		/// method below.
		/// </summary>
		static Delegate? cb_extractSecretKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Lorg_spongycastle_asn1_ASN1OctetString_arrayB;
#pragma warning disable 0169
		static Delegate GetExtractSecretKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Lorg_spongycastle_asn1_ASN1OctetString_arrayBHandler ()
		{
			if (cb_extractSecretKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Lorg_spongycastle_asn1_ASN1OctetString_arrayB == null)
				cb_extractSecretKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Lorg_spongycastle_asn1_ASN1OctetString_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ExtractSecretKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Lorg_spongycastle_asn1_ASN1OctetString_arrayB);
			return cb_extractSecretKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Lorg_spongycastle_asn1_ASN1OctetString_arrayB;
		}

		/// <summary>
		/// Java-to-managed path for extractSecretKey: each object argument is wrapped without
		/// taking ownership, since those references belong to the Java caller.
		/// </summary>
		static IntPtr n_ExtractSecretKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Lorg_spongycastle_asn1_ASN1OctetString_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_keyEncryptionAlgorithm, IntPtr native_contentEncryptionAlgorithm, IntPtr native_senderKey, IntPtr native_userKeyingMaterial, IntPtr native_encryptedContentEncryptionKey)
		{
			global::Org.Spongycastle.Cms.Jcajce.JceKeyAgreeRecipient __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKeyAgreeRecipient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? keyEncryptionAlgorithm = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_keyEncryptionAlgorithm, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? contentEncryptionAlgorithm = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_contentEncryptionAlgorithm, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo? senderKey = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo> (native_senderKey, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.ASN1OctetString? userKeyingMaterial = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1OctetString> (native_userKeyingMaterial, JniHandleOwnership.DoNotTransfer);
			// Copies the Java byte array into a new managed array; a zero handle gives null.
			byte[]? encryptedContentEncryptionKey = (byte[]?) JNIEnv.GetArray (native_encryptedContentEncryptionKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Java.Security.IKey? __ret = __this.ExtractSecretKey (keyEncryptionAlgorithm, contentEncryptionAlgorithm, senderKey, userKeyingMaterial, encryptedContentEncryptionKey);
			// Writes any change the managed override made to the array back into the Java array,
			// so the Java caller sees it as it would after a Java implementation; skipped when the
			// array was null.
			if (encryptedContentEncryptionKey != null)
				JNIEnv.CopyArray (encryptedContentEncryptionKey, native_encryptedContentEncryptionKey);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKeyAgreeRecipient']/method[@name='extractSecretKey' and count(parameter)=5 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[3][@type='org.spongycastle.asn1.x509.SubjectPublicKeyInfo'] and parameter[4][@type='org.spongycastle.asn1.ASN1OctetString'] and parameter[5][@type='byte[]']]"
		[Register ("extractSecretKey", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;Lorg/spongycastle/asn1/ASN1OctetString;[B)Ljava/security/Key;", "GetExtractSecretKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Lorg_spongycastle_asn1_ASN1OctetString_arrayBHandler")]
		protected virtual unsafe global::Java.Security.IKey? ExtractSecretKey (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? keyEncryptionAlgorithm, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? contentEncryptionAlgorithm, global::Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo? senderKey, global::Org.Spongycastle.Asn1.ASN1OctetString? userKeyingMaterial, byte[]? encryptedContentEncryptionKey)
		{
			// Being protected virtual, this can be called and overridden by subclasses, and Java
			// then reaches such an override through the callback above; this string is the
			// signature key for the Java call.
			const string __id = "extractSecretKey.(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;Lorg/spongycastle/asn1/ASN1OctetString;[B)Ljava/security/Key;";
			// Copies the managed bytes into a new Java array, or gives a zero handle for null; the
			// Java method works on this copy, not on the managed array.
			IntPtr native_encryptedContentEncryptionKey = JNIEnv.NewArray (encryptedContentEncryptionKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (keyEncryptionAlgorithm == null ? IntPtr.Zero : ((global::Java.Lang.Object) keyEncryptionAlgorithm).Handle);
				__args [1] = new JniArgumentValue (contentEncryptionAlgorithm == null ? IntPtr.Zero : ((global::Java.Lang.Object) contentEncryptionAlgorithm).Handle);
				__args [2] = new JniArgumentValue (senderKey == null ? IntPtr.Zero : ((global::Java.Lang.Object) senderKey).Handle);
				__args [3] = new JniArgumentValue (userKeyingMaterial == null ? IntPtr.Zero : ((global::Java.Lang.Object) userKeyingMaterial).Handle);
				__args [4] = new JniArgumentValue (native_encryptedContentEncryptionKey);
				// Virtual dispatch: on a managed subclass Java runs the override through the
				// callback, on a plain instance it runs the Java implementation.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The key comes back wrapped as the IKey interface, owning the returned local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so the local array reference is always
				// freed; copying back first makes in-place changes by Java visible in the caller's
				// array.
				if (encryptedContentEncryptionKey != null) {
					JNIEnv.CopyArray (native_encryptedContentEncryptionKey, encryptedContentEncryptionKey);
					JNIEnv.DeleteLocalRef (native_encryptedContentEncryptionKey);
				}
				// Each argument's peer is kept alive until after the call, because only its raw
				// handle was passed and the collector could otherwise finalize it mid-call.
				GC.KeepAlive (keyEncryptionAlgorithm);
				GC.KeepAlive (contentEncryptionAlgorithm);
				GC.KeepAlive (senderKey);
				GC.KeepAlive (userKeyingMaterial);
			}
		}

		/// <summary>
		/// Cached callback delegate for the String overload of setContentProvider.
		/// </summary>
		static Delegate? cb_setContentProvider_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetContentProvider_Ljava_lang_String_Handler ()
		{
			if (cb_setContentProvider_Ljava_lang_String_ == null)
				cb_setContentProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetContentProvider_Ljava_lang_String_);
			return cb_setContentProvider_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setContentProvider(String): the Java string is copied into a
		/// .NET string, null for a zero handle, and the returned recipient goes back as a new local
		/// reference.
		/// </summary>
		static IntPtr n_SetContentProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_providerName)
		{
			global::Org.Spongycastle.Cms.Jcajce.JceKeyAgreeRecipient __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKeyAgreeRecipient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? providerName = JNIEnv.GetString (native_providerName, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Cms.Jcajce.JceKeyAgreeRecipient __ret = __this.SetContentProvider (providerName);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKeyAgreeRecipient']/method[@name='setContentProvider' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setContentProvider", "(Ljava/lang/String;)Lorg/spongycastle/cms/jcajce/JceKeyAgreeRecipient;", "GetSetContentProvider_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cms.Jcajce.JceKeyAgreeRecipient? SetContentProvider (string? providerName)
		{
			// The String overload needs its own signature key because Java tells overloads apart
			// by full signature; the Provider overload below uses a different one.
			const string __id = "setContentProvider.(Ljava/lang/String;)Lorg/spongycastle/cms/jcajce/JceKeyAgreeRecipient;";
			// Creates a Java string copy of providerName, zero for null; it is deleted in the
			// finally block because JNI local references are limited per call frame.
			IntPtr native_providerName = JNIEnv.NewString (providerName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_providerName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wrapping the returned recipient gives back the existing peer when Java returns
				// an object that already has one, such as this same instance, so chained calls
				// keep acting on one managed object.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKeyAgreeRecipient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_providerName);
			}
		}

		/// <summary>
		/// Cached callback delegate for the Provider overload of setContentProvider.
		/// </summary>
		static Delegate? cb_setContentProvider_Ljava_security_Provider_;
#pragma warning disable 0169
		static Delegate GetSetContentProvider_Ljava_security_Provider_Handler ()
		{
			if (cb_setContentProvider_Ljava_security_Provider_ == null)
				cb_setContentProvider_Ljava_security_Provider_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetContentProvider_Ljava_security_Provider_);
			return cb_setContentProvider_Ljava_security_Provider_;
		}

		/// <summary>
		/// Java-to-managed path for setContentProvider(Provider): the provider is wrapped without
		/// taking ownership and the result goes back as a new local reference.
		/// </summary>
		static IntPtr n_SetContentProvider_Ljava_security_Provider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_provider)
		{
			global::Org.Spongycastle.Cms.Jcajce.JceKeyAgreeRecipient __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKeyAgreeRecipient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Security.Provider? provider = global::Java.Lang.Object.GetObject<global::Java.Security.Provider> (native_provider, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Cms.Jcajce.JceKeyAgreeRecipient __ret = __this.SetContentProvider (provider);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKeyAgreeRecipient']/method[@name='setContentProvider' and count(parameter)=1 and parameter[1][@type='java.security.Provider']]"
		[Register ("setContentProvider", "(Ljava/security/Provider;)Lorg/spongycastle/cms/jcajce/JceKeyAgreeRecipient;", "GetSetContentProvider_Ljava_security_Provider_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cms.Jcajce.JceKeyAgreeRecipient? SetContentProvider (global::Java.Security.Provider? provider)
		{
			// Provider overload: the provider is passed by its existing handle, so no local
			// reference is created or freed here.
			const string __id = "setContentProvider.(Ljava/security/Provider;)Lorg/spongycastle/cms/jcajce/JceKeyAgreeRecipient;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (provider == null ? IntPtr.Zero : ((global::Java.Lang.Object) provider).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Keeps the provider's peer alive until the Java call has returned.
			GC.KeepAlive (provider);
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKeyAgreeRecipient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for the String overload of setProvider.
		/// </summary>
		static Delegate? cb_setProvider_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetProvider_Ljava_lang_String_Handler ()
		{
			if (cb_setProvider_Ljava_lang_String_ == null)
				cb_setProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProvider_Ljava_lang_String_);
			return cb_setProvider_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setProvider(String), following the same steps as the
		/// setContentProvider(String) callback.
		/// </summary>
		static IntPtr n_SetProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_providerName)
		{
			global::Org.Spongycastle.Cms.Jcajce.JceKeyAgreeRecipient __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKeyAgreeRecipient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? providerName = JNIEnv.GetString (native_providerName, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Cms.Jcajce.JceKeyAgreeRecipient __ret = __this.SetProvider (providerName);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKeyAgreeRecipient']/method[@name='setProvider' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setProvider", "(Ljava/lang/String;)Lorg/spongycastle/cms/jcajce/JceKeyAgreeRecipient;", "GetSetProvider_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cms.Jcajce.JceKeyAgreeRecipient? SetProvider (string? providerName)
		{
			// Same steps as SetContentProvider(string), aimed at Java's setProvider instead; the
			// two Java methods are reached by different signature keys.
			const string __id = "setProvider.(Ljava/lang/String;)Lorg/spongycastle/cms/jcajce/JceKeyAgreeRecipient;";
			// Temporary Java string, zero for null, freed in finally whether or not the call
			// throws.
			IntPtr native_providerName = JNIEnv.NewString (providerName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_providerName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKeyAgreeRecipient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_providerName);
			}
		}

		/// <summary>
		/// Cached callback delegate for the Provider overload of setProvider.
		/// </summary>
		static Delegate? cb_setProvider_Ljava_security_Provider_;
#pragma warning disable 0169
		static Delegate GetSetProvider_Ljava_security_Provider_Handler ()
		{
			if (cb_setProvider_Ljava_security_Provider_ == null)
				cb_setProvider_Ljava_security_Provider_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProvider_Ljava_security_Provider_);
			return cb_setProvider_Ljava_security_Provider_;
		}

		/// <summary>
		/// Java-to-managed path for setProvider(Provider), wrapping the provider without taking
		/// ownership.
		/// </summary>
		static IntPtr n_SetProvider_Ljava_security_Provider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_provider)
		{
			global::Org.Spongycastle.Cms.Jcajce.JceKeyAgreeRecipient __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKeyAgreeRecipient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Security.Provider? provider = global::Java.Lang.Object.GetObject<global::Java.Security.Provider> (native_provider, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Cms.Jcajce.JceKeyAgreeRecipient __ret = __this.SetProvider (provider);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKeyAgreeRecipient']/method[@name='setProvider' and count(parameter)=1 and parameter[1][@type='java.security.Provider']]"
		[Register ("setProvider", "(Ljava/security/Provider;)Lorg/spongycastle/cms/jcajce/JceKeyAgreeRecipient;", "GetSetProvider_Ljava_security_Provider_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cms.Jcajce.JceKeyAgreeRecipient? SetProvider (global::Java.Security.Provider? provider)
		{
			// Passes the provider's existing handle, zero for null, so nothing needs freeing
			// afterwards.
			const string __id = "setProvider.(Ljava/security/Provider;)Lorg/spongycastle/cms/jcajce/JceKeyAgreeRecipient;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (provider == null ? IntPtr.Zero : ((global::Java.Lang.Object) provider).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Keeps the provider's peer alive until the Java call has returned.
			GC.KeepAlive (provider);
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKeyAgreeRecipient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for getRecipientOperator, the one abstract member, which every
		/// managed subclass must supply.
		/// </summary>
		static Delegate? cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Lorg_spongycastle_asn1_ASN1OctetString_arrayB;
#pragma warning disable 0169
		static Delegate GetGetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Lorg_spongycastle_asn1_ASN1OctetString_arrayBHandler ()
		{
			if (cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Lorg_spongycastle_asn1_ASN1OctetString_arrayB == null)
				cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Lorg_spongycastle_asn1_ASN1OctetString_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Lorg_spongycastle_asn1_ASN1OctetString_arrayB);
			return cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Lorg_spongycastle_asn1_ASN1OctetString_arrayB;
		}

		/// <summary>
		/// Java reaches a managed GetRecipientOperator through this, keeping the parameter names p0
		/// to p4; p4 is copied in as a managed byte array and written back after the call so the
		/// Java caller sees any change.
		/// </summary>
		static IntPtr n_GetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Lorg_spongycastle_asn1_ASN1OctetString_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Org.Spongycastle.Cms.Jcajce.JceKeyAgreeRecipient __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKeyAgreeRecipient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? p1 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo? p2 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.ASN1OctetString? p3 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1OctetString> (native_p3, JniHandleOwnership.DoNotTransfer);
			byte[]? p4 = (byte[]?) JNIEnv.GetArray (native_p4, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Org.Spongycastle.Cms.RecipientOperator __ret = __this.GetRecipientOperator (p0, p1, p2, p3, p4);
			if (p4 != null)
				JNIEnv.CopyArray (p4, native_p4);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKeyAgreeRecipient']/method[@name='getRecipientOperator' and count(parameter)=5 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[3][@type='org.spongycastle.asn1.x509.SubjectPublicKeyInfo'] and parameter[4][@type='org.spongycastle.asn1.ASN1OctetString'] and parameter[5][@type='byte[]']]"
		[Register ("getRecipientOperator", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;Lorg/spongycastle/asn1/ASN1OctetString;[B)Lorg/spongycastle/cms/RecipientOperator;", "GetGetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Lorg_spongycastle_asn1_ASN1OctetString_arrayBHandler")]
		public abstract unsafe global::Org.Spongycastle.Cms.RecipientOperator? GetRecipientOperator (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? p0, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? p1, global::Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo? p2, global::Org.Spongycastle.Asn1.ASN1OctetString? p3, byte[]? p4);

		/// <summary>
		/// Protected Java field contentHelper, read and written through JNI by name and type;
		/// nothing is stored on the managed side, so each get returns a wrapper for whatever the
		/// Java field holds at that moment.
		/// </summary>
		[Register ("contentHelper")]
		protected global::Org.Spongycastle.Cms.Jcajce.EnvelopedDataHelper? ContentHelper {
			get {
				const string __id = "contentHelper.Lorg/spongycastle/cms/jcajce/EnvelopedDataHelper;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// The wrapper takes ownership of the local reference from the field read; an empty
				// field gives null.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.EnvelopedDataHelper>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "contentHelper.Lorg/spongycastle/cms/jcajce/EnvelopedDataHelper;";
				// Makes a local reference for the value, zero for null, which clears the field;
				// the Java field keeps its own reference, so the local one is deleted right after.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same access pattern as ContentHelper, applied to the separate Java field helper; the two
		/// fields share a type but are read and written independently.
		/// </summary>
		[Register ("helper")]
		protected global::Org.Spongycastle.Cms.Jcajce.EnvelopedDataHelper? Helper {
			get {
				const string __id = "helper.Lorg/spongycastle/cms/jcajce/EnvelopedDataHelper;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.EnvelopedDataHelper>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "helper.Lorg/spongycastle/cms/jcajce/EnvelopedDataHelper;";
				// Local reference for the value, zero for null, deleted once the field has been
				// set.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Shared table for this class: it binds the Java class name to this managed type and
		/// resolves and caches every JNI member used above by its __id string. Being static, all
		/// instances share the lookups.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cms/jcajce/JceKeyAgreeRecipient", typeof (JceKeyAgreeRecipient));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKeyAgreeRecipient']"
	[global::Android.Runtime.Register ("org/spongycastle/cms/jcajce/JceKeyAgreeRecipient", DoNotGenerateAcw=true)]
	internal class JceKeyAgreeRecipientInvoker : JceKeyAgreeRecipient {

		/// <summary>
		/// Adopts an existing Java handle and never creates a Java object; the runtime uses this to
		/// wrap a Java instance of the abstract class when no managed subclass is known for it.
		/// </summary>
		public JceKeyAgreeRecipientInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returns the invoker's own table so member lookups and dispatch decisions use
		/// JceKeyAgreeRecipientInvoker as the managed type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKeyAgreeRecipient']/method[@name='getRecipientOperator' and count(parameter)=5 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[3][@type='org.spongycastle.asn1.x509.SubjectPublicKeyInfo'] and parameter[4][@type='org.spongycastle.asn1.ASN1OctetString'] and parameter[5][@type='byte[]']]"
		[Register ("getRecipientOperator", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;Lorg/spongycastle/asn1/ASN1OctetString;[B)Lorg/spongycastle/cms/RecipientOperator;", "GetGetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Lorg_spongycastle_asn1_ASN1OctetString_arrayBHandler")]
		public override unsafe global::Org.Spongycastle.Cms.RecipientOperator? GetRecipientOperator (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? p0, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? p1, global::Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo? p2, global::Org.Spongycastle.Asn1.ASN1OctetString? p3, byte[]? p4)
		{
			// Implements the abstract member by calling the Java implementation, which any real
			// Java instance of this class has.
			const string __id = "getRecipientOperator.(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;Lorg/spongycastle/asn1/ASN1OctetString;[B)Lorg/spongycastle/cms/RecipientOperator;";
			// Copies p4 into a new Java array, or gives a zero handle for null.
			IntPtr native_p4 = JNIEnv.NewArray (p4);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// Object arguments pass their existing handles; null becomes zero.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : p2.Handle);
				__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : p3.Handle);
				__args [4] = new JniArgumentValue (native_p4);
				// InvokeAbstractObjectMethod always uses Java virtual dispatch, since there is no
				// base implementation to call directly.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.RecipientOperator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copies changes made by Java back into p4 and frees the array reference, even
				// when the call throws; skipped for a null array.
				if (p4 != null) {
					JNIEnv.CopyArray (native_p4, p4);
					JNIEnv.DeleteLocalRef (native_p4);
				}

				// Keeps every argument, p4 included, alive until the Java call is done.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
			}
		}

		/// <summary>
		/// Names the same Java class as the base table but binds it to the invoker type, so the
		/// invoker's lookups are kept apart from those of JceKeyAgreeRecipient.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("org/spongycastle/cms/jcajce/JceKeyAgreeRecipient", typeof (JceKeyAgreeRecipientInvoker));
	}
}
