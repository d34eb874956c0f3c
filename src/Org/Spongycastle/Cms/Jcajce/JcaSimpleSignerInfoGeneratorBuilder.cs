/*
 * Exposes a Java builder class to managed code through JNI, so that calls go back and forth
 * between the two sides. Each public method turns its managed arguments into JNI argument values
 * and calls the Java method whose name and signature are in its id string through the shared
 * static _members. It then wraps the returned reference as a managed object. Each static n_ method
 * goes the other way: when Java calls one of these methods on a managed subclass, it turns the JNI
 * handles into managed objects, calls the virtual managed method and returns a new local handle.
 * The delegates for those callbacks are built on first request and cached in static fields, and
 * the Register attributes name the methods that return them.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Org.Spongycastle.Asn1.Cms;
using Org.Spongycastle.Cms;

namespace Org.Spongycastle.Cms.Jcajce {
	/// <summary>
	/// Binds this managed type to the named Java class; DoNotGenerateAcw stops a Java callable
	/// wrapper from being produced for this type itself.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/cms/jcajce/JcaSimpleSignerInfoGeneratorBuilder", DoNotGenerateAcw=true)]
	public class JcaSimpleSignerInfoGeneratorBuilder : global::Java.Lang.Object {

		/// <summary>
		/// Shared by every instance; each method below looks up its Java method through it by the
		/// id string, so the id must match the Java name and JNI signature exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cms/jcajce/JcaSimpleSignerInfoGeneratorBuilder", typeof (JcaSimpleSignerInfoGeneratorBuilder));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same shared members as every other
		/// lookup here.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The JNI invoke helpers compare the runtime type of this object with ThresholdType and
		/// ThresholdClass to choose between a virtual and a non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes ownership of the given reference.
		/// </summary>
		protected JcaSimpleSignerInfoGeneratorBuilder (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe JcaSimpleSignerInfoGeneratorBuilder ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string id = "()V";

			// A non-zero Handle means a Java object is already attached, for example through the
			// handle constructor chain, so no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed so that a managed subclass gets an instance of its own Java
			// counterpart rather than of the base Java class.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance (id, GetType (), null);
			// The new local reference is handed to this wrapper, which then owns it and no
			// separate delete is needed.
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			// The handle is stored between the two creation steps, so this wrapper is tied to the
			// Java object before FinishCreateInstance runs the "()V" constructor.
			_members.InstanceMethods.FinishCreateInstance (id, this, null);
		}

		/// <summary>
		/// Cached callback delegate for the byte-array Build overload, filled on first use by the
		/// handler method below.
		/// </summary>
		static Delegate cb_build_Ljava_lang_String_Ljava_security_PrivateKey_arrayB;

		/// <summary>
		/// Builds the delegate once and returns the cached one on later calls; the runtime finds
		/// this method by the name given in the Register attribute on Build.
		/// </summary>
		static Delegate GetBuild_Ljava_lang_String_Ljava_security_PrivateKey_arrayBHandler ()
		{
			if (cb_build_Ljava_lang_String_Ljava_security_PrivateKey_arrayB == null)
				cb_build_Ljava_lang_String_Ljava_security_PrivateKey_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Build_Ljava_lang_String_Ljava_security_PrivateKey_arrayB);
			return cb_build_Ljava_lang_String_Ljava_security_PrivateKey_arrayB;
		}

		/// <summary>
		/// Entry point when Java calls build on a managed subclass; every incoming handle is read
		/// with DoNotTransfer because the references stay owned by the Java caller.
		/// </summary>
		static IntPtr n_Build_Ljava_lang_String_Ljava_security_PrivateKey_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_algorithmName, IntPtr native_privateKey, IntPtr native_keyIdentifier)
		{
			var builder = global::Java.Lang.Object.GetObject<JcaSimpleSignerInfoGeneratorBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string algorithmName = JNIEnv.GetString (native_algorithmName, JniHandleOwnership.DoNotTransfer);
			var privateKey = global::Java.Lang.Object.GetObject<global::Java.Security.IPrivateKey> (native_privateKey, JniHandleOwnership.DoNotTransfer);
			// Copies the Java byte array into a new managed byte[], so changes to it do not reach
			// Java until the copy-back below.
			var keyIdentifier = (byte[]) JNIEnv.GetArray (native_keyIdentifier, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Calls the virtual Build, so a managed override runs; its result is returned to Java
			// as a new local reference.
			IntPtr result = JNIEnv.ToLocalJniHandle (builder.Build (algorithmName, privateKey, keyIdentifier));
			// Writes the managed bytes back into the Java array so any change the override made is
			// seen by the Java caller; skipped when the array is null.
			if (keyIdentifier != null)
				JNIEnv.CopyArray (keyIdentifier, native_keyIdentifier);
			return result;
		}

		/// <summary>
		/// Calls the Java build overload that takes a key identifier; the three arguments go in
		/// Java parameter order, name, key, then array.
		/// </summary>
		[Register ("build", "(Ljava/lang/String;Ljava/security/PrivateKey;[B)Lorg/spongycastle/cms/SignerInfoGenerator;", "GetBuild_Ljava_lang_String_Ljava_security_PrivateKey_arrayBHandler")]
		public virtual unsafe SignerInfoGenerator Build (string algorithmName, global::Java.Security.IPrivateKey privateKey, byte[] keyIdentifier)
		{
			const string id = "build.(Ljava/lang/String;Ljava/security/PrivateKey;[B)Lorg/spongycastle/cms/SignerInfoGenerator;";
			IntPtr nativeAlgorithmName = JNIEnv.NewString (algorithmName);
			// Copies the managed bytes into a new Java array held as a local reference; this copy
			// is what Java reads and may change.
			IntPtr nativeKeyIdentifier = JNIEnv.NewArray (keyIdentifier);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [3];
				args [0] = new JniArgumentValue (nativeAlgorithmName);
				// A null key is passed to Java as a null reference (IntPtr.Zero) rather than
				// raising an error here.
				args [1] = new JniArgumentValue (privateKey == null ? IntPtr.Zero : privateKey.Handle);
				args [2] = new JniArgumentValue (nativeKeyIdentifier);
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod (id, this, args);
				// TransferLocalRef makes the returned wrapper own the local reference from the
				// call, so it is not deleted in the finally block.
				return global::Java.Lang.Object.GetObject<SignerInfoGenerator> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The finally block runs even when the Java call throws, so the local references
				// made above are always released.
				JNIEnv.DeleteLocalRef (nativeAlgorithmName);
				if (keyIdentifier != null) {
					// Copies the Java array back into the caller's byte[] before deleting it, so
					// changes made on the Java side show up in managed code; done only for a
					// non-null array.
					JNIEnv.CopyArray (nativeKeyIdentifier, keyIdentifier);
					JNIEnv.DeleteLocalRef (nativeKeyIdentifier);
				}
				// Keeps the managed wrappers reachable until the Java call has returned, so their
				// handles cannot be finalized while Java still uses them.
				GC.KeepAlive (privateKey);
				GC.KeepAlive (keyIdentifier);
			}
		}

		/// <summary>
		/// Cached callback delegate for the certificate overload of Build.
		/// </summary>
		static Delegate cb_build_Ljava_lang_String_Ljava_security_PrivateKey_Ljava_security_cert_X509Certificate_;

		static Delegate GetBuild_Ljava_lang_String_Ljava_security_PrivateKey_Ljava_security_cert_X509Certificate_Handler ()
		{
			if (cb_build_Ljava_lang_String_Ljava_security_PrivateKey_Ljava_security_cert_X509Certificate_ == null)
				cb_build_Ljava_lang_String_Ljava_security_PrivateKey_Ljava_security_cert_X509Certificate_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Build_Ljava_lang_String_Ljava_security_PrivateKey_Ljava_security_cert_X509Certificate_);
			return cb_build_Ljava_lang_String_Ljava_security_PrivateKey_Ljava_security_cert_X509Certificate_;
		}

		/// <summary>
		/// Java-to-managed entry for the certificate overload; unlike the byte-array case there is
		/// nothing to copy back, so the result is returned directly.
		/// </summary>
		static IntPtr n_Build_Ljava_lang_String_Ljava_security_PrivateKey_Ljava_security_cert_X509Certificate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_algorithmName, IntPtr native_privateKey, IntPtr native_certificate)
		{
			var builder = global::Java.Lang.Object.GetObject<JcaSimpleSignerInfoGeneratorBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string algorithmName = JNIEnv.GetString (native_algorithmName, JniHandleOwnership.DoNotTransfer);
			var privateKey = global::Java.Lang.Object.GetObject<global::Java.Security.IPrivateKey> (native_privateKey, JniHandleOwnership.DoNotTransfer);
			var certificate = global::Java.Lang.Object.GetObject<global::Java.Security.Cert.X509Certificate> (native_certificate, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (builder.Build (algorithmName, privateKey, certificate));
		}

		/// <summary>
		/// Same flow as the key-identifier overload, but the third argument is a wrapped Java
		/// certificate passed by handle, so only the name string needs a local reference.
		/// </summary>
		[Register ("build", "(Ljava/lang/String;Ljava/security/PrivateKey;Ljava/security/cert/X509Certificate;)Lorg/spongycastle/cms/SignerInfoGenerator;", "GetBuild_Ljava_lang_String_Ljava_security_PrivateKey_Ljava_security_cert_X509Certificate_Handler")]
		public virtual unsafe SignerInfoGenerator Build (string algorithmName, global::Java.Security.IPrivateKey privateKey, global::Java.Security.Cert.X509Certificate certificate)
		{
			const string id = "build.(Ljava/lang/String;Ljava/security/PrivateKey;Ljava/security/cert/X509Certificate;)Lorg/spongycastle/cms/SignerInfoGenerator;";
			IntPtr nativeAlgorithmName = JNIEnv.NewString (algorithmName);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [3];
				args [0] = new JniArgumentValue (nativeAlgorithmName);
				args [1] = new JniArgumentValue (privateKey == null ? IntPtr.Zero : privateKey.Handle);
				// A null certificate is sent to Java as a null reference.
				args [2] = new JniArgumentValue (certificate == null ? IntPtr.Zero : certificate.Handle);
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod (id, this, args);
				return global::Java.Lang.Object.GetObject<SignerInfoGenerator> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeAlgorithmName);
				// Both wrapped arguments are kept alive so their Java objects stay valid for the
				// whole call.
				GC.KeepAlive (privateKey);
				GC.KeepAlive (certificate);
			}
		}

		static Delegate cb_setDirectSignature_Z;

		static Delegate GetSetDirectSignature_ZHandler ()
		{
			if (cb_setDirectSignature_Z == null)
				cb_setDirectSignature_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetDirectSignature_Z);
			return cb_setDirectSignature_Z;
		}

		/// <summary>
		/// The boolean arrives as a plain value from JNI and needs no conversion before the virtual
		/// call.
		/// </summary>
		static IntPtr n_SetDirectSignature_Z (IntPtr jnienv, IntPtr native__this, bool hasNoSignedAttributes)
		{
			var builder = global::Java.Lang.Object.GetObject<JcaSimpleSignerInfoGeneratorBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (builder.SetDirectSignature (hasNoSignedAttributes));
		}

		/// <summary>
		/// Needs no try/finally because its only argument is a bool, so there is no local reference
		/// to delete and no wrapper to keep alive.
		/// </summary>
		[Register ("setDirectSignature", "(Z)Lorg/spongycastle/cms/jcajce/JcaSimpleSignerInfoGeneratorBuilder;", "GetSetDirectSignature_ZHandler")]
		public virtual unsafe JcaSimpleSignerInfoGeneratorBuilder SetDirectSignature (bool hasNoSignedAttributes)
		{
			const string id = "setDirectSignature.(Z)Lorg/spongycastle/cms/jcajce/JcaSimpleSignerInfoGeneratorBuilder;";
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (hasNoSignedAttributes);
			JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod (id, this, args);
			// Wraps whatever object the Java method returns, so calls can be chained on the
			// result.
			return global::Java.Lang.Object.GetObject<JcaSimpleSignerInfoGeneratorBuilder> (result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setProvider_Ljava_lang_String_;

		static Delegate GetSetProvider_Ljava_lang_String_Handler ()
		{
			if (cb_setProvider_Ljava_lang_String_ == null)
				cb_setProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProvider_Ljava_lang_String_);
			return cb_setProvider_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string to a managed string before calling the virtual SetProvider
		/// taking a string, which a subclass may override.
		/// </summary>
		static IntPtr n_SetProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_providerName)
		{
			var builder = global::Java.Lang.Object.GetObject<JcaSimpleSignerInfoGeneratorBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string providerName = JNIEnv.GetString (native_providerName, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (builder.SetProvider (providerName));
		}

		/// <summary>
		/// String overload of SetProvider; the JNI signature in id keeps it apart from the Provider
		/// overload of the same name.
		/// </summary>
		[Register ("setProvider", "(Ljava/lang/String;)Lorg/spongycastle/cms/jcajce/JcaSimpleSignerInfoGeneratorBuilder;", "GetSetProvider_Ljava_lang_String_Handler")]
		public virtual unsafe JcaSimpleSignerInfoGeneratorBuilder SetProvider (string providerName)
		{
			const string id = "setProvider.(Ljava/lang/String;)Lorg/spongycastle/cms/jcajce/JcaSimpleSignerInfoGeneratorBuilder;";
			// The provider name becomes a Java string held as a local reference, released in the
			// finally block.
			IntPtr nativeProviderName = JNIEnv.NewString (providerName);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (nativeProviderName);
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod (id, this, args);
				return global::Java.Lang.Object.GetObject<JcaSimpleSignerInfoGeneratorBuilder> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeProviderName);
			}
		}

		static Delegate cb_setProvider_Ljava_security_Provider_;

		static Delegate GetSetProvider_Ljava_security_Provider_Handler ()
		{
			if (cb_setProvider_Ljava_security_Provider_ == null)
				cb_setProvider_Ljava_security_Provider_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProvider_Ljava_security_Provider_);
			return cb_setProvider_Ljava_security_Provider_;
		}

		/// <summary>
		/// Java-to-managed entry for the Provider overload; the provider is wrapped without taking
		/// ownership of its reference.
		/// </summary>
		static IntPtr n_SetProvider_Ljava_security_Provider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_provider)
		{
			var builder = global::Java.Lang.Object.GetObject<JcaSimpleSignerInfoGeneratorBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var provider = global::Java.Lang.Object.GetObject<global::Java.Security.Provider> (native_provider, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (builder.SetProvider (provider));
		}

		/// <summary>
		/// Passes a wrapped Provider by handle, so no local reference is created and only the
		/// wrapper needs to be kept alive.
		/// </summary>
		[Register ("setProvider", "(Ljava/security/Provider;)Lorg/spongycastle/cms/jcajce/JcaSimpleSignerInfoGeneratorBuilder;", "GetSetProvider_Ljava_security_Provider_Handler")]
		public virtual unsafe JcaSimpleSignerInfoGeneratorBuilder SetProvider (global::Java.Security.Provider provider)
		{
			const string id = "setProvider.(Ljava/security/Provider;)Lorg/spongycastle/cms/jcajce/JcaSimpleSignerInfoGeneratorBuilder;";
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (provider == null ? IntPtr.Zero : provider.Handle);
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod (id, this, args);
				return global::Java.Lang.Object.GetObject<JcaSimpleSignerInfoGeneratorBuilder> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (provider);
			}
		}

		static Delegate cb_setSignedAttributeGenerator_Lorg_spongycastle_asn1_cms_AttributeTable_;

		static Delegate GetSetSignedAttributeGenerator_Lorg_spongycastle_asn1_cms_AttributeTable_Handler ()
		{
			if (cb_setSignedAttributeGenerator_Lorg_spongycastle_asn1_cms_AttributeTable_ == null)
				cb_setSignedAttributeGenerator_Lorg_spongycastle_asn1_cms_AttributeTable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSignedAttributeGenerator_Lorg_spongycastle_asn1_cms_AttributeTable_);
			return cb_setSignedAttributeGenerator_Lorg_spongycastle_asn1_cms_AttributeTable_;
		}

		/// <summary>
		/// Java-to-managed entry for the overload that takes an attribute table rather than a
		/// generator.
		/// </summary>
		static IntPtr n_SetSignedAttributeGenerator_Lorg_spongycastle_asn1_cms_AttributeTable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_attrTable)
		{
			var builder = global::Java.Lang.Object.GetObject<JcaSimpleSignerInfoGeneratorBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var attrTable = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.Cms.AttributeTable> (native_attrTable, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (builder.SetSignedAttributeGenerator (attrTable));
		}

		/// <summary>
		/// Overload that takes an AttributeTable; it shares its Java name with the generator
		/// overload and is chosen only by the JNI signature in id.
		/// </summary>
		[Register ("setSignedAttributeGenerator", "(Lorg/spongycastle/asn1/cms/AttributeTable;)Lorg/spongycastle/cms/jcajce/JcaSimpleSignerInfoGeneratorBuilder;", "GetSetSignedAttributeGenerator_Lorg_spongycastle_asn1_cms_AttributeTable_Handler")]
		public virtual unsafe JcaSimpleSignerInfoGeneratorBuilder SetSignedAttributeGenerator (global::Org.Spongycastle.Asn1.Cms.AttributeTable attrTable)
		{
			const string id = "setSignedAttributeGenerator.(Lorg/spongycastle/asn1/cms/AttributeTable;)Lorg/spongycastle/cms/jcajce/JcaSimpleSignerInfoGeneratorBuilder;";
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				// A null table is sent to Java as a null reference.
				args [0] = new JniArgumentValue (attrTable == null ? IntPtr.Zero : attrTable.Handle);
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod (id, this, args);
				return global::Java.Lang.Object.GetObject<JcaSimpleSignerInfoGeneratorBuilder> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (attrTable);
			}
		}

		static Delegate cb_setSignedAttributeGenerator_Lorg_spongycastle_cms_CMSAttributeTableGenerator_;

		static Delegate GetSetSignedAttributeGenerator_Lorg_spongycastle_cms_CMSAttributeTableGenerator_Handler ()
		{
			if (cb_setSignedAttributeGenerator_Lorg_spongycastle_cms_CMSAttributeTableGenerator_ == null)
				cb_setSignedAttributeGenerator_Lorg_spongycastle_cms_CMSAttributeTableGenerator_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSignedAttributeGenerator_Lorg_spongycastle_cms_CMSAttributeTableGenerator_);
			return cb_setSignedAttributeGenerator_Lorg_spongycastle_cms_CMSAttributeTableGenerator_;
		}

		/// <summary>
		/// Wraps the incoming Java object as the ICMSAttributeTableGenerator interface before
		/// calling the virtual method.
		/// </summary>
		static IntPtr n_SetSignedAttributeGenerator_Lorg_spongycastle_cms_CMSAttributeTableGenerator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_signedGen)
		{
			var builder = global::Java.Lang.Object.GetObject<JcaSimpleSignerInfoGeneratorBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var signedGen = global::Java.Lang.Object.GetObject<ICMSAttributeTableGenerator> (native_signedGen, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (builder.SetSignedAttributeGenerator (signedGen));
		}

		/// <summary>
		/// Generator overload of SetSignedAttributeGenerator; it passes the interface's Java handle
		/// straight through as the only argument.
		/// </summary>
		[Register ("setSignedAttributeGenerator", "(Lorg/spongycastle/cms/CMSAttributeTableGenerator;)Lorg/spongycastle/cms/jcajce/JcaSimpleSignerInfoGeneratorBuilder;", "GetSetSignedAttributeGenerator_Lorg_spongycastle_cms_CMSAttributeTableGenerator_Handler")]
		public virtual unsafe JcaSimpleSignerInfoGeneratorBuilder SetSignedAttributeGenerator (ICMSAttributeTableGenerator signedGen)
		{
			const string id = "setSignedAttributeGenerator.(Lorg/spongycastle/cms/CMSAttributeTableGenerator;)Lorg/spongycastle/cms/jcajce/JcaSimpleSignerInfoGeneratorBuilder;";
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (signedGen == null ? IntPtr.Zero : signedGen.Handle);
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod (id, this, args);
				return global::Java.Lang.Object.GetObject<JcaSimpleSignerInfoGeneratorBuilder> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (signedGen);
			}
		}

		static Delegate cb_setUnsignedAttributeGenerator_Lorg_spongycastle_cms_CMSAttributeTableGenerator_;

		static Delegate GetSetUnsignedAttributeGenerator_Lorg_spongycastle_cms_CMSAttributeTableGenerator_Handler ()
		{
			if (cb_setUnsignedAttributeGenerator_Lorg_spongycastle_cms_CMSAttributeTableGenerator_ == null)
				cb_setUnsignedAttributeGenerator_Lorg_spongycastle_cms_CMSAttributeTableGenerator_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetUnsignedAttributeGenerator_Lorg_spongycastle_cms_CMSAttributeTableGenerator_);
			return cb_setUnsignedAttributeGenerator_Lorg_spongycastle_cms_CMSAttributeTableGenerator_;
		}

		/// <summary>
		/// Java-to-managed entry for SetUnsignedAttributeGenerator; it follows the same steps as
		/// the signed generator callback.
		/// </summary>
		static IntPtr n_SetUnsignedAttributeGenerator_Lorg_spongycastle_cms_CMSAttributeTableGenerator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unsignedGen)
		{
			var builder = global::Java.Lang.Object.GetObject<JcaSimpleSignerInfoGeneratorBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var unsignedGen = global::Java.Lang.Object.GetObject<ICMSAttributeTableGenerator> (native_unsignedGen, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (builder.SetUnsignedAttributeGenerator (unsignedGen));
		}

		/// <summary>
		/// Calls the Java setUnsignedAttributeGenerator with the generator's handle, or a null
		/// reference for null, and returns the wrapped result for chaining.
		/// </summary>
		[Register ("setUnsignedAttributeGenerator", "(Lorg/spongycastle/cms/CMSAttributeTableGenerator;)Lorg/spongycastle/cms/jcajce/JcaSimpleSignerInfoGeneratorBuilder;", "GetSetUnsignedAttributeGenerator_Lorg_spongycastle_cms_CMSAttributeTableGenerator_Handler")]
		public virtual unsafe JcaSimpleSignerInfoGeneratorBuilder SetUnsignedAttributeGenerator (ICMSAttributeTableGenerator unsignedGen)
		{
			const string id = "setUnsignedAttributeGenerator.(Lorg/spongycastle/cms/CMSAttributeTableGenerator;)Lorg/spongycastle/cms/jcajce/JcaSimpleSignerInfoGeneratorBuilder;";
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (unsignedGen == null ? IntPtr.Zero : unsignedGen.Handle);
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod (id, this, args);
				return global::Java.Lang.Object.GetObject<JcaSimpleSignerInfoGeneratorBuilder> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the generator wrapper alive until the Java call has finished using its
				// handle.
				GC.KeepAlive (unsignedGen);
			}
		}
	}
}
