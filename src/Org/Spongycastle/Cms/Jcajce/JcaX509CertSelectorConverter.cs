/*
 * Wraps a Java converter that extends the certificate-selector converter, adding two CMS-specific
 * GetCertSelector overloads. One takes a key-transport recipient id and the other a signer id;
 * each sends the id over JNI and wraps the X509CertSelector that Java builds from it. As in the
 * other wrappers, the shared static _members finds each Java method by signature. Each overload
 * also has a cached delegate and an n_ callback so that Java can reach a C# override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Cms.Jcajce {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JcaX509CertSelectorConverter']"
	[global::Android.Runtime.Register ("org/spongycastle/cms/jcajce/JcaX509CertSelectorConverter", DoNotGenerateAcw=true)]
	public class JcaX509CertSelectorConverter : global::Org.Spongycastle.Cert.Selector.Jcajce.JcaX509CertSelectorConverter {

		/// <summary>
		/// Shadows the base converter's own _members. Method lookups here therefore resolve against
		/// this Java subclass and not against the parent binding.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cms/jcajce/JcaX509CertSelectorConverter", typeof (JcaX509CertSelectorConverter));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java object. The constructor is passed straight to the base binding,
		/// which records the handle and its ownership.
		/// </summary>
		protected JcaX509CertSelectorConverter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JcaX509CertSelectorConverter']/constructor[@name='JcaX509CertSelectorConverter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe JcaX509CertSelectorConverter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the runtime has already attached a Java peer, for example one
			// constructed from Java. Going on would allocate a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate for Java calls to GetCertSelector(KeyTransRecipientId). The getter
		/// below fills it lazily on first request.
		/// </summary>
		static Delegate cb_getCertSelector_Lorg_spongycastle_cms_KeyTransRecipientId_;
#pragma warning disable 0169
		static Delegate GetGetCertSelector_Lorg_spongycastle_cms_KeyTransRecipientId_Handler ()
		{
			if (cb_getCertSelector_Lorg_spongycastle_cms_KeyTransRecipientId_ == null)
				cb_getCertSelector_Lorg_spongycastle_cms_KeyTransRecipientId_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCertSelector_Lorg_spongycastle_cms_KeyTransRecipientId_);
			return cb_getCertSelector_Lorg_spongycastle_cms_KeyTransRecipientId_;
		}

		/// <summary>
		/// Invoked from Java when a managed subclass overrides this overload. It borrows both
		/// references (DoNotTransfer) and returns the result as a new local reference for Java to
		/// own.
		/// </summary>
		static IntPtr n_GetCertSelector_Lorg_spongycastle_cms_KeyTransRecipientId_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recipientId)
		{
			JcaX509CertSelectorConverter __this = global::Java.Lang.Object.GetObject<JcaX509CertSelectorConverter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Cms.KeyTransRecipientId recipientId = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.KeyTransRecipientId> (native_recipientId, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetCertSelector (recipientId));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JcaX509CertSelectorConverter']/method[@name='getCertSelector' and count(parameter)=1 and parameter[1][@type='org.spongycastle.cms.KeyTransRecipientId']]"
		[Register ("getCertSelector", "(Lorg/spongycastle/cms/KeyTransRecipientId;)Ljava/security/cert/X509CertSelector;", "GetGetCertSelector_Lorg_spongycastle_cms_KeyTransRecipientId_Handler")]
		public virtual unsafe global::Java.Security.Cert.X509CertSelector GetCertSelector (global::Org.Spongycastle.Cms.KeyTransRecipientId recipientId)
		{
			const string __id = "getCertSelector.(Lorg/spongycastle/cms/KeyTransRecipientId;)Ljava/security/cert/X509CertSelector;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// KeyTransRecipientId is a class binding, so its Handle is read directly with no
				// cast. A null id becomes a zero handle, and Java receives null.
				__args [0] = new JniArgumentValue ((recipientId == null) ? IntPtr.Zero : recipientId.Handle);
				// Virtual for this class itself and non-virtual for managed subclasses. This keeps
				// a C# override that calls base.GetCertSelector from re-entering itself through
				// Java.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Security.Cert.X509CertSelector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the id wrapper and its Java reference alive until the JNI call has
				// returned.
				global::System.GC.KeepAlive (recipientId);
			}
		}

		static Delegate cb_getCertSelector_Lorg_spongycastle_cms_SignerId_;
#pragma warning disable 0169
		static Delegate GetGetCertSelector_Lorg_spongycastle_cms_SignerId_Handler ()
		{
			if (cb_getCertSelector_Lorg_spongycastle_cms_SignerId_ == null)
				cb_getCertSelector_Lorg_spongycastle_cms_SignerId_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCertSelector_Lorg_spongycastle_cms_SignerId_);
			return cb_getCertSelector_Lorg_spongycastle_cms_SignerId_;
		}

		static IntPtr n_GetCertSelector_Lorg_spongycastle_cms_SignerId_ (IntPtr jnienv, IntPtr native__this, IntPtr native_signerId)
		{
			JcaX509CertSelectorConverter __this = global::Java.Lang.Object.GetObject<JcaX509CertSelectorConverter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Cms.SignerId signerId = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerId> (native_signerId, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetCertSelector (signerId));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JcaX509CertSelectorConverter']/method[@name='getCertSelector' and count(parameter)=1 and parameter[1][@type='org.spongycastle.cms.SignerId']]"
		[Register ("getCertSelector", "(Lorg/spongycastle/cms/SignerId;)Ljava/security/cert/X509CertSelector;", "GetGetCertSelector_Lorg_spongycastle_cms_SignerId_Handler")]
		public virtual unsafe global::Java.Security.Cert.X509CertSelector GetCertSelector (global::Org.Spongycastle.Cms.SignerId signerId)
		{
			const string __id = "getCertSelector.(Lorg/spongycastle/cms/SignerId;)Ljava/security/cert/X509CertSelector;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As with the recipient overload, only the raw handle crosses to Java, which is
				// why KeepAlive follows in finally.
				__args [0] = new JniArgumentValue ((signerId == null) ? IntPtr.Zero : signerId.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Security.Cert.X509CertSelector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (signerId);
			}
		}

	}
}
