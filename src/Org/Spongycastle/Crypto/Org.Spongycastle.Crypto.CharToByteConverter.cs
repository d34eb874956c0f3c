/*
 * Binds the Java CharToByteConverter interface: a string getter for its type and convert, which
 * turns a char array into a byte array. ICharToByteConverterInvoker carries C# calls to a Java
 * converter through cached method IDs, and its n_ handlers carry Java calls into a managed
 * converter. Strings and arrays are copied across the boundary. The char array passed to convert
 * is written back after the call, and the byte result is a new array.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Crypto {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='CharToByteConverter']"
	[Register ("org/spongycastle/crypto/CharToByteConverter", "", "Org.Spongycastle.Crypto.ICharToByteConverterInvoker")]
	public interface ICharToByteConverter : global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='CharToByteConverter']/method[@name='getType' and count(parameter)=0]"
		string Type {
			// getType returns a Java String, which is exposed as a read-only C# string property.
			[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler:Org.Spongycastle.Crypto.ICharToByteConverterInvoker, Binding.Rennotro.Droid")] get;
		} // JSignatureInfo retType: java.lang.String

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='CharToByteConverter']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='char[]']]"
		[Register ("convert", "([C)[B", "GetConvert_arrayCHandler:Org.Spongycastle.Crypto.ICharToByteConverterInvoker, Binding.Rennotro.Droid")]
		byte[] Convert (char[] p0);

	}

	/// <summary>
	/// Invoker that forwards getType and convert to a Java converter.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/crypto/CharToByteConverter", DoNotGenerateAcw=true)]
	internal class ICharToByteConverterInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Crypto.ICharToByteConverter {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/crypto/CharToByteConverter", typeof (ICharToByteConverterInvoker));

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
		/// Global reference to the converter object's class, used for both method lookups.
		/// </summary>
		IntPtr class_ref;

		public static new global::Org.Spongycastle.Crypto.ICharToByteConverter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.ICharToByteConverter> (handle, transfer);
		}

		/// <summary>
		/// Makes sure the handle is a CharToByteConverter, or throws InvalidCastException naming
		/// both classes.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.crypto.CharToByteConverter"));
			return handle;
		}

		/// <summary>
		/// Frees and zeroes class_ref, so it is freed only once, then disposes the base.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Keeps the object's class as a global reference and drops the temporary local one.
		/// </summary>
		public ICharToByteConverterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate for getType.
		/// </summary>
		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Java-to-managed path for getType: reads the managed string and returns it as a new Java
		/// string.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.ICharToByteConverter __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.ICharToByteConverter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString copies the C# string into a Java String, so Java gets its own object.
			return JNIEnv.NewString (__this.Type);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getType.
		/// </summary>
		IntPtr id_getType;
		/// <summary>
		/// Each read calls getType and copies the Java String into a new C# string.
		/// </summary>
		public unsafe string Type {
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Ljava/lang/String;");
				// TransferLocalRef releases the Java string's local reference once its characters
				// have been copied.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for convert, signature "([C)[B".
		/// </summary>
		static Delegate cb_convert_arrayC;
#pragma warning disable 0169
		static Delegate GetConvert_arrayCHandler ()
		{
			if (cb_convert_arrayC == null)
				cb_convert_arrayC = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Convert_arrayC);
			return cb_convert_arrayC;
		}

		/// <summary>
		/// Java-to-managed path for convert. The Java char array becomes a managed copy, is
		/// converted, and is written back. The byte result goes out as a new Java array.
		/// </summary>
		static IntPtr n_Convert_arrayC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Crypto.ICharToByteConverter __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.ICharToByteConverter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			char[] p0 = (char[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (char));
			byte[] __ret = __this.Convert (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			// The result array is new and separate from the input, which has already been written
			// back above.
			return JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for convert, cached per instance.
		/// </summary>
		IntPtr id_convert_arrayC;
		/// <summary>
		/// Converts p0 through Java. For example, 5 chars go across as a 5-element Java char array.
		/// The bytes Java returns come back as a new managed array, whose length is set by the Java
		/// converter.
		/// </summary>
		public unsafe byte[] Convert (char[] p0)
		{
			if (id_convert_arrayC == IntPtr.Zero)
				id_convert_arrayC = JNIEnv.GetMethodID (class_ref, "convert", "([C)[B");
			// The Java copy of p0 is created before the try, so finally always restores and frees
			// it.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_convert_arrayC, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Writes the Java copy back over p0 and frees it, only when p0 was supplied.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}
