/*
 * Wraps the Java class org.spongycastle.operator.jcajce.JcaContentSignerBuilder so managed code
 * can create it with an algorithm name, optionally set a provider (by name or by Provider object)
 * and a SecureRandom, then call Build with a private key to get an IContentSigner. Each public
 * method packs its argument into a JNI argument array, invokes the Java method through the shared
 * _members table and wraps the returned Java reference in a managed peer. Each n_ method runs the
 * other way: when Java calls a registered method, it turns the raw handles into peers and calls
 * the overridable managed method.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Spongycastle.Operator.Jcajce
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.operator.jcajce']/class[@name='JcaContentSignerBuilder']"
	[global::Android.Runtime.Register("org/spongycastle/operator/jcajce/JcaContentSignerBuilder", DoNotGenerateAcw=true)]
	public class JcaContentSignerBuilder : global::Java.Lang.Object {
		/// <summary>
		/// Static JNI member table for the Java class, shared by every instance; all constructor
		/// and method calls below go through it and resolve Java IDs from their name-and-signature
		/// strings.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/operator/jcajce/JcaContentSignerBuilder", typeof (JcaContentSignerBuilder));
		
		/// <summary>
		/// Raw JNI class handle, taken from the same member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// Hands the base Java.Lang.Object this class's member table rather than its parent's, so
		/// invocations resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle that the base binding class pairs with ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type recorded in the member table, paired with ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
		/// <summary>
		/// Wraps an already existing Java object; transfer tells whether this peer takes over the
		/// incoming reference or leaves it with the caller.
		/// </summary>
		protected JcaContentSignerBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.operator.jcajce']/class[@name='JcaContentSignerBuilder']/constructor[@name='JcaContentSignerBuilder' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe JcaContentSignerBuilder (string signatureAlgorithm)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means this peer is already bound to a Java object, so a second one
			// must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is a local reference made before the try, so the finally can delete
			// it even when construction throws.
			var native_signatureAlgorithm = JNIEnv.NewString (signatureAlgorithm);
			const string __id = "(Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_signatureAlgorithm);
				// StartCreateInstance creates the Java object for the runtime type of this, so a
				// managed subclass gets its own Java counterpart; SetHandle must run before
				// FinishCreateInstance so construction completes on an object already bound to
				// this peer, which takes over the reference via TransferLocalRef.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Only the argument string is deleted here; the new object's reference already
				// belongs to this peer.
				JNIEnv.DeleteLocalRef (native_signatureAlgorithm);
			}
		}
		
		/// <summary>
		/// Cached delegate for the Java-to-managed build callback, made once on first request.
		/// </summary>
		static Delegate cb_build_Ljava_security_PrivateKey_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Build; wraps n_Build_Ljava_security_PrivateKey_ in a
		/// JNI-callable delegate on first use and returns the cached one afterwards.
		/// </summary>
		static Delegate GetBuild_Ljava_security_PrivateKey_Handler ()
		{
			if (cb_build_Ljava_security_PrivateKey_ == null)
				cb_build_Ljava_security_PrivateKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Build_Ljava_security_PrivateKey_);
			return cb_build_Ljava_security_PrivateKey_;
		}

		static IntPtr n_Build_Ljava_security_PrivateKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_privateKey)
		{
			// Neither handle is owned here (DoNotTransfer), since Java still holds them; peers are
			// only looked up or created to wrap them.
			JcaContentSignerBuilder __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Operator.Jcajce.JcaContentSignerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Security.IPrivateKey privateKey = global::Java.Lang.Object.GetObject<Java.Security.IPrivateKey> (native_privateKey, JniHandleOwnership.DoNotTransfer);
				// Calls the virtual Build, so a managed override runs, and returns a fresh local
				// reference for Java to consume.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Build (privateKey));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator.jcajce']/class[@name='JcaContentSignerBuilder']/method[@name='build' and count(parameter)=1 and parameter[1][@type='java.security.PrivateKey']]"
		[global::Android.Runtime.Register ("build", "(Ljava/security/PrivateKey;)Lorg/spongycastle/operator/ContentSigner;", "GetBuild_Ljava_security_PrivateKey_Handler")]
		public virtual unsafe global::Org.Spongycastle.Operator.IContentSigner Build (global::Java.Security.IPrivateKey? privateKey)
		{
			// Method name plus JNI signature, which the member table uses to find the Java method
			// ID.
			const string __id = "build.(Ljava/security/PrivateKey;)Lorg/spongycastle/operator/ContentSigner;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null key is sent as a zero handle, which Java receives as null; how build treats
			// that is decided on the Java side.
			__args [0] = new JniArgumentValue (privateKey == null ? IntPtr.Zero : ((global::Java.Lang.Object) privateKey).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef lets the returned wrapper own and release the local reference
			// produced by the call.
			var __retVal = global::Java.Lang.Object.GetObject<Org.Spongycastle.Operator.IContentSigner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps privateKey reachable until after the Java call, so its Java reference is not
			// released while Java is still using the raw handle read above.
			GC.KeepAlive (privateKey);
			return __retVal;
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
			JcaContentSignerBuilder __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Operator.Jcajce.JcaContentSignerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed one; the null-forgiving mark only
			// silences a compiler warning, so a Java null still arrives as null.
			string? providerName = JNIEnv.GetString (native_providerName, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetProvider (providerName));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator.jcajce']/class[@name='JcaContentSignerBuilder']/method[@name='setProvider' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setProvider", "(Ljava/lang/String;)Lorg/spongycastle/operator/jcajce/JcaContentSignerBuilder;", "GetSetProvider_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Spongycastle.Operator.Jcajce.JcaContentSignerBuilder SetProvider (string? providerName)
		{
			// Creates a Java string local reference for the provider name; the finally deletes it
			// whether or not the call throws.
			var native_providerName = JNIEnv.NewString (providerName);
			const string __id = "setProvider.(Ljava/lang/String;)Lorg/spongycastle/operator/jcajce/JcaContentSignerBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_providerName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Returns the builder the Java method returned, wrapped as a peer; chained calls
				// continue on this value.
				return global::Java.Lang.Object.GetObject<Org.Spongycastle.Operator.Jcajce.JcaContentSignerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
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
			JcaContentSignerBuilder __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Operator.Jcajce.JcaContentSignerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Java null provider becomes a managed null before it reaches SetProvider.
			global::Java.Security.Provider? provider = global::Java.Lang.Object.GetObject<Java.Security.Provider> (native_provider, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetProvider (provider));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator.jcajce']/class[@name='JcaContentSignerBuilder']/method[@name='setProvider' and count(parameter)=1 and parameter[1][@type='java.security.Provider']]"
		[global::Android.Runtime.Register ("setProvider", "(Ljava/security/Provider;)Lorg/spongycastle/operator/jcajce/JcaContentSignerBuilder;", "GetSetProvider_Ljava_security_Provider_Handler")]
		public virtual unsafe global::Org.Spongycastle.Operator.Jcajce.JcaContentSignerBuilder? SetProvider (global::Java.Security.Provider? provider)
		{
			const string __id = "setProvider.(Ljava/security/Provider;)Lorg/spongycastle/operator/jcajce/JcaContentSignerBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Same null-to-zero-handle rule as Build; no string is created, so no try/finally
			// cleanup is needed.
			__args [0] = new JniArgumentValue (provider == null ? IntPtr.Zero : ((global::Java.Lang.Object) provider).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __retVal = global::Java.Lang.Object.GetObject<Org.Spongycastle.Operator.Jcajce.JcaContentSignerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps provider alive across the Java call.
			GC.KeepAlive (provider);
			return __retVal;
		}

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
			JcaContentSignerBuilder __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Operator.Jcajce.JcaContentSignerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.SecureRandom? random = global::Java.Lang.Object.GetObject<Java.Security.SecureRandom> (native_random, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetSecureRandom (random));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator.jcajce']/class[@name='JcaContentSignerBuilder']/method[@name='setSecureRandom' and count(parameter)=1 and parameter[1][@type='java.security.SecureRandom']]"
		[global::Android.Runtime.Register ("setSecureRandom", "(Ljava/security/SecureRandom;)Lorg/spongycastle/operator/jcajce/JcaContentSignerBuilder;", "GetSetSecureRandom_Ljava_security_SecureRandom_Handler")]
		public virtual unsafe global::Org.Spongycastle.Operator.Jcajce.JcaContentSignerBuilder? SetSecureRandom (global::Java.Security.SecureRandom? random)
		{
			const string __id = "setSecureRandom.(Ljava/security/SecureRandom;)Lorg/spongycastle/operator/jcajce/JcaContentSignerBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// random may be null; it is then sent as a zero handle, and the Java side decides what
			// that means.
			__args [0] = new JniArgumentValue (random == null ? IntPtr.Zero : ((global::Java.Lang.Object) random).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __retVal = global::Java.Lang.Object.GetObject<Org.Spongycastle.Operator.Jcajce.JcaContentSignerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps random reachable until the Java call has finished with its handle.
			GC.KeepAlive (random);
			return __retVal;
		}
		
	}
}
