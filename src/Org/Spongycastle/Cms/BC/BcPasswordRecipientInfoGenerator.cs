/*
 * Lets .NET code create and call the Java Spongycastle password-based CMS recipient-info generator
 * through JNI. The public constructor builds the Java object from a key-encryption algorithm
 * identifier and a password. After that, CalculateDerivedKey and GenerateEncryptedBytes forward to
 * the Java methods of the same name. When Java calls either method itself, the static n_ callbacks
 * are found through the handler names in the Register attributes. They turn the JNI handles into
 * managed objects and run the managed virtual method, so a C# subclass override takes part. Every
 * lookup goes through the shared _members table.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Spongycastle.Cms.BC {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.cms.bc']/class[@name='BcPasswordRecipientInfoGenerator']"
	[global::Android.Runtime.Register ("org/spongycastle/cms/bc/BcPasswordRecipientInfoGenerator", DoNotGenerateAcw=true)]
	public class BcPasswordRecipientInfoGenerator : global::Org.Spongycastle.Cms.PasswordRecipientInfoGenerator {
		/// <summary>
		/// Returns the JNI class handle resolved from _members; 'new' hides the base class member
		/// of the same name, so this type reports its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base peer machinery this class's Java class
		/// and managed type, both read from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected BcPasswordRecipientInfoGenerator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.cms.bc']/class[@name='BcPasswordRecipientInfoGenerator']/constructor[@name='BcPasswordRecipientInfoGenerator' and count(parameter)=2 and parameter[1][@type='org.spongycastle.asn1.ASN1ObjectIdentifier'] and parameter[2][@type='char[]']]"
		[Register (".ctor", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;[C)V", "")]
		public unsafe BcPasswordRecipientInfoGenerator (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier kekAlgorithm, char[] password) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, so the constructor stops
			// instead of creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The password is copied into a new Java char array, so the Java side works on its own
			// copy rather than on the managed array.
			var __p0 = JNIEnv.NewArray (password);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((kekAlgorithm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) kekAlgorithm).Handle);
				__args [1] = new JniArgumentValue (__p0);
				// The Java object is allocated first, bound to this wrapper by SetHandle, and only
				// then constructed by FinishCreateInstance. Because of this order, any call back
				// into managed code during the Java constructor already finds this instance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;[C)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;[C)V", this, __args);
			} finally {
				// After the call, the Java array is copied back into the managed password, so any
				// change made on the Java side shows up in the caller's array; the local reference
				// is then freed. A null password skips both steps.
				if (password != null) {
					JNIEnv.CopyArray (__p0, password);
					JNIEnv.DeleteLocalRef (__p0);
				}
				// Keeps both arguments reachable until the JNI call is done, so their handles stay
				// valid while Java uses them.
				GC.KeepAlive (kekAlgorithm);
				GC.KeepAlive (password);
			}
		}

		/// <summary>
		/// Delegate built once on first request and reused for every later registration of the
		/// Java-to-managed callback.
		/// </summary>
		static Delegate cb_calculateDerivedKey_ILorg_spongycastle_asn1_x509_AlgorithmIdentifier_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of CalculateDerivedKey; it hands out the cached delegate
		/// that wraps the n_ callback below.
		/// </summary>
		static Delegate GetCalculateDerivedKey_ILorg_spongycastle_asn1_x509_AlgorithmIdentifier_IHandler ()
		{
			if (cb_calculateDerivedKey_ILorg_spongycastle_asn1_x509_AlgorithmIdentifier_I == null)
				cb_calculateDerivedKey_ILorg_spongycastle_asn1_x509_AlgorithmIdentifier_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int, IntPtr>) n_CalculateDerivedKey_ILorg_spongycastle_asn1_x509_AlgorithmIdentifier_I);
			return cb_calculateDerivedKey_ILorg_spongycastle_asn1_x509_AlgorithmIdentifier_I;
		}

		/// <summary>
		/// Entry point when Java calls calculateDerivedKey on this object. Both handles are wrapped
		/// with DoNotTransfer, because the references belong to the Java caller.
		/// </summary>
		static IntPtr n_CalculateDerivedKey_ILorg_spongycastle_asn1_x509_AlgorithmIdentifier_I (IntPtr jnienv, IntPtr native__this, int schemeID, IntPtr native_derivationAlgorithm, int keySize)
		{
			global::Org.Spongycastle.Cms.BC.BcPasswordRecipientInfoGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.BC.BcPasswordRecipientInfoGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier derivationAlgorithm = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_derivationAlgorithm, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the managed virtual method, so an override in a C# subclass runs;
			// the base implementation calls straight back into Java.
			byte[] __ret = __this.CalculateDerivedKey (schemeID, derivationAlgorithm, keySize);
			// The managed result is copied into a new Java byte array, and that array's local
			// handle is what the Java caller receives.
			var __rsval = JNIEnv.NewArray (__ret);
			return __rsval;
		}
#pragma warning restore 0169

		IntPtr id_calculateDerivedKey_ILorg_spongycastle_asn1_x509_AlgorithmIdentifier_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.bc']/class[@name='BcPasswordRecipientInfoGenerator']/method[@name='calculateDerivedKey' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[3][@type='int']]"
		[Register ("calculateDerivedKey", "(ILorg/spongycastle/asn1/x509/AlgorithmIdentifier;I)[B", "GetCalculateDerivedKey_ILorg_spongycastle_asn1_x509_AlgorithmIdentifier_IHandler")]
		protected override unsafe byte[] CalculateDerivedKey (int schemeID, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier derivationAlgorithm, int keySize)
		{
			// Forwards to the Java calculateDerivedKey: schemeID and keySize go by value, and a
			// null derivationAlgorithm goes as a null reference.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (schemeID);
			__args [1] = new JniArgumentValue ((derivationAlgorithm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) derivationAlgorithm).Handle);
			__args [2] = new JniArgumentValue (keySize);
			// The returned Java byte array is copied into a managed array. TransferLocalRef hands
			// the local reference to GetArray, which releases it.
			var __ret = (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("calculateDerivedKey.(ILorg/spongycastle/asn1/x509/AlgorithmIdentifier;I)[B", this, __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			GC.KeepAlive (derivationAlgorithm);
			return __ret;
		}

		/// <summary>
		/// Cache for the generateEncryptedBytes callback delegate, filled on first request like the
		/// one above.
		/// </summary>
		static Delegate cb_generateEncryptedBytes_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBLorg_spongycastle_operator_GenericKey_;
#pragma warning disable 0169
		static Delegate GetGenerateEncryptedBytes_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBLorg_spongycastle_operator_GenericKey_Handler ()
		{
			if (cb_generateEncryptedBytes_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBLorg_spongycastle_operator_GenericKey_ == null)
				cb_generateEncryptedBytes_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBLorg_spongycastle_operator_GenericKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GenerateEncryptedBytes_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBLorg_spongycastle_operator_GenericKey_);
			return cb_generateEncryptedBytes_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBLorg_spongycastle_operator_GenericKey_;
		}

		/// <summary>
		/// Entry point when Java calls generateEncryptedBytes. keyEncryptionAlgorithm and
		/// contentEncryptionKey are wrapped without taking ownership, while derivedKey is copied
		/// into a managed array.
		/// </summary>
		static IntPtr n_GenerateEncryptedBytes_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBLorg_spongycastle_operator_GenericKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyEncryptionAlgorithm, IntPtr native_derivedKey, IntPtr native_contentEncryptionKey)
		{
			global::Org.Spongycastle.Cms.BC.BcPasswordRecipientInfoGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.BC.BcPasswordRecipientInfoGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier keyEncryptionAlgorithm = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_keyEncryptionAlgorithm, JniHandleOwnership.DoNotTransfer);
			byte[] derivedKey = (byte[]) JNIEnv.GetArray (native_derivedKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Org.Spongycastle.Operator.GenericKey contentEncryptionKey = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.GenericKey> (native_contentEncryptionKey, JniHandleOwnership.DoNotTransfer);
			byte[] __ret = __this.GenerateEncryptedBytes (keyEncryptionAlgorithm, derivedKey, contentEncryptionKey);
			// Because derivedKey is a copy, any change the managed method made to it is written
			// back into the Java array so the Java caller sees it.
			if (derivedKey != null)
				JNIEnv.CopyArray (derivedKey, native_derivedKey);
			var __rsval = JNIEnv.NewArray (__ret);
			return __rsval;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.bc']/class[@name='BcPasswordRecipientInfoGenerator']/method[@name='generateEncryptedBytes' and count(parameter)=3 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='byte[]'] and parameter[3][@type='org.spongycastle.operator.GenericKey']]"
		[Register ("generateEncryptedBytes", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[BLorg/spongycastle/operator/GenericKey;)[B", "GetGenerateEncryptedBytes_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBLorg_spongycastle_operator_GenericKey_Handler")]
		public override unsafe byte[] GenerateEncryptedBytes (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier keyEncryptionAlgorithm, byte[] derivedKey, global::Org.Spongycastle.Operator.GenericKey contentEncryptionKey)
		{
			// derivedKey is copied into a Java byte array for the call. The finally block copies
			// it back, keeping any in-place change made on the Java side.
			var __p1 = JNIEnv.NewArray (derivedKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((keyEncryptionAlgorithm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keyEncryptionAlgorithm).Handle);
				__args [1] = new JniArgumentValue (__p1);
				__args [2] = new JniArgumentValue ((contentEncryptionKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contentEncryptionKey).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("generateEncryptedBytes.(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[BLorg/spongycastle/operator/GenericKey;)[B", this, __args);
				// Returning from inside try still runs the finally block, so the copy-back and
				// reference cleanup happen after the result is converted.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// A null derivedKey produced no Java array, so there is nothing to copy back or
				// free.
				if (derivedKey != null) {
					JNIEnv.CopyArray (__p1, derivedKey);
					JNIEnv.DeleteLocalRef (__p1);
				}
				GC.KeepAlive (keyEncryptionAlgorithm);
				GC.KeepAlive (derivedKey);
				GC.KeepAlive (contentEncryptionKey);
			}
		}

		/// <summary>
		/// Binds the Java class name to this managed type and is shared by all instances. Every
		/// handle, property and method call in this class resolves through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/spongycastle/cms/bc/BcPasswordRecipientInfoGenerator", typeof (BcPasswordRecipientInfoGenerator));
	}
}
