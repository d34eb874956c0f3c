/*
 * Lets managed code call a Java object that implements org.spongycastle.operator.KeyUnwrapper
 * through JNI, and lets Java call a managed implementation through the static n_ callbacks. The
 * constructor first checks that the handle's class matches, then keeps a global reference to the
 * object's runtime class. Method IDs are looked up against that class on first use and cached per
 * instance. Managed-to-Java calls pack arguments into JValue slots and wrap the returned local
 * reference. The callbacks go the other way: they wrap incoming handles without taking ownership,
 * call the managed interface, and return fresh local handles.
 */
using System;
using System.Linq;
using Android.Runtime;

namespace Org.Spongycastle.Operator
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.operator']/interface[@name='KeyUnwrapper']"
	[global::Android.Runtime.Register ("org/spongycastle/operator/KeyUnwrapper", DoNotGenerateAcw=true)]
	internal class IKeyUnwrapperInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Operator.IKeyUnwrapper {
		/// <summary>
		/// Describes the Java interface type; java_class_ref taken from it is what Validate checks
		/// against, while class_ref below holds the wrapped object's concrete class.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/operator/KeyUnwrapper", typeof (IKeyUnwrapperInvoker));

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
		/// Global reference owned by this instance, set once in the constructor and released and
		/// zeroed in Dispose.
		/// </summary>
		IntPtr class_ref;

		// Conversion from IJavaObject - usually ignored (generated as an explicit interface declaration)
		public static new global::Org.Spongycastle.Operator.IKeyUnwrapper GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IKeyUnwrapper> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor receives the handle, so a handle of another class
		/// throws InvalidCastException naming the actual and expected class and no wrapper is
		/// built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.operator.KeyUnwrapper"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after deletion keeps a repeated Dispose from deleting the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IKeyUnwrapperInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference valid only in the current JNI frame, so it
			// is promoted to a global one for later method lookups and the local one is freed at
			// once.
			IntPtr __class_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (__class_ref);
			JNIEnv.DeleteLocalRef (__class_ref);
		}

		/// <summary>
		/// Cached so every request for the handler returns the same delegate instead of wrapping
		/// the method again.
		/// </summary>
		static Delegate cb_getAlgorithmIdentifier;
#pragma warning disable 0169
		static Delegate GetGetAlgorithmIdentifierHandler ()
		{
			if (cb_getAlgorithmIdentifier == null)
				cb_getAlgorithmIdentifier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlgorithmIdentifier);
			return cb_getAlgorithmIdentifier;
		}

		/// <summary>
		/// Entry from Java: finds the managed object behind native__this without taking ownership
		/// and returns its AlgorithmIdentifier as a new local handle for the Java caller.
		/// </summary>
		static IntPtr n_GetAlgorithmIdentifier (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Operator.IKeyUnwrapper __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IKeyUnwrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AlgorithmIdentifier);
		}
#pragma warning restore 0169

		IntPtr id_getAlgorithmIdentifier;
		public global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier AlgorithmIdentifier {
			get {
				if (id_getAlgorithmIdentifier == IntPtr.Zero)
					id_getAlgorithmIdentifier = JNIEnv.GetMethodID (class_ref, "getAlgorithmIdentifier", "()Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;");
				// TransferLocalRef gives the returned local reference to the wrapper so it is
				// released with it; a null Java result yields null.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (JNIEnv.CallObjectMethod  (Handle, id_getAlgorithmIdentifier), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_generateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB;
#pragma warning disable 0169
		static Delegate GetGenerateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBHandler ()
		{
			if (cb_generateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB == null)
				cb_generateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GenerateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB);
			return cb_generateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB;
		}

		static IntPtr n_GenerateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Spongycastle.Operator.IKeyUnwrapper __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IKeyUnwrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java byte array is copied into a separate managed array before the managed
			// method sees it.
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GenerateUnwrappedKey (p0, p1));
			// Because p1 is a copy, changes the managed method makes to it are written back into
			// the Java array; a null array skips this.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_generateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB;
		public unsafe global::Org.Spongycastle.Operator.GenericKey GenerateUnwrappedKey (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0, byte[] p1)
		{
			if (id_generateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB == IntPtr.Zero)
				id_generateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB = JNIEnv.GetMethodID (class_ref, "generateUnwrappedKey", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B)Lorg/spongycastle/operator/GenericKey;");
			// Copies p1's bytes into a new Java array held as a local reference.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			// A null p0 is passed to Java as a null reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			var __rm = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.GenericKey> (JNIEnv.CallObjectMethod (Handle, id_generateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB, __args), JniHandleOwnership.TransferLocalRef);
			// Bytes the Java method may have changed are copied back into the caller's array, then
			// the temporary Java array's local reference is freed; both happen only when p1 is not
			// null.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			return __rm;
		}

	}

}
