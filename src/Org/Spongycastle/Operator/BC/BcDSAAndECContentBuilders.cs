/*
 * Wraps three Java builder classes from the org.spongycastle.operator.bc package so .NET code can
 * construct them and call their protected signer and key hooks through JNI. Each public
 * constructor creates a matching Java object and binds it to the wrapper. Each protected override
 * packs its arguments as JNI handles and invokes the Java method through the class's shared
 * _members table. In the other direction, a lazily cached delegate and a static n_ entry point per
 * override let calls made on the Java side reach the managed override, so a .NET subclass can
 * replace it. Null arguments cross as a zero handle, and every argument wrapper is kept alive
 * until its call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Operator.BC {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcDSAContentSignerBuilder']"
	[Register ("org/spongycastle/operator/bc/BcDSAContentSignerBuilder", DoNotGenerateAcw=true)]
	public class BcDSAContentSignerBuilder : global::Org.Spongycastle.Operator.BC.BcContentSignerBuilder {
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcDSAContentSignerBuilder']/constructor[@name='BcDSAContentSignerBuilder' and count(parameter)=2 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier']]"
		[Register (".ctor", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)V", "")]
		public unsafe BcDSAContentSignerBuilder (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier sigAlgId, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier digAlgId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI constructor signature with two AlgorithmIdentifier parameters and a void return;
			// it must match the Register attribute above so the right Java constructor is chosen.
			const string __id = "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)V";

			// A non-zero handle means a Java peer is already bound by another construction path,
			// so this returns instead of creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Two stack slots, one per constructor parameter, in Java parameter order; a null
			// argument becomes IntPtr.Zero, which Java receives as null.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((sigAlgId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sigAlgId).Handle);
			__args [1] = new JniArgumentValue ((digAlgId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) digAlgId).Handle);
			// Passing GetType() rather than this class lets a managed subclass get a Java object
			// of its own registered type; the result is a local reference.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// The handle is bound between the start and finish steps, so the wrapper is attached
			// to the Java object before construction completes; TransferLocalRef makes the wrapper
			// take over the local reference returned by StartCreateInstance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps both argument wrappers reachable until here, so neither can be collected and
			// release its Java reference while the constructor call still uses the raw handles
			// copied into __args.
			global::System.GC.KeepAlive (sigAlgId);
			global::System.GC.KeepAlive (digAlgId);
		}

		/// <summary>
		/// Cached native-callable delegate for createSigner; it stays null until the handler below
		/// is first asked for it, then is reused.
		/// </summary>
		static Delegate? cb_createSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on CreateSigner, so the runtime calls it to get the
		/// function Java invokes when createSigner reaches a managed object; it builds the delegate
		/// on the first call and returns the cached one afterwards.
		/// </summary>
		static Delegate GetCreateSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler ()
		{
			if (cb_createSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ == null)
				cb_createSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_);
			return cb_createSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
		}

		/// <summary>
		/// Entry point reached from Java: jnienv is the JNI environment, native__this the Java
		/// receiver, and the other two handles the AlgorithmIdentifier arguments; it returns a JNI
		/// handle to the created Signer.
		/// </summary>
		static IntPtr n_CreateSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sigAlgId, IntPtr native_digAlgId)
		{
			// DoNotTransfer borrows the caller's references instead of taking them over, since
			// Java still owns them; the ! asserts that the receiver always maps to a managed
			// instance.
			var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.BC.BcDSAContentSignerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? sigAlgId = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_sigAlgId, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? digAlgId = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_digAlgId, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual CreateSigner, so a managed override wins; ToLocalJniHandle turns
			// the returned wrapper into a fresh local reference that Java receives as the method's
			// result.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateSigner (sigAlgId, digAlgId));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcDSAContentSignerBuilder']/method[@name='createSigner' and count(parameter)=2 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier']]"
		[Register ("createSigner", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Lorg/spongycastle/crypto/Signer;", "GetCreateSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler")]
		protected override unsafe global::Org.Spongycastle.Crypto.ISigner? CreateSigner (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? sigAlgId, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? digAlgId)
		{
			// Method name and JNI signature joined by a dot, the key _members uses to find the
			// Java method.
			const string __id = "createSigner.(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Lorg/spongycastle/crypto/Signer;";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((sigAlgId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sigAlgId).Handle);
			__args [1] = new JniArgumentValue ((digAlgId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) digAlgId).Handle);
			// Dispatches createSigner on the bound Java object with the packed handles; the
			// returned local reference is wrapped on the next line.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef lets the ISigner wrapper own that reference; the declared return
			// type allows null.
			var __r = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.ISigner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (sigAlgId);
			global::System.GC.KeepAlive (digAlgId);
			return __r;
		}

		/// <summary>
		/// Shared JNI binding for this class: maps the Java class name to this managed type and
		/// resolves the constructor and methods that every member here names by signature string.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/operator/bc/BcDSAContentSignerBuilder", typeof (BcDSAContentSignerBuilder));

		/// <summary>
		/// Hides the inherited class_ref so code in this assembly gets the Java class of
		/// BcDSAContentSignerBuilder rather than that of its base.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's table rather than the base's, so inherited invocation helpers
		/// resolve methods against BcDSAContentSignerBuilder.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this class's own Java class and managed type to
		/// the base Java.Lang.Object machinery.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a new Java object; transfer says
		/// whether the wrapper takes over that reference, and the runtime uses this form when it
		/// needs a managed peer for an object Java already has.
		/// </summary>
		protected BcDSAContentSignerBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcDSAContentVerifierProviderBuilder']"
	[Register ("org/spongycastle/operator/bc/BcDSAContentVerifierProviderBuilder", DoNotGenerateAcw=true)]
	public class BcDSAContentVerifierProviderBuilder : global::Org.Spongycastle.Operator.BC.BcContentVerifierProviderBuilder {
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcDSAContentVerifierProviderBuilder']/constructor[@name='BcDSAContentVerifierProviderBuilder' and count(parameter)=1 and parameter[1][@type='org.spongycastle.operator.DigestAlgorithmIdentifierFinder']]"
		[Register (".ctor", "(Lorg/spongycastle/operator/DigestAlgorithmIdentifierFinder;)V", "")]
		public unsafe BcDSAContentVerifierProviderBuilder (IDigestAlgorithmIdentifierFinder? digestAlgorithmFinder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Signature of the Java constructor that takes one DigestAlgorithmIdentifierFinder.
			const string __id = "(Lorg/spongycastle/operator/DigestAlgorithmIdentifierFinder;)V";

			// Same early return as the signer builders: an already bound handle means no new Java
			// object is made.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [1];
			// The finder is an interface type, so it is cast to Java.Lang.Object to reach its
			// handle; null is sent to Java as a zero handle.
			__args [0] = new JniArgumentValue ((digestAlgorithmFinder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) digestAlgorithmFinder).Handle);
			// Creates the Java object for the runtime type and binds its handle before finishing
			// construction, the same order as the other constructors in this file.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Holds the finder wrapper alive past the constructor call that used its raw handle.
			global::System.GC.KeepAlive (digestAlgorithmFinder);
		}

		/// <summary>
		/// Delegate cache for the one-argument createSigner; it is a separate field from the signer
		/// builders' because the Java signature and delegate shape differ (three IntPtr inputs
		/// here, four there).
		/// </summary>
		static Delegate? cb_createSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
#pragma warning disable 0169
		static Delegate GetCreateSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler ()
		{
			if (cb_createSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ == null)
				cb_createSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_);
			return cb_createSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
		}

		/// <summary>
		/// Java-side entry for createSigner(AlgorithmIdentifier); the receiver and the single
		/// sigAlgId handle are borrowed, not owned.
		/// </summary>
		static IntPtr n_CreateSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sigAlgId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.BC.BcDSAContentVerifierProviderBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? sigAlgId = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_sigAlgId, JniHandleOwnership.DoNotTransfer);
			// Virtual call so a managed override supplies the signer; its wrapper goes back to
			// Java as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateSigner (sigAlgId));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcDSAContentVerifierProviderBuilder']/method[@name='createSigner' and count(parameter)=1 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier']]"
		[Register ("createSigner", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Lorg/spongycastle/crypto/Signer;", "GetCreateSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler")]
		protected override unsafe global::Org.Spongycastle.Crypto.ISigner? CreateSigner (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? sigAlgId)
		{
			// Only the signature algorithm is passed; unlike the signer builders, this override
			// receives no digest identifier.
			const string __id = "createSigner.(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Lorg/spongycastle/crypto/Signer;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((sigAlgId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sigAlgId).Handle);
			// Java virtual dispatch of createSigner on the bound object with one packed argument.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __r = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.ISigner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (sigAlgId);
			return __r;
		}

		/// <summary>
		/// Delegate cache for extractKeyParameters, filled on the first handler request and reused
		/// afterwards.
		/// </summary>
		static Delegate? cb_extractKeyParameters_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_;
#pragma warning disable 0169
		static Delegate GetExtractKeyParameters_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Handler ()
		{
			if (cb_extractKeyParameters_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_ == null)
				cb_extractKeyParameters_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ExtractKeyParameters_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_);
			return cb_extractKeyParameters_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_;
		}

		/// <summary>
		/// Entry reached from Java when extractKeyParameters runs on a managed peer; the
		/// SubjectPublicKeyInfo handle is borrowed for the call.
		/// </summary>
		static IntPtr n_ExtractKeyParameters_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_publicKeyInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.BC.BcDSAContentVerifierProviderBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo? publicKeyInfo = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo> (native_publicKeyInfo, JniHandleOwnership.DoNotTransfer);
			// Result is the AsymmetricKeyParameter from the virtual ExtractKeyParameters, handed
			// back as a local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ExtractKeyParameters (publicKeyInfo));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcDSAContentVerifierProviderBuilder']/method[@name='extractKeyParameters' and count(parameter)=1 and parameter[1][@type='org.spongycastle.asn1.x509.SubjectPublicKeyInfo']]"
		[Register ("extractKeyParameters", "(Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;)Lorg/spongycastle/crypto/params/AsymmetricKeyParameter;", "GetExtractKeyParameters_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Handler")]
		protected override unsafe global::Org.Spongycastle.Crypto.Params.AsymmetricKeyParameter? ExtractKeyParameters (global::Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo? publicKeyInfo)
		{
			// Takes a SubjectPublicKeyInfo and returns an AsymmetricKeyParameter; this signature
			// must match the Java declaration exactly or the method lookup fails.
			const string __id = "extractKeyParameters.(Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;)Lorg/spongycastle/crypto/params/AsymmetricKeyParameter;";
			var __args = stackalloc JniArgumentValue [1];
			// A null publicKeyInfo is sent as a zero handle.
			__args [0] = new JniArgumentValue ((publicKeyInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) publicKeyInfo).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned local reference becomes owned by the AsymmetricKeyParameter wrapper.
			var __r = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Params.AsymmetricKeyParameter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (publicKeyInfo);
			return __r;
		}

		/// <summary>
		/// Binding table for BcDSAContentVerifierProviderBuilder, used by its constructor, both
		/// overrides and the properties below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/operator/bc/BcDSAContentVerifierProviderBuilder", typeof (BcDSAContentVerifierProviderBuilder));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// This property and the two threshold properties point inherited helpers at this class's
		/// Java class and table rather than at BcContentVerifierProviderBuilder's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation form: adopts an existing Java reference according to transfer instead of
		/// creating an object.
		/// </summary>
		protected BcDSAContentVerifierProviderBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcECContentSignerBuilder']"
	[Register ("org/spongycastle/operator/bc/BcECContentSignerBuilder", DoNotGenerateAcw=true)]
	public class BcECContentSignerBuilder : global::Org.Spongycastle.Operator.BC.BcContentSignerBuilder {
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcECContentSignerBuilder']/constructor[@name='BcECContentSignerBuilder' and count(parameter)=2 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier']]"
		[Register (".ctor", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)V", "")]
		public unsafe BcECContentSignerBuilder (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier sigAlgId, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier digAlgId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same two-identifier constructor signature as the DSA signer builder; only the Java
			// class named in _members differs.
			const string __id = "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)V";

			// Skips creation when a Java peer is already bound.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((sigAlgId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sigAlgId).Handle);
			__args [1] = new JniArgumentValue ((digAlgId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) digAlgId).Handle);
			// Creates the Java BcECContentSignerBuilder, or the Java type of a managed subclass,
			// then binds and finishes it as the DSA builder does.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Both identifiers stay reachable until the Java constructor has returned.
			global::System.GC.KeepAlive (sigAlgId);
			global::System.GC.KeepAlive (digAlgId);
		}

		/// <summary>
		/// Delegate cache for this class's createSigner callback; it is a separate static from the
		/// DSA builder's because each class registers its own handler.
		/// </summary>
		static Delegate? cb_createSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
#pragma warning disable 0169
		static Delegate GetCreateSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler ()
		{
			if (cb_createSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ == null)
				cb_createSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_);
			return cb_createSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
		}

		/// <summary>
		/// Java-to-managed entry for createSigner on an EC builder; the receiver and both
		/// identifiers are borrowed references.
		/// </summary>
		static IntPtr n_CreateSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sigAlgId, IntPtr native_digAlgId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.BC.BcECContentSignerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? sigAlgId = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_sigAlgId, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? digAlgId = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_digAlgId, JniHandleOwnership.DoNotTransfer);
			// The virtual call lets a managed subclass supply its own signer.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateSigner (sigAlgId, digAlgId));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcECContentSignerBuilder']/method[@name='createSigner' and count(parameter)=2 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier']]"
		[Register ("createSigner", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Lorg/spongycastle/crypto/Signer;", "GetCreateSigner_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler")]
		protected override unsafe global::Org.Spongycastle.Crypto.ISigner? CreateSigner (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? sigAlgId, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? digAlgId)
		{
			const string __id = "createSigner.(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Lorg/spongycastle/crypto/Signer;";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((sigAlgId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sigAlgId).Handle);
			__args [1] = new JniArgumentValue ((digAlgId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) digAlgId).Handle);
			// Invokes the Java createSigner of the bound EC builder with both identifiers, null
			// ones sent as zero handles.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The wrapper takes ownership of the returned local reference.
			var __r = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.ISigner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (sigAlgId);
			global::System.GC.KeepAlive (digAlgId);
			return __r;
		}

		/// <summary>
		/// Binding table for BcECContentSignerBuilder; every JNI lookup in this class goes through
		/// it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/operator/bc/BcECContentSignerBuilder", typeof (BcECContentSignerBuilder));

		/// <summary>
		/// Hides the base class_ref with this class's own Java class.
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
		/// Reports the EC builder's own Java class, and below its managed type, instead of the base
		/// builder's.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, taking it over or not as transfer says.
		/// </summary>
		protected BcECContentSignerBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
