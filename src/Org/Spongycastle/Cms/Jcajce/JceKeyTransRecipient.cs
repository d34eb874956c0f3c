/*
 * Exposes a Java key-transport recipient class to .NET, so managed code can build one from a
 * private key, configure it and subclass it. Calls in both directions cross JNI through the static
 * _members table. That table holds the Java class and finds fields and methods by "name.signature"
 * keys. Public setters forward to Java and wrap the object Java returns, so calls can be chained.
 * Protected properties read and write the Java object's instance fields directly. In the other
 * direction, static n_ callbacks turn JNI handles into managed objects, run the managed override
 * and hand a local reference back to Java; each Register attribute names the handler that supplies
 * the callback.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Cms.Jcajce {

	/// <summary>
	/// Abstract because the Java method getRecipientOperator has no body here, so a concrete
	/// managed subclass must supply it. DoNotGenerateAcw marks that no Java callable wrapper is
	/// produced for this class, since the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/cms/jcajce/JceKeyTransRecipient", DoNotGenerateAcw=true)]
	public abstract class JceKeyTransRecipient : global::Java.Lang.Object, global::Org.Spongycastle.Cms.IKeyTransRecipient {

		/// <summary>
		/// Java reaches an override of this method only through n_GetRecipientOperator below. Its
		/// delegate comes from the handler named as the third Register argument. No managed-to-Java
		/// call exists for it because there is no Java body to call.
		/// </summary>
		[global::Android.Runtime.Register ("getRecipientOperator", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B)Lorg/spongycastle/cms/RecipientOperator;", "GetGetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBHandler")]
		public abstract global::Org.Spongycastle.Cms.RecipientOperator GetRecipientOperator (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p1, byte[] p2);


		/// <summary>
		/// Reads and writes the Java object's contentHelper field on every access, with no copy
		/// kept on the managed side. Changes made by Java code are therefore seen at once.
		/// </summary>
		[global::Android.Runtime.Register ("contentHelper")]
		protected global::Org.Spongycastle.Cms.Jcajce.EnvelopedDataHelper ContentHelper {
			get {
				const string __id = "contentHelper.Lorg/spongycastle/cms/jcajce/EnvelopedDataHelper;";
				// GetObjectValue yields a new local reference, and TransferLocalRef hands
				// ownership of it to the returned wrapper. For that reason this getter has no
				// DeleteLocalRef.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.EnvelopedDataHelper> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			} set {
				const string __id = "contentHelper.Lorg/spongycastle/cms/jcajce/EnvelopedDataHelper;";
				// A null value becomes a zero handle, which stores Java null in the field.
				var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// The Java field keeps its own reference after SetValue, so this temporary
					// local reference is freed even if SetValue throws. Without the release,
					// repeated sets would fill the JNI local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Exposes the Java java.util.Map field as a non-generic IDictionary built over the handle
		/// the field holds.
		/// </summary>
		[global::Android.Runtime.Register ("extraMappings")]
		protected global::System.Collections.IDictionary ExtraMappings {
			get {
				// The key splits at its first dot into the field name, extraMappings, and its JNI
				// type descriptor, Ljava/util/Map;. Together they identify the field.
				const string __id = "extraMappings.Ljava/util/Map;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// The dictionary form of FromJniHandle is used because the field is a Java Map
				// rather than a bound class. TransferLocalRef passes the local reference to that
				// wrapper.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			} set {
				const string __id = "extraMappings.Ljava/util/Map;";
				// The dictionary-specific conversion is needed because value is typed as
				// IDictionary, not as a Java object with a handle.
				var native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Uses the same access pattern as ContentHelper but targets the separate Java field named
		/// helper. Setting one of the two does not change the other.
		/// </summary>
		[global::Android.Runtime.Register ("helper")]
		protected global::Org.Spongycastle.Cms.Jcajce.EnvelopedDataHelper Helper {
			get {
				const string __id = "helper.Lorg/spongycastle/cms/jcajce/EnvelopedDataHelper;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.EnvelopedDataHelper> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			} set {
				const string __id = "helper.Lorg/spongycastle/cms/jcajce/EnvelopedDataHelper;";
				// Like the other object setters, this takes a temporary local reference that the
				// finally block below releases.
				var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Backed by a Java boolean field; "Z" in the key is the JNI descriptor for boolean.
		/// Primitive values carry no local reference, so this property needs no try/finally, unlike
		/// the object-typed properties above.
		/// </summary>
		[global::Android.Runtime.Register ("unwrappedKeyMustBeEncodable")]
		protected bool UnwrappedKeyMustBeEncodable {
			get {
				const string __id = "unwrappedKeyMustBeEncodable.Z";
			var __v = _members.InstanceFields.GetBooleanValue (__id, this);
			return __v;
			} set {
				const string __id = "unwrappedKeyMustBeEncodable.Z";

				// Writes the value straight into the Java field with no managed copy. A later read
				// through the getter returns whatever was last stored there, whether from C# or
				// Java.
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// Same pattern as UnwrappedKeyMustBeEncodable, bound to the Java boolean field
		/// validateKeySize.
		/// </summary>
		[global::Android.Runtime.Register ("validateKeySize")]
		protected bool ValidateKeySize {
			get {
				const string __id = "validateKeySize.Z";
			var __v = _members.InstanceFields.GetBooleanValue (__id, this);
			return __v;
			} set {
				const string __id = "validateKeySize.Z";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// Gives the raw handle of the Java class that _members resolved for this binding. The new
		/// modifier hides the base class's own class_ref.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own _members makes field and method lookups resolve against this
		/// Java class instead of java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base runtime which Java class and managed type
		/// mark the edge of this binding. They are used when deciding how to dispatch calls for
		/// managed subclasses.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. transfer
		/// states whether the wrapper takes ownership of javaReference or leaves it for the caller
		/// to release.
		/// </summary>
		protected JceKeyTransRecipient (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKeyTransRecipient']/constructor[@name='JceKeyTransRecipient' and count(parameter)=1 and parameter[1][@type='java.security.PrivateKey']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/security/PrivateKey;)V", "")]
		public unsafe JceKeyTransRecipient (global::Java.Security.IPrivateKey recipientKey) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the runtime built this peer around an existing Java
			// object. Creating a second Java instance in that case would leave two objects for one
			// peer.
			if (Handle != IntPtr.Zero)
				return;

			// stackalloc keeps the argument block off the managed heap for the length of this call
			// only, which is why the constructor is unsafe.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null key passes a zero handle, which is Java null. A non-null key must be a
			// Java-backed object, because the cast to Java.Lang.Object fails otherwise.
			__args [0] = new JniArgumentValue (recipientKey == null ? IntPtr.Zero : ((global::Java.Lang.Object) recipientKey).Handle);

			// Passing GetType() instead of the binding type lets a managed subclass get an
			// instance of its own Java class. StartCreateInstance only allocates, and SetHandle
			// binds the handle before the Java constructor runs, so callbacks made during
			// construction can find this peer.
			SetHandle (_members.InstanceMethods.StartCreateInstance ("(Ljava/security/PrivateKey;)V", GetType (), __args).Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor with recipientKey on the object allocated above. It must
			// follow StartCreateInstance and SetHandle.
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/security/PrivateKey;)V", this, __args);
			// Keeps recipientKey reachable until the Java constructor returns, so its finalizer
			// cannot release the Java reference whose raw handle sits in __args.
			GC.KeepAlive (recipientKey);
		}

		/// <summary>
		/// Holds the delegate for extractSecretKey callbacks once it is built. Keeping it in a
		/// static field stops it from being collected while Java still holds its native entry
		/// point.
		/// </summary>
		static Delegate cb_extractSecretKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Found by the name given as the third Register argument on ExtractSecretKey. It builds
		/// the delegate on the first request and returns the cached one afterwards.
		/// </summary>
		static Delegate GetExtractSecretKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBHandler ()
		{
			if (cb_extractSecretKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB == null)
				cb_extractSecretKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ExtractSecretKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB);
			return cb_extractSecretKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB;
		}

		/// <summary>
		/// Java calls this entry point for extractSecretKey on an instance whose managed type
		/// overrides it. Every incoming handle uses DoNotTransfer because Java still owns those
		/// references for the length of the call.
		/// </summary>
		static IntPtr n_ExtractSecretKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_keyEncryptionAlgorithm, IntPtr native_encryptedKeyAlgorithm, IntPtr native_encryptedEncryptionKey)
		{
			global::Org.Spongycastle.Cms.Jcajce.JceKeyTransRecipient __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKeyTransRecipient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_keyEncryptionAlgorithm, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p1 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_encryptedKeyAlgorithm, JniHandleOwnership.DoNotTransfer);
			// Copies the Java byte[] into a new managed array; for example, a 256-byte Java array
			// yields a 256-element byte[] for the override to read.
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_encryptedEncryptionKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Converts the returned IKey into a new local reference that Java takes over as the
			// return value. A null result becomes a zero handle, which is Java null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.ExtractSecretKey (p0, p1, p2));
			// Copies any edits the override made to p2 back into Java's array so the Java caller
			// sees them. The copy is skipped when Java passed null, because p2 is then null.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_encryptedEncryptionKey);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKeyTransRecipient']/method[@name='extractSecretKey' and count(parameter)=3 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[3][@type='byte[]']]"
		[global::Android.Runtime.Register ("extractSecretKey", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B)Ljava/security/Key;", "GetExtractSecretKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBHandler")]
		protected virtual unsafe global::Java.Security.IKey ExtractSecretKey (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier keyEncryptionAlgorithm, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier encryptedKeyAlgorithm, byte[] encryptedEncryptionKey)
		{
			// Copies the managed bytes into a new Java byte[]; for example, a 128-byte input gives
			// a 128-element Java array whose local reference this method owns until the finally
			// block.
			IntPtr native_encryptedEncryptionKey = JNIEnv.NewArray (encryptedEncryptionKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Null identifiers are passed as zero handles, which arrive in Java as null
				// arguments.
				__args [0] = new JniArgumentValue (keyEncryptionAlgorithm == null ? IntPtr.Zero : keyEncryptionAlgorithm.Handle);
				__args [1] = new JniArgumentValue (encryptedKeyAlgorithm == null ? IntPtr.Zero : encryptedKeyAlgorithm.Handle);
				__args [2] = new JniArgumentValue (native_encryptedEncryptionKey);
				// The string selects the overload by its exact JNI signature. The call is virtual
				// when the object's type is exactly this binding. Otherwise it calls this class's
				// Java method non-virtually, so a managed override that calls base does not
				// recurse into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("extractSecretKey.(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B)Ljava/security/Key;", this, __args);
				// TransferLocalRef gives the returned local reference to the wrapper, and the Java
				// Key is exposed through the IKey interface.
				return global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This runs even if the Java call throws. Changes Java made to the array are
				// copied into the caller's buffer, and then the temporary Java array is released.
				// The null check skips both steps when no array was passed.
				if (encryptedEncryptionKey != null) {
					JNIEnv.CopyArray (native_encryptedEncryptionKey, encryptedEncryptionKey);
					JNIEnv.DeleteLocalRef (native_encryptedEncryptionKey);
				}
				// Both identifiers stay reachable until the Java call has finished with their raw
				// handles.
				GC.KeepAlive (keyEncryptionAlgorithm);
				GC.KeepAlive (encryptedKeyAlgorithm);
			}
		}

		/// <summary>
		/// Holds the delegate for setAlgorithmMapping callbacks, created lazily by the handler
		/// below.
		/// </summary>
		static Delegate cb_setAlgorithmMapping_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAlgorithmMapping_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_lang_String_Handler ()
		{
			if (cb_setAlgorithmMapping_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_lang_String_ == null)
				cb_setAlgorithmMapping_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAlgorithmMapping_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_lang_String_);
			return cb_setAlgorithmMapping_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls setAlgorithmMapping on a managed subclass. The OID handle is
		/// wrapped and the Java String is read into a managed string. The recipient the override
		/// returns goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_SetAlgorithmMapping_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_algorithm, IntPtr native_algorithmName)
		{
			global::Org.Spongycastle.Cms.Jcajce.JceKeyTransRecipient __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKeyTransRecipient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier> (native_algorithm, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_algorithmName, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.SetAlgorithmMapping (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKeyTransRecipient']/method[@name='setAlgorithmMapping' and count(parameter)=2 and parameter[1][@type='org.spongycastle.asn1.ASN1ObjectIdentifier'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setAlgorithmMapping", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Ljava/lang/String;)Lorg/spongycastle/cms/jcajce/JceKeyTransRecipient;", "GetSetAlgorithmMapping_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cms.Jcajce.JceKeyTransRecipient SetAlgorithmMapping (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier algorithm, string algorithmName)
		{
			// Builds a Java String from algorithmName. The finally block releases it whether or
			// not the call throws.
			IntPtr native_algorithmName = JNIEnv.NewString (algorithmName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (algorithm == null ? IntPtr.Zero : algorithm.Handle);
				__args [1] = new JniArgumentValue (native_algorithmName);
				// Returns the recipient Java gives back, so calls can be chained, as in
				// recipient.SetAlgorithmMapping(oid, name).SetKeySizeValidation(true).
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setAlgorithmMapping.(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Ljava/lang/String;)Lorg/spongycastle/cms/jcajce/JceKeyTransRecipient;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKeyTransRecipient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_algorithmName);
				GC.KeepAlive (algorithm);
			}
		}

		/// <summary>
		/// Kept apart from the Provider overload's delegate because the two setContentProvider
		/// overloads have different JNI signatures and need separate native entry points.
		/// </summary>
		static Delegate cb_setContentProvider_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetContentProvider_Ljava_lang_String_Handler ()
		{
			if (cb_setContentProvider_Ljava_lang_String_ == null)
				cb_setContentProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetContentProvider_Ljava_lang_String_);
			return cb_setContentProvider_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles Java calls to setContentProvider(String) on a managed subclass. The string is
		/// read without taking ownership of Java's reference.
		/// </summary>
		static IntPtr n_SetContentProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_providerName)
		{
			global::Org.Spongycastle.Cms.Jcajce.JceKeyTransRecipient __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKeyTransRecipient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_providerName, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.SetContentProvider (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKeyTransRecipient']/method[@name='setContentProvider' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setContentProvider", "(Ljava/lang/String;)Lorg/spongycastle/cms/jcajce/JceKeyTransRecipient;", "GetSetContentProvider_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cms.Jcajce.JceKeyTransRecipient SetContentProvider (string providerName)
		{
			// The temporary Java String is owned here and freed in finally once the call has
			// finished.
			IntPtr native_providerName = JNIEnv.NewString (providerName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_providerName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setContentProvider.(Ljava/lang/String;)Lorg/spongycastle/cms/jcajce/JceKeyTransRecipient;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKeyTransRecipient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_providerName);
			}
		}

		/// <summary>
		/// Holds the delegate for the Provider overload of setContentProvider, built on first
		/// request.
		/// </summary>
		static Delegate cb_setContentProvider_Ljava_security_Provider_;
#pragma warning disable 0169
		static Delegate GetSetContentProvider_Ljava_security_Provider_Handler ()
		{
			if (cb_setContentProvider_Ljava_security_Provider_ == null)
				cb_setContentProvider_Ljava_security_Provider_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetContentProvider_Ljava_security_Provider_);
			return cb_setContentProvider_Ljava_security_Provider_;
		}

		/// <summary>
		/// Wraps the incoming Provider handle without taking ownership and returns the override's
		/// result as a new local reference.
		/// </summary>
		static IntPtr n_SetContentProvider_Ljava_security_Provider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_provider)
		{
			global::Org.Spongycastle.Cms.Jcajce.JceKeyTransRecipient __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKeyTransRecipient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.Provider p0 = global::Java.Lang.Object.GetObject<global::Java.Security.Provider> (native_provider, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.SetContentProvider (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKeyTransRecipient']/method[@name='setContentProvider' and count(parameter)=1 and parameter[1][@type='java.security.Provider']]"
		[global::Android.Runtime.Register ("setContentProvider", "(Ljava/security/Provider;)Lorg/spongycastle/cms/jcajce/JceKeyTransRecipient;", "GetSetContentProvider_Ljava_security_Provider_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cms.Jcajce.JceKeyTransRecipient SetContentProvider (global::Java.Security.Provider provider)
		{
			// No try/finally is needed because the Provider is already a Java object, so no
			// temporary local reference is created. A null provider passes Java null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (provider == null ? IntPtr.Zero : ((global::Java.Lang.Object) provider).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setContentProvider.(Ljava/security/Provider;)Lorg/spongycastle/cms/jcajce/JceKeyTransRecipient;", this, __args);
			// Runs right after the call, which is enough because only the call itself uses the raw
			// handle in __args.
			GC.KeepAlive (provider);
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKeyTransRecipient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Holds the delegate for setKeySizeValidation callbacks.
		/// </summary>
		static Delegate cb_setKeySizeValidation_Z;
#pragma warning disable 0169
		static Delegate GetSetKeySizeValidation_ZHandler ()
		{
			if (cb_setKeySizeValidation_Z == null)
				cb_setKeySizeValidation_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetKeySizeValidation_Z);
			return cb_setKeySizeValidation_Z;
		}

		static IntPtr n_SetKeySizeValidation_Z (IntPtr jnienv, IntPtr native__this, bool doValidate)
		{
			global::Org.Spongycastle.Cms.Jcajce.JceKeyTransRecipient __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKeyTransRecipient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the override's result directly into a local reference. No inputs hold
			// references, so nothing else needs releasing.
			return JNIEnv.ToLocalJniHandle ( __this.SetKeySizeValidation (doValidate));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKeyTransRecipient']/method[@name='setKeySizeValidation' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setKeySizeValidation", "(Z)Lorg/spongycastle/cms/jcajce/JceKeyTransRecipient;", "GetSetKeySizeValidation_ZHandler")]
		public virtual unsafe global::Org.Spongycastle.Cms.Jcajce.JceKeyTransRecipient SetKeySizeValidation (bool doValidate)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A bool argument holds no reference, so this method has no try/finally or KeepAlive.
			__args [0] = new JniArgumentValue (doValidate);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setKeySizeValidation.(Z)Lorg/spongycastle/cms/jcajce/JceKeyTransRecipient;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKeyTransRecipient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Holds the delegate for setMustProduceEncodableUnwrappedKey callbacks.
		/// </summary>
		static Delegate cb_setMustProduceEncodableUnwrappedKey_Z;
#pragma warning disable 0169
		static Delegate GetSetMustProduceEncodableUnwrappedKey_ZHandler ()
		{
			if (cb_setMustProduceEncodableUnwrappedKey_Z == null)
				cb_setMustProduceEncodableUnwrappedKey_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetMustProduceEncodableUnwrappedKey_Z);
			return cb_setMustProduceEncodableUnwrappedKey_Z;
		}

		static IntPtr n_SetMustProduceEncodableUnwrappedKey_Z (IntPtr jnienv, IntPtr native__this, bool unwrappedKeyMustBeEncodable)
		{
			global::Org.Spongycastle.Cms.Jcajce.JceKeyTransRecipient __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKeyTransRecipient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same shape as n_SetKeySizeValidation_Z. The bool is passed straight to the managed
			// override.
			return JNIEnv.ToLocalJniHandle ( __this.SetMustProduceEncodableUnwrappedKey (unwrappedKeyMustBeEncodable));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKeyTransRecipient']/method[@name='setMustProduceEncodableUnwrappedKey' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setMustProduceEncodableUnwrappedKey", "(Z)Lorg/spongycastle/cms/jcajce/JceKeyTransRecipient;", "GetSetMustProduceEncodableUnwrappedKey_ZHandler")]
		public virtual unsafe global::Org.Spongycastle.Cms.Jcajce.JceKeyTransRecipient SetMustProduceEncodableUnwrappedKey (bool unwrappedKeyMustBeEncodable)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (unwrappedKeyMustBeEncodable);
			// The returned recipient is wrapped below, allowing further chained setter calls.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setMustProduceEncodableUnwrappedKey.(Z)Lorg/spongycastle/cms/jcajce/JceKeyTransRecipient;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKeyTransRecipient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Holds the delegate for the string overload of setProvider.
		/// </summary>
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
			global::Org.Spongycastle.Cms.Jcajce.JceKeyTransRecipient __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKeyTransRecipient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_providerName, JniHandleOwnership.DoNotTransfer);
			// The managed override's result is handed to Java as a new local reference. A null
			// result gives Java null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.SetProvider (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKeyTransRecipient']/method[@name='setProvider' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setProvider", "(Ljava/lang/String;)Lorg/spongycastle/cms/jcajce/JceKeyTransRecipient;", "GetSetProvider_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cms.Jcajce.JceKeyTransRecipient SetProvider (string providerName)
		{
			// Creates a temporary Java String that the finally block below deletes.
			IntPtr native_providerName = JNIEnv.NewString (providerName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_providerName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setProvider.(Ljava/lang/String;)Lorg/spongycastle/cms/jcajce/JceKeyTransRecipient;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKeyTransRecipient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_providerName);
			}
		}

		/// <summary>
		/// Holds the delegate for the Provider overload of setProvider.
		/// </summary>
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
			global::Org.Spongycastle.Cms.Jcajce.JceKeyTransRecipient __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKeyTransRecipient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.Provider p0 = global::Java.Lang.Object.GetObject<global::Java.Security.Provider> (native_provider, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.SetProvider (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKeyTransRecipient']/method[@name='setProvider' and count(parameter)=1 and parameter[1][@type='java.security.Provider']]"
		[global::Android.Runtime.Register ("setProvider", "(Ljava/security/Provider;)Lorg/spongycastle/cms/jcajce/JceKeyTransRecipient;", "GetSetProvider_Ljava_security_Provider_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cms.Jcajce.JceKeyTransRecipient SetProvider (global::Java.Security.Provider provider)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null provider passes a zero handle; otherwise the handle comes from the provider's
			// Java peer.
			__args [0] = new JniArgumentValue (provider == null ? IntPtr.Zero : ((global::Java.Lang.Object) provider).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setProvider.(Ljava/security/Provider;)Lorg/spongycastle/cms/jcajce/JceKeyTransRecipient;", this, __args);
			// Keeps provider reachable until the Java call has used its handle.
			GC.KeepAlive (provider);
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKeyTransRecipient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Holds the delegate for getRecipientOperator, the only route by which Java reaches a
		/// managed implementation of the abstract method.
		/// </summary>
		static Delegate cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB;
#pragma warning disable 0169
		static Delegate GetGetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBHandler ()
		{
			if (cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB == null)
				cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB);
			return cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB;
		}

		/// <summary>
		/// Works like n_ExtractSecretKey. It wraps both identifiers and the byte array without
		/// taking ownership, calls the subclass's GetRecipientOperator, and converts the
		/// RecipientOperator to a local reference for Java.
		/// </summary>
		static IntPtr n_GetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Spongycastle.Cms.Jcajce.JceKeyTransRecipient __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKeyTransRecipient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p1 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_p1, JniHandleOwnership.DoNotTransfer);
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.GetRecipientOperator (p0, p1, p2));
			// Writes any changes the implementation made to the byte array back into Java's array,
			// so both sides agree after the call.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKeyTransRecipient']/field[@name='contentHelper']"
		// Metadata.xml XPath field reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKeyTransRecipient']/field[@name='extraMappings']"
		// Metadata.xml XPath field reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKeyTransRecipient']/field[@name='helper']"
		// Metadata.xml XPath field reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKeyTransRecipient']/field[@name='unwrappedKeyMustBeEncodable']"
		// Metadata.xml XPath field reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKeyTransRecipient']/field[@name='validateKeySize']"
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cms/jcajce/JceKeyTransRecipient", typeof (JceKeyTransRecipient));
	}
}
