/*
 * Lets managed code call a Java object implementing org.spongycastle.operator.KeyWrapper through
 * JNI, and lets Java call a managed implementation through the static n_ callbacks. The
 * constructor validates the handle's class and holds a global reference to the object's runtime
 * class until Dispose. Method IDs are resolved against that class on first call and cached.
 * Wrapping takes a GenericKey and yields a byte array, copied between Java and managed memory in
 * whichever direction the call runs.
 */
using System;
using System.Linq;
using Android.Runtime;

namespace Org.Spongycastle.Operator
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.operator']/interface[@name='KeyWrapper']"
	[global::Android.Runtime.Register ("org/spongycastle/operator/KeyWrapper", DoNotGenerateAcw=true)]
	internal class IKeyWrapperInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Operator.IKeyWrapper {
		/// <summary>
		/// Describes the Java interface type; Validate checks handles against the class reference
		/// derived from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/operator/KeyWrapper", typeof (IKeyWrapperInvoker));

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
		/// Global reference to the wrapped object's concrete class, created in the constructor and
		/// released and zeroed in Dispose.
		/// </summary>
		IntPtr class_ref;

		// Conversion from IJavaObject - usually ignored (generated as an explicit interface declaration)
		public static new global::Org.Spongycastle.Operator.IKeyWrapper GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IKeyWrapper> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object is not a KeyWrapper throws InvalidCastException before the
			// base constructor can take it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.operator.KeyWrapper"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IKeyWrapperInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass is promoted to a global one so it
			// stays valid for later lookups, then freed.
			IntPtr __class_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (__class_ref);
			JNIEnv.DeleteLocalRef (__class_ref);
		}

		/// <summary>
		/// Built once and reused for every request of the handler.
		/// </summary>
		static Delegate cb_getAlgorithmIdentifier;
#pragma warning disable 0169
		static Delegate GetGetAlgorithmIdentifierHandler ()
		{
			if (cb_getAlgorithmIdentifier == null)
				cb_getAlgorithmIdentifier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlgorithmIdentifier);
			return cb_getAlgorithmIdentifier;
		}

		static IntPtr n_GetAlgorithmIdentifier (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Operator.IKeyWrapper __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IKeyWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AlgorithmIdentifier);
		}
#pragma warning restore 0169

		IntPtr id_getAlgorithmIdentifier;
		public global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier AlgorithmIdentifier {
			get {
				// Looked up on first access against the object's runtime class and cached in this
				// instance.
				if (id_getAlgorithmIdentifier == IntPtr.Zero)
					id_getAlgorithmIdentifier = JNIEnv.GetMethodID (class_ref, "getAlgorithmIdentifier", "()Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;");
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (JNIEnv.CallObjectMethod  (Handle, id_getAlgorithmIdentifier), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_generateWrappedKey_Lorg_spongycastle_operator_GenericKey_;
#pragma warning disable 0169
		static Delegate GetGenerateWrappedKey_Lorg_spongycastle_operator_GenericKey_Handler ()
		{
			if (cb_generateWrappedKey_Lorg_spongycastle_operator_GenericKey_ == null)
				cb_generateWrappedKey_Lorg_spongycastle_operator_GenericKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GenerateWrappedKey_Lorg_spongycastle_operator_GenericKey_);
			return cb_generateWrappedKey_Lorg_spongycastle_operator_GenericKey_;
		}

		/// <summary>
		/// Entry from Java: wraps both handles without taking ownership. No copy-back is needed
		/// because the only argument is an object. The managed result is copied into a new Java
		/// array returned as a local handle.
		/// </summary>
		static IntPtr n_GenerateWrappedKey_Lorg_spongycastle_operator_GenericKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Operator.IKeyWrapper __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IKeyWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Operator.GenericKey p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.GenericKey> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray (__this.GenerateWrappedKey (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_generateWrappedKey_Lorg_spongycastle_operator_GenericKey_;
		public unsafe byte[] GenerateWrappedKey (global::Org.Spongycastle.Operator.GenericKey p0)
		{
			// The signature takes a GenericKey and returns a Java byte array.
			if (id_generateWrappedKey_Lorg_spongycastle_operator_GenericKey_ == IntPtr.Zero)
				id_generateWrappedKey_Lorg_spongycastle_operator_GenericKey_ = JNIEnv.GetMethodID (class_ref, "generateWrappedKey", "(Lorg/spongycastle/operator/GenericKey;)[B");
			JValue* __args = stackalloc JValue [1];
			// A null key is sent to Java as a null reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// GetArray copies the returned Java array into a new managed byte[], and
			// TransferLocalRef releases the local reference afterwards.
			var __rm = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_generateWrappedKey_Lorg_spongycastle_operator_GenericKey_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			return __rm;
		}

	}

}
