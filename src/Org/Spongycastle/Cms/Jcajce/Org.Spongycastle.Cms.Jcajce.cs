/*
 * Binds three Java classes from org.spongycastle.cms.jcajce to managed code through JNI: an
 * invoker for the abstract JceKEKRecipient, JceKEKRecipientInfoGenerator, and
 * JceKeyAgreeAuthenticatedRecipient. Each class holds a static _members table that names its Java
 * class and caches method IDs under "name.signature" keys. Calls out to Java follow one pattern:
 * copy each argument into a stack-allocated JniArgumentValue array, invoke through _members, wrap
 * the returned handle, then release temporary references and keep the managed arguments alive in a
 * finally block. Calls back from Java go through a static n_ method that unwraps the JNI handles
 * and calls the virtual managed method, so overrides in managed subclasses run. The Get…Handler
 * method named in each Register attribute supplies that callback's delegate.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Cms.Jcajce
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKEKRecipient']"
	[global::Android.Runtime.Register ("org/spongycastle/cms/jcajce/JceKEKRecipient", DoNotGenerateAcw=true)]
	internal class JceKEKRecipientInvoker : global::Org.Spongycastle.Cms.Jcajce.JceKEKRecipient {

		/// <summary>
		/// Wraps an existing Java JceKEKRecipient reference; transfer decides whether this wrapper
		/// takes over the local reference or leaves it with the caller.
		/// </summary>
		public JceKEKRecipientInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Returns the invoker's own peer table, so member lookups resolve against the invoker
		/// registration rather than the abstract base type's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker type from _members as the threshold type used by the binding runtime
		/// when it dispatches calls on this wrapper.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}




		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKEKRecipient']/method[@name='getRecipientOperator' and count(parameter)=3 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[3][@type='byte[]']]"
		[Register ("getRecipientOperator", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B)Lorg/spongycastle/cms/RecipientOperator;", "GetGetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBHandler")]
		public override unsafe global::Org.Spongycastle.Cms.RecipientOperator GetRecipientOperator (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p1, byte[] p2)
		{
			// Copies p2 into a new Java byte[] local reference. The finally block only copies back
			// and frees it when p2 is non-null.
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			try {
				// Holds three slots, one per parameter in the JNI signature and in the same order.
				// The buffer lives on the stack for this call only.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null managed argument is passed to Java as a null reference (IntPtr.Zero).
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				// The Java method is abstract, so the call is dispatched to the concrete Java
				// class behind this handle. The string is the name plus JNI signature used as the
				// cache key in _members.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getRecipientOperator.(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B)Lorg/spongycastle/cms/RecipientOperator;", this, __args);
				// TransferLocalRef hands ownership of the returned local reference to GetObject,
				// which wraps it as a managed RecipientOperator. A null Java result becomes null.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.RecipientOperator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copying back makes any bytes the Java method wrote into its array visible in the
				// caller's p2. Deleting the local reference keeps repeated calls from filling the
				// JNI local reference table.
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
				// Keeps the managed wrappers reachable until the Java call has finished with their
				// handles, even if the call throws.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Static peer table for the Java class, shared by every invoker instance and created once
		/// with the type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("org/spongycastle/cms/jcajce/JceKEKRecipient", typeof (JceKEKRecipientInvoker));
	}

	/// <summary>
	/// Wraps the Java generator that is built from a key identifier and a secret key. Its setters
	/// return the generator, so calls can be chained.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/cms/jcajce/JceKEKRecipientInfoGenerator", DoNotGenerateAcw=true)]
	public class JceKEKRecipientInfoGenerator : global::Org.Spongycastle.Cms.KEKRecipientInfoGenerator {
		/// <summary>
		/// Hides the base class's class_ref, so this type reports its own Java class handle from
		/// _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class and type both come from this class's own _members, not from the base
		/// generator's.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object without calling any Java constructor; subclasses and the
		/// runtime pass through here.
		/// </summary>
		protected JceKEKRecipientInfoGenerator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}





		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKEKRecipientInfoGenerator']/constructor[@name='JceKEKRecipientInfoGenerator' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='javax.crypto.SecretKey']]"
		[Register (".ctor", "([BLjavax/crypto/SecretKey;)V", "")]
		public unsafe JceKEKRecipientInfoGenerator (byte[] keyIdentifier, global::Javax.Crypto.ISecretKey keyEncryptionKey) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already bound to this wrapper, so returning
			// early avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// keyIdentifier is copied into a Java array here and copied back and released in
			// finally.
			IntPtr native_keyIdentifier = global::Android.Runtime.JNIEnv.NewArray (keyIdentifier);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_keyIdentifier);
				__args [1] = new JniArgumentValue ((keyEncryptionKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keyEncryptionKey).Handle);
				// StartCreateInstance creates the Java object for GetType(), which may be a
				// managed subclass. SetHandle binds it to this wrapper before FinishCreateInstance
				// completes construction with the same arguments, so the wrapper is registered
				// before the Java constructor finishes.
				var __peer = _members.InstanceMethods.StartCreateInstance ("([BLjavax/crypto/SecretKey;)V", GetType (), __args);
				SetHandle (__peer.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([BLjavax/crypto/SecretKey;)V", this, __args);
			} finally {
				if (keyIdentifier != null) {
					// Reflects back into keyIdentifier any changes the Java constructor made to
					// its copy of the array, then frees the local reference.
					global::Android.Runtime.JNIEnv.CopyArray (native_keyIdentifier, keyIdentifier);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_keyIdentifier);
				}
				GC.KeepAlive (keyIdentifier);
				GC.KeepAlive (keyEncryptionKey);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKEKRecipientInfoGenerator']/constructor[@name='JceKEKRecipientInfoGenerator' and count(parameter)=2 and parameter[1][@type='org.spongycastle.asn1.cms.KEKIdentifier'] and parameter[2][@type='javax.crypto.SecretKey']]"
		[Register (".ctor", "(Lorg/spongycastle/asn1/cms/KEKIdentifier;Ljavax/crypto/SecretKey;)V", "")]
		public unsafe JceKEKRecipientInfoGenerator (global::Org.Spongycastle.Asn1.Cms.KEKIdentifier kekIdentifier, global::Javax.Crypto.ISecretKey keyEncryptionKey) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the byte[] constructor: an already bound peer skips Java
			// construction.
			if (Handle != IntPtr.Zero)
				return;

			// No temporary Java array is made here, so the finally block only keeps the two
			// arguments alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((kekIdentifier == null) ? IntPtr.Zero : ((global::Java.Lang.Object) kekIdentifier).Handle);
				__args [1] = new JniArgumentValue ((keyEncryptionKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keyEncryptionKey).Handle);
				var __peer = _members.InstanceMethods.StartCreateInstance ("(Lorg/spongycastle/asn1/cms/KEKIdentifier;Ljavax/crypto/SecretKey;)V", GetType (), __args);
				SetHandle (__peer.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/spongycastle/asn1/cms/KEKIdentifier;Ljavax/crypto/SecretKey;)V", this, __args);
			} finally {
				GC.KeepAlive (kekIdentifier);
				GC.KeepAlive (keyEncryptionKey);
			}
		}

		/// <summary>
		/// Cached callback delegate for the String overload of SetProvider; null until the handler
		/// is first requested.
		/// </summary>
		static Delegate cb_setProvider_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in SetProvider's Register attribute, so the runtime finds it by name (warning 0169
		/// is silenced for that reason). It builds the wrapped delegate once and reuses it on later
		/// requests.
		/// </summary>
		static Delegate GetSetProvider_Ljava_lang_String_Handler ()
		{
			if (cb_setProvider_Ljava_lang_String_ == null)
				cb_setProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProvider_Ljava_lang_String_);
			return cb_setProvider_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls setProvider(String) on an object with a managed peer. It
		/// finds the wrapper for native__this without taking the reference and converts the Java
		/// string, where null gives null. It then calls the virtual SetProvider, so a managed
		/// override runs.
		/// </summary>
		static IntPtr n_SetProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_providerName)
		{
			global::Org.Spongycastle.Cms.Jcajce.JceKEKRecipientInfoGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKEKRecipientInfoGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? providerName = Android.Runtime.JNIEnv.GetString (native_providerName, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Cms.Jcajce.JceKEKRecipientInfoGenerator __ret = __this.SetProvider (providerName!);
			// Returns the result as a new local reference that Java can receive; a null result
			// becomes a null reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169


		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKEKRecipientInfoGenerator']/method[@name='setProvider' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setProvider", "(Ljava/lang/String;)Lorg/spongycastle/cms/jcajce/JceKEKRecipientInfoGenerator;", "GetSetProvider_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cms.Jcajce.JceKEKRecipientInfoGenerator? SetProvider (string? providerName)
		{
			// Creates a Java string local reference, which is deleted in finally whether or not
			// the call succeeds.
			IntPtr native_providerName = JNIEnv.NewString (providerName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_providerName);
				// Uses virtual dispatch, so an override in a Java subclass of the generator runs
				// instead of the base implementation.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setProvider.(Ljava/lang/String;)Lorg/spongycastle/cms/jcajce/JceKEKRecipientInfoGenerator;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKEKRecipientInfoGenerator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_providerName);
			}
		}

		/// <summary>
		/// Cached callback delegate for the Provider overload of SetProvider.
		/// </summary>
		static Delegate cb_setProvider_Ljava_security_Provider_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Provider-overload delegate on first request and reuses it afterward.
		/// </summary>
		static Delegate GetSetProvider_Ljava_security_Provider_Handler ()
		{
			if (cb_setProvider_Ljava_security_Provider_ == null)
				cb_setProvider_Ljava_security_Provider_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProvider_Ljava_security_Provider_);
			return cb_setProvider_Ljava_security_Provider_;
		}

		/// <summary>
		/// Java-to-managed path for setProvider(Provider): unwraps the receiver and provider, calls
		/// the virtual managed method, and returns its result as a local reference.
		/// </summary>
		static IntPtr n_SetProvider_Ljava_security_Provider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_provider)
		{
			global::Org.Spongycastle.Cms.Jcajce.JceKEKRecipientInfoGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKEKRecipientInfoGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java provider becomes a null managed provider; the "!" on the next line only
			// suppresses the nullable warning and does not check the value.
			global::Java.Security.Provider? provider = global::Java.Lang.Object.GetObject<global::Java.Security.Provider> (native_provider, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Cms.Jcajce.JceKEKRecipientInfoGenerator __ret = __this.SetProvider (provider!);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKEKRecipientInfoGenerator']/method[@name='setProvider' and count(parameter)=1 and parameter[1][@type='java.security.Provider']]"
		[Register ("setProvider", "(Ljava/security/Provider;)Lorg/spongycastle/cms/jcajce/JceKEKRecipientInfoGenerator;", "GetSetProvider_Ljava_security_Provider_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cms.Jcajce.JceKEKRecipientInfoGenerator? SetProvider (global::Java.Security.Provider? provider)
		{
			// The provider is passed by its existing handle, so no temporary reference needs
			// freeing; only the keep-alive remains.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((provider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) provider).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setProvider.(Ljava/security/Provider;)Lorg/spongycastle/cms/jcajce/JceKEKRecipientInfoGenerator;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKEKRecipientInfoGenerator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (provider);
			}
		}

		/// <summary>
		/// Cached callback delegate for SetSecureRandom.
		/// </summary>
		static Delegate cb_setSecureRandom_Ljava_security_SecureRandom_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the SetSecureRandom callback delegate once, on first request.
		/// </summary>
		static Delegate GetSetSecureRandom_Ljava_security_SecureRandom_Handler ()
		{
			if (cb_setSecureRandom_Ljava_security_SecureRandom_ == null)
				cb_setSecureRandom_Ljava_security_SecureRandom_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSecureRandom_Ljava_security_SecureRandom_);
			return cb_setSecureRandom_Ljava_security_SecureRandom_;
		}

		/// <summary>
		/// Java-to-managed path for setSecureRandom: unwraps both handles, calls the virtual
		/// managed SetSecureRandom, and hands back a local reference.
		/// </summary>
		static IntPtr n_SetSecureRandom_Ljava_security_SecureRandom_ (IntPtr jnienv, IntPtr native__this, IntPtr native_random)
		{
			global::Org.Spongycastle.Cms.Jcajce.JceKEKRecipientInfoGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKEKRecipientInfoGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Security.SecureRandom? random = global::Java.Lang.Object.GetObject<global::Java.Security.SecureRandom> (native_random, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Cms.Jcajce.JceKEKRecipientInfoGenerator __ret = __this.SetSecureRandom (random!);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKEKRecipientInfoGenerator']/method[@name='setSecureRandom' and count(parameter)=1 and parameter[1][@type='java.security.SecureRandom']]"
		[Register ("setSecureRandom", "(Ljava/security/SecureRandom;)Lorg/spongycastle/cms/jcajce/JceKEKRecipientInfoGenerator;", "GetSetSecureRandom_Ljava_security_SecureRandom_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cms.Jcajce.JceKEKRecipientInfoGenerator? SetSecureRandom (global::Java.Security.SecureRandom? random)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((random == null) ? IntPtr.Zero : ((global::Java.Lang.Object) random).Handle);
				// The Java method returns a generator, which is wrapped below and returned for
				// chaining.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setSecureRandom.(Ljava/security/SecureRandom;)Lorg/spongycastle/cms/jcajce/JceKEKRecipientInfoGenerator;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKEKRecipientInfoGenerator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (random);
			}
		}

		/// <summary>
		/// Peer table for JceKEKRecipientInfoGenerator, used for class lookup and for every
		/// constructor and method call above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cms/jcajce/JceKEKRecipientInfoGenerator", typeof (JceKEKRecipientInfoGenerator));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKeyAgreeAuthenticatedRecipient']"
	[global::Android.Runtime.Register ("org/spongycastle/cms/jcajce/JceKeyAgreeAuthenticatedRecipient", DoNotGenerateAcw=true)]
	public class JceKeyAgreeAuthenticatedRecipient : global::Org.Spongycastle.Cms.Jcajce.JceKeyAgreeRecipient {
		/// <summary>
		/// Hides the inherited class_ref, so this type reports its own Java class rather than
		/// JceKeyAgreeRecipient's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold values come from this class's _members, separating this type from its
		/// JceKeyAgreeRecipient base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance without running a Java constructor.
		/// </summary>
		protected JceKeyAgreeAuthenticatedRecipient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKeyAgreeAuthenticatedRecipient']/constructor[@name='JceKeyAgreeAuthenticatedRecipient' and count(parameter)=1 and parameter[1][@type='java.security.PrivateKey']]"
		[Register (".ctor", "(Ljava/security/PrivateKey;)V", "")]
		public unsafe JceKeyAgreeAuthenticatedRecipient (global::Java.Security.IPrivateKey recipientKey) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when a peer is already bound, as in the generator's
			// constructors.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The private key is passed by its handle; null becomes a null Java reference, and
				// any check is left to the Java constructor.
				__args [0] = new JniArgumentValue ((recipientKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recipientKey).Handle);
				// Creates the Java object and binds it before the constructor is finished, using
				// the same two-step sequence as the generator.
				var __peer = _members.InstanceMethods.StartCreateInstance ("(Ljava/security/PrivateKey;)V", GetType (), __args);
				SetHandle (__peer.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/security/PrivateKey;)V", this, __args);
			} finally {
				GC.KeepAlive (recipientKey);
			}
		}

		/// <summary>
		/// Cached callback delegate for the five-argument GetRecipientOperator.
		/// </summary>
		static Delegate cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Lorg_spongycastle_asn1_ASN1OctetString_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Named in GetRecipientOperator's Register attribute; creates the delegate, which takes
		/// seven handles (env, receiver and five arguments), once and then reuses it.
		/// </summary>
		static Delegate GetGetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Lorg_spongycastle_asn1_ASN1OctetString_arrayBHandler ()
		{
			if (cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Lorg_spongycastle_asn1_ASN1OctetString_arrayB == null)
				cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Lorg_spongycastle_asn1_ASN1OctetString_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Lorg_spongycastle_asn1_ASN1OctetString_arrayB);
			return cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Lorg_spongycastle_asn1_ASN1OctetString_arrayB;
		}

		/// <summary>
		/// Entry point when Java calls getRecipientOperator on an object with a managed peer. It
		/// converts each handle to a managed value, where null handles give null, and then calls
		/// the virtual managed method.
		/// </summary>
		static IntPtr n_GetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Lorg_spongycastle_asn1_ASN1OctetString_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_keyEncryptionAlgorithm, IntPtr native_contentMacAlgorithm, IntPtr native_senderPublicKey, IntPtr native_userKeyingMaterial, IntPtr native_encryptedContentKey)
		{
			global::Org.Spongycastle.Cms.Jcajce.JceKeyAgreeAuthenticatedRecipient __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKeyAgreeAuthenticatedRecipient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? keyEncryptionAlgorithm = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_keyEncryptionAlgorithm, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? contentMacAlgorithm = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_contentMacAlgorithm, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo? senderPublicKey = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo> (native_senderPublicKey, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.ASN1OctetString? userKeyingMaterial = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1OctetString> (native_userKeyingMaterial, JniHandleOwnership.DoNotTransfer);
			// Copies the Java byte[] into a new managed array, so edits made by managed code do
			// not reach Java until they are copied back below.
			byte[]? encryptedContentKey = (byte[]?) JNIEnv.GetArray (native_encryptedContentKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Calls the virtual method, so a managed subclass override produces the operator.
			global::Org.Spongycastle.Cms.RecipientOperator __ret = __this.GetRecipientOperator (keyEncryptionAlgorithm!, contentMacAlgorithm!, senderPublicKey!, userKeyingMaterial!, encryptedContentKey!);
			// Writes any changes the managed method made to encryptedContentKey back into the
			// caller's Java array.
			if (encryptedContentKey != null)
				JNIEnv.CopyArray (encryptedContentKey, native_encryptedContentKey);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKeyAgreeAuthenticatedRecipient']/method[@name='getRecipientOperator' and count(parameter)=5 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[3][@type='org.spongycastle.asn1.x509.SubjectPublicKeyInfo'] and parameter[4][@type='org.spongycastle.asn1.ASN1OctetString'] and parameter[5][@type='byte[]']]"
		[Register ("getRecipientOperator", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;Lorg/spongycastle/asn1/ASN1OctetString;[B)Lorg/spongycastle/cms/RecipientOperator;", "GetGetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Lorg_spongycastle_asn1_ASN1OctetString_arrayBHandler")]
		public override unsafe global::Org.Spongycastle.Cms.RecipientOperator GetRecipientOperator (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier keyEncryptionAlgorithm, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier contentMacAlgorithm, global::Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo senderPublicKey, global::Org.Spongycastle.Asn1.ASN1OctetString userKeyingMaterial, byte[] encryptedContentKey)
		{
			// Copies encryptedContentKey into a new Java array, which is copied back and freed in
			// finally when the key is non-null.
			IntPtr native_encryptedContentKey = global::Android.Runtime.JNIEnv.NewArray (encryptedContentKey);
			try {
				// Five slots, matching the JNI signature's parameter order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((keyEncryptionAlgorithm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keyEncryptionAlgorithm).Handle);
				__args [1] = new JniArgumentValue ((contentMacAlgorithm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contentMacAlgorithm).Handle);
				__args [2] = new JniArgumentValue ((senderPublicKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) senderPublicKey).Handle);
				__args [3] = new JniArgumentValue ((userKeyingMaterial == null) ? IntPtr.Zero : ((global::Java.Lang.Object) userKeyingMaterial).Handle);
				__args [4] = new JniArgumentValue (native_encryptedContentKey);
				// Virtual dispatch lets a Java subclass override of getRecipientOperator run.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getRecipientOperator.(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;Lorg/spongycastle/asn1/ASN1OctetString;[B)Lorg/spongycastle/cms/RecipientOperator;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.RecipientOperator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copies back bytes the Java side may have changed, then frees the temporary array
				// reference.
				if (encryptedContentKey != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_encryptedContentKey, encryptedContentKey);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_encryptedContentKey);
				}
				// All five arguments stay reachable until the Java call returns or throws.
				GC.KeepAlive (keyEncryptionAlgorithm);
				GC.KeepAlive (contentMacAlgorithm);
				GC.KeepAlive (senderPublicKey);
				GC.KeepAlive (userKeyingMaterial);
				GC.KeepAlive (encryptedContentKey);
			}
		}

		/// <summary>
		/// Peer table for JceKeyAgreeAuthenticatedRecipient, used for its class handle, its
		/// constructor and its method call.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cms/jcajce/JceKeyAgreeAuthenticatedRecipient", typeof (JceKeyAgreeAuthenticatedRecipient));
	}
}
