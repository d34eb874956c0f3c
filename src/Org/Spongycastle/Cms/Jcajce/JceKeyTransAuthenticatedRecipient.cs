/*
 * Lets .NET code build a Java object from a private key through JNI and ask it for a recipient
 * operator, given a key-encryption algorithm, a content MAC algorithm and the encrypted
 * content-encryption key. The constructor creates the Java instance unless this object already
 * holds a handle. GetRecipientOperator turns its arguments into JNI values, calls the Java method
 * and wraps the result, then copies the byte array back. When Java calls the method on a managed
 * subclass, the n_ callback turns raw handles into managed objects and runs the managed override.
 * The static _members table backs all of these paths.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Cms.Jcajce {
	/// <java-name>
	/// org/spongycastle/cms/jcajce/JceKeyTransAuthenticatedRecipient
	/// </java-name>
	[global::Android.Runtime.Register ("org/spongycastle/cms/jcajce/JceKeyTransAuthenticatedRecipient", DoNotGenerateAcw = true)]
	public class JceKeyTransAuthenticatedRecipient
		: global::Org.Spongycastle.Cms.Jcajce.JceKeyTransRecipient {
		/// <summary>
		/// Peer-member table for this Java class name. Every JNI call, class_ref and the threshold
		/// properties read from it, and `new` hides the base class table so lookups resolve against
		/// this class.
		/// </summary>
		internal new static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/spongycastle/cms/jcajce/JceKeyTransAuthenticatedRecipient", typeof (global::Org.Spongycastle.Cms.Jcajce.JceKeyTransAuthenticatedRecipient));

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "(Ljava/security/PrivateKey;)V", "")]
		public unsafe JceKeyTransAuthenticatedRecipient (global::Java.Security.IPrivateKey recipientKey)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this object is already bound to a Java instance, so no second
			// Java object is created.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// Holds the single constructor argument on the stack, so no managed array is needed.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null key is passed on as a null JNI reference and is not rejected here.
			__args [0] = new global::Java.Interop.JniArgumentValue ((recipientKey == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) recipientKey).Handle);
			// Creation is split in two, and the handle is set between the calls, so the managed
			// object is bound to its Java instance before creation finishes.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/security/PrivateKey;)V", this.GetType (), __args);
			// TransferLocalRef hands the new local reference to this wrapper, which then owns it.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/security/PrivateKey;)V", this, __args);
			// Keeps the key's wrapper alive until the JNI calls that read its handle are done.
			GC.KeepAlive (recipientKey);
		}

		/// <summary>
		/// Cached callback delegate, built the first time the handler below is asked for and reused
		/// afterwards.
		/// </summary>
		private static Delegate cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB;

		/// <summary>
		/// Connector named in the Register attribute on GetRecipientOperator; it supplies the
		/// delegate Java uses to reach the managed override.
		/// </summary>
		private static Delegate GetGetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBHandler ()
		{
			if (cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB == null)
				cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB = JNINativeWrapper.CreateDelegate ((Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB);
			return cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry point. DoNotTransfer is used because the references stay owned by
		/// the Java caller.
		/// </summary>
		private static global::System.IntPtr n_GetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_keyEncryptionAlgorithm, global::System.IntPtr native_contentMacAlgorithm, global::System.IntPtr native_encryptedContentEncryptionKey)
		{
			global::Org.Spongycastle.Cms.Jcajce.JceKeyTransAuthenticatedRecipient __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKeyTransAuthenticatedRecipient> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier keyEncryptionAlgorithm = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_keyEncryptionAlgorithm, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier contentMacAlgorithm = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_contentMacAlgorithm, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Copies the Java byte array into a new managed byte[].
			byte[] encryptedContentEncryptionKey = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_encryptedContentEncryptionKey, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Runs the managed method, which may be overridden, and turns its result into a local
			// JNI handle to return to Java.
			global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetRecipientOperator (keyEncryptionAlgorithm, contentMacAlgorithm, encryptedContentEncryptionKey));
			// Writes any in-place changes made by managed code back into the Java array, so the
			// caller sees them.
			if (encryptedContentEncryptionKey != null)
				global::Android.Runtime.JNIEnv.CopyArray (encryptedContentEncryptionKey, native_encryptedContentEncryptionKey);
			return __ret;
		}

		[Register ("getRecipientOperator", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B)Lorg/spongycastle/cms/RecipientOperator;", "GetGetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBHandler")]
		public override unsafe global::Org.Spongycastle.Cms.RecipientOperator GetRecipientOperator (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier keyEncryptionAlgorithm, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier contentMacAlgorithm, byte[] encryptedContentEncryptionKey)
		{
			// Copies the managed bytes into a new Java array; its local reference is freed in the
			// finally block.
			global::System.IntPtr native_encryptedContentEncryptionKey = global::Android.Runtime.JNIEnv.NewArray (encryptedContentEncryptionKey);
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			// Null algorithm identifiers become null JNI references.
			__args [0] = new global::Java.Interop.JniArgumentValue ((keyEncryptionAlgorithm == null) ? global::System.IntPtr.Zero : keyEncryptionAlgorithm.Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((contentMacAlgorithm == null) ? global::System.IntPtr.Zero : contentMacAlgorithm.Handle);
			__args [2] = new global::Java.Interop.JniArgumentValue (native_encryptedContentEncryptionKey);
			try {
				// Virtual dispatch, so a Java-side override runs. The method is looked up by
				// "name.signature".
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getRecipientOperator.(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B)Lorg/spongycastle/cms/RecipientOperator;", this, __args);
				// The returned local reference is handed to the wrapper, which owns it.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.RecipientOperator> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on success or exception: copies Java's view of the array back into the
				// caller's byte[], then frees the local reference.
				if (encryptedContentEncryptionKey != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_encryptedContentEncryptionKey, encryptedContentEncryptionKey);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_encryptedContentEncryptionKey);
				}
				// Keeps every argument's wrapper alive until the JNI call has returned.
				GC.KeepAlive (keyEncryptionAlgorithm);
				GC.KeepAlive (contentMacAlgorithm);
				GC.KeepAlive (encryptedContentEncryptionKey);
			}
		}

		/// <summary>
		/// JNI class handle for this Java class, taken from the peer table.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return JceKeyTransAuthenticatedRecipient._members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes the base object use this class's table for member lookups.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return JceKeyTransAuthenticatedRecipient._members;
			}
		}

		/// <summary>
		/// Threshold class handle, taken from the same table.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Threshold managed type, taken from the same table.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes ownership of
		/// it.
		/// </summary>
		protected JceKeyTransAuthenticatedRecipient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
