/*
 * Managed binding for a JCE based Java key wrapper built from a secret key. GenerateWrappedKey
 * sends a GenericKey to Java and returns the wrapped bytes as a managed array. SetProvider and
 * SetSecureRandom each forward one setting and return a JceSymmetricKeyWrapper, so they can be
 * chained before wrapping. Each of these virtual methods also has a cached delegate and an n_
 * callback through which Java reaches a managed override; the callback converts the JNI arguments
 * in and the managed result back out. All lookups go through the static _members table named after
 * the Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Operator.Jcajce
{
	/// <summary>
	/// <para>A JCE based key wrapper.  </para>
	/// </summary>
	/// <java-name>
	/// org/spongycastle/operator/jcajce/JceSymmetricKeyWrapper
	/// </java-name>
	[global::Android.Runtime.Register ("org/spongycastle/operator/jcajce/JceSymmetricKeyWrapper", DoNotGenerateAcw=true)]
	public partial class JceSymmetricKeyWrapper : global::Org.Spongycastle.Operator.SymmetricKeyWrapper {

		/// <summary>
		/// Declared new so this class binds its own Java class rather than the base type's.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/operator/jcajce/JceSymmetricKeyWrapper", typeof (JceSymmetricKeyWrapper));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <java-name>
		/// getJniPeerMembers
		/// </java-name>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <java-name>
		/// getThresholdClass
		/// </java-name>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <java-name>
		/// getThresholdType
		/// </java-name>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides whether this peer owns the
		/// reference.
		/// </summary>
		protected JceSymmetricKeyWrapper (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Ljavax/crypto/SecretKey;)V", "")]
		public unsafe JceSymmetricKeyWrapper (global::Javax.Crypto.ISecretKey wrappingKey) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means this peer is bound to a Java object, so constructing
			// another one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __argse = stackalloc JniArgumentValue [1];
			// The interface is cast to Java.Lang.Object to reach its handle; a null key is sent as
			// a Java null.
			__argse [0] = new JniArgumentValue ((wrappingKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) wrappingKey).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljavax/crypto/SecretKey;)V", this.GetType (), __argse);
			// This peer takes ownership of the new object's local reference. FinishCreateInstance
			// then completes creation with the same signature and arguments.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljavax/crypto/SecretKey;)V", this, __argse);
			// Holds the key until the constructor has returned, so its handle stays valid during
			// the call.
			GC.KeepAlive (wrappingKey);
		}

		/// <summary>
		/// Built once on first request and cached. The Register attribute on GenerateWrappedKey
		/// names the getter below so the runtime can find it.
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
		/// Entry point when Java calls generateWrappedKey on an object whose managed type overrides
		/// it. The peer and the key are resolved without taking Java's references.
		/// </summary>
		static IntPtr n_GenerateWrappedKey_Lorg_spongycastle_operator_GenericKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encryptionKey)
		{
			global::Org.Spongycastle.Operator.Jcajce.JceSymmetricKeyWrapper __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.Jcajce.JceSymmetricKeyWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Operator.GenericKey encryptionKey = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.GenericKey> (native_encryptionKey, JniHandleOwnership.DoNotTransfer);
			// The managed byte array is copied into a new Java array, whose local reference is the
			// value returned to Java.
			IntPtr __ret = JNIEnv.NewArray (__this.GenerateWrappedKey (encryptionKey));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator.jcajce']/class[@name='JceSymmetricKeyWrapper']/method[@name='generateWrappedKey' and count(parameter)=1 and parameter[1][@type='org.spongycastle.operator.GenericKey']]"
		[global::Android.Runtime.Register ("generateWrappedKey", "(Lorg/spongycastle/operator/GenericKey;)[B", "GetGenerateWrappedKey_Lorg_spongycastle_operator_GenericKey_Handler")]
		public override unsafe byte[] GenerateWrappedKey (global::Org.Spongycastle.Operator.GenericKey encryptionKey)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((encryptionKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) encryptionKey).Handle);
			// Calls the Java method and copies the returned Java array into a managed byte array;
			// TransferLocalRef releases the Java reference after the copy.
			byte[] __retval = (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("generateWrappedKey.(Lorg/spongycastle/operator/GenericKey;)[B", this, __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			// Keeps the key alive until the Java call has returned.
			GC.KeepAlive (encryptionKey);
			return __retval;
		}

		/// <summary>
		/// Cache for the string overload of setProvider. The same name appears in
		/// JceSymmetricKeyUnwrapper, but each class has its own static field.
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
		/// Called from Java for a managed override of setProvider(String); the managed result goes
		/// back as a new local reference.
		/// </summary>
		static IntPtr n_SetProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_providerName)
		{
			global::Org.Spongycastle.Operator.Jcajce.JceSymmetricKeyWrapper __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.Jcajce.JceSymmetricKeyWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string providerName = JNIEnv.GetString (native_providerName, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetProvider (providerName));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Set the algorithms provider for encrypting session keys and wrapping encrypted keys.</para>
		/// </summary>
		/// <returns>
		/// <para>the provider - this.</para>
		/// </returns>
		/// <java-name>
		/// setProvider
		/// </java-name>
		[global::Android.Runtime.Register ("setProvider", "(Ljava/lang/String;)Lorg/spongycastle/operator/jcajce/JceSymmetricKeyWrapper;", "GetSetProvider_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Spongycastle.Operator.Jcajce.JceSymmetricKeyWrapper SetProvider (string providerName)
		{
			// A temporary Java string is made for the call; finally deletes it whether or not the
			// call throws.
			IntPtr native_providerName = JNIEnv.NewString (providerName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_providerName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setProvider.(Ljava/lang/String;)Lorg/spongycastle/operator/jcajce/JceSymmetricKeyWrapper;", this, __args);
				// Ownership of the returned local reference moves to the peer that is returned.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.Jcajce.JceSymmetricKeyWrapper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_providerName);
			}
		}

		/// <summary>
		/// Cache for the Provider overload, kept separate because its Register attribute names a
		/// different getter.
		/// </summary>
		static Delegate cb_setProvider_Ljava_security_Provider_;
#pragma warning disable 0169
		static Delegate GetSetProvider_Ljava_security_Provider_Handler ()
		{
			if (cb_setProvider_Ljava_security_Provider_ == null)
				cb_setProvider_Ljava_security_Provider_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProvider_Ljava_security_Provider_);
			return cb_setProvider_Ljava_security_Provider_;
		}

		/// <summary>
		/// Java reaches a managed override of setProvider(Provider) here; the Provider peer is
		/// looked up without taking ownership.
		/// </summary>
		static IntPtr n_SetProvider_Ljava_security_Provider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_provider)
		{
			global::Org.Spongycastle.Operator.Jcajce.JceSymmetricKeyWrapper __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.Jcajce.JceSymmetricKeyWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.Provider provider = global::Java.Lang.Object.GetObject<global::Java.Security.Provider> (native_provider, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetProvider (provider));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Set the algorithms provider for encrypting session keys and wrapping encrypted keys.</para>
		/// </summary>
		/// <returns>
		/// <para>the provider - this.</para>
		/// </returns>
		/// <java-name>
		/// setProvider
		/// </java-name>
		[global::Android.Runtime.Register ("setProvider", "(Ljava/security/Provider;)Lorg/spongycastle/operator/jcajce/JceSymmetricKeyWrapper;", "GetSetProvider_Ljava_security_Provider_Handler")]
		public virtual unsafe global::Org.Spongycastle.Operator.Jcajce.JceSymmetricKeyWrapper SetProvider (global::Java.Security.Provider provider)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null provider is sent to Java as a null reference.
			__args [0] = new JniArgumentValue ((provider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) provider).Handle);
			global::Org.Spongycastle.Operator.Jcajce.JceSymmetricKeyWrapper __retval = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.Jcajce.JceSymmetricKeyWrapper> (_members.InstanceMethods.InvokeVirtualObjectMethod ("setProvider.(Ljava/security/Provider;)Lorg/spongycastle/operator/jcajce/JceSymmetricKeyWrapper;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps the provider alive until after the call.
			GC.KeepAlive (provider);
			return __retval;
		}

		/// <summary>
		/// Cache for the setSecureRandom callback, filled on first use.
		/// </summary>
		static Delegate cb_setSecureRandom_Ljava_security_SecureRandom_;
#pragma warning disable 0169
		static Delegate GetSetSecureRandom_Ljava_security_SecureRandom_Handler ()
		{
			if (cb_setSecureRandom_Ljava_security_SecureRandom_ == null)
				cb_setSecureRandom_Ljava_security_SecureRandom_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSecureRandom_Ljava_security_SecureRandom_);
			return cb_setSecureRandom_Ljava_security_SecureRandom_;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides setSecureRandom. The SecureRandom is
		/// resolved as a peer without owning its reference, and the result returns as a local
		/// reference.
		/// </summary>
		static IntPtr n_SetSecureRandom_Ljava_security_SecureRandom_ (IntPtr jnienv, IntPtr native__this, IntPtr native_random)
		{
			global::Org.Spongycastle.Operator.Jcajce.JceSymmetricKeyWrapper __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.Jcajce.JceSymmetricKeyWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.SecureRandom random = global::Java.Lang.Object.GetObject<global::Java.Security.SecureRandom> (native_random, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetSecureRandom (random));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Set the source of randomness for generating encrypted keys.</para>
		/// </summary>
		/// <returns>
		/// <para>the provider - this.</para>
		/// </returns>
		/// <java-name>
		/// setSecureRandom
		/// </java-name>
		[global::Android.Runtime.Register ("setSecureRandom", "(Ljava/security/SecureRandom;)Lorg/spongycastle/operator/jcajce/JceSymmetricKeyWrapper;", "GetSetSecureRandom_Ljava_security_SecureRandom_Handler")]
		public virtual unsafe global::Org.Spongycastle.Operator.Jcajce.JceSymmetricKeyWrapper SetSecureRandom (global::Java.Security.SecureRandom random)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null random source is passed to Java as a null reference.
			__args [0] = new JniArgumentValue ((random == null) ? IntPtr.Zero : ((global::Java.Lang.Object) random).Handle);
			// Invokes setSecureRandom and wraps the returned Java object, which takes over the
			// local reference.
			global::Org.Spongycastle.Operator.Jcajce.JceSymmetricKeyWrapper __retval = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.Jcajce.JceSymmetricKeyWrapper> (_members.InstanceMethods.InvokeVirtualObjectMethod ("setSecureRandom.(Ljava/security/SecureRandom;)Lorg/spongycastle/operator/jcajce/JceSymmetricKeyWrapper;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			// Holds the random source until the Java call has finished.
			GC.KeepAlive (random);
			return __retval;
		}

	}
}
