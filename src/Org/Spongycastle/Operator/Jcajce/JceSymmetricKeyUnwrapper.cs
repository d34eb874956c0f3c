/*
 * Managed binding for a JCE based Java unwrapper that is built from an AlgorithmIdentifier and a
 * secret key. Each public method marshals its arguments to JNI, invokes the Java method of the
 * same name and wraps the result as a managed peer. Each virtual method also has a static pair: a
 * cached delegate and an n_ method. Java calls that n_ method when a managed subclass overrides
 * the virtual method; it converts the JNI arguments back and calls the managed override.
 * SetProvider returns a JceSymmetricKeyUnwrapper, so calls can be chained before
 * GenerateUnwrappedKey.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Operator.Jcajce
{
	/// <summary>
	/// <para>A JCE based SymmetricKeyUnwrapper.  </para>
	/// </summary>
	/// <java-name>
	/// org/spongycastle/operator/jcajce/JceSymmetricKeyUnwrapper
	/// </java-name>
	[global::Android.Runtime.Register ("org/spongycastle/operator/jcajce/JceSymmetricKeyUnwrapper", DoNotGenerateAcw=true)]
	public partial class JceSymmetricKeyUnwrapper : global::Org.Spongycastle.Operator.SymmetricKeyUnwrapper {

		/// <summary>
		/// Hides the base table with new so lookups use this Java class; the property overrides
		/// below and every method invocation go through it.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/operator/jcajce/JceSymmetricKeyUnwrapper", typeof (JceSymmetricKeyUnwrapper));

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

		protected JceSymmetricKeyUnwrapper (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Ljavax/crypto/SecretKey;)V", "")]
		public unsafe JceSymmetricKeyUnwrapper (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier algorithmIdentifier, global::Javax.Crypto.ISecretKey secretKey) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction if the handle is already set, such as when the peer is being
			// created for an existing Java object.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __argse = stackalloc JniArgumentValue [2];
			// Both arguments are cast to Java.Lang.Object to reach their JNI handle; a null
			// argument becomes a Java null.
			__argse [0] = new JniArgumentValue ((algorithmIdentifier == null) ? IntPtr.Zero : ((global::Java.Lang.Object) algorithmIdentifier).Handle);
			__argse [1] = new JniArgumentValue ((secretKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) secretKey).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Ljavax/crypto/SecretKey;)V", this.GetType (), __argse);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Ljavax/crypto/SecretKey;)V", this, __argse);
			GC.KeepAlive (algorithmIdentifier);
			// Both arguments are kept alive until the Java constructor has returned, so their
			// handles are not released mid-call.
			GC.KeepAlive (secretKey);
		}

		/// <summary>
		/// Created on first request and then reused. The Register attribute on GenerateUnwrappedKey
		/// names the getter below, which is how the runtime finds it.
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
		/// Runs when Java calls generateUnwrappedKey on an object whose managed type overrides it.
		/// The peer and the algorithm identifier are looked up without taking ownership, since Java
		/// still owns those references.
		/// </summary>
		static IntPtr n_GenerateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_encryptedKeyAlgorithm, IntPtr native_encryptedKey)
		{
			global::Org.Spongycastle.Operator.Jcajce.JceSymmetricKeyUnwrapper __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.Jcajce.JceSymmetricKeyUnwrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier encryptedKeyAlgorithm = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_encryptedKeyAlgorithm, JniHandleOwnership.DoNotTransfer);
			// Copies the Java byte array into a new managed array.
			byte[] encryptedKey = (byte[]) JNIEnv.GetArray (native_encryptedKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The returned key becomes a new local reference, which Java receives as the return
			// value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GenerateUnwrappedKey (encryptedKeyAlgorithm, encryptedKey));
			// Writes the managed bytes back into the Java array afterwards, so changes made by the
			// override reach the Java caller.
			if (encryptedKey != null)
				JNIEnv.CopyArray (encryptedKey, native_encryptedKey);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy caching as above, for the string overload of setProvider.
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
			global::Org.Spongycastle.Operator.Jcajce.JceSymmetricKeyUnwrapper __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.Jcajce.JceSymmetricKeyUnwrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java string handle to a managed string.
			string providerName = JNIEnv.GetString (native_providerName, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetProvider (providerName));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Set the algorithms provider for decrypting session keys and unpacking encrypted keys.</para>
		/// </summary>
		/// <returns>
		/// <para>the provider.</para>
		/// </returns>
		/// <java-name>
		/// setProvider
		/// </java-name>
		[global::Android.Runtime.Register ("setProvider", "(Ljava/lang/String;)Lorg/spongycastle/operator/jcajce/JceSymmetricKeyUnwrapper;", "GetSetProvider_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Spongycastle.Operator.Jcajce.JceSymmetricKeyUnwrapper SetProvider (string providerName)
		{
			// Creates a Java string as a local reference; the finally block deletes it even if the
			// Java call throws.
			IntPtr native_providerName = JNIEnv.NewString (providerName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_providerName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setProvider.(Ljava/lang/String;)Lorg/spongycastle/operator/jcajce/JceSymmetricKeyUnwrapper;", this, __args);
				// The result's local reference is transferred to the returned peer, which then
				// owns it.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.Jcajce.JceSymmetricKeyUnwrapper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_providerName);
			}
		}

		/// <summary>
		/// Delegate cache for the Provider overload. Each overload keeps its own field because the
		/// Register attributes name different getters.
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
			global::Org.Spongycastle.Operator.Jcajce.JceSymmetricKeyUnwrapper __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.Jcajce.JceSymmetricKeyUnwrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Provider is resolved as a managed peer without taking over Java's reference.
			global::Java.Security.Provider provider = global::Java.Lang.Object.GetObject<global::Java.Security.Provider> (native_provider, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetProvider (provider));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Set the algorithms provider for decrypting session keys and unpacking encrypted keys.</para>
		/// </summary>
		/// <returns>
		/// <para>the provider.</para>
		/// </returns>
		/// <java-name>
		/// setProvider
		/// </java-name>
		[global::Android.Runtime.Register ("setProvider", "(Ljava/security/Provider;)Lorg/spongycastle/operator/jcajce/JceSymmetricKeyUnwrapper;", "GetSetProvider_Ljava_security_Provider_Handler")]
		public virtual unsafe global::Org.Spongycastle.Operator.Jcajce.JceSymmetricKeyUnwrapper SetProvider (global::Java.Security.Provider provider)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((provider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) provider).Handle);
			// Invokes setProvider and wraps the returned Java object in one expression; the local
			// reference goes to the returned peer.
			global::Org.Spongycastle.Operator.Jcajce.JceSymmetricKeyUnwrapper __retval = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.Jcajce.JceSymmetricKeyUnwrapper> (_members.InstanceMethods.InvokeVirtualObjectMethod ("setProvider.(Ljava/security/Provider;)Lorg/spongycastle/operator/jcajce/JceSymmetricKeyUnwrapper;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			// Holds the provider until after the call so its handle stays valid.
			GC.KeepAlive (provider);
			return __retval;
		}

		[global::Android.Runtime.Register ("generateUnwrappedKey", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B)Lorg/spongycastle/operator/GenericKey;", "GetGenerateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBHandler")]
		public override unsafe global::Org.Spongycastle.Operator.GenericKey GenerateUnwrappedKey (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier encryptedKeyAlgorithm, byte[] encryptedKey)
		{
			// Copies the managed bytes into a new Java array, so Java gets its own array to read.
			IntPtr native_encryptedKey = JNIEnv.NewArray (encryptedKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null algorithm identifier is passed as a Java null.
				__args [0] = new JniArgumentValue ((encryptedKeyAlgorithm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) encryptedKeyAlgorithm).Handle);
				__args [1] = new JniArgumentValue (native_encryptedKey);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("generateUnwrappedKey.(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B)Lorg/spongycastle/operator/GenericKey;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.GenericKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only when an array was given: copy the Java array back so any change made on the
				// Java side shows up in encryptedKey, then delete the local reference. This runs
				// even when the call throws.
				if (encryptedKey != null) {
					JNIEnv.CopyArray (native_encryptedKey, encryptedKey);
					JNIEnv.DeleteLocalRef (native_encryptedKey);
				}
				// Keeps both arguments alive until the Java call and the copy-back are done.
				GC.KeepAlive (encryptedKeyAlgorithm);
				GC.KeepAlive (encryptedKey);
			}
		}

	}
}
