/*
 * Exposes a Java RSA content-signer builder to managed code as a peer that holds its JNI handle.
 * The constructor creates the Java object from a signature algorithm identifier and a digest
 * algorithm identifier, then binds the new handle to this instance. Managed calls to CreateSigner
 * forward both identifiers to the Java method by name and signature. The static handler and native
 * callback route Java calls of that method back to managed code, so a managed subclass override
 * runs instead.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Operator.BC {

	[global::Android.Runtime.Register ("org/spongycastle/operator/bc/BcRSAContentSignerBuilder", DoNotGenerateAcw=true)]
	public class BcRSAContentSignerBuilder : global::Org.Spongycastle.Operator.BC.BcContentSignerBuilder {

		/// <summary>
		/// Shared table for the Java class and its members; the class path string must match the
		/// Java class exactly for every lookup below to work.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/operator/bc/BcRSAContentSignerBuilder", typeof (BcRSAContentSignerBuilder));

		/// <summary>
		/// Cached callback delegate, created on first request and reused afterwards.
		/// </summary>
		static Delegate cb_createSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on CreateSigner; the runtime fetches it to wire Java
		/// calls into managed code.
		/// </summary>
		static Delegate GetCreateSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler ()
		{
			if (cb_createSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ == null)
				cb_createSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_);
			return cb_createSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
		}

		/// <summary>
		/// Turns the Java this and both identifier handles into managed objects without taking
		/// ownership. It calls the virtual CreateSigner so an override runs, and returns a new
		/// local reference that Java takes over.
		/// </summary>
		static IntPtr n_CreateSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sigAlgId, IntPtr native_digAlgId)
		{
			global::Org.Spongycastle.Operator.BC.BcRSAContentSignerBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.BC.BcRSAContentSignerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_sigAlgId, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p1 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_digAlgId, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateSigner (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		internal static IntPtr class_ref {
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
		/// Binds an existing Java object; transfer says whether this peer owns the reference.
		/// </summary>
		protected BcRSAContentSignerBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)V", "")]
		public unsafe BcRSAContentSignerBuilder (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier sigAlgId, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier digAlgId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Null identifiers are passed to Java as null references rather than rejected
				// here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((sigAlgId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sigAlgId).Handle);
				__args [1] = new JniArgumentValue ((digAlgId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) digAlgId).Handle);
				// The signature string selects the two-identifier Java constructor. The returned
				// local reference is owned by this peer before Finish runs the rest of
				// construction.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)V", this, __args);
			} finally {
				// Keeps both identifiers reachable until the Java call returns, since only their
				// raw handles were passed.
				global::System.GC.KeepAlive (sigAlgId);
				global::System.GC.KeepAlive (digAlgId);
			}
		}

		[global::Android.Runtime.Register ("createSigner", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Lorg/spongycastle/crypto/Signer;", "GetCreateSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler")]
		protected override unsafe global::Org.Spongycastle.Crypto.ISigner CreateSigner (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier sigAlgId, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier digAlgId)
		{
			// Lookup key of method name plus JNI signature; it must match the Java method exactly.
			const string __id = "createSigner.(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Lorg/spongycastle/crypto/Signer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((sigAlgId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sigAlgId).Handle);
				__args [1] = new JniArgumentValue ((digAlgId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) digAlgId).Handle);
				// Virtual dispatch on the Java side. The returned local reference is owned by the
				// wrapper, and a null Java result gives null.
				global::Org.Spongycastle.Crypto.ISigner __retval = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.ISigner> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __retval;
			} finally {
				// Runs on both return and exception, so the arguments stay alive through the Java
				// call either way.
				global::System.GC.KeepAlive (sigAlgId);
				global::System.GC.KeepAlive (digAlgId);
			}
		}
	}
}
