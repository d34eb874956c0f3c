/*
 * Wraps a Java CMS signed-data parser object in a managed class so C# code can build one and read
 * its parts through JNI. Each constructor turns its managed arguments into JNI handles, asks the
 * Java side to create the instance, and binds the resulting reference to this object. Each
 * property getter calls the matching Java getter by name and JNI signature, then wraps the
 * returned reference. The static n_ methods are the entry points Java uses to reach these getters
 * on a managed subclass, and each Get...Handler lazily wraps one in a cached delegate. Two static
 * methods rewrite a signed-data stream with replaced certificates and CRLs or replaced signers.
 * Every call resolves its class and method IDs through the shared _members table.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Cms
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='CMSSignedDataParser']"
	[global::Android.Runtime.Register ("org/spongycastle/cms/CMSSignedDataParser", DoNotGenerateAcw=true)]
	public class CMSSignedDataParser : global::Org.Spongycastle.Cms.CMSContentInfoParser {
		/// <summary>
		/// JNI member table for this type, keyed by the Java class name; every constructor, getter
		/// and static call below looks up and caches its method IDs here, and class_ref,
		/// ThresholdClass and ThresholdType all read from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cms/CMSSignedDataParser", typeof (CMSSignedDataParser));

		/// <summary>
		/// Hides the base class's class_ref with `new`, so code using this type gets the handle of
		/// this Java class rather than the parent's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base binding machinery at this class's member table, so inherited helpers
		/// resolve methods against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base object code which Java class and managed
		/// type this level of the hierarchy represents.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes
		/// ownership of javaReference or leaves the caller's reference alone.
		/// </summary>
		protected CMSSignedDataParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='CMSSignedDataParser']/constructor[@name='CMSSignedDataParser' and count(parameter)=2 and parameter[1][@type='org.spongycastle.operator.DigestCalculatorProvider'] and parameter[2][@type='byte[]']]"
		[Register (".ctor", "(Lorg/spongycastle/operator/DigestCalculatorProvider;[B)V", "")]
		public unsafe CMSSignedDataParser (global::Org.Spongycastle.Operator.IDigestCalculatorProvider? digestCalculatorProvider, byte[]? sigBlock) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already attached, for example when the object was
			// activated from an existing reference, so a second Java instance is not created.
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed bytes into a new Java byte[] local reference, because JNI cannot
			// pass a managed array directly.
			var __sigBlock = global::Android.Runtime.JNIEnv.NewArray (sigBlock);
			try {
				// Argument slots on the stack, in the same order as the JNI constructor signature;
				// they stay valid only for this method's frame.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null provider is passed as a null Java reference. Otherwise the cast to
				// Java.Lang.Object throws InvalidCastException if the implementation is not a
				// Java-backed object.
				__args [0] = new JniArgumentValue ((digestCalculatorProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) digestCalculatorProvider).Handle);
				__args [1] = new JniArgumentValue (__sigBlock);
				// GetType() is passed so that a managed subclass gets a Java instance of its own
				// class rather than of the base class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/spongycastle/operator/DigestCalculatorProvider;[B)V", GetType (), __args);
				// Binds the new Java object to this wrapper and takes over its local reference.
				// This happens between the start and finish calls, so the wrapper is already bound
				// when the Java constructor runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same signature and arguments on the object
				// just bound to this wrapper.
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/spongycastle/operator/DigestCalculatorProvider;[B)V", this, __args);
			} finally {
				// Copies the Java array back into sigBlock, so any change the Java constructor
				// made to the bytes is seen by the caller, and then frees the temporary array.
				// When sigBlock is null no array copy is attempted.
				if (sigBlock != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__sigBlock, sigBlock);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__sigBlock);
				}
				// Keeps the managed arguments reachable until after the JNI call, so their Java
				// peers cannot be collected while only raw handles refer to them.
				global::System.GC.KeepAlive (digestCalculatorProvider);
				global::System.GC.KeepAlive (sigBlock);
			}
		}		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='CMSSignedDataParser']/constructor[@name='CMSSignedDataParser' and count(parameter)=2 and parameter[1][@type='org.spongycastle.operator.DigestCalculatorProvider'] and parameter[2][@type='java.io.InputStream']]"
		[Register (".ctor", "(Lorg/spongycastle/operator/DigestCalculatorProvider;Ljava/io/InputStream;)V", "")]
		public unsafe CMSSignedDataParser (global::Org.Spongycastle.Operator.IDigestCalculatorProvider? digestCalculatorProvider, global::System.IO.Stream? sigData) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Wraps the managed Stream as a java.io.InputStream and returns a local reference to
			// that wrapper. Reads by the Java parser then pull bytes from sigData.
			var __sigData = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (sigData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((digestCalculatorProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) digestCalculatorProvider).Handle);
				__args [1] = new JniArgumentValue (__sigData);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/spongycastle/operator/DigestCalculatorProvider;Ljava/io/InputStream;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/spongycastle/operator/DigestCalculatorProvider;Ljava/io/InputStream;)V", this, __args);
			} finally {
				// Drops only this method's local reference to the stream wrapper, even when
				// construction throws; a reference the Java object kept for itself is unaffected.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__sigData);
				global::System.GC.KeepAlive (digestCalculatorProvider);
				global::System.GC.KeepAlive (sigData);
			}
		}		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='CMSSignedDataParser']/constructor[@name='CMSSignedDataParser' and count(parameter)=3 and parameter[1][@type='org.spongycastle.operator.DigestCalculatorProvider'] and parameter[2][@type='org.spongycastle.cms.CMSTypedStream'] and parameter[3][@type='byte[]']]"
		[Register (".ctor", "(Lorg/spongycastle/operator/DigestCalculatorProvider;Lorg/spongycastle/cms/CMSTypedStream;[B)V", "")]
		public unsafe CMSSignedDataParser (global::Org.Spongycastle.Operator.IDigestCalculatorProvider? digestCalculatorProvider, global::Org.Spongycastle.Cms.CMSTypedStream? signedContent, byte[]? sigBlock) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same construction sequence as the byte[] form, but with a third argument: the signed
			// content is passed separately as a CMSTypedStream.
			if (Handle != IntPtr.Zero)
				return;

			var __sigBlock = global::Android.Runtime.JNIEnv.NewArray (sigBlock);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((digestCalculatorProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) digestCalculatorProvider).Handle);
				// A null signedContent is passed as a null Java reference; a non-null one must be
				// a Java-backed object for the cast to succeed.
				__args [1] = new JniArgumentValue ((signedContent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) signedContent).Handle);
				__args [2] = new JniArgumentValue (__sigBlock);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/spongycastle/operator/DigestCalculatorProvider;Lorg/spongycastle/cms/CMSTypedStream;[B)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/spongycastle/operator/DigestCalculatorProvider;Lorg/spongycastle/cms/CMSTypedStream;[B)V", this, __args);
			} finally {
				// Copies the array back and releases it, as in the two-argument byte[]
				// constructor; skipped when sigBlock is null.
				if (sigBlock != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__sigBlock, sigBlock);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__sigBlock);
				}
				global::System.GC.KeepAlive (digestCalculatorProvider);
				global::System.GC.KeepAlive (signedContent);
				global::System.GC.KeepAlive (sigBlock);
			}
		}		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='CMSSignedDataParser']/constructor[@name='CMSSignedDataParser' and count(parameter)=3 and parameter[1][@type='org.spongycastle.operator.DigestCalculatorProvider'] and parameter[2][@type='org.spongycastle.cms.CMSTypedStream'] and parameter[3][@type='java.io.InputStream']]"
		[Register (".ctor", "(Lorg/spongycastle/operator/DigestCalculatorProvider;Lorg/spongycastle/cms/CMSTypedStream;Ljava/io/InputStream;)V", "")]
		public unsafe CMSSignedDataParser (global::Org.Spongycastle.Operator.IDigestCalculatorProvider? digestCalculatorProvider, global::Org.Spongycastle.Cms.CMSTypedStream? signedContent, global::System.IO.Stream? sigData) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stream form of the three-argument constructor; it follows the same start, bind,
			// finish order as the other constructors.
			if (Handle != IntPtr.Zero)
				return;

			var __sigData = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (sigData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((digestCalculatorProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) digestCalculatorProvider).Handle);
				__args [1] = new JniArgumentValue ((signedContent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) signedContent).Handle);
				__args [2] = new JniArgumentValue (__sigData);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/spongycastle/operator/DigestCalculatorProvider;Lorg/spongycastle/cms/CMSTypedStream;Ljava/io/InputStream;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/spongycastle/operator/DigestCalculatorProvider;Lorg/spongycastle/cms/CMSTypedStream;Ljava/io/InputStream;)V", this, __args);
			} finally {
				// Releases the local reference to the stream wrapper whether or not the Java
				// constructor succeeded.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__sigData);
				global::System.GC.KeepAlive (digestCalculatorProvider);
				global::System.GC.KeepAlive (signedContent);
				global::System.GC.KeepAlive (sigData);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed callback; it stays null until the handler is
		/// first requested.
		/// </summary>
		static Delegate? cb_getAttributeCertificates;

		/// <summary>
		/// Named in the Register attribute on the AttributeCertificates getter, so the runtime
		/// calls this to get the native callback when a managed subclass is bound to Java.
		/// </summary>
		static Delegate GetGetAttributeCertificatesHandler ()
		{
			// Created only while the field is null, so later requests reuse the same delegate.
			if (cb_getAttributeCertificates is null)
				cb_getAttributeCertificates = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAttributeCertificates);
			return cb_getAttributeCertificates;
		}

		/// <summary>
		/// Resolves the managed wrapper for native__this without taking ownership of that
		/// reference, reads the virtual property so a managed override is honoured, and returns a
		/// new local reference to the result for Java.
		/// </summary>
		static IntPtr n_GetAttributeCertificates (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Cms.CMSSignedDataParser __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.CMSSignedDataParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AttributeCertificates);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='CMSSignedDataParser']/method[@name='getAttributeCertificates' and count(parameter)=0]"
		public virtual unsafe global::Org.Spongycastle.Util.IStore? AttributeCertificates {
			// Links this getter to the Java method name and signature, and names the handler used
			// when Java calls the method on a managed subclass.
			[Register ("getAttributeCertificates", "()Lorg/spongycastle/util/Store;", "GetGetAttributeCertificatesHandler")]
			get {
				// The method name joined with its JNI signature; this string is the key _members
				// uses to find and cache the Java method ID.
				const string __id = "getAttributeCertificates.()Lorg/spongycastle/util/Store;";
				// Virtual invocation, so a Java-side override of getAttributeCertificates is the
				// one that runs; null means no arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes ownership of the returned local reference and wraps it as IStore; a null
				// Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Util.IStore> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getCRLs;

		static Delegate GetGetCRLsHandler ()
		{
			if (cb_getCRLs is null)
				cb_getCRLs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCRLs);
			return cb_getCRLs;
		}

		/// <summary>
		/// Same callback pattern as n_GetAttributeCertificates, but it forwards to the CRLs
		/// property.
		/// </summary>
		static IntPtr n_GetCRLs (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Cms.CMSSignedDataParser __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.CMSSignedDataParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CRLs);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='CMSSignedDataParser']/method[@name='getCRLs' and count(parameter)=0]"
		public virtual unsafe global::Org.Spongycastle.Util.IStore? CRLs {
			[Register ("getCRLs", "()Lorg/spongycastle/util/Store;", "GetGetCRLsHandler")]
			get {
				const string __id = "getCRLs.()Lorg/spongycastle/util/Store;";
				// Calls getCRLs on the Java object; the store comes back through the same
				// ownership transfer as the other getters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Util.IStore> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getCertificates;

		static Delegate GetGetCertificatesHandler ()
		{
			if (cb_getCertificates is null)
				cb_getCertificates = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCertificates);
			return cb_getCertificates;
		}

		/// <summary>
		/// Java entry point for getCertificates on a managed subclass; it returns a new local
		/// reference to whatever the managed property yields.
		/// </summary>
		static IntPtr n_GetCertificates (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Cms.CMSSignedDataParser __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.CMSSignedDataParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Certificates);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='CMSSignedDataParser']/method[@name='getCertificates' and count(parameter)=0]"
		public virtual unsafe global::Org.Spongycastle.Util.IStore? Certificates {
			[Register ("getCertificates", "()Lorg/spongycastle/util/Store;", "GetGetCertificatesHandler")]
			get {
				const string __id = "getCertificates.()Lorg/spongycastle/util/Store;";
				// Calls getCertificates virtually, and the wrapper below takes over the returned
				// local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Util.IStore> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getDigestAlgorithmIDs;

		static Delegate GetGetDigestAlgorithmIDsHandler ()
		{
			if (cb_getDigestAlgorithmIDs is null)
				cb_getDigestAlgorithmIDs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDigestAlgorithmIDs);
			return cb_getDigestAlgorithmIDs;
		}

		static IntPtr n_GetDigestAlgorithmIDs (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Cms.CMSSignedDataParser __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.CMSSignedDataParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed collection into a java.util.Set local reference, because the
			// Java signature of this method returns Set.
			return global::Android.Runtime.JavaSet<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier>.ToLocalJniHandle (__this.DigestAlgorithmIDs);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='CMSSignedDataParser']/method[@name='getDigestAlgorithmIDs' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier>? DigestAlgorithmIDs {
			// The Java method returns java.util.Set, which is exposed here as an ICollection of
			// AlgorithmIdentifier.
			[Register ("getDigestAlgorithmIDs", "()Ljava/util/Set;", "GetGetDigestAlgorithmIDsHandler")]
			get {
				const string __id = "getDigestAlgorithmIDs.()Ljava/util/Set;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Java Set in a managed collection view and takes ownership of
				// its local reference; the elements stay Java objects wrapped as
				// AlgorithmIdentifier.
				return global::Android.Runtime.JavaSet<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getSignedContent;

		static Delegate GetGetSignedContentHandler ()
		{
			if (cb_getSignedContent is null)
				cb_getSignedContent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSignedContent);
			return cb_getSignedContent;
		}

		static IntPtr n_GetSignedContent (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Cms.CMSSignedDataParser __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.CMSSignedDataParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands the managed CMSTypedStream back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.SignedContent);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='CMSSignedDataParser']/method[@name='getSignedContent' and count(parameter)=0]"
		public virtual unsafe global::Org.Spongycastle.Cms.CMSTypedStream? SignedContent {
			[Register ("getSignedContent", "()Lorg/spongycastle/cms/CMSTypedStream;", "GetGetSignedContentHandler")]
			get {
				const string __id = "getSignedContent.()Lorg/spongycastle/cms/CMSTypedStream;";
				// Calls getSignedContent virtually, so the content stream comes from whichever
				// class the Java object actually is.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.CMSTypedStream> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getSignedContentTypeOID;

		static Delegate GetGetSignedContentTypeOIDHandler ()
		{
			if (cb_getSignedContentTypeOID is null)
				cb_getSignedContentTypeOID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSignedContentTypeOID);
			return cb_getSignedContentTypeOID;
		}

		static IntPtr n_GetSignedContentTypeOID (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Cms.CMSSignedDataParser __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.CMSSignedDataParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the managed string into a new Java string and returns its local reference.
			return JNIEnv.NewString (__this.SignedContentTypeOID);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='CMSSignedDataParser']/method[@name='getSignedContentTypeOID' and count(parameter)=0]"
		public virtual unsafe string? SignedContentTypeOID {
			[Register ("getSignedContentTypeOID", "()Ljava/lang/String;", "GetGetSignedContentTypeOIDHandler")]
			get {
				const string __id = "getSignedContentTypeOID.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java string into a managed string and releases the returned local
				// reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getSignerInfos;

		static Delegate GetGetSignerInfosHandler ()
		{
			if (cb_getSignerInfos is null)
				cb_getSignerInfos = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSignerInfos);
			return cb_getSignerInfos;
		}

		static IntPtr n_GetSignerInfos (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Cms.CMSSignedDataParser __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.CMSSignedDataParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed SignerInformationStore to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.SignerInfos);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='CMSSignedDataParser']/method[@name='getSignerInfos' and count(parameter)=0]"
		public virtual unsafe global::Org.Spongycastle.Cms.SignerInformationStore? SignerInfos {
			[Register ("getSignerInfos", "()Lorg/spongycastle/cms/SignerInformationStore;", "GetGetSignerInfosHandler")]
			get {
				const string __id = "getSignerInfos.()Lorg/spongycastle/cms/SignerInformationStore;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes ownership of the returned reference and wraps it as
				// SignerInformationStore.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerInformationStore> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVersion;

		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion is null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVersion);
			return cb_getVersion;
		}

		static int n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Cms.CMSSignedDataParser __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.CMSSignedDataParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The version is a primitive int, so it goes back to Java directly with no handle
			// conversion.
			return __this.Version;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='CMSSignedDataParser']/method[@name='getVersion' and count(parameter)=0]"
		public virtual unsafe int Version {
			[Register ("getVersion", "()I", "GetGetVersionHandler")]
			get {
				const string __id = "getVersion.()I";
				// Uses the Int32 invoke variant, which returns the value itself rather than a
				// reference that needs wrapping.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getOtherRevocationInfo_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_;

		static Delegate GetGetOtherRevocationInfo_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Handler ()
		{
			if (cb_getOtherRevocationInfo_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ is null)
				cb_getOtherRevocationInfo_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetOtherRevocationInfo_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_);
			return cb_getOtherRevocationInfo_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_;
		}

		static IntPtr n_GetOtherRevocationInfo_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_otherRevocationInfoFormat)
		{
			global::Org.Spongycastle.Cms.CMSSignedDataParser __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.CMSSignedDataParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java argument without taking ownership, because that local reference
			// belongs to the JNI caller.
			global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier? otherRevocationInfoFormat = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier> (native_otherRevocationInfoFormat, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual managed method, so a managed override receives the format
			// identifier, and returns its store to Java as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetOtherRevocationInfo (otherRevocationInfoFormat));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='CMSSignedDataParser']/method[@name='getOtherRevocationInfo' and count(parameter)=1 and parameter[1][@type='org.spongycastle.asn1.ASN1ObjectIdentifier']]"
		[Register ("getOtherRevocationInfo", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;)Lorg/spongycastle/util/Store;", "GetGetOtherRevocationInfo_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Handler")]
		public virtual unsafe global::Org.Spongycastle.Util.IStore? GetOtherRevocationInfo (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier? otherRevocationInfoFormat)
		{
			const string __id = "getOtherRevocationInfo.(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;)Lorg/spongycastle/util/Store;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null format identifier is passed to Java as a null reference.
			__args [0] = new JniArgumentValue ((otherRevocationInfoFormat == null) ? IntPtr.Zero : ((global::Java.Lang.Object) otherRevocationInfoFormat).Handle);
			// Virtual call with the one argument, keyed by the method name and signature in __id.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __return = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Util.IStore> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps the argument's peer alive until the Java call has returned and the result has
			// been wrapped.
			global::System.GC.KeepAlive (otherRevocationInfoFormat);
			return __return;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='CMSSignedDataParser']/method[@name='replaceCertificatesAndCRLs' and count(parameter)=5 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='org.spongycastle.util.Store'] and parameter[3][@type='org.spongycastle.util.Store'] and parameter[4][@type='org.spongycastle.util.Store'] and parameter[5][@type='java.io.OutputStream']]"
		[Register ("replaceCertificatesAndCRLs", "(Ljava/io/InputStream;Lorg/spongycastle/util/Store;Lorg/spongycastle/util/Store;Lorg/spongycastle/util/Store;Ljava/io/OutputStream;)Ljava/io/OutputStream;", "")]
		public static unsafe global::System.IO.Stream? ReplaceCertificatesAndCRLs (global::System.IO.Stream? original, global::Org.Spongycastle.Util.IStore? certs, global::Org.Spongycastle.Util.IStore? crls, global::Org.Spongycastle.Util.IStore? attrCerts, global::System.IO.Stream? @out)
		{
			// A static Java method, so it is invoked through StaticMethods and needs no parser
			// instance or handle.
			const string __id = "replaceCertificatesAndCRLs.(Ljava/io/InputStream;Lorg/spongycastle/util/Store;Lorg/spongycastle/util/Store;Lorg/spongycastle/util/Store;Ljava/io/OutputStream;)Ljava/io/OutputStream;";
			// Both streams get local Java wrappers: original is read from as an InputStream and
			// @out is written to as an OutputStream.
			var __original = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (original);
			var __out = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (@out);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (__original);
				// Each store is passed as a null reference when it is null; otherwise it must be a
				// Java-backed object for the cast to succeed.
				__args [1] = new JniArgumentValue ((certs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) certs).Handle);
				__args [2] = new JniArgumentValue ((crls == null) ? IntPtr.Zero : ((global::Java.Lang.Object) crls).Handle);
				__args [3] = new JniArgumentValue ((attrCerts == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrCerts).Handle);
				__args [4] = new JniArgumentValue (__out);
				// The five arguments follow the order of the JNI signature: input stream, three
				// stores, output stream.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the OutputStream returned by Java as a managed Stream and takes ownership
				// of its local reference.
				var __return = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __return;
			} finally {
				// Releases both stream-wrapper local references in the finally block, so they are
				// freed even when the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__original);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__out);
				// Keeps every managed argument alive until the static call and the result wrapping
				// are done.
				global::System.GC.KeepAlive (original);
				global::System.GC.KeepAlive (certs);
				global::System.GC.KeepAlive (crls);
				global::System.GC.KeepAlive (attrCerts);
				global::System.GC.KeepAlive (@out);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='CMSSignedDataParser']/method[@name='replaceSigners' and count(parameter)=3 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='org.spongycastle.cms.SignerInformationStore'] and parameter[3][@type='java.io.OutputStream']]"
		[Register ("replaceSigners", "(Ljava/io/InputStream;Lorg/spongycastle/cms/SignerInformationStore;Ljava/io/OutputStream;)Ljava/io/OutputStream;", "")]
		public static unsafe global::System.IO.Stream? ReplaceSigners (global::System.IO.Stream? original, global::Org.Spongycastle.Cms.SignerInformationStore? signerInformationStore, global::System.IO.Stream? @out)
		{
			// Static counterpart for signer replacement: it reads from original, supplies the
			// signer store, and writes to @out.
			const string __id = "replaceSigners.(Ljava/io/InputStream;Lorg/spongycastle/cms/SignerInformationStore;Ljava/io/OutputStream;)Ljava/io/OutputStream;";
			var __original = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (original);
			var __out = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (@out);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (__original);
				// A null signer store is passed to Java as a null reference; a non-null one must
				// be Java-backed.
				__args [1] = new JniArgumentValue ((signerInformationStore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) signerInformationStore).Handle);
				__args [2] = new JniArgumentValue (__out);
				// Invoked as a static Java method with the three arguments in signature order.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The Java OutputStream result is returned to the caller as a managed Stream.
				var __return = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __return;
			} finally {
				// Frees the local references to both stream wrappers even when the Java call
				// fails.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__original);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__out);
				global::System.GC.KeepAlive (original);
				global::System.GC.KeepAlive (signerInformationStore);
				global::System.GC.KeepAlive (@out);
			}
		}

	}
}
