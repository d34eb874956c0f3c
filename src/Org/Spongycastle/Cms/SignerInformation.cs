/*
 * Lets managed code work with a Java SignerInformation object from the spongycastle CMS library:
 * read one signer's algorithms, identifier, attributes, digest and signature, build changed
 * copies, and verify it. Each public member looks up its Java method by a "name.descriptor" id
 * string in the shared static _members table and invokes it on the Java peer, then turns the
 * returned JNI local reference into a managed wrapper, string or byte array. For each virtual
 * member there is a static handler getter, named in its Register attribute, that lazily builds a
 * delegate to an n_ method. Java calls that n_ method, which finds the managed peer and calls the
 * managed virtual member, so a managed override answers Java callers too. The protected properties
 * read and write Java instance fields directly rather than through Java methods.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Java.Interop;
using Android.Runtime;

namespace Org.Spongycastle.Cms {
	/// <summary>
	/// Binds this type to the Java class given by the JNI path; with DoNotGenerateAcw no Java
	/// wrapper class is produced for it, so the named Java class must already exist at runtime.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/cms/SignerInformation", DoNotGenerateAcw=true)]
	public class SignerInformation : global::Java.Lang.Object {
		/// <summary>
		/// One cached delegate per overridable Java method; each stays null until its handler
		/// getter first runs and is then reused for every later registration.
		/// </summary>
		static Delegate cb_getContentType;
		static Delegate cb_getCounterSignatures;
		static Delegate cb_getDigestAlgOID;
		static Delegate cb_getDigestAlgorithmID;
		static Delegate cb_getEncryptionAlgOID;
		static Delegate cb_isCounterSignature;
		static Delegate cb_getSID;
		static Delegate cb_getSignedAttributes;
		static Delegate cb_getUnsignedAttributes;
		static Delegate cb_getVersion;
		static Delegate cb_getContentDigest;
		static Delegate cb_getDigestAlgParams;
		static Delegate cb_getEncodedSignedAttributes;
		static Delegate cb_getEncryptionAlgParams;
		static Delegate cb_getSignature;
		static Delegate cb_toASN1Structure;
		static Delegate cb_verify_Lorg_spongycastle_cms_SignerInformationVerifier_;
		/// <summary>
		/// Reads and writes the Java field directly, skipping any Java getter or setter; the key
		/// before the dot is the field name and the part after it is the JNI type descriptor, and
		/// both must match the Java class exactly or the lookup fails at runtime.
		/// </summary>
		[Register ("digestAlgorithm")]
		protected global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier DigestAlgorithm {
			get {
				// GetObjectValue yields a new local reference, and TransferLocalRef gives it to
				// the wrapper so this getter leaves no local reference behind.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (_members.InstanceFields.GetObjectValue ("digestAlgorithm.Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A fresh local reference is made just for the SetValue call and deleted in
				// finally, so it is released even when SetValue throws; JNI local references are
				// limited, so repeated sets would otherwise exhaust them.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("digestAlgorithm.Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same direct-field pattern as DigestAlgorithm, for the Java field holding the encryption
		/// algorithm identifier.
		/// </summary>
		[Register ("encryptionAlgorithm")]
		protected global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier EncryptionAlgorithm {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (_members.InstanceFields.GetObjectValue ("encryptionAlgorithm.Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("encryptionAlgorithm.Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Direct access to the Java field that holds the underlying ASN.1 SignerInfo; the getter
		/// wraps the current field value, so a value set here is what later getter calls return.
		/// </summary>
		[Register ("info")]
		protected global::Org.Spongycastle.Asn1.Cms.SignerInfo Info {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.Cms.SignerInfo> (_members.InstanceFields.GetObjectValue ("info.Lorg/spongycastle/asn1/cms/SignerInfo;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("info.Lorg/spongycastle/asn1/cms/SignerInfo;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Direct access to the Java field of type ASN1Set for signed attributes, with the same
		/// local-reference handling as the other field properties.
		/// </summary>
		[Register ("signedAttributeSet")]
		protected global::Org.Spongycastle.Asn1.ASN1Set SignedAttributeSet {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1Set> (_members.InstanceFields.GetObjectValue ("signedAttributeSet.Lorg/spongycastle/asn1/ASN1Set;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("signedAttributeSet.Lorg/spongycastle/asn1/ASN1Set;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Direct access to the Java field of type ASN1Set for unsigned attributes; the setter
		/// deletes its temporary local reference in finally like the others.
		/// </summary>
		[Register ("unsignedAttributeSet")]
		protected global::Org.Spongycastle.Asn1.ASN1Set UnsignedAttributeSet {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1Set> (_members.InstanceFields.GetObjectValue ("unsignedAttributeSet.Lorg/spongycastle/asn1/ASN1Set;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("unsignedAttributeSet.Lorg/spongycastle/asn1/ASN1Set;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Shared per-class lookup table for Java methods and fields; every call in this class
		/// resolves its target through it by id string, and passing this managed type tells the
		/// table which managed class the Java class maps to.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cms/SignerInformation", typeof (SignerInformation));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class this class's table so inherited machinery resolves members against
		/// this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the base class which Java class and which managed type this binding layer
		/// corresponds to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		protected SignerInformation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds the Java constructor that takes another SignerInformation; a null baseInfo is
		/// passed to Java as a null reference.
		/// </summary>
		[Register (".ctor", "(Lorg/spongycastle/cms/SignerInformation;)V", "")]
		protected unsafe SignerInformation (global::Org.Spongycastle.Cms.SignerInformation? baseInfo)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached to this wrapper, so creating
			// another Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((baseInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) baseInfo).Handle);
			// GetType() is passed so the created Java object matches the runtime type of this
			// wrapper, which may be a managed subclass.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/spongycastle/cms/SignerInformation;)V", GetType (), __args);
			// SetHandle binds the new Java object to this wrapper before FinishCreateInstance
			// runs, so the wrapper already owns the handle when construction completes.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lorg/spongycastle/cms/SignerInformation;)V", this, __args);
			// Only baseInfo's raw handle went into the argument block, so its wrapper is kept
			// reachable until after the call; without this it could be collected and its handle
			// released while Java is still using it.
			GC.KeepAlive (baseInfo);
		}

		/// <summary>
		/// Lazily wraps n_GetContentType in a delegate and caches it in cb_getContentType; the
		/// Register attribute on ContentType names this getter as the way Java reaches the managed
		/// implementation.
		/// </summary>
		static Delegate GetGetContentTypeHandler ()
		{
			if (cb_getContentType == null)
				cb_getContentType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContentType);
			return cb_getContentType;
		}

		/// <summary>
		/// Entry point from Java: finds the managed wrapper for native__this without taking
		/// ownership, since the incoming reference belongs to the JNI call, reads ContentType
		/// (which may be overridden), and returns a new local reference for Java to receive.
		/// </summary>
		static IntPtr n_GetContentType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Cms.SignerInformation __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ContentType);
		}
		/// <summary>
		/// Calls the Java getContentType virtually on this object and wraps the returned object
		/// identifier, taking ownership of the returned local reference.
		/// </summary>
		public virtual unsafe global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier ContentType {
			[Register ("getContentType", "()Lorg/spongycastle/asn1/ASN1ObjectIdentifier;", "GetGetContentTypeHandler")]
			get {
				const string __id = "getContentType.()Lorg/spongycastle/asn1/ASN1ObjectIdentifier;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Builds and caches the callback for CounterSignatures the first time it is needed.
		/// </summary>
		static Delegate GetGetCounterSignaturesHandler ()
		{
			if (cb_getCounterSignatures == null)
				cb_getCounterSignatures = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCounterSignatures);
			return cb_getCounterSignatures;
		}

		/// <summary>
		/// Java-to-managed entry for getCounterSignatures: the managed property result goes back to
		/// Java as a new local reference.
		/// </summary>
		static IntPtr n_GetCounterSignatures (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Cms.SignerInformation __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CounterSignatures);
		}
		/// <summary>
		/// Returns the Java SignerInformationStore wrapped as a managed object; the wrapper owns
		/// the returned local reference.
		/// </summary>
		public virtual unsafe global::Org.Spongycastle.Cms.SignerInformationStore CounterSignatures {
			[Register ("getCounterSignatures", "()Lorg/spongycastle/cms/SignerInformationStore;", "GetGetCounterSignaturesHandler")]
			get {
				const string __id = "getCounterSignatures.()Lorg/spongycastle/cms/SignerInformationStore;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerInformationStore> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Builds and caches the callback for DigestAlgOID the first time it is needed.
		/// </summary>
		static Delegate GetGetDigestAlgOIDHandler ()
		{
			if (cb_getDigestAlgOID == null)
				cb_getDigestAlgOID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDigestAlgOID);
			return cb_getDigestAlgOID;
		}

		/// <summary>
		/// Returns the managed string to Java by turning it into a new Java string with NewString.
		/// </summary>
		static IntPtr n_GetDigestAlgOID (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Cms.SignerInformation __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.DigestAlgOID);
		}
		/// <summary>
		/// Returns only the digest algorithm object identifier as text; DigestAlgorithmID returns
		/// the full AlgorithmIdentifier with its parameters.
		/// </summary>
		public virtual unsafe string DigestAlgOID {
			[Register ("getDigestAlgOID", "()Ljava/lang/String;", "GetGetDigestAlgOIDHandler")]
			get {
				const string __id = "getDigestAlgOID.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString turns the returned Java string into a managed string and takes
					// over the local reference, so nothing is left to delete.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Builds and caches the callback for DigestAlgorithmID the first time it is needed.
		/// </summary>
		static Delegate GetGetDigestAlgorithmIDHandler ()
		{
			if (cb_getDigestAlgorithmID == null)
				cb_getDigestAlgorithmID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDigestAlgorithmID);
			return cb_getDigestAlgorithmID;
		}

		/// <summary>
		/// Java-to-managed entry for getDigestAlgorithmID; the managed result is handed back to
		/// Java as a local reference.
		/// </summary>
		static IntPtr n_GetDigestAlgorithmID (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Cms.SignerInformation __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DigestAlgorithmID);
		}
		/// <summary>
		/// Wraps the AlgorithmIdentifier returned by the Java getDigestAlgorithmID.
		/// </summary>
		public virtual unsafe global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier DigestAlgorithmID {
			[Register ("getDigestAlgorithmID", "()Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;", "GetGetDigestAlgorithmIDHandler")]
			get {
				const string __id = "getDigestAlgorithmID.()Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Builds and caches the callback for EncryptionAlgOID the first time it is needed.
		/// </summary>
		static Delegate GetGetEncryptionAlgOIDHandler ()
		{
			if (cb_getEncryptionAlgOID == null)
				cb_getEncryptionAlgOID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEncryptionAlgOID);
			return cb_getEncryptionAlgOID;
		}

		/// <summary>
		/// Java-to-managed entry for getEncryptionAlgOID, returning the managed string as a new
		/// Java string.
		/// </summary>
		static IntPtr n_GetEncryptionAlgOID (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Cms.SignerInformation __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.EncryptionAlgOID);
		}
		/// <summary>
		/// Returns the encryption algorithm object identifier as text, turned from a Java string by
		/// GetString.
		/// </summary>
		public virtual unsafe string EncryptionAlgOID {
			[Register ("getEncryptionAlgOID", "()Ljava/lang/String;", "GetGetEncryptionAlgOIDHandler")]
			get {
				const string __id = "getEncryptionAlgOID.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Same lazy caching, but the delegate type returns bool because the Java method returns a
		/// primitive.
		/// </summary>
		static Delegate GetIsCounterSignatureHandler ()
		{
			if (cb_isCounterSignature == null)
				cb_isCounterSignature = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCounterSignature);
			return cb_isCounterSignature;
		}

		/// <summary>
		/// A primitive boolean crosses JNI directly, so no reference is created or converted on the
		/// way back.
		/// </summary>
		static bool n_IsCounterSignature (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Cms.SignerInformation __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsCounterSignature;
		}
		/// <summary>
		/// Calls the Java isCounterSignature through the boolean invoke path; the result needs no
		/// wrapping.
		/// </summary>
		public virtual unsafe bool IsCounterSignature {
			[Register ("isCounterSignature", "()Z", "GetIsCounterSignatureHandler")]
			get {
				const string __id = "isCounterSignature.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Builds and caches the callback for SID the first time it is needed.
		/// </summary>
		static Delegate GetGetSIDHandler ()
		{
			if (cb_getSID == null)
				cb_getSID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSID);
			return cb_getSID;
		}

		/// <summary>
		/// Java-to-managed entry for getSID; the managed SignerId goes back to Java as a local
		/// reference.
		/// </summary>
		static IntPtr n_GetSID (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Cms.SignerInformation __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SID);
		}
		/// <summary>
		/// Wraps the SignerId returned by the Java getSID.
		/// </summary>
		public virtual unsafe global::Org.Spongycastle.Cms.SignerId SID {
			[Register ("getSID", "()Lorg/spongycastle/cms/SignerId;", "GetGetSIDHandler")]
			get {
				const string __id = "getSID.()Lorg/spongycastle/cms/SignerId;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerId> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Builds and caches the callback for SignedAttributes the first time it is needed.
		/// </summary>
		static Delegate GetGetSignedAttributesHandler ()
		{
			if (cb_getSignedAttributes == null)
				cb_getSignedAttributes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSignedAttributes);
			return cb_getSignedAttributes;
		}

		/// <summary>
		/// Java-to-managed entry for getSignedAttributes; the managed AttributeTable goes back as a
		/// local reference.
		/// </summary>
		static IntPtr n_GetSignedAttributes (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Cms.SignerInformation __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SignedAttributes);
		}
		/// <summary>
		/// Wraps the AttributeTable returned by the Java getSignedAttributes;
		/// GetEncodedSignedAttributes returns the encoded bytes instead.
		/// </summary>
		public virtual unsafe global::Org.Spongycastle.Asn1.Cms.AttributeTable SignedAttributes {
			[Register ("getSignedAttributes", "()Lorg/spongycastle/asn1/cms/AttributeTable;", "GetGetSignedAttributesHandler")]
			get {
				const string __id = "getSignedAttributes.()Lorg/spongycastle/asn1/cms/AttributeTable;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.Cms.AttributeTable> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Builds and caches the callback for UnsignedAttributes the first time it is needed.
		/// </summary>
		static Delegate GetGetUnsignedAttributesHandler ()
		{
			if (cb_getUnsignedAttributes == null)
				cb_getUnsignedAttributes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUnsignedAttributes);
			return cb_getUnsignedAttributes;
		}

		/// <summary>
		/// Java-to-managed entry for getUnsignedAttributes, returning the managed table as a local
		/// reference.
		/// </summary>
		static IntPtr n_GetUnsignedAttributes (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Cms.SignerInformation __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.UnsignedAttributes);
		}
		/// <summary>
		/// Wraps the AttributeTable returned by the Java getUnsignedAttributes.
		/// </summary>
		public virtual unsafe global::Org.Spongycastle.Asn1.Cms.AttributeTable UnsignedAttributes {
			[Register ("getUnsignedAttributes", "()Lorg/spongycastle/asn1/cms/AttributeTable;", "GetGetUnsignedAttributesHandler")]
			get {
				const string __id = "getUnsignedAttributes.()Lorg/spongycastle/asn1/cms/AttributeTable;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.Cms.AttributeTable> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate type returns int, matching the primitive Java return type.
		/// </summary>
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVersion);
			return cb_getVersion;
		}

		/// <summary>
		/// The int result crosses JNI as a primitive with no conversion.
		/// </summary>
		static int n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Cms.SignerInformation __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Version;
		}
		/// <summary>
		/// Calls the Java getVersion through the Int32 invoke path.
		/// </summary>
		public virtual unsafe int Version {
			[Register ("getVersion", "()I", "GetGetVersionHandler")]
			get {
				const string __id = "getVersion.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Static binding: goes through StaticMethods with no instance and returns the
		/// SignerInformation that Java builds from the given signer and counter-signer store;
		/// either argument may be null and is then passed as a null reference.
		/// </summary>
		[Register ("addCounterSigners", "(Lorg/spongycastle/cms/SignerInformation;Lorg/spongycastle/cms/SignerInformationStore;)Lorg/spongycastle/cms/SignerInformation;", "")]
		public static unsafe global::Org.Spongycastle.Cms.SignerInformation AddCounterSigners (global::Org.Spongycastle.Cms.SignerInformation? signerInformation, global::Org.Spongycastle.Cms.SignerInformationStore? counterSigners)
		{
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((signerInformation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) signerInformation).Handle);
			__args [1] = new JniArgumentValue ((counterSigners == null) ? IntPtr.Zero : ((global::Java.Lang.Object) counterSigners).Handle);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("addCounterSigners.(Lorg/spongycastle/cms/SignerInformation;Lorg/spongycastle/cms/SignerInformationStore;)Lorg/spongycastle/cms/SignerInformation;", __args);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerInformation> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Runs in finally so both argument wrappers stay reachable until the Java call
				// ends, even when it throws.
				GC.KeepAlive (signerInformation);
				GC.KeepAlive (counterSigners);
			}
		}

		/// <summary>
		/// Builds and caches the callback for GetContentDigest the first time it is needed.
		/// </summary>
		static Delegate GetGetContentDigestHandler ()
		{
			if (cb_getContentDigest == null)
				cb_getContentDigest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContentDigest);
			return cb_getContentDigest;
		}

		static IntPtr n_GetContentDigest (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Cms.SignerInformation __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Makes a new Java byte array from the managed method's result so Java receives a Java
			// array reference.
			return JNIEnv.NewArray (__this.GetContentDigest ());
		}

		/// <summary>
		/// Calls the Java getContentDigest and turns the returned Java byte[] into a managed
		/// byte[].
		/// </summary>
		[Register ("getContentDigest", "()[B", "GetGetContentDigestHandler")]
		public virtual unsafe byte[] GetContentDigest ()
		{
			const string __id = "getContentDigest.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray takes over the returned local reference; the byte type argument selects
				// the element type of the managed array.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Builds and caches the callback for GetDigestAlgParams the first time it is needed.
		/// </summary>
		static Delegate GetGetDigestAlgParamsHandler ()
		{
			if (cb_getDigestAlgParams == null)
				cb_getDigestAlgParams = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDigestAlgParams);
			return cb_getDigestAlgParams;
		}

		/// <summary>
		/// Java-to-managed entry for getDigestAlgParams; the managed byte array is handed back as a
		/// new Java array.
		/// </summary>
		static IntPtr n_GetDigestAlgParams (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Cms.SignerInformation __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetDigestAlgParams ());
		}

		/// <summary>
		/// Returns the digest algorithm parameters as a managed byte[], converted from the Java
		/// byte[] result.
		/// </summary>
		[Register ("getDigestAlgParams", "()[B", "GetGetDigestAlgParamsHandler")]
		public virtual unsafe byte[] GetDigestAlgParams ()
		{
			const string __id = "getDigestAlgParams.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Builds and caches the callback for GetEncodedSignedAttributes the first time it is
		/// needed.
		/// </summary>
		static Delegate GetGetEncodedSignedAttributesHandler ()
		{
			if (cb_getEncodedSignedAttributes == null)
				cb_getEncodedSignedAttributes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEncodedSignedAttributes);
			return cb_getEncodedSignedAttributes;
		}

		/// <summary>
		/// Java-to-managed entry for getEncodedSignedAttributes, returning the managed bytes as a
		/// new Java array.
		/// </summary>
		static IntPtr n_GetEncodedSignedAttributes (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Cms.SignerInformation __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetEncodedSignedAttributes ());
		}

		/// <summary>
		/// Returns the encoded signed attributes as bytes, unlike SignedAttributes, which returns
		/// the parsed table.
		/// </summary>
		[Register ("getEncodedSignedAttributes", "()[B", "GetGetEncodedSignedAttributesHandler")]
		public virtual unsafe byte[] GetEncodedSignedAttributes ()
		{
			const string __id = "getEncodedSignedAttributes.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Builds and caches the callback for GetEncryptionAlgParams the first time it is needed.
		/// </summary>
		static Delegate GetGetEncryptionAlgParamsHandler ()
		{
			if (cb_getEncryptionAlgParams == null)
				cb_getEncryptionAlgParams = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEncryptionAlgParams);
			return cb_getEncryptionAlgParams;
		}

		/// <summary>
		/// Java-to-managed entry for getEncryptionAlgParams, returning the managed bytes as a new
		/// Java array.
		/// </summary>
		static IntPtr n_GetEncryptionAlgParams (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Cms.SignerInformation __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetEncryptionAlgParams ());
		}

		/// <summary>
		/// Returns the encryption algorithm parameters as a managed byte[].
		/// </summary>
		[Register ("getEncryptionAlgParams", "()[B", "GetGetEncryptionAlgParamsHandler")]
		public virtual unsafe byte[] GetEncryptionAlgParams ()
		{
			const string __id = "getEncryptionAlgParams.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Builds and caches the callback for GetSignature the first time it is needed.
		/// </summary>
		static Delegate GetGetSignatureHandler ()
		{
			if (cb_getSignature == null)
				cb_getSignature = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSignature);
			return cb_getSignature;
		}

		/// <summary>
		/// Java-to-managed entry for getSignature, returning the managed bytes as a new Java array.
		/// </summary>
		static IntPtr n_GetSignature (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Cms.SignerInformation __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetSignature ());
		}

		/// <summary>
		/// Returns the signature bytes from the Java getSignature as a managed byte[].
		/// </summary>
		[Register ("getSignature", "()[B", "GetGetSignatureHandler")]
		public virtual unsafe byte[] GetSignature ()
		{
			const string __id = "getSignature.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Static binding that passes a signer and a new unsigned attribute table to Java and wraps
		/// the SignerInformation that comes back; a null argument goes to Java as a null reference.
		/// </summary>
		[Register ("replaceUnsignedAttributes", "(Lorg/spongycastle/cms/SignerInformation;Lorg/spongycastle/asn1/cms/AttributeTable;)Lorg/spongycastle/cms/SignerInformation;", "")]
		public static unsafe global::Org.Spongycastle.Cms.SignerInformation ReplaceUnsignedAttributes (global::Org.Spongycastle.Cms.SignerInformation? signerInformation, global::Org.Spongycastle.Asn1.Cms.AttributeTable? unsignedAttributes)
		{
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((signerInformation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) signerInformation).Handle);
			__args [1] = new JniArgumentValue ((unsignedAttributes == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unsignedAttributes).Handle);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("replaceUnsignedAttributes.(Lorg/spongycastle/cms/SignerInformation;Lorg/spongycastle/asn1/cms/AttributeTable;)Lorg/spongycastle/cms/SignerInformation;", __args);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerInformation> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps both argument wrappers reachable until the static call has finished,
				// whether it returns or throws.
				GC.KeepAlive (signerInformation);
				GC.KeepAlive (unsignedAttributes);
			}
		}

		/// <summary>
		/// Builds and caches the callback for ToASN1Structure the first time it is needed.
		/// </summary>
		static Delegate GetToASN1StructureHandler ()
		{
			if (cb_toASN1Structure == null)
				cb_toASN1Structure = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToASN1Structure);
			return cb_toASN1Structure;
		}

		/// <summary>
		/// Java-to-managed entry for toASN1Structure; the managed SignerInfo is handed back as a
		/// local reference.
		/// </summary>
		static IntPtr n_ToASN1Structure (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Cms.SignerInformation __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ToASN1Structure ());
		}

		/// <summary>
		/// Wraps the ASN.1 SignerInfo returned by the Java toASN1Structure.
		/// </summary>
		[Register ("toASN1Structure", "()Lorg/spongycastle/asn1/cms/SignerInfo;", "GetToASN1StructureHandler")]
		public virtual unsafe global::Org.Spongycastle.Asn1.Cms.SignerInfo ToASN1Structure ()
		{
			const string __id = "toASN1Structure.()Lorg/spongycastle/asn1/cms/SignerInfo;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.Cms.SignerInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Caches a three-argument delegate, since the Java verify method takes a verifier as well
		/// as the receiver.
		/// </summary>
		static Delegate GetVerify_Lorg_spongycastle_cms_SignerInformationVerifier_Handler ()
		{
			if (cb_verify_Lorg_spongycastle_cms_SignerInformationVerifier_ == null)
				cb_verify_Lorg_spongycastle_cms_SignerInformationVerifier_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Verify_Lorg_spongycastle_cms_SignerInformationVerifier_);
			return cb_verify_Lorg_spongycastle_cms_SignerInformationVerifier_;
		}

		/// <summary>
		/// Resolves both the receiver and the verifier from their handles without taking ownership;
		/// a zero verifier handle gives a null verifier, which is passed on to Verify unchanged.
		/// </summary>
		static bool n_Verify_Lorg_spongycastle_cms_SignerInformationVerifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_verifier)
		{
			global::Org.Spongycastle.Cms.SignerInformation __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Spongycastle.Cms.SignerInformationVerifier? verifier = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerInformationVerifier> (native_verifier, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Verify (verifier);
			return __ret;
		}

		/// <summary>
		/// Passes the verifier's handle to the Java verify and returns its boolean result; the
		/// verifier wrapper is kept reachable until the call returns.
		/// </summary>
		[Register ("verify", "(Lorg/spongycastle/cms/SignerInformationVerifier;)Z", "GetVerify_Lorg_spongycastle_cms_SignerInformationVerifier_Handler")]
		public virtual unsafe bool Verify (global::Org.Spongycastle.Cms.SignerInformationVerifier? verifier)
		{
			const string __id = "verify.(Lorg/spongycastle/cms/SignerInformationVerifier;)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((verifier == null) ? IntPtr.Zero : ((global::Java.Lang.Object) verifier).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			GC.KeepAlive (verifier);
			return __rm;
		}

	}
}
