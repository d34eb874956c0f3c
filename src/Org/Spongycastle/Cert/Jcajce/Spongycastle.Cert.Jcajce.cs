/*
 * Managed wrappers let .NET code create and call two Java classes through JNI: a CRL holder built
 * from a java.security.cert.X509CRL, and an extension utility that builds authority and subject
 * key identifiers and parses encoded extension values. Each class holds a static _members table
 * bound to its Java class name, and every constructor, threshold property and method goes through
 * that table. Outgoing calls pack their arguments into a stack-allocated JNI argument array, call
 * the Java method by name plus signature, and wrap the returned local reference. The static n_
 * callbacks and their cached delegates handle the other direction, when Java code calls into a
 * managed override. Each constructor must bind its handle with SetHandle before
 * FinishCreateInstance runs.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Spongycastle.Cert.Jcajce {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.cert.jcajce']/class[@name='JcaX509CRLHolder']"
	[global::Android.Runtime.Register ("org/spongycastle/cert/jcajce/JcaX509CRLHolder", DoNotGenerateAcw=true)]
	public class JcaX509CRLHolder : global::Org.Spongycastle.Cert.X509CRLHolder {
		/// <summary>
		/// Hides the base class's class_ref so that code using this type gets the JNI class handle
		/// of the CRL holder's own Java class, resolved through _members, not the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the per-class member table, so lookups made through the base class resolve
		/// methods against this Java class and not its parent.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares this class handle and ThresholdType with the instance's actual type
		/// to choose between virtual and non-virtual Java dispatch, which keeps a managed subclass
		/// override from calling itself again.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and only needs a managed wrapper; transfer says
		/// whether this wrapper takes over the given JNI reference.
		/// </summary>
		protected JcaX509CRLHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.cert.jcajce']/class[@name='JcaX509CRLHolder']/constructor[@name='JcaX509CRLHolder' and count(parameter)=1 and parameter[1][@type='java.security.cert.X509CRL']]"
		[Register (".ctor", "(Ljava/security/cert/X509CRL;)V", "")]
		public unsafe JcaX509CRLHolder (global::Java.Security.Cert.X509CRL crl)
			: base (
				IntPtr.Zero,
				JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this instance, so creating
			// another one here would leave a second, orphaned Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The array holds exactly one slot because the JNI signature
			// "(Ljava/security/cert/X509CRL;)V" names one parameter and no return value.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (crl);
			// GetType() is passed so that a managed subclass gets an instance of its own Java peer
			// class and not of the base Java class.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/security/cert/X509CRL;)V", GetType (), __args);
			// The handle has to be bound before FinishCreateInstance runs, because that call
			// invokes the Java constructor on the object this wrapper now owns. TransferLocalRef
			// hands the local reference over to the wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/security/cert/X509CRL;)V", this, __args);
			// Keeps the crl wrapper, and with it the Java reference copied into the argument
			// array, from being collected before the Java constructor returns.
			GC.KeepAlive (crl);
		}

		/// <summary>
		/// Binds the JNI class name to the managed type. Every member of the class resolves its
		/// Java class, method IDs and threshold values through this field.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cert/jcajce/JcaX509CRLHolder", typeof (JcaX509CRLHolder));
	}
}

namespace Org.Spongycastle.Cert.Jcajce {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.cert.jcajce']/class[@name='JcaX509ExtensionUtils']"
	[global::Android.Runtime.Register ("org/spongycastle/cert/jcajce/JcaX509ExtensionUtils", DoNotGenerateAcw=true)]
	public class JcaX509ExtensionUtils : global::Org.Spongycastle.Cert.X509ExtensionUtils {
		/// <summary>
		/// As with the CRL holder, this hides the base class_ref and reports the utility class's
		/// own JNI class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Used with ThresholdType when a CreateX call picks virtual or non-virtual dispatch. A
		/// managed subclass that overrides a CreateX method then reaches the Java base code without
		/// looping back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrap-only constructor. No Java constructor runs; the given reference is adopted
		/// according to transfer.
		/// </summary>
		protected JcaX509ExtensionUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.cert.jcajce']/class[@name='JcaX509ExtensionUtils']/constructor[@name='JcaX509ExtensionUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe JcaX509ExtensionUtils ()
			: base (
				IntPtr.Zero,
				JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already bound, so at most one Java object backs this
			// instance.
			if (Handle != IntPtr.Zero)
				return;

			// The signature "()V" takes no parameters, so null is passed in place of an argument
			// array.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.cert.jcajce']/class[@name='JcaX509ExtensionUtils']/constructor[@name='JcaX509ExtensionUtils' and count(parameter)=1 and parameter[1][@type='org.spongycastle.operator.DigestCalculator']]"
		[Register (".ctor", "(Lorg/spongycastle/operator/DigestCalculator;)V", "")]
		public unsafe JcaX509ExtensionUtils (global::Org.Spongycastle.Operator.IDigestCalculator calculator)
			: base (
				IntPtr.Zero,
				JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the no-argument constructor: it skips creation when a Java peer
			// already exists.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The calculator is passed as its JNI reference. Its Java class must match the
			// DigestCalculator type named in the signature, or the Java constructor lookup cannot
			// match it.
			__args [0] = new JniArgumentValue (calculator);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/spongycastle/operator/DigestCalculator;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lorg/spongycastle/operator/DigestCalculator;)V", this, __args);
			// Holds the calculator wrapper alive until both create calls have finished using its
			// reference.
			GC.KeepAlive (calculator);
		}

		/// <summary>
		/// Caches the delegate that Java uses to reach a managed override of the certificate
		/// overload. It stays null until the handler getter runs for the first time.
		/// </summary>
		static Delegate cb_createAuthorityKeyIdentifier_Ljava_security_cert_X509Certificate_;
#pragma warning disable 0169
		static Delegate GetCreateAuthorityKeyIdentifier_Ljava_security_cert_X509Certificate_Handler ()
		{
			// The first call creates the delegate and later calls reuse it. There is no lock, so
			// two threads that arrive together could each build one before either is stored.
			if (cb_createAuthorityKeyIdentifier_Ljava_security_cert_X509Certificate_ == null)
				cb_createAuthorityKeyIdentifier_Ljava_security_cert_X509Certificate_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateAuthorityKeyIdentifier_Ljava_security_cert_X509Certificate_);
			return cb_createAuthorityKeyIdentifier_Ljava_security_cert_X509Certificate_;
		}

		/// <summary>
		/// Java calls this entry point with the JNI environment, the Java receiver and a
		/// certificate reference; the return value is a JNI reference to the result.
		/// </summary>
		static IntPtr n_CreateAuthorityKeyIdentifier_Ljava_security_cert_X509Certificate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cert)
		{
			// Looks up the existing managed peer for the Java receiver without taking over the
			// reference. The null-forgiving operator assumes a peer is always found.
			var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.Jcajce.JcaX509ExtensionUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves the caller's reference to Java's control. The certificate may
			// come back null if Java passed a null reference.
			var cert = global::Java.Lang.Object.GetObject<global::Java.Security.Cert.X509Certificate> (native_cert, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a managed override runs. The result becomes a new local
			// JNI reference that Java receives as the return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateAuthorityKeyIdentifier (cert));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert.jcajce']/class[@name='JcaX509ExtensionUtils']/method[@name='createAuthorityKeyIdentifier' and count(parameter)=1 and parameter[1][@type='java.security.cert.X509Certificate']]"
		[Register ("createAuthorityKeyIdentifier", "(Ljava/security/cert/X509Certificate;)Lorg/spongycastle/asn1/x509/AuthorityKeyIdentifier;", "GetCreateAuthorityKeyIdentifier_Ljava_security_cert_X509Certificate_Handler")]
		public virtual unsafe global::Org.Spongycastle.Asn1.X509.AuthorityKeyIdentifier CreateAuthorityKeyIdentifier (global::Java.Security.Cert.X509Certificate cert)
		{
			// One slot, matching the single certificate parameter in the JNI signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (cert);
			// The member key is the Java method name, a dot, and the full JNI signature. Here the
			// signature means one X509Certificate in and an AuthorityKeyIdentifier out.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createAuthorityKeyIdentifier.(Ljava/security/cert/X509Certificate;)Lorg/spongycastle/asn1/x509/AuthorityKeyIdentifier;", this, __args);
			// TransferLocalRef lets the wrapper take over the returned local reference, so the
			// caller owns no JNI reference afterwards.
			var __rsval = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AuthorityKeyIdentifier> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps the certificate wrapper alive until the Java call has returned, since the
			// argument array holds only its raw handle.
			GC.KeepAlive (cert);
			return __rsval;
		}

		/// <summary>
		/// Cached delegate for the public-key overload of the authority key identifier; it is
		/// filled lazily by the getter below.
		/// </summary>
		static Delegate cb_createAuthorityKeyIdentifier_Ljava_security_PublicKey_;
#pragma warning disable 0169
		static Delegate GetCreateAuthorityKeyIdentifier_Ljava_security_PublicKey_Handler ()
		{
			if (cb_createAuthorityKeyIdentifier_Ljava_security_PublicKey_ == null)
				cb_createAuthorityKeyIdentifier_Ljava_security_PublicKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateAuthorityKeyIdentifier_Ljava_security_PublicKey_);
			return cb_createAuthorityKeyIdentifier_Ljava_security_PublicKey_;
		}

		/// <summary>
		/// Reverse entry point for the public-key overload. It wraps both references without taking
		/// ownership, calls the virtual method and returns a local reference.
		/// </summary>
		static IntPtr n_CreateAuthorityKeyIdentifier_Ljava_security_PublicKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pubKey)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.Jcajce.JcaX509ExtensionUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var pubKey = global::Java.Lang.Object.GetObject<global::Java.Security.IPublicKey> (native_pubKey, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateAuthorityKeyIdentifier (pubKey));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert.jcajce']/class[@name='JcaX509ExtensionUtils']/method[@name='createAuthorityKeyIdentifier' and count(parameter)=1 and parameter[1][@type='java.security.PublicKey']]"
		[Register ("createAuthorityKeyIdentifier", "(Ljava/security/PublicKey;)Lorg/spongycastle/asn1/x509/AuthorityKeyIdentifier;", "GetCreateAuthorityKeyIdentifier_Ljava_security_PublicKey_Handler")]
		public virtual unsafe global::Org.Spongycastle.Asn1.X509.AuthorityKeyIdentifier CreateAuthorityKeyIdentifier (global::Java.Security.IPublicKey pubKey)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (pubKey);
			// Only the parameter descriptor differs from the certificate overload, and that
			// difference is what makes JNI pick the PublicKey version.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createAuthorityKeyIdentifier.(Ljava/security/PublicKey;)Lorg/spongycastle/asn1/x509/AuthorityKeyIdentifier;", this, __args);
			var __rsval = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AuthorityKeyIdentifier> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (pubKey);
			return __rsval;
		}

		/// <summary>
		/// Cached delegate for the three-argument overload that takes a key, an X500 issuer name
		/// and a serial number.
		/// </summary>
		static Delegate cb_createAuthorityKeyIdentifier_Ljava_security_PublicKey_Ljavax_security_auth_x500_X500Principal_Ljava_math_BigInteger_;
#pragma warning disable 0169
		static Delegate GetCreateAuthorityKeyIdentifier_Ljava_security_PublicKey_Ljavax_security_auth_x500_X500Principal_Ljava_math_BigInteger_Handler ()
		{
			if (cb_createAuthorityKeyIdentifier_Ljava_security_PublicKey_Ljavax_security_auth_x500_X500Principal_Ljava_math_BigInteger_ == null)
				cb_createAuthorityKeyIdentifier_Ljava_security_PublicKey_Ljavax_security_auth_x500_X500Principal_Ljava_math_BigInteger_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateAuthorityKeyIdentifier_Ljava_security_PublicKey_Ljavax_security_auth_x500_X500Principal_Ljava_math_BigInteger_);
			return cb_createAuthorityKeyIdentifier_Ljava_security_PublicKey_Ljavax_security_auth_x500_X500Principal_Ljava_math_BigInteger_;
		}

		/// <summary>
		/// The delegate type has six IntPtr slots: environment, receiver, three arguments and the
		/// returned reference.
		/// </summary>
		static IntPtr n_CreateAuthorityKeyIdentifier_Ljava_security_PublicKey_Ljavax_security_auth_x500_X500Principal_Ljava_math_BigInteger_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pubKey, IntPtr native_name, IntPtr native_serial)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.Jcajce.JcaX509ExtensionUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var pubKey = global::Java.Lang.Object.GetObject<global::Java.Security.IPublicKey> (native_pubKey, JniHandleOwnership.DoNotTransfer);
			var name = global::Java.Lang.Object.GetObject<global::Javax.Security.Auth.X500.X500Principal> (native_name, JniHandleOwnership.DoNotTransfer);
			var serial = global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (native_serial, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateAuthorityKeyIdentifier (pubKey, name, serial));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert.jcajce']/class[@name='JcaX509ExtensionUtils']/method[@name='createAuthorityKeyIdentifier' and count(parameter)=3 and parameter[1][@type='java.security.PublicKey'] and parameter[2][@type='javax.security.auth.x500.X500Principal'] and parameter[3][@type='java.math.BigInteger']]"
		[Register ("createAuthorityKeyIdentifier", "(Ljava/security/PublicKey;Ljavax/security/auth/x500/X500Principal;Ljava/math/BigInteger;)Lorg/spongycastle/asn1/x509/AuthorityKeyIdentifier;", "GetCreateAuthorityKeyIdentifier_Ljava_security_PublicKey_Ljavax_security_auth_x500_X500Principal_Ljava_math_BigInteger_Handler")]
		public virtual unsafe global::Org.Spongycastle.Asn1.X509.AuthorityKeyIdentifier CreateAuthorityKeyIdentifier (global::Java.Security.IPublicKey pubKey, global::Javax.Security.Auth.X500.X500Principal name, global::Java.Math.BigInteger serial)
		{
			// Three slots, in the order the JNI signature lists them: key, name, serial. Swapping
			// slots would give Java arguments of the wrong type.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (pubKey);
			__args [1] = new JniArgumentValue (name);
			__args [2] = new JniArgumentValue (serial);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createAuthorityKeyIdentifier.(Ljava/security/PublicKey;Ljavax/security/auth/x500/X500Principal;Ljava/math/BigInteger;)Lorg/spongycastle/asn1/x509/AuthorityKeyIdentifier;", this, __args);
			var __rsval = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AuthorityKeyIdentifier> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// All three arguments are kept alive, because each array slot holds only a raw JNI
			// handle.
			GC.KeepAlive (pubKey);
			GC.KeepAlive (name);
			GC.KeepAlive (serial);
			return __rsval;
		}

		/// <summary>
		/// Cached delegate for the three-argument overload that takes GeneralNames in place of an
		/// X500Principal.
		/// </summary>
		static Delegate cb_createAuthorityKeyIdentifier_Ljava_security_PublicKey_Lorg_spongycastle_asn1_x509_GeneralNames_Ljava_math_BigInteger_;
#pragma warning disable 0169
		static Delegate GetCreateAuthorityKeyIdentifier_Ljava_security_PublicKey_Lorg_spongycastle_asn1_x509_GeneralNames_Ljava_math_BigInteger_Handler ()
		{
			if (cb_createAuthorityKeyIdentifier_Ljava_security_PublicKey_Lorg_spongycastle_asn1_x509_GeneralNames_Ljava_math_BigInteger_ == null)
				cb_createAuthorityKeyIdentifier_Ljava_security_PublicKey_Lorg_spongycastle_asn1_x509_GeneralNames_Ljava_math_BigInteger_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateAuthorityKeyIdentifier_Ljava_security_PublicKey_Lorg_spongycastle_asn1_x509_GeneralNames_Ljava_math_BigInteger_);
			return cb_createAuthorityKeyIdentifier_Ljava_security_PublicKey_Lorg_spongycastle_asn1_x509_GeneralNames_Ljava_math_BigInteger_;
		}

		/// <summary>
		/// Converts each of the three incoming references to managed wrappers with DoNotTransfer
		/// before calling the virtual overload.
		/// </summary>
		static IntPtr n_CreateAuthorityKeyIdentifier_Ljava_security_PublicKey_Lorg_spongycastle_asn1_x509_GeneralNames_Ljava_math_BigInteger_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pubKey, IntPtr native_generalNames, IntPtr native_serial)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.Jcajce.JcaX509ExtensionUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var pubKey = global::Java.Lang.Object.GetObject<global::Java.Security.IPublicKey> (native_pubKey, JniHandleOwnership.DoNotTransfer);
			var generalNames = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.GeneralNames> (native_generalNames, JniHandleOwnership.DoNotTransfer);
			var serial = global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (native_serial, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateAuthorityKeyIdentifier (pubKey, generalNames, serial));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert.jcajce']/class[@name='JcaX509ExtensionUtils']/method[@name='createAuthorityKeyIdentifier' and count(parameter)=3 and parameter[1][@type='java.security.PublicKey'] and parameter[2][@type='org.spongycastle.asn1.x509.GeneralNames'] and parameter[3][@type='java.math.BigInteger']]"
		[Register ("createAuthorityKeyIdentifier", "(Ljava/security/PublicKey;Lorg/spongycastle/asn1/x509/GeneralNames;Ljava/math/BigInteger;)Lorg/spongycastle/asn1/x509/AuthorityKeyIdentifier;", "GetCreateAuthorityKeyIdentifier_Ljava_security_PublicKey_Lorg_spongycastle_asn1_x509_GeneralNames_Ljava_math_BigInteger_Handler")]
		public virtual unsafe global::Org.Spongycastle.Asn1.X509.AuthorityKeyIdentifier CreateAuthorityKeyIdentifier (global::Java.Security.IPublicKey pubKey, global::Org.Spongycastle.Asn1.X509.GeneralNames generalNames, global::Java.Math.BigInteger serial)
		{
			// Same layout as the X500Principal overload. The slot order key, generalNames, serial
			// must follow the signature string.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (pubKey);
			__args [1] = new JniArgumentValue (generalNames);
			__args [2] = new JniArgumentValue (serial);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createAuthorityKeyIdentifier.(Ljava/security/PublicKey;Lorg/spongycastle/asn1/x509/GeneralNames;Ljava/math/BigInteger;)Lorg/spongycastle/asn1/x509/AuthorityKeyIdentifier;", this, __args);
			var __rsval = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AuthorityKeyIdentifier> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (pubKey);
			GC.KeepAlive (generalNames);
			GC.KeepAlive (serial);
			return __rsval;
		}

		/// <summary>
		/// Cached delegate for the subject key identifier callback; it is created on the first
		/// handler lookup.
		/// </summary>
		static Delegate cb_createSubjectKeyIdentifier_Ljava_security_PublicKey_;
#pragma warning disable 0169
		static Delegate GetCreateSubjectKeyIdentifier_Ljava_security_PublicKey_Handler ()
		{
			if (cb_createSubjectKeyIdentifier_Ljava_security_PublicKey_ == null)
				cb_createSubjectKeyIdentifier_Ljava_security_PublicKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateSubjectKeyIdentifier_Ljava_security_PublicKey_);
			return cb_createSubjectKeyIdentifier_Ljava_security_PublicKey_;
		}

		/// <summary>
		/// Java reaches a managed override of CreateSubjectKeyIdentifier through this entry point.
		/// The result goes back as a local reference.
		/// </summary>
		static IntPtr n_CreateSubjectKeyIdentifier_Ljava_security_PublicKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_publicKey)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.Jcajce.JcaX509ExtensionUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var publicKey = global::Java.Lang.Object.GetObject<global::Java.Security.IPublicKey> (native_publicKey, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateSubjectKeyIdentifier (publicKey));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert.jcajce']/class[@name='JcaX509ExtensionUtils']/method[@name='createSubjectKeyIdentifier' and count(parameter)=1 and parameter[1][@type='java.security.PublicKey']]"
		[Register ("createSubjectKeyIdentifier", "(Ljava/security/PublicKey;)Lorg/spongycastle/asn1/x509/SubjectKeyIdentifier;", "GetCreateSubjectKeyIdentifier_Ljava_security_PublicKey_Handler")]
		public virtual unsafe global::Org.Spongycastle.Asn1.X509.SubjectKeyIdentifier CreateSubjectKeyIdentifier (global::Java.Security.IPublicKey publicKey)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (publicKey);
			// The return type in the signature is SubjectKeyIdentifier, so the result is wrapped
			// as that type on the next line.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createSubjectKeyIdentifier.(Ljava/security/PublicKey;)Lorg/spongycastle/asn1/x509/SubjectKeyIdentifier;", this, __args);
			var __rsval = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.SubjectKeyIdentifier> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (publicKey);
			return __rsval;
		}

		/// <summary>
		/// Cached delegate for the truncated subject key identifier callback.
		/// </summary>
		static Delegate cb_createTruncatedSubjectKeyIdentifier_Ljava_security_PublicKey_;
#pragma warning disable 0169
		static Delegate GetCreateTruncatedSubjectKeyIdentifier_Ljava_security_PublicKey_Handler ()
		{
			if (cb_createTruncatedSubjectKeyIdentifier_Ljava_security_PublicKey_ == null)
				cb_createTruncatedSubjectKeyIdentifier_Ljava_security_PublicKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateTruncatedSubjectKeyIdentifier_Ljava_security_PublicKey_);
			return cb_createTruncatedSubjectKeyIdentifier_Ljava_security_PublicKey_;
		}

		/// <summary>
		/// Same pattern as the subject key identifier callback, but it dispatches to
		/// CreateTruncatedSubjectKeyIdentifier.
		/// </summary>
		static IntPtr n_CreateTruncatedSubjectKeyIdentifier_Ljava_security_PublicKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_publicKey)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.Jcajce.JcaX509ExtensionUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var publicKey = global::Java.Lang.Object.GetObject<global::Java.Security.IPublicKey> (native_publicKey, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateTruncatedSubjectKeyIdentifier (publicKey));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert.jcajce']/class[@name='JcaX509ExtensionUtils']/method[@name='createTruncatedSubjectKeyIdentifier' and count(parameter)=1 and parameter[1][@type='java.security.PublicKey']]"
		[Register ("createTruncatedSubjectKeyIdentifier", "(Ljava/security/PublicKey;)Lorg/spongycastle/asn1/x509/SubjectKeyIdentifier;", "GetCreateTruncatedSubjectKeyIdentifier_Ljava_security_PublicKey_Handler")]
		public virtual unsafe global::Org.Spongycastle.Asn1.X509.SubjectKeyIdentifier CreateTruncatedSubjectKeyIdentifier (global::Java.Security.IPublicKey publicKey)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (publicKey);
			// Takes the same parameter and return type as createSubjectKeyIdentifier and differs
			// only in the Java method name it calls.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createTruncatedSubjectKeyIdentifier.(Ljava/security/PublicKey;)Lorg/spongycastle/asn1/x509/SubjectKeyIdentifier;", this, __args);
			var __rsval = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.SubjectKeyIdentifier> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (publicKey);
			return __rsval;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert.jcajce']/class[@name='JcaX509ExtensionUtils']/method[@name='parseExtensionValue' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("parseExtensionValue", "([B)Lorg/spongycastle/asn1/ASN1Primitive;", "")]
		public static unsafe global::Org.Spongycastle.Asn1.ASN1Primitive ParseExtensionValue (byte[] encExtValue)
		{
			// Copies the managed bytes into a new Java byte array. For a 4-byte input, Java
			// receives a 4-element byte[] whose local reference is freed in the finally block.
			IntPtr native_encExtValue = JNIEnv.NewArray (encExtValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_encExtValue);
				// A static call needs no receiver. The Register attribute names no handler, so
				// Java cannot call back into a managed version of this method.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("parseExtensionValue.([B)Lorg/spongycastle/asn1/ASN1Primitive;", __args);
				// Wraps the returned local reference as an ASN1Primitive and takes ownership of
				// it.
				var __rsval = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1Primitive> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				// The copy-back and the reference release run only for a non-null managed array.
				if (encExtValue != null) {
					// Copies the Java array back into the managed array, so any change Java made
					// to the bytes shows in the caller's array. This runs even when the call
					// throws.
					JNIEnv.CopyArray (native_encExtValue, encExtValue);
					// Frees the local reference made by NewArray, which would otherwise stay alive
					// until control returns to Java.
					JNIEnv.DeleteLocalRef (native_encExtValue);
				}
				GC.KeepAlive (encExtValue);
			}
		}

		/// <summary>
		/// Static member table for the utility class. Constructors, CreateX calls,
		/// ParseExtensionValue and the threshold properties all look up their Java class and method
		/// IDs through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cert/jcajce/JcaX509ExtensionUtils", typeof (JcaX509ExtensionUtils));
	}
}
