/*
 * Lets managed code turn an ASN.1 object identifier, plus either a java.security
 * AlgorithmParameters object or an AlgorithmParameterSpec, into an X.509 AlgorithmIdentifier by
 * calling into the Java class named in the Register attribute. Each public overload packs its
 * arguments' JNI handles, invokes the Java method with the matching signature through the shared
 * _members table, and wraps the returned local reference as a managed object. For managed
 * subclasses that override an overload, Java looks up a handler by its connector name. That
 * handler builds and caches a delegate to an n_ callback, which unwraps the Java arguments, calls
 * the virtual managed method and returns the result as a JNI handle. Every lookup depends on
 * _members, keyed by the Java class name.
 */
using Android.Runtime;

using Java.Interop;
using Org.Spongycastle.Asn1;
using System;
using System.Security;
using Java.Lang;
using Java.Security;
using Java.Security.Spec;

namespace Org.Spongycastle.Operator.Jcajce {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is emitted for this type; it maps onto
	/// the existing Java class named here.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/operator/jcajce/JcaAlgorithmParametersConverter", DoNotGenerateAcw=true)]
	public class JcaAlgorithmParametersConverter : global::Java.Lang.Object {

		/// <summary>
		/// Reads the Java class handle already resolved by _members, so it is only valid while
		/// _members is initialised.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime uses these members and the threshold class and type to resolve method IDs,
		/// so calls made on a managed subclass still bind to this class's Java methods.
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
		/// Wraps an existing Java object; transfer decides whether this wrapper takes ownership of
		/// the given handle.
		/// </summary>
		protected JcaAlgorithmParametersConverter (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe JcaAlgorithmParametersConverter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A subclass may already have created its Java peer before this base constructor runs,
			// and creating a second Java object is skipped in that case.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			
			// Creates the Java object through its no-argument constructor for the runtime type;
			// SetHandle takes ownership of the local reference before FinishCreateInstance
			// completes the call.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

#pragma warning disable 649
		static Delegate cb_getAlgorithmIdentifier_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_security_AlgorithmParameters_;
#pragma warning restore 649

		/// <summary>
		/// Java requests this handler by the name given in the Register attribute below; the
		/// delegate is created on first use and then reused.
		/// </summary>
		static Delegate GetGetAlgorithmIdentifier_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_security_AlgorithmParameters_Handler ()
		{
			if (cb_getAlgorithmIdentifier_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_security_AlgorithmParameters_ == null)
				cb_getAlgorithmIdentifier_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_security_AlgorithmParameters_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_GetAlgorithmIdentifier_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_security_AlgorithmParameters_));
			return cb_getAlgorithmIdentifier_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_security_AlgorithmParameters_;
		}

		/// <summary>
		/// Entry point from Java: wraps this and both arguments without taking ownership of their
		/// handles, then calls the virtual method so a managed override runs.
		/// </summary>
		static IntPtr n_GetAlgorithmIdentifier_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_security_AlgorithmParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_algId, IntPtr native_parameters)
		{
			JcaAlgorithmParametersConverter __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.Jcajce.JcaAlgorithmParametersConverter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier algId = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier> (native_algId, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.AlgorithmParameters parameters = global::Java.Lang.Object.GetObject<global::Java.Security.AlgorithmParameters> (native_parameters, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetAlgorithmIdentifier (algId, parameters));
			return __ret;
		}

		[Register ("getAlgorithmIdentifier", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Ljava/security/AlgorithmParameters;)Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;", "GetGetAlgorithmIdentifier_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_security_AlgorithmParameters_Handler")]
		public virtual unsafe global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier GetAlgorithmIdentifier (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier algId, global::Java.Security.AlgorithmParameters parameters)
		{
			const string __id = "getAlgorithmIdentifier.(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Ljava/security/AlgorithmParameters;)Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;";
			// Two JNI argument slots on the stack; a null argument is passed as a null Java
			// reference.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((algId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) algId).Handle);
			__args [1] = new JniArgumentValue ((parameters == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parameters).Handle);
			// Dispatches virtually in Java; TransferLocalRef lets the returned wrapper take over
			// and release the local reference.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __r = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps the argument wrappers reachable until the Java call has returned, so their
			// handles are not released mid-call.
			global::System.GC.KeepAlive (algId);
			global::System.GC.KeepAlive (parameters);
			return __r;
		}

#pragma warning disable 649
		/// <summary>
		/// Cached callback delegate for the AlgorithmParameterSpec overload, filled on first
		/// request like the one above.
		/// </summary>
		static Delegate cb_getAlgorithmIdentifier_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_security_spec_AlgorithmParameterSpec_;
#pragma warning restore 649

		static Delegate GetGetAlgorithmIdentifier_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_security_spec_AlgorithmParameterSpec_Handler ()
		{
			if (cb_getAlgorithmIdentifier_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_security_spec_AlgorithmParameterSpec_ == null)
				cb_getAlgorithmIdentifier_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_security_spec_AlgorithmParameterSpec_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_GetAlgorithmIdentifier_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_security_spec_AlgorithmParameterSpec_));
			return cb_getAlgorithmIdentifier_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_security_spec_AlgorithmParameterSpec_;
		}

		/// <summary>
		/// Same flow as the other callback, except the second argument is wrapped as the
		/// IAlgorithmParameterSpec interface.
		/// </summary>
		static IntPtr n_GetAlgorithmIdentifier_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_security_spec_AlgorithmParameterSpec_ (IntPtr jnienv, IntPtr native__this, IntPtr native_algorithm, IntPtr native_algorithmSpec)
		{
			JcaAlgorithmParametersConverter __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.Jcajce.JcaAlgorithmParametersConverter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier algorithm = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier> (native_algorithm, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.Spec.IAlgorithmParameterSpec algorithmSpec = global::Java.Lang.Object.GetObject<global::Java.Security.Spec.IAlgorithmParameterSpec> (native_algorithmSpec, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetAlgorithmIdentifier (algorithm, algorithmSpec));
			return __ret;
		}

		/// <summary>
		/// The JNI signature in __id, not the managed overload, selects which Java method runs, so
		/// the two strings must stay in step.
		/// </summary>
		[Register ("getAlgorithmIdentifier", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Ljava/security/spec/AlgorithmParameterSpec;)Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;", "GetGetAlgorithmIdentifier_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_security_spec_AlgorithmParameterSpec_Handler")]
		public virtual unsafe global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier GetAlgorithmIdentifier (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier algorithm, global::Java.Security.Spec.IAlgorithmParameterSpec algorithmSpec)
		{
			const string __id = "getAlgorithmIdentifier.(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Ljava/security/spec/AlgorithmParameterSpec;)Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((algorithm == null) ? IntPtr.Zero : algorithm.Handle);
			__args [1] = new JniArgumentValue ((algorithmSpec == null) ? IntPtr.Zero : ((global::Java.Lang.Object) algorithmSpec).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __r = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (algorithm);
			global::System.GC.KeepAlive (algorithmSpec);
			return __r;
		}

		/// <summary>
		/// Shared member table used by every constructor and method call in this class; its Java
		/// class name must match the one in the class's Register attribute.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/operator/jcajce/JcaAlgorithmParametersConverter", typeof (JcaAlgorithmParametersConverter));
	}
}
