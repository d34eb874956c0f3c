/*
 * Binds the Java KeyParser interface, whose readKey method reads an AsymmetricKeyParameter from an
 * input stream. The binding exposes the Java InputStream parameter as a .NET Stream.
 * IKeyParserInvoker wraps the caller's Stream as a Java InputStream for the call, and n_ReadKey
 * wraps an incoming Java InputStream as a .NET Stream for a managed parser.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Crypto {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='KeyParser']"
	[Register ("org/spongycastle/crypto/KeyParser", "", "Org.Spongycastle.Crypto.IKeyParserInvoker")]
	public interface IKeyParser : global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='KeyParser']/method[@name='readKey' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("readKey", "(Ljava/io/InputStream;)Lorg/spongycastle/crypto/params/AsymmetricKeyParameter;", "GetReadKey_Ljava_io_InputStream_Handler:Org.Spongycastle.Crypto.IKeyParserInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Crypto.Params.AsymmetricKeyParameter ReadKey (global::System.IO.Stream p0);

	}

	/// <summary>
	/// Invoker that forwards readKey to a Java KeyParser.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/crypto/KeyParser", DoNotGenerateAcw=true)]
	internal class IKeyParserInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Crypto.IKeyParser {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/crypto/KeyParser", typeof (IKeyParserInvoker));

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
		/// Global reference to the parser object's class, used to look up readKey.
		/// </summary>
		IntPtr class_ref;

		public static new global::Org.Spongycastle.Crypto.IKeyParser GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IKeyParser> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException when the handle is not a KeyParser, before the base stores
		/// it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.crypto.KeyParser"));
			return handle;
		}

		/// <summary>
		/// Frees class_ref, zeroes it so the free happens once, and disposes the base.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Keeps a global reference to the object's class and deletes the local one.
		/// </summary>
		public IKeyParserInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate for readKey.
		/// </summary>
		static Delegate cb_readKey_Ljava_io_InputStream_;
#pragma warning disable 0169
		static Delegate GetReadKey_Ljava_io_InputStream_Handler ()
		{
			if (cb_readKey_Ljava_io_InputStream_ == null)
				cb_readKey_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadKey_Ljava_io_InputStream_);
			return cb_readKey_Ljava_io_InputStream_;
		}

		/// <summary>
		/// Java-to-managed path for readKey. The Java stream is wrapped as a .NET Stream, and the
		/// parsed key goes back as a local reference.
		/// </summary>
		static IntPtr n_ReadKey_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Crypto.IKeyParser __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IKeyParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The stream handle is borrowed, so the wrapper does not take ownership of it.
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReadKey (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for readKey, cached per instance.
		/// </summary>
		IntPtr id_readKey_Ljava_io_InputStream_;
		/// <summary>
		/// Parses a key from a .NET Stream by handing Java an adapter that reads from it.
		/// </summary>
		public unsafe global::Org.Spongycastle.Crypto.Params.AsymmetricKeyParameter ReadKey (global::System.IO.Stream p0)
		{
			if (id_readKey_Ljava_io_InputStream_ == IntPtr.Zero)
				id_readKey_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "readKey", "(Ljava/io/InputStream;)Lorg/spongycastle/crypto/params/AsymmetricKeyParameter;");
			// The local reference to the adapter is created before the try so that finally can
			// delete it.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Params.AsymmetricKeyParameter> (JNIEnv.CallObjectMethod (Handle, id_readKey_Ljava_io_InputStream_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Unlike the array cases, the reference is deleted with no null check, and no data
				// is copied back, because the stream is read and not returned.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
