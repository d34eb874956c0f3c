/*
 * Binds the Java EncryptedValuePadder interface, whose two methods each take a byte array and
 * return a byte array. IEncryptedValuePadderInvoker wraps a Java implementation. It copies the
 * input into a new Java array, calls the method and copies the returned Java array into a new
 * managed array. It then copies the Java input array back into the caller's array before deleting
 * it. Static n_ handlers carry Java calls into a managed implementation with the same copy-in and
 * copy-back treatment.
 */
using Android.Runtime;

namespace Org.Spongycastle.Cert.Crmf {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.cert.crmf']/interface[@name='EncryptedValuePadder']"
	[Register ("org/spongycastle/cert/crmf/EncryptedValuePadder", "", "Org.Spongycastle.Cert.Crmf.IEncryptedValuePadderInvoker")]
	public partial interface IEncryptedValuePadder : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert.crmf']/interface[@name='EncryptedValuePadder']/method[@name='getPaddedData' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("getPaddedData", "([B)[B", "GetGetPaddedData_arrayBHandler:Org.Spongycastle.Cert.Crmf.IEncryptedValuePadderInvoker, Binding.Rennotro.Droid")]
		byte[] GetPaddedData (byte[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert.crmf']/interface[@name='EncryptedValuePadder']/method[@name='getUnpaddedData' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("getUnpaddedData", "([B)[B", "GetGetUnpaddedData_arrayBHandler:Org.Spongycastle.Cert.Crmf.IEncryptedValuePadderInvoker, Binding.Rennotro.Droid")]
		byte[] GetUnpaddedData (byte[] p0);

	}

	[global::Android.Runtime.Register ("org/spongycastle/cert/crmf/EncryptedValuePadder", DoNotGenerateAcw=true)]
	internal class IEncryptedValuePadderInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Cert.Crmf.IEncryptedValuePadder {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/cert/crmf/EncryptedValuePadder", typeof (IEncryptedValuePadderInvoker));

		static global::System.IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's class, where getPaddedData and getUnpaddedData
		/// are looked up.
		/// </summary>
		global::System.IntPtr class_ref;

		public static new global::Org.Spongycastle.Cert.Crmf.IEncryptedValuePadder GetObject (global::System.IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.Crmf.IEncryptedValuePadder> (handle, transfer);
		}

		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.cert.crmf.EncryptedValuePadder"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != global::System.IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Builds class_ref from the validated Handle, then deletes the temporary local class
		/// reference.
		/// </summary>
		public IEncryptedValuePadderInvoker (global::System.IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			global::System.IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static global::System.Delegate cb_getPaddedData_arrayB;
#pragma warning disable 0169
		static global::System.Delegate GetGetPaddedData_arrayBHandler ()
		{
			if (cb_getPaddedData_arrayB == null)
				cb_getPaddedData_arrayB = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetPaddedData_arrayB);
			return cb_getPaddedData_arrayB;
		}

		/// <summary>
		/// JNI entry for getPaddedData on a managed implementation.
		/// </summary>
		static global::System.IntPtr n_GetPaddedData_arrayB (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::Org.Spongycastle.Cert.Crmf.IEncryptedValuePadder __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.Crmf.IEncryptedValuePadder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java bytes into a new managed array; the Java reference stays
			// with the caller.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] __ret = __this.GetPaddedData (p0);
			// Writes the managed array back into the Java input after the call, so in-place edits
			// by the managed code reach the Java caller. The return value is a separate new Java
			// array.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169

		global::System.IntPtr id_getPaddedData_arrayB;
		/// <summary>
		/// Example: for a managed input {1, 2, 3}, a three-byte Java array with the same bytes is
		/// passed to getPaddedData, and the returned Java array becomes a new managed byte[]. The
		/// input array is then refreshed from the Java copy, so it reads {9, 2, 3} if the Java
		/// method had set byte 0 to 9.
		/// </summary>
		public unsafe byte[] GetPaddedData (byte[] p0)
		{
			if (id_getPaddedData_arrayB == global::System.IntPtr.Zero)
				id_getPaddedData_arrayB = JNIEnv.GetMethodID (class_ref, "getPaddedData", "([B)[B");
			global::System.IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// TransferLocalRef makes GetArray release the returned array's local reference
				// after copying it.
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getPaddedData_arrayB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// The copy-back and delete run in finally, for a non-null input only, so they
				// happen whether getPaddedData returns or throws.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static global::System.Delegate cb_getUnpaddedData_arrayB;
#pragma warning disable 0169
		static global::System.Delegate GetGetUnpaddedData_arrayBHandler ()
		{
			if (cb_getUnpaddedData_arrayB == null)
				cb_getUnpaddedData_arrayB = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetUnpaddedData_arrayB);
			return cb_getUnpaddedData_arrayB;
		}

		static global::System.IntPtr n_GetUnpaddedData_arrayB (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::Org.Spongycastle.Cert.Crmf.IEncryptedValuePadder __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.Crmf.IEncryptedValuePadder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same copy-in as the padded path; the unpadded result is converted to a new Java
			// array for return.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] __ret = __this.GetUnpaddedData (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169

		global::System.IntPtr id_getUnpaddedData_arrayB;
		/// <summary>
		/// Mirrors GetPaddedData against getUnpaddedData([B)[B: the input is copied to Java, the
		/// result is copied to a new managed array, and the input is refreshed from Java
		/// afterwards.
		/// </summary>
		public unsafe byte[] GetUnpaddedData (byte[] p0)
		{
			if (id_getUnpaddedData_arrayB == global::System.IntPtr.Zero)
				id_getUnpaddedData_arrayB = JNIEnv.GetMethodID (class_ref, "getUnpaddedData", "([B)[B");
			global::System.IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getUnpaddedData_arrayB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}
