/*
 * Wraps a Java Spongycastle recipient that holds an asymmetric key. Given the key-encryption and
 * content-encryption algorithm identifiers and the encrypted content-encryption key, it produces a
 * RecipientOperator. The constructor creates the Java object from the key, and
 * GetRecipientOperator forwards to the Java method. When Java calls getRecipientOperator itself,
 * the n_ callback converts the arguments and runs the managed virtual method, so a C# override can
 * answer. It then hands the result back as a local JNI handle. Class and method lookups share the
 * static _members table.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Spongycastle.Cms.BC {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.cms.bc']/class[@name='BcRSAKeyTransEnvelopedRecipient']"
	[global::Android.Runtime.Register ("org/spongycastle/cms/bc/BcRSAKeyTransEnvelopedRecipient", DoNotGenerateAcw=true)]
	public class BcRSAKeyTransEnvelopedRecipient : global::Org.Spongycastle.Cms.BC.BcKeyTransRecipient {
		/// <summary>
		/// Java class handle from _members; hides the inherited member so this subclass reports its
		/// own class.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Used to wrap an existing Java object; transfer decides who owns the passed reference.
		/// </summary>
		protected BcRSAKeyTransEnvelopedRecipient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.cms.bc']/class[@name='BcRSAKeyTransEnvelopedRecipient']/constructor[@name='BcRSAKeyTransEnvelopedRecipient' and count(parameter)=1 and parameter[1][@type='org.spongycastle.crypto.params.AsymmetricKeyParameter']]"
		[Register (".ctor", "(Lorg/spongycastle/crypto/params/AsymmetricKeyParameter;)V", "")]
		public unsafe BcRSAKeyTransEnvelopedRecipient (global::Org.Spongycastle.Crypto.Params.AsymmetricKeyParameter key) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops when a Java peer is already attached, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null key reaches the Java constructor as a null reference.
			__args [0] = new JniArgumentValue ((key == null) ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
			// Allocate, bind with SetHandle, then construct. The binding comes before the Java
			// constructor runs, so callbacks during construction reach this wrapper.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/spongycastle/crypto/params/AsymmetricKeyParameter;)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lorg/spongycastle/crypto/params/AsymmetricKeyParameter;)V", this, __args);
			// Keeps key reachable until the Java constructor has returned, so its handle is not
			// released in the middle of the call.
			GC.KeepAlive (key);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getRecipientOperator callback, created on first
		/// request and reused afterwards.
		/// </summary>
		static Delegate cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of GetRecipientOperator; returns the cached
		/// delegate around the n_ callback.
		/// </summary>
		static Delegate GetGetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBHandler ()
		{
			if (cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB == null)
				cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB);
			return cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB;
		}

		/// <summary>
		/// Runs when Java calls getRecipientOperator. The object handles are wrapped without taking
		/// ownership, and the encrypted key is copied into a managed byte array.
		/// </summary>
		static IntPtr n_GetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_keyEncryptionAlgorithm, IntPtr native_contentEncryptionAlgorithm, IntPtr native_encryptedContentEncryptionKey)
		{
			global::Org.Spongycastle.Cms.BC.BcRSAKeyTransEnvelopedRecipient __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.BC.BcRSAKeyTransEnvelopedRecipient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier keyEncryptionAlgorithm = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_keyEncryptionAlgorithm, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier contentEncryptionAlgorithm = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_contentEncryptionAlgorithm, JniHandleOwnership.DoNotTransfer);
			byte[] encryptedContentEncryptionKey = (byte[]) JNIEnv.GetArray (native_encryptedContentEncryptionKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Calls through the managed virtual method, so a subclass override is used instead of
			// the Java implementation.
			global::Org.Spongycastle.Cms.RecipientOperator __ret = __this.GetRecipientOperator (keyEncryptionAlgorithm, contentEncryptionAlgorithm, encryptedContentEncryptionKey);
			// Writes any change to the managed copy of the encrypted key back into the Java array,
			// so the Java caller sees it.
			if (encryptedContentEncryptionKey != null)
				JNIEnv.CopyArray (encryptedContentEncryptionKey, native_encryptedContentEncryptionKey);
			// The result goes back as a new local JNI reference, which the Java caller then owns.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.bc']/class[@name='BcRSAKeyTransEnvelopedRecipient']/method[@name='getRecipientOperator' and count(parameter)=3 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[3][@type='byte[]']]"
		[Register ("getRecipientOperator", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B)Lorg/spongycastle/cms/RecipientOperator;", "GetGetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBHandler")]
		public override unsafe global::Org.Spongycastle.Cms.RecipientOperator GetRecipientOperator (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier keyEncryptionAlgorithm, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier contentEncryptionAlgorithm, byte[] encryptedContentEncryptionKey)
		{
			// The encrypted key is copied into a Java byte array. The finally block copies it back
			// into the managed array and frees the local reference.
			var __p2 = JNIEnv.NewArray (encryptedContentEncryptionKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((keyEncryptionAlgorithm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keyEncryptionAlgorithm).Handle);
				__args [1] = new JniArgumentValue ((contentEncryptionAlgorithm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contentEncryptionAlgorithm).Handle);
				__args [2] = new JniArgumentValue (__p2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getRecipientOperator.(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B)Lorg/spongycastle/cms/RecipientOperator;", this, __args);
				// Wraps the returned Java object as a RecipientOperator, taking over its local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.RecipientOperator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// A null input produced no Java array, so nothing is copied or freed.
				if (encryptedContentEncryptionKey != null) {
					JNIEnv.CopyArray (__p2, encryptedContentEncryptionKey);
					JNIEnv.DeleteLocalRef (__p2);
				}
				GC.KeepAlive (keyEncryptionAlgorithm);
				GC.KeepAlive (contentEncryptionAlgorithm);
				GC.KeepAlive (encryptedContentEncryptionKey);
			}
		}

		/// <summary>
		/// Shared binding between the Java class name and this managed type, used by every handle
		/// lookup and call in this class.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/spongycastle/cms/bc/BcRSAKeyTransEnvelopedRecipient", typeof (BcRSAKeyTransEnvelopedRecipient));
	}
}
