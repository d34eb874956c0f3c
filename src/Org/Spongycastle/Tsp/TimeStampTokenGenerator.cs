using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Tsp {
	/// <summary>
	/// <para>Supporting class for generation of RFC 3161 Time Stamp Tokens.</para>
	/// </summary>
	/// <java-name>
	/// org/spongycastle/tsp/TimeStampTokenGenerator
	/// </java-name>
	[global::Android.Runtime.Register("org/spongycastle/tsp/TimeStampTokenGenerator", DoNotGenerateAcw=true)]
	public class TimeStampTokenGenerator : global::Java.Lang.Object {

		/// <summary>
		/// The JNI class name here must match the Register attribute on the class. All method
		/// lookups below are resolved against this entry.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/tsp/TimeStampTokenGenerator", typeof (TimeStampTokenGenerator));

		/// <summary>
		/// This is a class reference held by _members and shared by every caller. It is borrowed
		/// and must not be deleted.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares an instance's type with these two values. That decides whether it
		/// is exactly this binding type or a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This constructor wraps an existing Java object. The transfer argument decides whether
		/// this wrapper takes over the reference or only borrows it.
		/// </summary>
		protected TimeStampTokenGenerator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate? cb_addAttributeCertificates_Lorg_spongycastle_util_Store_;
#pragma warning disable 0169
		static Delegate GetAddAttributeCertificates_Lorg_spongycastle_util_Store_Handler ()
		{
			// The delegate is kept in a static field so the native-callable thunk made from it
			// stays alive for as long as Java may call it.
			if (cb_addAttributeCertificates_Lorg_spongycastle_util_Store_ == null)
				cb_addAttributeCertificates_Lorg_spongycastle_util_Store_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddAttributeCertificates_Lorg_spongycastle_util_Store_);
			return cb_addAttributeCertificates_Lorg_spongycastle_util_Store_;
		}

		static void n_AddAttributeCertificates_Lorg_spongycastle_util_Store_ (IntPtr jnienv, IntPtr native__this, IntPtr native_attrStore)
		{
			// Java owns the references passed into a callback, so DoNotTransfer only wraps them
			// and never releases them. The null-forgiving operator only silences the compiler and
			// checks nothing.
			var __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Tsp.TimeStampTokenGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var attrStore = global::Java.Lang.Object.GetObject<Org.Spongycastle.Util.IStore> (native_attrStore, JniHandleOwnership.DoNotTransfer)!;
			__this.AddAttributeCertificates (attrStore);
		}
#pragma warning restore 0169

		static Delegate? cb_addCRLs_Lorg_spongycastle_util_Store_;
#pragma warning disable 0169
		static Delegate GetAddCRLs_Lorg_spongycastle_util_Store_Handler ()
		{
			if (cb_addCRLs_Lorg_spongycastle_util_Store_ == null)
				cb_addCRLs_Lorg_spongycastle_util_Store_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddCRLs_Lorg_spongycastle_util_Store_);
			return cb_addCRLs_Lorg_spongycastle_util_Store_;
		}

		static void n_AddCRLs_Lorg_spongycastle_util_Store_ (IntPtr jnienv, IntPtr native__this, IntPtr native_crlStore)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Tsp.TimeStampTokenGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var crlStore = global::Java.Lang.Object.GetObject<Org.Spongycastle.Util.IStore> (native_crlStore, JniHandleOwnership.DoNotTransfer)!;
			__this.AddCRLs (crlStore);
		}
#pragma warning restore 0169

		static Delegate? cb_addCertificates_Lorg_spongycastle_util_Store_;
#pragma warning disable 0169
		static Delegate GetAddCertificates_Lorg_spongycastle_util_Store_Handler ()
		{
			if (cb_addCertificates_Lorg_spongycastle_util_Store_ == null)
				cb_addCertificates_Lorg_spongycastle_util_Store_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddCertificates_Lorg_spongycastle_util_Store_);
			return cb_addCertificates_Lorg_spongycastle_util_Store_;
		}

		static void n_AddCertificates_Lorg_spongycastle_util_Store_ (IntPtr jnienv, IntPtr native__this, IntPtr native_certStore)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Tsp.TimeStampTokenGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var certStore = global::Java.Lang.Object.GetObject<Org.Spongycastle.Util.IStore> (native_certStore, JniHandleOwnership.DoNotTransfer)!;
			__this.AddCertificates (certStore);
		}
