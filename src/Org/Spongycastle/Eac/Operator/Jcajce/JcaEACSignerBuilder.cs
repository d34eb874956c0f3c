/*
 * Wraps a Java signer-builder so managed code can create one, choose a security provider by name
 * or by object, and get an IEACSigner from a private key plus either an algorithm name or a usage
 * OID. Each public instance method turns its arguments into JNI handles, calls the Java method
 * named by its __id string through the shared _members, and wraps the reference that comes back.
 * Calls from Java into managed overrides run the other way, through the static n_ methods; the
 * Get…Handler methods create and cache their delegates. Max is a static pass-through with no
 * callback path.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Eac.Operator.Jcajce
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.eac.operator.jcajce']/class[@name='JcaEACSignerBuilder']"
	[Android.Runtime.Register ("org/spongycastle/eac/operator/jcajce/JcaEACSignerBuilder", DoNotGenerateAcw=true)]
	public class JcaEACSignerBuilder : global::Java.Lang.Object {

		/// <summary>
		/// Single lookup object tying this type to its Java class. The constructor and all instance
		/// and static calls below resolve their Java method IDs through it, keyed by the __id
		/// strings.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/eac/operator/jcajce/JcaEACSignerBuilder", typeof (JcaEACSignerBuilder));

		/// <summary>
		/// Handle of the Java class held by _members; it hides the inherited member of the same
		/// name so this type reports its own class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's lookup, so inherited operations bind to the
		/// signer-builder's Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType expose the Java class and managed type this wrapper was
		/// registered with; the base class uses them when dispatching calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, such as one returned from a Java call; transfer
		/// decides whether this wrapper now owns that reference.
		/// </summary>
		protected JcaEACSignerBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.eac.operator.jcajce']/class[@name='JcaEACSignerBuilder']/constructor[@name='JcaEACSignerBuilder' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe JcaEACSignerBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached to this peer, no second instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The runtime type lets a managed subclass get a matching Java peer. The handle is
				// taken over with TransferLocalRef before FinishCreateInstance calls the Java
				// constructor, so the object is bound to this wrapper while its constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of build(String, PrivateKey); it is filled
		/// on first request and then reused.
		/// </summary>
		static Delegate cb_build_Ljava_lang_String_Ljava_security_PrivateKey_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on the string Build overload; the runtime
		/// calls it to bind Java overrides of that method to
		/// n_Build_Ljava_lang_String_Ljava_security_PrivateKey_.
		/// </summary>
		static Delegate GetBuild_Ljava_lang_String_Ljava_security_PrivateKey_Handler ()
		{
			if (cb_build_Ljava_lang_String_Ljava_security_PrivateKey_ == null)
				cb_build_Ljava_lang_String_Ljava_security_PrivateKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Build_Ljava_lang_String_Ljava_security_PrivateKey_);
			return cb_build_Ljava_lang_String_Ljava_security_PrivateKey_;
		}

		static IntPtr n_Build_Ljava_lang_String_Ljava_security_PrivateKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_algorithm, IntPtr native_privKey)
		{
			// The incoming handles remain owned by the Java caller, so the wrappers use
			// DoNotTransfer and the algorithm string is copied rather than taken over.
			global::Org.Spongycastle.Eac.Operator.Jcajce.JcaEACSignerBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Eac.Operator.Jcajce.JcaEACSignerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string algorithm = JNIEnv.GetString (native_algorithm, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.IPrivateKey privKey = global::Java.Lang.Object.GetObject<global::Java.Security.IPrivateKey> (native_privKey, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual managed Build, so a managed override decides the signer;
			// the wrapper it returns becomes a local reference for Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Build (algorithm, privKey));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.eac.operator.jcajce']/class[@name='JcaEACSignerBuilder']/method[@name='build' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.security.PrivateKey']]"
		[Register ("build", "(Ljava/lang/String;Ljava/security/PrivateKey;)Lorg/spongycastle/eac/operator/EACSigner;", "GetBuild_Ljava_lang_String_Ljava_security_PrivateKey_Handler")]
		public virtual unsafe global::Org.Spongycastle.Eac.Operator.IEACSigner Build (string algorithm, global::Java.Security.IPrivateKey privKey)
		{
			// This name-and-signature string is the key used to find the Java build(String,
			// PrivateKey) method; it must match the Java declaration or the lookup fails.
			const string __id = "build.(Ljava/lang/String;Ljava/security/PrivateKey;)Lorg/spongycastle/eac/operator/EACSigner;";
			// Creates a local Java string for the algorithm; a null algorithm becomes a Java null.
			IntPtr native_algorithm = JNIEnv.NewString (algorithm);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_algorithm);
				// A null key is sent as IntPtr.Zero; the Java method decides what happens on a
				// null key.
				__args [1] = new JniArgumentValue ((privKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) privKey).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetObject takes ownership of the returned local reference and wraps it as an
				// IEACSigner, or gives null for a zero handle.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Eac.Operator.IEACSigner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The algorithm string has no managed owner, so it is freed here; the key wrapper
				// only needs to stay alive until the Java call has returned.
				JNIEnv.DeleteLocalRef (native_algorithm);
				GC.KeepAlive (privKey);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of the OID-based build, created lazily in
		/// the handler below.
		/// </summary>
		static Delegate cb_build_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_security_PrivateKey_;
#pragma warning disable 0169
		static Delegate GetBuild_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_security_PrivateKey_Handler ()
		{
			if (cb_build_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_security_PrivateKey_ == null)
				cb_build_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_security_PrivateKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Build_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_security_PrivateKey_);
			return cb_build_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_security_PrivateKey_;
		}

		/// <summary>
		/// Rebuilds managed wrappers for the receiver, OID and key without taking ownership of the
		/// caller's references, then calls the virtual Build.
		/// </summary>
		static IntPtr n_Build_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_security_PrivateKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_usageOid, IntPtr native_privKey)
		{
			global::Org.Spongycastle.Eac.Operator.Jcajce.JcaEACSignerBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Eac.Operator.Jcajce.JcaEACSignerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier usageOid = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier> (native_usageOid, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.IPrivateKey privKey = global::Java.Lang.Object.GetObject<global::Java.Security.IPrivateKey> (native_privKey, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Build (usageOid, privKey));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.eac.operator.jcajce']/class[@name='JcaEACSignerBuilder']/method[@name='build' and count(parameter)=2 and parameter[1][@type='org.spongycastle.asn1.ASN1ObjectIdentifier'] and parameter[2][@type='java.security.PrivateKey']]"
		[Register ("build", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Ljava/security/PrivateKey;)Lorg/spongycastle/eac/operator/EACSigner;", "GetBuild_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_security_PrivateKey_Handler")]
		public virtual unsafe global::Org.Spongycastle.Eac.Operator.IEACSigner Build (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier usageOid, global::Java.Security.IPrivateKey privKey)
		{
			// Key used to look up build(ASN1ObjectIdentifier, PrivateKey); it is distinct from the
			// string overload only through its signature part.
			const string __id = "build.(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Ljava/security/PrivateKey;)Lorg/spongycastle/eac/operator/EACSigner;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Both arguments are Java objects with wrappers, so no local references are
				// created here, and null values travel as IntPtr.Zero.
				__args [0] = new JniArgumentValue ((usageOid == null) ? IntPtr.Zero : ((global::Java.Lang.Object) usageOid).Handle);
				__args [1] = new JniArgumentValue ((privKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) privKey).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned local reference is handed to GetObject, which owns and releases it.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Eac.Operator.IEACSigner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the OID and key wrappers reachable during the JNI call, since Java only
				// received their raw handles.
				GC.KeepAlive (usageOid);
				GC.KeepAlive (privKey);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.eac.operator.jcajce']/class[@name='JcaEACSignerBuilder']/method[@name='max' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("max", "(II)I", "")]
		public unsafe static int Max (int el1, int el2)
		{
			// Static Java method taking two ints. The empty connector in Register means no managed
			// override is wired in, and the int arguments are passed by value, so nothing needs to
			// be kept alive or freed.
			const string __id = "max.(II)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (el1);
			__args [1] = new JniArgumentValue (el2);
			// The result is computed entirely in Java and returned as a plain int, with no
			// reference to wrap or release.
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of setProvider(String).
		/// </summary>
		static Delegate cb_setProvider_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lets the runtime bind a Java override of setProvider(String) to the managed method; the
		/// delegate is built once and reused.
		/// </summary>
		static Delegate GetSetProvider_Ljava_lang_String_Handler ()
		{
			if (cb_setProvider_Ljava_lang_String_ == null)
				cb_setProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProvider_Ljava_lang_String_);
			return cb_setProvider_Ljava_lang_String_;
		}

		static IntPtr n_SetProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_providerName)
		{
			global::Org.Spongycastle.Eac.Operator.Jcajce.JcaEACSignerBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Eac.Operator.Jcajce.JcaEACSignerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The provider name is copied into a managed string, and the caller's reference stays
			// with the caller.
			string providerName = JNIEnv.GetString (native_providerName, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetProvider (providerName));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.eac.operator.jcajce']/class[@name='JcaEACSignerBuilder']/method[@name='setProvider' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setProvider", "(Ljava/lang/String;)Lorg/spongycastle/eac/operator/jcajce/JcaEACSignerBuilder;", "GetSetProvider_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Spongycastle.Eac.Operator.Jcajce.JcaEACSignerBuilder SetProvider (string providerName)
		{
			const string __id = "setProvider.(Ljava/lang/String;)Lorg/spongycastle/eac/operator/jcajce/JcaEACSignerBuilder;";
			// The provider name becomes a local Java string that no wrapper owns; the finally
			// block deletes it even if the Java call throws.
			IntPtr native_providerName = JNIEnv.NewString (providerName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_providerName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Returns the builder that Java hands back, wrapped for managed use, so provider
				// selection can be chained into a Build call.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Eac.Operator.Jcajce.JcaEACSignerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_providerName);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of setProvider(Provider).
		/// </summary>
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
			global::Org.Spongycastle.Eac.Operator.Jcajce.JcaEACSignerBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Eac.Operator.Jcajce.JcaEACSignerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming provider without ownership, then dispatches to the virtual
			// SetProvider, so a managed override can take part.
			global::Java.Security.Provider provider = global::Java.Lang.Object.GetObject<global::Java.Security.Provider> (native_provider, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetProvider (provider));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.eac.operator.jcajce']/class[@name='JcaEACSignerBuilder']/method[@name='setProvider' and count(parameter)=1 and parameter[1][@type='java.security.Provider']]"
		[Register ("setProvider", "(Ljava/security/Provider;)Lorg/spongycastle/eac/operator/jcajce/JcaEACSignerBuilder;", "GetSetProvider_Ljava_security_Provider_Handler")]
		public virtual unsafe global::Org.Spongycastle.Eac.Operator.Jcajce.JcaEACSignerBuilder SetProvider (global::Java.Security.Provider provider)
		{
			const string __id = "setProvider.(Ljava/security/Provider;)Lorg/spongycastle/eac/operator/jcajce/JcaEACSignerBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null provider is passed as IntPtr.Zero; its meaning is left to the Java
				// method.
				__args [0] = new JniArgumentValue ((provider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) provider).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Eac.Operator.Jcajce.JcaEACSignerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the provider's handle reached Java, so its wrapper is kept alive until the
				// call has finished.
				GC.KeepAlive (provider);
			}
		}

	}
}
