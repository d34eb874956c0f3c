/*
 * Binds the Java KeyTransRecipient interface, which extends IRecipient with one method,
 * getRecipientOperator, taking two algorithm identifiers and a byte array.
 * IKeyTransRecipientInvoker wraps a Java object that implements it. C# calls go out through JNI,
 * and Java calls into a managed implementation come in through the static n_ method named in the
 * Register attribute. The byte array is copied across in each direction and written back once the
 * call returns.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Cms {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='KeyTransRecipient']"
	[Register ("org/spongycastle/cms/KeyTransRecipient", "", "Org.Spongycastle.Cms.IKeyTransRecipientInvoker")]
	public interface IKeyTransRecipient : global::Org.Spongycastle.Cms.IRecipient, global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='KeyTransRecipient']/method[@name='getRecipientOperator' and count(parameter)=3 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[3][@type='byte[]']]"
		[Register ("getRecipientOperator", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B)Lorg/spongycastle/cms/RecipientOperator;", "GetGetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBHandler:Org.Spongycastle.Cms.IKeyTransRecipientInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Cms.RecipientOperator GetRecipientOperator (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p1, byte[] p2);

	}

	/// <summary>
	/// Forwards calls on a Java KeyTransRecipient object. Only getRecipientOperator is implemented
	/// here. Members inherited from IRecipient add none to this class.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/cms/KeyTransRecipient", DoNotGenerateAcw=true)]
	internal class IKeyTransRecipientInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Cms.IKeyTransRecipient {

		/// <summary>
		/// Shared JNI data for the Java KeyTransRecipient interface, created once when the type is
		/// first used.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/cms/KeyTransRecipient", typeof (IKeyTransRecipientInvoker));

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
		/// Global reference to the concrete class of the wrapped object. The constructor sets it,
		/// Dispose frees and zeroes it, and the method ID lookup depends on it.
		/// </summary>
		IntPtr class_ref;

		public static new global::Org.Spongycastle.Cms.IKeyTransRecipient GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.IKeyTransRecipient> (handle, transfer);
		}

		/// <summary>
		/// Refuses any handle whose object is not a KeyTransRecipient, throwing
		/// InvalidCastException from inside the base constructor call so that no half-built peer
		/// remains.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.cms.KeyTransRecipient"));
			return handle;
		}

		/// <summary>
		/// Releases the class global reference first and then lets the base release the object.
		/// Zeroing the field makes a repeated Dispose harmless.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// transfer tells the base whether it now owns handle. The body then pins down the object's
		/// class for later method lookups.
		/// </summary>
		public IKeyTransRecipientInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference from GetObjectClass is local, so it is turned into a global one
			// that can outlive this call, and the local one is dropped.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate for getRecipientOperator, built once and kept reachable for the life of
		/// the type.
		/// </summary>
		static Delegate cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Its name matches the handler part of the Register attribute on GetRecipientOperator,
		/// which is how the runtime finds it.
		/// </summary>
		static Delegate GetGetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBHandler ()
		{
			if (cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB == null)
				cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB);
			return cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB;
		}

		/// <summary>
		/// Runs when Java calls getRecipientOperator on a managed implementation. Both identifiers
		/// and the byte array are read from borrowed handles.
		/// </summary>
		static IntPtr n_GetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Spongycastle.Cms.IKeyTransRecipient __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.IKeyTransRecipient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p1 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The Java byte array is copied into a new managed array, so the managed method works
			// on a copy and not on Java memory.
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Org.Spongycastle.Cms.RecipientOperator __ret = __this.GetRecipientOperator (p0, p1, p2);
			// After the call, the managed copy is written back into the Java array so that any
			// change the implementation made reaches the Java caller.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getRecipientOperator, resolved against class_ref on first use.
		/// </summary>
		IntPtr id_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB;
		/// <summary>
		/// Calls getRecipientOperator on the Java object. The managed byte array is copied to Java,
		/// passed with the two identifier handles, and copied back in finally. The returned
		/// RecipientOperator wrapper takes ownership of the local reference.
		/// </summary>
		public unsafe global::Org.Spongycastle.Cms.RecipientOperator GetRecipientOperator (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p1, byte[] p2)
		{
			if (id_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB == IntPtr.Zero)
				id_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB = JNIEnv.GetMethodID (class_ref, "getRecipientOperator", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B)Lorg/spongycastle/cms/RecipientOperator;");
			// The Java copy of p2 is made before the try block, so the finally block can always
			// copy it back and free it.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JValue (native_p2);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.RecipientOperator> (JNIEnv.CallObjectMethod (Handle, id_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only a supplied array is copied back and freed. A 32-byte p2, for example, gets
				// all 32 bytes of the Java copy written back into it, even if Java changed none of
				// them.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}
	}
}
