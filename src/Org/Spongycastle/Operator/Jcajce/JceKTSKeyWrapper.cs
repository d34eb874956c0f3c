/*
 * Exposes a Java key wrapper to .NET. Two constructors build the Java object from either a
 * certificate or a public key, together with a symmetric wrapping algorithm name, a key size in
 * bits and two party-info byte arrays. The other methods forward wrapping, provider choice and
 * random source to that object. Every managed call packs its arguments as JNI values, invokes the
 * Java member through the shared _members table, and converts the returned reference into a
 * managed object or byte array. The static n_ methods serve the reverse direction, when Java
 * invokes a method that a managed subclass overrides. SetProvider and SetSecureRandom return a
 * JceKTSKeyWrapper peer, so configuration calls can be chained before GenerateWrappedKey is
 * called.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Security;
using Java.Security.Cert;
using Java.Security.Interfaces;
using Javax.Crypto;
using Javax.Crypto.Spec;
using Org.Spongycastle.Operator;

namespace Org.Spongycastle.Operator.Jcajce {
	[global::Android.Runtime.Register ("org/spongycastle/operator/jcajce/JceKTSKeyWrapper", DoNotGenerateAcw=true)]
	public class JceKTSKeyWrapper : global::Org.Spongycastle.Operator.AsymmetricKeyWrapper {
		/// <summary>
		/// Gives the JNI handle of the Java class resolved by _members, the same value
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
		/// ThresholdClass and ThresholdType give the base peer code this class's JNI class and
		/// managed type, which it uses to tell this bound class apart from managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Resolves the Java class by its JNI name once for the type and caches the constructor and
		/// method IDs that each __id string below selects.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/operator/jcajce/JceKTSKeyWrapper", typeof (JceKTSKeyWrapper));

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes ownership of
		/// javaReference or only borrows it.
		/// </summary>
		protected JceKTSKeyWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/security/cert/X509Certificate;Ljava/lang/String;I[B[B)V", "")]
		public unsafe JceKTSKeyWrapper (global::Java.Security.Cert.X509Certificate certificate, string symmetricWrappingAlg, int keySizeInBits, byte[] partyUInfo, byte[] partyVInfo)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the peer is already bound to a Java object, such as one created
			// from the Java side, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Ljava/security/cert/X509Certificate;Ljava/lang/String;I[B[B)V";
			// The algorithm name becomes a new Java string and both byte arrays become new Java
			// arrays; the finally block frees all three local references.
			IntPtr native_symmetricWrappingAlg = JNIEnv.NewString (symmetricWrappingAlg);
			IntPtr native_partyUInfo = JNIEnv.NewArray (partyUInfo);
			IntPtr native_partyVInfo = JNIEnv.NewArray (partyVInfo);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((certificate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) certificate).Handle);
				__args [1] = new JniArgumentValue (native_symmetricWrappingAlg);
				// keySizeInBits is passed by value as a JNI int, with no conversion or check in
				// this wrapper.
				__args [2] = new JniArgumentValue (keySizeInBits);
				__args [3] = new JniArgumentValue (native_partyUInfo);
				__args [4] = new JniArgumentValue (native_partyVInfo);
				// Passing the runtime type lets a managed subclass get an instance of its own Java
				// counterpart; the handle is attached before FinishCreateInstance so the peer is
				// already linked when construction completes.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs even when Java throws. The string reference is released, then each array is
				// copied back so the caller sees any Java-side changes, and its local reference is
				// deleted so repeated construction does not fill the local reference table.
				JNIEnv.DeleteLocalRef (native_symmetricWrappingAlg);

				if (partyUInfo != null) {
					if (partyUInfo != null) JNIEnv.CopyArray (native_partyUInfo, partyUInfo);
					JNIEnv.DeleteLocalRef (native_partyUInfo);
				}

				if (partyVInfo != null) {
					if (partyVInfo != null) JNIEnv.CopyArray (native_partyVInfo, partyVInfo);
					JNIEnv.DeleteLocalRef (native_partyVInfo);
				}
				// Keeps the managed arguments reachable until the native call is over, so the
				// handles taken from them stay valid.
				GC.KeepAlive (certificate);
				GC.KeepAlive (partyUInfo);
				GC.KeepAlive (partyVInfo);
			}
		}

		/// <summary>
		/// Same steps as the certificate constructor, except that the first JNI argument is the
		/// public key's handle, or a null reference when publicKey is null.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/security/PublicKey;Ljava/lang/String;I[B[B)V", "")]
		public unsafe JceKTSKeyWrapper (global::Java.Security.IPublicKey publicKey, string symmetricWrappingAlg, int keySizeInBits, byte[] partyUInfo, byte[] partyVInfo)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Ljava/security/PublicKey;Ljava/lang/String;I[B[B)V";
			IntPtr native_symmetricWrappingAlg = JNIEnv.NewString (symmetricWrappingAlg);
			IntPtr native_partyUInfo = JNIEnv.NewArray (partyUInfo);
			IntPtr native_partyVInfo = JNIEnv.NewArray (partyVInfo);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((publicKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) publicKey).Handle);
				__args [1] = new JniArgumentValue (native_symmetricWrappingAlg);
				__args [2] = new JniArgumentValue (keySizeInBits);
				__args [3] = new JniArgumentValue (native_partyUInfo);
				__args [4] = new JniArgumentValue (native_partyVInfo);
				// Uses the same ordering as the certificate constructor: create, attach the
				// handle, then finish.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_symmetricWrappingAlg);

				if (partyUInfo != null) {
					if (partyUInfo != null) JNIEnv.CopyArray (native_partyUInfo, partyUInfo);
					JNIEnv.DeleteLocalRef (native_partyUInfo);
				}

				if (partyVInfo != null) {
					if (partyVInfo != null) JNIEnv.CopyArray (native_partyVInfo, partyVInfo);
					JNIEnv.DeleteLocalRef (native_partyVInfo);
				}
				GC.KeepAlive (publicKey);
				GC.KeepAlive (partyUInfo);
				GC.KeepAlive (partyVInfo);
			}
		}

		/// <summary>
		/// Built on first request and reused afterwards; the Register attribute on
		/// GenerateWrappedKey names the getter so the runtime can route Java calls to
		/// n_GenerateWrappedKey.
		/// </summary>
		static Delegate cb_generateWrappedKey_Lorg_spongycastle_operator_GenericKey_;
#pragma warning disable 0169
		static Delegate GetGenerateWrappedKey_Lorg_spongycastle_operator_GenericKey_Handler ()
		{
			if (cb_generateWrappedKey_Lorg_spongycastle_operator_GenericKey_ == null)
				cb_generateWrappedKey_Lorg_spongycastle_operator_GenericKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GenerateWrappedKey_Lorg_spongycastle_operator_GenericKey_);
			return cb_generateWrappedKey_Lorg_spongycastle_operator_GenericKey_;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides GenerateWrappedKey: it borrows the
		/// handles for this and the key, calls the override, and copies the returned managed byte
		/// array into a new Java array for the caller.
		/// </summary>
		static IntPtr n_GenerateWrappedKey_Lorg_spongycastle_operator_GenericKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encryptionKey)
		{
			global::Org.Spongycastle.Operator.Jcajce.JceKTSKeyWrapper __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.Jcajce.JceKTSKeyWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Operator.GenericKey encryptionKey = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.GenericKey> (native_encryptionKey, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray (__this.GenerateWrappedKey (encryptionKey));
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("generateWrappedKey", "(Lorg/spongycastle/operator/GenericKey;)[B", "GetGenerateWrappedKey_Lorg_spongycastle_operator_GenericKey_Handler")]
		public override unsafe byte[] GenerateWrappedKey (global::Org.Spongycastle.Operator.GenericKey encryptionKey)
		{
			// Calls generateWrappedKey virtually, so Java-side overrides apply, and receives the
			// wrapped key as a Java byte array.
			const string __id = "generateWrappedKey.(Lorg/spongycastle/operator/GenericKey;)[B";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((encryptionKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) encryptionKey).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef copies the Java array into a new managed byte array and
				// releases the returned local reference, so the result does not share storage with
				// Java.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				GC.KeepAlive (encryptionKey);
			}
		}

		/// <summary>
		/// Same lazy delegate cache, here for the string overload of setProvider.
		/// </summary>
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
			// Turns the Java string into a managed one, calls the managed SetProvider, and returns
			// its result to Java as a local handle.
			global::Org.Spongycastle.Operator.Jcajce.JceKTSKeyWrapper __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.Jcajce.JceKTSKeyWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string providerName = JNIEnv.GetString (native_providerName, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetProvider (providerName));
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setProvider", "(Ljava/lang/String;)Lorg/spongycastle/operator/jcajce/JceKTSKeyWrapper;", "GetSetProvider_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Spongycastle.Operator.Jcajce.JceKTSKeyWrapper SetProvider (string providerName)
		{
			// Creates a Java string for the provider name, invokes setProvider, and wraps the
			// returned wrapper for chaining; the string's local reference is freed in finally even
			// if Java throws.
			const string __id = "setProvider.(Ljava/lang/String;)Lorg/spongycastle/operator/jcajce/JceKTSKeyWrapper;";
			IntPtr native_providerName = JNIEnv.NewString (providerName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_providerName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.Jcajce.JceKTSKeyWrapper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_providerName);
			}
		}

		/// <summary>
		/// Lazy delegate cache for the Provider overload, resolved through the name given in its
		/// Register attribute.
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
			// Resolves both peers without taking ownership and returns the managed result to Java
			// as a local handle.
			global::Org.Spongycastle.Operator.Jcajce.JceKTSKeyWrapper __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.Jcajce.JceKTSKeyWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.Provider provider = global::Java.Lang.Object.GetObject<global::Java.Security.Provider> (native_provider, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetProvider (provider));
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setProvider", "(Ljava/security/Provider;)Lorg/spongycastle/operator/jcajce/JceKTSKeyWrapper;", "GetSetProvider_Ljava_security_Provider_Handler")]
		public virtual unsafe global::Org.Spongycastle.Operator.Jcajce.JceKTSKeyWrapper SetProvider (global::Java.Security.Provider provider)
		{
			// Passes the provider's handle, or a null reference when provider is null, and keeps
			// provider alive until Java returns.
			const string __id = "setProvider.(Ljava/security/Provider;)Lorg/spongycastle/operator/jcajce/JceKTSKeyWrapper;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((provider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) provider).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.Jcajce.JceKTSKeyWrapper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (provider);
			}
		}

		/// <summary>
		/// Lazy delegate cache for setSecureRandom, created once and reused for every later
		/// registration request.
		/// </summary>
		static Delegate cb_setSecureRandom_Ljava_security_SecureRandom_;
#pragma warning disable 0169
		static Delegate GetSetSecureRandom_Ljava_security_SecureRandom_Handler ()
		{
			if (cb_setSecureRandom_Ljava_security_SecureRandom_ == null)
				cb_setSecureRandom_Ljava_security_SecureRandom_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSecureRandom_Ljava_security_SecureRandom_);
			return cb_setSecureRandom_Ljava_security_SecureRandom_;
		}

		static IntPtr n_SetSecureRandom_Ljava_security_SecureRandom_ (IntPtr jnienv, IntPtr native__this, IntPtr native_random)
		{
			// Called from Java when a managed subclass overrides SetSecureRandom; arguments are
			// borrowed and the managed result is returned as a local handle.
			global::Org.Spongycastle.Operator.Jcajce.JceKTSKeyWrapper __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.Jcajce.JceKTSKeyWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.SecureRandom random = global::Java.Lang.Object.GetObject<global::Java.Security.SecureRandom> (native_random, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetSecureRandom (random));
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setSecureRandom", "(Ljava/security/SecureRandom;)Lorg/spongycastle/operator/jcajce/JceKTSKeyWrapper;", "GetSetSecureRandom_Ljava_security_SecureRandom_Handler")]
		public virtual unsafe global::Org.Spongycastle.Operator.Jcajce.JceKTSKeyWrapper SetSecureRandom (global::Java.Security.SecureRandom random)
		{
			// Hands the SecureRandom's handle to Java, or a null reference when random is null,
			// and wraps the returned object so it can be chained with SetProvider; random is kept
			// alive until the call ends.
			const string __id = "setSecureRandom.(Ljava/security/SecureRandom;)Lorg/spongycastle/operator/jcajce/JceKTSKeyWrapper;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((random == null) ? IntPtr.Zero : ((global::Java.Lang.Object) random).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.Jcajce.JceKTSKeyWrapper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (random);
			}
		}
	}
}
