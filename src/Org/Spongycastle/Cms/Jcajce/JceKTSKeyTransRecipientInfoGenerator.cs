/*
 * Exposes a Java key-transport recipient-info generator to .NET as a managed peer, with every call
 * forwarded through JNI. Each constructor turns its managed arguments into JNI values and
 * temporary local references. It then creates the Java object in two phases and releases the
 * temporaries in a finally block. The SetProvider overloads call the Java method and wrap the
 * generator it returns. The static n_ callbacks handle the reverse direction, letting Java reach a
 * managed override of SetProvider. All members share the static _members table, which resolves
 * Java classes and methods by name and JNI signature.
 */
#nullable restore
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Cms.Jcajce {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java wrapper class is produced for this type; the Java class
	/// named in the string is bound directly.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/cms/jcajce/JceKTSKeyTransRecipientInfoGenerator", DoNotGenerateAcw=true)]
	public class JceKTSKeyTransRecipientInfoGenerator : KeyTransRecipientInfoGenerator {
		/// <summary>
		/// Peer member table for the Java class; every constructor and method below resolves its
		/// Java method through it, so this class name must match the Java class exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cms/jcajce/JceKTSKeyTransRecipientInfoGenerator", typeof (JceKTSKeyTransRecipientInfoGenerator));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared member table.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning this type's table makes base-class invocation helpers resolve methods against
		/// this Java class rather than the parent's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the runtime which class marks the boundary between
		/// Java-implemented and managed-overridden virtual methods when it chooses how to dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer decides whether
		/// this peer takes ownership of javaReference.
		/// </summary>
		protected JceKTSKeyTransRecipientInfoGenerator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegates for the Java-to-managed SetProvider callbacks, created on first request and
		/// then reused.
		/// </summary>
		static Delegate? cb_setProvider_Ljava_lang_String_;
		static Delegate? cb_setProvider_Ljava_security_Provider_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of SetProvider(string); the runtime calls it when a
		/// managed subclass overrides that method and Java must be able to reach the override.
		/// </summary>
		static Delegate GetSetProvider_Ljava_lang_String_Handler ()
		{
			if (cb_setProvider_Ljava_lang_String_ == null)
				cb_setProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProvider_Ljava_lang_String_);
			return cb_setProvider_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls setProvider(String) on an object whose managed type overrides it.
		/// Incoming references stay owned by the Java caller (DoNotTransfer), and the result goes
		/// back as a new local reference.
		/// </summary>
		static IntPtr n_SetProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_providerName)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Cms.Jcajce.JceKTSKeyTransRecipientInfoGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var providerName = JNIEnv.GetString (native_providerName, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetProvider (providerName));
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetProvider_Ljava_security_Provider_Handler ()
		{
			if (cb_setProvider_Ljava_security_Provider_ == null)
				cb_setProvider_Ljava_security_Provider_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProvider_Ljava_security_Provider_);
			return cb_setProvider_Ljava_security_Provider_;
		}

		/// <summary>
		/// Same path as the string overload, but the argument is wrapped as a managed Provider peer
		/// instead of being copied into a string.
		/// </summary>
		static IntPtr n_SetProvider_Ljava_security_Provider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_provider)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Cms.Jcajce.JceKTSKeyTransRecipientInfoGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var provider = global::Java.Lang.Object.GetObject<Java.Security.Provider> (native_provider, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetProvider (provider));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKTSKeyTransRecipientInfoGenerator']/constructor[@name='JceKTSKeyTransRecipientInfoGenerator' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='java.security.PublicKey'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int']]"
		[Register (".ctor", "([BLjava/security/PublicKey;Ljava/lang/String;I)V", "")]
		public unsafe JceKTSKeyTransRecipientInfoGenerator (byte[] subjectKeyIdentifier, global::Java.Security.IPublicKey? publicKey, string symmetricWrappingAlg, int keySizeInBits) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java instance is already attached to this peer, so creating
			// another one would leave a second, unowned Java object; the constructor returns
			// without doing anything.
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed bytes into a new Java byte[] local reference, and the Java string
			// is created the same way; both are released in the finally block.
			IntPtr native_subjectKeyIdentifier = JNIEnv.NewArray (subjectKeyIdentifier);
			IntPtr native_symmetricWrappingAlg = JNIEnv.NewString (symmetricWrappingAlg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_subjectKeyIdentifier);
				// A null key is passed as a null Java reference; otherwise the key must be a
				// Java.Lang.Object, or the cast throws before any Java call is made.
				__args [1] = new JniArgumentValue (publicKey == null ? IntPtr.Zero : ((global::Java.Lang.Object) publicKey).Handle);
				__args [2] = new JniArgumentValue (native_symmetricWrappingAlg);
				__args [3] = new JniArgumentValue (keySizeInBits);
				// Passing GetType() lets a managed subclass be created as its own Java class.
				// SetHandle binds the new object before FinishCreateInstance runs the Java
				// constructor, so callbacks made during construction find this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("([BLjava/security/PublicKey;Ljava/lang/String;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([BLjava/security/PublicKey;Ljava/lang/String;I)V", this, __args);
			} finally {
				// Copies any bytes the Java constructor changed back into the caller's array
				// before freeing the local reference; the check skips this when the caller passed
				// null.
				if (subjectKeyIdentifier != null) {
					JNIEnv.CopyArray (native_subjectKeyIdentifier, subjectKeyIdentifier);
					JNIEnv.DeleteLocalRef (native_subjectKeyIdentifier);
				}
				JNIEnv.DeleteLocalRef (native_symmetricWrappingAlg);
				// Keeps the managed arguments reachable until the JNI calls that use their handles
				// have returned.
				GC.KeepAlive (subjectKeyIdentifier);
				GC.KeepAlive (publicKey);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKTSKeyTransRecipientInfoGenerator']/constructor[@name='JceKTSKeyTransRecipientInfoGenerator' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[3][@type='java.security.PublicKey']]"
		[Register (".ctor", "([BLorg/spongycastle/asn1/x509/AlgorithmIdentifier;Ljava/security/PublicKey;)V", "")]
		public unsafe JceKTSKeyTransRecipientInfoGenerator (byte[] subjectKeyIdentifier, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? algorithmIdentifier, global::Java.Security.IPublicKey? publicKey) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same two-phase creation as above, here with a ready-made algorithm identifier in
			// place of a wrapping algorithm name and key size.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_subjectKeyIdentifier = JNIEnv.NewArray (subjectKeyIdentifier);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_subjectKeyIdentifier);
				__args [1] = new JniArgumentValue (algorithmIdentifier == null ? IntPtr.Zero : algorithmIdentifier.Handle);
				__args [2] = new JniArgumentValue (publicKey == null ? IntPtr.Zero : ((global::Java.Lang.Object) publicKey).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("([BLorg/spongycastle/asn1/x509/AlgorithmIdentifier;Ljava/security/PublicKey;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([BLorg/spongycastle/asn1/x509/AlgorithmIdentifier;Ljava/security/PublicKey;)V", this, __args);
			} finally {
				if (subjectKeyIdentifier != null) {
					JNIEnv.CopyArray (native_subjectKeyIdentifier, subjectKeyIdentifier);
					JNIEnv.DeleteLocalRef (native_subjectKeyIdentifier);
					GC.KeepAlive (subjectKeyIdentifier);
					GC.KeepAlive (algorithmIdentifier);
					GC.KeepAlive (publicKey);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKTSKeyTransRecipientInfoGenerator']/constructor[@name='JceKTSKeyTransRecipientInfoGenerator' and count(parameter)=3 and parameter[1][@type='java.security.cert.X509Certificate'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Ljava/security/cert/X509Certificate;Ljava/lang/String;I)V", "")]
		public unsafe JceKTSKeyTransRecipientInfoGenerator (global::Java.Security.Cert.X509Certificate? recipientCert, string symmetricWrappingAlg, int keySizeInBits) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Takes the recipient certificate instead of a key identifier and public key; only the
			// string needs a temporary local reference.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_symmetricWrappingAlg = JNIEnv.NewString (symmetricWrappingAlg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (recipientCert == null ? IntPtr.Zero : ((global::Java.Lang.Object) recipientCert).Handle);
				__args [1] = new JniArgumentValue (native_symmetricWrappingAlg);
				__args [2] = new JniArgumentValue (keySizeInBits);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/security/cert/X509Certificate;Ljava/lang/String;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/security/cert/X509Certificate;Ljava/lang/String;I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_symmetricWrappingAlg);
				GC.KeepAlive (recipientCert);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKTSKeyTransRecipientInfoGenerator']/constructor[@name='JceKTSKeyTransRecipientInfoGenerator' and count(parameter)=2 and parameter[1][@type='java.security.cert.X509Certificate'] and parameter[2][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier']]"
		[Register (".ctor", "(Ljava/security/cert/X509Certificate;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)V", "")]
		public unsafe JceKTSKeyTransRecipientInfoGenerator (global::Java.Security.Cert.X509Certificate? recipientCert, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? algorithmIdentifier) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// No temporary references are made here, so no finally block is needed; the two
			// KeepAlive calls still follow the Java call.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (recipientCert == null ? IntPtr.Zero : ((global::Java.Lang.Object) recipientCert).Handle);
			__args [1] = new JniArgumentValue (algorithmIdentifier == null ? IntPtr.Zero : algorithmIdentifier.Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/security/cert/X509Certificate;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/security/cert/X509Certificate;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)V", this, __args);
			GC.KeepAlive (recipientCert);
			GC.KeepAlive (algorithmIdentifier);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKTSKeyTransRecipientInfoGenerator']/method[@name='setProvider' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setProvider", "(Ljava/lang/String;)Lorg/spongycastle/cms/jcajce/JceKTSKeyTransRecipientInfoGenerator;", "GetSetProvider_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cms.Jcajce.JceKTSKeyTransRecipientInfoGenerator SetProvider (string providerName)
		{
			// The string becomes a Java local reference that is freed in finally, even if the Java
			// call throws.
			IntPtr native_providerName = JNIEnv.NewString (providerName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_providerName);
				// Dispatched virtually, so a Java subclass implementation of setProvider runs if
				// the object has one.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setProvider.(Ljava/lang/String;)Lorg/spongycastle/cms/jcajce/JceKTSKeyTransRecipientInfoGenerator;", this, __args);
				// The Java method returns a generator object, which is wrapped and returned;
				// TransferLocalRef hands its local reference to the wrapper.
				return global::Java.Lang.Object.GetObject<Org.Spongycastle.Cms.Jcajce.JceKTSKeyTransRecipientInfoGenerator> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_providerName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKTSKeyTransRecipientInfoGenerator']/method[@name='setProvider' and count(parameter)=1 and parameter[1][@type='java.security.Provider']]"
		[Register ("setProvider", "(Ljava/security/Provider;)Lorg/spongycastle/cms/jcajce/JceKTSKeyTransRecipientInfoGenerator;", "GetSetProvider_Ljava_security_Provider_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cms.Jcajce.JceKTSKeyTransRecipientInfoGenerator SetProvider (global::Java.Security.Provider? provider)
		{
			// Key for the method lookup: the Java method name joined to its JNI signature by a
			// dot.
			const string __id = "setProvider.(Ljava/security/Provider;)Lorg/spongycastle/cms/jcajce/JceKTSKeyTransRecipientInfoGenerator;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (provider == null ? IntPtr.Zero : ((global::Java.Lang.Object) provider).Handle);
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Org.Spongycastle.Cms.Jcajce.JceKTSKeyTransRecipientInfoGenerator> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (provider);
			}
		}

	}
}
