/*
 * Wraps a Java DefaultAlgorithmNameFinder so managed code can turn an ASN1ObjectIdentifier or an
 * AlgorithmIdentifier into an algorithm name string, and can ask whether a name exists for an
 * identifier. Each public method passes its argument's handle and invokes the Java method through
 * _members by an id string made of the name and its JNI signature. The result is then converted
 * back. The two GetAlgorithmName overloads share one Java name and differ only in that signature,
 * so their ids, callback fields and handlers carry the parameter type in their names. The n_
 * callbacks take calls coming from Java and route them to the managed virtual methods, so
 * overrides are honoured.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Operator {
	[Register ("org/spongycastle/operator/DefaultAlgorithmNameFinder", DoNotGenerateAcw = true)]
	public class DefaultAlgorithmNameFinder : global::Java.Lang.Object, global::Org.Spongycastle.Operator.IAlgorithmNameFinder, IJavaObject, IDisposable {

		/// <summary>
		/// Binds the Java class name to this managed type; every constructor and method below finds
		/// its Java member through this object by id string.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/operator/DefaultAlgorithmNameFinder", typeof (DefaultAlgorithmNameFinder));

		/// <summary>
		/// Each Java method has one cached delegate, named by method and signature, so the two
		/// getAlgorithmName overloads never share a callback.
		/// </summary>
		static Delegate cb_getAlgorithmName_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_;
		static Delegate cb_getAlgorithmName_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
		static Delegate cb_hasAlgorithmName_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_;

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference rather than creating a Java object; transfer says
		/// whether this peer takes over the reference.
		/// </summary>
		protected DefaultAlgorithmNameFinder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe DefaultAlgorithmNameFinder ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero Handle means a Java instance is already attached, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The Java constructor takes no arguments, so null is passed in place of an argument
			// array.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Creates the callback for the ASN1ObjectIdentifier overload on first request and returns
		/// the cached delegate on every later call.
		/// </summary>
		static Delegate GetGetAlgorithmName_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Handler ()
		{
			if (cb_getAlgorithmName_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ == null)
				cb_getAlgorithmName_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAlgorithmName_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_);
			return cb_getAlgorithmName_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_;
		}

		static IntPtr n_GetAlgorithmName_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_objectIdentifier)
		{
			var __this = global::Java.Lang.Object.GetObject<DefaultAlgorithmNameFinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped with DoNotTransfer because the reference stays owned by the
			// Java caller.
			var objectIdentifier = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier> (native_objectIdentifier, JniHandleOwnership.DoNotTransfer);
			// The managed result string is turned into a new Java string handle returned to the
			// caller.
			IntPtr __ret = JNIEnv.NewString (__this.GetAlgorithmName (objectIdentifier));
			return __ret;
		}

		[Register ("getAlgorithmName", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;)Ljava/lang/String;", "GetGetAlgorithmName_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Handler")]
		public virtual unsafe string GetAlgorithmName (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier objectIdentifier)
		{
			// The id joins the Java method name and its JNI signature with a dot; the signature is
			// what selects this overload over the AlgorithmIdentifier one.
			const string __id = "getAlgorithmName.(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null identifier is passed to Java as a null reference.
			__args [0] = new JniArgumentValue ((objectIdentifier == null) ? IntPtr.Zero : objectIdentifier.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Converts the returned Java string to a managed string and takes over its local
			// reference.
			string __ret = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Only the raw handle went to Java, so this keeps the managed wrapper alive until the
			// call has returned.
			GC.KeepAlive (objectIdentifier);
			return __ret;
		}

		/// <summary>
		/// Creates the callback for the AlgorithmIdentifier overload on first request and returns
		/// the cached delegate afterwards.
		/// </summary>
		static Delegate GetGetAlgorithmName_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler ()
		{
			if (cb_getAlgorithmName_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ == null)
				cb_getAlgorithmName_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAlgorithmName_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_);
			return cb_getAlgorithmName_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
		}

		static IntPtr n_GetAlgorithmName_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_algorithmIdentifier)
		{
			var __this = global::Java.Lang.Object.GetObject<DefaultAlgorithmNameFinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var algorithmIdentifier = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_algorithmIdentifier, JniHandleOwnership.DoNotTransfer);
			// The overload called here is chosen by the AlgorithmIdentifier type of the wrapped
			// argument.
			IntPtr __ret = JNIEnv.NewString (__this.GetAlgorithmName (algorithmIdentifier));
			return __ret;
		}

		[Register ("getAlgorithmName", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Ljava/lang/String;", "GetGetAlgorithmName_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler")]
		public virtual unsafe string GetAlgorithmName (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier algorithmIdentifier)
		{
			// Differs from the other overload only in this signature, which names the x509
			// AlgorithmIdentifier parameter.
			const string __id = "getAlgorithmName.(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((algorithmIdentifier == null) ? IntPtr.Zero : algorithmIdentifier.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			string __ret = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps the argument's managed wrapper alive until the JNI call has returned.
			GC.KeepAlive (algorithmIdentifier);
			return __ret;
		}

		static Delegate GetHasAlgorithmName_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Handler ()
		{
			if (cb_hasAlgorithmName_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ == null)
				cb_hasAlgorithmName_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasAlgorithmName_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_);
			return cb_hasAlgorithmName_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_;
		}

		static bool n_HasAlgorithmName_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_objectIdentifier)
		{
			var __this = global::Java.Lang.Object.GetObject<DefaultAlgorithmNameFinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var objectIdentifier = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier> (native_objectIdentifier, JniHandleOwnership.DoNotTransfer);
			// A bool needs no handle conversion, so the managed result is returned to Java
			// unchanged.
			bool __ret = __this.HasAlgorithmName (objectIdentifier);
			return __ret;
		}

		[Register ("hasAlgorithmName", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;)Z", "GetHasAlgorithmName_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Handler")]
		public virtual unsafe bool HasAlgorithmName (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier objectIdentifier)
		{
			const string __id = "hasAlgorithmName.(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((objectIdentifier == null) ? IntPtr.Zero : objectIdentifier.Handle);
			// InvokeVirtualBooleanMethod returns the bool directly, so no local reference has to
			// be taken over or released, unlike in the string-returning methods.
			bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			GC.KeepAlive (objectIdentifier);
			return __ret;
		}
	}
}
