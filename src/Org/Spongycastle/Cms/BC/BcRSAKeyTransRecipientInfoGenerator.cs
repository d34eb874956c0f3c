/*
 * Exposes the Java Spongycastle RSA key-transport recipient-info generator to .NET. Each of its
 * two constructors creates the backing Java object. One takes a subject key identifier, an
 * encryption algorithm identifier and a public key; the other takes a recipient certificate
 * holder. Beyond construction, calls go through the base class, resolved via the shared _members
 * table.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Spongycastle.Cms.BC {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.cms.bc']/class[@name='BcRSAKeyTransRecipientInfoGenerator']"
	[global::Android.Runtime.Register ("org/spongycastle/cms/bc/BcRSAKeyTransRecipientInfoGenerator", DoNotGenerateAcw=true)]
	public class BcRSAKeyTransRecipientInfoGenerator : global::Org.Spongycastle.Cms.BC.BcKeyTransRecipientInfoGenerator {
		/// <summary>
		/// Java class handle from _members; hides the inherited member so this class reports its
		/// own Java class.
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
		/// Wraps an existing Java object; transfer decides whether this wrapper owns the passed
		/// reference.
		/// </summary>
		protected BcRSAKeyTransRecipientInfoGenerator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.cms.bc']/class[@name='BcRSAKeyTransRecipientInfoGenerator']/constructor[@name='BcRSAKeyTransRecipientInfoGenerator' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[3][@type='org.spongycastle.crypto.params.AsymmetricKeyParameter']]"
		[Register (".ctor", "([BLorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/crypto/params/AsymmetricKeyParameter;)V", "")]
		public unsafe BcRSAKeyTransRecipientInfoGenerator (byte[] subjectKeyIdentifier, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier encAlgId, global::Org.Spongycastle.Crypto.Params.AsymmetricKeyParameter publicKey) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An attached handle means the Java object already exists, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// subjectKeyIdentifier is copied into a new Java byte array for the constructor. The
			// finally block copies it back into the managed array and frees the local reference,
			// and skips both when it is null.
			var __p0 = JNIEnv.NewArray (subjectKeyIdentifier);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (__p0);
				__args [1] = new JniArgumentValue ((encAlgId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) encAlgId).Handle);
				__args [2] = new JniArgumentValue ((publicKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) publicKey).Handle);
				// Allocate, bind with SetHandle, then run the Java constructor, so this wrapper is
				// reachable from Java before construction code runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("([BLorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/crypto/params/AsymmetricKeyParameter;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([BLorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/crypto/params/AsymmetricKeyParameter;)V", this, __args);
			} finally {
				if (subjectKeyIdentifier != null) {
					JNIEnv.CopyArray (__p0, subjectKeyIdentifier);
					JNIEnv.DeleteLocalRef (__p0);
				}
				// Keeps all three arguments alive until the JNI constructor call has finished, so
				// their handles stay valid.
				GC.KeepAlive (subjectKeyIdentifier);
				GC.KeepAlive (encAlgId);
				GC.KeepAlive (publicKey);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.cms.bc']/class[@name='BcRSAKeyTransRecipientInfoGenerator']/constructor[@name='BcRSAKeyTransRecipientInfoGenerator' and count(parameter)=1 and parameter[1][@type='org.spongycastle.cert.X509CertificateHolder']]"
		[Register (".ctor", "(Lorg/spongycastle/cert/X509CertificateHolder;)V", "")]
		public unsafe BcRSAKeyTransRecipientInfoGenerator (global::Org.Spongycastle.Cert.X509CertificateHolder recipientCert) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as above: a handle that is already set means the Java peer exists.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((recipientCert == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recipientCert).Handle);
			// Same allocate, bind and construct order, with a null recipientCert passed as a null
			// reference.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/spongycastle/cert/X509CertificateHolder;)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lorg/spongycastle/cert/X509CertificateHolder;)V", this, __args);
			GC.KeepAlive (recipientCert);
		}

		/// <summary>
		/// Binds the Java class name to this managed type; both constructors and all handle lookups
		/// resolve through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/spongycastle/cms/bc/BcRSAKeyTransRecipientInfoGenerator", typeof (BcRSAKeyTransRecipientInfoGenerator));
	}
}
