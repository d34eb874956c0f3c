/*
 * Binds a Java class to .NET so managed code can construct it either from a byte array plus a
 * BcSymmetricKeyWrapper or from a KEKIdentifier plus a BcSymmetricKeyWrapper. Both constructors
 * follow the same order: they convert the arguments into JNI values and allocate the Java object.
 * They then attach this instance to the new handle, run the Java constructor, and finally release
 * or keep alive the arguments. The static _members table names the Java class and serves every JNI
 * call made here.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Org.Spongycastle.Cms.BC {
	[Register ("org/spongycastle/cms/bc/BcKEKRecipientInfoGenerator", DoNotGenerateAcw=true)]
	public class BcKEKRecipientInfoGenerator : KEKRecipientInfoGenerator {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cms/bc/BcKEKRecipientInfoGenerator", typeof (BcKEKRecipientInfoGenerator));
		public override unsafe JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected BcKEKRecipientInfoGenerator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.cms.bc']/class[@name='BcKEKRecipientInfoGenerator']/constructor[@name='BcKEKRecipientInfoGenerator' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='org.spongycastle.operator.bc.BcSymmetricKeyWrapper']]"
		[Register (".ctor", "([BLorg/spongycastle/operator/bc/BcSymmetricKeyWrapper;)V", "")]
		public unsafe BcKEKRecipientInfoGenerator (byte[] keyIdentifier, global::Org.Spongycastle.Operator.BC.BcSymmetricKeyWrapper kekWrapper) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached to this instance, so the
			// constructor returns rather than creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed bytes into a new Java byte array held as a local reference, which
			// the finally block frees.
			IntPtr native_keyIdentifier = JNIEnv.NewArray (keyIdentifier);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_keyIdentifier);
				__args [1] = new JniArgumentValue ((kekWrapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) kekWrapper).Handle);
				// GetType() lets a managed subclass allocate its own Java class, and the handle is
				// set before FinishCreateInstance runs the Java constructor so callbacks made
				// during construction reach this instance.
				var __r = _members.InstanceMethods.StartCreateInstance ("([BLorg/spongycastle/operator/bc/BcSymmetricKeyWrapper;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([BLorg/spongycastle/operator/bc/BcSymmetricKeyWrapper;)V", this, __args);
			} finally {
				if (keyIdentifier != null) {
					if (keyIdentifier != null) {
						// Copies the Java array back so any change the Java constructor made to
						// the identifier bytes appears in the caller's array, then frees the local
						// reference.
						JNIEnv.CopyArray (native_keyIdentifier, keyIdentifier);
						JNIEnv.DeleteLocalRef (native_keyIdentifier);
					}

					GC.KeepAlive (keyIdentifier);
					GC.KeepAlive (kekWrapper);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.cms.bc']/class[@name='BcKEKRecipientInfoGenerator']/constructor[@name='BcKEKRecipientInfoGenerator' and count(parameter)=2 and parameter[1][@type='org.spongycastle.asn1.cms.KEKIdentifier'] and parameter[2][@type='org.spongycastle.operator.bc.BcSymmetricKeyWrapper']]"
		[Register (".ctor", "(Lorg/spongycastle/asn1/cms/KEKIdentifier;Lorg/spongycastle/operator/bc/BcSymmetricKeyWrapper;)V", "")]
		public unsafe BcKEKRecipientInfoGenerator (global::Org.Spongycastle.Asn1.Cms.KEKIdentifier kekIdentifier, global::Org.Spongycastle.Operator.BC.BcSymmetricKeyWrapper kekWrapper) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null identifier or wrapper is passed as a null Java reference; whether that is
			// accepted is decided by the Java constructor.
			__args [0] = new JniArgumentValue ((kekIdentifier == null) ? IntPtr.Zero : ((global::Java.Lang.Object) kekIdentifier).Handle);
			__args [1] = new JniArgumentValue ((kekWrapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) kekWrapper).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/spongycastle/asn1/cms/KEKIdentifier;Lorg/spongycastle/operator/bc/BcSymmetricKeyWrapper;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lorg/spongycastle/asn1/cms/KEKIdentifier;Lorg/spongycastle/operator/bc/BcSymmetricKeyWrapper;)V", this, __args);
			GC.KeepAlive (kekIdentifier);
			GC.KeepAlive (kekWrapper);
		}

	}
}
