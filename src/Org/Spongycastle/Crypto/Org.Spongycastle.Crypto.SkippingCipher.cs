/*
 * Binds the Java SkippingCipher interface, which exposes the cipher's stream position through
 * getPosition, seekTo and skip, all using Java longs. ISkippingCipherInvoker forwards these from
 * C# to a Java object through method IDs cached per instance, and its n_ handlers forward Java
 * calls to a managed implementation. Only 64-bit values cross the boundary, so there are no
 * references or arrays to manage.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Crypto {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='SkippingCipher']"
	[Register ("org/spongycastle/crypto/SkippingCipher", "", "Org.Spongycastle.Crypto.ISkippingCipherInvoker")]
	public interface ISkippingCipher : global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='SkippingCipher']/method[@name='getPosition' and count(parameter)=0]"
		long Position {
			// "()J" means no arguments and a Java long, which maps to the 64-bit C# long of the
			// Position property.
			[Register ("getPosition", "()J", "GetGetPositionHandler:Org.Spongycastle.Crypto.ISkippingCipherInvoker, Binding.Rennotro.Droid")] get;
		} // JSignatureInfo retType: long

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='SkippingCipher']/method[@name='seekTo' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("seekTo", "(J)J", "GetSeekTo_JHandler:Org.Spongycastle.Crypto.ISkippingCipherInvoker, Binding.Rennotro.Droid")]
		long SeekTo (long p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='SkippingCipher']/method[@name='skip' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("skip", "(J)J", "GetSkip_JHandler:Org.Spongycastle.Crypto.ISkippingCipherInvoker, Binding.Rennotro.Droid")]
		long Skip (long p0);

	}

	/// <summary>
	/// Invoker that forwards getPosition, seekTo and skip to a Java SkippingCipher.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/crypto/SkippingCipher", DoNotGenerateAcw=true)]
	internal class ISkippingCipherInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Crypto.ISkippingCipher {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/crypto/SkippingCipher", typeof (ISkippingCipherInvoker));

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
		/// Global reference to the wrapped object's class, used for the three method IDs.
		/// </summary>
		IntPtr class_ref;

		public static new global::Org.Spongycastle.Crypto.ISkippingCipher GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.ISkippingCipher> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException when the handle is not a SkippingCipher.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.crypto.SkippingCipher"));
			return handle;
		}

		/// <summary>
		/// Frees class_ref once, zeroing it, and disposes the base.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Keeps the object's class as a global reference and deletes the local one.
		/// </summary>
		public ISkippingCipherInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate for getPosition.
		/// </summary>
		static Delegate cb_getPosition;
#pragma warning disable 0169
		static Delegate GetGetPositionHandler ()
		{
			if (cb_getPosition == null)
				cb_getPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetPosition);
			return cb_getPosition;
		}

		/// <summary>
		/// Java-to-managed path for getPosition; the managed long is returned unchanged.
		/// </summary>
		static long n_GetPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.ISkippingCipher __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.ISkippingCipher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Position;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getPosition.
		/// </summary>
		IntPtr id_getPosition;
		/// <summary>
		/// Each read calls Java, so the value follows every seekTo, skip and processing call on the
		/// Java object.
		/// </summary>
		public unsafe long Position {
			get {
				if (id_getPosition == IntPtr.Zero)
					id_getPosition = JNIEnv.GetMethodID (class_ref, "getPosition", "()J");
				// CallLongMethod keeps all 64 bits. A position of 5,000,000,000, beyond the int
				// range, comes through intact.
				return JNIEnv.CallLongMethod (Handle, id_getPosition);
			}
		}

		/// <summary>
		/// Delegate for seekTo, signature "(J)J".
		/// </summary>
		static Delegate cb_seekTo_J;
#pragma warning disable 0169
		static Delegate GetSeekTo_JHandler ()
		{
			if (cb_seekTo_J == null)
				cb_seekTo_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long>) n_SeekTo_J);
			return cb_seekTo_J;
		}

		/// <summary>
		/// Java-to-managed path for seekTo; the long argument and the long result pass by value.
		/// </summary>
		static long n_SeekTo_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Org.Spongycastle.Crypto.ISkippingCipher __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.ISkippingCipher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SeekTo (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for seekTo, cached per instance.
		/// </summary>
		IntPtr id_seekTo_J;
		/// <summary>
		/// Passes the target position to Java's seekTo and returns the long Java gives back.
		/// </summary>
		public unsafe long SeekTo (long p0)
		{
			if (id_seekTo_J == IntPtr.Zero)
				id_seekTo_J = JNIEnv.GetMethodID (class_ref, "seekTo", "(J)J");
			JValue* __args = stackalloc JValue [1];
			// The long goes into the JValue as a JNI long, with no narrowing.
			__args [0] = new JValue (p0);
			return JNIEnv.CallLongMethod (Handle, id_seekTo_J, __args);
		}

		/// <summary>
		/// Delegate for skip, signature "(J)J".
		/// </summary>
		static Delegate cb_skip_J;
#pragma warning disable 0169
		static Delegate GetSkip_JHandler ()
		{
			if (cb_skip_J == null)
				cb_skip_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long>) n_Skip_J);
			return cb_skip_J;
		}

		/// <summary>
		/// Java-to-managed path for skip; the value passes in and out unchanged.
		/// </summary>
		static long n_Skip_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Org.Spongycastle.Crypto.ISkippingCipher __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.ISkippingCipher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Skip (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for skip, cached per instance.
		/// </summary>
		IntPtr id_skip_J;
		/// <summary>
		/// Forwards the skip count to Java and returns Java's long result. Negative counts are
		/// passed through as they are.
		/// </summary>
		public unsafe long Skip (long p0)
		{
			if (id_skip_J == IntPtr.Zero)
				id_skip_J = JNIEnv.GetMethodID (class_ref, "skip", "(J)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallLongMethod (Handle, id_skip_J, __args);
		}
	}
}
