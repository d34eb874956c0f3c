/*
 * Wraps a Java BufferingContentSigner so managed code can build one around another IContentSigner,
 * read its algorithm identifier, write data to its output stream and fetch the signature bytes.
 * Each managed member forwards through _members to the Java method named by its id string, and the
 * result is wrapped back as a managed value. The n_ callbacks handle calls in the other direction:
 * when Java calls these methods, they look up the managed peer and call its virtual members, so
 * managed overrides take effect. Each callback delegate is created on first request and then
 * cached in a static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Operator {
	[Register ("org/spongycastle/operator/BufferingContentSigner", DoNotGenerateAcw = true)]
	public class BufferingContentSigner : global::Java.Lang.Object, global::Org.Spongycastle.Operator.IContentSigner, IJavaObject, IDisposable {

		/// <summary>
		/// Binds the Java class name to this managed type; every constructor and method call below
		/// finds its Java member through this object by id string.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/operator/BufferingContentSigner", typeof (BufferingContentSigner));

		/// <summary>
		/// Cached callback delegates; each is created once by its matching Get...Handler and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_getAlgorithmIdentifier;
		static Delegate cb_getOutputStream;
		static Delegate cb_getSignature;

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
		/// Wraps an existing Java reference instead of creating a new Java object; transfer says
		/// whether this peer takes over that reference.
		/// </summary>
		protected BufferingContentSigner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lorg/spongycastle/operator/ContentSigner;)V", "")]
		public unsafe BufferingContentSigner (global::Org.Spongycastle.Operator.IContentSigner contentSigner)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lorg/spongycastle/operator/ContentSigner;)V";

			// A non-zero Handle means a Java instance is already attached to this peer, so no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null signer is passed as a Java null; a non-null one must be a Java.Lang.Object,
			// or the cast throws InvalidCastException.
			__args [0] = new JniArgumentValue ((contentSigner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contentSigner).Handle);
			// Passing GetType() lets a managed subclass be created with its own Java type;
			// SetHandle then takes the returned local reference, and FinishCreateInstance
			// completes construction with the same arguments.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Only the raw handle of contentSigner went to Java, so this keeps its managed wrapper
			// from being collected until the JNI call has returned.
			GC.KeepAlive (contentSigner);
		}

		[Register (".ctor", "(Lorg/spongycastle/operator/ContentSigner;I)V", "")]
		public unsafe BufferingContentSigner (global::Org.Spongycastle.Operator.IContentSigner contentSigner, int bufferSize)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lorg/spongycastle/operator/ContentSigner;I)V";

			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((contentSigner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contentSigner).Handle);
			// bufferSize goes to the Java constructor unchanged; no range check is made on the
			// managed side.
			__args [1] = new JniArgumentValue (bufferSize);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			GC.KeepAlive (contentSigner);
		}

		static Delegate GetGetAlgorithmIdentifierHandler ()
		{
			if (cb_getAlgorithmIdentifier == null)
				cb_getAlgorithmIdentifier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlgorithmIdentifier);
			return cb_getAlgorithmIdentifier;
		}

		static IntPtr n_GetAlgorithmIdentifier (IntPtr jnienv, IntPtr native__this)
		{
			// The JNI reference belongs to the Java caller, so the peer is fetched with
			// DoNotTransfer; the property is virtual, so a managed override supplies the value.
			var __this = global::Java.Lang.Object.GetObject<BufferingContentSigner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AlgorithmIdentifier);
		}

		public virtual unsafe global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier AlgorithmIdentifier {
			[Register ("getAlgorithmIdentifier", "()Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;", "GetGetAlgorithmIdentifierHandler")]
			get {
				const string __id = "getAlgorithmIdentifier.()Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetOutputStreamHandler ()
		{
			if (cb_getOutputStream == null)
				cb_getOutputStream = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOutputStream);
			return cb_getOutputStream;
		}

		static IntPtr n_GetOutputStream (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BufferingContentSigner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Stream is adapted back into a Java OutputStream handle for the Java
			// caller.
			return OutputStreamAdapter.ToLocalJniHandle (__this.OutputStream);
		}

		public virtual unsafe System.IO.Stream OutputStream {
			[Register ("getOutputStream", "()Ljava/io/OutputStream;", "GetGetOutputStreamHandler")]
			get {
				const string __id = "getOutputStream.()Ljava/io/OutputStream;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Java OutputStream comes back wrapped as a System.IO.Stream, and the wrapper
				// takes ownership of the local reference.
				return OutputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetSignatureHandler ()
		{
			if (cb_getSignature == null)
				cb_getSignature = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSignature);
			return cb_getSignature;
		}

		static IntPtr n_GetSignature (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BufferingContentSigner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed byte array from the virtual GetSignature is turned into a new Java
			// byte[] handle for the caller.
			return JNIEnv.NewArray (__this.GetSignature ());
		}

		[Register ("getSignature", "()[B", "GetGetSignatureHandler")]
		public virtual unsafe byte[] GetSignature ()
		{
			const string __id = "getSignature.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Converts the returned Java byte[] into a managed byte[] and takes over its local
			// reference.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	}
}
