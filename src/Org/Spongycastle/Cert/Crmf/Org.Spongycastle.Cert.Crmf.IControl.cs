/*
 * Binds the Java Control interface from the cert.crmf package. It has two getters: a type returned
 * as an ASN1ObjectIdentifier and a value returned as an ASN1Encodable. IControlInvoker wraps a
 * Java implementation: each getter finds its method on the object's class on the first read and
 * wraps the returned local reference as a managed peer. Static n_ handlers let Java read both
 * values from a managed implementation.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Cert.Crmf {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.cert.crmf']/interface[@name='Control']"
	[Register ("org/spongycastle/cert/crmf/Control", "", "Org.Spongycastle.Cert.Crmf.IControlInvoker")]
	public partial interface IControl : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert.crmf']/interface[@name='Control']/method[@name='getType' and count(parameter)=0]"
		global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier Type {
			// Bound to getType returning ASN1ObjectIdentifier. The invoker's Type getter looks up
			// the same name and signature separately, so both must match.
			[Register ("getType", "()Lorg/spongycastle/asn1/ASN1ObjectIdentifier;", "GetGetTypeHandler:Org.Spongycastle.Cert.Crmf.IControlInvoker, Binding.Rennotro.Droid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert.crmf']/interface[@name='Control']/method[@name='getValue' and count(parameter)=0]"
		global::Org.Spongycastle.Asn1.IASN1Encodable Value {
			[Register ("getValue", "()Lorg/spongycastle/asn1/ASN1Encodable;", "GetGetValueHandler:Org.Spongycastle.Cert.Crmf.IControlInvoker, Binding.Rennotro.Droid")]
			get;
		}
	}

	[global::Android.Runtime.Register ("org/spongycastle/cert/crmf/Control", DoNotGenerateAcw=true)]
	internal class IControlInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Cert.Crmf.IControl {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/cert/crmf/Control", typeof (IControlInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's class; both method IDs are resolved against it.
		/// </summary>
		IntPtr class_ref;

		public static new global::Org.Spongycastle.Cert.Crmf.IControl GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.Crmf.IControl> (handle, transfer);
		}

		/// <summary>
		/// Handles to objects that are not org.spongycastle.cert.crmf.Control fail here with
		/// InvalidCastException.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.cert.crmf.Control"));
			return handle;
		}

		/// <summary>
		/// Frees class_ref and zeroes it, so a repeated Dispose does not delete the same global
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Takes the object's class from the stored Handle, keeps a global reference to it and
		/// deletes the temporary local one.
		/// </summary>
		public IControlInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Returns the managed Type to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Cert.Crmf.IControl __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.Crmf.IControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}
#pragma warning restore 0169

		IntPtr id_getType;
		/// <summary>
		/// Each read calls getType once. GetObject wraps the ASN1ObjectIdentifier and takes over
		/// the returned local reference.
		/// </summary>
		public unsafe global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier Type {
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lorg/spongycastle/asn1/ASN1ObjectIdentifier;");
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier> (JNIEnv.CallObjectMethod (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getValue;
#pragma warning disable 0169
		static Delegate GetGetValueHandler ()
		{
			if (cb_getValue == null)
				cb_getValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValue);
			return cb_getValue;
		}

		/// <summary>
		/// Java-to-.NET path for getValue; the managed Value goes back as a new local reference.
		/// </summary>
		static IntPtr n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Cert.Crmf.IControl __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.Crmf.IControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Value);
		}
#pragma warning restore 0169

		IntPtr id_getValue;
		/// <summary>
		/// Value is typed as the IASN1Encodable interface, so GetObject returns a peer typed by
		/// that interface rather than by a concrete class.
		/// </summary>
		public unsafe global::Org.Spongycastle.Asn1.IASN1Encodable Value {
			get {
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()Lorg/spongycastle/asn1/ASN1Encodable;");
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.IASN1Encodable> (JNIEnv.CallObjectMethod (Handle, id_getValue), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