#pragma warning restore 0169

		static Delegate? cb_addOtherRevocationInfo_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Lorg_spongycastle_util_Store_;
#pragma warning disable 0169
		static Delegate GetAddOtherRevocationInfo_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Lorg_spongycastle_util_Store_Handler ()
		{
			if (cb_addOtherRevocationInfo_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Lorg_spongycastle_util_Store_ == null)
				cb_addOtherRevocationInfo_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Lorg_spongycastle_util_Store_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddOtherRevocationInfo_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Lorg_spongycastle_util_Store_);
			return cb_addOtherRevocationInfo_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Lorg_spongycastle_util_Store_;
		}

		static void n_AddOtherRevocationInfo_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Lorg_spongycastle_util_Store_ (IntPtr jnienv, IntPtr native__this, IntPtr native_otherRevocationInfoFormat, IntPtr native_otherRevocationInfos)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Tsp.TimeStampTokenGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var otherRevocationInfoFormat = global::Java.Lang.Object.GetObject<Org.Spongycastle.Asn1.ASN1ObjectIdentifier> (native_otherRevocationInfoFormat, JniHandleOwnership.DoNotTransfer)!;
			var otherRevocationInfos = global::Java.Lang.Object.GetObject<Org.Spongycastle.Util.IStore> (native_otherRevocationInfos, JniHandleOwnership.DoNotTransfer)!;
			__this.AddOtherRevocationInfo (otherRevocationInfoFormat, otherRevocationInfos);
		}
#pragma warning restore 0169

		static Delegate? cb_generate_Lorg_spongycastle_tsp_TimeStampRequest_Ljava_math_BigInteger_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetGenerate_Lorg_spongycastle_tsp_TimeStampRequest_Ljava_math_BigInteger_Ljava_util_Date_Handler ()
		{
			if (cb_generate_Lorg_spongycastle_tsp_TimeStampRequest_Ljava_math_BigInteger_Ljava_util_Date_ == null)
				cb_generate_Lorg_spongycastle_tsp_TimeStampRequest_Ljava_math_BigInteger_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Generate_Lorg_spongycastle_tsp_TimeStampRequest_Ljava_math_BigInteger_Ljava_util_Date_);
			return cb_generate_Lorg_spongycastle_tsp_TimeStampRequest_Ljava_math_BigInteger_Ljava_util_Date_;
		}

		/// <summary>
		/// This runs when Java calls generate on an instance whose managed type overrides Generate.
		/// The call is forwarded to the managed override.
		/// </summary>
		static IntPtr n_Generate_Lorg_spongycastle_tsp_TimeStampRequest_Ljava_math_BigInteger_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_serialNumber, IntPtr native_genTime)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Tsp.TimeStampTokenGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var request = global::Java.Lang.Object.GetObject<Org.Spongycastle.Tsp.TimeStampRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
			var serialNumber = global::Java.Lang.Object.GetObject<Java.Math.BigInteger> (native_serialNumber, JniHandleOwnership.DoNotTransfer)!;
			var genTime = global::Java.Lang.Object.GetObject<Java.Util.Date> (native_genTime, JniHandleOwnership.DoNotTransfer)!;
			// The token is handed back to Java as a fresh local reference. A null result becomes a
			// null reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Generate (request, serialNumber, genTime));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate? cb_setAccuracyMicros_I;
#pragma warning disable 0169
		static Delegate GetSetAccuracyMicros_IHandler ()
		{
			if (cb_setAccuracyMicros_I == null)
				cb_setAccuracyMicros_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAccuracyMicros_I);
			return cb_setAccuracyMicros_I;
		}

		static void n_SetAccuracyMicros_I (IntPtr jnienv, IntPtr native__this, int accuracyMicros)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Tsp.TimeStampTokenGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetAccuracyMicros (accuracyMicros);
		}
