/*
 * Binds the Java PKCS#12 bag attribute carrier interface: attributes are stored and fetched by
 * ASN.1 object identifier, and BagAttributeKeys enumerates the identifiers present. The invoker
 * passes object arguments to Java as their handles, with null sent as a Java null, and wraps
 * returned objects with GetObject. SetBagAttribute is the only member that returns nothing, so it
 * uses CallVoidMethod. The n_ callbacks convert each JNI argument into a managed peer before
 * calling a managed implementation.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Jce.Interfaces {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/jce/interfaces/PKCS12BagAttributeCarrier", "", "Org.Spongycastle.Jce.Interfaces.IPKCS12BagAttributeCarrierInvoker")]
	public partial interface IPKCS12BagAttributeCarrier : IJavaObject, IDisposable {

		//
		// Properties
		//
		global::Java.Util.IEnumeration BagAttributeKeys { 
			// Returns a Java Enumeration; its elements are not converted here.
			[global::Android.Runtime.Register ("getBagAttributeKeys", "()Ljava/util/Enumeration;", "GetGetBagAttributeKeysHandler:Org.Spongycastle.Jce.Interfaces.IPKCS12BagAttributeCarrierInvoker, Binding.Rennotro.Droid")] get;
		}

		//
		// Methods
		//
		[global::Android.Runtime.Register ("getBagAttribute", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;)Lorg/spongycastle/asn1/ASN1Encodable;", "GetGetBagAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Handler:Org.Spongycastle.Jce.Interfaces.IPKCS12BagAttributeCarrierInvoker, Binding.Rennotro.Droid")]
		unsafe global::Org.Spongycastle.Asn1.IASN1Encodable GetBagAttribute (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier p0);

		/// <summary>
		/// Takes an identifier and an encodable value; the attribute names the handler for the
		/// reverse path.
		/// </summary>
		[global::Android.Runtime.Register ("setBagAttribute", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Lorg/spongycastle/asn1/ASN1Encodable;)V", "GetSetBagAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Lorg_spongycastle_asn1_ASN1Encodable_Handler:Org.Spongycastle.Jce.Interfaces.IPKCS12BagAttributeCarrierInvoker, Binding.Rennotro.Droid")]
		unsafe void SetBagAttribute (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier p0, global::Org.Spongycastle.Asn1.IASN1Encodable p1);

	}

	/// <summary>
	/// Invoker for Java objects that carry bag attributes.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/jce/interfaces/PKCS12BagAttributeCarrier", DoNotGenerateAcw=true)]
	internal class IPKCS12BagAttributeCarrierInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Jce.Interfaces.IPKCS12BagAttributeCarrier {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/jce/interfaces/PKCS12BagAttributeCarrier", typeof (IPKCS12BagAttributeCarrierInvoker));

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
		/// Concrete class reference against which all three method IDs are resolved.
		/// </summary>
		IntPtr class_ref;

		public static new global::Org.Spongycastle.Jce.Interfaces.IPKCS12BagAttributeCarrier GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Jce.Interfaces.IPKCS12BagAttributeCarrier> (handle, transfer);
		}

		/// <summary>
		/// Type check that must pass before the base class adopts the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.jce.interfaces.PKCS12BagAttributeCarrier"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference and zeroes it, so repeated calls leave it alone.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPKCS12BagAttributeCarrierInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to global and freed straight away, since the
			// field outlives this frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for getBagAttributeKeys calls coming from Java.
		/// </summary>
		static Delegate cb_getBagAttributeKeys;
#pragma warning disable 0169
		static Delegate GetGetBagAttributeKeysHandler ()
		{
			if (cb_getBagAttributeKeys == null)
				cb_getBagAttributeKeys = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBagAttributeKeys);
			return cb_getBagAttributeKeys;
		}

		static IntPtr n_GetBagAttributeKeys (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Jce.Interfaces.IPKCS12BagAttributeCarrier __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Jce.Interfaces.IPKCS12BagAttributeCarrier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed enumeration to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.BagAttributeKeys);
		}
#pragma warning restore 0169

		IntPtr id_getBagAttributeKeys;
		public unsafe global::Java.Util.IEnumeration BagAttributeKeys {
			get {
				if (id_getBagAttributeKeys == IntPtr.Zero)
					id_getBagAttributeKeys = JNIEnv.GetMethodID (class_ref, "getBagAttributeKeys", "()Ljava/util/Enumeration;");
				// Wraps the Java enumeration as IEnumeration and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Util.IEnumeration> (JNIEnv.CallObjectMethod (Handle, id_getBagAttributeKeys), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The field name spells out the Java signature, keeping it apart from any other overload;
		/// it caches the getBagAttribute delegate.
		/// </summary>
		static Delegate cb_getBagAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_;
#pragma warning disable 0169
		static Delegate GetGetBagAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Handler ()
		{
			if (cb_getBagAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ == null)
				cb_getBagAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetBagAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_);
			return cb_getBagAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_;
		}

		static IntPtr n_GetBagAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Jce.Interfaces.IPKCS12BagAttributeCarrier __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Jce.Interfaces.IPKCS12BagAttributeCarrier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The identifier argument is borrowed from the JNI call (DoNotTransfer), because the
			// Java caller still owns that reference.
			global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetBagAttribute (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance getBagAttribute method ID, zero until first use.
		/// </summary>
		IntPtr id_getBagAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_;
		public unsafe global::Org.Spongycastle.Asn1.IASN1Encodable GetBagAttribute (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier p0)
		{
			if (id_getBagAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ == IntPtr.Zero)
				id_getBagAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ = JNIEnv.GetMethodID (class_ref, "getBagAttribute", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;)Lorg/spongycastle/asn1/ASN1Encodable;");
			// Argument buffer on the stack, one JValue per Java parameter, valid only for this
			// call.
			JValue* __args = stackalloc JValue [1];
			// A null identifier is passed as IntPtr.Zero, which Java receives as null; otherwise
			// the wrapped object's handle is used.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The returned encodable is wrapped as IASN1Encodable, which owns the local reference
			// CallObjectMethod produced.
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.IASN1Encodable> (JNIEnv.CallObjectMethod (Handle, id_getBagAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setBagAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Lorg_spongycastle_asn1_ASN1Encodable_;
#pragma warning disable 0169
		static Delegate GetSetBagAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Lorg_spongycastle_asn1_ASN1Encodable_Handler ()
		{
			if (cb_setBagAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Lorg_spongycastle_asn1_ASN1Encodable_ == null)
				cb_setBagAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Lorg_spongycastle_asn1_ASN1Encodable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBagAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Lorg_spongycastle_asn1_ASN1Encodable_);
			return cb_setBagAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Lorg_spongycastle_asn1_ASN1Encodable_;
		}

		static void n_SetBagAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Lorg_spongycastle_asn1_ASN1Encodable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Spongycastle.Jce.Interfaces.IPKCS12BagAttributeCarrier __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Jce.Interfaces.IPKCS12BagAttributeCarrier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Both arguments are wrapped without taking ownership before the managed setter runs.
			global::Org.Spongycastle.Asn1.IASN1Encodable p1 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.IASN1Encodable> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Only the managed setter's effect matters here; nothing is returned to Java.
			__this.SetBagAttribute (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_setBagAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Lorg_spongycastle_asn1_ASN1Encodable_;
		public unsafe void SetBagAttribute (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier p0, global::Org.Spongycastle.Asn1.IASN1Encodable p1)
		{
			if (id_setBagAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Lorg_spongycastle_asn1_ASN1Encodable_ == IntPtr.Zero)
				id_setBagAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Lorg_spongycastle_asn1_ASN1Encodable_ = JNIEnv.GetMethodID (class_ref, "setBagAttribute", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Lorg/spongycastle/asn1/ASN1Encodable;)V");
			// Two slots: the identifier first, the value second, matching the Java signature
			// order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The value has an interface type, so its handle is read through IJavaObject rather
			// than a cast to Java.Lang.Object.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) p1).Handle);
			// Void method, so there is no result reference to convert or free.
			JNIEnv.CallVoidMethod (Handle, id_setBagAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Lorg_spongycastle_asn1_ASN1Encodable_, __args);
		}
	}
}
