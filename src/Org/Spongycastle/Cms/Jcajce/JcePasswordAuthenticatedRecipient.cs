/*
 * Exposes a Java password-based recipient to .NET as a managed peer, built from a password
 * character array, with every call forwarded through JNI. The constructor copies the password into
 * a Java char[] and creates the Java object in two phases. Afterwards it copies the array back and
 * frees the local reference. GetRecipientOperator passes two algorithm identifiers and two byte
 * arrays to Java and returns the wrapped operator. The static n_ callback covers the reverse
 * direction, so Java can call a managed override of GetRecipientOperator. Both directions copy the
 * byte arrays back after the call, so changes made on either side reach the caller's arrays.
 */
#nullable restore
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Cms.Jcajce {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java wrapper class is produced; the named Java class is bound
	/// directly.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/cms/jcajce/JcePasswordAuthenticatedRecipient", DoNotGenerateAcw=true)]
	public class JcePasswordAuthenticatedRecipient : global::Org.Spongycastle.Cms.Jcajce.JcePasswordRecipient {
		/// <summary>
		/// Member table this class's constructor and method resolve through; the string must match
		/// the Java class name exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cms/jcajce/JcePasswordAuthenticatedRecipient", typeof (JcePasswordAuthenticatedRecipient));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Marks this class as the boundary the runtime uses when deciding between Java and managed
		/// dispatch of virtual methods.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this peer owns javaReference.
		/// </summary>
		protected JcePasswordAuthenticatedRecipient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JcePasswordAuthenticatedRecipient']/constructor[@name='JcePasswordAuthenticatedRecipient' and count(parameter)=1 and parameter[1][@type='char[]']]"
		[Register (".ctor", "([C)V", "")]
		public unsafe JcePasswordAuthenticatedRecipient (char[] password) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java instance is already attached, so no second Java object
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			// The password characters are copied into a new Java char[] that exists only for this
			// constructor call.
			IntPtr native_password = JNIEnv.NewArray (password);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_password);
				var __r = _members.InstanceMethods.StartCreateInstance ("([C)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([C)V", this, __args);
			} finally {
				// Writes any changes the Java constructor made back into the caller's char array,
				// then frees the Java copy; a null password skips this step.
				if (password != null) {
					JNIEnv.CopyArray (native_password, password);
					JNIEnv.DeleteLocalRef (native_password);
					GC.KeepAlive (password);
				}
			}
		}

		/// <summary>
		/// Delegate for the Java-to-managed callback, built on first request and then reused.
		/// </summary>
		static Delegate? cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBarrayB;
#pragma warning disable 0169
		static Delegate GetGetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBarrayBHandler ()
		{
			if (cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBarrayB == null)
				cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBarrayB);
			return cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBarrayB;
		}

		/// <summary>
		/// Runs when Java calls getRecipientOperator on an object with a managed override. Each
		/// Java byte[] is copied into a new managed array for the call.
		/// </summary>
		static IntPtr n_GetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_keyEncryptionAlgorithm, IntPtr native_contentMacAlgorithm, IntPtr native_derivedKey, IntPtr native_encryptedContentEncryptionKey)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Cms.Jcajce.JcePasswordAuthenticatedRecipient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var keyEncryptionAlgorithm = global::Java.Lang.Object.GetObject<Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_keyEncryptionAlgorithm, JniHandleOwnership.DoNotTransfer)!;
			var contentMacAlgorithm = global::Java.Lang.Object.GetObject<Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_contentMacAlgorithm, JniHandleOwnership.DoNotTransfer)!;
			var derivedKey = (byte[]) JNIEnv.GetArray (native_derivedKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var encryptedContentEncryptionKey = (byte[]) JNIEnv.GetArray (native_encryptedContentEncryptionKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetRecipientOperator (keyEncryptionAlgorithm, contentMacAlgorithm, derivedKey, encryptedContentEncryptionKey));
			// Copies any changes the managed override made back into the Java arrays, so the Java
			// caller sees them; arrays that came through as null are skipped.
			if (derivedKey != null)
				JNIEnv.CopyArray (derivedKey, native_derivedKey);
			if (encryptedContentEncryptionKey != null)
				JNIEnv.CopyArray (encryptedContentEncryptionKey, native_encryptedContentEncryptionKey);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JcePasswordAuthenticatedRecipient']/method[@name='getRecipientOperator' and count(parameter)=4 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[3][@type='byte[]'] and parameter[4][@type='byte[]']]"
		[Register ("getRecipientOperator", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B[B)Lorg/spongycastle/cms/RecipientOperator;", "GetGetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBarrayBHandler")]
		public override unsafe global::Org.Spongycastle.Cms.RecipientOperator GetRecipientOperator (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? keyEncryptionAlgorithm, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? contentMacAlgorithm, byte[]? derivedKey, byte[]? encryptedContentEncryptionKey)
		{
			// Both byte arrays are copied into Java local references, which the finally block
			// copies back into the managed arrays and frees.
			IntPtr native_derivedKey = JNIEnv.NewArray (derivedKey);
			IntPtr native_encryptedContentEncryptionKey = JNIEnv.NewArray (encryptedContentEncryptionKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (keyEncryptionAlgorithm == null ? IntPtr.Zero : keyEncryptionAlgorithm.Handle);
				__args [1] = new JniArgumentValue (contentMacAlgorithm == null ? IntPtr.Zero : contentMacAlgorithm.Handle);
				__args [2] = new JniArgumentValue (native_derivedKey);
				__args [3] = new JniArgumentValue (native_encryptedContentEncryptionKey);
				// Dispatched virtually on the Java side, so Java subclass implementations take
				// effect.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getRecipientOperator.(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B[B)Lorg/spongycastle/cms/RecipientOperator;", this, __args);
				return global::Java.Lang.Object.GetObject<Org.Spongycastle.Cms.RecipientOperator> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Copy-back runs even if the Java call throws, so the managed arrays reflect
				// whatever the Java side wrote before failing.
				if (derivedKey != null) {
					JNIEnv.CopyArray (native_derivedKey, derivedKey);
					JNIEnv.DeleteLocalRef (native_derivedKey);
				}
				if (encryptedContentEncryptionKey != null) {
					JNIEnv.CopyArray (native_encryptedContentEncryptionKey, encryptedContentEncryptionKey);
					JNIEnv.DeleteLocalRef (native_encryptedContentEncryptionKey);
				}
				GC.KeepAlive (keyEncryptionAlgorithm);
				GC.KeepAlive (contentMacAlgorithm);
				GC.KeepAlive (derivedKey);
				GC.KeepAlive (encryptedContentEncryptionKey);
			}
		}

	}
}
