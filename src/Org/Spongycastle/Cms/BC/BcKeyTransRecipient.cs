/*
 * Binds a Java class to .NET as an abstract managed class and lets calls cross in both directions.
 * Managed calls to ExtractSecretKey and GetRecipientOperator marshal their arguments to JNI and
 * invoke the Java methods through a _members table. Java calls to the same methods reach managed
 * overrides through the n_ callbacks, which the Register attributes tie to the cached delegates
 * returned by the Get...Handler methods. Byte arrays are copied across before each call and copied
 * back after it. BcKeyTransRecipientInvoker supplies a concrete type for wrapping Java instances
 * that have no managed subclass.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Org.Spongycastle.Cms.BC {
	[Register ("org/spongycastle/cms/bc/BcKeyTransRecipient", DoNotGenerateAcw=true)]
	public abstract class BcKeyTransRecipient : Java.Lang.Object, IKeyTransRecipient {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Holds the Java class binding used by the constructor and ExtractSecretKey; the invoker
		/// declares its own table for the same Java class name.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cms/bc/BcKeyTransRecipient", typeof (BcKeyTransRecipient));
		public override unsafe JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; the invoker adopts handles
		/// through this constructor, and transfer decides whether the wrapper takes ownership of
		/// the reference.
		/// </summary>
		protected BcKeyTransRecipient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.cms.bc']/class[@name='BcKeyTransRecipient']/constructor[@name='BcKeyTransRecipient' and count(parameter)=1 and parameter[1][@type='org.spongycastle.crypto.params.AsymmetricKeyParameter']]"
		[Register (".ctor", "(Lorg/spongycastle/crypto/params/AsymmetricKeyParameter;)V", "")]
		public unsafe BcKeyTransRecipient (global::Org.Spongycastle.Crypto.Params.AsymmetricKeyParameter recipientKey) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java peer is already attached, so activation from Java does not
			// create a second object.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((recipientKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recipientKey).Handle);
			// Passing GetType() lets a managed subclass allocate its own Java class, and binding
			// the handle before FinishCreateInstance lets Java code in the constructor call back
			// into this instance.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/spongycastle/crypto/params/AsymmetricKeyParameter;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lorg/spongycastle/crypto/params/AsymmetricKeyParameter;)V", this, __args);
			// Keeps recipientKey reachable until the Java constructor has returned, so its wrapper
			// cannot be collected and its reference released while the call still uses the handle.
			GC.KeepAlive (recipientKey);
		}
#pragma warning disable 0169
		/// <summary>
		/// Created on first request and then reused; because the field is static, the delegate
		/// stays referenced for as long as Java may call through it.
		/// </summary>
		static Delegate cb_extractSecretKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB;
#pragma warning restore 0169

		/// <summary>
		/// Named in the Register attribute on ExtractSecretKey; the runtime calls it when
		/// registering native methods for a managed subclass, so that Java's extractSecretKey lands
		/// in n_ExtractSecretKey.
		/// </summary>
		static Delegate GetExtractSecretKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBHandler ()
		{
			if (cb_extractSecretKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB == null)
				cb_extractSecretKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ExtractSecretKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB);
			return cb_extractSecretKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB;
		}

		/// <summary>
		/// Runs when Java calls extractSecretKey on an object backed by a managed subclass; the
		/// receiver, the two identifiers and the array arrive as raw JNI handles and are wrapped
		/// with DoNotTransfer because they still belong to the Java caller.
		/// </summary>
		static IntPtr n_ExtractSecretKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_keyEncryptionAlgorithm, IntPtr native_encryptedKeyAlgorithm, IntPtr native_encryptedEncryptionKey)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.BC.BcKeyTransRecipient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var keyEncryptionAlgorithm = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_keyEncryptionAlgorithm, JniHandleOwnership.DoNotTransfer);
			var encryptedKeyAlgorithm = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_encryptedKeyAlgorithm, JniHandleOwnership.DoNotTransfer);
			// The Java array is copied into a new managed array, so a 4-byte Java array {1,2,3,4}
			// becomes a separate byte[4], and edits made by the override are invisible to Java
			// until the copy back below.
			byte[] encryptedEncryptionKey = (byte[]) JNIEnv.GetArray (native_encryptedEncryptionKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// A virtual call, so a subclass override runs in place of the base implementation that
			// calls into Java.
			global::Org.Spongycastle.Crypto.ICipherParameters __ret = __this.ExtractSecretKey (keyEncryptionAlgorithm, encryptedKeyAlgorithm, encryptedEncryptionKey);
			// Converts the returned managed object into a new local JNI reference that Java
			// receives as the method result.
			var __rsval = JNIEnv.ToLocalJniHandle (__ret);
			// Writes the managed bytes back into the caller's Java array, so in-place edits made
			// by the override reach Java.
			if (encryptedEncryptionKey != null)
				JNIEnv.CopyArray (encryptedEncryptionKey, native_encryptedEncryptionKey);
			return __rsval;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.bc']/class[@name='BcKeyTransRecipient']/method[@name='extractSecretKey' and count(parameter)=3 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[3][@type='byte[]']]"
		[Register ("extractSecretKey", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B)Lorg/spongycastle/crypto/CipherParameters;", "GetExtractSecretKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBHandler")]
		protected unsafe virtual global::Org.Spongycastle.Crypto.ICipherParameters ExtractSecretKey (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier keyEncryptionAlgorithm, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier encryptedKeyAlgorithm, byte[] encryptedEncryptionKey)
		{
			// Copies the managed bytes into a new Java array passed as the third argument; the
			// finally block copies them back and frees this local reference even if the call
			// throws.
			IntPtr native_encryptedEncryptionKey = JNIEnv.NewArray (encryptedEncryptionKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((keyEncryptionAlgorithm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keyEncryptionAlgorithm).Handle);
				__args [1] = new JniArgumentValue ((encryptedKeyAlgorithm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) encryptedKeyAlgorithm).Handle);
				__args [2] = new JniArgumentValue (native_encryptedEncryptionKey);
				// Calls Java's extractSecretKey through _members; for a managed subclass the call
				// is made non-virtually, so it runs the Java implementation instead of re-entering
				// the managed override and recursing.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("extractSecretKey.(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B)Lorg/spongycastle/crypto/CipherParameters;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.ICipherParameters> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (encryptedEncryptionKey != null) {
					JNIEnv.CopyArray (native_encryptedEncryptionKey, encryptedEncryptionKey);
					JNIEnv.DeleteLocalRef (native_encryptedEncryptionKey);
				}
				GC.KeepAlive (keyEncryptionAlgorithm);
				GC.KeepAlive (encryptedKeyAlgorithm);
			}
		}
#pragma warning disable 0169
		static Delegate cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB;
#pragma warning restore 0169

		static Delegate GetGetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBHandler ()
		{
			if (cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB == null)
				cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB);
			return cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB;
		}

		/// <summary>
		/// Same shape as n_ExtractSecretKey: it wraps the JNI arguments and calls the managed
		/// override, then copies p2 back into the Java array after the result has been converted to
		/// a local reference.
		/// </summary>
		static IntPtr n_GetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.BC.BcKeyTransRecipient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_p1, JniHandleOwnership.DoNotTransfer);
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Org.Spongycastle.Cms.RecipientOperator __ret = __this.GetRecipientOperator (p0, p1, p2);
			var __rsval = JNIEnv.ToLocalJniHandle (__ret);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return __rsval;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.bc']/class[@name='BcKeyTransRecipient']/method[@name='getRecipientOperator' and count(parameter)=3 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[3][@type='byte[]']]"
		[Register ("getRecipientOperator", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B)Lorg/spongycastle/cms/RecipientOperator;", "GetGetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBHandler")]
		public abstract global::Org.Spongycastle.Cms.RecipientOperator GetRecipientOperator (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p1, byte[] p2);

	}

	/// <summary>
	/// A concrete type the runtime can instantiate when a Java object of this abstract class
	/// reaches managed code without a managed subclass; it forwards the abstract method to Java.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/cms/bc/BcKeyTransRecipient", DoNotGenerateAcw=true)]
	internal class BcKeyTransRecipientInvoker : BcKeyTransRecipient {

		public BcKeyTransRecipientInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("org/spongycastle/cms/bc/BcKeyTransRecipient", typeof (BcKeyTransRecipientInvoker));
		public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.bc']/class[@name='BcKeyTransRecipient']/method[@name='getRecipientOperator' and count(parameter)=3 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[3][@type='byte[]']]"
		[global::Android.Runtime.Register ("getRecipientOperator", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B)Lorg/spongycastle/cms/RecipientOperator;", "GetGetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBHandler")]
		public override unsafe global::Org.Spongycastle.Cms.RecipientOperator GetRecipientOperator (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p1, byte[] p2)
		{
			var native_p2 = JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				// InvokeAbstractObjectMethod makes an ordinary virtual Java call, so the Java
				// object's own implementation of getRecipientOperator runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getRecipientOperator.(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B)Lorg/spongycastle/cms/RecipientOperator;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.RecipientOperator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copies Java-side changes to p2 back into the managed array and frees the local
				// reference; this is skipped for a null array, which has nothing to copy.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}

				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

	}
}
