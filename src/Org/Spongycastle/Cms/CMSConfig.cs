/*
 * Wraps a Java configuration class. Its static methods send pairs of strings to Java to register
 * mappings for signing digest and signing encryption algorithms. Each method turns both strings
 * into Java string local references, calls the static Java method, and frees the references.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Spongycastle.Cms {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='CMSConfig']"
	[global::Android.Runtime.Register ("org/spongycastle/cms/CMSConfig", DoNotGenerateAcw=true)]
	public class CMSConfig : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cms/CMSConfig", typeof (CMSConfig));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		protected CMSConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe CMSConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object with its no-argument constructor, and this wrapper takes
			// ownership of the returned local reference.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register ("setSigningDigestAlgorithmMapping", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void SetSigningDigestAlgorithmMapping (string oid, string algorithmName)
		{
			// Both strings become Java local references before the call. The try block covers only
			// the call, so both references exist before any cleanup runs.
			IntPtr native_oid = JNIEnv.NewString (oid);
			IntPtr native_algorithmName = JNIEnv.NewString (algorithmName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_oid);
				__args [1] = new JniArgumentValue (native_algorithmName);
				_members.StaticMethods.InvokeVoidMethod ("setSigningDigestAlgorithmMapping.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				// The references are deleted after the static call returns or throws, so repeated
				// calls do not build up local references.
				JNIEnv.DeleteLocalRef (native_oid);
				JNIEnv.DeleteLocalRef (native_algorithmName);
			}
		}

		[Register ("setSigningEncryptionAlgorithmMapping", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void SetSigningEncryptionAlgorithmMapping (string oid, string algorithmName)
		{
			// Same conversion as the digest mapping method, sent to the encryption mapping method
			// instead.
			IntPtr native_oid = JNIEnv.NewString (oid);
			IntPtr native_algorithmName = JNIEnv.NewString (algorithmName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_oid);
				__args [1] = new JniArgumentValue (native_algorithmName);
				_members.StaticMethods.InvokeVoidMethod ("setSigningEncryptionAlgorithmMapping.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				// Frees both string references whatever the outcome of the call.
				JNIEnv.DeleteLocalRef (native_oid);
				JNIEnv.DeleteLocalRef (native_algorithmName);
			}
		}

	}
}
