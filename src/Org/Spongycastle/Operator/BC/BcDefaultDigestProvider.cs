/*
 * Exposes the Java digest provider class to .NET: a static property reads its shared INSTANCE
 * field, and Get forwards an algorithm identifier to the Java get method and wraps the digest it
 * returns. A cached delegate with an n_ entry point lets Java calls to get reach a managed
 * override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Operator.BC
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcDefaultDigestProvider']"
	[Register ("org/spongycastle/operator/bc/BcDefaultDigestProvider", DoNotGenerateAcw=true)]
	public class BcDefaultDigestProvider : global::Java.Lang.Object, global::Android.Runtime.IJavaObject, global::Org.Spongycastle.Operator.BC.IBcDigestProvider {

		// Metadata.xml XPath field reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcDefaultDigestProvider']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public static global::Org.Spongycastle.Operator.BC.IBcDigestProvider Instance {
			get {
				// Each read fetches the static INSTANCE field anew through JNI by name and type
				// signature; the wrapper takes over the returned local reference and is typed as
				// the IBcDigestProvider interface rather than this class.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.BC.IBcDigestProvider> (_members.StaticFields.GetObjectValue ("INSTANCE.Lorg/spongycastle/operator/bc/BcDigestProvider;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for the get callback, built on the first request by the handler below and
		/// reused.
		/// </summary>
		static Delegate? cb_get_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
#pragma warning disable 0169
		static Delegate GetGet_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler ()
		{
			if (cb_get_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ == null)
				cb_get_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_);
			return cb_get_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
		}

		/// <summary>
		/// Entry reached from Java: borrows the receiver and identifier references and returns the
		/// virtual Get result as a new local reference.
		/// </summary>
		static IntPtr n_Get_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_digestAlgorithmIdentifier)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.BC.BcDefaultDigestProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? digestAlgorithmIdentifier = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_digestAlgorithmIdentifier, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Get (digestAlgorithmIdentifier));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcDefaultDigestProvider']/method[@name='get' and count(parameter)=1 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier']]"
		[Register ("get", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Lorg/spongycastle/crypto/ExtendedDigest;", "GetGet_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler")]
		public virtual unsafe global::Org.Spongycastle.Crypto.IExtendedDigest? Get (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? digestAlgorithmIdentifier)
		{
			// The Java get takes an AlgorithmIdentifier and returns an ExtendedDigest.
			const string __id = "get.(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Lorg/spongycastle/crypto/ExtendedDigest;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((digestAlgorithmIdentifier == null) ? IntPtr.Zero : ((global::Java.Lang.Object) digestAlgorithmIdentifier).Handle);
			// Virtual dispatch on the Java object; the returned reference is owned by the
			// IExtendedDigest wrapper created next, which the return type allows to be null.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __r = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IExtendedDigest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps the identifier wrapper alive until the call that used its raw handle has
			// finished.
			GC.KeepAlive (digestAlgorithmIdentifier);
			return __r;
		}

		/// <summary>
		/// Binding table naming the Java class; the Instance property and Get both resolve through
		/// it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/operator/bc/BcDefaultDigestProvider", typeof (BcDefaultDigestProvider));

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

		/// <summary>
		/// There is no public constructor here, so instances reach .NET through Instance or by
		/// wrapping references that Java hands over through this form.
		/// </summary>
		protected BcDefaultDigestProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
