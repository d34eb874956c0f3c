/*
 * Binds a Java recipient info generator class to .NET as an abstract managed class, built from a
 * BcAsymmetricKeyWrapper plus either a subject key identifier byte array or an
 * X509CertificateHolder. Both constructors allocate the Java object, attach this instance to its
 * handle, and then run the chosen Java constructor. Every JNI call is routed through the static
 * _members table. The invoker class adds nothing beyond the binding plumbing and lets Java
 * instances of the abstract class be wrapped.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Org.Spongycastle.Cms.BC {
	[Register ("org/spongycastle/cms/bc/BcKeyTransRecipientInfoGenerator", DoNotGenerateAcw=true)]
	public abstract class BcKeyTransRecipientInfoGenerator : KeyTransRecipientInfoGenerator {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cms/bc/BcKeyTransRecipientInfoGenerator", typeof (BcKeyTransRecipientInfoGenerator));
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
		/// Adopts an existing Java reference; BcKeyTransRecipientInfoGeneratorInvoker reaches the
		/// Java object through this path.
		/// </summary>
		protected BcKeyTransRecipientInfoGenerator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.cms.bc']/class[@name='BcKeyTransRecipientInfoGenerator']/constructor[@name='BcKeyTransRecipientInfoGenerator' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='org.spongycastle.operator.bc.BcAsymmetricKeyWrapper']]"
		[Register (".ctor", "([BLorg/spongycastle/operator/bc/BcAsymmetricKeyWrapper;)V", "")]
		public unsafe BcKeyTransRecipientInfoGenerator (byte[] subjectKeyIdentifier, global::Org.Spongycastle.Operator.BC.BcAsymmetricKeyWrapper wrapper) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached to this instance, which is the
			// case when Java itself constructed the object.
			if (Handle != IntPtr.Zero)
				return;

			// The identifier bytes reach Java as a copy in a new local array reference.
			IntPtr native_subjectKeyIdentifier = JNIEnv.NewArray (subjectKeyIdentifier);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_subjectKeyIdentifier);
				__args [1] = new JniArgumentValue ((wrapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) wrapper).Handle);
				// StartCreateInstance allocates without running a constructor; SetHandle must come
				// before FinishCreateInstance so that callbacks from the Java constructor find
				// this managed object.
				var __r = _members.InstanceMethods.StartCreateInstance ("([BLorg/spongycastle/operator/bc/BcAsymmetricKeyWrapper;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([BLorg/spongycastle/operator/bc/BcAsymmetricKeyWrapper;)V", this, __args);
			} finally {
				// There is nothing to copy back or free for a null identifier.
				if (subjectKeyIdentifier != null) {
					if (subjectKeyIdentifier != null) {
						JNIEnv.CopyArray (native_subjectKeyIdentifier, subjectKeyIdentifier);
						JNIEnv.DeleteLocalRef (native_subjectKeyIdentifier);
					}
				}
				// The wrapper's handle was read into __args before the calls, so its managed
				// wrapper must stay reachable until they return, or its Java reference could be
				// released mid-call.
				GC.KeepAlive (wrapper);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.cms.bc']/class[@name='BcKeyTransRecipientInfoGenerator']/constructor[@name='BcKeyTransRecipientInfoGenerator' and count(parameter)=2 and parameter[1][@type='org.spongycastle.cert.X509CertificateHolder'] and parameter[2][@type='org.spongycastle.operator.bc.BcAsymmetricKeyWrapper']]"
		[Register (".ctor", "(Lorg/spongycastle/cert/X509CertificateHolder;Lorg/spongycastle/operator/bc/BcAsymmetricKeyWrapper;)V", "")]
		public unsafe BcKeyTransRecipientInfoGenerator (global::Org.Spongycastle.Cert.X509CertificateHolder recipientCert, global::Org.Spongycastle.Operator.BC.BcAsymmetricKeyWrapper wrapper) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The certificate holder and wrapper are passed as their Java references, or as a null
			// reference when they are null.
			__args [0] = new JniArgumentValue ((recipientCert == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recipientCert).Handle);
			__args [1] = new JniArgumentValue ((wrapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) wrapper).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/spongycastle/cert/X509CertificateHolder;Lorg/spongycastle/operator/bc/BcAsymmetricKeyWrapper;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lorg/spongycastle/cert/X509CertificateHolder;Lorg/spongycastle/operator/bc/BcAsymmetricKeyWrapper;)V", this, __args);
			GC.KeepAlive (recipientCert);
			GC.KeepAlive (wrapper);
		}

	}

	[global::Android.Runtime.Register ("org/spongycastle/cms/bc/BcKeyTransRecipientInfoGenerator", DoNotGenerateAcw=true)]
	internal class BcKeyTransRecipientInfoGeneratorInvoker : BcKeyTransRecipientInfoGenerator {

		/// <summary>
		/// Called by the runtime with a handle to a Java object of this class that has no managed
		/// subclass, since the abstract base cannot be instantiated directly.
		/// </summary>
		public BcKeyTransRecipientInfoGeneratorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("org/spongycastle/cms/bc/BcKeyTransRecipientInfoGenerator", typeof (BcKeyTransRecipientInfoGeneratorInvoker));
		public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
