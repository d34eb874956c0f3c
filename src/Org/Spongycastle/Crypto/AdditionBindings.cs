/*
 * Lets C# code call a set of SpongyCastle Java interfaces through JNI, and lets C# classes
 * implement those interfaces for Java callers. Each interface is paired with an internal invoker
 * class that wraps a Java object already implementing it. The invoker's constructor checks the
 * object's type and keeps a global reference to its runtime class; each member looks up its Java
 * method ID on first use, caches it, and calls through JNIEnv. The reverse path runs through the
 * static n_ methods, which Register attributes reach by name through the Get...Handler factories;
 * they turn raw handles into managed objects and forward to the managed implementation. Array
 * arguments cross as copies, so every wrapper copies each non-null array back after the call, in
 * whichever direction it went.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Org.Spongycastle.Crypto {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Xof']"
	[global::Android.Runtime.Register ("org/spongycastle/crypto/Xof", "", "Org.Spongycastle.Crypto.IXofInvoker")]
	public interface IXof : global::Org.Spongycastle.Crypto.IExtendedDigest {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Xof']/method[@name='doFinal' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("doFinal", "([BII)I", "GetDoFinal_arrayBIIHandler:Org.Spongycastle.Crypto.IXofInvoker, Binding.Rennotro.Droid")]
		int DoFinal (byte[] p0, int p1, int p2);

	}

	/// <summary>
	/// Wraps a Java object that implements org/spongycastle/crypto/Xof so C# code holding only its
	/// handle can use it as IXof. The interface's own Register attribute names this class by full
	/// name, so renaming it breaks that link. DoNotGenerateAcw=true keeps a Java-side callable
	/// wrapper from being produced for this type, since it only fronts objects that already exist
	/// in Java. Its members cover IXof and every interface IXof extends, which is why digest
	/// members such as Reset and Update appear here.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/crypto/Xof", DoNotGenerateAcw=true)]
	internal class IXofInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Crypto.IXof {

		/// <summary>
		/// JNI metadata for the Java interface type, built once per class and shared by every
		/// instance. java_class_ref, JniPeerMembers and ThresholdType all read from it, so the Java
		/// name here must match the Register attribute above.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/crypto/Xof", typeof (IXofInvoker));

		/// <summary>
		/// Handle of the Xof interface class itself, used only by Validate. It differs from the
		/// per-instance class_ref, which is the object's concrete runtime class. Being static and
		/// owned by _members, it is not released in Dispose.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the shared metadata to the Java.Lang.Object base so its member lookups target this
		/// interface type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base type the wrapped object's concrete class from class_ref instead of the
		/// interface class; after Dispose it reports IntPtr.Zero.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed peer type recorded in _members, which is IXofInvoker.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, created in the constructor
		/// and released in Dispose. Every GetMethodID lookup below passes it, so method IDs are
		/// resolved on the implementing class. It must stay live for as long as any member may be
		/// called.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Turns a raw handle into an IXof through Java.Lang.Object.GetObject. With
		/// TransferLocalRef the call takes over and frees the caller's local reference; with
		/// DoNotTransfer the caller keeps it. The new modifier hides the base method so the result
		/// is typed as IXof without a cast.
		/// </summary>
		public static new global::Org.Spongycastle.Crypto.IXof GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IXof> (handle, transfer);
		}

		/// <summary>
		/// Called inside the base constructor's argument list, so the type check happens before the
		/// base class takes the handle. A handle whose object is not an Xof raises
		/// InvalidCastException naming both its actual Java class and the expected
		/// org.spongycastle.crypto.Xof.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.crypto.Xof"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference and zeroes the field before passing on to the base,
		/// so a repeated Dispose finds IntPtr.Zero and skips a second DeleteGlobalRef on the same
		/// reference. The cached id_ method IDs are left as they are, since JNI method IDs are not
		/// references and are never freed.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// By the time the body runs, Validate has checked the handle and the base constructor has
		/// stored it in Handle. GetObjectClass yields a local reference that is only good until the
		/// current JNI frame returns. It is therefore promoted to a global one for class_ref, and
		/// the local one is deleted straight away.
		/// </summary>
		public IXofInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for n_DoFinal_arrayBII, shared by all instances and built only on first
		/// request.
		/// </summary>
		static Delegate cb_doFinal_arrayBII;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on IXof.DoFinal(byte[], int, int); the runtime calls it
		/// by that name when Java code invokes doFinal on a C# class that implements IXof.
		/// CreateDelegate wraps n_DoFinal_arrayBII for use as a JNI native callback, and the result
		/// is cached so the wrapping happens once.
		/// </summary>
		static Delegate GetDoFinal_arrayBIIHandler ()
		{
			if (cb_doFinal_arrayBII == null)
				cb_doFinal_arrayBII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, int>) n_DoFinal_arrayBII);
			return cb_doFinal_arrayBII;
		}

		static int n_DoFinal_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Org.Spongycastle.Crypto.IXof __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IXof> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.DoFinal (p0, p1, p2);
			// A null Java array arrives as a null p0, and there is then nothing to copy back.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_doFinal_arrayBII;
		public unsafe int DoFinal (byte[] p0, int p1, int p2)
		{
			if (id_doFinal_arrayBII == IntPtr.Zero)
				id_doFinal_arrayBII = JNIEnv.GetMethodID (class_ref, "doFinal", "([BII)I");
			// A copy, not a view of p0: Java writes land only in this Java array, which is why the
			// finally block copies back.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				// One JValue per Java parameter, in the descriptor's order; stackalloc keeps the
				// argument block off the heap for the length of this call.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				return JNIEnv.CallIntMethod (Handle, id_doFinal_arrayBII, __args);
			} finally {
				// With p0 null there is no Java array to copy from or delete, so both steps are
				// skipped together.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate for n_GetByteLength, built lazily by GetGetByteLengthHandler.
		/// </summary>
		static Delegate cb_getByteLength;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory for getByteLength. IXof does not declare ByteLength itself; the member
		/// comes from an interface IXof extends, and the invoker must implement it to satisfy IXof
		/// as a whole.
		/// </summary>
		static Delegate GetGetByteLengthHandler ()
		{
			if (cb_getByteLength == null)
				cb_getByteLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetByteLength);
			return cb_getByteLength;
		}

		/// <summary>
		/// Java-to-managed path for getByteLength()I: finds the managed implementation behind
		/// native__this and returns its ByteLength unchanged as the JNI int.
		/// </summary>
		static int n_GetByteLength (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.IXof __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IXof> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ByteLength;
		}
#pragma warning restore 0169

		IntPtr id_getByteLength;
		public unsafe int ByteLength {
			get {
				if (id_getByteLength == IntPtr.Zero)
					id_getByteLength = JNIEnv.GetMethodID (class_ref, "getByteLength", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getByteLength);
			}
		}

		/// <summary>
		/// Delegate for n_GetAlgorithmName, shared by all instances.
		/// </summary>
		static Delegate cb_getAlgorithmName;
#pragma warning disable 0169
		static Delegate GetGetAlgorithmNameHandler ()
		{
			if (cb_getAlgorithmName == null)
				cb_getAlgorithmName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlgorithmName);
			return cb_getAlgorithmName;
		}

		/// <summary>
		/// Converts the managed AlgorithmName into a new Java string with NewString and returns
		/// that local reference; Java receives it as the method's return value.
		/// </summary>
		static IntPtr n_GetAlgorithmName (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.IXof __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IXof> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AlgorithmName);
		}
#pragma warning restore 0169

		IntPtr id_getAlgorithmName;
		/// <summary>
		/// Calls getAlgorithmName()Ljava/lang/String; and converts the result. TransferLocalRef
		/// lets GetString take over the local reference from CallObjectMethod and free it after
		/// copying the characters into a .NET string, so no reference is left behind.
		/// </summary>
		public unsafe string AlgorithmName {
			get {
				if (id_getAlgorithmName == IntPtr.Zero)
					id_getAlgorithmName = JNIEnv.GetMethodID (class_ref, "getAlgorithmName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAlgorithmName), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for n_GetDigestSize, created on first request.
		/// </summary>
		static Delegate cb_getDigestSize;
#pragma warning disable 0169
		static Delegate GetGetDigestSizeHandler ()
		{
			if (cb_getDigestSize == null)
				cb_getDigestSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDigestSize);
			return cb_getDigestSize;
		}

		/// <summary>
		/// Forwards a Java getDigestSize() call to the managed DigestSize property and returns the
		/// int unchanged.
		/// </summary>
		static int n_GetDigestSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.IXof __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IXof> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DigestSize;
		}
#pragma warning restore 0169

		IntPtr id_getDigestSize;
		/// <summary>
		/// Calls getDigestSize()I. Like ByteLength it takes no arguments, and it returns a Java int
		/// mapped directly to a C# int.
		/// </summary>
		public unsafe int DigestSize {
			get {
				if (id_getDigestSize == IntPtr.Zero)
					id_getDigestSize = JNIEnv.GetMethodID (class_ref, "getDigestSize", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getDigestSize);
			}
		}

		/// <summary>
		/// Delegate for the two-argument doFinal overload, distinct from cb_doFinal_arrayBII
		/// because Java tells the overloads apart by descriptor.
		/// </summary>
		static Delegate cb_doFinal_arrayBI;
#pragma warning disable 0169
		/// <summary>
		/// Handler for doFinal([BI)I. Both doFinal overloads share the Java name, so the descriptor
		/// suffix in each handler name is what keeps their callbacks apart.
		/// </summary>
		static Delegate GetDoFinal_arrayBIHandler ()
		{
			if (cb_doFinal_arrayBI == null)
				cb_doFinal_arrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int>) n_DoFinal_arrayBI);
			return cb_doFinal_arrayBI;
		}

		/// <summary>
		/// Two-argument counterpart of n_DoFinal_arrayBII: the Java array is copied in, the managed
		/// DoFinal(byte[], int) runs, and the full array is copied back before the int result is
		/// returned.
		/// </summary>
		static int n_DoFinal_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.Spongycastle.Crypto.IXof __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IXof> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.DoFinal (p0, p1);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for doFinal([BI)I, cached apart from id_doFinal_arrayBII since each overload
		/// has its own ID.
		/// </summary>
		IntPtr id_doFinal_arrayBI;
		public unsafe int DoFinal (byte[] p0, int p1)
		{
			if (id_doFinal_arrayBI == IntPtr.Zero)
				id_doFinal_arrayBI = JNIEnv.GetMethodID (class_ref, "doFinal", "([BI)I");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				return JNIEnv.CallIntMethod (Handle, id_doFinal_arrayBI, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate for n_Reset, created on first request.
		/// </summary>
		static Delegate cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		/// <summary>
		/// Forwards a Java reset() call to the managed Reset; there is no argument or result to
		/// convert.
		/// </summary>
		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.IXof __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IXof> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}
#pragma warning restore 0169

		IntPtr id_reset;
		/// <summary>
		/// Calls reset()V on the wrapped object with no argument block.
		/// </summary>
		public unsafe void Reset ()
		{
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
			JNIEnv.CallVoidMethod (Handle, id_reset);
		}

		/// <summary>
		/// Delegate for n_Update_B, the single-byte update callback.
		/// </summary>
		static Delegate cb_update_B;
#pragma warning disable 0169
		static Delegate GetUpdate_BHandler ()
		{
			if (cb_update_B == null)
				cb_update_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_Update_B);
			return cb_update_B;
		}

		/// <summary>
		/// Receives a Java byte as sbyte, since Java bytes are signed, and passes it to the managed
		/// Update(sbyte).
		/// </summary>
		static void n_Update_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Org.Spongycastle.Crypto.IXof __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IXof> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Update (p0);
		}
#pragma warning restore 0169

		IntPtr id_update_B;
		/// <summary>
		/// Sends one byte to update(B)V. Java's byte is signed, so values above 127 must be given
		/// as negatives. A C# byte 255 becomes unchecked((sbyte)255), which is -1, and Java sees
		/// the same bit pattern.
		/// </summary>
		public unsafe void Update (sbyte p0)
		{
			if (id_update_B == IntPtr.Zero)
				id_update_B = JNIEnv.GetMethodID (class_ref, "update", "(B)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_update_B, __args);
		}

		/// <summary>
		/// Delegate for n_Update_arrayBII, the array-update callback.
		/// </summary>
		static Delegate cb_update_arrayBII;
#pragma warning disable 0169
		static Delegate GetUpdate_arrayBIIHandler ()
		{
			if (cb_update_arrayBII == null)
				cb_update_arrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_Update_arrayBII);
			return cb_update_arrayBII;
		}

		/// <summary>
		/// Java-to-managed path for update([BII)V. It copies the Java array in, calls the managed
		/// Update(byte[], int, int), then copies the whole array back even though nothing is
		/// returned.
		/// </summary>
		static void n_Update_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Org.Spongycastle.Crypto.IXof __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IXof> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Update (p0, p1, p2);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_update_arrayBII;
		/// <summary>
		/// Calls update([BII)V. The copy-back in the finally block runs for every non-null array,
		/// whether or not the Java method writes to it, so a 1 MB buffer is copied across twice per
		/// call.
		/// </summary>
		public unsafe void Update (byte[] p0, int p1, int p2)
		{
			if (id_update_arrayBII == IntPtr.Zero)
				id_update_arrayBII = JNIEnv.GetMethodID (class_ref, "update", "([BII)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod (Handle, id_update_arrayBII, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}

namespace Org.Spongycastle.Crypto.Digests {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.digests']/interface[@name='EncodableDigest']"
	[global::Android.Runtime.Register ("org/spongycastle/crypto/digests/EncodableDigest", "", "Org.Spongycastle.Crypto.Digests.IEncodableDigestInvoker")]
	public interface IEncodableDigest : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.digests']/interface[@name='EncodableDigest']/method[@name='getEncodedState' and count(parameter)=0]"
		[Register ("getEncodedState", "()[B", "GetGetEncodedStateHandler:Org.Spongycastle.Crypto.Digests.IEncodableDigestInvoker, Binding.Rennotro.Droid")]
		byte[] GetEncodedState ();

	}

	/// <summary>
	/// Wraps a Java org/spongycastle/crypto/digests/EncodableDigest object as IEncodableDigest. It
	/// carries the same invoker plumbing as IXofInvoker but forwards a single member,
	/// GetEncodedState.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/crypto/digests/EncodableDigest", DoNotGenerateAcw=true)]
	internal class IEncodableDigestInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Crypto.Digests.IEncodableDigest {

		/// <summary>
		/// Shared JNI metadata for EncodableDigest; it must name the same Java type as the Register
		/// attribute.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/crypto/digests/EncodableDigest", typeof (IEncodableDigestInvoker));

		/// <summary>
		/// Interface class handle used by Validate alone; it is static and not released by Dispose.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports class_ref, the object's concrete class, to the base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, live from construction to
		/// Dispose; getEncodedState is looked up on it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Wraps a raw handle as IEncodableDigest via Java.Lang.Object.GetObject; transfer decides
		/// whether the caller's reference is taken over.
		/// </summary>
		public static new global::Org.Spongycastle.Crypto.Digests.IEncodableDigest GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Digests.IEncodableDigest> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor accepts the handle. A non-EncodableDigest object raises
		/// InvalidCastException naming the actual class and
		/// org.spongycastle.crypto.digests.EncodableDigest.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.crypto.digests.EncodableDigest"));
			return handle;
		}

		/// <summary>
		/// Releases class_ref once and zeroes it so a repeat Dispose does not delete it again, then
		/// lets the base release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Promotes the object's class from a short-lived local reference to the global class_ref
		/// and frees the local one in the same step.
		/// </summary>
		public IEncodableDigestInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for n_GetEncodedState, built once.
		/// </summary>
		static Delegate cb_getEncodedState;
#pragma warning disable 0169
		static Delegate GetGetEncodedStateHandler ()
		{
			if (cb_getEncodedState == null)
				cb_getEncodedState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEncodedState);
			return cb_getEncodedState;
		}

		/// <summary>
		/// Java-to-managed path for getEncodedState()[B. NewArray copies the managed result into a
		/// new Java byte array, and its local reference becomes the return value.
		/// </summary>
		static IntPtr n_GetEncodedState (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.Digests.IEncodableDigest __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Digests.IEncodableDigest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetEncodedState ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getEncodedState()[B; zero until the first call.
		/// </summary>
		IntPtr id_getEncodedState;
		/// <summary>
		/// Calls getEncodedState()[B and converts the Java byte array into a new managed byte[].
		/// TransferLocalRef means GetArray frees the returned local reference after copying. The
		/// caller owns only the managed copy, and later changes to it do not affect the Java side.
		/// </summary>
		public unsafe byte[] GetEncodedState ()
		{
			if (id_getEncodedState == IntPtr.Zero)
				id_getEncodedState = JNIEnv.GetMethodID (class_ref, "getEncodedState", "()[B");
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getEncodedState), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	}
}

namespace Org.Spongycastle.Crypto.EC {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.ec']/interface[@name='ECDecryptor']"
	[global::Android.Runtime.Register ("org/spongycastle/crypto/ec/ECDecryptor", "", "Org.Spongycastle.Crypto.EC.IECDecryptorInvoker")]
	public interface IECDecryptor : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.ec']/interface[@name='ECDecryptor']/method[@name='decrypt' and count(parameter)=1 and parameter[1][@type='org.spongycastle.crypto.ec.ECPair']]"
		[Register ("decrypt", "(Lorg/spongycastle/crypto/ec/ECPair;)Lorg/spongycastle/math/ec/ECPoint;", "GetDecrypt_Lorg_spongycastle_crypto_ec_ECPair_Handler:Org.Spongycastle.Crypto.EC.IECDecryptorInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Math.EC.ECPoint Decrypt (global::Org.Spongycastle.Crypto.EC.ECPair p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.ec']/interface[@name='ECDecryptor']/method[@name='init' and count(parameter)=1 and parameter[1][@type='org.spongycastle.crypto.CipherParameters']]"
		[Register ("init", "(Lorg/spongycastle/crypto/CipherParameters;)V", "GetInit_Lorg_spongycastle_crypto_CipherParameters_Handler:Org.Spongycastle.Crypto.EC.IECDecryptorInvoker, Binding.Rennotro.Droid")]
		void Init (global::Org.Spongycastle.Crypto.ICipherParameters p0);

	}

	/// <summary>
	/// Wraps a Java org/spongycastle/crypto/ec/ECDecryptor as IECDecryptor, forwarding Init and
	/// Decrypt. Unlike the array-based wrappers above, its arguments and results are Java objects
	/// passed by handle, so nothing is copied back after a call.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/crypto/ec/ECDecryptor", DoNotGenerateAcw=true)]
	internal class IECDecryptorInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Crypto.EC.IECDecryptor {

		/// <summary>
		/// Shared JNI metadata for ECDecryptor, created once for all instances.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/crypto/ec/ECDecryptor", typeof (IECDecryptorInvoker));

		/// <summary>
		/// ECDecryptor interface class, used only for the instance-of test in Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Concrete class of this instance, taken from class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the runtime class, taken in the constructor; both decrypt and init
		/// are looked up on it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Typed entry from a raw handle to IECDecryptor through Java.Lang.Object.GetObject.
		/// </summary>
		public static new global::Org.Spongycastle.Crypto.EC.IECDecryptor GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.EC.IECDecryptor> (handle, transfer);
		}

		/// <summary>
		/// Rejects a handle whose object is not an ECDecryptor before the base constructor stores
		/// it, raising an InvalidCastException that names both classes.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.crypto.ec.ECDecryptor"));
			return handle;
		}

		/// <summary>
		/// Frees class_ref exactly once; zeroing it makes further Dispose calls skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Pins the object's class as a global reference and drops the local one GetObjectClass
		/// returned.
		/// </summary>
		public IECDecryptorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for n_Decrypt_Lorg_spongycastle_crypto_ec_ECPair_, shared and built on first
		/// request.
		/// </summary>
		static Delegate cb_decrypt_Lorg_spongycastle_crypto_ec_ECPair_;
#pragma warning disable 0169
		static Delegate GetDecrypt_Lorg_spongycastle_crypto_ec_ECPair_Handler ()
		{
			if (cb_decrypt_Lorg_spongycastle_crypto_ec_ECPair_ == null)
				cb_decrypt_Lorg_spongycastle_crypto_ec_ECPair_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Decrypt_Lorg_spongycastle_crypto_ec_ECPair_);
			return cb_decrypt_Lorg_spongycastle_crypto_ec_ECPair_;
		}

		/// <summary>
		/// Handles Java calling decrypt on a managed implementation. The ECPair argument is wrapped
		/// with DoNotTransfer because Java still owns that reference. The managed ECPoint result is
		/// turned into a new local reference with ToLocalJniHandle and returned to Java.
		/// </summary>
		static IntPtr n_Decrypt_Lorg_spongycastle_crypto_ec_ECPair_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Crypto.EC.IECDecryptor __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.EC.IECDecryptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Crypto.EC.ECPair p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.EC.ECPair> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Decrypt (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for decrypt(ECPair)ECPoint, resolved once per instance.
		/// </summary>
		IntPtr id_decrypt_Lorg_spongycastle_crypto_ec_ECPair_;
		/// <summary>
		/// Calls decrypt with the pair's handle; a null p0 is passed as IntPtr.Zero, which Java
		/// receives as null. The returned local reference is handed to GetObject with
		/// TransferLocalRef, so the wrapper takes it over and no local reference stays open.
		/// </summary>
		public unsafe global::Org.Spongycastle.Math.EC.ECPoint Decrypt (global::Org.Spongycastle.Crypto.EC.ECPair p0)
		{
			if (id_decrypt_Lorg_spongycastle_crypto_ec_ECPair_ == IntPtr.Zero)
				id_decrypt_Lorg_spongycastle_crypto_ec_ECPair_ = JNIEnv.GetMethodID (class_ref, "decrypt", "(Lorg/spongycastle/crypto/ec/ECPair;)Lorg/spongycastle/math/ec/ECPoint;");
			JValue* __args = stackalloc JValue [1];
			// ECPair is a bound Java class, so its handle is read through Java.Lang.Object rather
			// than the IJavaObject interface used for interface-typed arguments such as p0 in
			// Init.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Math.EC.ECPoint> (JNIEnv.CallObjectMethod (Handle, id_decrypt_Lorg_spongycastle_crypto_ec_ECPair_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for n_Init_Lorg_spongycastle_crypto_CipherParameters_, shared by all instances.
		/// </summary>
		static Delegate cb_init_Lorg_spongycastle_crypto_CipherParameters_;
#pragma warning disable 0169
		static Delegate GetInit_Lorg_spongycastle_crypto_CipherParameters_Handler ()
		{
			if (cb_init_Lorg_spongycastle_crypto_CipherParameters_ == null)
				cb_init_Lorg_spongycastle_crypto_CipherParameters_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Init_Lorg_spongycastle_crypto_CipherParameters_);
			return cb_init_Lorg_spongycastle_crypto_CipherParameters_;
		}

		/// <summary>
		/// Java-to-managed init: the CipherParameters handle is wrapped as ICipherParameters
		/// without taking ownership, then passed to the managed Init.
		/// </summary>
		static void n_Init_Lorg_spongycastle_crypto_CipherParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Crypto.EC.IECDecryptor __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.EC.IECDecryptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Crypto.ICipherParameters p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.ICipherParameters> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0);
		}
#pragma warning restore 0169

		IntPtr id_init_Lorg_spongycastle_crypto_CipherParameters_;
		/// <summary>
		/// Calls init(CipherParameters)V. ICipherParameters is an interface, so the handle is read
		/// through IJavaObject, and null becomes IntPtr.Zero.
		/// </summary>
		public unsafe void Init (global::Org.Spongycastle.Crypto.ICipherParameters p0)
		{
			if (id_init_Lorg_spongycastle_crypto_CipherParameters_ == IntPtr.Zero)
				id_init_Lorg_spongycastle_crypto_CipherParameters_ = JNIEnv.GetMethodID (class_ref, "init", "(Lorg/spongycastle/crypto/CipherParameters;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_init_Lorg_spongycastle_crypto_CipherParameters_, __args);
		}
	}
}

namespace Org.Spongycastle.Crypto.EC {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.ec']/interface[@name='ECEncryptor']"
	[global::Android.Runtime.Register ("org/spongycastle/crypto/ec/ECEncryptor", "", "Org.Spongycastle.Crypto.EC.IECEncryptorInvoker")]
	public interface IECEncryptor : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.ec']/interface[@name='ECEncryptor']/method[@name='encrypt' and count(parameter)=1 and parameter[1][@type='org.spongycastle.math.ec.ECPoint']]"
		[Register ("encrypt", "(Lorg/spongycastle/math/ec/ECPoint;)Lorg/spongycastle/crypto/ec/ECPair;", "GetEncrypt_Lorg_spongycastle_math_ec_ECPoint_Handler:Org.Spongycastle.Crypto.EC.IECEncryptorInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Crypto.EC.ECPair Encrypt (global::Org.Spongycastle.Math.EC.ECPoint p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.ec']/interface[@name='ECEncryptor']/method[@name='init' and count(parameter)=1 and parameter[1][@type='org.spongycastle.crypto.CipherParameters']]"
		[Register ("init", "(Lorg/spongycastle/crypto/CipherParameters;)V", "GetInit_Lorg_spongycastle_crypto_CipherParameters_Handler:Org.Spongycastle.Crypto.EC.IECEncryptorInvoker, Binding.Rennotro.Droid")]
		void Init (global::Org.Spongycastle.Crypto.ICipherParameters p0);

	}

	/// <summary>
	/// Wraps a Java org/spongycastle/crypto/ec/ECEncryptor as IECEncryptor. It mirrors
	/// IECDecryptorInvoker in the other direction: Encrypt takes an ECPoint and returns an ECPair.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/crypto/ec/ECEncryptor", DoNotGenerateAcw=true)]
	internal class IECEncryptorInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Crypto.EC.IECEncryptor {

		/// <summary>
		/// Shared JNI metadata for ECEncryptor; the Java name must stay equal to the Register
		/// attribute's.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/crypto/ec/ECEncryptor", typeof (IECEncryptorInvoker));

		/// <summary>
		/// ECEncryptor interface class for Validate; it is static, not per instance.
		/// </summary>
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
		/// Global reference to the object's runtime class, released in Dispose; encrypt and init
		/// are resolved on it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Wraps a raw handle as IECEncryptor, taking over the reference only when transfer says
		/// so.
		/// </summary>
		public static new global::Org.Spongycastle.Crypto.EC.IECEncryptor GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.EC.IECEncryptor> (handle, transfer);
		}

		/// <summary>
		/// Fails with InvalidCastException before base construction when the object does not
		/// implement ECEncryptor.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.crypto.ec.ECEncryptor"));
			return handle;
		}

		/// <summary>
		/// Deletes class_ref once and zeroes it, then defers to the base for the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Turns GetObjectClass's local reference into the global class_ref and deletes the local
		/// one right away.
		/// </summary>
		public IECEncryptorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for n_Encrypt_Lorg_spongycastle_math_ec_ECPoint_, built on first request and
		/// reused.
		/// </summary>
		static Delegate cb_encrypt_Lorg_spongycastle_math_ec_ECPoint_;
#pragma warning disable 0169
		static Delegate GetEncrypt_Lorg_spongycastle_math_ec_ECPoint_Handler ()
		{
			if (cb_encrypt_Lorg_spongycastle_math_ec_ECPoint_ == null)
				cb_encrypt_Lorg_spongycastle_math_ec_ECPoint_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Encrypt_Lorg_spongycastle_math_ec_ECPoint_);
			return cb_encrypt_Lorg_spongycastle_math_ec_ECPoint_;
		}

		/// <summary>
		/// Handles Java calling encrypt on a managed implementation. It wraps the ECPoint handle
		/// without taking ownership, runs the managed Encrypt, and returns the ECPair to Java as a
		/// fresh local reference.
		/// </summary>
		static IntPtr n_Encrypt_Lorg_spongycastle_math_ec_ECPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Crypto.EC.IECEncryptor __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.EC.IECEncryptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Math.EC.ECPoint p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Math.EC.ECPoint> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Encrypt (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for encrypt(ECPoint)ECPair, cached on first use.
		/// </summary>
		IntPtr id_encrypt_Lorg_spongycastle_math_ec_ECPoint_;
		/// <summary>
		/// Calls encrypt with the point's handle, or IntPtr.Zero for null. The ECPair local
		/// reference returned by Java is taken over by GetObject with TransferLocalRef.
		/// </summary>
		public unsafe global::Org.Spongycastle.Crypto.EC.ECPair Encrypt (global::Org.Spongycastle.Math.EC.ECPoint p0)
		{
			if (id_encrypt_Lorg_spongycastle_math_ec_ECPoint_ == IntPtr.Zero)
				id_encrypt_Lorg_spongycastle_math_ec_ECPoint_ = JNIEnv.GetMethodID (class_ref, "encrypt", "(Lorg/spongycastle/math/ec/ECPoint;)Lorg/spongycastle/crypto/ec/ECPair;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.EC.ECPair> (JNIEnv.CallObjectMethod (Handle, id_encrypt_Lorg_spongycastle_math_ec_ECPoint_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for the init callback. Each invoker class keeps its own, since the handler
		/// names in each interface's Register attributes point at their own class.
		/// </summary>
		static Delegate cb_init_Lorg_spongycastle_crypto_CipherParameters_;
#pragma warning disable 0169
		static Delegate GetInit_Lorg_spongycastle_crypto_CipherParameters_Handler ()
		{
			if (cb_init_Lorg_spongycastle_crypto_CipherParameters_ == null)
				cb_init_Lorg_spongycastle_crypto_CipherParameters_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Init_Lorg_spongycastle_crypto_CipherParameters_);
			return cb_init_Lorg_spongycastle_crypto_CipherParameters_;
		}

		/// <summary>
		/// Forwards Java init to the managed Init with the parameters wrapped as ICipherParameters;
		/// ownership of the reference stays with Java.
		/// </summary>
		static void n_Init_Lorg_spongycastle_crypto_CipherParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Crypto.EC.IECEncryptor __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.EC.IECEncryptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Crypto.ICipherParameters p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.ICipherParameters> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0);
		}
#pragma warning restore 0169

		IntPtr id_init_Lorg_spongycastle_crypto_CipherParameters_;
		/// <summary>
		/// Calls init(CipherParameters)V. The parameter handle is read through IJavaObject because
		/// ICipherParameters is an interface type.
		/// </summary>
		public unsafe void Init (global::Org.Spongycastle.Crypto.ICipherParameters p0)
		{
			if (id_init_Lorg_spongycastle_crypto_CipherParameters_ == IntPtr.Zero)
				id_init_Lorg_spongycastle_crypto_CipherParameters_ = JNIEnv.GetMethodID (class_ref, "init", "(Lorg/spongycastle/crypto/CipherParameters;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_init_Lorg_spongycastle_crypto_CipherParameters_, __args);
		}
	}
}

namespace Org.Spongycastle.Crypto.EC {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.ec']/interface[@name='ECPairFactorTransform']"
	[global::Android.Runtime.Register ("org/spongycastle/crypto/ec/ECPairFactorTransform", "", "Org.Spongycastle.Crypto.EC.IECPairFactorTransformInvoker")]
	public interface IECPairFactorTransform : global::Org.Spongycastle.Crypto.EC.IECPairTransform {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.ec']/interface[@name='ECPairFactorTransform']/method[@name='getTransformValue' and count(parameter)=0]"
		global::Java.Math.BigInteger TransformValue {
			// The getter carries the Register attribute, not the property, because the Java side
			// is a plain method named getTransformValue. Its descriptor "()Ljava/math/BigInteger;"
			// reads as no parameters, with an object of class java/math/BigInteger returned. The
			// result is a Java.Math.BigInteger peer, not System.Numerics.BigInteger, so converting
			// to a .NET number is up to the caller. The name, the descriptor and the handler
			// string must all match the Java method and the members of
			// IECPairFactorTransformInvoker in the Binding.Rennotro.Droid assembly, or the lookup
			// fails at run time.
			[Register ("getTransformValue", "()Ljava/math/BigInteger;", "GetGetTransformValueHandler:Org.Spongycastle.Crypto.EC.IECPairFactorTransformInvoker, Binding.Rennotro.Droid")] get;
		}

	}

	/// <summary>
	/// Wraps a Java org/spongycastle/crypto/ec/ECPairFactorTransform as IECPairFactorTransform. It
	/// forwards TransformValue, plus Init and Transform, which come from IECPairTransform, the
	/// interface it extends.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/crypto/ec/ECPairFactorTransform", DoNotGenerateAcw=true)]
	internal class IECPairFactorTransformInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Crypto.EC.IECPairFactorTransform {

		/// <summary>
		/// Shared JNI metadata for ECPairFactorTransform.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/crypto/ec/ECPairFactorTransform", typeof (IECPairFactorTransformInvoker));

		/// <summary>
		/// Interface class handle for the instance-of check in Validate.
		/// </summary>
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
		/// Global reference to the runtime class; getTransformValue, init and transform are all
		/// looked up on it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Typed GetObject for IECPairFactorTransform; the transfer flag decides who frees the
		/// caller's reference.
		/// </summary>
		public static new global::Org.Spongycastle.Crypto.EC.IECPairFactorTransform GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.EC.IECPairFactorTransform> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming org.spongycastle.crypto.ec.ECPairFactorTransform when
		/// the handle's object does not implement it, before the base constructor runs.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.crypto.ec.ECPairFactorTransform"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference once; zeroing guards against a second DeleteGlobalRef.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Promotes the class reference to global storage; the local one is freed immediately.
		/// </summary>
		public IECPairFactorTransformInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for n_GetTransformValue.
		/// </summary>
		static Delegate cb_getTransformValue;
#pragma warning disable 0169
		static Delegate GetGetTransformValueHandler ()
		{
			if (cb_getTransformValue == null)
				cb_getTransformValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTransformValue);
			return cb_getTransformValue;
		}

		/// <summary>
		/// Returns the managed TransformValue to Java as a new local reference to the Java
		/// BigInteger peer.
		/// </summary>
		static IntPtr n_GetTransformValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.EC.IECPairFactorTransform __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.EC.IECPairFactorTransform> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TransformValue);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getTransformValue()Ljava/math/BigInteger;, cached after first use.
		/// </summary>
		IntPtr id_getTransformValue;
		/// <summary>
		/// Calls getTransformValue and wraps the returned BigInteger with TransferLocalRef, so the
		/// wrapper owns the reference and none is left open.
		/// </summary>
		public unsafe global::Java.Math.BigInteger TransformValue {
			get {
				if (id_getTransformValue == IntPtr.Zero)
					id_getTransformValue = JNIEnv.GetMethodID (class_ref, "getTransformValue", "()Ljava/math/BigInteger;");
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (JNIEnv.CallObjectMethod (Handle, id_getTransformValue), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for the init callback that comes from IECPairTransform.
		/// </summary>
		static Delegate cb_init_Lorg_spongycastle_crypto_CipherParameters_;
#pragma warning disable 0169
		static Delegate GetInit_Lorg_spongycastle_crypto_CipherParameters_Handler ()
		{
			if (cb_init_Lorg_spongycastle_crypto_CipherParameters_ == null)
				cb_init_Lorg_spongycastle_crypto_CipherParameters_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Init_Lorg_spongycastle_crypto_CipherParameters_);
			return cb_init_Lorg_spongycastle_crypto_CipherParameters_;
		}

		/// <summary>
		/// Forwards Java init to the managed Init, leaving the CipherParameters reference with
		/// Java.
		/// </summary>
		static void n_Init_Lorg_spongycastle_crypto_CipherParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Crypto.EC.IECPairFactorTransform __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.EC.IECPairFactorTransform> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Crypto.ICipherParameters p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.ICipherParameters> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0);
		}
#pragma warning restore 0169

		IntPtr id_init_Lorg_spongycastle_crypto_CipherParameters_;
		/// <summary>
		/// Calls init(CipherParameters)V; a null p0 becomes IntPtr.Zero.
		/// </summary>
		public unsafe void Init (global::Org.Spongycastle.Crypto.ICipherParameters p0)
		{
			if (id_init_Lorg_spongycastle_crypto_CipherParameters_ == IntPtr.Zero)
				id_init_Lorg_spongycastle_crypto_CipherParameters_ = JNIEnv.GetMethodID (class_ref, "init", "(Lorg/spongycastle/crypto/CipherParameters;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_init_Lorg_spongycastle_crypto_CipherParameters_, __args);
		}

		/// <summary>
		/// Delegate for the transform callback.
		/// </summary>
		static Delegate cb_transform_Lorg_spongycastle_crypto_ec_ECPair_;
#pragma warning disable 0169
		static Delegate GetTransform_Lorg_spongycastle_crypto_ec_ECPair_Handler ()
		{
			if (cb_transform_Lorg_spongycastle_crypto_ec_ECPair_ == null)
				cb_transform_Lorg_spongycastle_crypto_ec_ECPair_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Transform_Lorg_spongycastle_crypto_ec_ECPair_);
			return cb_transform_Lorg_spongycastle_crypto_ec_ECPair_;
		}

		/// <summary>
		/// Java-to-managed transform: wraps the incoming ECPair without ownership, calls Transform,
		/// and returns the result as a new local reference.
		/// </summary>
		static IntPtr n_Transform_Lorg_spongycastle_crypto_ec_ECPair_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Crypto.EC.IECPairFactorTransform __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.EC.IECPairFactorTransform> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Crypto.EC.ECPair p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.EC.ECPair> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Transform (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for transform(ECPair)ECPair, resolved once per instance.
		/// </summary>
		IntPtr id_transform_Lorg_spongycastle_crypto_ec_ECPair_;
		/// <summary>
		/// Calls transform on the wrapped object and takes over the returned ECPair reference with
		/// TransferLocalRef.
		/// </summary>
		public unsafe global::Org.Spongycastle.Crypto.EC.ECPair Transform (global::Org.Spongycastle.Crypto.EC.ECPair p0)
		{
			if (id_transform_Lorg_spongycastle_crypto_ec_ECPair_ == IntPtr.Zero)
				id_transform_Lorg_spongycastle_crypto_ec_ECPair_ = JNIEnv.GetMethodID (class_ref, "transform", "(Lorg/spongycastle/crypto/ec/ECPair;)Lorg/spongycastle/crypto/ec/ECPair;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.EC.ECPair> (JNIEnv.CallObjectMethod (Handle, id_transform_Lorg_spongycastle_crypto_ec_ECPair_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}

namespace Org.Spongycastle.Crypto.EC {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.ec']/interface[@name='ECPairTransform']"
	[global::Android.Runtime.Register ("org/spongycastle/crypto/ec/ECPairTransform", "", "Org.Spongycastle.Crypto.EC.IECPairTransformInvoker")]
	public interface IECPairTransform : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.ec']/interface[@name='ECPairTransform']/method[@name='init' and count(parameter)=1 and parameter[1][@type='org.spongycastle.crypto.CipherParameters']]"
		[Register ("init", "(Lorg/spongycastle/crypto/CipherParameters;)V", "GetInit_Lorg_spongycastle_crypto_CipherParameters_Handler:Org.Spongycastle.Crypto.EC.IECPairTransformInvoker, Binding.Rennotro.Droid")]
		void Init (global::Org.Spongycastle.Crypto.ICipherParameters p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.ec']/interface[@name='ECPairTransform']/method[@name='transform' and count(parameter)=1 and parameter[1][@type='org.spongycastle.crypto.ec.ECPair']]"
		[Register ("transform", "(Lorg/spongycastle/crypto/ec/ECPair;)Lorg/spongycastle/crypto/ec/ECPair;", "GetTransform_Lorg_spongycastle_crypto_ec_ECPair_Handler:Org.Spongycastle.Crypto.EC.IECPairTransformInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Crypto.EC.ECPair Transform (global::Org.Spongycastle.Crypto.EC.ECPair p0);

	}

	/// <summary>
	/// Wraps a Java org/spongycastle/crypto/ec/ECPairTransform as IECPairTransform, forwarding Init
	/// and Transform. Validate only asks whether the object is an ECPairTransform, so any
	/// implementing Java class is accepted.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/crypto/ec/ECPairTransform", DoNotGenerateAcw=true)]
	internal class IECPairTransformInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Crypto.EC.IECPairTransform {

		/// <summary>
		/// Shared JNI metadata for ECPairTransform.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/crypto/ec/ECPairTransform", typeof (IECPairTransformInvoker));

		/// <summary>
		/// ECPairTransform class handle, read by Validate only.
		/// </summary>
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
		/// Global reference to the object's runtime class; init and transform are resolved on it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Turns a raw handle into an IECPairTransform through Java.Lang.Object.GetObject.
		/// </summary>
		public static new global::Org.Spongycastle.Crypto.EC.IECPairTransform GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.EC.IECPairTransform> (handle, transfer);
		}

		/// <summary>
		/// Checks the handle's object against ECPairTransform before the base constructor sees it,
		/// and throws InvalidCastException otherwise.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.crypto.ec.ECPairTransform"));
			return handle;
		}

		/// <summary>
		/// Deletes class_ref once, then zeroes it so later calls skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Stores the object's class as a global reference and deletes the local one from
		/// GetObjectClass.
		/// </summary>
		public IECPairTransformInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for n_Init_Lorg_spongycastle_crypto_CipherParameters_, cached on first request.
		/// </summary>
		static Delegate cb_init_Lorg_spongycastle_crypto_CipherParameters_;
#pragma warning disable 0169
		static Delegate GetInit_Lorg_spongycastle_crypto_CipherParameters_Handler ()
		{
			if (cb_init_Lorg_spongycastle_crypto_CipherParameters_ == null)
				cb_init_Lorg_spongycastle_crypto_CipherParameters_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Init_Lorg_spongycastle_crypto_CipherParameters_);
			return cb_init_Lorg_spongycastle_crypto_CipherParameters_;
		}

		/// <summary>
		/// Forwards Java init to the managed implementation with the parameters wrapped as
		/// ICipherParameters.
		/// </summary>
		static void n_Init_Lorg_spongycastle_crypto_CipherParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Crypto.EC.IECPairTransform __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.EC.IECPairTransform> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Crypto.ICipherParameters p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.ICipherParameters> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0);
		}
#pragma warning restore 0169

		IntPtr id_init_Lorg_spongycastle_crypto_CipherParameters_;
		/// <summary>
		/// Calls init(CipherParameters)V with the parameters' handle, read via IJavaObject; null
		/// becomes IntPtr.Zero.
		/// </summary>
		public unsafe void Init (global::Org.Spongycastle.Crypto.ICipherParameters p0)
		{
			if (id_init_Lorg_spongycastle_crypto_CipherParameters_ == IntPtr.Zero)
				id_init_Lorg_spongycastle_crypto_CipherParameters_ = JNIEnv.GetMethodID (class_ref, "init", "(Lorg/spongycastle/crypto/CipherParameters;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_init_Lorg_spongycastle_crypto_CipherParameters_, __args);
		}

		/// <summary>
		/// Delegate for n_Transform_Lorg_spongycastle_crypto_ec_ECPair_, shared by all instances.
		/// </summary>
		static Delegate cb_transform_Lorg_spongycastle_crypto_ec_ECPair_;
#pragma warning disable 0169
		static Delegate GetTransform_Lorg_spongycastle_crypto_ec_ECPair_Handler ()
		{
			if (cb_transform_Lorg_spongycastle_crypto_ec_ECPair_ == null)
				cb_transform_Lorg_spongycastle_crypto_ec_ECPair_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Transform_Lorg_spongycastle_crypto_ec_ECPair_);
			return cb_transform_Lorg_spongycastle_crypto_ec_ECPair_;
		}

		/// <summary>
		/// Handles Java transform calls on managed implementations. The ECPair is wrapped without
		/// taking ownership, and the result goes back as a new local reference.
		/// </summary>
		static IntPtr n_Transform_Lorg_spongycastle_crypto_ec_ECPair_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Crypto.EC.IECPairTransform __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.EC.IECPairTransform> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Crypto.EC.ECPair p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.EC.ECPair> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Transform (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for transform(ECPair)ECPair.
		/// </summary>
		IntPtr id_transform_Lorg_spongycastle_crypto_ec_ECPair_;
		/// <summary>
		/// Calls transform and takes over the returned local reference with TransferLocalRef. The
		/// input pair is passed by handle, so the Java side works on the same object, not a copy.
		/// </summary>
		public unsafe global::Org.Spongycastle.Crypto.EC.ECPair Transform (global::Org.Spongycastle.Crypto.EC.ECPair p0)
		{
			if (id_transform_Lorg_spongycastle_crypto_ec_ECPair_ == IntPtr.Zero)
				id_transform_Lorg_spongycastle_crypto_ec_ECPair_ = JNIEnv.GetMethodID (class_ref, "transform", "(Lorg/spongycastle/crypto/ec/ECPair;)Lorg/spongycastle/crypto/ec/ECPair;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.EC.ECPair> (JNIEnv.CallObjectMethod (Handle, id_transform_Lorg_spongycastle_crypto_ec_ECPair_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}

namespace Org.Spongycastle.Crypto.Modes.Gcm {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.modes.gcm']/interface[@name='GCMExponentiator']"
	[global::Android.Runtime.Register ("org/spongycastle/crypto/modes/gcm/GCMExponentiator", "", "Org.Spongycastle.Crypto.Modes.Gcm.IGCMExponentiatorInvoker")]
	public interface IGCMExponentiator : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.modes.gcm']/interface[@name='GCMExponentiator']/method[@name='exponentiateX' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='byte[]']]"
		[Register ("exponentiateX", "(J[B)V", "GetExponentiateX_JarrayBHandler:Org.Spongycastle.Crypto.Modes.Gcm.IGCMExponentiatorInvoker, Binding.Rennotro.Droid")]
		void ExponentiateX (long p0, byte[] p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.modes.gcm']/interface[@name='GCMExponentiator']/method[@name='init' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("init", "([B)V", "GetInit_arrayBHandler:Org.Spongycastle.Crypto.Modes.Gcm.IGCMExponentiatorInvoker, Binding.Rennotro.Droid")]
		void Init (byte[] p0);

	}

	/// <summary>
	/// Wraps a Java org/spongycastle/crypto/modes/gcm/GCMExponentiator as IGCMExponentiator. Both
	/// its members take byte arrays, so both rely on the copy-back step to carry any changes the
	/// Java side makes into the caller's array.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/crypto/modes/gcm/GCMExponentiator", DoNotGenerateAcw=true)]
	internal class IGCMExponentiatorInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Crypto.Modes.Gcm.IGCMExponentiator {

		/// <summary>
		/// Shared JNI metadata for GCMExponentiator.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/crypto/modes/gcm/GCMExponentiator", typeof (IGCMExponentiatorInvoker));

		/// <summary>
		/// GCMExponentiator interface class for Validate.
		/// </summary>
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
		/// Global reference to the runtime class; exponentiateX and init are looked up on it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Typed GetObject for IGCMExponentiator.
		/// </summary>
		public static new global::Org.Spongycastle.Crypto.Modes.Gcm.IGCMExponentiator GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Modes.Gcm.IGCMExponentiator> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming org.spongycastle.crypto.modes.gcm.GCMExponentiator
		/// for a handle of another type, before the base constructor runs.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.crypto.modes.gcm.GCMExponentiator"));
			return handle;
		}

		/// <summary>
		/// Releases class_ref at most once and lets the base free the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Converts GetObjectClass's local reference into the global class_ref and frees the local
		/// reference.
		/// </summary>
		public IGCMExponentiatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for n_ExponentiateX_JarrayB.
		/// </summary>
		static Delegate cb_exponentiateX_JarrayB;
#pragma warning disable 0169
		static Delegate GetExponentiateX_JarrayBHandler ()
		{
			if (cb_exponentiateX_JarrayB == null)
				cb_exponentiateX_JarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_ExponentiateX_JarrayB);
			return cb_exponentiateX_JarrayB;
		}

		/// <summary>
		/// Java-to-managed exponentiateX. The long arrives as is and the array is copied into p1.
		/// The managed ExponentiateX runs, then p1 is copied back over the Java array, so the
		/// array's contents after the call match the managed array.
		/// </summary>
		static void n_ExponentiateX_JarrayB (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::Org.Spongycastle.Crypto.Modes.Gcm.IGCMExponentiator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Modes.Gcm.IGCMExponentiator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.ExponentiateX (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for exponentiateX(J[B)V.
		/// </summary>
		IntPtr id_exponentiateX_JarrayB;
		/// <summary>
		/// Calls exponentiateX(J[B)V: a long, then a byte array. The JValue order must follow the
		/// descriptor, with the long in slot 0 and the array handle in slot 1; swapping them would
		/// hand Java the wrong types. If the Java method changes the array in place, the copy-back
		/// in finally is the only way that change reaches p1.
		/// </summary>
		public unsafe void ExponentiateX (long p0, byte[] p1)
		{
			if (id_exponentiateX_JarrayB == IntPtr.Zero)
				id_exponentiateX_JarrayB = JNIEnv.GetMethodID (class_ref, "exponentiateX", "(J[B)V");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod (Handle, id_exponentiateX_JarrayB, __args);
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Delegate for n_Init_arrayB.
		/// </summary>
		static Delegate cb_init_arrayB;
#pragma warning disable 0169
		static Delegate GetInit_arrayBHandler ()
		{
			if (cb_init_arrayB == null)
				cb_init_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Init_arrayB);
			return cb_init_arrayB;
		}

		/// <summary>
		/// Copies the Java array into p0, calls the managed Init, then copies p0 back to the Java
		/// array.
		/// </summary>
		static void n_Init_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Crypto.Modes.Gcm.IGCMExponentiator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Modes.Gcm.IGCMExponentiator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Init (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for init([B)V.
		/// </summary>
		IntPtr id_init_arrayB;
		/// <summary>
		/// Calls init([B)V with a copy of p0 and copies the Java array back over p0 afterwards, so
		/// p0 reflects whatever the Java side left in it.
		/// </summary>
		public unsafe void Init (byte[] p0)
		{
			if (id_init_arrayB == IntPtr.Zero)
				id_init_arrayB = JNIEnv.GetMethodID (class_ref, "init", "([B)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_init_arrayB, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}

namespace Org.Spongycastle.Crypto.Modes.Gcm {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.modes.gcm']/interface[@name='GCMMultiplier']"
	[global::Android.Runtime.Register ("org/spongycastle/crypto/modes/gcm/GCMMultiplier", "", "Org.Spongycastle.Crypto.Modes.Gcm.IGCMMultiplierInvoker")]
	public interface IGCMMultiplier : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.modes.gcm']/interface[@name='GCMMultiplier']/method[@name='init' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("init", "([B)V", "GetInit_arrayBHandler:Org.Spongycastle.Crypto.Modes.Gcm.IGCMMultiplierInvoker, Binding.Rennotro.Droid")]
		void Init (byte[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.modes.gcm']/interface[@name='GCMMultiplier']/method[@name='multiplyH' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("multiplyH", "([B)V", "GetMultiplyH_arrayBHandler:Org.Spongycastle.Crypto.Modes.Gcm.IGCMMultiplierInvoker, Binding.Rennotro.Droid")]
		void MultiplyH (byte[] p0);

	}

	/// <summary>
	/// Wraps a Java org/spongycastle/crypto/modes/gcm/GCMMultiplier as IGCMMultiplier. Init and
	/// MultiplyH both take a single byte array and copy it back after the call.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/crypto/modes/gcm/GCMMultiplier", DoNotGenerateAcw=true)]
	internal class IGCMMultiplierInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Crypto.Modes.Gcm.IGCMMultiplier {

		/// <summary>
		/// Shared JNI metadata for GCMMultiplier.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/crypto/modes/gcm/GCMMultiplier", typeof (IGCMMultiplierInvoker));

		/// <summary>
		/// GCMMultiplier class handle for Validate.
		/// </summary>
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
		/// Global reference to the runtime class; init and multiplyH resolve against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Typed GetObject for IGCMMultiplier.
		/// </summary>
		public static new global::Org.Spongycastle.Crypto.Modes.Gcm.IGCMMultiplier GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Modes.Gcm.IGCMMultiplier> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming org.spongycastle.crypto.modes.gcm.GCMMultiplier for
		/// any other object, before base construction.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.crypto.modes.gcm.GCMMultiplier"));
			return handle;
		}

		/// <summary>
		/// Frees class_ref once and zeroes it; the base frees the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Keeps a global reference to the object's class and frees the local one.
		/// </summary>
		public IGCMMultiplierInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for n_Init_arrayB. This class keeps its own field, separate from the one with
		/// the same name in IGCMExponentiatorInvoker.
		/// </summary>
		static Delegate cb_init_arrayB;
#pragma warning disable 0169
		static Delegate GetInit_arrayBHandler ()
		{
			if (cb_init_arrayB == null)
				cb_init_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Init_arrayB);
			return cb_init_arrayB;
		}

		/// <summary>
		/// Copies the Java array in, runs the managed Init, and copies it back.
		/// </summary>
		static void n_Init_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Crypto.Modes.Gcm.IGCMMultiplier __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Modes.Gcm.IGCMMultiplier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Init (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for init([B)V on this object's class.
		/// </summary>
		IntPtr id_init_arrayB;
		/// <summary>
		/// Calls init([B)V with a copy of p0; the finally block copies the Java array back over p0
		/// and frees its reference.
		/// </summary>
		public unsafe void Init (byte[] p0)
		{
			if (id_init_arrayB == IntPtr.Zero)
				id_init_arrayB = JNIEnv.GetMethodID (class_ref, "init", "([B)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_init_arrayB, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate for n_MultiplyH_arrayB.
		/// </summary>
		static Delegate cb_multiplyH_arrayB;
#pragma warning disable 0169
		static Delegate GetMultiplyH_arrayBHandler ()
		{
			if (cb_multiplyH_arrayB == null)
				cb_multiplyH_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_MultiplyH_arrayB);
			return cb_multiplyH_arrayB;
		}

		/// <summary>
		/// Java-to-managed multiplyH. The managed implementation gets a copy of the Java array, and
		/// that copy is written back afterwards, so a result it leaves in p0 reaches Java.
		/// </summary>
		static void n_MultiplyH_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Crypto.Modes.Gcm.IGCMMultiplier __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Modes.Gcm.IGCMMultiplier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.MultiplyH (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for multiplyH([B)V.
		/// </summary>
		IntPtr id_multiplyH_arrayB;
		/// <summary>
		/// Calls multiplyH([B)V, which returns nothing, so any result must come back through p0.
		/// The finally block refreshes p0 from the Java array: for a 16-byte p0, 16 bytes go in and
		/// the same 16 come back.
		/// </summary>
		public unsafe void MultiplyH (byte[] p0)
		{
			if (id_multiplyH_arrayB == IntPtr.Zero)
				id_multiplyH_arrayB = JNIEnv.GetMethodID (class_ref, "multiplyH", "([B)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_multiplyH_arrayB, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}

namespace Org.Spongycastle.Crypto.Paddings {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.paddings']/interface[@name='BlockCipherPadding']"
	[global::Android.Runtime.Register ("org/spongycastle/crypto/paddings/BlockCipherPadding", "", "Org.Spongycastle.Crypto.Paddings.IBlockCipherPaddingInvoker")]
	public interface IBlockCipherPadding : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.paddings']/interface[@name='BlockCipherPadding']/method[@name='addPadding' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("addPadding", "([BI)I", "GetAddPadding_arrayBIHandler:Org.Spongycastle.Crypto.Paddings.IBlockCipherPaddingInvoker, Binding.Rennotro.Droid")]
		int AddPadding (byte[] p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.paddings']/interface[@name='BlockCipherPadding']/method[@name='init' and count(parameter)=1 and parameter[1][@type='java.security.SecureRandom']]"
		[Register ("init", "(Ljava/security/SecureRandom;)V", "GetInit_Ljava_security_SecureRandom_Handler:Org.Spongycastle.Crypto.Paddings.IBlockCipherPaddingInvoker, Binding.Rennotro.Droid")]
		void Init (global::Java.Security.SecureRandom p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.paddings']/interface[@name='BlockCipherPadding']/method[@name='padCount' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("padCount", "([B)I", "GetPadCount_arrayBHandler:Org.Spongycastle.Crypto.Paddings.IBlockCipherPaddingInvoker, Binding.Rennotro.Droid")]
		int PadCount (byte[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.paddings']/interface[@name='BlockCipherPadding']/method[@name='getPaddingName' and count(parameter)=0]"
		string PaddingName {
			// Java exposes only getPaddingName(), so it surfaces as a read-only property, and the
			// attribute sits on the getter because that is where the Java method maps.
			// ()Ljava/lang/String; means no parameters and a String result, which the invoker
			// converts to a .NET string.
			[Register ("getPaddingName", "()Ljava/lang/String;", "GetGetPaddingNameHandler:Org.Spongycastle.Crypto.Paddings.IBlockCipherPaddingInvoker, Binding.Rennotro.Droid")] get;
		}

	}

	/// <summary>
	/// Wraps a Java org/spongycastle/crypto/paddings/BlockCipherPadding as IBlockCipherPadding,
	/// forwarding AddPadding, Init, PadCount and PaddingName. Two of these take byte arrays, and
	/// those arrays are copied back after the call.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/crypto/paddings/BlockCipherPadding", DoNotGenerateAcw=true)]
	internal class IBlockCipherPaddingInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Crypto.Paddings.IBlockCipherPadding {

		/// <summary>
		/// Shared JNI metadata for BlockCipherPadding.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/crypto/paddings/BlockCipherPadding", typeof (IBlockCipherPaddingInvoker));

		/// <summary>
		/// BlockCipherPadding class handle for Validate.
		/// </summary>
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
		/// Global reference to the runtime class, used for all four method lookups.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Typed GetObject for IBlockCipherPadding.
		/// </summary>
		public static new global::Org.Spongycastle.Crypto.Paddings.IBlockCipherPadding GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Paddings.IBlockCipherPadding> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming org.spongycastle.crypto.paddings.BlockCipherPadding
		/// for other objects.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.crypto.paddings.BlockCipherPadding"));
			return handle;
		}

		/// <summary>
		/// Releases class_ref once; zeroing it blocks a double delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Stores the object's class as a global reference and frees the local one.
		/// </summary>
		public IBlockCipherPaddingInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for n_AddPadding_arrayBI.
		/// </summary>
		static Delegate cb_addPadding_arrayBI;
#pragma warning disable 0169
		static Delegate GetAddPadding_arrayBIHandler ()
		{
			if (cb_addPadding_arrayBI == null)
				cb_addPadding_arrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int>) n_AddPadding_arrayBI);
			return cb_addPadding_arrayBI;
		}

		/// <summary>
		/// Java-to-managed addPadding. It copies the Java array in and runs AddPadding, then copies
		/// the array back so bytes written by the managed code reach Java, and finally returns the
		/// int.
		/// </summary>
		static int n_AddPadding_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.Spongycastle.Crypto.Paddings.IBlockCipherPadding __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Paddings.IBlockCipherPadding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.AddPadding (p0, p1);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addPadding([BI)I.
		/// </summary>
		IntPtr id_addPadding_arrayBI;
		/// <summary>
		/// Calls addPadding([BI)I: a byte array and an int in, an int out. The finally block copies
		/// the Java array back over p0, so bytes the Java method writes into it are visible to the
		/// caller once this returns.
		/// </summary>
		public unsafe int AddPadding (byte[] p0, int p1)
		{
			if (id_addPadding_arrayBI == IntPtr.Zero)
				id_addPadding_arrayBI = JNIEnv.GetMethodID (class_ref, "addPadding", "([BI)I");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				return JNIEnv.CallIntMethod (Handle, id_addPadding_arrayBI, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate for n_Init_Ljava_security_SecureRandom_.
		/// </summary>
		static Delegate cb_init_Ljava_security_SecureRandom_;
#pragma warning disable 0169
		static Delegate GetInit_Ljava_security_SecureRandom_Handler ()
		{
			if (cb_init_Ljava_security_SecureRandom_ == null)
				cb_init_Ljava_security_SecureRandom_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Init_Ljava_security_SecureRandom_);
			return cb_init_Ljava_security_SecureRandom_;
		}

		/// <summary>
		/// Wraps the Java SecureRandom without taking ownership and passes it to the managed Init.
		/// </summary>
		static void n_Init_Ljava_security_SecureRandom_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Crypto.Paddings.IBlockCipherPadding __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Paddings.IBlockCipherPadding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.SecureRandom p0 = global::Java.Lang.Object.GetObject<global::Java.Security.SecureRandom> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for init(Ljava/security/SecureRandom;)V.
		/// </summary>
		IntPtr id_init_Ljava_security_SecureRandom_;
		/// <summary>
		/// Calls init with the SecureRandom's handle. SecureRandom is a bound class, so its handle
		/// is read through Java.Lang.Object, and null becomes IntPtr.Zero.
		/// </summary>
		public unsafe void Init (global::Java.Security.SecureRandom p0)
		{
			if (id_init_Ljava_security_SecureRandom_ == IntPtr.Zero)
				id_init_Ljava_security_SecureRandom_ = JNIEnv.GetMethodID (class_ref, "init", "(Ljava/security/SecureRandom;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_init_Ljava_security_SecureRandom_, __args);
		}

		/// <summary>
		/// Delegate for n_PadCount_arrayB.
		/// </summary>
		static Delegate cb_padCount_arrayB;
#pragma warning disable 0169
		static Delegate GetPadCount_arrayBHandler ()
		{
			if (cb_padCount_arrayB == null)
				cb_padCount_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_PadCount_arrayB);
			return cb_padCount_arrayB;
		}

		/// <summary>
		/// Java-to-managed padCount: copy in, call the managed PadCount, copy back, and return the
		/// int.
		/// </summary>
		static int n_PadCount_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Crypto.Paddings.IBlockCipherPadding __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Paddings.IBlockCipherPadding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.PadCount (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for padCount([B)I.
		/// </summary>
		IntPtr id_padCount_arrayB;
		public unsafe int PadCount (byte[] p0)
		{
			if (id_padCount_arrayB == IntPtr.Zero)
				id_padCount_arrayB = JNIEnv.GetMethodID (class_ref, "padCount", "([B)I");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return JNIEnv.CallIntMethod (Handle, id_padCount_arrayB, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate for n_GetPaddingName.
		/// </summary>
		static Delegate cb_getPaddingName;
#pragma warning disable 0169
		static Delegate GetGetPaddingNameHandler ()
		{
			if (cb_getPaddingName == null)
				cb_getPaddingName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPaddingName);
			return cb_getPaddingName;
		}

		/// <summary>
		/// Returns the managed PaddingName to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetPaddingName (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.Paddings.IBlockCipherPadding __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Paddings.IBlockCipherPadding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PaddingName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getPaddingName()Ljava/lang/String;.
		/// </summary>
		IntPtr id_getPaddingName;
		/// <summary>
		/// Calls getPaddingName and converts the Java string, with GetString taking over and
		/// freeing the returned local reference.
		/// </summary>
		public unsafe string PaddingName {
			get {
				if (id_getPaddingName == IntPtr.Zero)
					id_getPaddingName = JNIEnv.GetMethodID (class_ref, "getPaddingName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPaddingName), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}

namespace Org.Spongycastle.Crypto.Prng {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.prng']/interface[@name='EntropySource']"
	[global::Android.Runtime.Register ("org/spongycastle/crypto/prng/EntropySource", "", "Org.Spongycastle.Crypto.Prng.IEntropySourceInvoker")]
	public interface IEntropySource : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.prng']/interface[@name='EntropySource']/method[@name='entropySize' and count(parameter)=0]"
		[Register ("entropySize", "()I", "GetEntropySizeHandler:Org.Spongycastle.Crypto.Prng.IEntropySourceInvoker, Binding.Rennotro.Droid")]
		int EntropySize ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.prng']/interface[@name='EntropySource']/method[@name='getEntropy' and count(parameter)=0]"
		[Register ("getEntropy", "()[B", "GetGetEntropyHandler:Org.Spongycastle.Crypto.Prng.IEntropySourceInvoker, Binding.Rennotro.Droid")]
		byte[] GetEntropy ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.prng']/interface[@name='EntropySource']/method[@name='isPredictionResistant' and count(parameter)=0]"
		bool IsPredictionResistant {
			// Java's isPredictionResistant() is a boolean getter, so it maps to a read-only bool
			// property. ()Z is the JNI descriptor for no parameters and a boolean result.
			[Register ("isPredictionResistant", "()Z", "GetIsPredictionResistantHandler:Org.Spongycastle.Crypto.Prng.IEntropySourceInvoker, Binding.Rennotro.Droid")] get;
		}

	}

	/// <summary>
	/// Wraps a Java org/spongycastle/crypto/prng/EntropySource as IEntropySource. EntropySize and
	/// IsPredictionResistant return primitives directly, while GetEntropy returns a new managed
	/// copy of the Java byte array.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/crypto/prng/EntropySource", DoNotGenerateAcw=true)]
	internal class IEntropySourceInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Crypto.Prng.IEntropySource {

		/// <summary>
		/// Shared JNI metadata for EntropySource.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/crypto/prng/EntropySource", typeof (IEntropySourceInvoker));

		/// <summary>
		/// EntropySource class handle, used by Validate.
		/// </summary>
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
		/// Global reference to the runtime class for this instance's method lookups.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Typed GetObject for IEntropySource.
		/// </summary>
		public static new global::Org.Spongycastle.Crypto.Prng.IEntropySource GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Prng.IEntropySource> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming org.spongycastle.crypto.prng.EntropySource for other
		/// objects.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.crypto.prng.EntropySource"));
			return handle;
		}

		/// <summary>
		/// Deletes class_ref once, zeroes it, then defers to the base.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Promotes the object's class to a global reference and frees the local one.
		/// </summary>
		public IEntropySourceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for n_EntropySize.
		/// </summary>
		static Delegate cb_entropySize;
#pragma warning disable 0169
		static Delegate GetEntropySizeHandler ()
		{
			if (cb_entropySize == null)
				cb_entropySize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_EntropySize);
			return cb_entropySize;
		}

		/// <summary>
		/// Forwards Java entropySize() to the managed EntropySize and returns the int unchanged.
		/// </summary>
		static int n_EntropySize (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.Prng.IEntropySource __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Prng.IEntropySource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EntropySize ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for entropySize()I.
		/// </summary>
		IntPtr id_entropySize;
		public unsafe int EntropySize ()
		{
			if (id_entropySize == IntPtr.Zero)
				id_entropySize = JNIEnv.GetMethodID (class_ref, "entropySize", "()I");
			return JNIEnv.CallIntMethod (Handle, id_entropySize);
		}

		/// <summary>
		/// Delegate for n_GetEntropy.
		/// </summary>
		static Delegate cb_getEntropy;
#pragma warning disable 0169
		static Delegate GetGetEntropyHandler ()
		{
			if (cb_getEntropy == null)
				cb_getEntropy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEntropy);
			return cb_getEntropy;
		}

		/// <summary>
		/// Copies the managed result into a new Java byte array and returns its local reference to
		/// Java.
		/// </summary>
		static IntPtr n_GetEntropy (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.Prng.IEntropySource __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Prng.IEntropySource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetEntropy ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getEntropy()[B.
		/// </summary>
		IntPtr id_getEntropy;
		/// <summary>
		/// Calls getEntropy()[B. GetArray copies the Java bytes into a new byte[] and frees the
		/// returned local reference, so each call yields a separate managed array.
		/// </summary>
		public unsafe byte[] GetEntropy ()
		{
			if (id_getEntropy == IntPtr.Zero)
				id_getEntropy = JNIEnv.GetMethodID (class_ref, "getEntropy", "()[B");
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getEntropy), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Delegate for n_IsPredictionResistant.
		/// </summary>
		static Delegate cb_isPredictionResistant;
#pragma warning disable 0169
		static Delegate GetIsPredictionResistantHandler ()
		{
			if (cb_isPredictionResistant == null)
				cb_isPredictionResistant = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPredictionResistant);
			return cb_isPredictionResistant;
		}

		/// <summary>
		/// Forwards Java isPredictionResistant() to the managed property; the bool is marshaled as
		/// a JNI boolean.
		/// </summary>
		static bool n_IsPredictionResistant (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.Prng.IEntropySource __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Prng.IEntropySource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPredictionResistant;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isPredictionResistant()Z.
		/// </summary>
		IntPtr id_isPredictionResistant;
		/// <summary>
		/// Calls isPredictionResistant()Z with CallBooleanMethod, which yields a C# bool directly.
		/// </summary>
		public unsafe bool IsPredictionResistant {
			get {
				if (id_isPredictionResistant == IntPtr.Zero)
					id_isPredictionResistant = JNIEnv.GetMethodID (class_ref, "isPredictionResistant", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isPredictionResistant);
			}
		}
	}
}

namespace Org.Spongycastle.Crypto.Prng {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.prng']/interface[@name='EntropySourceProvider']"
	[global::Android.Runtime.Register ("org/spongycastle/crypto/prng/EntropySourceProvider", "", "Org.Spongycastle.Crypto.Prng.IEntropySourceProviderInvoker")]
	public interface IEntropySourceProvider : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.prng']/interface[@name='EntropySourceProvider']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("get", "(I)Lorg/spongycastle/crypto/prng/EntropySource;", "GetGet_IHandler:Org.Spongycastle.Crypto.Prng.IEntropySourceProviderInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Crypto.Prng.IEntropySource Get (int p0);

	}

	/// <summary>
	/// Wraps a Java org/spongycastle/crypto/prng/EntropySourceProvider as IEntropySourceProvider.
	/// Its single member, Get, returns another interface, which GetObject turns into a managed
	/// IEntropySource.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/crypto/prng/EntropySourceProvider", DoNotGenerateAcw=true)]
	internal class IEntropySourceProviderInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Crypto.Prng.IEntropySourceProvider {

		/// <summary>
		/// Shared JNI metadata for EntropySourceProvider.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/crypto/prng/EntropySourceProvider", typeof (IEntropySourceProviderInvoker));

		/// <summary>
		/// EntropySourceProvider class handle for Validate.
		/// </summary>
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
		/// Global reference to the runtime class; get is resolved on it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Typed GetObject for IEntropySourceProvider.
		/// </summary>
		public static new global::Org.Spongycastle.Crypto.Prng.IEntropySourceProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Prng.IEntropySourceProvider> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming org.spongycastle.crypto.prng.EntropySourceProvider
		/// for other objects.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.crypto.prng.EntropySourceProvider"));
			return handle;
		}

		/// <summary>
		/// Releases class_ref once, then calls the base.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Takes a global reference to the object's class and frees the local one.
		/// </summary>
		public IEntropySourceProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for n_Get_I.
		/// </summary>
		static Delegate cb_get_I;
#pragma warning disable 0169
		static Delegate GetGet_IHandler ()
		{
			if (cb_get_I == null)
				cb_get_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Get_I);
			return cb_get_I;
		}

		/// <summary>
		/// Forwards Java get(int) to the managed Get and returns the resulting IEntropySource as a
		/// new local reference.
		/// </summary>
		static IntPtr n_Get_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Spongycastle.Crypto.Prng.IEntropySourceProvider __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Prng.IEntropySourceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for get(I)Lorg/spongycastle/crypto/prng/EntropySource;.
		/// </summary>
		IntPtr id_get_I;
		/// <summary>
		/// Calls get(I) and wraps the returned EntropySource. The result is typed by an interface,
		/// so when no managed peer exists GetObject can build the IEntropySourceInvoker that
		/// IEntropySource's Register attribute names. TransferLocalRef hands the local reference to
		/// that wrapper.
		/// </summary>
		public unsafe global::Org.Spongycastle.Crypto.Prng.IEntropySource Get (int p0)
		{
			if (id_get_I == IntPtr.Zero)
				id_get_I = JNIEnv.GetMethodID (class_ref, "get", "(I)Lorg/spongycastle/crypto/prng/EntropySource;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Prng.IEntropySource> (JNIEnv.CallObjectMethod (Handle, id_get_I, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}

namespace Org.Spongycastle.Crypto.Prng {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.prng']/interface[@name='RandomGenerator']"
	[global::Android.Runtime.Register ("org/spongycastle/crypto/prng/RandomGenerator", "", "Org.Spongycastle.Crypto.Prng.IRandomGeneratorInvoker")]
	public interface IRandomGenerator : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.prng']/interface[@name='RandomGenerator']/method[@name='addSeedMaterial' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("addSeedMaterial", "([B)V", "GetAddSeedMaterial_arrayBHandler:Org.Spongycastle.Crypto.Prng.IRandomGeneratorInvoker, Binding.Rennotro.Droid")]
		void AddSeedMaterial (byte[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.prng']/interface[@name='RandomGenerator']/method[@name='addSeedMaterial' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("addSeedMaterial", "(J)V", "GetAddSeedMaterial_JHandler:Org.Spongycastle.Crypto.Prng.IRandomGeneratorInvoker, Binding.Rennotro.Droid")]
		void AddSeedMaterial (long p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.prng']/interface[@name='RandomGenerator']/method[@name='nextBytes' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("nextBytes", "([B)V", "GetNextBytes_arrayBHandler:Org.Spongycastle.Crypto.Prng.IRandomGeneratorInvoker, Binding.Rennotro.Droid")]
		void NextBytes (byte[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.prng']/interface[@name='RandomGenerator']/method[@name='nextBytes' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("nextBytes", "([BII)V", "GetNextBytes_arrayBIIHandler:Org.Spongycastle.Crypto.Prng.IRandomGeneratorInvoker, Binding.Rennotro.Droid")]
		void NextBytes (byte[] p0, int p1, int p2);

	}

	/// <summary>
	/// Wraps a Java org/spongycastle/crypto/prng/RandomGenerator as IRandomGenerator. It has two
	/// overloads each of addSeedMaterial and nextBytes; Java tells them apart by descriptor, so
	/// each overload has its own delegate, handler and method ID.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/crypto/prng/RandomGenerator", DoNotGenerateAcw=true)]
	internal class IRandomGeneratorInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Crypto.Prng.IRandomGenerator {

		/// <summary>
		/// Shared JNI metadata for RandomGenerator.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/crypto/prng/RandomGenerator", typeof (IRandomGeneratorInvoker));

		/// <summary>
		/// RandomGenerator class handle, used by Validate.
		/// </summary>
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
		/// Global reference to the runtime class; all four method IDs come from it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Typed GetObject for IRandomGenerator.
		/// </summary>
		public static new global::Org.Spongycastle.Crypto.Prng.IRandomGenerator GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Prng.IRandomGenerator> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming org.spongycastle.crypto.prng.RandomGenerator for
		/// other objects.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.crypto.prng.RandomGenerator"));
			return handle;
		}

		/// <summary>
		/// Frees class_ref once; the base frees the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Stores the object's class globally and deletes the local reference.
		/// </summary>
		public IRandomGeneratorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the byte-array addSeedMaterial callback.
		/// </summary>
		static Delegate cb_addSeedMaterial_arrayB;
#pragma warning disable 0169
		static Delegate GetAddSeedMaterial_arrayBHandler ()
		{
			if (cb_addSeedMaterial_arrayB == null)
				cb_addSeedMaterial_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddSeedMaterial_arrayB);
			return cb_addSeedMaterial_arrayB;
		}

		/// <summary>
		/// Copies the Java seed array in, calls the managed AddSeedMaterial(byte[]), and copies it
		/// back.
		/// </summary>
		static void n_AddSeedMaterial_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Crypto.Prng.IRandomGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Prng.IRandomGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.AddSeedMaterial (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addSeedMaterial([B)V.
		/// </summary>
		IntPtr id_addSeedMaterial_arrayB;
		/// <summary>
		/// Calls addSeedMaterial([B)V with a copy of p0; the finally block still copies the Java
		/// array back over p0 and frees it.
		/// </summary>
		public unsafe void AddSeedMaterial (byte[] p0)
		{
			if (id_addSeedMaterial_arrayB == IntPtr.Zero)
				id_addSeedMaterial_arrayB = JNIEnv.GetMethodID (class_ref, "addSeedMaterial", "([B)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_addSeedMaterial_arrayB, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate for the long addSeedMaterial callback.
		/// </summary>
		static Delegate cb_addSeedMaterial_J;
#pragma warning disable 0169
		static Delegate GetAddSeedMaterial_JHandler ()
		{
			if (cb_addSeedMaterial_J == null)
				cb_addSeedMaterial_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_AddSeedMaterial_J);
			return cb_addSeedMaterial_J;
		}

		/// <summary>
		/// Passes the Java long straight to the managed AddSeedMaterial(long).
		/// </summary>
		static void n_AddSeedMaterial_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Org.Spongycastle.Crypto.Prng.IRandomGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Prng.IRandomGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddSeedMaterial (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addSeedMaterial(J)V, separate from the array overload's.
		/// </summary>
		IntPtr id_addSeedMaterial_J;
		/// <summary>
		/// Calls addSeedMaterial(J)V. A C# long and a Java long are both 64-bit, so the value
		/// passes unchanged in one JValue.
		/// </summary>
		public unsafe void AddSeedMaterial (long p0)
		{
			if (id_addSeedMaterial_J == IntPtr.Zero)
				id_addSeedMaterial_J = JNIEnv.GetMethodID (class_ref, "addSeedMaterial", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_addSeedMaterial_J, __args);
		}

		/// <summary>
		/// Delegate for n_NextBytes_arrayB.
		/// </summary>
		static Delegate cb_nextBytes_arrayB;
#pragma warning disable 0169
		static Delegate GetNextBytes_arrayBHandler ()
		{
			if (cb_nextBytes_arrayB == null)
				cb_nextBytes_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NextBytes_arrayB);
			return cb_nextBytes_arrayB;
		}

		/// <summary>
		/// Java-to-managed nextBytes. The managed NextBytes works on a copy of the Java array, and
		/// the copy-back writes that copy's final contents into the caller's Java array.
		/// </summary>
		static void n_NextBytes_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Crypto.Prng.IRandomGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Prng.IRandomGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.NextBytes (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for nextBytes([B)V.
		/// </summary>
		IntPtr id_nextBytes_arrayB;
		/// <summary>
		/// Calls nextBytes([B)V. The Java method has no return value, so output can only come back
		/// through p0, which the finally block overwrites with the whole Java array. For a 32-byte
		/// p0, 32 bytes go out and 32 come back.
		/// </summary>
		public unsafe void NextBytes (byte[] p0)
		{
			if (id_nextBytes_arrayB == IntPtr.Zero)
				id_nextBytes_arrayB = JNIEnv.GetMethodID (class_ref, "nextBytes", "([B)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_nextBytes_arrayB, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate for n_NextBytes_arrayBII.
		/// </summary>
		static Delegate cb_nextBytes_arrayBII;
#pragma warning disable 0169
		static Delegate GetNextBytes_arrayBIIHandler ()
		{
			if (cb_nextBytes_arrayBII == null)
				cb_nextBytes_arrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_NextBytes_arrayBII);
			return cb_nextBytes_arrayBII;
		}

		/// <summary>
		/// Copies the Java array in, runs the managed NextBytes(byte[], int, int), and copies the
		/// whole array back, not only a range.
		/// </summary>
		static void n_NextBytes_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Org.Spongycastle.Crypto.Prng.IRandomGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Prng.IRandomGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.NextBytes (p0, p1, p2);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for nextBytes([BII)V.
		/// </summary>
		IntPtr id_nextBytes_arrayBII;
		/// <summary>
		/// Calls nextBytes([BII)V. Whatever p1 and p2 are, the whole array is copied to Java and
		/// the whole Java array comes back, so for a 4096-byte p0 both copies are 4096 bytes.
		/// </summary>
		public unsafe void NextBytes (byte[] p0, int p1, int p2)
		{
			if (id_nextBytes_arrayBII == IntPtr.Zero)
				id_nextBytes_arrayBII = JNIEnv.GetMethodID (class_ref, "nextBytes", "([BII)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod (Handle, id_nextBytes_arrayBII, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}

namespace Org.Spongycastle.Crypto.Prng.Drbg {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.prng.drbg']/interface[@name='SP80090DRBG']"
	[global::Android.Runtime.Register ("org/spongycastle/crypto/prng/drbg/SP80090DRBG", "", "Org.Spongycastle.Crypto.Prng.Drbg.ISP80090DRBGInvoker")]
	public interface ISP80090DRBG : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.prng.drbg']/interface[@name='SP80090DRBG']/method[@name='generate' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='boolean']]"
		[Register ("generate", "([B[BZ)I", "GetGenerate_arrayBarrayBZHandler:Org.Spongycastle.Crypto.Prng.Drbg.ISP80090DRBGInvoker, Binding.Rennotro.Droid")]
		int Generate (byte[] p0, byte[] p1, bool p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.prng.drbg']/interface[@name='SP80090DRBG']/method[@name='reseed' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("reseed", "([B)V", "GetReseed_arrayBHandler:Org.Spongycastle.Crypto.Prng.Drbg.ISP80090DRBGInvoker, Binding.Rennotro.Droid")]
		void Reseed (byte[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.prng.drbg']/interface[@name='SP80090DRBG']/method[@name='getBlockSize' and count(parameter)=0]"
		int BlockSize {
			[Register ("getBlockSize", "()I", "GetGetBlockSizeHandler:Org.Spongycastle.Crypto.Prng.Drbg.ISP80090DRBGInvoker, Binding.Rennotro.Droid")] get;
		}

	}

	/// <summary>
	/// Wraps a Java org/spongycastle/crypto/prng/drbg/SP80090DRBG as ISP80090DRBG. Generate is the
	/// only wrapper in the document with two array arguments, and each one is copied to Java and
	/// back on its own.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/crypto/prng/drbg/SP80090DRBG", DoNotGenerateAcw=true)]
	internal class ISP80090DRBGInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Crypto.Prng.Drbg.ISP80090DRBG {

		/// <summary>
		/// Shared JNI metadata for SP80090DRBG.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/crypto/prng/drbg/SP80090DRBG", typeof (ISP80090DRBGInvoker));

		/// <summary>
		/// SP80090DRBG class handle for Validate.
		/// </summary>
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
		/// Global reference to the runtime class; generate, reseed and getBlockSize are resolved on
		/// it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Typed GetObject for ISP80090DRBG.
		/// </summary>
		public static new global::Org.Spongycastle.Crypto.Prng.Drbg.ISP80090DRBG GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Prng.Drbg.ISP80090DRBG> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming org.spongycastle.crypto.prng.drbg.SP80090DRBG for
		/// other objects.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.crypto.prng.drbg.SP80090DRBG"));
			return handle;
		}

		/// <summary>
		/// Releases class_ref once and zeroes it before the base releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Turns the local class reference into the global class_ref and frees the local one.
		/// </summary>
		public ISP80090DRBGInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for n_Generate_arrayBarrayBZ.
		/// </summary>
		static Delegate cb_generate_arrayBarrayBZ;
#pragma warning disable 0169
		static Delegate GetGenerate_arrayBarrayBZHandler ()
		{
			if (cb_generate_arrayBarrayBZ == null)
				cb_generate_arrayBarrayBZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, int>) n_Generate_arrayBarrayBZ);
			return cb_generate_arrayBarrayBZ;
		}

		/// <summary>
		/// Java-to-managed generate. Both Java arrays are copied into managed arrays and the
		/// managed Generate runs. Each non-null array is then copied back on its own, so a null in
		/// one does not stop the other from syncing. The bool arrives as a C# bool.
		/// </summary>
		static int n_Generate_arrayBarrayBZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::Org.Spongycastle.Crypto.Prng.Drbg.ISP80090DRBG __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Prng.Drbg.ISP80090DRBG> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.Generate (p0, p1, p2);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for generate([B[BZ)I.
		/// </summary>
		IntPtr id_generate_arrayBarrayBZ;
		/// <summary>
		/// Calls generate([B[BZ)I: two byte arrays and a boolean, with an int result. Each array
		/// becomes its own Java copy, and the finally block refreshes and frees each non-null one
		/// independently; for example, with p1 null only p0 is copied back.
		/// </summary>
		public unsafe int Generate (byte[] p0, byte[] p1, bool p2)
		{
			if (id_generate_arrayBarrayBZ == IntPtr.Zero)
				id_generate_arrayBarrayBZ = JNIEnv.GetMethodID (class_ref, "generate", "([B[BZ)I");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				// Three slots, holding the two array handles and the flag in descriptor order.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				return JNIEnv.CallIntMethod (Handle, id_generate_arrayBarrayBZ, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Delegate for n_Reseed_arrayB.
		/// </summary>
		static Delegate cb_reseed_arrayB;
#pragma warning disable 0169
		static Delegate GetReseed_arrayBHandler ()
		{
			if (cb_reseed_arrayB == null)
				cb_reseed_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Reseed_arrayB);
			return cb_reseed_arrayB;
		}

		/// <summary>
		/// Copies the Java array in, runs the managed Reseed, and copies it back.
		/// </summary>
		static void n_Reseed_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Crypto.Prng.Drbg.ISP80090DRBG __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Prng.Drbg.ISP80090DRBG> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Reseed (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for reseed([B)V.
		/// </summary>
		IntPtr id_reseed_arrayB;
		/// <summary>
		/// Calls reseed([B)V with a copy of p0 and copies the Java array back over p0 afterwards.
		/// </summary>
		public unsafe void Reseed (byte[] p0)
		{
			if (id_reseed_arrayB == IntPtr.Zero)
				id_reseed_arrayB = JNIEnv.GetMethodID (class_ref, "reseed", "([B)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_reseed_arrayB, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate for n_GetBlockSize.
		/// </summary>
		static Delegate cb_getBlockSize;
#pragma warning disable 0169
		static Delegate GetGetBlockSizeHandler ()
		{
			if (cb_getBlockSize == null)
				cb_getBlockSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBlockSize);
			return cb_getBlockSize;
		}

		/// <summary>
		/// Returns the managed BlockSize to Java unchanged.
		/// </summary>
		static int n_GetBlockSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.Prng.Drbg.ISP80090DRBG __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Prng.Drbg.ISP80090DRBG> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BlockSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getBlockSize()I.
		/// </summary>
		IntPtr id_getBlockSize;
		/// <summary>
		/// Calls getBlockSize()I, an int call that takes no arguments.
		/// </summary>
		public unsafe int BlockSize {
			get {
				if (id_getBlockSize == IntPtr.Zero)
					id_getBlockSize = JNIEnv.GetMethodID (class_ref, "getBlockSize", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getBlockSize);
			}
		}
	}
}

namespace Org.Spongycastle.Crypto.Signers {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.signers']/interface[@name='DSAKCalculator']"
	[global::Android.Runtime.Register ("org/spongycastle/crypto/signers/DSAKCalculator", "", "Org.Spongycastle.Crypto.Signers.IDSAKCalculatorInvoker")]
	public interface IDSAKCalculator : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.signers']/interface[@name='DSAKCalculator']/method[@name='init' and count(parameter)=3 and parameter[1][@type='java.math.BigInteger'] and parameter[2][@type='java.math.BigInteger'] and parameter[3][@type='byte[]']]"
		[Register ("init", "(Ljava/math/BigInteger;Ljava/math/BigInteger;[B)V", "GetInit_Ljava_math_BigInteger_Ljava_math_BigInteger_arrayBHandler:Org.Spongycastle.Crypto.Signers.IDSAKCalculatorInvoker, Binding.Rennotro.Droid")]
		void Init (global::Java.Math.BigInteger p0, global::Java.Math.BigInteger p1, byte[] p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.signers']/interface[@name='DSAKCalculator']/method[@name='init' and count(parameter)=2 and parameter[1][@type='java.math.BigInteger'] and parameter[2][@type='java.security.SecureRandom']]"
		[Register ("init", "(Ljava/math/BigInteger;Ljava/security/SecureRandom;)V", "GetInit_Ljava_math_BigInteger_Ljava_security_SecureRandom_Handler:Org.Spongycastle.Crypto.Signers.IDSAKCalculatorInvoker, Binding.Rennotro.Droid")]
		void Init (global::Java.Math.BigInteger p0, global::Java.Security.SecureRandom p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.signers']/interface[@name='DSAKCalculator']/method[@name='isDeterministic' and count(parameter)=0]"
		bool IsDeterministic {
			// Java's isDeterministic() becomes a read-only bool property. The handler string must
			// keep naming GetIsDeterministicHandler in IDSAKCalculatorInvoker, or Java calls on C#
			// implementations cannot be bound.
			[Register ("isDeterministic", "()Z", "GetIsDeterministicHandler:Org.Spongycastle.Crypto.Signers.IDSAKCalculatorInvoker, Binding.Rennotro.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.signers']/interface[@name='DSAKCalculator']/method[@name='nextK' and count(parameter)=0]"
		[Register ("nextK", "()Ljava/math/BigInteger;", "GetNextKHandler:Org.Spongycastle.Crypto.Signers.IDSAKCalculatorInvoker, Binding.Rennotro.Droid")]
		global::Java.Math.BigInteger NextK ();

	}

	/// <summary>
	/// Wraps a Java org/spongycastle/crypto/signers/DSAKCalculator as IDSAKCalculator. Its two Init
	/// overloads share the Java name init and differ only in descriptor, so each has its own
	/// delegate, handler and method ID.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/crypto/signers/DSAKCalculator", DoNotGenerateAcw=true)]
	internal class IDSAKCalculatorInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Crypto.Signers.IDSAKCalculator {

		/// <summary>
		/// Shared JNI metadata for DSAKCalculator.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/crypto/signers/DSAKCalculator", typeof (IDSAKCalculatorInvoker));

		/// <summary>
		/// DSAKCalculator class handle for Validate.
		/// </summary>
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
		/// Global reference to the runtime class; all four method IDs are looked up on it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Typed GetObject for IDSAKCalculator.
		/// </summary>
		public static new global::Org.Spongycastle.Crypto.Signers.IDSAKCalculator GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Signers.IDSAKCalculator> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming org.spongycastle.crypto.signers.DSAKCalculator for
		/// other objects.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.crypto.signers.DSAKCalculator"));
			return handle;
		}

		/// <summary>
		/// Frees class_ref once and zeroes it.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Keeps the object's class as a global reference and frees the local one.
		/// </summary>
		public IDSAKCalculatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the three-argument init callback.
		/// </summary>
		static Delegate cb_init_Ljava_math_BigInteger_Ljava_math_BigInteger_arrayB;
#pragma warning disable 0169
		static Delegate GetInit_Ljava_math_BigInteger_Ljava_math_BigInteger_arrayBHandler ()
		{
			if (cb_init_Ljava_math_BigInteger_Ljava_math_BigInteger_arrayB == null)
				cb_init_Ljava_math_BigInteger_Ljava_math_BigInteger_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Init_Ljava_math_BigInteger_Ljava_math_BigInteger_arrayB);
			return cb_init_Ljava_math_BigInteger_Ljava_math_BigInteger_arrayB;
		}

		/// <summary>
		/// Java-to-managed init with two BigIntegers and a byte array. The BigIntegers are wrapped
		/// by handle without ownership. Only the array is copied in, and only the array is copied
		/// back after the managed Init.
		/// </summary>
		static void n_Init_Ljava_math_BigInteger_Ljava_math_BigInteger_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Spongycastle.Crypto.Signers.IDSAKCalculator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Signers.IDSAKCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Math.BigInteger p0 = global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Math.BigInteger p1 = global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (native_p1, JniHandleOwnership.DoNotTransfer);
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Init (p0, p1, p2);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for init(BigInteger, BigInteger, byte[]).
		/// </summary>
		IntPtr id_init_Ljava_math_BigInteger_Ljava_math_BigInteger_arrayB;
		/// <summary>
		/// Calls init(Ljava/math/BigInteger;Ljava/math/BigInteger;[B)V. The two BigIntegers go by
		/// handle, with null as IntPtr.Zero. Only p2 is copied to a Java array, and only p2 is
		/// copied back and freed in finally. The array is made before the argument block because
		/// its handle fills slot 2.
		/// </summary>
		public unsafe void Init (global::Java.Math.BigInteger p0, global::Java.Math.BigInteger p1, byte[] p2)
		{
			if (id_init_Ljava_math_BigInteger_Ljava_math_BigInteger_arrayB == IntPtr.Zero)
				id_init_Ljava_math_BigInteger_Ljava_math_BigInteger_arrayB = JNIEnv.GetMethodID (class_ref, "init", "(Ljava/math/BigInteger;Ljava/math/BigInteger;[B)V");
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JValue (native_p2);
				JNIEnv.CallVoidMethod (Handle, id_init_Ljava_math_BigInteger_Ljava_math_BigInteger_arrayB, __args);
			} finally {
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// Delegate for the BigInteger and SecureRandom init callback.
		/// </summary>
		static Delegate cb_init_Ljava_math_BigInteger_Ljava_security_SecureRandom_;
#pragma warning disable 0169
		static Delegate GetInit_Ljava_math_BigInteger_Ljava_security_SecureRandom_Handler ()
		{
			if (cb_init_Ljava_math_BigInteger_Ljava_security_SecureRandom_ == null)
				cb_init_Ljava_math_BigInteger_Ljava_security_SecureRandom_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Init_Ljava_math_BigInteger_Ljava_security_SecureRandom_);
			return cb_init_Ljava_math_BigInteger_Ljava_security_SecureRandom_;
		}

		/// <summary>
		/// Wraps both Java objects by handle, without taking ownership, and passes them to the
		/// managed Init. No array is involved, so nothing is copied back.
		/// </summary>
		static void n_Init_Ljava_math_BigInteger_Ljava_security_SecureRandom_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Spongycastle.Crypto.Signers.IDSAKCalculator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Signers.IDSAKCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Math.BigInteger p0 = global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.SecureRandom p1 = global::Java.Lang.Object.GetObject<global::Java.Security.SecureRandom> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for init(BigInteger, SecureRandom).
		/// </summary>
		IntPtr id_init_Ljava_math_BigInteger_Ljava_security_SecureRandom_;
		/// <summary>
		/// Calls init(Ljava/math/BigInteger;Ljava/security/SecureRandom;)V with both handles read
		/// through Java.Lang.Object. There is no try/finally because no local reference is created
		/// here.
		/// </summary>
		public unsafe void Init (global::Java.Math.BigInteger p0, global::Java.Security.SecureRandom p1)
		{
			if (id_init_Ljava_math_BigInteger_Ljava_security_SecureRandom_ == IntPtr.Zero)
				id_init_Ljava_math_BigInteger_Ljava_security_SecureRandom_ = JNIEnv.GetMethodID (class_ref, "init", "(Ljava/math/BigInteger;Ljava/security/SecureRandom;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_init_Ljava_math_BigInteger_Ljava_security_SecureRandom_, __args);
		}

		/// <summary>
		/// Delegate for n_IsDeterministic.
		/// </summary>
		static Delegate cb_isDeterministic;
#pragma warning disable 0169
		static Delegate GetIsDeterministicHandler ()
		{
			if (cb_isDeterministic == null)
				cb_isDeterministic = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDeterministic);
			return cb_isDeterministic;
		}

		/// <summary>
		/// Forwards Java isDeterministic() to the managed property.
		/// </summary>
		static bool n_IsDeterministic (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.Signers.IDSAKCalculator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Signers.IDSAKCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDeterministic;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isDeterministic()Z.
		/// </summary>
		IntPtr id_isDeterministic;
		/// <summary>
		/// Calls isDeterministic()Z via CallBooleanMethod.
		/// </summary>
		public unsafe bool IsDeterministic {
			get {
				if (id_isDeterministic == IntPtr.Zero)
					id_isDeterministic = JNIEnv.GetMethodID (class_ref, "isDeterministic", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isDeterministic);
			}
		}

		/// <summary>
		/// Delegate for n_NextK.
		/// </summary>
		static Delegate cb_nextK;
#pragma warning disable 0169
		static Delegate GetNextKHandler ()
		{
			if (cb_nextK == null)
				cb_nextK = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NextK);
			return cb_nextK;
		}

		/// <summary>
		/// Returns the managed NextK result to Java as a new local reference to its BigInteger.
		/// </summary>
		static IntPtr n_NextK (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.Signers.IDSAKCalculator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Signers.IDSAKCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NextK ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for nextK()Ljava/math/BigInteger;.
		/// </summary>
		IntPtr id_nextK;
		/// <summary>
		/// Calls nextK and wraps the returned reference, taking it over with TransferLocalRef so no
		/// local reference is left open.
		/// </summary>
		public unsafe global::Java.Math.BigInteger NextK ()
		{
			if (id_nextK == IntPtr.Zero)
				id_nextK = JNIEnv.GetMethodID (class_ref, "nextK", "()Ljava/math/BigInteger;");
			return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (JNIEnv.CallObjectMethod (Handle, id_nextK), JniHandleOwnership.TransferLocalRef);
		}
	}
}

namespace Org.Spongycastle.Crypto.Tls {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='DatagramTransport']"
	[global::Android.Runtime.Register ("org/spongycastle/crypto/tls/DatagramTransport", "", "Org.Spongycastle.Crypto.Tls.IDatagramTransportInvoker")]
	public interface IDatagramTransport : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='DatagramTransport']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler:Org.Spongycastle.Crypto.Tls.IDatagramTransportInvoker, Binding.Rennotro.Droid")]
		void Close ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='DatagramTransport']/method[@name='receive' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("receive", "([BIII)I", "GetReceive_arrayBIIIHandler:Org.Spongycastle.Crypto.Tls.IDatagramTransportInvoker, Binding.Rennotro.Droid")]
		int Receive (byte[] p0, int p1, int p2, int p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='DatagramTransport']/method[@name='send' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("send", "([BII)V", "GetSend_arrayBIIHandler:Org.Spongycastle.Crypto.Tls.IDatagramTransportInvoker, Binding.Rennotro.Droid")]
		void Send (byte[] p0, int p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='DatagramTransport']/method[@name='getReceiveLimit' and count(parameter)=0]"
		int ReceiveLimit {
			// getReceiveLimit() maps to a read-only int property; the Register attribute on the
			// getter names GetGetReceiveLimitHandler in IDatagramTransportInvoker.
			[Register ("getReceiveLimit", "()I", "GetGetReceiveLimitHandler:Org.Spongycastle.Crypto.Tls.IDatagramTransportInvoker, Binding.Rennotro.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='DatagramTransport']/method[@name='getSendLimit' and count(parameter)=0]"
		int SendLimit {
			// getSendLimit() likewise maps to a read-only int property, with descriptor ()I: no
			// arguments and an int result.
			[Register ("getSendLimit", "()I", "GetGetSendLimitHandler:Org.Spongycastle.Crypto.Tls.IDatagramTransportInvoker, Binding.Rennotro.Droid")] get;
		}

	}

	/// <summary>
	/// Wraps a Java org/spongycastle/crypto/tls/DatagramTransport as IDatagramTransport, forwarding
	/// Close, Receive, Send and the two limit getters. Receive and Send move byte arrays, so each
	/// call copies the whole buffer to Java and back.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/crypto/tls/DatagramTransport", DoNotGenerateAcw=true)]
	internal class IDatagramTransportInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Crypto.Tls.IDatagramTransport {

		/// <summary>
		/// Shared JNI metadata for DatagramTransport.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/crypto/tls/DatagramTransport", typeof (IDatagramTransportInvoker));

		/// <summary>
		/// DatagramTransport class handle for Validate.
		/// </summary>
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
		/// Global reference to the runtime class; all five method IDs come from it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Typed GetObject for IDatagramTransport.
		/// </summary>
		public static new global::Org.Spongycastle.Crypto.Tls.IDatagramTransport GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.IDatagramTransport> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming org.spongycastle.crypto.tls.DatagramTransport for
		/// other objects.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.crypto.tls.DatagramTransport"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference only, which is separate from calling the Java close().
		/// Disposing the wrapper does not call Close.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Stores the object's class globally and frees the local reference.
		/// </summary>
		public IDatagramTransportInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for n_Close.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Forwards Java close() to the managed Close.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.Tls.IDatagramTransport __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.IDatagramTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for close()V.
		/// </summary>
		IntPtr id_close;
		/// <summary>
		/// Calls close()V on the Java transport with no arguments.
		/// </summary>
		public unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			JNIEnv.CallVoidMethod (Handle, id_close);
		}

		/// <summary>
		/// Delegate for n_Receive_arrayBIII.
		/// </summary>
		static Delegate cb_receive_arrayBIII;
#pragma warning disable 0169
		static Delegate GetReceive_arrayBIIIHandler ()
		{
			if (cb_receive_arrayBIII == null)
				cb_receive_arrayBIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, int, int>) n_Receive_arrayBIII);
			return cb_receive_arrayBIII;
		}

		/// <summary>
		/// Java-to-managed receive. It copies the Java buffer in and runs the managed Receive with
		/// the three ints. It then copies the whole buffer back, so whatever the managed code wrote
		/// reaches Java, and returns the int.
		/// </summary>
		static int n_Receive_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3)
		{
			global::Org.Spongycastle.Crypto.Tls.IDatagramTransport __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.IDatagramTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.Receive (p0, p1, p2, p3);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for receive([BIII)I.
		/// </summary>
		IntPtr id_receive_arrayBIII;
		/// <summary>
		/// Calls receive([BIII)I: a byte array and three ints, four JValues in all, with an int
		/// result. The Java method writes into its own copy of p0, and the finally block copies
		/// that copy back over p0. The bytes therefore land in the caller's array only after the
		/// call returns.
		/// </summary>
		public unsafe int Receive (byte[] p0, int p1, int p2, int p3)
		{
			if (id_receive_arrayBIII == IntPtr.Zero)
				id_receive_arrayBIII = JNIEnv.GetMethodID (class_ref, "receive", "([BIII)I");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				return JNIEnv.CallIntMethod (Handle, id_receive_arrayBIII, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate for n_Send_arrayBII.
		/// </summary>
		static Delegate cb_send_arrayBII;
#pragma warning disable 0169
		static Delegate GetSend_arrayBIIHandler ()
		{
			if (cb_send_arrayBII == null)
				cb_send_arrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_Send_arrayBII);
			return cb_send_arrayBII;
		}

		/// <summary>
		/// Copies the Java buffer in, runs the managed Send, and copies it back.
		/// </summary>
		static void n_Send_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Org.Spongycastle.Crypto.Tls.IDatagramTransport __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.IDatagramTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Send (p0, p1, p2);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for send([BII)V.
		/// </summary>
		IntPtr id_send_arrayBII;
		/// <summary>
		/// Calls send([BII)V. Like every array argument here, p0 is copied to Java before the call
		/// and back afterwards.
		/// </summary>
		public unsafe void Send (byte[] p0, int p1, int p2)
		{
			if (id_send_arrayBII == IntPtr.Zero)
				id_send_arrayBII = JNIEnv.GetMethodID (class_ref, "send", "([BII)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod (Handle, id_send_arrayBII, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate for n_GetReceiveLimit.
		/// </summary>
		static Delegate cb_getReceiveLimit;
#pragma warning disable 0169
		static Delegate GetGetReceiveLimitHandler ()
		{
			if (cb_getReceiveLimit == null)
				cb_getReceiveLimit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetReceiveLimit);
			return cb_getReceiveLimit;
		}

		/// <summary>
		/// Returns the managed ReceiveLimit to Java.
		/// </summary>
		static int n_GetReceiveLimit (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.Tls.IDatagramTransport __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.IDatagramTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReceiveLimit;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getReceiveLimit()I.
		/// </summary>
		IntPtr id_getReceiveLimit;
		public unsafe int ReceiveLimit {
			get {
				if (id_getReceiveLimit == IntPtr.Zero)
					id_getReceiveLimit = JNIEnv.GetMethodID (class_ref, "getReceiveLimit", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getReceiveLimit);
			}
		}

		/// <summary>
		/// Delegate for n_GetSendLimit.
		/// </summary>
		static Delegate cb_getSendLimit;
#pragma warning disable 0169
		static Delegate GetGetSendLimitHandler ()
		{
			if (cb_getSendLimit == null)
				cb_getSendLimit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSendLimit);
			return cb_getSendLimit;
		}

		/// <summary>
		/// Returns the managed SendLimit to Java.
		/// </summary>
		static int n_GetSendLimit (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.Tls.IDatagramTransport __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.IDatagramTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SendLimit;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getSendLimit()I.
		/// </summary>
		IntPtr id_getSendLimit;
		public unsafe int SendLimit {
			get {
				if (id_getSendLimit == IntPtr.Zero)
					id_getSendLimit = JNIEnv.GetMethodID (class_ref, "getSendLimit", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getSendLimit);
			}
		}
	}
}

namespace Org.Spongycastle.Crypto.Tls {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsAgreementCredentials']"
	[global::Android.Runtime.Register ("org/spongycastle/crypto/tls/TlsAgreementCredentials", "", "Org.Spongycastle.Crypto.Tls.ITlsAgreementCredentialsInvoker")]
	public interface ITlsAgreementCredentials : global::Org.Spongycastle.Crypto.Tls.ITlsCredentials {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsAgreementCredentials']/method[@name='generateAgreement' and count(parameter)=1 and parameter[1][@type='org.spongycastle.crypto.params.AsymmetricKeyParameter']]"
		[Register ("generateAgreement", "(Lorg/spongycastle/crypto/params/AsymmetricKeyParameter;)[B", "GetGenerateAgreement_Lorg_spongycastle_crypto_params_AsymmetricKeyParameter_Handler:Org.Spongycastle.Crypto.Tls.ITlsAgreementCredentialsInvoker, Binding.Rennotro.Droid")]
		byte[] GenerateAgreement (global::Org.Spongycastle.Crypto.Params.AsymmetricKeyParameter p0);

	}

	/// <summary>
	/// Wraps a Java org/spongycastle/crypto/tls/TlsAgreementCredentials as
	/// ITlsAgreementCredentials. Besides GenerateAgreement it implements Certificate, a member
	/// ITlsAgreementCredentials takes on from ITlsCredentials, the interface it extends.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/crypto/tls/TlsAgreementCredentials", DoNotGenerateAcw=true)]
	internal class ITlsAgreementCredentialsInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Crypto.Tls.ITlsAgreementCredentials {

		/// <summary>
		/// Shared JNI metadata for TlsAgreementCredentials.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/crypto/tls/TlsAgreementCredentials", typeof (ITlsAgreementCredentialsInvoker));

		/// <summary>
		/// TlsAgreementCredentials class handle for Validate.
		/// </summary>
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
		/// Global reference to the runtime class; generateAgreement and getCertificate are looked
		/// up on it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Typed GetObject for ITlsAgreementCredentials.
		/// </summary>
		public static new global::Org.Spongycastle.Crypto.Tls.ITlsAgreementCredentials GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsAgreementCredentials> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming org.spongycastle.crypto.tls.TlsAgreementCredentials
		/// for other objects.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.crypto.tls.TlsAgreementCredentials"));
			return handle;
		}

		/// <summary>
		/// Frees class_ref once and zeroes it.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Stores the object's class as a global reference.
		/// </summary>
		public ITlsAgreementCredentialsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for
		/// n_GenerateAgreement_Lorg_spongycastle_crypto_params_AsymmetricKeyParameter_.
		/// </summary>
		static Delegate cb_generateAgreement_Lorg_spongycastle_crypto_params_AsymmetricKeyParameter_;
#pragma warning disable 0169
		static Delegate GetGenerateAgreement_Lorg_spongycastle_crypto_params_AsymmetricKeyParameter_Handler ()
		{
			if (cb_generateAgreement_Lorg_spongycastle_crypto_params_AsymmetricKeyParameter_ == null)
				cb_generateAgreement_Lorg_spongycastle_crypto_params_AsymmetricKeyParameter_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GenerateAgreement_Lorg_spongycastle_crypto_params_AsymmetricKeyParameter_);
			return cb_generateAgreement_Lorg_spongycastle_crypto_params_AsymmetricKeyParameter_;
		}

		/// <summary>
		/// Java-to-managed generateAgreement: wraps the key parameter by handle without ownership
		/// and returns the managed byte[] as a new Java array.
		/// </summary>
		static IntPtr n_GenerateAgreement_Lorg_spongycastle_crypto_params_AsymmetricKeyParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsAgreementCredentials __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsAgreementCredentials> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Crypto.Params.AsymmetricKeyParameter p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Params.AsymmetricKeyParameter> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GenerateAgreement (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for generateAgreement(AsymmetricKeyParameter)[B.
		/// </summary>
		IntPtr id_generateAgreement_Lorg_spongycastle_crypto_params_AsymmetricKeyParameter_;
		/// <summary>
		/// Calls generateAgreement with the key parameter's handle, with null as IntPtr.Zero. It
		/// copies the returned Java byte array into a new managed byte[] and frees the Java local
		/// reference.
		/// </summary>
		public unsafe byte[] GenerateAgreement (global::Org.Spongycastle.Crypto.Params.AsymmetricKeyParameter p0)
		{
			if (id_generateAgreement_Lorg_spongycastle_crypto_params_AsymmetricKeyParameter_ == IntPtr.Zero)
				id_generateAgreement_Lorg_spongycastle_crypto_params_AsymmetricKeyParameter_ = JNIEnv.GetMethodID (class_ref, "generateAgreement", "(Lorg/spongycastle/crypto/params/AsymmetricKeyParameter;)[B");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_generateAgreement_Lorg_spongycastle_crypto_params_AsymmetricKeyParameter_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Delegate for n_GetCertificate.
		/// </summary>
		static Delegate cb_getCertificate;
#pragma warning disable 0169
		static Delegate GetGetCertificateHandler ()
		{
			if (cb_getCertificate == null)
				cb_getCertificate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCertificate);
			return cb_getCertificate;
		}

		/// <summary>
		/// Returns the managed Certificate to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetCertificate (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsAgreementCredentials __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsAgreementCredentials> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Certificate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getCertificate()Lorg/spongycastle/crypto/tls/Certificate;.
		/// </summary>
		IntPtr id_getCertificate;
		/// <summary>
		/// Calls getCertificate and takes over the returned reference with TransferLocalRef.
		/// </summary>
		public unsafe global::Org.Spongycastle.Crypto.Tls.Certificate Certificate {
			get {
				if (id_getCertificate == IntPtr.Zero)
					id_getCertificate = JNIEnv.GetMethodID (class_ref, "getCertificate", "()Lorg/spongycastle/crypto/tls/Certificate;");
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.Certificate> (JNIEnv.CallObjectMethod (Handle, id_getCertificate), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}

namespace Org.Spongycastle.Crypto.Tls {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsAuthentication']"
	[global::Android.Runtime.Register ("org/spongycastle/crypto/tls/TlsAuthentication", "", "Org.Spongycastle.Crypto.Tls.ITlsAuthenticationInvoker")]
	public interface ITlsAuthentication : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsAuthentication']/method[@name='getClientCredentials' and count(parameter)=1 and parameter[1][@type='org.spongycastle.crypto.tls.CertificateRequest']]"
		[Register ("getClientCredentials", "(Lorg/spongycastle/crypto/tls/CertificateRequest;)Lorg/spongycastle/crypto/tls/TlsCredentials;", "GetGetClientCredentials_Lorg_spongycastle_crypto_tls_CertificateRequest_Handler:Org.Spongycastle.Crypto.Tls.ITlsAuthenticationInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Crypto.Tls.ITlsCredentials GetClientCredentials (global::Org.Spongycastle.Crypto.Tls.CertificateRequest p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsAuthentication']/method[@name='notifyServerCertificate' and count(parameter)=1 and parameter[1][@type='org.spongycastle.crypto.tls.Certificate']]"
		[Register ("notifyServerCertificate", "(Lorg/spongycastle/crypto/tls/Certificate;)V", "GetNotifyServerCertificate_Lorg_spongycastle_crypto_tls_Certificate_Handler:Org.Spongycastle.Crypto.Tls.ITlsAuthenticationInvoker, Binding.Rennotro.Droid")]
		void NotifyServerCertificate (global::Org.Spongycastle.Crypto.Tls.Certificate p0);

	}

	/// <summary>
	/// Wraps a Java org/spongycastle/crypto/tls/TlsAuthentication as ITlsAuthentication, forwarding
	/// GetClientCredentials and NotifyServerCertificate. Both pass objects by handle, so no
	/// copy-back happens.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/crypto/tls/TlsAuthentication", DoNotGenerateAcw=true)]
	internal class ITlsAuthenticationInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Crypto.Tls.ITlsAuthentication {

		/// <summary>
		/// Shared JNI metadata for TlsAuthentication.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/crypto/tls/TlsAuthentication", typeof (ITlsAuthenticationInvoker));

		/// <summary>
		/// TlsAuthentication class handle for Validate.
		/// </summary>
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
		/// Global reference to the runtime class; both method IDs are looked up on it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Typed GetObject for ITlsAuthentication.
		/// </summary>
		public static new global::Org.Spongycastle.Crypto.Tls.ITlsAuthentication GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsAuthentication> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming org.spongycastle.crypto.tls.TlsAuthentication for
		/// other objects.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.crypto.tls.TlsAuthentication"));
			return handle;
		}

		/// <summary>
		/// Frees class_ref once, then calls the base.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Promotes the object's class to the global class_ref.
		/// </summary>
		public ITlsAuthenticationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for n_GetClientCredentials_Lorg_spongycastle_crypto_tls_CertificateRequest_.
		/// </summary>
		static Delegate cb_getClientCredentials_Lorg_spongycastle_crypto_tls_CertificateRequest_;
#pragma warning disable 0169
		static Delegate GetGetClientCredentials_Lorg_spongycastle_crypto_tls_CertificateRequest_Handler ()
		{
			if (cb_getClientCredentials_Lorg_spongycastle_crypto_tls_CertificateRequest_ == null)
				cb_getClientCredentials_Lorg_spongycastle_crypto_tls_CertificateRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetClientCredentials_Lorg_spongycastle_crypto_tls_CertificateRequest_);
			return cb_getClientCredentials_Lorg_spongycastle_crypto_tls_CertificateRequest_;
		}

		/// <summary>
		/// Wraps the CertificateRequest by handle, calls the managed GetClientCredentials, and
		/// returns the credentials as a new local reference.
		/// </summary>
		static IntPtr n_GetClientCredentials_Lorg_spongycastle_crypto_tls_CertificateRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsAuthentication __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsAuthentication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Crypto.Tls.CertificateRequest p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.CertificateRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetClientCredentials (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getClientCredentials(CertificateRequest)TlsCredentials.
		/// </summary>
		IntPtr id_getClientCredentials_Lorg_spongycastle_crypto_tls_CertificateRequest_;
		/// <summary>
		/// Calls getClientCredentials and wraps the result as ITlsCredentials. Since the return
		/// type is an interface, GetObject provides a managed wrapper for whatever Java class comes
		/// back, and TransferLocalRef hands it the reference.
		/// </summary>
		public unsafe global::Org.Spongycastle.Crypto.Tls.ITlsCredentials GetClientCredentials (global::Org.Spongycastle.Crypto.Tls.CertificateRequest p0)
		{
			if (id_getClientCredentials_Lorg_spongycastle_crypto_tls_CertificateRequest_ == IntPtr.Zero)
				id_getClientCredentials_Lorg_spongycastle_crypto_tls_CertificateRequest_ = JNIEnv.GetMethodID (class_ref, "getClientCredentials", "(Lorg/spongycastle/crypto/tls/CertificateRequest;)Lorg/spongycastle/crypto/tls/TlsCredentials;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsCredentials> (JNIEnv.CallObjectMethod (Handle, id_getClientCredentials_Lorg_spongycastle_crypto_tls_CertificateRequest_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for n_NotifyServerCertificate_Lorg_spongycastle_crypto_tls_Certificate_.
		/// </summary>
		static Delegate cb_notifyServerCertificate_Lorg_spongycastle_crypto_tls_Certificate_;
#pragma warning disable 0169
		static Delegate GetNotifyServerCertificate_Lorg_spongycastle_crypto_tls_Certificate_Handler ()
		{
			if (cb_notifyServerCertificate_Lorg_spongycastle_crypto_tls_Certificate_ == null)
				cb_notifyServerCertificate_Lorg_spongycastle_crypto_tls_Certificate_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NotifyServerCertificate_Lorg_spongycastle_crypto_tls_Certificate_);
			return cb_notifyServerCertificate_Lorg_spongycastle_crypto_tls_Certificate_;
		}

		/// <summary>
		/// Passes the Java Certificate, wrapped without ownership, to the managed
		/// NotifyServerCertificate.
		/// </summary>
		static void n_NotifyServerCertificate_Lorg_spongycastle_crypto_tls_Certificate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsAuthentication __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsAuthentication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Crypto.Tls.Certificate p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.Certificate> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NotifyServerCertificate (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for notifyServerCertificate(Certificate)V.
		/// </summary>
		IntPtr id_notifyServerCertificate_Lorg_spongycastle_crypto_tls_Certificate_;
		/// <summary>
		/// Calls notifyServerCertificate with the certificate's handle. Certificate is a bound
		/// class, so the handle comes from Java.Lang.Object.
		/// </summary>
		public unsafe void NotifyServerCertificate (global::Org.Spongycastle.Crypto.Tls.Certificate p0)
		{
			if (id_notifyServerCertificate_Lorg_spongycastle_crypto_tls_Certificate_ == IntPtr.Zero)
				id_notifyServerCertificate_Lorg_spongycastle_crypto_tls_Certificate_ = JNIEnv.GetMethodID (class_ref, "notifyServerCertificate", "(Lorg/spongycastle/crypto/tls/Certificate;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_notifyServerCertificate_Lorg_spongycastle_crypto_tls_Certificate_, __args);
		}
	}
}

namespace Org.Spongycastle.Crypto.Tls {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsCipher']"
	[global::Android.Runtime.Register ("org/spongycastle/crypto/tls/TlsCipher", "", "Org.Spongycastle.Crypto.Tls.ITlsCipherInvoker")]
	public interface ITlsCipher : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsCipher']/method[@name='decodeCiphertext' and count(parameter)=5 and parameter[1][@type='long'] and parameter[2][@type='short'] and parameter[3][@type='byte[]'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("decodeCiphertext", "(JS[BII)[B", "GetDecodeCiphertext_JSarrayBIIHandler:Org.Spongycastle.Crypto.Tls.ITlsCipherInvoker, Binding.Rennotro.Droid")]
		byte[] DecodeCiphertext (long p0, short p1, byte[] p2, int p3, int p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsCipher']/method[@name='encodePlaintext' and count(parameter)=5 and parameter[1][@type='long'] and parameter[2][@type='short'] and parameter[3][@type='byte[]'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("encodePlaintext", "(JS[BII)[B", "GetEncodePlaintext_JSarrayBIIHandler:Org.Spongycastle.Crypto.Tls.ITlsCipherInvoker, Binding.Rennotro.Droid")]
		byte[] EncodePlaintext (long p0, short p1, byte[] p2, int p3, int p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsCipher']/method[@name='getPlaintextLimit' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getPlaintextLimit", "(I)I", "GetGetPlaintextLimit_IHandler:Org.Spongycastle.Crypto.Tls.ITlsCipherInvoker, Binding.Rennotro.Droid")]
		int GetPlaintextLimit (int p0);

	}

	/// <summary>
	/// Wraps a Java org/spongycastle/crypto/tls/TlsCipher as ITlsCipher. DecodeCiphertext and
	/// EncodePlaintext each copy a byte array in and back, and each also returns a separate new
	/// byte array.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/crypto/tls/TlsCipher", DoNotGenerateAcw=true)]
	internal class ITlsCipherInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Crypto.Tls.ITlsCipher {

		/// <summary>
		/// Shared JNI metadata for TlsCipher.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/crypto/tls/TlsCipher", typeof (ITlsCipherInvoker));

		/// <summary>
		/// TlsCipher class handle for Validate.
		/// </summary>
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
		/// Global reference to the runtime class; the three method IDs come from it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Typed GetObject for ITlsCipher.
		/// </summary>
		public static new global::Org.Spongycastle.Crypto.Tls.ITlsCipher GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsCipher> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming org.spongycastle.crypto.tls.TlsCipher for other
		/// objects.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.crypto.tls.TlsCipher"));
			return handle;
		}

		/// <summary>
		/// Frees class_ref once and zeroes it.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Stores the object's class globally and frees the local reference.
		/// </summary>
		public ITlsCipherInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for n_DecodeCiphertext_JSarrayBII.
		/// </summary>
		static Delegate cb_decodeCiphertext_JSarrayBII;
#pragma warning disable 0169
		static Delegate GetDecodeCiphertext_JSarrayBIIHandler ()
		{
			if (cb_decodeCiphertext_JSarrayBII == null)
				cb_decodeCiphertext_JSarrayBII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, short, IntPtr, int, int, IntPtr>) n_DecodeCiphertext_JSarrayBII);
			return cb_decodeCiphertext_JSarrayBII;
		}

		/// <summary>
		/// Java-to-managed decodeCiphertext. The long and short pass unchanged, the array is copied
		/// in and back around the managed call, and the returned byte[] becomes a new Java array.
		/// The copy-back happens before NewArray, so the input array is updated before Java
		/// receives the result.
		/// </summary>
		static IntPtr n_DecodeCiphertext_JSarrayBII (IntPtr jnienv, IntPtr native__this, long p0, short p1, IntPtr native_p2, int p3, int p4)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsCipher __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsCipher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] __ret = __this.DecodeCiphertext (p0, p1, p2, p3, p4);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for decodeCiphertext(JS[BII)[B.
		/// </summary>
		IntPtr id_decodeCiphertext_JSarrayBII;
		/// <summary>
		/// Calls decodeCiphertext(JS[BII)[B: a long, a short, a byte array and two ints, five
		/// JValues in all, with a byte array result. The returned Java array is copied into a new
		/// managed byte[] and its local reference freed. Separately, the finally block copies the
		/// input array back over p2.
		/// </summary>
		public unsafe byte[] DecodeCiphertext (long p0, short p1, byte[] p2, int p3, int p4)
		{
			if (id_decodeCiphertext_JSarrayBII == IntPtr.Zero)
				id_decodeCiphertext_JSarrayBII = JNIEnv.GetMethodID (class_ref, "decodeCiphertext", "(JS[BII)[B");
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				// Slot order follows the descriptor J, S, [B, I, I, so the array handle sits in
				// slot 2, between the short and the ints.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_decodeCiphertext_JSarrayBII, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// Delegate for n_EncodePlaintext_JSarrayBII.
		/// </summary>
		static Delegate cb_encodePlaintext_JSarrayBII;
#pragma warning disable 0169
		static Delegate GetEncodePlaintext_JSarrayBIIHandler ()
		{
			if (cb_encodePlaintext_JSarrayBII == null)
				cb_encodePlaintext_JSarrayBII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, short, IntPtr, int, int, IntPtr>) n_EncodePlaintext_JSarrayBII);
			return cb_encodePlaintext_JSarrayBII;
		}

		/// <summary>
		/// Same shape as the decode callback: copy in, call the managed EncodePlaintext, copy back,
		/// then return the result as a new Java array.
		/// </summary>
		static IntPtr n_EncodePlaintext_JSarrayBII (IntPtr jnienv, IntPtr native__this, long p0, short p1, IntPtr native_p2, int p3, int p4)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsCipher __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsCipher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] __ret = __this.EncodePlaintext (p0, p1, p2, p3, p4);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for encodePlaintext(JS[BII)[B, the same descriptor as decodeCiphertext under
		/// another name.
		/// </summary>
		IntPtr id_encodePlaintext_JSarrayBII;
		/// <summary>
		/// Calls encodePlaintext with the same five-slot layout as DecodeCiphertext. The result is
		/// a fresh managed byte[], separate from p2, which is refreshed from Java in finally.
		/// </summary>
		public unsafe byte[] EncodePlaintext (long p0, short p1, byte[] p2, int p3, int p4)
		{
			if (id_encodePlaintext_JSarrayBII == IntPtr.Zero)
				id_encodePlaintext_JSarrayBII = JNIEnv.GetMethodID (class_ref, "encodePlaintext", "(JS[BII)[B");
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_encodePlaintext_JSarrayBII, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// Delegate for n_GetPlaintextLimit_I.
		/// </summary>
		static Delegate cb_getPlaintextLimit_I;
#pragma warning disable 0169
		static Delegate GetGetPlaintextLimit_IHandler ()
		{
			if (cb_getPlaintextLimit_I == null)
				cb_getPlaintextLimit_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetPlaintextLimit_I);
			return cb_getPlaintextLimit_I;
		}

		/// <summary>
		/// Forwards Java getPlaintextLimit(int) to the managed method and returns its int.
		/// </summary>
		static int n_GetPlaintextLimit_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsCipher __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsCipher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetPlaintextLimit (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getPlaintextLimit(I)I.
		/// </summary>
		IntPtr id_getPlaintextLimit_I;
		/// <summary>
		/// Calls getPlaintextLimit(I)I. It stays a method, not a property, because the Java getter
		/// takes an argument.
		/// </summary>
		public unsafe int GetPlaintextLimit (int p0)
		{
			if (id_getPlaintextLimit_I == IntPtr.Zero)
				id_getPlaintextLimit_I = JNIEnv.GetMethodID (class_ref, "getPlaintextLimit", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallIntMethod (Handle, id_getPlaintextLimit_I, __args);
		}
	}
}

namespace Org.Spongycastle.Crypto.Tls {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsCipherFactory']"
	[global::Android.Runtime.Register ("org/spongycastle/crypto/tls/TlsCipherFactory", "", "Org.Spongycastle.Crypto.Tls.ITlsCipherFactoryInvoker")]
	public interface ITlsCipherFactory : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsCipherFactory']/method[@name='createCipher' and count(parameter)=3 and parameter[1][@type='org.spongycastle.crypto.tls.TlsContext'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("createCipher", "(Lorg/spongycastle/crypto/tls/TlsContext;II)Lorg/spongycastle/crypto/tls/TlsCipher;", "GetCreateCipher_Lorg_spongycastle_crypto_tls_TlsContext_IIHandler:Org.Spongycastle.Crypto.Tls.ITlsCipherFactoryInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Crypto.Tls.ITlsCipher CreateCipher (global::Org.Spongycastle.Crypto.Tls.ITlsContext p0, int p1, int p2);

	}

	/// <summary>
	/// Wraps a Java org/spongycastle/crypto/tls/TlsCipherFactory as ITlsCipherFactory. Its one
	/// member, CreateCipher, passes a context object and two ints and returns an ITlsCipher.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/crypto/tls/TlsCipherFactory", DoNotGenerateAcw=true)]
	internal class ITlsCipherFactoryInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Crypto.Tls.ITlsCipherFactory {

		/// <summary>
		/// Shared JNI metadata for TlsCipherFactory.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/crypto/tls/TlsCipherFactory", typeof (ITlsCipherFactoryInvoker));

		/// <summary>
		/// TlsCipherFactory class handle for Validate.
		/// </summary>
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
		/// Global reference to the runtime class; createCipher is looked up on it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Typed GetObject for ITlsCipherFactory.
		/// </summary>
		public static new global::Org.Spongycastle.Crypto.Tls.ITlsCipherFactory GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsCipherFactory> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming org.spongycastle.crypto.tls.TlsCipherFactory for
		/// other objects.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.crypto.tls.TlsCipherFactory"));
			return handle;
		}

		/// <summary>
		/// Frees class_ref once, then calls the base.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Keeps the object's class as a global reference.
		/// </summary>
		public ITlsCipherFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for n_CreateCipher_Lorg_spongycastle_crypto_tls_TlsContext_II.
		/// </summary>
		static Delegate cb_createCipher_Lorg_spongycastle_crypto_tls_TlsContext_II;
#pragma warning disable 0169
		static Delegate GetCreateCipher_Lorg_spongycastle_crypto_tls_TlsContext_IIHandler ()
		{
			if (cb_createCipher_Lorg_spongycastle_crypto_tls_TlsContext_II == null)
				cb_createCipher_Lorg_spongycastle_crypto_tls_TlsContext_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_CreateCipher_Lorg_spongycastle_crypto_tls_TlsContext_II);
			return cb_createCipher_Lorg_spongycastle_crypto_tls_TlsContext_II;
		}

		/// <summary>
		/// Wraps the TlsContext handle as ITlsContext without ownership, calls the managed
		/// CreateCipher with the two ints, and returns the cipher as a new local reference.
		/// </summary>
		static IntPtr n_CreateCipher_Lorg_spongycastle_crypto_tls_TlsContext_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsCipherFactory __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsCipherFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Crypto.Tls.ITlsContext p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsContext> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateCipher (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for createCipher(TlsContext, int, int)TlsCipher.
		/// </summary>
		IntPtr id_createCipher_Lorg_spongycastle_crypto_tls_TlsContext_II;
		/// <summary>
		/// Calls createCipher with three JValues; the context handle is read through IJavaObject
		/// because ITlsContext is an interface. The returned TlsCipher is wrapped as ITlsCipher,
		/// whose Register attribute names ITlsCipherInvoker as its wrapper class.
		/// </summary>
		public unsafe global::Org.Spongycastle.Crypto.Tls.ITlsCipher CreateCipher (global::Org.Spongycastle.Crypto.Tls.ITlsContext p0, int p1, int p2)
		{
			if (id_createCipher_Lorg_spongycastle_crypto_tls_TlsContext_II == IntPtr.Zero)
				id_createCipher_Lorg_spongycastle_crypto_tls_TlsContext_II = JNIEnv.GetMethodID (class_ref, "createCipher", "(Lorg/spongycastle/crypto/tls/TlsContext;II)Lorg/spongycastle/crypto/tls/TlsCipher;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsCipher> (JNIEnv.CallObjectMethod (Handle, id_createCipher_Lorg_spongycastle_crypto_tls_TlsContext_II, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}

namespace Org.Spongycastle.Crypto.Tls {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsClient']"
	[global::Android.Runtime.Register ("org/spongycastle/crypto/tls/TlsClient", "", "Org.Spongycastle.Crypto.Tls.ITlsClientInvoker")]
	public interface ITlsClient : global::Org.Spongycastle.Crypto.Tls.ITlsPeer {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsClient']/method[@name='getCipherSuites' and count(parameter)=0]"
		[Register ("getCipherSuites", "()[I", "GetGetCipherSuitesHandler:Org.Spongycastle.Crypto.Tls.ITlsClientInvoker, Binding.Rennotro.Droid")]
		int[] GetCipherSuites ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsClient']/method[@name='getCompressionMethods' and count(parameter)=0]"
		[Register ("getCompressionMethods", "()[S", "GetGetCompressionMethodsHandler:Org.Spongycastle.Crypto.Tls.ITlsClientInvoker, Binding.Rennotro.Droid")]
		short[] GetCompressionMethods ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsClient']/method[@name='init' and count(parameter)=1 and parameter[1][@type='org.spongycastle.crypto.tls.TlsClientContext']]"
		[Register ("init", "(Lorg/spongycastle/crypto/tls/TlsClientContext;)V", "GetInit_Lorg_spongycastle_crypto_tls_TlsClientContext_Handler:Org.Spongycastle.Crypto.Tls.ITlsClientInvoker, Binding.Rennotro.Droid")]
		void Init (global::Org.Spongycastle.Crypto.Tls.ITlsClientContext p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsClient']/method[@name='notifyNewSessionTicket' and count(parameter)=1 and parameter[1][@type='org.spongycastle.crypto.tls.NewSessionTicket']]"
		[Register ("notifyNewSessionTicket", "(Lorg/spongycastle/crypto/tls/NewSessionTicket;)V", "GetNotifyNewSessionTicket_Lorg_spongycastle_crypto_tls_NewSessionTicket_Handler:Org.Spongycastle.Crypto.Tls.ITlsClientInvoker, Binding.Rennotro.Droid")]
		void NotifyNewSessionTicket (global::Org.Spongycastle.Crypto.Tls.NewSessionTicket p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsClient']/method[@name='notifySelectedCipherSuite' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("notifySelectedCipherSuite", "(I)V", "GetNotifySelectedCipherSuite_IHandler:Org.Spongycastle.Crypto.Tls.ITlsClientInvoker, Binding.Rennotro.Droid")]
		void NotifySelectedCipherSuite (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsClient']/method[@name='notifySelectedCompressionMethod' and count(parameter)=1 and parameter[1][@type='short']]"
		[Register ("notifySelectedCompressionMethod", "(S)V", "GetNotifySelectedCompressionMethod_SHandler:Org.Spongycastle.Crypto.Tls.ITlsClientInvoker, Binding.Rennotro.Droid")]
		void NotifySelectedCompressionMethod (short p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsClient']/method[@name='notifyServerVersion' and count(parameter)=1 and parameter[1][@type='org.spongycastle.crypto.tls.ProtocolVersion']]"
		[Register ("notifyServerVersion", "(Lorg/spongycastle/crypto/tls/ProtocolVersion;)V", "GetNotifyServerVersion_Lorg_spongycastle_crypto_tls_ProtocolVersion_Handler:Org.Spongycastle.Crypto.Tls.ITlsClientInvoker, Binding.Rennotro.Droid")]
		void NotifyServerVersion (global::Org.Spongycastle.Crypto.Tls.ProtocolVersion p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsClient']/method[@name='notifySessionID' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("notifySessionID", "([B)V", "GetNotifySessionID_arrayBHandler:Org.Spongycastle.Crypto.Tls.ITlsClientInvoker, Binding.Rennotro.Droid")]
		void NotifySessionID (byte[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsClient']/method[@name='processServerExtensions' and count(parameter)=1 and parameter[1][@type='java.util.Hashtable']]"
		[Register ("processServerExtensions", "(Ljava/util/Hashtable;)V", "GetProcessServerExtensions_Ljava_util_Hashtable_Handler:Org.Spongycastle.Crypto.Tls.ITlsClientInvoker, Binding.Rennotro.Droid")]
		void ProcessServerExtensions (global::Java.Util.Hashtable p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsClient']/method[@name='processServerSupplementalData' and count(parameter)=1 and parameter[1][@type='java.util.Vector']]"
		[Register ("processServerSupplementalData", "(Ljava/util/Vector;)V", "GetProcessServerSupplementalData_Ljava_util_Vector_Handler:Org.Spongycastle.Crypto.Tls.ITlsClientInvoker, Binding.Rennotro.Droid")]
		void ProcessServerSupplementalData (global::Java.Util.Vector p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsClient']/method[@name='getAuthentication' and count(parameter)=0]"
		global::Org.Spongycastle.Crypto.Tls.ITlsAuthentication Authentication {
			// getAuthentication() maps to a read-only property returning an interface; the invoker
			// wraps the returned object as ITlsAuthentication.
			[Register ("getAuthentication", "()Lorg/spongycastle/crypto/tls/TlsAuthentication;", "GetGetAuthenticationHandler:Org.Spongycastle.Crypto.Tls.ITlsClientInvoker, Binding.Rennotro.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsClient']/method[@name='getClientExtensions' and count(parameter)=0]"
		global::Java.Util.Hashtable ClientExtensions {
			// getClientExtensions() maps to a read-only property typed as the bound
			// Java.Util.Hashtable, not a .NET dictionary, so the entries stay on the Java side.
			[Register ("getClientExtensions", "()Ljava/util/Hashtable;", "GetGetClientExtensionsHandler:Org.Spongycastle.Crypto.Tls.ITlsClientInvoker, Binding.Rennotro.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsClient']/method[@name='getClientHelloRecordLayerVersion' and count(parameter)=0]"
		global::Org.Spongycastle.Crypto.Tls.ProtocolVersion ClientHelloRecordLayerVersion {
			// getClientHelloRecordLayerVersion() becomes a read-only ProtocolVersion property.
			[Register ("getClientHelloRecordLayerVersion", "()Lorg/spongycastle/crypto/tls/ProtocolVersion;", "GetGetClientHelloRecordLayerVersionHandler:Org.Spongycastle.Crypto.Tls.ITlsClientInvoker, Binding.Rennotro.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsClient']/method[@name='getClientSupplementalData' and count(parameter)=0]"
		global::Java.Util.Vector ClientSupplementalData {
			// getClientSupplementalData() becomes a read-only property typed as Java.Util.Vector.
			[Register ("getClientSupplementalData", "()Ljava/util/Vector;", "GetGetClientSupplementalDataHandler:Org.Spongycastle.Crypto.Tls.ITlsClientInvoker, Binding.Rennotro.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsClient']/method[@name='getClientVersion' and count(parameter)=0]"
		global::Org.Spongycastle.Crypto.Tls.ProtocolVersion ClientVersion {
			// getClientVersion() becomes a read-only ProtocolVersion property. Its descriptor
			// matches getClientHelloRecordLayerVersion's, so only the Java name tells the two
			// apart.
			[Register ("getClientVersion", "()Lorg/spongycastle/crypto/tls/ProtocolVersion;", "GetGetClientVersionHandler:Org.Spongycastle.Crypto.Tls.ITlsClientInvoker, Binding.Rennotro.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsClient']/method[@name='isFallback' and count(parameter)=0]"
		bool IsFallback {
			// isFallback() becomes a read-only bool property, with descriptor ()Z.
			[Register ("isFallback", "()Z", "GetIsFallbackHandler:Org.Spongycastle.Crypto.Tls.ITlsClientInvoker, Binding.Rennotro.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsClient']/method[@name='getKeyExchange' and count(parameter)=0]"
		global::Org.Spongycastle.Crypto.Tls.ITlsKeyExchange KeyExchange {
			// getKeyExchange() becomes a read-only property returning the ITlsKeyExchange
			// interface.
			[Register ("getKeyExchange", "()Lorg/spongycastle/crypto/tls/TlsKeyExchange;", "GetGetKeyExchangeHandler:Org.Spongycastle.Crypto.Tls.ITlsClientInvoker, Binding.Rennotro.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsClient']/method[@name='getSessionToResume' and count(parameter)=0]"
		global::Org.Spongycastle.Crypto.Tls.ITlsSession SessionToResume {
			// getSessionToResume() becomes a read-only property returning ITlsSession.
			[Register ("getSessionToResume", "()Lorg/spongycastle/crypto/tls/TlsSession;", "GetGetSessionToResumeHandler:Org.Spongycastle.Crypto.Tls.ITlsClientInvoker, Binding.Rennotro.Droid")] get;
		}

	}

	/// <summary>
	/// Wraps a Java org/spongycastle/crypto/tls/TlsClient as ITlsClient, forwarding eighteen
	/// members: ten methods and eight getters. Collections come back as Java.Util.Hashtable and
	/// Vector peers, primitive arrays as managed copies, and interface results through GetObject.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/crypto/tls/TlsClient", DoNotGenerateAcw=true)]
	internal class ITlsClientInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Crypto.Tls.ITlsClient {

		/// <summary>
		/// Shared JNI metadata for TlsClient.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/crypto/tls/TlsClient", typeof (ITlsClientInvoker));

		/// <summary>
		/// TlsClient class handle for Validate.
		/// </summary>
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
		/// Global reference to the runtime class; all eighteen method IDs are resolved on it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Typed GetObject for ITlsClient.
		/// </summary>
		public static new global::Org.Spongycastle.Crypto.Tls.ITlsClient GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsClient> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming org.spongycastle.crypto.tls.TlsClient for other
		/// objects.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.crypto.tls.TlsClient"));
			return handle;
		}

		/// <summary>
		/// Frees class_ref once and zeroes it.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Stores the object's class as a global reference and frees the local one.
		/// </summary>
		public ITlsClientInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for n_GetCipherSuites.
		/// </summary>
		static Delegate cb_getCipherSuites;
#pragma warning disable 0169
		static Delegate GetGetCipherSuitesHandler ()
		{
			if (cb_getCipherSuites == null)
				cb_getCipherSuites = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCipherSuites);
			return cb_getCipherSuites;
		}

		/// <summary>
		/// Copies the managed int[] into a new Java int array and returns it to Java.
		/// </summary>
		static IntPtr n_GetCipherSuites (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsClient __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetCipherSuites ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getCipherSuites()[I.
		/// </summary>
		IntPtr id_getCipherSuites;
		public unsafe int[] GetCipherSuites ()
		{
			if (id_getCipherSuites == IntPtr.Zero)
				id_getCipherSuites = JNIEnv.GetMethodID (class_ref, "getCipherSuites", "()[I");
			return (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getCipherSuites), JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		/// <summary>
		/// Delegate for n_GetCompressionMethods.
		/// </summary>
		static Delegate cb_getCompressionMethods;
#pragma warning disable 0169
		static Delegate GetGetCompressionMethodsHandler ()
		{
			if (cb_getCompressionMethods == null)
				cb_getCompressionMethods = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCompressionMethods);
			return cb_getCompressionMethods;
		}

		/// <summary>
		/// Returns the managed short[] to Java as a new Java short array.
		/// </summary>
		static IntPtr n_GetCompressionMethods (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsClient __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetCompressionMethods ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getCompressionMethods()[S.
		/// </summary>
		IntPtr id_getCompressionMethods;
		/// <summary>
		/// Calls getCompressionMethods()[S and copies the result into a short[]. Java's short is
		/// 16-bit signed like C#'s, so values pass unchanged.
		/// </summary>
		public unsafe short[] GetCompressionMethods ()
		{
			if (id_getCompressionMethods == IntPtr.Zero)
				id_getCompressionMethods = JNIEnv.GetMethodID (class_ref, "getCompressionMethods", "()[S");
			return (short[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getCompressionMethods), JniHandleOwnership.TransferLocalRef, typeof (short));
		}

		/// <summary>
		/// Delegate for n_Init_Lorg_spongycastle_crypto_tls_TlsClientContext_.
		/// </summary>
		static Delegate cb_init_Lorg_spongycastle_crypto_tls_TlsClientContext_;
#pragma warning disable 0169
		static Delegate GetInit_Lorg_spongycastle_crypto_tls_TlsClientContext_Handler ()
		{
			if (cb_init_Lorg_spongycastle_crypto_tls_TlsClientContext_ == null)
				cb_init_Lorg_spongycastle_crypto_tls_TlsClientContext_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Init_Lorg_spongycastle_crypto_tls_TlsClientContext_);
			return cb_init_Lorg_spongycastle_crypto_tls_TlsClientContext_;
		}

		/// <summary>
		/// Wraps the TlsClientContext handle as ITlsClientContext without ownership and calls the
		/// managed Init.
		/// </summary>
		static void n_Init_Lorg_spongycastle_crypto_tls_TlsClientContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsClient __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Crypto.Tls.ITlsClientContext p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsClientContext> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for init(TlsClientContext)V.
		/// </summary>
		IntPtr id_init_Lorg_spongycastle_crypto_tls_TlsClientContext_;
		/// <summary>
		/// Calls init with the context's handle, read through IJavaObject because ITlsClientContext
		/// is an interface; null becomes IntPtr.Zero.
		/// </summary>
		public unsafe void Init (global::Org.Spongycastle.Crypto.Tls.ITlsClientContext p0)
		{
			if (id_init_Lorg_spongycastle_crypto_tls_TlsClientContext_ == IntPtr.Zero)
				id_init_Lorg_spongycastle_crypto_tls_TlsClientContext_ = JNIEnv.GetMethodID (class_ref, "init", "(Lorg/spongycastle/crypto/tls/TlsClientContext;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_init_Lorg_spongycastle_crypto_tls_TlsClientContext_, __args);
		}

		/// <summary>
		/// Delegate for n_NotifyNewSessionTicket_Lorg_spongycastle_crypto_tls_NewSessionTicket_.
		/// </summary>
		static Delegate cb_notifyNewSessionTicket_Lorg_spongycastle_crypto_tls_NewSessionTicket_;
#pragma warning disable 0169
		static Delegate GetNotifyNewSessionTicket_Lorg_spongycastle_crypto_tls_NewSessionTicket_Handler ()
		{
			if (cb_notifyNewSessionTicket_Lorg_spongycastle_crypto_tls_NewSessionTicket_ == null)
				cb_notifyNewSessionTicket_Lorg_spongycastle_crypto_tls_NewSessionTicket_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NotifyNewSessionTicket_Lorg_spongycastle_crypto_tls_NewSessionTicket_);
			return cb_notifyNewSessionTicket_Lorg_spongycastle_crypto_tls_NewSessionTicket_;
		}

		/// <summary>
		/// Passes the Java NewSessionTicket, wrapped without ownership, to the managed method.
		/// </summary>
		static void n_NotifyNewSessionTicket_Lorg_spongycastle_crypto_tls_NewSessionTicket_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsClient __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Crypto.Tls.NewSessionTicket p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.NewSessionTicket> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NotifyNewSessionTicket (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for notifyNewSessionTicket(NewSessionTicket)V.
		/// </summary>
		IntPtr id_notifyNewSessionTicket_Lorg_spongycastle_crypto_tls_NewSessionTicket_;
		/// <summary>
		/// Calls notifyNewSessionTicket with the ticket's handle, read through Java.Lang.Object
		/// since NewSessionTicket is a bound class.
		/// </summary>
		public unsafe void NotifyNewSessionTicket (global::Org.Spongycastle.Crypto.Tls.NewSessionTicket p0)
		{
			if (id_notifyNewSessionTicket_Lorg_spongycastle_crypto_tls_NewSessionTicket_ == IntPtr.Zero)
				id_notifyNewSessionTicket_Lorg_spongycastle_crypto_tls_NewSessionTicket_ = JNIEnv.GetMethodID (class_ref, "notifyNewSessionTicket", "(Lorg/spongycastle/crypto/tls/NewSessionTicket;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_notifyNewSessionTicket_Lorg_spongycastle_crypto_tls_NewSessionTicket_, __args);
		}

		/// <summary>
		/// Delegate for n_NotifySelectedCipherSuite_I.
		/// </summary>
		static Delegate cb_notifySelectedCipherSuite_I;
#pragma warning disable 0169
		static Delegate GetNotifySelectedCipherSuite_IHandler ()
		{
			if (cb_notifySelectedCipherSuite_I == null)
				cb_notifySelectedCipherSuite_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_NotifySelectedCipherSuite_I);
			return cb_notifySelectedCipherSuite_I;
		}

		/// <summary>
		/// Forwards the int from Java to the managed NotifySelectedCipherSuite.
		/// </summary>
		static void n_NotifySelectedCipherSuite_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsClient __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifySelectedCipherSuite (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for notifySelectedCipherSuite(I)V.
		/// </summary>
		IntPtr id_notifySelectedCipherSuite_I;
		/// <summary>
		/// Calls notifySelectedCipherSuite(I)V with the int in one JValue.
		/// </summary>
		public unsafe void NotifySelectedCipherSuite (int p0)
		{
			if (id_notifySelectedCipherSuite_I == IntPtr.Zero)
				id_notifySelectedCipherSuite_I = JNIEnv.GetMethodID (class_ref, "notifySelectedCipherSuite", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_notifySelectedCipherSuite_I, __args);
		}

		/// <summary>
		/// Delegate for n_NotifySelectedCompressionMethod_S.
		/// </summary>
		static Delegate cb_notifySelectedCompressionMethod_S;
#pragma warning disable 0169
		static Delegate GetNotifySelectedCompressionMethod_SHandler ()
		{
			if (cb_notifySelectedCompressionMethod_S == null)
				cb_notifySelectedCompressionMethod_S = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, short>) n_NotifySelectedCompressionMethod_S);
			return cb_notifySelectedCompressionMethod_S;
		}

		/// <summary>
		/// Forwards the Java short to the managed NotifySelectedCompressionMethod.
		/// </summary>
		static void n_NotifySelectedCompressionMethod_S (IntPtr jnienv, IntPtr native__this, short p0)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsClient __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifySelectedCompressionMethod (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for notifySelectedCompressionMethod(S)V.
		/// </summary>
		IntPtr id_notifySelectedCompressionMethod_S;
		/// <summary>
		/// Calls notifySelectedCompressionMethod(S)V. JValue(short) keeps the value as a Java short
		/// so it matches the S in the descriptor.
		/// </summary>
		public unsafe void NotifySelectedCompressionMethod (short p0)
		{
			if (id_notifySelectedCompressionMethod_S == IntPtr.Zero)
				id_notifySelectedCompressionMethod_S = JNIEnv.GetMethodID (class_ref, "notifySelectedCompressionMethod", "(S)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_notifySelectedCompressionMethod_S, __args);
		}

		/// <summary>
		/// Delegate for n_NotifyServerVersion_Lorg_spongycastle_crypto_tls_ProtocolVersion_.
		/// </summary>
		static Delegate cb_notifyServerVersion_Lorg_spongycastle_crypto_tls_ProtocolVersion_;
#pragma warning disable 0169
		static Delegate GetNotifyServerVersion_Lorg_spongycastle_crypto_tls_ProtocolVersion_Handler ()
		{
			if (cb_notifyServerVersion_Lorg_spongycastle_crypto_tls_ProtocolVersion_ == null)
				cb_notifyServerVersion_Lorg_spongycastle_crypto_tls_ProtocolVersion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NotifyServerVersion_Lorg_spongycastle_crypto_tls_ProtocolVersion_);
			return cb_notifyServerVersion_Lorg_spongycastle_crypto_tls_ProtocolVersion_;
		}

		/// <summary>
		/// Wraps the ProtocolVersion handle without ownership and passes it to the managed
		/// NotifyServerVersion.
		/// </summary>
		static void n_NotifyServerVersion_Lorg_spongycastle_crypto_tls_ProtocolVersion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsClient __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Crypto.Tls.ProtocolVersion p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ProtocolVersion> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NotifyServerVersion (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for notifyServerVersion(ProtocolVersion)V.
		/// </summary>
		IntPtr id_notifyServerVersion_Lorg_spongycastle_crypto_tls_ProtocolVersion_;
		/// <summary>
		/// Calls notifyServerVersion with the version's handle, or IntPtr.Zero for null.
		/// </summary>
		public unsafe void NotifyServerVersion (global::Org.Spongycastle.Crypto.Tls.ProtocolVersion p0)
		{
			if (id_notifyServerVersion_Lorg_spongycastle_crypto_tls_ProtocolVersion_ == IntPtr.Zero)
				id_notifyServerVersion_Lorg_spongycastle_crypto_tls_ProtocolVersion_ = JNIEnv.GetMethodID (class_ref, "notifyServerVersion", "(Lorg/spongycastle/crypto/tls/ProtocolVersion;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_notifyServerVersion_Lorg_spongycastle_crypto_tls_ProtocolVersion_, __args);
		}

		/// <summary>
		/// Delegate for n_NotifySessionID_arrayB.
		/// </summary>
		static Delegate cb_notifySessionID_arrayB;
#pragma warning disable 0169
		static Delegate GetNotifySessionID_arrayBHandler ()
		{
			if (cb_notifySessionID_arrayB == null)
				cb_notifySessionID_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NotifySessionID_arrayB);
			return cb_notifySessionID_arrayB;
		}

		/// <summary>
		/// Copies the Java session ID array in, calls the managed NotifySessionID, and copies it
		/// back.
		/// </summary>
		static void n_NotifySessionID_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsClient __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.NotifySessionID (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for notifySessionID([B)V.
		/// </summary>
		IntPtr id_notifySessionID_arrayB;
		/// <summary>
		/// Calls notifySessionID([B)V with a copy of p0, then copies the Java array back over p0
		/// and frees it, as with every array argument here.
		/// </summary>
		public unsafe void NotifySessionID (byte[] p0)
		{
			if (id_notifySessionID_arrayB == IntPtr.Zero)
				id_notifySessionID_arrayB = JNIEnv.GetMethodID (class_ref, "notifySessionID", "([B)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_notifySessionID_arrayB, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate for n_ProcessServerExtensions_Ljava_util_Hashtable_.
		/// </summary>
		static Delegate cb_processServerExtensions_Ljava_util_Hashtable_;
#pragma warning disable 0169
		static Delegate GetProcessServerExtensions_Ljava_util_Hashtable_Handler ()
		{
			if (cb_processServerExtensions_Ljava_util_Hashtable_ == null)
				cb_processServerExtensions_Ljava_util_Hashtable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ProcessServerExtensions_Ljava_util_Hashtable_);
			return cb_processServerExtensions_Ljava_util_Hashtable_;
		}

		/// <summary>
		/// Wraps the Java Hashtable by handle without ownership, so the managed code sees the same
		/// Java table, not a copy.
		/// </summary>
		static void n_ProcessServerExtensions_Ljava_util_Hashtable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsClient __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Hashtable p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ProcessServerExtensions (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for processServerExtensions(Hashtable)V.
		/// </summary>
		IntPtr id_processServerExtensions_Ljava_util_Hashtable_;
		/// <summary>
		/// Calls processServerExtensions with the Hashtable's handle. Unlike arrays, the collection
		/// is shared by reference, so changes Java makes to it are visible through p0 without any
		/// copy-back.
		/// </summary>
		public unsafe void ProcessServerExtensions (global::Java.Util.Hashtable p0)
		{
			if (id_processServerExtensions_Ljava_util_Hashtable_ == IntPtr.Zero)
				id_processServerExtensions_Ljava_util_Hashtable_ = JNIEnv.GetMethodID (class_ref, "processServerExtensions", "(Ljava/util/Hashtable;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_processServerExtensions_Ljava_util_Hashtable_, __args);
		}

		/// <summary>
		/// Delegate for n_ProcessServerSupplementalData_Ljava_util_Vector_.
		/// </summary>
		static Delegate cb_processServerSupplementalData_Ljava_util_Vector_;
#pragma warning disable 0169
		static Delegate GetProcessServerSupplementalData_Ljava_util_Vector_Handler ()
		{
			if (cb_processServerSupplementalData_Ljava_util_Vector_ == null)
				cb_processServerSupplementalData_Ljava_util_Vector_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ProcessServerSupplementalData_Ljava_util_Vector_);
			return cb_processServerSupplementalData_Ljava_util_Vector_;
		}

		/// <summary>
		/// Wraps the Java Vector by handle and passes it to the managed method.
		/// </summary>
		static void n_ProcessServerSupplementalData_Ljava_util_Vector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsClient __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Vector p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Vector> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ProcessServerSupplementalData (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for processServerSupplementalData(Vector)V.
		/// </summary>
		IntPtr id_processServerSupplementalData_Ljava_util_Vector_;
		/// <summary>
		/// Calls processServerSupplementalData with the Vector's handle, which is shared with Java
		/// rather than copied.
		/// </summary>
		public unsafe void ProcessServerSupplementalData (global::Java.Util.Vector p0)
		{
			if (id_processServerSupplementalData_Ljava_util_Vector_ == IntPtr.Zero)
				id_processServerSupplementalData_Ljava_util_Vector_ = JNIEnv.GetMethodID (class_ref, "processServerSupplementalData", "(Ljava/util/Vector;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_processServerSupplementalData_Ljava_util_Vector_, __args);
		}

		/// <summary>
		/// Delegate for n_GetAuthentication.
		/// </summary>
		static Delegate cb_getAuthentication;
#pragma warning disable 0169
		static Delegate GetGetAuthenticationHandler ()
		{
			if (cb_getAuthentication == null)
				cb_getAuthentication = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAuthentication);
			return cb_getAuthentication;
		}

		/// <summary>
		/// Returns the managed Authentication to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetAuthentication (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsClient __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Authentication);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getAuthentication()TlsAuthentication.
		/// </summary>
		IntPtr id_getAuthentication;
		/// <summary>
		/// Calls getAuthentication and wraps the result as ITlsAuthentication, taking over its
		/// local reference.
		/// </summary>
		public unsafe global::Org.Spongycastle.Crypto.Tls.ITlsAuthentication Authentication {
			get {
				if (id_getAuthentication == IntPtr.Zero)
					id_getAuthentication = JNIEnv.GetMethodID (class_ref, "getAuthentication", "()Lorg/spongycastle/crypto/tls/TlsAuthentication;");
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsAuthentication> (JNIEnv.CallObjectMethod (Handle, id_getAuthentication), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for n_GetClientExtensions.
		/// </summary>
		static Delegate cb_getClientExtensions;
#pragma warning disable 0169
		static Delegate GetGetClientExtensionsHandler ()
		{
			if (cb_getClientExtensions == null)
				cb_getClientExtensions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClientExtensions);
			return cb_getClientExtensions;
		}

		/// <summary>
		/// Returns the managed ClientExtensions Hashtable to Java as a local reference.
		/// </summary>
		static IntPtr n_GetClientExtensions (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsClient __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ClientExtensions);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getClientExtensions()Hashtable.
		/// </summary>
		IntPtr id_getClientExtensions;
		/// <summary>
		/// Calls getClientExtensions and wraps the Java Hashtable. Each read calls Java again and
		/// yields a wrapper over whatever table Java returns.
		/// </summary>
		public unsafe global::Java.Util.Hashtable ClientExtensions {
			get {
				if (id_getClientExtensions == IntPtr.Zero)
					id_getClientExtensions = JNIEnv.GetMethodID (class_ref, "getClientExtensions", "()Ljava/util/Hashtable;");
				return global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (JNIEnv.CallObjectMethod (Handle, id_getClientExtensions), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for n_GetClientHelloRecordLayerVersion.
		/// </summary>
		static Delegate cb_getClientHelloRecordLayerVersion;
#pragma warning disable 0169
		static Delegate GetGetClientHelloRecordLayerVersionHandler ()
		{
			if (cb_getClientHelloRecordLayerVersion == null)
				cb_getClientHelloRecordLayerVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClientHelloRecordLayerVersion);
			return cb_getClientHelloRecordLayerVersion;
		}

		/// <summary>
		/// Returns the managed ClientHelloRecordLayerVersion to Java.
		/// </summary>
		static IntPtr n_GetClientHelloRecordLayerVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsClient __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ClientHelloRecordLayerVersion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getClientHelloRecordLayerVersion()ProtocolVersion.
		/// </summary>
		IntPtr id_getClientHelloRecordLayerVersion;
		/// <summary>
		/// Calls getClientHelloRecordLayerVersion and wraps the returned ProtocolVersion with
		/// TransferLocalRef.
		/// </summary>
		public unsafe global::Org.Spongycastle.Crypto.Tls.ProtocolVersion ClientHelloRecordLayerVersion {
			get {
				if (id_getClientHelloRecordLayerVersion == IntPtr.Zero)
					id_getClientHelloRecordLayerVersion = JNIEnv.GetMethodID (class_ref, "getClientHelloRecordLayerVersion", "()Lorg/spongycastle/crypto/tls/ProtocolVersion;");
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ProtocolVersion> (JNIEnv.CallObjectMethod (Handle, id_getClientHelloRecordLayerVersion), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for n_GetClientSupplementalData.
		/// </summary>
		static Delegate cb_getClientSupplementalData;
#pragma warning disable 0169
		static Delegate GetGetClientSupplementalDataHandler ()
		{
			if (cb_getClientSupplementalData == null)
				cb_getClientSupplementalData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClientSupplementalData);
			return cb_getClientSupplementalData;
		}

		/// <summary>
		/// Returns the managed ClientSupplementalData Vector to Java.
		/// </summary>
		static IntPtr n_GetClientSupplementalData (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsClient __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ClientSupplementalData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getClientSupplementalData()Vector.
		/// </summary>
		IntPtr id_getClientSupplementalData;
		/// <summary>
		/// Calls getClientSupplementalData and wraps the returned Vector, taking over its
		/// reference.
		/// </summary>
		public unsafe global::Java.Util.Vector ClientSupplementalData {
			get {
				if (id_getClientSupplementalData == IntPtr.Zero)
					id_getClientSupplementalData = JNIEnv.GetMethodID (class_ref, "getClientSupplementalData", "()Ljava/util/Vector;");
				return global::Java.Lang.Object.GetObject<global::Java.Util.Vector> (JNIEnv.CallObjectMethod (Handle, id_getClientSupplementalData), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for n_GetClientVersion.
		/// </summary>
		static Delegate cb_getClientVersion;
#pragma warning disable 0169
		static Delegate GetGetClientVersionHandler ()
		{
			if (cb_getClientVersion == null)
				cb_getClientVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClientVersion);
			return cb_getClientVersion;
		}

		/// <summary>
		/// Returns the managed ClientVersion to Java.
		/// </summary>
		static IntPtr n_GetClientVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsClient __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ClientVersion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getClientVersion()ProtocolVersion, kept apart from the record-layer
		/// version's ID although both share a descriptor.
		/// </summary>
		IntPtr id_getClientVersion;
		/// <summary>
		/// Calls getClientVersion and wraps the ProtocolVersion with TransferLocalRef.
		/// </summary>
		public unsafe global::Org.Spongycastle.Crypto.Tls.ProtocolVersion ClientVersion {
			get {
				if (id_getClientVersion == IntPtr.Zero)
					id_getClientVersion = JNIEnv.GetMethodID (class_ref, "getClientVersion", "()Lorg/spongycastle/crypto/tls/ProtocolVersion;");
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ProtocolVersion> (JNIEnv.CallObjectMethod (Handle, id_getClientVersion), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for n_IsFallback.
		/// </summary>
		static Delegate cb_isFallback;
#pragma warning disable 0169
		static Delegate GetIsFallbackHandler ()
		{
			if (cb_isFallback == null)
				cb_isFallback = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFallback);
			return cb_isFallback;
		}

		/// <summary>
		/// Forwards Java isFallback() to the managed property.
		/// </summary>
		static bool n_IsFallback (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsClient __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFallback;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isFallback()Z.
		/// </summary>
		IntPtr id_isFallback;
		/// <summary>
		/// Calls isFallback()Z with CallBooleanMethod.
		/// </summary>
		public unsafe bool IsFallback {
			get {
				if (id_isFallback == IntPtr.Zero)
					id_isFallback = JNIEnv.GetMethodID (class_ref, "isFallback", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isFallback);
			}
		}

		/// <summary>
		/// Delegate for n_GetKeyExchange.
		/// </summary>
		static Delegate cb_getKeyExchange;
#pragma warning disable 0169
		static Delegate GetGetKeyExchangeHandler ()
		{
			if (cb_getKeyExchange == null)
				cb_getKeyExchange = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeyExchange);
			return cb_getKeyExchange;
		}

		/// <summary>
		/// Returns the managed KeyExchange to Java as a local reference.
		/// </summary>
		static IntPtr n_GetKeyExchange (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsClient __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.KeyExchange);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getKeyExchange()TlsKeyExchange.
		/// </summary>
		IntPtr id_getKeyExchange;
		/// <summary>
		/// Calls getKeyExchange and wraps the result as ITlsKeyExchange, taking over the local
		/// reference.
		/// </summary>
		public unsafe global::Org.Spongycastle.Crypto.Tls.ITlsKeyExchange KeyExchange {
			get {
				if (id_getKeyExchange == IntPtr.Zero)
					id_getKeyExchange = JNIEnv.GetMethodID (class_ref, "getKeyExchange", "()Lorg/spongycastle/crypto/tls/TlsKeyExchange;");
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsKeyExchange> (JNIEnv.CallObjectMethod (Handle, id_getKeyExchange), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for n_GetSessionToResume.
		/// </summary>
		static Delegate cb_getSessionToResume;
#pragma warning disable 0169
		static Delegate GetGetSessionToResumeHandler ()
		{
			if (cb_getSessionToResume == null)
				cb_getSessionToResume = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSessionToResume);
			return cb_getSessionToResume;
		}

		/// <summary>
		/// Returns the managed SessionToResume to Java.
		/// </summary>
		static IntPtr n_GetSessionToResume (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsClient __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SessionToResume);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getSessionToResume()TlsSession.
		/// </summary>
		IntPtr id_getSessionToResume;
		/// <summary>
		/// Calls getSessionToResume and wraps the result as ITlsSession.
		/// </summary>
		public unsafe global::Org.Spongycastle.Crypto.Tls.ITlsSession SessionToResume {
			get {
				if (id_getSessionToResume == IntPtr.Zero)
					id_getSessionToResume = JNIEnv.GetMethodID (class_ref, "getSessionToResume", "()Lorg/spongycastle/crypto/tls/TlsSession;");
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsSession> (JNIEnv.CallObjectMethod (Handle, id_getSessionToResume), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}

namespace Org.Spongycastle.Crypto.Tls {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsCompression']"
	[global::Android.Runtime.Register ("org/spongycastle/crypto/tls/TlsCompression", "", "Org.Spongycastle.Crypto.Tls.ITlsCompressionInvoker")]
	public interface ITlsCompression : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsCompression']/method[@name='compress' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
		[Register ("compress", "(Ljava/io/OutputStream;)Ljava/io/OutputStream;", "GetCompress_Ljava_io_OutputStream_Handler:Org.Spongycastle.Crypto.Tls.ITlsCompressionInvoker, Binding.Rennotro.Droid")]
		global::System.IO.Stream Compress (global::System.IO.Stream p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsCompression']/method[@name='decompress' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
		[Register ("decompress", "(Ljava/io/OutputStream;)Ljava/io/OutputStream;", "GetDecompress_Ljava_io_OutputStream_Handler:Org.Spongycastle.Crypto.Tls.ITlsCompressionInvoker, Binding.Rennotro.Droid")]
		global::System.IO.Stream Decompress (global::System.IO.Stream p0);

	}

	/// <summary>
	/// Wraps a Java org/spongycastle/crypto/tls/TlsCompression as ITlsCompression. Java
	/// OutputStream arguments and results are presented as System.IO.Stream. OutputStreamAdapter
	/// turns a .NET stream into a Java OutputStream reference, and OutputStreamInvoker turns a Java
	/// OutputStream back into a .NET stream.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/crypto/tls/TlsCompression", DoNotGenerateAcw=true)]
	internal class ITlsCompressionInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Crypto.Tls.ITlsCompression {

		/// <summary>
		/// Shared JNI metadata for TlsCompression.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/crypto/tls/TlsCompression", typeof (ITlsCompressionInvoker));

		/// <summary>
		/// TlsCompression class handle for Validate.
		/// </summary>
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
		/// Global reference to the runtime class; compress and decompress are resolved on it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Typed GetObject for ITlsCompression.
		/// </summary>
		public static new global::Org.Spongycastle.Crypto.Tls.ITlsCompression GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsCompression> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming org.spongycastle.crypto.tls.TlsCompression for other
		/// objects.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.crypto.tls.TlsCompression"));
			return handle;
		}

		/// <summary>
		/// Frees class_ref once and zeroes it, then calls the base.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Keeps a global reference to the object's class.
		/// </summary>
		public ITlsCompressionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for n_Compress_Ljava_io_OutputStream_.
		/// </summary>
		static Delegate cb_compress_Ljava_io_OutputStream_;
#pragma warning disable 0169
		static Delegate GetCompress_Ljava_io_OutputStream_Handler ()
		{
			if (cb_compress_Ljava_io_OutputStream_ == null)
				cb_compress_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Compress_Ljava_io_OutputStream_);
			return cb_compress_Ljava_io_OutputStream_;
		}

		/// <summary>
		/// Java-to-managed compress. The Java OutputStream becomes a .NET Stream via
		/// OutputStreamInvoker without ownership, and the managed Compress runs. Its returned
		/// Stream is then turned into a Java OutputStream local reference by OutputStreamAdapter.
		/// </summary>
		static IntPtr n_Compress_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsCompression __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsCompression> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (__this.Compress (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for compress(OutputStream)OutputStream.
		/// </summary>
		IntPtr id_compress_Ljava_io_OutputStream_;
		/// <summary>
		/// Calls compress with p0 presented to Java as an OutputStream. The adapter's local
		/// reference is deleted in finally whether or not the call throws. The returned Java
		/// OutputStream is wrapped as a .NET Stream, which takes over that local reference.
		/// </summary>
		public unsafe global::System.IO.Stream Compress (global::System.IO.Stream p0)
		{
			if (id_compress_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_compress_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "compress", "(Ljava/io/OutputStream;)Ljava/io/OutputStream;");
			// Unlike arrays, the stream is not copied: Java writes to this reference go through to
			// p0 itself.
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Android.Runtime.OutputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_compress_Ljava_io_OutputStream_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for n_Decompress_Ljava_io_OutputStream_.
		/// </summary>
		static Delegate cb_decompress_Ljava_io_OutputStream_;
#pragma warning disable 0169
		static Delegate GetDecompress_Ljava_io_OutputStream_Handler ()
		{
			if (cb_decompress_Ljava_io_OutputStream_ == null)
				cb_decompress_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Decompress_Ljava_io_OutputStream_);
			return cb_decompress_Ljava_io_OutputStream_;
		}

		/// <summary>
		/// Same conversions as the compress callback, but calling the managed Decompress; on the
		/// Java side both the parameter and the result are OutputStreams.
		/// </summary>
		static IntPtr n_Decompress_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsCompression __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsCompression> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (__this.Decompress (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for decompress(OutputStream)OutputStream, which shares compress's descriptor.
		/// </summary>
		IntPtr id_decompress_Ljava_io_OutputStream_;
		/// <summary>
		/// Calls decompress the same way as Compress. p0 goes over as an OutputStream adapter, the
		/// local reference is freed in finally, and the returned OutputStream comes back as a .NET
		/// Stream.
		/// </summary>
		public unsafe global::System.IO.Stream Decompress (global::System.IO.Stream p0)
		{
			if (id_decompress_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_decompress_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "decompress", "(Ljava/io/OutputStream;)Ljava/io/OutputStream;");
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Android.Runtime.OutputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_decompress_Ljava_io_OutputStream_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
