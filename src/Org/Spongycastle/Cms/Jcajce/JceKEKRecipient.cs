/*
 * Abstract binding for a Java KEK recipient base class that holds a secret key and lets callers
 * choose JCA providers and key-size checking before asking for a recipient operator. Managed calls
 * pack their arguments into JNI values, call the Java method by name and signature through
 * _members, and wrap the returned reference. The protected field properties read and write the
 * Java object's fields on every access and keep no managed copy. Each overridable Java method has
 * a cached delegate and a static n_ callback, so Java calls reach managed overrides. The setters
 * return a JceKEKRecipient from Java, so calls can be chained before GetRecipientOperator.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Spongycastle.Cms.Jcajce
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKEKRecipient']"
	[global::Android.Runtime.Register ("org/spongycastle/cms/jcajce/JceKEKRecipient", DoNotGenerateAcw=true)]
	public abstract class JceKEKRecipient : global::Java.Lang.Object, global::Org.Spongycastle.Cms.IKEKRecipient, global::Org.Spongycastle.Cms.IRecipient {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKEKRecipient']/method[@name='getRecipientOperator' and count(parameter)=3 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[3][@type='byte[]']]"
		[global::Android.Runtime.Register ("getRecipientOperator", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B)Lorg/spongycastle/cms/RecipientOperator;", "GetGetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBHandler")]
		public abstract global::Org.Spongycastle.Cms.RecipientOperator GetRecipientOperator (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p1, byte[] p2);

		// Metadata.xml XPath field reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKEKRecipient']/field[@name='contentHelper']"
		[Register ("contentHelper")]
		protected global::Org.Spongycastle.Cms.Jcajce.EnvelopedDataHelper ContentHelper {
			// Reads the Java field through JNI on every get, so changes made on the Java side are
			// seen at once; the wrapper takes ownership of the local reference the lookup returns.
			get {
				var __v = _members.InstanceFields.GetObjectValue ("contentHelper.Lorg/spongycastle/cms/jcajce/EnvelopedDataHelper;", this);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.EnvelopedDataHelper> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The value becomes a temporary local reference for the write. It is deleted in
				// finally even if SetValue throws; the Java field keeps its own reference, so
				// deleting it does not clear the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("contentHelper.Lorg/spongycastle/cms/jcajce/EnvelopedDataHelper;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKEKRecipient']/field[@name='helper']"
		[Register ("helper")]
		protected global::Org.Spongycastle.Cms.Jcajce.EnvelopedDataHelper Helper {
			// Same read-through pattern as ContentHelper, but for the Java field named helper;
			// each get builds a wrapper from a fresh local reference.
			get {
				var __v = _members.InstanceFields.GetObjectValue ("helper.Lorg/spongycastle/cms/jcajce/EnvelopedDataHelper;", this);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.EnvelopedDataHelper> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Same temporary-reference handling as the ContentHelper setter.
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("helper.Lorg/spongycastle/cms/jcajce/EnvelopedDataHelper;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKEKRecipient']/field[@name='validateKeySize']"
		[Register ("validateKeySize")]
		protected bool ValidateKeySize {
			get {
				// Read from the Java boolean field on each access; a boolean needs no reference
				// handling, so there is nothing to free.
				bool __ret = _members.InstanceFields.GetBooleanValue ("validateKeySize.Z", this);
				return __ret;
			}
			set {
				_members.InstanceFields.SetValue ("validateKeySize.Z", this, value);
			}
		}

		/// <summary>
		/// Hides the base type's class_ref so this binding reports its own Java class handle.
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
		/// Lets the runtime compare the instance's real type with this bound type when it
		/// dispatches virtual calls for managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Holds the Java class name and managed type; every field and method string below is
		/// resolved against it and must match the Java declaration exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cms/jcajce/JceKEKRecipient", typeof (JceKEKRecipient));

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected JceKEKRecipient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKEKRecipient']/constructor[@name='JceKEKRecipient' and count(parameter)=1 and parameter[1][@type='javax.crypto.SecretKey']]"
		[global::Android.Runtime.Register (".ctor", "(Ljavax/crypto/SecretKey;)V", "")]
		public unsafe JceKEKRecipient (global::Javax.Crypto.ISecretKey recipientKey) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java peer is already attached when Handle is nonzero, so building another Java
			// instance would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((recipientKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recipientKey).Handle);
			// The runtime type is passed so a managed subclass gets its own Java peer class.
			// SetHandle runs before FinishCreateInstance so the wrapper is registered while the
			// Java constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljavax/crypto/SecretKey;)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljavax/crypto/SecretKey;)V", this, __args);
			// The key went across only as a raw handle, so it is kept alive until construction
			// finishes.
			GC.KeepAlive (recipientKey);
		}

		/// <summary>
		/// Delegate cached on first use by the handler below and shared by all instances.
		/// </summary>
		static Delegate cb_extractSecretKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Named in ExtractSecretKey's Register attribute; the runtime calls it when wiring a
		/// managed override of extractSecretKey into Java.
		/// </summary>
		static Delegate GetExtractSecretKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBHandler ()
		{
			if (cb_extractSecretKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB == null)
				cb_extractSecretKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ExtractSecretKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB);
			return cb_extractSecretKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB;
		}

		/// <summary>
		/// Java's entry into a managed ExtractSecretKey override. It wraps each handle without
		/// taking ownership, calls the override, and returns a new local reference to the resulting
		/// key.
		/// </summary>
		static IntPtr n_ExtractSecretKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_keyEncryptionAlgorithm, IntPtr native_encryptedKeyAlgorithm, IntPtr native_encryptedContentEncryptionKey)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKEKRecipient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var keyEncryptionAlgorithm = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_keyEncryptionAlgorithm, JniHandleOwnership.DoNotTransfer);
			var encryptedKeyAlgorithm = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_encryptedKeyAlgorithm, JniHandleOwnership.DoNotTransfer);
			// Copies the Java byte array into a new managed array for the override to read.
			var encryptedContentEncryptionKey = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_encryptedContentEncryptionKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.ToLocalJniHandle (__this.ExtractSecretKey (keyEncryptionAlgorithm, encryptedKeyAlgorithm, encryptedContentEncryptionKey));
			// Writes any changes the override made to the bytes back into the Java array before
			// returning to Java.
			if (encryptedContentEncryptionKey != null)
				JNIEnv.CopyArray (encryptedContentEncryptionKey, native_encryptedContentEncryptionKey);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected virtual, so managed subclasses can replace how the key is recovered; a call
		/// from Java reaches that replacement through the handler above.
		/// </summary>
		[global::Android.Runtime.Register ("extractSecretKey", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B)Ljava/security/Key;", "GetExtractSecretKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBHandler")]
		protected virtual unsafe global::Java.Security.IKey ExtractSecretKey (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier keyEncryptionAlgorithm, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier encryptedKeyAlgorithm, byte[] encryptedContentEncryptionKey)
		{
			// Copies the managed bytes into a new Java array; the local reference is freed in the
			// finally block.
			IntPtr native_encryptedContentEncryptionKey = JNIEnv.NewArray (encryptedContentEncryptionKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((keyEncryptionAlgorithm == null) ? IntPtr.Zero : keyEncryptionAlgorithm.Handle);
				__args [1] = new JniArgumentValue ((encryptedKeyAlgorithm == null) ? IntPtr.Zero : encryptedKeyAlgorithm.Handle);
				__args [2] = new JniArgumentValue (native_encryptedContentEncryptionKey);
				// A virtual Java call, so a Java-side override of extractSecretKey runs; the
				// result is wrapped with ownership of its local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("extractSecretKey.(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B)Ljava/security/Key;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copies Java's changes back into the caller's array and frees the Java array,
				// even when the call throws.
				if (encryptedContentEncryptionKey != null) {
					JNIEnv.CopyArray (native_encryptedContentEncryptionKey, encryptedContentEncryptionKey);
					JNIEnv.DeleteLocalRef (native_encryptedContentEncryptionKey);
				}
				GC.KeepAlive (keyEncryptionAlgorithm);
				GC.KeepAlive (encryptedKeyAlgorithm);
			}
		}

		static Delegate cb_setContentProvider_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetContentProvider_Ljava_lang_String_Handler ()
		{
			// Created once and reused for every Java-to-managed call of setContentProvider taking
			// a name.
			if (cb_setContentProvider_Ljava_lang_String_ == null)
				cb_setContentProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetContentProvider_Ljava_lang_String_);
			return cb_setContentProvider_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string to a managed string, calls the managed override, and returns a
		/// local reference to the recipient it returns.
		/// </summary>
		static IntPtr n_SetContentProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_providerName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKEKRecipient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var providerName = global::Android.Runtime.JNIEnv.GetString (native_providerName, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.SetContentProvider (providerName));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes a provider name to Java's setContentProvider and returns the recipient that the
		/// Java method returns.
		/// </summary>
		[global::Android.Runtime.Register ("setContentProvider", "(Ljava/lang/String;)Lorg/spongycastle/cms/jcajce/JceKEKRecipient;", "GetSetContentProvider_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cms.Jcajce.JceKEKRecipient SetContentProvider (string providerName)
		{
			// Makes a Java string local reference for the call; it is deleted in finally so it is
			// not leaked when the call throws.
			IntPtr native_providerName = JNIEnv.NewString (providerName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_providerName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setContentProvider.(Ljava/lang/String;)Lorg/spongycastle/cms/jcajce/JceKEKRecipient;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKEKRecipient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_providerName);
			}
		}

		static Delegate cb_setContentProvider_Ljava_security_Provider_;
#pragma warning disable 0169
		static Delegate GetSetContentProvider_Ljava_security_Provider_Handler ()
		{
			if (cb_setContentProvider_Ljava_security_Provider_ == null)
				cb_setContentProvider_Ljava_security_Provider_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetContentProvider_Ljava_security_Provider_);
			return cb_setContentProvider_Ljava_security_Provider_;
		}

		/// <summary>
		/// Wraps the Java provider without taking ownership and forwards it to the managed
		/// override.
		/// </summary>
		static IntPtr n_SetContentProvider_Ljava_security_Provider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_provider)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKEKRecipient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var provider = global::Java.Lang.Object.GetObject<global::Java.Security.Provider> (native_provider, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.SetContentProvider (provider));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Overload that takes a provider object instead of a provider name; a null provider goes
		/// to Java as a null reference.
		/// </summary>
		[global::Android.Runtime.Register ("setContentProvider", "(Ljava/security/Provider;)Lorg/spongycastle/cms/jcajce/JceKEKRecipient;", "GetSetContentProvider_Ljava_security_Provider_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cms.Jcajce.JceKEKRecipient SetContentProvider (global::Java.Security.Provider provider)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((provider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) provider).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setContentProvider.(Ljava/security/Provider;)Lorg/spongycastle/cms/jcajce/JceKEKRecipient;", this, __args);
			// The provider went across only as a raw handle, so it is kept reachable until the
			// Java call has returned.
			GC.KeepAlive (provider);
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKEKRecipient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setKeySizeValidation_Z;
#pragma warning disable 0169
		static Delegate GetSetKeySizeValidation_ZHandler ()
		{
			if (cb_setKeySizeValidation_Z == null)
				cb_setKeySizeValidation_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetKeySizeValidation_Z);
			return cb_setKeySizeValidation_Z;
		}

		/// <summary>
		/// The JNI boolean reaches the override unchanged; only the returned recipient needs a
		/// local reference.
		/// </summary>
		static IntPtr n_SetKeySizeValidation_Z (IntPtr jnienv, IntPtr native__this, bool doValidate)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKEKRecipient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.SetKeySizeValidation (doValidate));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the flag to Java's setKeySizeValidation and returns the recipient that Java
		/// returns, so it can be chained.
		/// </summary>
		[global::Android.Runtime.Register ("setKeySizeValidation", "(Z)Lorg/spongycastle/cms/jcajce/JceKEKRecipient;", "GetSetKeySizeValidation_ZHandler")]
		public virtual unsafe global::Org.Spongycastle.Cms.Jcajce.JceKEKRecipient SetKeySizeValidation (bool doValidate)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A boolean fits directly in the JNI slot, so no reference has to be made or freed.
			__args [0] = new JniArgumentValue (doValidate);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setKeySizeValidation.(Z)Lorg/spongycastle/cms/jcajce/JceKEKRecipient;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKEKRecipient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setProvider_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetProvider_Ljava_lang_String_Handler ()
		{
			// Created once and reused for every Java-to-managed call of setProvider taking a name.
			if (cb_setProvider_Ljava_lang_String_ == null)
				cb_setProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProvider_Ljava_lang_String_);
			return cb_setProvider_Ljava_lang_String_;
		}

		static IntPtr n_SetProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_providerName)
		{
			// Converts the provider name from Java and forwards it to the managed SetProvider
			// override.
			var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKEKRecipient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var providerName = global::Android.Runtime.JNIEnv.GetString (native_providerName, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.SetProvider (providerName));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same marshalling as the name overload of SetContentProvider, but calls Java's
		/// setProvider.
		/// </summary>
		[global::Android.Runtime.Register ("setProvider", "(Ljava/lang/String;)Lorg/spongycastle/cms/jcajce/JceKEKRecipient;", "GetSetProvider_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cms.Jcajce.JceKEKRecipient SetProvider (string providerName)
		{
			IntPtr native_providerName = JNIEnv.NewString (providerName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_providerName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setProvider.(Ljava/lang/String;)Lorg/spongycastle/cms/jcajce/JceKEKRecipient;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKEKRecipient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary Java string whether or not setProvider throws.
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
			var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKEKRecipient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var provider = global::Java.Lang.Object.GetObject<global::Java.Security.Provider> (native_provider, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.SetProvider (provider));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Provider-object overload of SetProvider; like the others, it returns the recipient from
		/// Java so calls can be chained.
		/// </summary>
		[global::Android.Runtime.Register ("setProvider", "(Ljava/security/Provider;)Lorg/spongycastle/cms/jcajce/JceKEKRecipient;", "GetSetProvider_Ljava_security_Provider_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cms.Jcajce.JceKEKRecipient SetProvider (global::Java.Security.Provider provider)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((provider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) provider).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setProvider.(Ljava/security/Provider;)Lorg/spongycastle/cms/jcajce/JceKEKRecipient;", this, __args);
			// Keeps the provider reachable until the JNI call is finished, since only its handle
			// was passed.
			GC.KeepAlive (provider);
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKEKRecipient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Named in the abstract GetRecipientOperator's Register attribute, so a managed subclass
		/// that implements it can be wired in as Java's getRecipientOperator.
		/// </summary>
		static Delegate GetGetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBHandler ()
		{
			if (cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB == null)
				cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB);
			return cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB;
		}

		/// <summary>
		/// Same flow as the ExtractSecretKey callback: wraps the arguments without owning them,
		/// calls the subclass's GetRecipientOperator, and returns a local reference to the
		/// operator.
		/// </summary>
		static IntPtr n_GetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKEKRecipient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.ToLocalJniHandle (__this.GetRecipientOperator (p0, p1, p2));
			// Any changes the implementation made to the key bytes are copied back so the Java
			// caller's array matches.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}
#pragma warning restore 0169
	}
}
