/*
 * Wraps a Java CRL builder object so managed code can drive it through JNI. Each constructor
 * creates the Java peer and stores its handle. Each public method packs its arguments into a stack
 * array of JniArgumentValue, calls the Java method whose JNI signature matches, and wraps the
 * returned reference as a managed object. The static n_ methods run the other way: when Java calls
 * a registered method, the cached delegate turns raw handles into managed objects, calls the
 * virtual managed method so overrides run, and returns the result as a local JNI handle. All
 * lookups go through the shared static _members table. The adders and setters return a builder
 * wrapper, so calls can be chained, while Build takes a signer and returns an X509CRLHolder.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Cert
{

	/// <summary>
	/// <para>General purpose utility class for building X.509 CRLs.</para>
	/// </summary>
	/// <java-name>
	/// org/spongycastle/cert/X509v2CRLBuilder
	/// </java-name>
	[global::Android.Runtime.Register ("org/spongycastle/cert/X509v2CRLBuilder", DoNotGenerateAcw=true)]
	public class X509v2CRLBuilder : global::Java.Lang.Object {

		/// <summary>
		/// Returns the JNI class handle resolved by _members, the same value ThresholdClass gives,
		/// for code that needs the raw Java class reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared _members table to the Java.Interop runtime, so method and constructor
		/// IDs are resolved against this Java class rather than a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base Java.Lang.Object which Java class and
		/// managed type this wrapper binds, so a managed subclass can be told apart from this class
		/// itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass, taken from the same _members table so the two
		/// always describe the same binding.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected X509v2CRLBuilder (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static lookup table for the Java class named in its first argument. Every __id string
		/// below is resolved through it, so a signature that does not match the Java class fails at
		/// the call rather than at load.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("org/spongycastle/cert/X509v2CRLBuilder", typeof (X509v2CRLBuilder));
		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert']/class[@name='X509v2CRLBuilder']/constructor[@name='X509v2CRLBuilder' and count(parameter)=2 and parameter[1][@type='org.spongycastle.asn1.x500.X500Name'] and parameter[2][@type='java.util.Date']]"
		[Register (".ctor", "(Lorg/spongycastle/asn1/x500/X500Name;Ljava/util/Date;)V", "")]
		public unsafe X509v2CRLBuilder (global::Org.Spongycastle.Asn1.X500.X500Name issuer, global::Java.Util.Date thisUpdate) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is passed IntPtr.Zero, so a nonzero Handle means a Java peer is
			// already attached; creating another one here would replace it with a second Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			// JNI constructor signature: an X500Name and a Date in, void out. It must match the
			// Java constructor exactly, and the same string is passed to both create calls below.
			const string __id = "(Lorg/spongycastle/asn1/x500/X500Name;Ljava/util/Date;)V";
			try {
				// Two slots, one per constructor argument, allocated on the stack; the array lives
				// only for this call and must not be stored.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument becomes IntPtr.Zero, which Java sees as null; otherwise the
				// wrapper's Handle is passed, not a copy of the object.
				__args [0] = new JniArgumentValue (issuer == null ? IntPtr.Zero : ((global::Java.Lang.Object) issuer).Handle);
				__args [1] = new JniArgumentValue (thisUpdate == null ? IntPtr.Zero : ((global::Java.Lang.Object) thisUpdate).Handle);
				// Passing GetType() lets the runtime type, which may be a managed subclass, decide
				// which Java class is instantiated.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// The wrapper takes over the new local reference here; this has to happen before
				// FinishCreateInstance, which works on this object's handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and arguments used to start it.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Only raw handles went to Java, so these calls keep the argument wrappers
				// reachable until the JNI call returns; without them the collector could release a
				// Java reference mid-call.
				global::System.GC.KeepAlive (issuer);
				global::System.GC.KeepAlive (thisUpdate);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert']/class[@name='X509v2CRLBuilder']/constructor[@name='X509v2CRLBuilder' and count(parameter)=3 and parameter[1][@type='org.spongycastle.asn1.x500.X500Name'] and parameter[2][@type='java.util.Date'] and parameter[3][@type='java.util.Locale']]"
		[Register (".ctor", "(Lorg/spongycastle/asn1/x500/X500Name;Ljava/util/Date;Ljava/util/Locale;)V", "")]
		public unsafe X509v2CRLBuilder (global::Org.Spongycastle.Asn1.X500.X500Name issuer, global::Java.Util.Date thisUpdate, global::Java.Util.Locale dateLocale) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the two-argument constructor: an attached peer is left in place.
			if (Handle != IntPtr.Zero)
				return;

			// Differs from the first constructor only by the trailing Locale parameter in the
			// signature, which is what makes JNI pick this overload.
			const string __id = "(Lorg/spongycastle/asn1/x500/X500Name;Ljava/util/Date;Ljava/util/Locale;)V";
			try {
				// Three slots, in the order of the signature: issuer, thisUpdate, dateLocale.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (issuer == null ? IntPtr.Zero : ((global::Java.Lang.Object) issuer).Handle);
				__args [1] = new JniArgumentValue (thisUpdate == null ? IntPtr.Zero : ((global::Java.Lang.Object) thisUpdate).Handle);
				__args [2] = new JniArgumentValue (dateLocale == null ? IntPtr.Zero : ((global::Java.Lang.Object) dateLocale).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// All three object arguments are kept alive, including dateLocale, since each was
				// passed only as a handle.
				global::System.GC.KeepAlive (issuer);
				global::System.GC.KeepAlive (thisUpdate);
				global::System.GC.KeepAlive (dateLocale);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert']/class[@name='X509v2CRLBuilder']/constructor[@name='X509v2CRLBuilder' and count(parameter)=2 and parameter[1][@type='org.spongycastle.asn1.x500.X500Name'] and parameter[2][@type='org.spongycastle.asn1.x509.Time']]"
		[Register (".ctor", "(Lorg/spongycastle/asn1/x500/X500Name;Lorg/spongycastle/asn1/x509/Time;)V", "")]
		public unsafe X509v2CRLBuilder (global::Org.Spongycastle.Asn1.X500.X500Name issuer, global::Org.Spongycastle.Asn1.X509.Time thisUpdate) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the other constructors.
			if (Handle != IntPtr.Zero)
				return;

			// Takes a Time object for thisUpdate instead of a Date; the parameter type in the
			// signature alone separates this overload from the first one.
			const string __id = "(Lorg/spongycastle/asn1/x500/X500Name;Lorg/spongycastle/asn1/x509/Time;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (issuer == null ? IntPtr.Zero : ((global::Java.Lang.Object) issuer).Handle);
				__args [1] = new JniArgumentValue (thisUpdate == null ? IntPtr.Zero : ((global::Java.Lang.Object) thisUpdate).Handle);
				// Creation follows the same start, set handle, finish order as the Date
				// constructor.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (issuer);
				global::System.GC.KeepAlive (thisUpdate);
			}
		}

		/// <summary>
		/// Caches the delegate Java calls for addCRL, so it is created at most once and then
		/// reused.
		/// </summary>
		static Delegate cb_addCRL_Lorg_spongycastle_cert_X509CRLHolder_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AddCRL; the runtime calls it when it needs the native
		/// callback for a Java-side addCRL call. The first call builds the delegate, later calls
		/// return the cached one.
		/// </summary>
		static Delegate GetAddCRL_Lorg_spongycastle_cert_X509CRLHolder_Handler ()
		{
			if (cb_addCRL_Lorg_spongycastle_cert_X509CRLHolder_ == null)
				cb_addCRL_Lorg_spongycastle_cert_X509CRLHolder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddCRL_Lorg_spongycastle_cert_X509CRLHolder_);
			return cb_addCRL_Lorg_spongycastle_cert_X509CRLHolder_;
		}

		/// <summary>
		/// Entry point when Java calls addCRL on this peer. Both handles belong to the Java caller,
		/// hence DoNotTransfer; the call goes through the virtual AddCRL so a managed override
		/// runs, and the result is handed back as a new local reference that Java owns.
		/// </summary>
		static IntPtr n_AddCRL_Lorg_spongycastle_cert_X509CRLHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_other)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509v2CRLBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var other = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509CRLHolder> (native_other, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java its own reference to the returned builder, independent
			// of the managed wrapper's lifetime.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddCRL (other));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert']/class[@name='X509v2CRLBuilder']/method[@name='addCRL' and count(parameter)=1 and parameter[1][@type='org.spongycastle.cert.X509CRLHolder']]"
		[Register ("addCRL", "(Lorg/spongycastle/cert/X509CRLHolder;)Lorg/spongycastle/cert/X509v2CRLBuilder;", "GetAddCRL_Lorg_spongycastle_cert_X509CRLHolder_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cert.X509v2CRLBuilder? AddCRL (global::Org.Spongycastle.Cert.X509CRLHolder? other)
		{
			// The id is the Java method name, a dot, then its JNI signature; the signature says it
			// takes an X509CRLHolder and returns a builder.
			const string __id = "addCRL.(Lorg/spongycastle/cert/X509CRLHolder;)Lorg/spongycastle/cert/X509v2CRLBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (other == null ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
				// Invoked as a virtual Java call, so an override in a Java subclass is the one
				// that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The wrapper takes ownership of the returned local reference; a null Java result
				// comes back as null, which is why the return type is nullable.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509v2CRLBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the holder wrapper alive until Java has used its handle.
				global::System.GC.KeepAlive (other);
			}
		}

		/// <summary>
		/// Cached callback for the three-argument addCRLEntry taking a serial, a date and an int
		/// reason.
		/// </summary>
		static Delegate cb_addCRLEntry_Ljava_math_BigInteger_Ljava_util_Date_I;
#pragma warning disable 0169
		static Delegate GetAddCRLEntry_Ljava_math_BigInteger_Ljava_util_Date_IHandler ()
		{
			if (cb_addCRLEntry_Ljava_math_BigInteger_Ljava_util_Date_I == null)
				cb_addCRLEntry_Ljava_math_BigInteger_Ljava_util_Date_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_AddCRLEntry_Ljava_math_BigInteger_Ljava_util_Date_I);
			return cb_addCRLEntry_Ljava_math_BigInteger_Ljava_util_Date_I;
		}

		/// <summary>
		/// Java-to-managed path for that overload: the two object handles are wrapped without
		/// taking ownership, while reason arrives as a plain int and is passed on unchanged.
		/// </summary>
		static IntPtr n_AddCRLEntry_Ljava_math_BigInteger_Ljava_util_Date_I (IntPtr jnienv, IntPtr native__this, IntPtr native_userCertificateSerial, IntPtr native_revocationDate, int reason)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509v2CRLBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var userCertificateSerial = global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (native_userCertificateSerial, JniHandleOwnership.DoNotTransfer)!;
			var revocationDate = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_revocationDate, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddCRLEntry (userCertificateSerial, revocationDate, reason));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert']/class[@name='X509v2CRLBuilder']/method[@name='addCRLEntry' and count(parameter)=3 and parameter[1][@type='java.math.BigInteger'] and parameter[2][@type='java.util.Date'] and parameter[3][@type='int']]"
		[Register ("addCRLEntry", "(Ljava/math/BigInteger;Ljava/util/Date;I)Lorg/spongycastle/cert/X509v2CRLBuilder;", "GetAddCRLEntry_Ljava_math_BigInteger_Ljava_util_Date_IHandler")]
		public virtual unsafe global::Org.Spongycastle.Cert.X509v2CRLBuilder? AddCRLEntry (global::Java.Math.BigInteger? userCertificateSerial, global::Java.Util.Date? revocationDate, int reason)
		{
			const string __id = "addCRLEntry.(Ljava/math/BigInteger;Ljava/util/Date;I)Lorg/spongycastle/cert/X509v2CRLBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Serial and revocation date go to Java as handles, or as Java null when they are
				// null.
				__args [0] = new JniArgumentValue (userCertificateSerial == null ? IntPtr.Zero : ((global::Java.Lang.Object) userCertificateSerial).Handle);
				__args [1] = new JniArgumentValue (revocationDate == null ? IntPtr.Zero : ((global::Java.Lang.Object) revocationDate).Handle);
				// reason is stored by value in its slot, so no handle or KeepAlive is needed for
				// it.
				__args [2] = new JniArgumentValue (reason);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509v2CRLBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the two object arguments need to be kept alive; the int was copied into the
				// argument array.
				global::System.GC.KeepAlive (userCertificateSerial);
				global::System.GC.KeepAlive (revocationDate);
			}
		}

		/// <summary>
		/// Cached callback for the four-argument addCRLEntry, which adds an invalidity date after
		/// the reason.
		/// </summary>
		static Delegate cb_addCRLEntry_Ljava_math_BigInteger_Ljava_util_Date_ILjava_util_Date_;
#pragma warning disable 0169
		static Delegate GetAddCRLEntry_Ljava_math_BigInteger_Ljava_util_Date_ILjava_util_Date_Handler ()
		{
			if (cb_addCRLEntry_Ljava_math_BigInteger_Ljava_util_Date_ILjava_util_Date_ == null)
				cb_addCRLEntry_Ljava_math_BigInteger_Ljava_util_Date_ILjava_util_Date_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_AddCRLEntry_Ljava_math_BigInteger_Ljava_util_Date_ILjava_util_Date_);
			return cb_addCRLEntry_Ljava_math_BigInteger_Ljava_util_Date_ILjava_util_Date_;
		}

		/// <summary>
		/// Same as the three-argument callback, with a fourth handle wrapped as a Date for
		/// invalidityDate before calling the managed overload.
		/// </summary>
		static IntPtr n_AddCRLEntry_Ljava_math_BigInteger_Ljava_util_Date_ILjava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userCertificateSerial, IntPtr native_revocationDate, int reason, IntPtr native_invalidityDate)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509v2CRLBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var userCertificateSerial = global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (native_userCertificateSerial, JniHandleOwnership.DoNotTransfer)!;
			var revocationDate = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_revocationDate, JniHandleOwnership.DoNotTransfer)!;
			var invalidityDate = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_invalidityDate, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddCRLEntry (userCertificateSerial, revocationDate, reason, invalidityDate));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert']/class[@name='X509v2CRLBuilder']/method[@name='addCRLEntry' and count(parameter)=4 and parameter[1][@type='java.math.BigInteger'] and parameter[2][@type='java.util.Date'] and parameter[3][@type='int'] and parameter[4][@type='java.util.Date']]"
		[Register ("addCRLEntry", "(Ljava/math/BigInteger;Ljava/util/Date;ILjava/util/Date;)Lorg/spongycastle/cert/X509v2CRLBuilder;", "GetAddCRLEntry_Ljava_math_BigInteger_Ljava_util_Date_ILjava_util_Date_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cert.X509v2CRLBuilder? AddCRLEntry (global::Java.Math.BigInteger? userCertificateSerial, global::Java.Util.Date? revocationDate, int reason, global::Java.Util.Date? invalidityDate)
		{
			// Signature order is serial, revocation date, int reason, invalidity date; the slots
			// below follow it exactly, and swapping them would send values to the wrong Java
			// parameters.
			const string __id = "addCRLEntry.(Ljava/math/BigInteger;Ljava/util/Date;ILjava/util/Date;)Lorg/spongycastle/cert/X509v2CRLBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (userCertificateSerial == null ? IntPtr.Zero : ((global::Java.Lang.Object) userCertificateSerial).Handle);
				__args [1] = new JniArgumentValue (revocationDate == null ? IntPtr.Zero : ((global::Java.Lang.Object) revocationDate).Handle);
				__args [2] = new JniArgumentValue (reason);
				// A null invalidityDate is passed as Java null rather than being dropped, so the
				// four-argument Java method is always the one called.
				__args [3] = new JniArgumentValue (invalidityDate == null ? IntPtr.Zero : ((global::Java.Lang.Object) invalidityDate).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509v2CRLBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (userCertificateSerial);
				global::System.GC.KeepAlive (revocationDate);
				// All three object arguments stay reachable until the call returns.
				global::System.GC.KeepAlive (invalidityDate);
			}
		}

		/// <summary>
		/// Cached callback for the addCRLEntry overload that takes an Extensions object in place of
		/// a reason code.
		/// </summary>
		static Delegate cb_addCRLEntry_Ljava_math_BigInteger_Ljava_util_Date_Lorg_spongycastle_asn1_x509_Extensions_;
#pragma warning disable 0169
		static Delegate GetAddCRLEntry_Ljava_math_BigInteger_Ljava_util_Date_Lorg_spongycastle_asn1_x509_Extensions_Handler ()
		{
			if (cb_addCRLEntry_Ljava_math_BigInteger_Ljava_util_Date_Lorg_spongycastle_asn1_x509_Extensions_ == null)
				cb_addCRLEntry_Ljava_math_BigInteger_Ljava_util_Date_Lorg_spongycastle_asn1_x509_Extensions_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddCRLEntry_Ljava_math_BigInteger_Ljava_util_Date_Lorg_spongycastle_asn1_x509_Extensions_);
			return cb_addCRLEntry_Ljava_math_BigInteger_Ljava_util_Date_Lorg_spongycastle_asn1_x509_Extensions_;
		}

		/// <summary>
		/// Java-to-managed path for that overload; the third handle is wrapped as Extensions and
		/// the managed three-argument overload taking Extensions is called.
		/// </summary>
		static IntPtr n_AddCRLEntry_Ljava_math_BigInteger_Ljava_util_Date_Lorg_spongycastle_asn1_x509_Extensions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userCertificateSerial, IntPtr native_revocationDate, IntPtr native_extensions)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509v2CRLBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var userCertificateSerial = global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (native_userCertificateSerial, JniHandleOwnership.DoNotTransfer)!;
			var revocationDate = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_revocationDate, JniHandleOwnership.DoNotTransfer)!;
			var extensions = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.Extensions> (native_extensions, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddCRLEntry (userCertificateSerial, revocationDate, extensions));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert']/class[@name='X509v2CRLBuilder']/method[@name='addCRLEntry' and count(parameter)=3 and parameter[1][@type='java.math.BigInteger'] and parameter[2][@type='java.util.Date'] and parameter[3][@type='org.spongycastle.asn1.x509.Extensions']]"
		[Register ("addCRLEntry", "(Ljava/math/BigInteger;Ljava/util/Date;Lorg/spongycastle/asn1/x509/Extensions;)Lorg/spongycastle/cert/X509v2CRLBuilder;", "GetAddCRLEntry_Ljava_math_BigInteger_Ljava_util_Date_Lorg_spongycastle_asn1_x509_Extensions_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cert.X509v2CRLBuilder? AddCRLEntry (global::Java.Math.BigInteger? userCertificateSerial, global::Java.Util.Date? revocationDate, global::Org.Spongycastle.Asn1.X509.Extensions? extensions)
		{
			// Same name and argument count as the int-reason overload; only the third parameter
			// type in the signature tells the two apart.
			const string __id = "addCRLEntry.(Ljava/math/BigInteger;Ljava/util/Date;Lorg/spongycastle/asn1/x509/Extensions;)Lorg/spongycastle/cert/X509v2CRLBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (userCertificateSerial == null ? IntPtr.Zero : ((global::Java.Lang.Object) userCertificateSerial).Handle);
				__args [1] = new JniArgumentValue (revocationDate == null ? IntPtr.Zero : ((global::Java.Lang.Object) revocationDate).Handle);
				// extensions is an object, unlike reason in the other overload, so it is passed as
				// a handle and kept alive below.
				__args [2] = new JniArgumentValue (extensions == null ? IntPtr.Zero : ((global::Java.Lang.Object) extensions).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509v2CRLBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (userCertificateSerial);
				global::System.GC.KeepAlive (revocationDate);
				global::System.GC.KeepAlive (extensions);
			}
		}

		/// <summary>
		/// Cached callback for addExtension taking an OID, a critical flag and raw encoded bytes.
		/// </summary>
		static Delegate cb_addExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZarrayB;
#pragma warning disable 0169
		static Delegate GetAddExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZarrayBHandler ()
		{
			if (cb_addExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZarrayB == null)
				cb_addExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_AddExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZarrayB);
			return cb_addExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZarrayB;
		}

		/// <summary>
		/// Java-to-managed path for the byte-array overload. The boolean arrives as a C# bool and
		/// is passed through as isCritical.
		/// </summary>
		static IntPtr n_AddExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_oid, bool isCritical, IntPtr native_encodedValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509v2CRLBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var oid = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier> (native_oid, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java byte array into a new managed array; a null Java array gives null
			// here.
			var encodedValue = (byte[]?)JNIEnv.GetArray (native_encodedValue, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddExtension (oid, isCritical, encodedValue));
			// After the managed call, writes the managed array back into the Java array, so
			// changes made by a managed override reach the Java caller. Example: if an override
			// sets byte 0 of a 3-byte array, Java sees that byte changed too. Skipped when the
			// array was null.
			if (encodedValue != null)
				JNIEnv.CopyArray (encodedValue, native_encodedValue);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert']/class[@name='X509v2CRLBuilder']/method[@name='addExtension' and count(parameter)=3 and parameter[1][@type='org.spongycastle.asn1.ASN1ObjectIdentifier'] and parameter[2][@type='boolean'] and parameter[3][@type='byte[]']]"
		[Register ("addExtension", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Z[B)Lorg/spongycastle/cert/X509v2CRLBuilder;", "GetAddExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZarrayBHandler")]
		public virtual unsafe global::Org.Spongycastle.Cert.X509v2CRLBuilder? AddExtension (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier? oid, bool isCritical, byte[]? encodedValue)
		{
			// Java cannot read a managed byte array, so a Java byte array is built from
			// encodedValue before the call and passed in its place.
			IntPtr native_encodedValue = JNIEnv.NewArray (encodedValue);
			try {
				// Z is the boolean isCritical and [B is the byte array in the JNI signature.
				const string __id = "addExtension.(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Z[B)Lorg/spongycastle/cert/X509v2CRLBuilder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (oid == null ? IntPtr.Zero : ((global::Java.Lang.Object) oid).Handle);
				// isCritical is passed by value as a JNI boolean.
				__args [1] = new JniArgumentValue (isCritical);
				__args [2] = new JniArgumentValue (native_encodedValue);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509v2CRLBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// When encodedValue is null there is nothing to copy back. Otherwise the Java
				// array's contents are copied into the caller's array, so a change made on the
				// Java side shows up there, and only after that is the local reference deleted,
				// because the handle is invalid afterwards.
				if (encodedValue != null) {
					JNIEnv.CopyArray (native_encodedValue, encodedValue);
					JNIEnv.DeleteLocalRef (native_encodedValue);
				}
				global::System.GC.KeepAlive (oid);
				// encodedValue is kept alive as well, because the copy-back above writes into it.
				global::System.GC.KeepAlive (encodedValue);
			}
		}

		/// <summary>
		/// Cached callback for addExtension taking an OID, a critical flag and an ASN.1 encodable
		/// value.
		/// </summary>
		static Delegate cb_addExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZLorg_spongycastle_asn1_ASN1Encodable_;
#pragma warning disable 0169
		static Delegate GetAddExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZLorg_spongycastle_asn1_ASN1Encodable_Handler ()
		{
			if (cb_addExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZLorg_spongycastle_asn1_ASN1Encodable_ == null)
				cb_addExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZLorg_spongycastle_asn1_ASN1Encodable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_AddExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZLorg_spongycastle_asn1_ASN1Encodable_);
			return cb_addExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZLorg_spongycastle_asn1_ASN1Encodable_;
		}

		/// <summary>
		/// Java-to-managed path; the value handle is wrapped as the IASN1Encodable interface, and
		/// the managed overload with that parameter type is called.
		/// </summary>
		static IntPtr n_AddExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZLorg_spongycastle_asn1_ASN1Encodable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_oid, bool isCritical, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509v2CRLBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var oid = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier> (native_oid, JniHandleOwnership.DoNotTransfer)!;
			var value = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.IASN1Encodable> (native_value, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddExtension (oid, isCritical, value));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert']/class[@name='X509v2CRLBuilder']/method[@name='addExtension' and count(parameter)=3 and parameter[1][@type='org.spongycastle.asn1.ASN1ObjectIdentifier'] and parameter[2][@type='boolean'] and parameter[3][@type='org.spongycastle.asn1.ASN1Encodable']]"
		[Register ("addExtension", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;ZLorg/spongycastle/asn1/ASN1Encodable;)Lorg/spongycastle/cert/X509v2CRLBuilder;", "GetAddExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZLorg_spongycastle_asn1_ASN1Encodable_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cert.X509v2CRLBuilder? AddExtension (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier? oid, bool isCritical, global::Org.Spongycastle.Asn1.IASN1Encodable? value)
		{
			// Same Java name as the byte-array overload; the ASN1Encodable parameter in the
			// signature selects this one.
			const string __id = "addExtension.(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;ZLorg/spongycastle/asn1/ASN1Encodable;)Lorg/spongycastle/cert/X509v2CRLBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (oid == null ? IntPtr.Zero : ((global::Java.Lang.Object) oid).Handle);
				__args [1] = new JniArgumentValue (isCritical);
				// value is an interface, so it is cast to Java.Lang.Object to get its handle; an
				// implementation that is not a Java.Lang.Object would make this cast throw
				// InvalidCastException.
				__args [2] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509v2CRLBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (oid);
				// Both object arguments stay reachable for the duration of the call.
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached callback for the one-argument addExtension that takes a complete Extension
		/// object.
		/// </summary>
		static Delegate cb_addExtension_Lorg_spongycastle_asn1_x509_Extension_;
#pragma warning disable 0169
		static Delegate GetAddExtension_Lorg_spongycastle_asn1_x509_Extension_Handler ()
		{
			if (cb_addExtension_Lorg_spongycastle_asn1_x509_Extension_ == null)
				cb_addExtension_Lorg_spongycastle_asn1_x509_Extension_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddExtension_Lorg_spongycastle_asn1_x509_Extension_);
			return cb_addExtension_Lorg_spongycastle_asn1_x509_Extension_;
		}

		/// <summary>
		/// Java-to-managed path; wraps the single handle as an Extension and calls the managed
		/// one-argument overload.
		/// </summary>
		static IntPtr n_AddExtension_Lorg_spongycastle_asn1_x509_Extension_ (IntPtr jnienv, IntPtr native__this, IntPtr native_extension)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509v2CRLBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var extension = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.Extension> (native_extension, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddExtension (extension));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert']/class[@name='X509v2CRLBuilder']/method[@name='addExtension' and count(parameter)=1 and parameter[1][@type='org.spongycastle.asn1.x509.Extension']]"
		[Register ("addExtension", "(Lorg/spongycastle/asn1/x509/Extension;)Lorg/spongycastle/cert/X509v2CRLBuilder;", "GetAddExtension_Lorg_spongycastle_asn1_x509_Extension_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cert.X509v2CRLBuilder? AddExtension (global::Org.Spongycastle.Asn1.X509.Extension? extension)
		{
			// One-parameter overload; the whole extension is passed as one object instead of OID,
			// flag and value separately.
			const string __id = "addExtension.(Lorg/spongycastle/asn1/x509/Extension;)Lorg/spongycastle/cert/X509v2CRLBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (extension == null ? IntPtr.Zero : ((global::Java.Lang.Object) extension).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Like the other adders, returns a builder wrapper that owns the returned
				// reference, so calls can be chained.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509v2CRLBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (extension);
			}
		}

		/// <summary>
		/// Cached callback for build, the one method here that returns a CRL holder instead of a
		/// builder.
		/// </summary>
		static Delegate cb_build_Lorg_spongycastle_operator_ContentSigner_;
#pragma warning disable 0169
		static Delegate GetBuild_Lorg_spongycastle_operator_ContentSigner_Handler ()
		{
			if (cb_build_Lorg_spongycastle_operator_ContentSigner_ == null)
				cb_build_Lorg_spongycastle_operator_ContentSigner_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Build_Lorg_spongycastle_operator_ContentSigner_);
			return cb_build_Lorg_spongycastle_operator_ContentSigner_;
		}

		/// <summary>
		/// Java-to-managed path; the signer handle is wrapped as the IContentSigner interface
		/// before the virtual Build is called.
		/// </summary>
		static IntPtr n_Build_Lorg_spongycastle_operator_ContentSigner_ (IntPtr jnienv, IntPtr native__this, IntPtr native_signer)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509v2CRLBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var signer = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IContentSigner> (native_signer, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Build (signer));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert']/class[@name='X509v2CRLBuilder']/method[@name='build' and count(parameter)=1 and parameter[1][@type='org.spongycastle.operator.ContentSigner']]"
		[Register ("build", "(Lorg/spongycastle/operator/ContentSigner;)Lorg/spongycastle/cert/X509CRLHolder;", "GetBuild_Lorg_spongycastle_operator_ContentSigner_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cert.X509CRLHolder? Build (global::Org.Spongycastle.Operator.IContentSigner? signer)
		{
			// The signature's return type is X509CRLHolder, so Build ends a chain of builder calls
			// rather than continuing it.
			const string __id = "build.(Lorg/spongycastle/operator/ContentSigner;)Lorg/spongycastle/cert/X509CRLHolder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// signer is an interface; the cast to Java.Lang.Object throws InvalidCastException
				// if the implementation is not a Java object wrapper.
				__args [0] = new JniArgumentValue (signer == null ? IntPtr.Zero : ((global::Java.Lang.Object) signer).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned holder and takes its local reference; a null Java result
				// gives null.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509CRLHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the signer wrapper alive until Java has finished with its handle.
				global::System.GC.KeepAlive (signer);
			}
		}

		/// <summary>
		/// Cached callback for setNextUpdate taking only a Date.
		/// </summary>
		static Delegate cb_setNextUpdate_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetSetNextUpdate_Ljava_util_Date_Handler ()
		{
			if (cb_setNextUpdate_Ljava_util_Date_ == null)
				cb_setNextUpdate_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetNextUpdate_Ljava_util_Date_);
			return cb_setNextUpdate_Ljava_util_Date_;
		}

		/// <summary>
		/// Java-to-managed path; wraps the date handle without taking ownership and calls the
		/// one-argument Date overload.
		/// </summary>
		static IntPtr n_SetNextUpdate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_date)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509v2CRLBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var date = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_date, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetNextUpdate (date));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert']/class[@name='X509v2CRLBuilder']/method[@name='setNextUpdate' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("setNextUpdate", "(Ljava/util/Date;)Lorg/spongycastle/cert/X509v2CRLBuilder;", "GetSetNextUpdate_Ljava_util_Date_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cert.X509v2CRLBuilder? SetNextUpdate (global::Java.Util.Date? date)
		{
			// Date-only signature; the Locale and Time overloads below differ only in their
			// parameter lists.
			const string __id = "setNextUpdate.(Ljava/util/Date;)Lorg/spongycastle/cert/X509v2CRLBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (date == null ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Returns a builder wrapper for chaining, like the adders.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509v2CRLBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (date);
			}
		}

		/// <summary>
		/// Cached callback for setNextUpdate taking a Date and a Locale.
		/// </summary>
		static Delegate cb_setNextUpdate_Ljava_util_Date_Ljava_util_Locale_;
#pragma warning disable 0169
		static Delegate GetSetNextUpdate_Ljava_util_Date_Ljava_util_Locale_Handler ()
		{
			if (cb_setNextUpdate_Ljava_util_Date_Ljava_util_Locale_ == null)
				cb_setNextUpdate_Ljava_util_Date_Ljava_util_Locale_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetNextUpdate_Ljava_util_Date_Ljava_util_Locale_);
			return cb_setNextUpdate_Ljava_util_Date_Ljava_util_Locale_;
		}

		/// <summary>
		/// Java-to-managed path; wraps both handles and calls the two-argument managed overload.
		/// </summary>
		static IntPtr n_SetNextUpdate_Ljava_util_Date_Ljava_util_Locale_ (IntPtr jnienv, IntPtr native__this, IntPtr native_date, IntPtr native_dateLocale)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509v2CRLBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var date = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_date, JniHandleOwnership.DoNotTransfer)!;
			var dateLocale = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (native_dateLocale, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetNextUpdate (date, dateLocale));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert']/class[@name='X509v2CRLBuilder']/method[@name='setNextUpdate' and count(parameter)=2 and parameter[1][@type='java.util.Date'] and parameter[2][@type='java.util.Locale']]"
		[Register ("setNextUpdate", "(Ljava/util/Date;Ljava/util/Locale;)Lorg/spongycastle/cert/X509v2CRLBuilder;", "GetSetNextUpdate_Ljava_util_Date_Ljava_util_Locale_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cert.X509v2CRLBuilder? SetNextUpdate (global::Java.Util.Date? date, global::Java.Util.Locale? dateLocale)
		{
			// Two-argument signature with Locale second, matching the order of the slots filled
			// below.
			const string __id = "setNextUpdate.(Ljava/util/Date;Ljava/util/Locale;)Lorg/spongycastle/cert/X509v2CRLBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (date == null ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
				__args [1] = new JniArgumentValue (dateLocale == null ? IntPtr.Zero : ((global::Java.Lang.Object) dateLocale).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509v2CRLBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (date);
				// Both the date and the locale are kept alive until the Java call returns.
				global::System.GC.KeepAlive (dateLocale);
			}
		}

		/// <summary>
		/// Cached callback for setNextUpdate taking a Time object.
		/// </summary>
		static Delegate cb_setNextUpdate_Lorg_spongycastle_asn1_x509_Time_;
#pragma warning disable 0169
		static Delegate GetSetNextUpdate_Lorg_spongycastle_asn1_x509_Time_Handler ()
		{
			if (cb_setNextUpdate_Lorg_spongycastle_asn1_x509_Time_ == null)
				cb_setNextUpdate_Lorg_spongycastle_asn1_x509_Time_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetNextUpdate_Lorg_spongycastle_asn1_x509_Time_);
			return cb_setNextUpdate_Lorg_spongycastle_asn1_x509_Time_;
		}

		/// <summary>
		/// Java-to-managed path; here the handle named native_date is wrapped as Time, not as Date.
		/// </summary>
		static IntPtr n_SetNextUpdate_Lorg_spongycastle_asn1_x509_Time_ (IntPtr jnienv, IntPtr native__this, IntPtr native_date)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509v2CRLBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var date = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.Time> (native_date, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetNextUpdate (date));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert']/class[@name='X509v2CRLBuilder']/method[@name='setNextUpdate' and count(parameter)=1 and parameter[1][@type='org.spongycastle.asn1.x509.Time']]"
		[Register ("setNextUpdate", "(Lorg/spongycastle/asn1/x509/Time;)Lorg/spongycastle/cert/X509v2CRLBuilder;", "GetSetNextUpdate_Lorg_spongycastle_asn1_x509_Time_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cert.X509v2CRLBuilder? SetNextUpdate (global::Org.Spongycastle.Asn1.X509.Time? date)
		{
			// Same method name and argument count as the Date overload; the Time type in the
			// signature is what selects this one.
			const string __id = "setNextUpdate.(Lorg/spongycastle/asn1/x509/Time;)Lorg/spongycastle/cert/X509v2CRLBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (date == null ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Returns a builder wrapper that owns the returned local reference, or null for a
				// null Java result.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509v2CRLBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (date);
			}
		}
	}
}
