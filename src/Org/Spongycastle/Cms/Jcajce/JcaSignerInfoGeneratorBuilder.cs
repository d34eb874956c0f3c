/*
 * Wraps a Java builder class so managed code can construct it, set options on it and call its
 * three "build" overloads, each of which returns a wrapped Java result object. Every public method
 * packs its arguments into JNI argument values and invokes the Java method through the shared
 * _members table, then wraps the returned reference. Each virtual method also has a static
 * callback pair: a getter that lazily creates and caches a delegate, and an n_ method that Java
 * calls. The n_ method turns raw JNI handles back into managed objects and calls the managed
 * virtual method, so a managed subclass override can answer calls made from Java.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Cms.Jcajce
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JcaSignerInfoGeneratorBuilder']"
	[global::Android.Runtime.Register("org/spongycastle/cms/jcajce/JcaSignerInfoGeneratorBuilder", DoNotGenerateAcw=true)]
	public class JcaSignerInfoGeneratorBuilder : global::Java.Lang.Object
	{
		/// <summary>
		/// Handle of the Java class itself, taken from the shared _members table rather than from
		/// any instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base class at this type's own member table, so lookups of fields and methods
		/// resolve against this Java class and not against java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the runtime which Java class and managed type this
		/// wrapper corresponds to, so calls can be dispatched correctly when the runtime type is a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new Java object; transfer states
		/// whether this wrapper takes over ownership of that reference.
		/// </summary>
		protected JcaSignerInfoGeneratorBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JcaSignerInfoGeneratorBuilder']/constructor[@name='JcaSignerInfoGeneratorBuilder' and count(parameter)=1 and parameter[1][@type='org.spongycastle.operator.DigestCalculatorProvider']]"
		[global::Android.Runtime.Register (".ctor", "(Lorg/spongycastle/operator/DigestCalculatorProvider;)V", "")]
		public unsafe JcaSignerInfoGeneratorBuilder (global::Org.Spongycastle.Operator.IDigestCalculatorProvider digestProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance is already bound to this object, so
			// constructing a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// One slot for the single constructor argument; stackalloc keeps the buffer off the
			// managed heap for the duration of the call.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null provider is passed as a zero handle, which Java sees as null. A non-null
			// provider must be a Java.Lang.Object, otherwise the cast throws InvalidCastException.
			__args [0] = new global::Java.Interop.JniArgumentValue ((digestProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) digestProvider).Handle);
			// Passing GetType() rather than this class lets a managed subclass get an instance of
			// its own Java counterpart class.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/spongycastle/operator/DigestCalculatorProvider;)V", GetType (), __args);
			// Takes ownership of the new local reference, so the wrapper owns the Java object from
			// this point on.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// The Java constructor runs only in this step, after the handle has been stored on
			// this object.
			_members.InstanceMethods.FinishCreateInstance ("(Lorg/spongycastle/operator/DigestCalculatorProvider;)V", this, __args);
			// Only the raw handle of digestProvider was passed, so this keeps the managed object
			// reachable until the Java constructor has finished with it.
			GC.KeepAlive (digestProvider);
		}

		/// <summary>
		/// Cached delegate for the byte-array build callback; it stays null until Java first needs
		/// it.
		/// </summary>
		static Delegate cb_build_Lorg_spongycastle_operator_ContentSigner_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the byte-array Build names this getter. It creates the
		/// delegate once and returns the cached copy on every later call.
		/// </summary>
		static Delegate GetBuild_Lorg_spongycastle_operator_ContentSigner_arrayBHandler ()
		{
			if (cb_build_Lorg_spongycastle_operator_ContentSigner_arrayB == null)
				cb_build_Lorg_spongycastle_operator_ContentSigner_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Build_Lorg_spongycastle_operator_ContentSigner_arrayB);
			return cb_build_Lorg_spongycastle_operator_ContentSigner_arrayB;
		}

		/// <summary>
		/// Entry point used when Java calls build(ContentSigner, byte[]) on an object backed by a
		/// managed type. It returns a new local reference to the result for Java to consume.
		/// </summary>
		static IntPtr n_Build_Lorg_spongycastle_operator_ContentSigner_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_contentSigner, IntPtr native_keyIdentifier)
		{
			// DoNotTransfer is used because Java still owns the incoming references; this method
			// only borrows them.
			var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JcaSignerInfoGeneratorBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var contentSigner = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IContentSigner> (native_contentSigner, JniHandleOwnership.DoNotTransfer);
			// Copies the Java byte array into a new managed array; the override works on this
			// copy, not on the Java array.
			var keyIdentifier = (byte[]) JNIEnv.GetArray (native_keyIdentifier, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Dispatches through the virtual Build, so a managed override runs instead of the Java
			// method.
			var __ret = JNIEnv.ToLocalJniHandle (__this.Build (contentSigner, keyIdentifier));
			// Writes back any changes the override made to the managed copy, so the Java caller
			// sees them. For a 20-byte identifier, all 20 bytes are copied back after the call.
			if (keyIdentifier != null)
				JNIEnv.CopyArray (keyIdentifier, native_keyIdentifier);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JcaSignerInfoGeneratorBuilder']/method[@name='build' and count(parameter)=2 and parameter[1][@type='org.spongycastle.operator.ContentSigner'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("build", "(Lorg/spongycastle/operator/ContentSigner;[B)Lorg/spongycastle/cms/SignerInfoGenerator;", "GetBuild_Lorg_spongycastle_operator_ContentSigner_arrayBHandler")]
		public virtual unsafe global::Org.Spongycastle.Cms.SignerInfoGenerator Build (global::Org.Spongycastle.Operator.IContentSigner contentSigner, byte[] keyIdentifier)
		{
			// Copies the managed bytes into a new Java array. The managed array and the Java array
			// are separate buffers from here on.
			var native_keyIdentifier = JNIEnv.NewArray (keyIdentifier);
			// The try/finally guarantees the copy-back and the release of the local reference even
			// when the Java call throws.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((contentSigner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contentSigner).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_keyIdentifier);
				// Virtual invocation goes through _members, which lets a managed override that
				// calls the base method reach the Java implementation rather than being dispatched
				// back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("build.(Lorg/spongycastle/operator/ContentSigner;[B)Lorg/spongycastle/cms/SignerInfoGenerator;", this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// owns it.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerInfoGenerator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Nothing is copied back or released when no identifier was given.
				if (keyIdentifier != null) {
					// Copies the Java array back into the caller's managed array, so any bytes
					// Java changed are visible after the call. The local reference is then deleted
					// so it does not pile up in the JNI local frame.
					JNIEnv.CopyArray (native_keyIdentifier, keyIdentifier);
					JNIEnv.DeleteLocalRef (native_keyIdentifier);
				}
				// The signer was passed only as a raw handle, so it is kept alive until after the
				// Java call returns.
				GC.KeepAlive (contentSigner);
			}
		}

		static Delegate cb_build_Lorg_spongycastle_operator_ContentSigner_Ljava_security_cert_X509Certificate_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the callback delegate for the X509Certificate overload; it is
		/// named by that overload's Register attribute.
		/// </summary>
		static Delegate GetBuild_Lorg_spongycastle_operator_ContentSigner_Ljava_security_cert_X509Certificate_Handler ()
		{
			if (cb_build_Lorg_spongycastle_operator_ContentSigner_Ljava_security_cert_X509Certificate_ == null)
				cb_build_Lorg_spongycastle_operator_ContentSigner_Ljava_security_cert_X509Certificate_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Build_Lorg_spongycastle_operator_ContentSigner_Ljava_security_cert_X509Certificate_);
			return cb_build_Lorg_spongycastle_operator_ContentSigner_Ljava_security_cert_X509Certificate_;
		}

		/// <summary>
		/// Callback for build(ContentSigner, X509Certificate) from Java. Both arguments are
		/// borrowed references and are wrapped without taking ownership.
		/// </summary>
		static IntPtr n_Build_Lorg_spongycastle_operator_ContentSigner_Ljava_security_cert_X509Certificate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_contentSigner, IntPtr native_certificate)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JcaSignerInfoGeneratorBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var contentSigner = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IContentSigner> (native_contentSigner, JniHandleOwnership.DoNotTransfer);
			var certificate = global::Java.Lang.Object.GetObject<global::Java.Security.Cert.X509Certificate> (native_certificate, JniHandleOwnership.DoNotTransfer);
			// A new local reference to the managed result is returned for Java to use.
			var __ret = JNIEnv.ToLocalJniHandle (__this.Build (contentSigner, certificate));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JcaSignerInfoGeneratorBuilder']/method[@name='build' and count(parameter)=2 and parameter[1][@type='org.spongycastle.operator.ContentSigner'] and parameter[2][@type='java.security.cert.X509Certificate']]"
		[global::Android.Runtime.Register ("build", "(Lorg/spongycastle/operator/ContentSigner;Ljava/security/cert/X509Certificate;)Lorg/spongycastle/cms/SignerInfoGenerator;", "GetBuild_Lorg_spongycastle_operator_ContentSigner_Ljava_security_cert_X509Certificate_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cms.SignerInfoGenerator Build (global::Org.Spongycastle.Operator.IContentSigner contentSigner, global::Java.Security.Cert.X509Certificate certificate)
		{
			// Two slots hold the signer and the certificate; a null in either is passed as a zero
			// handle.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((contentSigner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contentSigner).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((certificate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) certificate).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("build.(Lorg/spongycastle/operator/ContentSigner;Ljava/security/cert/X509Certificate;)Lorg/spongycastle/cms/SignerInfoGenerator;", this, __args);
			// The result is wrapped before the KeepAlive calls, so both arguments stay reachable
			// for the whole Java call.
			var __return = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerInfoGenerator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (contentSigner);
			GC.KeepAlive (certificate);
			return __return;
		}

		static Delegate cb_build_Lorg_spongycastle_operator_ContentSigner_Lorg_spongycastle_cert_X509CertificateHolder_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the callback delegate for the certificate-holder overload; it
		/// is named by that overload's Register attribute.
		/// </summary>
		static Delegate GetBuild_Lorg_spongycastle_operator_ContentSigner_Lorg_spongycastle_cert_X509CertificateHolder_Handler ()
		{
			if (cb_build_Lorg_spongycastle_operator_ContentSigner_Lorg_spongycastle_cert_X509CertificateHolder_ == null)
				cb_build_Lorg_spongycastle_operator_ContentSigner_Lorg_spongycastle_cert_X509CertificateHolder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Build_Lorg_spongycastle_operator_ContentSigner_Lorg_spongycastle_cert_X509CertificateHolder_);
			return cb_build_Lorg_spongycastle_operator_ContentSigner_Lorg_spongycastle_cert_X509CertificateHolder_;
		}

		/// <summary>
		/// Callback for build(ContentSigner, X509CertificateHolder) invoked from Java; it mirrors
		/// the X509Certificate callback, with a holder as the second argument.
		/// </summary>
		static IntPtr n_Build_Lorg_spongycastle_operator_ContentSigner_Lorg_spongycastle_cert_X509CertificateHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_contentSigner, IntPtr native_certHolder)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JcaSignerInfoGeneratorBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var contentSigner = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IContentSigner> (native_contentSigner, JniHandleOwnership.DoNotTransfer);
			var certHolder = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509CertificateHolder> (native_certHolder, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.Build (contentSigner, certHolder));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JcaSignerInfoGeneratorBuilder']/method[@name='build' and count(parameter)=2 and parameter[1][@type='org.spongycastle.operator.ContentSigner'] and parameter[2][@type='org.spongycastle.cert.X509CertificateHolder']]"
		[global::Android.Runtime.Register ("build", "(Lorg/spongycastle/operator/ContentSigner;Lorg/spongycastle/cert/X509CertificateHolder;)Lorg/spongycastle/cms/SignerInfoGenerator;", "GetBuild_Lorg_spongycastle_operator_ContentSigner_Lorg_spongycastle_cert_X509CertificateHolder_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cms.SignerInfoGenerator Build (global::Org.Spongycastle.Operator.IContentSigner contentSigner, global::Org.Spongycastle.Cert.X509CertificateHolder certHolder)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((contentSigner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contentSigner).Handle);
			// The holder is a class type, so its Handle is read directly, with no cast to
			// Java.Lang.Object as the interface-typed signer needs.
			__args [1] = new global::Java.Interop.JniArgumentValue ((certHolder == null) ? IntPtr.Zero : certHolder.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("build.(Lorg/spongycastle/operator/ContentSigner;Lorg/spongycastle/cert/X509CertificateHolder;)Lorg/spongycastle/cms/SignerInfoGenerator;", this, __args);
			var __return = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerInfoGenerator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (contentSigner);
			GC.KeepAlive (certHolder);
			return __return;
		}

		/// <summary>
		/// Cached delegate for the setDirectSignature callback; its signature takes a plain bool
		/// rather than a handle.
		/// </summary>
		static Delegate cb_setDirectSignature_Z;
#pragma warning disable 0169
		static Delegate GetSetDirectSignature_ZHandler ()
		{
			if (cb_setDirectSignature_Z == null)
				cb_setDirectSignature_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetDirectSignature_Z);
			return cb_setDirectSignature_Z;
		}

		/// <summary>
		/// Callback for setDirectSignature invoked from Java. The boolean arrives by value, so only
		/// the receiver needs to be wrapped.
		/// </summary>
		static IntPtr n_SetDirectSignature_Z (IntPtr jnienv, IntPtr native__this, bool hasNoSignedAttributes)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JcaSignerInfoGeneratorBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The builder returned by the managed method goes back to Java as a new local
			// reference, which keeps call chaining working from the Java side.
			return JNIEnv.ToLocalJniHandle (__this.SetDirectSignature (hasNoSignedAttributes));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JcaSignerInfoGeneratorBuilder']/method[@name='setDirectSignature' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setDirectSignature", "(Z)Lorg/spongycastle/cms/jcajce/JcaSignerInfoGeneratorBuilder;", "GetSetDirectSignature_ZHandler")]
		public virtual unsafe global::Org.Spongycastle.Cms.Jcajce.JcaSignerInfoGeneratorBuilder SetDirectSignature (bool hasNoSignedAttributes)
		{
			// A bool argument needs no KeepAlive afterwards, because no managed object is
			// referenced by handle.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (hasNoSignedAttributes);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setDirectSignature.(Z)Lorg/spongycastle/cms/jcajce/JcaSignerInfoGeneratorBuilder;", this, __args);
			// Returns a wrapper for whatever builder Java returns, so calls can be chained; the
			// local reference is owned by that wrapper.
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JcaSignerInfoGeneratorBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the signed-attribute-generator callback; it stays null until first
		/// requested.
		/// </summary>
		static Delegate cb_setSignedAttributeGenerator_Lorg_spongycastle_cms_CMSAttributeTableGenerator_;
#pragma warning disable 0169
		static Delegate GetSetSignedAttributeGenerator_Lorg_spongycastle_cms_CMSAttributeTableGenerator_Handler ()
		{
			if (cb_setSignedAttributeGenerator_Lorg_spongycastle_cms_CMSAttributeTableGenerator_ == null)
				cb_setSignedAttributeGenerator_Lorg_spongycastle_cms_CMSAttributeTableGenerator_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSignedAttributeGenerator_Lorg_spongycastle_cms_CMSAttributeTableGenerator_);
			return cb_setSignedAttributeGenerator_Lorg_spongycastle_cms_CMSAttributeTableGenerator_;
		}

		/// <summary>
		/// Callback for setSignedAttributeGenerator invoked from Java. It wraps the borrowed
		/// generator reference and forwards it to the virtual managed setter.
		/// </summary>
		static IntPtr n_SetSignedAttributeGenerator_Lorg_spongycastle_cms_CMSAttributeTableGenerator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_signedGen)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JcaSignerInfoGeneratorBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var signedGen = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.ICMSAttributeTableGenerator> (native_signedGen, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.SetSignedAttributeGenerator (signedGen));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JcaSignerInfoGeneratorBuilder']/method[@name='setSignedAttributeGenerator' and count(parameter)=1 and parameter[1][@type='org.spongycastle.cms.CMSAttributeTableGenerator']]"
		[global::Android.Runtime.Register ("setSignedAttributeGenerator", "(Lorg/spongycastle/cms/CMSAttributeTableGenerator;)Lorg/spongycastle/cms/jcajce/JcaSignerInfoGeneratorBuilder;", "GetSetSignedAttributeGenerator_Lorg_spongycastle_cms_CMSAttributeTableGenerator_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cms.Jcajce.JcaSignerInfoGeneratorBuilder SetSignedAttributeGenerator (global::Org.Spongycastle.Cms.ICMSAttributeTableGenerator signedGen)
		{
			// A null generator is passed as a zero handle. A non-null one must be a
			// Java.Lang.Object, otherwise the cast throws.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((signedGen == null) ? IntPtr.Zero : ((global::Java.Lang.Object) signedGen).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setSignedAttributeGenerator.(Lorg/spongycastle/cms/CMSAttributeTableGenerator;)Lorg/spongycastle/cms/jcajce/JcaSignerInfoGeneratorBuilder;", this, __args);
			var __return = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JcaSignerInfoGeneratorBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps the generator alive until after the Java call has used its handle.
			GC.KeepAlive (signedGen);
			return __return;
		}

		/// <summary>
		/// Cached delegate for the unsigned-attribute-generator callback, created on first request
		/// by the getter below.
		/// </summary>
		static Delegate cb_setUnsignedAttributeGenerator_Lorg_spongycastle_cms_CMSAttributeTableGenerator_;
#pragma warning disable 0169
		static Delegate GetSetUnsignedAttributeGenerator_Lorg_spongycastle_cms_CMSAttributeTableGenerator_Handler ()
		{
			if (cb_setUnsignedAttributeGenerator_Lorg_spongycastle_cms_CMSAttributeTableGenerator_ == null)
				cb_setUnsignedAttributeGenerator_Lorg_spongycastle_cms_CMSAttributeTableGenerator_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetUnsignedAttributeGenerator_Lorg_spongycastle_cms_CMSAttributeTableGenerator_);
			return cb_setUnsignedAttributeGenerator_Lorg_spongycastle_cms_CMSAttributeTableGenerator_;
		}

		/// <summary>
		/// Callback for setUnsignedAttributeGenerator invoked from Java; it mirrors the
		/// signed-attribute callback.
		/// </summary>
		static IntPtr n_SetUnsignedAttributeGenerator_Lorg_spongycastle_cms_CMSAttributeTableGenerator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unsignedGen)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JcaSignerInfoGeneratorBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var unsignedGen = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.ICMSAttributeTableGenerator> (native_unsignedGen, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.SetUnsignedAttributeGenerator (unsignedGen));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JcaSignerInfoGeneratorBuilder']/method[@name='setUnsignedAttributeGenerator' and count(parameter)=1 and parameter[1][@type='org.spongycastle.cms.CMSAttributeTableGenerator']]"
		[global::Android.Runtime.Register ("setUnsignedAttributeGenerator", "(Lorg/spongycastle/cms/CMSAttributeTableGenerator;)Lorg/spongycastle/cms/jcajce/JcaSignerInfoGeneratorBuilder;", "GetSetUnsignedAttributeGenerator_Lorg_spongycastle_cms_CMSAttributeTableGenerator_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cms.Jcajce.JcaSignerInfoGeneratorBuilder SetUnsignedAttributeGenerator (global::Org.Spongycastle.Cms.ICMSAttributeTableGenerator unsignedGen)
		{
			// Same packing as the signed-attribute setter: a null generator is sent as a zero
			// handle.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((unsignedGen == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unsignedGen).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setUnsignedAttributeGenerator.(Lorg/spongycastle/cms/CMSAttributeTableGenerator;)Lorg/spongycastle/cms/jcajce/JcaSignerInfoGeneratorBuilder;", this, __args);
			var __return = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JcaSignerInfoGeneratorBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// The generator object must outlive the Java call, because only its raw handle was
			// passed.
			GC.KeepAlive (unsignedGen);
			return __return;
		}

		/// <summary>
		/// Shared table binding the JNI class name to this managed type. Every handle lookup,
		/// constructor call and method invocation in this class goes through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cms/jcajce/JcaSignerInfoGeneratorBuilder", typeof (JcaSignerInfoGeneratorBuilder));
	}
}
