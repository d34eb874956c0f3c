/*
 * Binds a Java unwrapper class to managed code through JNI. The public constructor creates the
 * Java object from an algorithm identifier and a key parameter, and the protected
 * CreateAsymmetricUnwrapper override forwards to the Java method. Java can also call back into a
 * managed override through the cached delegate named in the Register attribute. All lookups go
 * through the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Operator.BC {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcRSAAsymmetricKeyUnwrapper']"
	[global::Android.Runtime.Register ("org/spongycastle/operator/bc/BcRSAAsymmetricKeyUnwrapper", DoNotGenerateAcw=true)]
	public class BcRSAAsymmetricKeyUnwrapper : global::Org.Spongycastle.Operator.BC.BcAsymmetricKeyUnwrapper {
		/// <summary>
		/// Raw JNI handle of this type's own Java class, hiding the base class's class_ref.
		/// </summary>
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
		/// Wraps an existing Java reference; transfer says whether its ownership passes to this
		/// wrapper.
		/// </summary>
		protected BcRSAAsymmetricKeyUnwrapper (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcRSAAsymmetricKeyUnwrapper']/constructor[@name='BcRSAAsymmetricKeyUnwrapper' and count(parameter)=2 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='org.spongycastle.crypto.params.AsymmetricKeyParameter']]"
		[global::Android.Runtime.Register (".ctor", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/crypto/params/AsymmetricKeyParameter;)V", "")]
		public unsafe BcRSAAsymmetricKeyUnwrapper (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier encAlgId, global::Org.Spongycastle.Crypto.Params.AsymmetricKeyParameter privateKey) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object already exists for this peer, so no second one
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			// Constructor signature with two reference arguments and a void return; the order of
			// __args must follow it.
			const string __id = "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/crypto/params/AsymmetricKeyParameter;)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((encAlgId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) encAlgId).Handle);
			// Either argument may be null and is then passed to Java as IntPtr.Zero.
			__args [1] = new JniArgumentValue ((privateKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) privateKey).Handle);
			// StartCreateInstance, SetHandle and FinishCreateInstance must run in this order so
			// that the wrapper takes over the new local reference before construction completes.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			GC.KeepAlive (encAlgId);
			// Both arguments stay reachable until the Java constructor has returned, so their
			// handles in __args remain valid.
			GC.KeepAlive (privateKey);
		}

#pragma warning disable 0169
		static Delegate cb_createAsymmetricUnwrapper_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_;
#pragma warning restore 0169

		/// <summary>
		/// Creates the callback delegate once and then reuses the cached instance.
		/// </summary>
		static Delegate GetCreateAsymmetricUnwrapper_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Handler ()
		{
			if (cb_createAsymmetricUnwrapper_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ == null)
				cb_createAsymmetricUnwrapper_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateAsymmetricUnwrapper_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_);
			return cb_createAsymmetricUnwrapper_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_;
		}

		/// <summary>
		/// Runs when Java calls createAsymmetricUnwrapper: it maps both references to managed
		/// objects without taking them over, calls the managed method and returns its result as a
		/// new local JNI reference.
		/// </summary>
		static IntPtr n_CreateAsymmetricUnwrapper_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_algorithm)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.BC.BcRSAAsymmetricKeyUnwrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var algorithm = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier> (native_algorithm, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Spongycastle.Crypto.IAsymmetricBlockCipher __ret = __this.CreateAsymmetricUnwrapper (algorithm);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcRSAAsymmetricKeyUnwrapper']/method[@name='createAsymmetricUnwrapper' and count(parameter)=1 and parameter[1][@type='org.spongycastle.asn1.ASN1ObjectIdentifier']]"
		[global::Android.Runtime.Register ("createAsymmetricUnwrapper", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;)Lorg/spongycastle/crypto/AsymmetricBlockCipher;", "GetCreateAsymmetricUnwrapper_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Handler")]
		protected override unsafe global::Org.Spongycastle.Crypto.IAsymmetricBlockCipher CreateAsymmetricUnwrapper (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier algorithm)
		{
			// name.signature key used to look up the Java method ID.
			const string __id = "createAsymmetricUnwrapper.(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;)Lorg/spongycastle/crypto/AsymmetricBlockCipher;";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((algorithm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) algorithm).Handle);
			// Calls the Java method with virtual dispatch and wraps the returned local reference
			// as IAsymmetricBlockCipher, which then owns it.
			global::Org.Spongycastle.Crypto.IAsymmetricBlockCipher __rm = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IAsymmetricBlockCipher> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			GC.KeepAlive (algorithm);
			return __rm;
		}

		/// <summary>
		/// Static lookup table tying the JNI class name to this managed type; every member above
		/// resolves through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/operator/bc/BcRSAAsymmetricKeyUnwrapper", typeof (BcRSAAsymmetricKeyUnwrapper));
	}
}