#pragma warning restore 0169

		static Delegate? cb_setAccuracyMillis_I;
#pragma warning disable 0169
		static Delegate GetSetAccuracyMillis_IHandler ()
		{
			if (cb_setAccuracyMillis_I == null)
				cb_setAccuracyMillis_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAccuracyMillis_I);
			return cb_setAccuracyMillis_I;
		}

		static void n_SetAccuracyMillis_I (IntPtr jnienv, IntPtr native__this, int accuracyMillis)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Tsp.TimeStampTokenGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetAccuracyMillis (accuracyMillis);
		}
#pragma warning restore 0169

		static Delegate? cb_setAccuracySeconds_I;
#pragma warning disable 0169
		static Delegate GetSetAccuracySeconds_IHandler ()
		{
			if (cb_setAccuracySeconds_I == null)
				cb_setAccuracySeconds_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAccuracySeconds_I);
			return cb_setAccuracySeconds_I;
		}

		static void n_SetAccuracySeconds_I (IntPtr jnienv, IntPtr native__this, int accuracySeconds)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Tsp.TimeStampTokenGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetAccuracySeconds (accuracySeconds);
		}
#pragma warning restore 0169

		static Delegate? cb_setOrdering_Z;
#pragma warning disable 0169
		static Delegate GetSetOrdering_ZHandler ()
		{
			if (cb_setOrdering_Z == null)
				cb_setOrdering_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetOrdering_Z);
			return cb_setOrdering_Z;
		}

		static void n_SetOrdering_Z (IntPtr jnienv, IntPtr native__this, bool ordering)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Tsp.TimeStampTokenGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOrdering (ordering);
		}
#pragma warning restore 0169

		static Delegate? cb_setTSA_Lorg_spongycastle_asn1_x509_GeneralName_;
