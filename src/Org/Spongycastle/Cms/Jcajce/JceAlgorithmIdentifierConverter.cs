/*
 * Wraps a Java converter that turns an ASN.1 AlgorithmIdentifier into
 * java.security.AlgorithmParameters, with a choice of provider by name or by object.
 * GetAlgorithmParameters sends the identifier handle over JNI and wraps the returned parameters.
 * Each SetProvider overload returns the converter object that Java returns, wrapped again. Every
 * call uses the shared static _members to find the Java method by its name and signature. Each
 * public method has a cached delegate and an n_ callback, so that a C# override in a managed
 * subclass is reached when Java calls it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Cms.Jcajce {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceAlgorithmIdentifierConverter']"
	[global::Android.Runtime.Register ("org/spongycastle/cms/jcajce/JceAlgorithmIdentifierConverter", DoNotGenerateAcw=true)]
	public class JceAlgorithmIdentifierConverter : global::Java.Lang.Object {

		/// <summary>
		/// Maps this managed type to its Java class. It is shared by all instances, and it also
		/// caches the method IDs looked up by the __id strings below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cms/jcajce/JceAlgorithmIdentifierConverter", typeof (JceAlgorithmIdentifierConverter));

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
		/// Used when an existing Java object has to appear in managed code. The ownership value
		/// decides whether this wrapper releases the reference.
		/// </summary>
		protected JceAlgorithmIdentifierConverter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceAlgorithmIdentifierConverter']/constructor[@name='JceAlgorithmIdentifierConverter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe JceAlgorithmIdentifierConverter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A preset handle means a Java-side construction already made this object, so no new
			// Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The wrapper takes over the new local reference before the constructor is
				// finished, so the object is already bound when FinishCreateInstance runs.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Lazily filled cache for the JNI callback of GetAlgorithmParameters. It is created once
		/// and reused each time the runtime registers an overriding subclass.
		/// </summary>
		static Delegate cb_getAlgorithmParameters_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
#pragma warning disable 0169
		static Delegate GetGetAlgorithmParameters_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler ()
		{
			if (cb_getAlgorithmParameters_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ == null)
				cb_getAlgorithmParameters_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAlgorithmParameters_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_);
			return cb_getAlgorithmParameters_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
		}

		/// <summary>
		/// Java-to-managed path. It wraps the receiver and the identifier without taking over their
		/// references, calls the virtual method so overrides run, and converts the result to a
		/// local handle for Java.
		/// </summary>
		static IntPtr n_GetAlgorithmParameters_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_algorithmIdentifier)
		{
			JceAlgorithmIdentifierConverter __this = global::Java.Lang.Object.GetObject<JceAlgorithmIdentifierConverter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier algorithmIdentifier = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_algorithmIdentifier, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetAlgorithmParameters (algorithmIdentifier));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceAlgorithmIdentifierConverter']/method[@name='getAlgorithmParameters' and count(parameter)=1 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier']]"
		[Register ("getAlgorithmParameters", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Ljava/security/AlgorithmParameters;", "GetGetAlgorithmParameters_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler")]
		public virtual unsafe global::Java.Security.AlgorithmParameters GetAlgorithmParameters (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier algorithmIdentifier)
		{
			const string __id = "getAlgorithmParameters.(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Ljava/security/AlgorithmParameters;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// AlgorithmIdentifier is a class binding whose Handle is read directly. A null
				// argument reaches Java as null.
				__args [0] = new JniArgumentValue ((algorithmIdentifier == null) ? IntPtr.Zero : algorithmIdentifier.Handle);
				// Looks up the method through __id on first use. The call is dispatched virtually
				// unless the runtime type is a managed subclass, in which case it is non-virtual
				// to avoid recursion through Java.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// A zero handle, meaning Java returned null, yields null. Otherwise the wrapper
				// takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Security.AlgorithmParameters> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds the identifier wrapper reachable until Java has finished with its handle.
				global::System.GC.KeepAlive (algorithmIdentifier);
			}
		}

		static Delegate cb_setProvider_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetProvider_Ljava_lang_String_Handler ()
		{
			// Without this cache, a new wrapper delegate would be built on every request. The null
			// check makes creation lazy.
			if (cb_setProvider_Ljava_lang_String_ == null)
				cb_setProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProvider_Ljava_lang_String_);
			return cb_setProvider_Ljava_lang_String_;
		}

		static IntPtr n_SetProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_providerName)
		{
			JceAlgorithmIdentifierConverter __this = global::Java.Lang.Object.GetObject<JceAlgorithmIdentifierConverter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Java string arrives as a zero handle and becomes a null managed string here.
			string providerName = JNIEnv.GetString (native_providerName, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetProvider (providerName));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceAlgorithmIdentifierConverter']/method[@name='setProvider' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setProvider", "(Ljava/lang/String;)Lorg/spongycastle/cms/jcajce/JceAlgorithmIdentifierConverter;", "GetSetProvider_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cms.Jcajce.JceAlgorithmIdentifierConverter SetProvider (string providerName)
		{
			const string __id = "setProvider.(Ljava/lang/String;)Lorg/spongycastle/cms/jcajce/JceAlgorithmIdentifierConverter;";
			// The managed string is turned into a fresh Java string that only this method refers
			// to. It is therefore freed in finally instead of being kept alive.
			IntPtr native_providerName = JNIEnv.NewString (providerName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_providerName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceAlgorithmIdentifierConverter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the temporary Java string whether the call returns or throws. Without
				// this, each call would leave a local reference behind.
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
			JceAlgorithmIdentifierConverter __this = global::Java.Lang.Object.GetObject<JceAlgorithmIdentifierConverter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.Provider provider = global::Java.Lang.Object.GetObject<global::Java.Security.Provider> (native_provider, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetProvider (provider));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceAlgorithmIdentifierConverter']/method[@name='setProvider' and count(parameter)=1 and parameter[1][@type='java.security.Provider']]"
		[Register ("setProvider", "(Ljava/security/Provider;)Lorg/spongycastle/cms/jcajce/JceAlgorithmIdentifierConverter;", "GetSetProvider_Ljava_security_Provider_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cms.Jcajce.JceAlgorithmIdentifierConverter SetProvider (global::Java.Security.Provider provider)
		{
			const string __id = "setProvider.(Ljava/security/Provider;)Lorg/spongycastle/cms/jcajce/JceAlgorithmIdentifierConverter;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Provider is a class binding, but its Handle is read through a Java.Lang.Object
				// cast. A null provider still reaches Java as a null reference.
				__args [0] = new JniArgumentValue ((provider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) provider).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceAlgorithmIdentifierConverter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (provider);
			}
		}

	}
}
