/*
 * Exposes the Java class org/spongycastle/cert/X509v1CertificateBuilder to managed code through
 * JNI. Each constructor packs its managed arguments into JNI argument slots as object handles,
 * asks the shared peer-member table to create the Java instance, and binds the new handle to this
 * managed object. Build hands a content signer to the Java build method and wraps the returned
 * Java object as an X509CertificateHolder. The static _members table is the one piece of state
 * every member shares, and a handler-and-callback pair lets Java calls to build reach a managed
 * override of Build.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Spongycastle.Cert
{
    [global::Android.Runtime.RegisterAttribute("org/spongycastle/cert/X509v1CertificateBuilder", DoNotGenerateAcw = true)]
    public class X509v1CertificateBuilder : global::Java.Lang.Object
	{
		/// <summary>
		/// Keyed by the JNI class name and this managed type, so the string must match the Java
		/// class exactly; every handle property, constructor and method call below resolves its
		/// class, method IDs or peer type through this table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/spongycastle/cert/X509v1CertificateBuilder", typeof (X509v1CertificateBuilder));

		/// <summary>
		/// Returns the JNI handle of the Java class itself, not of any instance; the new modifier
		/// hides the base member of the same name.
		/// </summary>
		internal static new IntPtr class_ref
		{
			get => _members.JniPeerType.PeerReference.Handle;
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get => _members;
		}

		/// <summary>
		/// Together with ThresholdType, reports this class's Java handle and managed type to the
		/// Java.Lang.Object base, both taken from the same _members table.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get => _members.JniPeerType.PeerReference.Handle;
		}

		protected override global::System.Type ThresholdType
		{
			get => _members.ManagedPeerType;
		}

		/// <summary>
		/// Wraps a Java reference that already exists instead of creating one; transfer tells the
		/// base whether this object takes over that reference.
		/// </summary>
		protected X509v1CertificateBuilder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Android.Runtime.RegisterAttribute(".ctor", "(Lorg/spongycastle/asn1/x500/X500Name;Ljava/math/BigInteger;Ljava/util/Date;Ljava/util/Date;Ljava/util/Locale;Lorg/spongycastle/asn1/x500/X500Name;Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;)V", "")]
		public unsafe X509v1CertificateBuilder(global::Org.Spongycastle.Asn1.X500.X500Name issuer, global::Java.Math.BigInteger serial, global::Java.Util.Date notBefore, global::Java.Util.Date notAfter, global::Java.Util.Locale dateLocale, global::Org.Spongycastle.Asn1.X500.X500Name subject, global::Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo publicKeyInfo) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already bound to this object, so creating a
			// second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the seven-argument constructor that also takes a java.util.Locale;
			// its parameter order must match the slots filled below.
			const string __id = "(Lorg/spongycastle/asn1/x500/X500Name;Ljava/math/BigInteger;Ljava/util/Date;Ljava/util/Date;Ljava/util/Locale;Lorg/spongycastle/asn1/x500/X500Name;Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;)V";
			// One slot per parameter in signature order; a null managed argument becomes a zero
			// handle, which Java receives as null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			__args [0] = new JniArgumentValue ((issuer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) issuer).Handle);
			__args [1] = new JniArgumentValue ((serial == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serial).Handle);
			__args [2] = new JniArgumentValue ((notBefore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) notBefore).Handle);
			__args [3] = new JniArgumentValue ((notAfter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) notAfter).Handle);
			__args [4] = new JniArgumentValue ((dateLocale == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dateLocale).Handle);
			__args [5] = new JniArgumentValue ((subject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) subject).Handle);
			__args [6] = new JniArgumentValue ((publicKeyInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) publicKeyInfo).Handle);
			// Creation is split around SetHandle: the Java object is created for this.GetType(),
			// its local reference is handed to this object, and only then does
			// FinishCreateInstance complete construction with the same arguments.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps each argument wrapper reachable until the JNI call has returned, so its handle
			// is not released while Java may still be using it.
			GC.KeepAlive (issuer);
			GC.KeepAlive (serial);
			GC.KeepAlive (notBefore);
			GC.KeepAlive (notAfter);
			GC.KeepAlive (dateLocale);
			GC.KeepAlive (subject);
			GC.KeepAlive (publicKeyInfo);
		}

		/// <summary>
		/// Same steps as the Locale overload, minus the Locale, so six slots and a six-argument
		/// signature.
		/// </summary>
		[Android.Runtime.RegisterAttribute(".ctor", "(Lorg/spongycastle/asn1/x500/X500Name;Ljava/math/BigInteger;Ljava/util/Date;Ljava/util/Date;Lorg/spongycastle/asn1/x500/X500Name;Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;)V", "")]
		public unsafe X509v1CertificateBuilder(global::Org.Spongycastle.Asn1.X500.X500Name issuer, global::Java.Math.BigInteger serial, global::Java.Util.Date notBefore, global::Java.Util.Date notAfter, global::Org.Spongycastle.Asn1.X500.X500Name subject, global::Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo publicKeyInfo) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lorg/spongycastle/asn1/x500/X500Name;Ljava/math/BigInteger;Ljava/util/Date;Ljava/util/Date;Lorg/spongycastle/asn1/x500/X500Name;Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue ((issuer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) issuer).Handle);
			__args [1] = new JniArgumentValue ((serial == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serial).Handle);
			__args [2] = new JniArgumentValue ((notBefore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) notBefore).Handle);
			__args [3] = new JniArgumentValue ((notAfter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) notAfter).Handle);
			__args [4] = new JniArgumentValue ((subject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) subject).Handle);
			__args [5] = new JniArgumentValue ((publicKeyInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) publicKeyInfo).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			GC.KeepAlive (issuer);
			GC.KeepAlive (serial);
			GC.KeepAlive (notBefore);
			GC.KeepAlive (notAfter);
			GC.KeepAlive (subject);
			GC.KeepAlive (publicKeyInfo);
		}

		/// <summary>
		/// Takes notBefore and notAfter as ASN.1 Time objects rather than java.util.Date; the
		/// signature string is what selects this Java constructor.
		/// </summary>
		[Android.Runtime.RegisterAttribute(".ctor", "(Lorg/spongycastle/asn1/x500/X500Name;Ljava/math/BigInteger;Lorg/spongycastle/asn1/x509/Time;Lorg/spongycastle/asn1/x509/Time;Lorg/spongycastle/asn1/x500/X500Name;Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;)V", "")]
		public unsafe X509v1CertificateBuilder(global::Org.Spongycastle.Asn1.X500.X500Name issuer, global::Java.Math.BigInteger serial, global::Org.Spongycastle.Asn1.X509.Time notBefore, global::Org.Spongycastle.Asn1.X509.Time notAfter, global::Org.Spongycastle.Asn1.X500.X500Name subject, global::Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo publicKeyInfo) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lorg/spongycastle/asn1/x500/X500Name;Ljava/math/BigInteger;Lorg/spongycastle/asn1/x509/Time;Lorg/spongycastle/asn1/x509/Time;Lorg/spongycastle/asn1/x500/X500Name;Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue ((issuer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) issuer).Handle);
			__args [1] = new JniArgumentValue ((serial == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serial).Handle);
			__args [2] = new JniArgumentValue ((notBefore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) notBefore).Handle);
			__args [3] = new JniArgumentValue ((notAfter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) notAfter).Handle);
			__args [4] = new JniArgumentValue ((subject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) subject).Handle);
			__args [5] = new JniArgumentValue ((publicKeyInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) publicKeyInfo).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			GC.KeepAlive (issuer);
			GC.KeepAlive (serial);
			GC.KeepAlive (notBefore);
			GC.KeepAlive (notAfter);
			GC.KeepAlive (subject);
			GC.KeepAlive (publicKeyInfo);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed build callback, created on first request and
		/// reused after.
		/// </summary>
		static Delegate cb_build_Lorg_spongycastle_operator_ContentSigner_;

		/// <summary>
		/// Named in the Register attribute on Build; the runtime calls it to get the native entry
		/// point for build.
		/// </summary>
		static Delegate GetBuild_Lorg_spongycastle_operator_ContentSigner_Handler ()
		{
			if (cb_build_Lorg_spongycastle_operator_ContentSigner_ == null)
				cb_build_Lorg_spongycastle_operator_ContentSigner_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Build_Lorg_spongycastle_operator_ContentSigner_);

			return cb_build_Lorg_spongycastle_operator_ContentSigner_;
		}

		/// <summary>
		/// Entry point when Java calls build: resolves managed wrappers for the receiver and the
		/// signer without taking ownership of either reference, runs the virtual Build so a managed
		/// override takes effect, and returns the result as a fresh local JNI handle for Java.
		/// </summary>
		static IntPtr n_Build_Lorg_spongycastle_operator_ContentSigner_(IntPtr jnienv, IntPtr native__this, IntPtr native_signer)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509v1CertificateBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __signer = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IContentSigner> (native_signer, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.Build (__signer));
			return __ret;
		}

		[Android.Runtime.Register("build", "(Lorg/spongycastle/operator/ContentSigner;)Lorg/spongycastle/cert/X509CertificateHolder;", "GetBuild_Lorg_spongycastle_operator_ContentSigner_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cert.X509CertificateHolder Build(global::Org.Spongycastle.Operator.IContentSigner signer)
		{
			// Method name and JNI signature together identify the Java build method within
			// _members.
			const string __id = "build.(Lorg/spongycastle/operator/ContentSigner;)Lorg/spongycastle/cert/X509CertificateHolder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((signer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) signer).Handle);
			// Invoked virtually, so a Java subclass override of build is the one that runs.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned local reference is transferred to the wrapper, which then owns and
			// releases it.
			var __rm_handle = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509CertificateHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (signer);
			return __rm_handle;
		}
	}
}
