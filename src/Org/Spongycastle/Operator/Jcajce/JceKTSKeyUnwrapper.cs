/*
 * Exposes a Java key unwrapper to .NET. A constructor builds the Java object from an algorithm
 * identifier, a private key and two party-info byte arrays, and the other methods forward
 * unwrapping and provider choice to that object. Each managed call packs its arguments as JNI
 * values, invokes the Java member through the shared _members table, then turns the returned
 * reference into a managed peer. The static n_ methods run the other way: when Java calls a method
 * that a managed subclass overrides, they rebuild managed arguments from raw handles and call the
 * virtual method. Every forwarding method acts on the Java object behind Handle, so the
 * constructor must have set it first.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Security;
using Javax.Crypto;
using Org.Spongycastle.Asn1.X509;

namespace Org.Spongycastle.Operator.Jcajce {
	[global::Android.Runtime.Register ("org/spongycastle/operator/jcajce/JceKTSKeyUnwrapper", DoNotGenerateAcw=true)]
	public class JceKTSKeyUnwrapper : global::Org.Spongycastle.Operator.AsymmetricKeyUnwrapper {
		/// <summary>
		/// Gives the JNI handle of the Java class that _members resolved, the same value
		/// ThresholdClass reports.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType hand this class's JNI class and managed type to the
		/// base peer code, which uses them to tell this bound class apart from managed subclasses
		/// of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Resolves the Java class by its JNI name once per type and caches the member IDs that the
		/// __id signature strings below are looked up against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/operator/jcajce/JceKTSKeyUnwrapper", typeof (JceKTSKeyUnwrapper));

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected JceKTSKeyUnwrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Ljava/security/PrivateKey;[B[B)V", "")]
		public unsafe JceKTSKeyUnwrapper (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier algorithmIdentifier, global::Java.Security.IPrivateKey privKey, byte[] partyUInfo, byte[] partyVInfo)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the peer was already bound to a Java object, for example
			// when Java created it, so a second Java instance must not be built.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Ljava/security/PrivateKey;[B[B)V";
			// Both managed arrays are copied into new Java arrays; the finally block copies them
			// back and frees these local references.
			IntPtr native_partyUInfo = JNIEnv.NewArray (partyUInfo);
			IntPtr native_partyVInfo = JNIEnv.NewArray (partyVInfo);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((algorithmIdentifier == null) ? IntPtr.Zero : ((global::Java.Lang.Object) algorithmIdentifier).Handle);
				__args [1] = new JniArgumentValue ((privKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) privKey).Handle);
				__args [2] = new JniArgumentValue (native_partyUInfo);
				__args [3] = new JniArgumentValue (native_partyVInfo);
				// Passing the runtime type lets a managed subclass get a Java instance of its own
				// counterpart class; the handle is attached between the two steps so the peer is
				// already linked when FinishCreateInstance completes construction.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs even when Java throws: any changes Java made to the arrays are copied back
				// into the caller's arrays, and the local references are released so repeated
				// construction does not pile them up in the JNI local reference table.
				if (partyUInfo != null) {
					if (partyUInfo != null) JNIEnv.CopyArray (native_partyUInfo, partyUInfo);
					JNIEnv.DeleteLocalRef (native_partyUInfo);
				}

				if (partyVInfo != null) {
					if (partyVInfo != null) JNIEnv.CopyArray (native_partyVInfo, partyVInfo);
					JNIEnv.DeleteLocalRef (native_partyVInfo);
				}
				// Keeps the managed arguments reachable to this point so the handles taken from
				// them stay valid for the whole native call.
				GC.KeepAlive (algorithmIdentifier);
				GC.KeepAlive (privKey);
				GC.KeepAlive (partyUInfo);
				GC.KeepAlive (partyVInfo);
			}
		}

		/// <summary>
		/// Built on first request and reused afterwards; the Register attribute on
		/// GenerateUnwrappedKey names the getter below so the runtime can route Java calls to
		/// n_GenerateUnwrappedKey.
		/// </summary>
		static Delegate cb_generateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB;
#pragma warning disable 0169
		static Delegate GetGenerateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBHandler ()
		{
			if (cb_generateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB == null)
				cb_generateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GenerateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB);
			return cb_generateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides GenerateUnwrappedKey. Handles are
		/// borrowed with DoNotTransfer, the key bytes are copied into a managed array, and any
		/// changes the override makes to that array are written back to the Java array; the result
		/// returns to Java as a new local reference.
		/// </summary>
		static IntPtr n_GenerateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_encryptedKeyAlgorithm, IntPtr native_encryptedKey)
		{
			global::Org.Spongycastle.Operator.Jcajce.JceKTSKeyUnwrapper __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.Jcajce.JceKTSKeyUnwrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier encryptedKeyAlgorithm = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_encryptedKeyAlgorithm, JniHandleOwnership.DoNotTransfer);
			byte[] encryptedKey = (byte[]) JNIEnv.GetArray (native_encryptedKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GenerateUnwrappedKey (encryptedKeyAlgorithm, encryptedKey));
			if (encryptedKey != null)
				JNIEnv.CopyArray (encryptedKey, native_encryptedKey);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("generateUnwrappedKey", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B)Lorg/spongycastle/operator/GenericKey;", "GetGenerateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBHandler")]
		public override unsafe global::Org.Spongycastle.Operator.GenericKey GenerateUnwrappedKey (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier encryptedKeyAlgorithm, byte[] encryptedKey)
		{
			// Copies encryptedKey into a Java array, calls generateUnwrappedKey virtually so
			// Java-side overrides apply, and wraps the returned GenericKey; TransferLocalRef makes
			// the wrapper own and release the returned reference.
			const string __id = "generateUnwrappedKey.(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B)Lorg/spongycastle/operator/GenericKey;";
			IntPtr native_encryptedKey = JNIEnv.NewArray (encryptedKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((encryptedKeyAlgorithm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) encryptedKeyAlgorithm).Handle);
				__args [1] = new JniArgumentValue (native_encryptedKey);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.GenericKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The write-back happens in finally, so the caller's array mirrors any Java-side
				// changes even when the call throws.
				if (encryptedKey != null) {
					if (encryptedKey != null) JNIEnv.CopyArray (native_encryptedKey, encryptedKey);
					JNIEnv.DeleteLocalRef (native_encryptedKey);
				}
				GC.KeepAlive (encryptedKeyAlgorithm);
				GC.KeepAlive (encryptedKey);
			}
		}

		/// <summary>
		/// Same lazy delegate cache as above, here for the string overload of setProvider.
		/// </summary>
		static Delegate cb_setProvider_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetProvider_Ljava_lang_String_Handler ()
		{
			if (cb_setProvider_Ljava_lang_String_ == null)
				cb_setProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProvider_Ljava_lang_String_);
			return cb_setProvider_Ljava_lang_String_;
		}

		/// <summary>
		/// Turns the Java string into a managed one and returns the result of the managed
		/// SetProvider to Java as a local handle.
		/// </summary>
		static IntPtr n_SetProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_providerName)
		{
			global::Org.Spongycastle.Operator.Jcajce.JceKTSKeyUnwrapper __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.Jcajce.JceKTSKeyUnwrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string providerName = JNIEnv.GetString (native_providerName, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetProvider (providerName));
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setProvider", "(Ljava/lang/String;)Lorg/spongycastle/operator/jcajce/JceKTSKeyUnwrapper;", "GetSetProvider_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Spongycastle.Operator.Jcajce.JceKTSKeyUnwrapper SetProvider (string providerName)
		{
			// Creates a Java string for the name, invokes setProvider, and wraps the returned
			// unwrapper so calls can be chained; the string's local reference is freed in finally
			// even if Java throws.
			const string __id = "setProvider.(Ljava/lang/String;)Lorg/spongycastle/operator/jcajce/JceKTSKeyUnwrapper;";
			IntPtr native_providerName = JNIEnv.NewString (providerName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_providerName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.Jcajce.JceKTSKeyUnwrapper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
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

		/// <summary>
		/// Callback for the Provider overload: it resolves both peers without taking ownership and
		/// hands the managed result back as a local handle.
		/// </summary>
		static IntPtr n_SetProvider_Ljava_security_Provider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_provider)
		{
			global::Org.Spongycastle.Operator.Jcajce.JceKTSKeyUnwrapper __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.Jcajce.JceKTSKeyUnwrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.Provider provider = global::Java.Lang.Object.GetObject<global::Java.Security.Provider> (native_provider, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetProvider (provider));
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setProvider", "(Ljava/security/Provider;)Lorg/spongycastle/operator/jcajce/JceKTSKeyUnwrapper;", "GetSetProvider_Ljava_security_Provider_Handler")]
		public virtual unsafe global::Org.Spongycastle.Operator.Jcajce.JceKTSKeyUnwrapper SetProvider (global::Java.Security.Provider provider)
		{
			// Passes the provider's existing handle, or a null reference when provider is null,
			// and keeps provider alive until Java returns.
			const string __id = "setProvider.(Ljava/security/Provider;)Lorg/spongycastle/operator/jcajce/JceKTSKeyUnwrapper;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((provider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) provider).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.Jcajce.JceKTSKeyUnwrapper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (provider);
			}
		}
	}
}
