/*
 * Wraps a Java verifier-builder object so managed code can create one, choose a security provider,
 * and get an IEACSignatureVerifier for a usage OID and a public key. Every call is forwarded over
 * JNI through the shared _members lookup. Public methods go from managed code to Java: they turn
 * their arguments into JNI handles, call the Java method by name and signature, and wrap the
 * returned reference. Calls from Java into managed overrides arrive at the static n_ methods,
 * whose delegates the Get…Handler methods create and cache. SetProvider returns a builder, so
 * provider selection and Build can be chained.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Eac.Operator.Jcajce
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.eac.operator.jcajce']/class[@name='JcaEACSignatureVerifierBuilder']"
	[Android.Runtime.Register ("org/spongycastle/eac/operator/jcajce/JcaEACSignatureVerifierBuilder", DoNotGenerateAcw=true)]
	public class JcaEACSignatureVerifierBuilder : global::Java.Lang.Object {

		/// <summary>
		/// Binds this type to the Java class by its JNI name. The constructor and every method
		/// below find their Java method IDs through this one shared object, so the class string
		/// must match the Java class exactly or each lookup fails.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/eac/operator/jcajce/JcaEACSignatureVerifierBuilder", typeof (JcaEACSignatureVerifierBuilder));

		/// <summary>
		/// Raw handle of the Java class reference held by _members. The `new` modifier hides the
		/// inherited member, so this type answers with its own class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own _members makes the inherited Java.Lang.Object machinery
		/// resolve members against this Java class rather than against a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the base class which Java class and managed type
		/// this wrapper was bound to, so calls can be dispatched against that pair.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java reference already exists, for example when GetObject wraps a handle
		/// returned from Java. The transfer argument says whether the wrapper takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		protected JcaEACSignatureVerifierBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.eac.operator.jcajce']/class[@name='JcaEACSignatureVerifierBuilder']/constructor[@name='JcaEACSignatureVerifierBuilder' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe JcaEACSignatureVerifierBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this peer is already attached to a Java object, so creating
			// a second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets a managed subclass get a Java instance of its own peer
				// class instead of the plain builder. SetHandle takes over the returned local
				// reference, and FinishCreateInstance then runs the Java no-argument constructor
				// on it.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for build; it stays null until the runtime first asks for the
		/// handler.
		/// </summary>
		static Delegate cb_build_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_security_PublicKey_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Build. The runtime calls it when registering native
		/// methods for a Java peer that overrides build; the delegate is made on the first call and
		/// reused afterwards.
		/// </summary>
		static Delegate GetBuild_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_security_PublicKey_Handler ()
		{
			if (cb_build_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_security_PublicKey_ == null)
				cb_build_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_security_PublicKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Build_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_security_PublicKey_);
			return cb_build_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_security_PublicKey_;
		}

		static IntPtr n_Build_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_security_PublicKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_usageOid, IntPtr native_pubKey)
		{
			// The handles belong to the Java caller, so every wrapper here is made with
			// DoNotTransfer and none of them deletes the caller's references.
			global::Org.Spongycastle.Eac.Operator.Jcajce.JcaEACSignatureVerifierBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Eac.Operator.Jcajce.JcaEACSignatureVerifierBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier usageOid = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier> (native_usageOid, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.IPublicKey pubKey = global::Java.Lang.Object.GetObject<global::Java.Security.IPublicKey> (native_pubKey, JniHandleOwnership.DoNotTransfer);
			// Calling the virtual Build lets a managed override supply the result.
			// ToLocalJniHandle turns the returned wrapper into a local reference that Java
			// receives as the return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Build (usageOid, pubKey));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.eac.operator.jcajce']/class[@name='JcaEACSignatureVerifierBuilder']/method[@name='build' and count(parameter)=2 and parameter[1][@type='org.spongycastle.asn1.ASN1ObjectIdentifier'] and parameter[2][@type='java.security.PublicKey']]"
		[Register ("build", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Ljava/security/PublicKey;)Lorg/spongycastle/eac/operator/EACSignatureVerifier;", "GetBuild_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_security_PublicKey_Handler")]
		public virtual unsafe global::Org.Spongycastle.Eac.Operator.IEACSignatureVerifier Build (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier usageOid, global::Java.Security.IPublicKey pubKey)
		{
			const string __id = "build.(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Ljava/security/PublicKey;)Lorg/spongycastle/eac/operator/EACSignatureVerifier;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument is sent as IntPtr.Zero, which Java sees as null; how build
				// treats a null OID or key is decided on the Java side.
				__args [0] = new JniArgumentValue ((usageOid == null) ? IntPtr.Zero : ((global::Java.Lang.Object) usageOid).Handle);
				__args [1] = new JniArgumentValue ((pubKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pubKey).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to GetObject, which then
				// owns it and releases it; a zero handle gives null.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Eac.Operator.IEACSignatureVerifier> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only raw handles crossed into Java, so these calls keep both argument wrappers
				// reachable until the call returns and stop a finalizer from releasing a reference
				// mid-call.
				GC.KeepAlive (usageOid);
				GC.KeepAlive (pubKey);
			}
		}

		static Delegate cb_setProvider_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetProvider_Ljava_lang_String_Handler ()
		{
			if (cb_setProvider_Ljava_lang_String_ == null)
				cb_setProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProvider_Ljava_lang_String_);
			return cb_setProvider_Ljava_lang_String_;
		}

		static IntPtr n_SetProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_providerName)
		{
			global::Org.Spongycastle.Eac.Operator.Jcajce.JcaEACSignatureVerifierBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Eac.Operator.Jcajce.JcaEACSignatureVerifierBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed one without taking ownership of the
			// caller's reference.
			string providerName = JNIEnv.GetString (native_providerName, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetProvider (providerName));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.eac.operator.jcajce']/class[@name='JcaEACSignatureVerifierBuilder']/method[@name='setProvider' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setProvider", "(Ljava/lang/String;)Lorg/spongycastle/eac/operator/jcajce/JcaEACSignatureVerifierBuilder;", "GetSetProvider_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Spongycastle.Eac.Operator.Jcajce.JcaEACSignatureVerifierBuilder SetProvider (string providerName)
		{
			const string __id = "setProvider.(Ljava/lang/String;)Lorg/spongycastle/eac/operator/jcajce/JcaEACSignatureVerifierBuilder;";
			// NewString makes a local Java string reference that no wrapper owns. That is why the
			// finally block deletes it, including when the Java call throws.
			IntPtr native_providerName = JNIEnv.NewString (providerName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_providerName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is whatever builder the Java method returns, wrapped for managed use;
				// returning a builder is what allows SetProvider and Build to be chained.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Eac.Operator.Jcajce.JcaEACSignatureVerifierBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_providerName);
			}
		}

		static Delegate cb_setProvider_Ljava_security_Provider_;
#pragma warning disable 0169
		static Delegate GetSetProvider_Ljava_security_Provider_Handler ()
		{
			if (cb_setProvider_Ljava_security_Provider_ == null)
				cb_setProvider_Ljava_security_Provider_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProvider_Ljava_security_Provider_);
			return cb_setProvider_Ljava_security_Provider_;
		}

		static IntPtr n_SetProvider_Ljava_security_Provider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_provider)
		{
			global::Org.Spongycastle.Eac.Operator.Jcajce.JcaEACSignatureVerifierBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Eac.Operator.Jcajce.JcaEACSignatureVerifierBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.Provider provider = global::Java.Lang.Object.GetObject<global::Java.Security.Provider> (native_provider, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetProvider (provider));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.eac.operator.jcajce']/class[@name='JcaEACSignatureVerifierBuilder']/method[@name='setProvider' and count(parameter)=1 and parameter[1][@type='java.security.Provider']]"
		[Register ("setProvider", "(Ljava/security/Provider;)Lorg/spongycastle/eac/operator/jcajce/JcaEACSignatureVerifierBuilder;", "GetSetProvider_Ljava_security_Provider_Handler")]
		public virtual unsafe global::Org.Spongycastle.Eac.Operator.Jcajce.JcaEACSignatureVerifierBuilder SetProvider (global::Java.Security.Provider provider)
		{
			const string __id = "setProvider.(Ljava/security/Provider;)Lorg/spongycastle/eac/operator/jcajce/JcaEACSignatureVerifierBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Here the provider object already has a wrapper and is passed by its handle, so
				// there is no string reference to free; keeping the wrapper alive is enough.
				__args [0] = new JniArgumentValue ((provider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) provider).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Eac.Operator.Jcajce.JcaEACSignatureVerifierBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (provider);
			}
		}

	}
}
