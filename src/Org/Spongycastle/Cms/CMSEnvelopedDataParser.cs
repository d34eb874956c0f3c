/*
 * Wraps a Java parser for CMS enveloped data so managed code can build it from a byte array or a
 * stream and read its content-encryption algorithm, originator data, recipient store and
 * unprotected attributes. Each constructor creates the Java object through the shared `_members`
 * table, unless a handle is already bound. Each getter invokes the matching Java method by its JNI
 * signature and wraps the returned local reference as a managed object that takes ownership of it.
 * For each getter, a static handler lazily builds a delegate to an `n_` callback, which finds the
 * managed peer for a Java call and turns its result back into a JNI handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Cms
{
	[Register ("org/spongycastle/cms/CMSEnvelopedDataParser", DoNotGenerateAcw = true)]
	public class CMSEnvelopedDataParser : CMSContentInfoParser
	{
		/// <summary>
		/// Binds the Java class name to this managed type; every constructor, getter and class
		/// handle below goes through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cms/CMSEnvelopedDataParser", typeof (CMSEnvelopedDataParser));

		/// <summary>
		/// Cached callback delegates, one per getter. Each stays null until its handler is first
		/// asked for it.
		/// </summary>
		static Delegate cb_getContentEncryptionAlgorithm;
		static Delegate cb_getEncryptionAlgOID;
		static Delegate cb_getOriginatorInfo;
		static Delegate cb_getRecipientInfos;
		static Delegate cb_getUnprotectedAttributes;
		static Delegate cb_getEncryptionAlgParams;

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; `transfer` says whether this instance takes over that
		/// reference.
		/// </summary>
		protected CMSEnvelopedDataParser (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[Register (".ctor", "([B)V", "")]
		public unsafe CMSEnvelopedDataParser (byte[] envelopedData)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "([B)V";

			// A handle that is already set means a Java object is already bound, so creating
			// another would leave one of them unused.
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed bytes into a new Java byte array held as a local reference.
			IntPtr nativeEnvelopedData = JNIEnv.NewArray (envelopedData);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (nativeEnvelopedData);
				// The handle is set between start and finish so the managed peer is bound before
				// the Java construction completes.
				var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (signature, this, args);
			} finally {
				// A null array skips both the copy-back and the delete. Otherwise the Java array's
				// contents are copied back into the caller's array, and the local reference is
				// freed even if construction threw.
				if (envelopedData != null) {
					JNIEnv.CopyArray (nativeEnvelopedData, envelopedData);
					JNIEnv.DeleteLocalRef (nativeEnvelopedData);
					GC.KeepAlive (envelopedData);
				}
			}
		}

		[Register (".ctor", "(Ljava/io/InputStream;)V", "")]
		public unsafe CMSEnvelopedDataParser (System.IO.Stream envelopedData)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Ljava/io/InputStream;)V";

			if (Handle != IntPtr.Zero)
				return;

			// Exposes the managed stream to Java as an `InputStream` local reference.
			IntPtr nativeEnvelopedData = InputStreamAdapter.ToLocalJniHandle (envelopedData);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (nativeEnvelopedData);
				var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (signature, this, args);
			} finally {
				// The local reference is freed after construction. `KeepAlive` keeps the stream
				// reachable until the JNI calls have finished.
				JNIEnv.DeleteLocalRef (nativeEnvelopedData);
				GC.KeepAlive (envelopedData);
			}
		}

		/// <summary>
		/// Creates the delegate on the first call and returns the cached one afterwards; the name
		/// is given in the property's `Register` attribute.
		/// </summary>
		static Delegate GetGetContentEncryptionAlgorithmHandler ()
		{
			if (cb_getContentEncryptionAlgorithm == null)
				cb_getContentEncryptionAlgorithm = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContentEncryptionAlgorithm);
			return cb_getContentEncryptionAlgorithm;
		}

		/// <summary>
		/// Uses `DoNotTransfer` because the handle belongs to the Java caller. The property's value
		/// is returned to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetContentEncryptionAlgorithm (IntPtr jnienv, IntPtr native__this)
		{
			var parser = Java.Lang.Object.GetObject<CMSEnvelopedDataParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (parser.ContentEncryptionAlgorithm);
		}

		public virtual unsafe Org.Spongycastle.Asn1.X509.AlgorithmIdentifier ContentEncryptionAlgorithm {
			[Register ("getContentEncryptionAlgorithm", "()Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;", "GetGetContentEncryptionAlgorithmHandler")]
			get {
				const string id = "getContentEncryptionAlgorithm.()Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;";
				// The getter takes no arguments, so the argument pointer is null.
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod (id, this, null);
				// `TransferLocalRef` hands the returned reference to the wrapper, so this getter
				// leaves no local reference open.
				return Java.Lang.Object.GetObject<Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetEncryptionAlgOIDHandler ()
		{
			if (cb_getEncryptionAlgOID == null)
				cb_getEncryptionAlgOID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEncryptionAlgOID);
			return cb_getEncryptionAlgOID;
		}

		static IntPtr n_GetEncryptionAlgOID (IntPtr jnienv, IntPtr native__this)
		{
			var parser = Java.Lang.Object.GetObject<CMSEnvelopedDataParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed string into a new Java string for the Java caller.
			return JNIEnv.NewString (parser.EncryptionAlgOID);
		}

		public virtual unsafe string EncryptionAlgOID {
			[Register ("getEncryptionAlgOID", "()Ljava/lang/String;", "GetGetEncryptionAlgOIDHandler")]
			get {
				const string id = "getEncryptionAlgOID.()Ljava/lang/String;";
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod (id, this, null);
				// Copies the Java string into a managed string and frees its local reference.
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetOriginatorInfoHandler ()
		{
			if (cb_getOriginatorInfo == null)
				cb_getOriginatorInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOriginatorInfo);
			return cb_getOriginatorInfo;
		}

		static IntPtr n_GetOriginatorInfo (IntPtr jnienv, IntPtr native__this)
		{
			var parser = Java.Lang.Object.GetObject<CMSEnvelopedDataParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result back into a local JNI handle for the Java caller.
			return JNIEnv.ToLocalJniHandle (parser.OriginatorInfo);
		}

		public virtual unsafe OriginatorInformation OriginatorInfo {
			[Register ("getOriginatorInfo", "()Lorg/spongycastle/cms/OriginatorInformation;", "GetGetOriginatorInfoHandler")]
			get {
				const string id = "getOriginatorInfo.()Lorg/spongycastle/cms/OriginatorInformation;";
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod (id, this, null);
				return Java.Lang.Object.GetObject<OriginatorInformation> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetRecipientInfosHandler ()
		{
			if (cb_getRecipientInfos == null)
				cb_getRecipientInfos = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecipientInfos);
			return cb_getRecipientInfos;
		}

		static IntPtr n_GetRecipientInfos (IntPtr jnienv, IntPtr native__this)
		{
			var parser = Java.Lang.Object.GetObject<CMSEnvelopedDataParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same conversion as the other callbacks: the managed store becomes a local JNI
			// handle.
			return JNIEnv.ToLocalJniHandle (parser.RecipientInfos);
		}

		public virtual unsafe RecipientInformationStore RecipientInfos {
			[Register ("getRecipientInfos", "()Lorg/spongycastle/cms/RecipientInformationStore;", "GetGetRecipientInfosHandler")]
			get {
				// The id joins the Java method name and its JNI descriptor, and it selects the
				// method to invoke.
				const string id = "getRecipientInfos.()Lorg/spongycastle/cms/RecipientInformationStore;";
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod (id, this, null);
				return Java.Lang.Object.GetObject<RecipientInformationStore> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetUnprotectedAttributesHandler ()
		{
			if (cb_getUnprotectedAttributes == null)
				cb_getUnprotectedAttributes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUnprotectedAttributes);
			return cb_getUnprotectedAttributes;
		}

		static IntPtr n_GetUnprotectedAttributes (IntPtr jnienv, IntPtr native__this)
		{
			var parser = Java.Lang.Object.GetObject<CMSEnvelopedDataParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed attribute table to Java as a local handle.
			return JNIEnv.ToLocalJniHandle (parser.UnprotectedAttributes);
		}

		public virtual unsafe Org.Spongycastle.Asn1.Cms.AttributeTable UnprotectedAttributes {
			[Register ("getUnprotectedAttributes", "()Lorg/spongycastle/asn1/cms/AttributeTable;", "GetGetUnprotectedAttributesHandler")]
			get {
				const string id = "getUnprotectedAttributes.()Lorg/spongycastle/asn1/cms/AttributeTable;";
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod (id, this, null);
				return Java.Lang.Object.GetObject<Org.Spongycastle.Asn1.Cms.AttributeTable> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetEncryptionAlgParamsHandler ()
		{
			if (cb_getEncryptionAlgParams == null)
				cb_getEncryptionAlgParams = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEncryptionAlgParams);
			return cb_getEncryptionAlgParams;
		}

		static IntPtr n_GetEncryptionAlgParams (IntPtr jnienv, IntPtr native__this)
		{
			var parser = Java.Lang.Object.GetObject<CMSEnvelopedDataParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the managed bytes into a new Java byte array for the caller.
			return JNIEnv.NewArray (parser.GetEncryptionAlgParams ());
		}

		/// <summary>
		/// Exposed as a method rather than a property, unlike the other getters, but it is wired to
		/// its handler in the same way.
		/// </summary>
		[Register ("getEncryptionAlgParams", "()[B", "GetGetEncryptionAlgParamsHandler")]
		public virtual unsafe byte[] GetEncryptionAlgParams ()
		{
			const string id = "getEncryptionAlgParams.()[B";
			var result = _members.InstanceMethods.InvokeVirtualObjectMethod (id, this, null);
			// Copies the Java byte array into a new managed `byte[]` and frees the local
			// reference, so changes to the result do not reach the Java side.
			return (byte[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	}
}