#pragma warning disable 0169
		static Delegate GetSetTSA_Lorg_spongycastle_asn1_x509_GeneralName_Handler ()
		{
			if (cb_setTSA_Lorg_spongycastle_asn1_x509_GeneralName_ == null)
				cb_setTSA_Lorg_spongycastle_asn1_x509_GeneralName_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTSA_Lorg_spongycastle_asn1_x509_GeneralName_);
			return cb_setTSA_Lorg_spongycastle_asn1_x509_GeneralName_;
		}

		static void n_SetTSA_Lorg_spongycastle_asn1_x509_GeneralName_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tsa)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Tsp.TimeStampTokenGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The TSA name is the one argument in these callbacks wrapped without the
			// null-forgiving operator. A null GeneralName reaches SetTSA as null.
			var tsa = global::Java.Lang.Object.GetObject<Org.Spongycastle.Asn1.X509.GeneralName> (native_tsa, JniHandleOwnership.DoNotTransfer);
			__this.SetTSA (tsa);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Basic Constructor - set up the organization we claim to be and the instance of BouncyCastle we are using. </para>
		/// </summary>
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		/// <remarks>
		/// <para>Basic Constructor - set up the organization we claim to be and the instance of BouncyCastle we are using. </para>
		/// </remarks>
		/// <since version="Added in .NET for API level Unknown"/>
		[Register (".ctor", "(Lorg/spongycastle/cms/SignerInfoGenerator;Lorg/spongycastle/operator/DigestCalculator;Lorg/spongycastle/asn1/ASN1ObjectIdentifier;)V", "")]
		public unsafe TimeStampTokenGenerator (global::Org.Spongycastle.Cms.SignerInfoGenerator? signerInfoGen, global::Org.Spongycastle.Operator.IDigestCalculator? digestCalculator, global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier? tsaPolicy) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java peer is already attached when this object is being activated for an existing
			// Java instance. Creating a second one here would leave the first unreferenced, so the
			// constructor returns without calling Java.
			if (Handle != IntPtr.Zero)
				return;

			// This string must match the Java constructor's JNI descriptor exactly, or the lookup
			// fails at run time. The trailing V is the void return and Z a boolean.
			const string __id = "(Lorg/spongycastle/cms/SignerInfoGenerator;Lorg/spongycastle/operator/DigestCalculator;Lorg/spongycastle/asn1/ASN1ObjectIdentifier;)V";
			try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (signerInfoGen);
			// IDigestCalculator is an interface, so its handle is read through a cast to
			// Java.Lang.Object. An implementation that does not derive from it throws
			// InvalidCastException here. A null argument is passed to Java as a null reference.
			__args [1] = new JniArgumentValue ((digestCalculator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) digestCalculator).Handle);
			__args [2] = new JniArgumentValue (tsaPolicy);
			// Passing GetType() rather than this class lets a managed subclass get an instance of
			// its own registered Java class instead of the base class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// The handle must be set before FinishCreateInstance runs the Java constructor. If
			// that constructor calls a virtual method overridden in managed code, the call must
			// find this peer. TransferLocalRef hands the local reference over to the wrapper,
			// which then owns it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			// The argument handles were copied into __args as raw pointers. Keeping the wrappers
			// reachable until the call returns stops a collection from releasing the Java
			// references while Java still reads them.
			GC.KeepAlive (signerInfoGen);
			GC.KeepAlive (digestCalculator);
			GC.KeepAlive (tsaPolicy);
			}
		}

		/// <summary>
		/// <para>Create a generator with an issuerSerial field generated from the passed in certificate.</para>
		/// </summary>
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		/// <remarks>
		/// <para>Create a generator with an issuerSerial field generated from the passed in certificate. </para>
		/// </remarks>
		/// <since version="Added in .NET for API level Unknown"/>
		[Register (".ctor", "(Lorg/spongycastle/cms/SignerInfoGenerator;Lorg/spongycastle/operator/DigestCalculator;Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Z)V", "")]
		public unsafe TimeStampTokenGenerator (global::Org.Spongycastle.Cms.SignerInfoGenerator? signerInfoGen, global::Org.Spongycastle.Operator.IDigestCalculator? digestCalculator, global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier? tsaPolicy, bool isIssuerSerialIncluded) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lorg/spongycastle/cms/SignerInfoGenerator;Lorg/spongycastle/operator/DigestCalculator;Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Z)V";
			try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (signerInfoGen);
			__args [1] = new JniArgumentValue ((digestCalculator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) digestCalculator).Handle);
			__args [2] = new JniArgumentValue (tsaPolicy);
			// A bool is passed by value, so unlike the reference arguments it needs no
			// GC.KeepAlive below.
			__args [3] = new JniArgumentValue (isIssuerSerialIncluded);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			GC.KeepAlive (signerInfoGen);
			GC.KeepAlive (digestCalculator);
			GC.KeepAlive (tsaPolicy);
			}
		}

		/// <summary>
		/// <para>Add a store of precomputed signed attribute certificates to be included in the time stamp signed attributes.</para>
		/// </summary>
		/// <java-name>
		/// addAttributeCertificates
		/// </java-name>
		/// <remarks>
		/// <para>Add a store of precomputed signed attribute certificates to be included in the time stamp signed attributes. <para>The attribute certificates are gathered from a store</para></para>
		/// </remarks>
		/// <since version="Added in .NET for API level Unknown"/>
		[Register ("addAttributeCertificates", "(Lorg/spongycastle/util/Store;)V", "GetAddAttributeCertificates_Lorg_spongycastle_util_Store_Handler")]
		public unsafe virtual void AddAttributeCertificates (global::Org.Spongycastle.Util.IStore? attrStore)
		{
			const string __id = "addAttributeCertificates.(Lorg/spongycastle/util/Store;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Store arrives as an interface, so it goes through the same cast to
				// Java.Lang.Object as the digest calculator. A null store is passed to Java as
				// null.
				__args [0] = new JniArgumentValue ((attrStore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrStore).Handle);
				// For a managed subclass the call is made non-virtually against the Java method.
				// Otherwise calling base.AddAttributeCertificates from an override would dispatch
				// back into that override and recurse.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (attrStore);
			}
		}

		/// <summary>
		/// <para>Add a store of precomputed signed Certificate Revocation Lists to be included in the time stamp signed attributes.</para>
		/// </summary>
		/// <java-name>
		/// addCRLs
		/// </java-name>
		/// <remarks>
		/// <para>Add a store of precomputed signed Certificate Revocation Lists to be included in the time stamp signed attributes. <para>The CRLs are gathered from a Store</para></para>
		/// </remarks>
		/// <since version="Added in .NET for API level Unknown"/>
		[Register ("addCRLs", "(Lorg/spongycastle/util/Store;)V", "GetAddCRLs_Lorg_spongycastle_util_Store_Handler")]
		public unsafe virtual void AddCRLs (global::Org.Spongycastle.Util.IStore? crlStore)
		{
			const string __id = "addCRLs.(Lorg/spongycastle/util/Store;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((crlStore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) crlStore).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (crlStore);
			}
		}

		/// <summary>
		/// <para>Add a store of precomputed signed public key certificates to be included in the time stamp signed attributes.</para>
		/// </summary>
		/// <java-name>
		/// addCertificates
		/// </java-name>
		/// <remarks>
		/// <para>Add a store of precomputed signed public key certificates to be included in the time stamp signed attributes.<para>The certificates are gathered from a store</para></para>
		/// </remarks>
		/// <since version="Added in .NET for API level Unknown"/>
		[Register ("addCertificates", "(Lorg/spongycastle/util/Store;)V", "GetAddCertificates_Lorg_spongycastle_util_Store_Handler")]
		public unsafe virtual void AddCertificates (global::Org.Spongycastle.Util.IStore? certStore)
		{
			const string __id = "addCertificates.(Lorg/spongycastle/util/Store;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((certStore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) certStore).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (certStore);
			}
		}

		/// <summary>
		/// <para>Add a store of precomputed signed Other Revocation Info ( PKIX / CMP ) to be included in the time stamp signed attributes.</para>
		/// </summary>
		/// <java-name>
		/// addOtherRevocationInfo
		/// </java-name>
		/// <remarks>
		/// <para>Add a store of precomputed signed Other Revocation Info ( PKIX / CMP ) to be included in the time stamp signed attributes.<para>The OtherRevocationInfo are gathered from a store</para></para>
		/// </remarks>
		/// <since version="Added in .NET for API level Unknown"/>
		[Register ("addOtherRevocationInfo", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Lorg/spongycastle/util/Store;)V", "GetAddOtherRevocationInfo_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Lorg_spongycastle_util_Store_Handler")]
		public unsafe virtual void AddOtherRevocationInfo (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier? otherRevocationInfoFormat, global::Org.Spongycastle.Util.IStore? otherRevocationInfos)
		{
			const string __id = "addOtherRevocationInfo.(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Lorg/spongycastle/util/Store;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// ASN1ObjectIdentifier is a bound class, so it is passed directly. The store
				// beside it is an interface and needs the cast.
				__args [0] = new JniArgumentValue (otherRevocationInfoFormat);
				__args [1] = new JniArgumentValue ((otherRevocationInfos == null) ? IntPtr.Zero : ((global::Java.Lang.Object) otherRevocationInfos).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (otherRevocationInfoFormat);
				GC.KeepAlive (otherRevocationInfos);
			}
		}

		/// <summary>
		/// <para>Generate a TimeStampToken for the passed in request, using the given serial number and time of generation.</para>
		/// </summary>
		/// <java-name>
		/// generate
		/// </java-name>
		/// <remarks>
		/// <para>Generate a TimeStampToken for the passed in request, using the given serial number and time of generation.</para>
		/// </remarks>
		/// <since version="Added in .NET for API level Unknown"/>
		[Register ("generate", "(Lorg/spongycastle/tsp/TimeStampRequest;Ljava/math/BigInteger;Ljava/util/Date;)Lorg/spongycastle/tsp/TimeStampToken;", "GetGenerate_Lorg_spongycastle_tsp_TimeStampRequest_Ljava_math_BigInteger_Ljava_util_Date_Handler")]
		public unsafe virtual global::Org.Spongycastle.Tsp.TimeStampToken? Generate (global::Org.Spongycastle.Tsp.TimeStampRequest? request, global::Java.Math.BigInteger? serialNumber, global::Java.Util.Date? genTime)
		{
			// The descriptor includes the return type, TimeStampToken. If the Java signature
			// changes, the method lookup fails rather than returning a mismatched object.
			const string __id = "generate.(Lorg/spongycastle/tsp/TimeStampRequest;Ljava/math/BigInteger;Ljava/util/Date;)Lorg/spongycastle/tsp/TimeStampToken;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (request);
				__args [1] = new JniArgumentValue (serialNumber);
				__args [2] = new JniArgumentValue (genTime);
				// TransferLocalRef gives the wrapper ownership of the returned local reference. If
				// Java returns null, the result is null and no wrapper is created.
				global::Org.Spongycastle.Tsp.TimeStampToken? __result = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Tsp.TimeStampToken> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __result;
			} finally {
				// Request, serial number and generation time are all passed as raw handles. Each
				// wrapper must stay reachable until generate returns.
				GC.KeepAlive (request);
				GC.KeepAlive (serialNumber);
				GC.KeepAlive (genTime);
			}
		}

		/// <summary>
		/// <para>Method to set the accuracy in microseconds, OPTIONAL.</para>
		/// </summary>
		/// <java-name>
		/// setAccuracyMicros
		/// </java-name>
		[Register ("setAccuracyMicros", "(I)V", "GetSetAccuracyMicros_IHandler")]
		public unsafe virtual void SetAccuracyMicros (int accuracyMicros)
		{
			const string __id = "setAccuracyMicros.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is sent to Java unchanged, with no range or sign check on this side. The
				// units are microseconds, as the method name says.
				__args [0] = new JniArgumentValue (accuracyMicros);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// <para>Method to set the accuracy in milliseconds, OPTIONAL.</para>
		/// </summary>
		/// <java-name>
		/// setAccuracyMillis
		/// </java-name>
		[Register ("setAccuracyMillis", "(I)V", "GetSetAccuracyMillis_IHandler")]
		public unsafe virtual void SetAccuracyMillis (int accuracyMillis)
		{
			const string __id = "setAccuracyMillis.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The value is in milliseconds, separate from the microsecond and second setters.
				// It is forwarded unchanged.
				__args [0] = new JniArgumentValue (accuracyMillis);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// <para>Method to set the accuracy in seconds, OPTIONAL.</para>
		/// </summary>
		/// <java-name>
		/// setAccuracySeconds
		/// </java-name>
		[Register ("setAccuracySeconds", "(I)V", "GetSetAccuracySeconds_IHandler")]
		public unsafe virtual void SetAccuracySeconds (int accuracySeconds)
		{
			const string __id = "setAccuracySeconds.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The value is in whole seconds and is forwarded unchanged to Java.
				__args [0] = new JniArgumentValue (accuracySeconds);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// <para>Method to set the ordering of generated timestamps - default is false, OPTIONAL.</para>
		/// </summary>
		/// <java-name>
		/// setOrdering
		/// </java-name>
		[Register ("setOrdering", "(Z)V", "GetSetOrdering_ZHandler")]
		public unsafe virtual void SetOrdering (bool ordering)
		{
			const string __id = "setOrdering.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The flag is passed by value. The Java side keeps it for tokens generated after
				// this call.
				__args [0] = new JniArgumentValue (ordering);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// <para>Method to set the time stamp authority name to put in the token, OPTIONAL.</para>
		/// </summary>
		/// <java-name>
		/// setTSA
		/// </java-name>
		[Register ("setTSA", "(Lorg/spongycastle/asn1/x509/GeneralName;)V", "GetSetTSA_Lorg_spongycastle_asn1_x509_GeneralName_Handler")]
		public unsafe virtual void SetTSA (global::Org.Spongycastle.Asn1.X509.GeneralName? tsa)
		{
			const string __id = "setTSA.(Lorg/spongycastle/asn1/x509/GeneralName;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null tsa is passed through to Java as a null reference.
				__args [0] = new JniArgumentValue (tsa);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (tsa);
			}
		}
	}
}
