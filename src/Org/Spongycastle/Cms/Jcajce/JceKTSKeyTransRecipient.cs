/*
 * Wraps the Java class org/spongycastle/cms/jcajce/JceKTSKeyTransRecipient as an abstract .NET
 * type. The managed object holds only a handle; all state lives in the Java object, and each field
 * or method access crosses JNI through the shared _members table using name-plus-signature
 * strings. Managed callers reach Java through the instance, static and field accessors. Java calls
 * into managed overrides arrive at the static n_ methods, whose delegates the Get...Handler
 * methods build on first use for the handler names in the Register attributes. Byte arrays are
 * copied into the other runtime and copied back after each call.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Cms.Jcajce {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKTSKeyTransRecipient']"
	[global::Android.Runtime.Register ("org/spongycastle/cms/jcajce/JceKTSKeyTransRecipient", DoNotGenerateAcw=true)]
	public abstract class JceKTSKeyTransRecipient : global::Java.Lang.Object, global::Org.Spongycastle.Cms.IKeyTransRecipient, global::Org.Spongycastle.Cms.IRecipient {
		/// <summary>
		/// Returns the JNI class handle that _members resolved for the Java class name, which is
		/// the same handle ThresholdClass reports.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the shared member table, so inherited helpers look up
		/// fields and methods on this Java class rather than on java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name this class as the boundary that the base type
		/// compares against an instance's runtime type when it dispatches calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer says whether
		/// this wrapper takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected JceKTSKeyTransRecipient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Single static lookup table keyed by the JNI class name; every constructor, field and
		/// method access in this class, static or instance, goes through it.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("org/spongycastle/cms/jcajce/JceKTSKeyTransRecipient", typeof (JceKTSKeyTransRecipient));
		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKTSKeyTransRecipient']/constructor[@name='JceKTSKeyTransRecipient' and count(parameter)=2 and parameter[1][@type='java.security.PrivateKey'] and parameter[2][@type='byte[]']]"
		[Register (".ctor", "(Ljava/security/PrivateKey;[B)V", "")]
		public unsafe JceKTSKeyTransRecipient (global::Java.Security.IPrivateKey recipientKey, byte[] partyVInfo) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached to this instance, so the
			// constructor returns rather than create a second Java object for it.
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed bytes into a new Java byte[] local reference, which the finally
			// block copies back and deletes only when partyVInfo is not null.
			IntPtr native_partyVInfo = JNIEnv.NewArray (partyVInfo);
			try {
				// Argument slots live on the stack and are valid only for this call, so every
				// handle placed in them must stay alive until the Java constructor returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// IPrivateKey is an interface, so it is cast to Java.Lang.Object to reach its
				// Handle; a null key is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((recipientKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recipientKey).Handle);
				__args [1] = new JniArgumentValue (native_partyVInfo);
				// Passing GetType() rather than a fixed type lets a managed subclass have its Java
				// object created for its own runtime type instead of this abstract one.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/security/PrivateKey;[B)V", GetType (), __args);
				// The wrapper must own the new reference before FinishCreateInstance runs the Java
				// constructor, so Handle is already set if Java calls back into this object during
				// construction.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/security/PrivateKey;[B)V", this, __args);
			} finally {
				if (partyVInfo != null) {
					// Copies the Java array back so any change the Java constructor made to
					// partyVInfo is visible to the caller, then releases the local reference.
					JNIEnv.CopyArray (native_partyVInfo, partyVInfo);
					JNIEnv.DeleteLocalRef (native_partyVInfo);
				}
				// Keeps recipientKey reachable until here, so its handle in the argument slots
				// cannot be released while Java is still using it.
				GC.KeepAlive (recipientKey);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKTSKeyTransRecipient']/field[@name='contentHelper']"
		[Register ("contentHelper")]
		protected global::Org.Spongycastle.Cms.Jcajce.EnvelopedDataHelper ContentHelper {
			// Reads the Java field on every call and wraps the result; TransferLocalRef makes the
			// wrapper responsible for the local reference the field read returns. The setter makes
			// a temporary local reference, stores it in the field, and deletes only the temporary
			// one, since the field keeps its own reference.
			get { return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.EnvelopedDataHelper> (_members.InstanceFields.GetObjectValue ("contentHelper.Lorg/spongycastle/cms/jcajce/EnvelopedDataHelper;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try { _members.InstanceFields.SetValue ("contentHelper.Lorg/spongycastle/cms/jcajce/EnvelopedDataHelper;", this, new JniObjectReference (native_value)); }
				finally { JNIEnv.DeleteLocalRef (native_value); }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKTSKeyTransRecipient']/field[@name='extraMappings']"
		[Register ("extraMappings")]
		protected global::System.Collections.IDictionary ExtraMappings {
			// Exposes the Java map field as a managed IDictionary through JavaDictionary; the
			// setter converts the managed dictionary to a Java map handle, stores it, and releases
			// the temporary local reference afterwards.
			get { return JavaDictionary.FromJniHandle (_members.InstanceFields.GetObjectValue ("extraMappings.Ljava/util/Map;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				var native_value = JavaDictionary.ToLocalJniHandle (value);
				try { _members.InstanceFields.SetValue ("extraMappings.Ljava/util/Map;", this, new JniObjectReference (native_value)); }
				finally { JNIEnv.DeleteLocalRef (native_value); }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKTSKeyTransRecipient']/field[@name='helper']"
		[Register ("helper")]
		protected global::Org.Spongycastle.Cms.Jcajce.EnvelopedDataHelper Helper {
			// Same access pattern as ContentHelper but a separate Java field of the same type, so
			// setting one leaves the other unchanged.
			get { return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.EnvelopedDataHelper> (_members.InstanceFields.GetObjectValue ("helper.Lorg/spongycastle/cms/jcajce/EnvelopedDataHelper;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try { _members.InstanceFields.SetValue ("helper.Lorg/spongycastle/cms/jcajce/EnvelopedDataHelper;", this, new JniObjectReference (native_value)); }
				finally { JNIEnv.DeleteLocalRef (native_value); }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKTSKeyTransRecipient']/field[@name='unwrappedKeyMustBeEncodable']"
		[Register ("unwrappedKeyMustBeEncodable")]
		protected bool UnwrappedKeyMustBeEncodable {
			get {
				// The field id combines the Java field name with its JNI type code Z (boolean);
				// each get reads the live Java value, with no managed copy to fall out of step.
				const string __id = "unwrappedKeyMustBeEncodable.Z";
				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "unwrappedKeyMustBeEncodable.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKTSKeyTransRecipient']/field[@name='validateKeySize']"
		[Register ("validateKeySize")]
		protected bool ValidateKeySize {
			// Same live read and write as UnwrappedKeyMustBeEncodable, on another boolean field of
			// the Java object.
			get {
				const string __id = "validateKeySize.Z";
				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "validateKeySize.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// Builds the delegate for the Java-to-managed ExtractSecretKey callback on first call and
		/// caches it in the static field; the Register attribute on ExtractSecretKey names this
		/// method so the runtime can bind it when a subclass overrides the method.
		/// </summary>
		static Delegate GetExtractSecretKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBHandler ()
		{
			if (cb_extractSecretKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB == null)
				cb_extractSecretKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_ExtractSecretKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB));
			return cb_extractSecretKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKTSKeyTransRecipient']/method[@name='extractSecretKey' and count(parameter)=3 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[3][@type='byte[]']]"
		[Register ("extractSecretKey", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B)Ljava/security/Key;", "GetExtractSecretKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBHandler")]
		protected virtual unsafe global::Java.Security.IKey ExtractSecretKey (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier keyEncryptionAlgorithm, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier encryptedKeyAlgorithm, byte[] encryptedEncryptionKey)
		{
			// Copies the encrypted key bytes into a Java array; the finally block copies them back
			// and releases the local reference even if the Java call throws.
			IntPtr native_encryptedEncryptionKey = JNIEnv.NewArray (encryptedEncryptionKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((keyEncryptionAlgorithm == null) ? IntPtr.Zero : keyEncryptionAlgorithm.Handle);
				__args [1] = new JniArgumentValue ((encryptedKeyAlgorithm == null) ? IntPtr.Zero : encryptedKeyAlgorithm.Handle);
				__args [2] = new JniArgumentValue (native_encryptedEncryptionKey);
				// Dispatches virtually on the Java object and wraps the returned java.security.Key
				// as IKey, taking ownership of the returned local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("extractSecretKey.(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B)Ljava/security/Key;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (encryptedEncryptionKey != null) {
					JNIEnv.CopyArray (native_encryptedEncryptionKey, encryptedEncryptionKey);
					JNIEnv.DeleteLocalRef (native_encryptedEncryptionKey);
				}
				// Both identifiers stay reachable until the Java call has finished with their
				// handles.
				GC.KeepAlive (keyEncryptionAlgorithm);
				GC.KeepAlive (encryptedKeyAlgorithm);
			}
		}

		static Delegate cb_extractSecretKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB;
		/// <summary>
		/// Entry point when Java calls extractSecretKey on an object with a managed peer: the Java
		/// arguments are turned into managed values, the virtual ExtractSecretKey is called so an
		/// override runs, and the result is returned as a new local reference. DoNotTransfer leaves
		/// the incoming references owned by the JVM.
		/// </summary>
		static IntPtr n_ExtractSecretKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_keyEncryptionAlgorithm, IntPtr native_encryptedKeyAlgorithm, IntPtr native_encryptedEncryptionKey)
		{
			JceKTSKeyTransRecipient __this = global::Java.Lang.Object.GetObject<JceKTSKeyTransRecipient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? keyEncryptionAlgorithm = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_keyEncryptionAlgorithm, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? encryptedKeyAlgorithm = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_encryptedKeyAlgorithm, JniHandleOwnership.DoNotTransfer);
			// Gives the override a managed copy of the Java array; a null Java array yields null,
			// which skips the copy-back below.
			byte[]? encryptedEncryptionKey = (byte[]?) JNIEnv.GetArray (native_encryptedEncryptionKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Because ExtractSecretKey is virtual, this reaches the most derived managed override,
			// or the base method that calls back into Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ExtractSecretKey (keyEncryptionAlgorithm, encryptedKeyAlgorithm, encryptedEncryptionKey));
			// Writes the managed copy back into the Java array so changes the override made reach
			// the Java caller.
			if (encryptedEncryptionKey != null)
				JNIEnv.CopyArray (encryptedEncryptionKey, native_encryptedEncryptionKey);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKTSKeyTransRecipient']/method[@name='getPartyVInfoFromRID' and count(parameter)=1 and parameter[1][@type='org.spongycastle.cms.KeyTransRecipientId']]"
		[Register ("getPartyVInfoFromRID", "(Lorg/spongycastle/cms/KeyTransRecipientId;)[B", "")]
		protected static unsafe byte[] GetPartyVInfoFromRID (global::Org.Spongycastle.Cms.KeyTransRecipientId recipientId)
		{
			// Static call, so no instance handle is passed; the one argument slot holds the
			// recipient id, or a null reference when recipientId is null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((recipientId == null) ? IntPtr.Zero : recipientId.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getPartyVInfoFromRID.(Lorg/spongycastle/cms/KeyTransRecipientId;)[B", __args);
			// Keeps recipientId alive until after the call so its handle stays valid while Java
			// reads it.
			GC.KeepAlive (recipientId);
			// Copies the returned Java byte[] into a new managed array and releases the returned
			// local reference.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Creates on first use and caches the delegate that lets Java reach a managed override of
		/// SetAlgorithmMapping.
		/// </summary>
		static Delegate GetSetAlgorithmMapping_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_lang_String_Handler ()
		{
			if (cb_setAlgorithmMapping_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_lang_String_ == null)
				cb_setAlgorithmMapping_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_SetAlgorithmMapping_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_lang_String_));
			return cb_setAlgorithmMapping_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_lang_String_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKTSKeyTransRecipient']/method[@name='setAlgorithmMapping' and count(parameter)=2 and parameter[1][@type='org.spongycastle.asn1.ASN1ObjectIdentifier'] and parameter[2][@type='java.lang.String']]"
		[Register ("setAlgorithmMapping", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Ljava/lang/String;)Lorg/spongycastle/cms/jcajce/JceKTSKeyTransRecipient;", "GetSetAlgorithmMapping_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cms.Jcajce.JceKTSKeyTransRecipient? SetAlgorithmMapping (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier algorithm, string algorithmName)
		{
			// Converts the managed name to a Java string local reference, which the finally block
			// deletes whether or not the call succeeds.
			IntPtr native_algorithmName = JNIEnv.NewString (algorithmName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((algorithm == null) ? IntPtr.Zero : algorithm.Handle);
				__args [1] = new JniArgumentValue (native_algorithmName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setAlgorithmMapping.(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Ljava/lang/String;)Lorg/spongycastle/cms/jcajce/JceKTSKeyTransRecipient;", this, __args);
				// Wraps whatever JceKTSKeyTransRecipient the Java method returns, taking ownership
				// of that local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKTSKeyTransRecipient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_algorithmName);
				GC.KeepAlive (algorithm);
			}
		}

		static Delegate cb_setAlgorithmMapping_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_lang_String_;
		/// <summary>
		/// Java-side entry for setAlgorithmMapping: it unwraps the identifier and name, calls the
		/// virtual managed method, and returns its result as a local reference Java can use.
		/// </summary>
		static IntPtr n_SetAlgorithmMapping_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_algorithm, IntPtr native_algorithmName)
		{
			JceKTSKeyTransRecipient __this = global::Java.Lang.Object.GetObject<JceKTSKeyTransRecipient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier algorithm = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier> (native_algorithm, JniHandleOwnership.DoNotTransfer)!;
			// Reads the Java string into a managed string without taking ownership; the JVM still
			// owns native_algorithmName.
			string algorithmName = JNIEnv.GetString (native_algorithmName, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetAlgorithmMapping (algorithm, algorithmName));
			return __ret;
		}

		/// <summary>
		/// Caches the delegate for the string overload of setContentProvider; the Provider overload
		/// has its own handler and cached field.
		/// </summary>
		static Delegate GetSetContentProvider_Ljava_lang_String_Handler ()
		{
			if (cb_setContentProvider_Ljava_lang_String_ == null)
				cb_setContentProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_SetContentProvider_Ljava_lang_String_));
			return cb_setContentProvider_Ljava_lang_String_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKTSKeyTransRecipient']/method[@name='setContentProvider' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setContentProvider", "(Ljava/lang/String;)Lorg/spongycastle/cms/jcajce/JceKTSKeyTransRecipient;", "GetSetContentProvider_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cms.Jcajce.JceKTSKeyTransRecipient? SetContentProvider (string providerName)
		{
			// The provider name crosses to Java as a fresh string reference released in the
			// finally block.
			IntPtr native_providerName = JNIEnv.NewString (providerName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_providerName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setContentProvider.(Ljava/lang/String;)Lorg/spongycastle/cms/jcajce/JceKTSKeyTransRecipient;", this, __args);
				// Returns the Java method's result as a managed wrapper that owns the returned
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKTSKeyTransRecipient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_providerName);
			}
		}

		static Delegate cb_setContentProvider_Ljava_lang_String_;
		/// <summary>
		/// Callback for the string overload; the managed string passed to the override is a copy of
		/// the Java one.
		/// </summary>
		static IntPtr n_SetContentProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_providerName)
		{
			JceKTSKeyTransRecipient __this = global::Java.Lang.Object.GetObject<JceKTSKeyTransRecipient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string providerName = JNIEnv.GetString (native_providerName, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetContentProvider (providerName));
			return __ret;
		}

		/// <summary>
		/// Caches the delegate for the Provider overload of setContentProvider.
		/// </summary>
		static Delegate GetSetContentProvider_Ljava_security_Provider_Handler ()
		{
			if (cb_setContentProvider_Ljava_security_Provider_ == null)
				cb_setContentProvider_Ljava_security_Provider_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_SetContentProvider_Ljava_security_Provider_));
			return cb_setContentProvider_Ljava_security_Provider_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKTSKeyTransRecipient']/method[@name='setContentProvider' and count(parameter)=1 and parameter[1][@type='java.security.Provider']]"
		[Register ("setContentProvider", "(Ljava/security/Provider;)Lorg/spongycastle/cms/jcajce/JceKTSKeyTransRecipient;", "GetSetContentProvider_Ljava_security_Provider_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cms.Jcajce.JceKTSKeyTransRecipient? SetContentProvider (global::Java.Security.Provider provider)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null provider is passed as a null Java reference; otherwise its existing handle is
			// used directly, with no temporary reference to release.
			__args [0] = new JniArgumentValue ((provider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) provider).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setContentProvider.(Ljava/security/Provider;)Lorg/spongycastle/cms/jcajce/JceKTSKeyTransRecipient;", this, __args);
			// Keeps provider alive until the Java call has returned and its handle is no longer
			// needed.
			GC.KeepAlive (provider);
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKTSKeyTransRecipient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setContentProvider_Ljava_security_Provider_;
		/// <summary>
		/// Callback for the Provider overload; it looks up the managed wrapper for the Java
		/// provider without taking ownership of it.
		/// </summary>
		static IntPtr n_SetContentProvider_Ljava_security_Provider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_provider)
		{
			JceKTSKeyTransRecipient __this = global::Java.Lang.Object.GetObject<JceKTSKeyTransRecipient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Security.Provider provider = global::Java.Lang.Object.GetObject<global::Java.Security.Provider> (native_provider, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetContentProvider (provider));
			return __ret;
		}

		/// <summary>
		/// The delegate's bool parameter carries the JNI boolean directly, so this callback needs
		/// no handle conversion for its argument.
		/// </summary>
		static Delegate GetSetKeySizeValidation_ZHandler ()
		{
			if (cb_setKeySizeValidation_Z == null)
				cb_setKeySizeValidation_Z = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool, IntPtr> (n_SetKeySizeValidation_Z));
			return cb_setKeySizeValidation_Z;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKTSKeyTransRecipient']/method[@name='setKeySizeValidation' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setKeySizeValidation", "(Z)Lorg/spongycastle/cms/jcajce/JceKTSKeyTransRecipient;", "GetSetKeySizeValidation_ZHandler")]
		public virtual unsafe global::Org.Spongycastle.Cms.Jcajce.JceKTSKeyTransRecipient? SetKeySizeValidation (bool doValidate)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The flag is passed by value, so no reference has to be created or released around
			// this call.
			__args [0] = new JniArgumentValue (doValidate);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setKeySizeValidation.(Z)Lorg/spongycastle/cms/jcajce/JceKTSKeyTransRecipient;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKTSKeyTransRecipient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setKeySizeValidation_Z;
		static IntPtr n_SetKeySizeValidation_Z (IntPtr jnienv, IntPtr native__this, bool doValidate)
		{
			JceKTSKeyTransRecipient __this = global::Java.Lang.Object.GetObject<JceKTSKeyTransRecipient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetKeySizeValidation (doValidate));
			return __ret;
		}

		/// <summary>
		/// Caches the delegate for the string overload of setProvider.
		/// </summary>
		static Delegate GetSetProvider_Ljava_lang_String_Handler ()
		{
			if (cb_setProvider_Ljava_lang_String_ == null)
				cb_setProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_SetProvider_Ljava_lang_String_));
			return cb_setProvider_Ljava_lang_String_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKTSKeyTransRecipient']/method[@name='setProvider' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setProvider", "(Ljava/lang/String;)Lorg/spongycastle/cms/jcajce/JceKTSKeyTransRecipient;", "GetSetProvider_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cms.Jcajce.JceKTSKeyTransRecipient? SetProvider (string providerName)
		{
			// Same string marshalling as SetContentProvider(string): a temporary Java string is
			// deleted in finally after the call.
			IntPtr native_providerName = JNIEnv.NewString (providerName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_providerName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setProvider.(Ljava/lang/String;)Lorg/spongycastle/cms/jcajce/JceKTSKeyTransRecipient;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKTSKeyTransRecipient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_providerName);
			}
		}

		static Delegate cb_setProvider_Ljava_lang_String_;
		/// <summary>
		/// Callback for setProvider(String): it copies the Java string into a managed string, calls
		/// the virtual method and returns the result as a local reference.
		/// </summary>
		static IntPtr n_SetProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_providerName)
		{
			JceKTSKeyTransRecipient __this = global::Java.Lang.Object.GetObject<JceKTSKeyTransRecipient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string providerName = JNIEnv.GetString (native_providerName, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetProvider (providerName));
			return __ret;
		}

		static Delegate GetSetProvider_Ljava_security_Provider_Handler ()
		{
			// Caches the delegate for the Provider overload of setProvider.
			if (cb_setProvider_Ljava_security_Provider_ == null)
				cb_setProvider_Ljava_security_Provider_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_SetProvider_Ljava_security_Provider_));
			return cb_setProvider_Ljava_security_Provider_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKTSKeyTransRecipient']/method[@name='setProvider' and count(parameter)=1 and parameter[1][@type='java.security.Provider']]"
		[Register ("setProvider", "(Ljava/security/Provider;)Lorg/spongycastle/cms/jcajce/JceKTSKeyTransRecipient;", "GetSetProvider_Ljava_security_Provider_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cms.Jcajce.JceKTSKeyTransRecipient? SetProvider (global::Java.Security.Provider provider)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Uses the provider's own handle, or a null reference when provider is null.
			__args [0] = new JniArgumentValue ((provider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) provider).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setProvider.(Ljava/security/Provider;)Lorg/spongycastle/cms/jcajce/JceKTSKeyTransRecipient;", this, __args);
			GC.KeepAlive (provider);
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKTSKeyTransRecipient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setProvider_Ljava_security_Provider_;
		/// <summary>
		/// Callback for setProvider(Provider): it looks up the managed wrapper without taking
		/// ownership and passes it to the virtual method.
		/// </summary>
		static IntPtr n_SetProvider_Ljava_security_Provider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_provider)
		{
			JceKTSKeyTransRecipient __this = global::Java.Lang.Object.GetObject<JceKTSKeyTransRecipient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Security.Provider provider = global::Java.Lang.Object.GetObject<global::Java.Security.Provider> (native_provider, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetProvider (provider));
			return __ret;
		}

		/// <summary>
		/// Caches the delegate through which Java reaches the abstract GetRecipientOperator, which
		/// every concrete managed subclass must implement.
		/// </summary>
		static Delegate GetGetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBHandler ()
		{
			if (cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB == null)
				cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_GetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB));
			return cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKTSKeyTransRecipient']/method[@name='getRecipientOperator' and count(parameter)=3 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[3][@type='byte[]']]"
		[Register ("getRecipientOperator", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B)Lorg/spongycastle/cms/RecipientOperator;", "GetGetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBHandler")]
		public abstract global::Org.Spongycastle.Cms.RecipientOperator? GetRecipientOperator (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p1, byte[] p2);

		/// <summary>
		/// Static slot that holds the cached GetRecipientOperator delegate once its handler has
		/// first run.
		/// </summary>
		static Delegate cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB;
		/// <summary>
		/// The only route by which Java calls reach a managed GetRecipientOperator implementation:
		/// it converts both identifiers and the byte array, calls the abstract method, and returns
		/// its RecipientOperator as a local reference.
		/// </summary>
		static IntPtr n_GetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			JceKTSKeyTransRecipient __this = global::Java.Lang.Object.GetObject<JceKTSKeyTransRecipient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p1 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// The array is copied into managed memory; a null Java array becomes null, and the
			// copy-back below is then skipped.
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetRecipientOperator (p0, p1, p2));
			// Copies any changes the implementation made to p2 back into the Java array before
			// control returns to Java.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}

	}
}
