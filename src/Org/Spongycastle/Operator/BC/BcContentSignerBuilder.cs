/*
 * Wraps a Java content-signer builder class so managed code can call it and subclass it across
 * JNI. Calls into Java send each argument as its handle, invoke the method through the shared
 * _members table, and wrap the returned local reference. Calls from Java come in through cached
 * delegates that look up the managed objects and run the overridable C# method. A managed subclass
 * must supply CreateSigner, which takes two algorithm identifiers and returns a signer, while
 * Build and SetSecureRandom run the Java methods unless overridden. The invoker class lets the
 * runtime wrap Java-side instances of this abstract class.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Org.Spongycastle.Operator.BC {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcContentSignerBuilder']"
	[global::Android.Runtime.Register ("org/spongycastle/operator/bc/BcContentSignerBuilder", DoNotGenerateAcw=true)]
	[global::System.ComponentModel.DesignerCategory ("Code")]
	public abstract partial class BcContentSignerBuilder : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcContentSignerBuilder']/method[@name='createSigner' and count(parameter)=2 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier']]"
		[Register ("createSigner", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Lorg/spongycastle/crypto/Signer;", "GetCreateSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler")]
		protected abstract Org.Spongycastle.Crypto.ISigner CreateSigner (Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? p0, Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? p1);

		// Metadata.xml XPath field reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcContentSignerBuilder']/field[@name='digestProvider']"
		[Register ("digestProvider")]
		protected IBcDigestProvider? DigestProvider {
			get {
				// Each get reads the Java field through JNI again rather than a cached C# value;
				// TransferLocalRef hands the local reference from the read to the wrapper, and an
				// unset field yields null.
				global::Java.Interop.JniObjectReference __info = _members.InstanceFields.GetObjectValue ("digestProvider.Lorg/spongycastle/operator/bc/BcDigestProvider;", this);

				return global::Java.Lang.Object.GetObject<IBcDigestProvider> (__info.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A temporary local reference to the value (zero for null) is what SetValue writes
				// into the Java field; the field then keeps its own reference to the object.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("digestProvider.Lorg/spongycastle/operator/bc/BcDigestProvider;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// Deleting the temporary reference in finally, even when SetValue throws,
					// stops repeated sets from filling the limited JNI local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Single peer-members table for this class, tied to the Java class name and this managed
		/// type; every field access, method call and construction below resolves its JNI IDs
		/// through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/spongycastle/operator/bc/BcContentSignerBuilder", typeof (BcContentSignerBuilder));

		internal static IntPtr class_ref {
			// Handle of the Java class object held by _members, for use elsewhere in the assembly.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>The intptr representation of the Java type associated with this instance.</summary>
		protected override IntPtr ThresholdClass {
			// Both thresholds read _members, so they name this class's Java type and this managed
			// type even when the instance is a subclass or the invoker.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>The <see cref="global::System.Type" /> of the generated binding peer.</summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether the wrapper takes over
		/// the given reference.
		/// </summary>
		protected BcContentSignerBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcContentSignerBuilder']/constructor[@name='BcContentSignerBuilder' and count(parameter)=2 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier']]"
		[Register (".ctor", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)V", "")]
		public unsafe BcContentSignerBuilder (Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? sigAlgId, Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? digAlgId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means this object is being built as the peer of an
			// existing Java instance, so no second Java object may be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)V";
			try {
				// Each identifier goes in as its handle, with null as a zero handle, in a two-slot
				// stack buffer that matches the constructor signature in __id.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (sigAlgId == null ? IntPtr.Zero : ((global::Java.Lang.Object) sigAlgId).Handle);
				__args [1] = new JniArgumentValue (digAlgId == null ? IntPtr.Zero : ((global::Java.Lang.Object) digAlgId).Handle);
				// Passing the runtime type lets a managed subclass have its own Java class
				// instantiated, since the abstract Java class cannot be constructed itself.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The handle is bound before FinishCreateInstance so the peer is already linked if
				// the Java constructor calls back into overridden methods.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps both argument wrappers alive until the JNI calls return, so their handles
				// copied into __args stay valid.
				GC.KeepAlive (sigAlgId);
				GC.KeepAlive (digAlgId);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of build, null until first requested.
		/// </summary>
		static Delegate? cb_build_Lorg_spongycastle_crypto_params_AsymmetricKeyParameter_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the connector string on Build's Register attribute; the null check creates the
		/// delegate once, so every later request shares it.
		/// </summary>
		static Delegate GetBuild_Lorg_spongycastle_crypto_params_AsymmetricKeyParameter_Handler ()
		{
			if (cb_build_Lorg_spongycastle_crypto_params_AsymmetricKeyParameter_ == null)
				cb_build_Lorg_spongycastle_crypto_params_AsymmetricKeyParameter_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Build_Lorg_spongycastle_crypto_params_AsymmetricKeyParameter_);
			return cb_build_Lorg_spongycastle_crypto_params_AsymmetricKeyParameter_;
		}

		static IntPtr n_Build_Lorg_spongycastle_crypto_params_AsymmetricKeyParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_privateKey)
		{
			// Java calls build here on objects with a managed peer. Both handles belong to the
			// Java caller, so they are wrapped with DoNotTransfer. The virtual Build then runs,
			// which may be a C# override, and its result goes back to Java as a new local
			// reference.
			global::Org.Spongycastle.Operator.BC.BcContentSignerBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.BC.BcContentSignerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Spongycastle.Crypto.Params.AsymmetricKeyParameter privateKey = (global::Org.Spongycastle.Crypto.Params.AsymmetricKeyParameter)global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Params.AsymmetricKeyParameter> (native_privateKey, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Build (privateKey));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcContentSignerBuilder']/method[@name='build' and count(parameter)=1 and parameter[1][@type='org.spongycastle.crypto.params.AsymmetricKeyParameter']]"
		[Register ("build", "(Lorg/spongycastle/crypto/params/AsymmetricKeyParameter;)Lorg/spongycastle/operator/ContentSigner;", "GetBuild_Lorg_spongycastle_crypto_params_AsymmetricKeyParameter_Handler")]
		public virtual unsafe IContentSigner? Build (Org.Spongycastle.Crypto.Params.AsymmetricKeyParameter? privateKey)
		{
			// The key is the Java method name plus its JNI signature, which _members resolves to a
			// method ID.
			const string __id = "build.(Lorg/spongycastle/crypto/params/AsymmetricKeyParameter;)Lorg/spongycastle/operator/ContentSigner;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (privateKey == null ? IntPtr.Zero : ((global::Java.Lang.Object) privateKey).Handle);
				// Virtual or non-virtual dispatch is chosen from this object's type, so a C#
				// override that calls base.Build reaches the Java method instead of re-entering
				// the override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned local reference passes to the wrapper; a null Java result becomes
				// null.
				return global::Java.Lang.Object.GetObject<Org.Spongycastle.Operator.IContentSigner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps privateKey's wrapper alive until the call returns, so its handle in __args
				// stays valid.
				GC.KeepAlive (privateKey);
			}
		}

		/// <summary>
		/// Delegate cache for the createSigner callback, filled lazily like the build one.
		/// </summary>
		static Delegate? cb_createSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
#pragma warning disable 0169
		static Delegate GetCreateSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler ()
		{
			if (cb_createSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ == null)
				cb_createSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_);
			return cb_createSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
		}

		static IntPtr n_CreateSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Java calls createSigner here on managed subclasses, so the C# implementation of the
			// abstract CreateSigner is what gives the Java builder its signer; both identifiers
			// are borrowed, and the signer is returned as a new local reference.
			global::Org.Spongycastle.Operator.BC.BcContentSignerBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.BC.BcContentSignerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0 = (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier)global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p1 = (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier)global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateSigner (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setSecureRandom callback.
		/// </summary>
		static Delegate? cb_setSecureRandom_Ljava_security_SecureRandom_;
#pragma warning disable 0169
		static Delegate GetSetSecureRandom_Ljava_security_SecureRandom_Handler ()
		{
			if (cb_setSecureRandom_Ljava_security_SecureRandom_ == null)
				cb_setSecureRandom_Ljava_security_SecureRandom_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSecureRandom_Ljava_security_SecureRandom_);
			return cb_setSecureRandom_Ljava_security_SecureRandom_;
		}

		static IntPtr n_SetSecureRandom_Ljava_security_SecureRandom_ (IntPtr jnienv, IntPtr native__this, IntPtr native_random)
		{
			global::Org.Spongycastle.Operator.BC.BcContentSignerBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.BC.BcContentSignerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Unlike the other callbacks, random stays nullable with no cast, so a null from Java
			// reaches SetSecureRandom as null.
			global::Java.Security.SecureRandom? random = global::Java.Lang.Object.GetObject<global::Java.Security.SecureRandom> (native_random, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetSecureRandom (random));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcContentSignerBuilder']/method[@name='setSecureRandom' and count(parameter)=1 and parameter[1][@type='java.security.SecureRandom']]"
		[Register ("setSecureRandom", "(Ljava/security/SecureRandom;)Lorg/spongycastle/operator/bc/BcContentSignerBuilder;", "GetSetSecureRandom_Ljava_security_SecureRandom_Handler")]
		public virtual unsafe Org.Spongycastle.Operator.BC.BcContentSignerBuilder? SetSecureRandom (Java.Security.SecureRandom? random)
		{
			const string __id = "setSecureRandom.(Ljava/security/SecureRandom;)Lorg/spongycastle/operator/bc/BcContentSignerBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (random == null ? IntPtr.Zero : ((global::Java.Lang.Object) random).Handle);
				// Same dispatch rule as Build; the Java method returns a builder, which is wrapped
				// and returned so that calls can be chained.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Org.Spongycastle.Operator.BC.BcContentSignerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps random's wrapper alive until the call returns, so its handle in __args
				// stays valid.
				GC.KeepAlive (random);
			}
		}

	}

	/// <summary>
	/// Concrete type the runtime can create when a Java object of this abstract class reaches
	/// managed code without a managed subclass peer; it adds only the CreateSigner call.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/operator/bc/BcContentSignerBuilder", DoNotGenerateAcw=true)]
	internal class BcContentSignerBuilderInvoker : BcContentSignerBuilder {

		public BcContentSignerBuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Its own table, tied to the invoker type, hides the base one; the JniPeerMembers and
		/// ThresholdType overrides return it, so calls on this object are treated as made from the
		/// invoker type.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/operator/bc/BcContentSignerBuilder", typeof (BcContentSignerBuilderInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcContentSignerBuilder']/method[@name='createSigner' and count(parameter)=2 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier']]"
		[Register ("createSigner", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Lorg/spongycastle/crypto/Signer;", "GetCreateSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler")]
		protected override unsafe global::Org.Spongycastle.Crypto.ISigner CreateSigner (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? p0, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? p1)
		{
			const string __id = "createSigner.(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Lorg/spongycastle/crypto/Signer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Calls virtually, because the abstract Java class has no body to call directly;
				// the Java object's own class supplies createSigner.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Org.Spongycastle.Crypto.ISigner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both identifier wrappers alive until the call returns, so their handles in
				// __args stay valid.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

	}
}
