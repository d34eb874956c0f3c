/*
 * Binds the Java OutputEncryptor interface, which has no bound methods. The invoker wraps Java
 * objects implementing it: it checks the type first, then holds a global reference to the object's
 * class for the wrapper's lifetime and frees it in Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Operator {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.operator']/interface[@name='OutputEncryptor']"
	[Register ("org/spongycastle/operator/OutputEncryptor", "", "Org.Spongycastle.Operator.IOutputEncryptorInvoker")]
	public partial interface IOutputEncryptor : IJavaObject, IJavaPeerable {
	}

	/// <summary>
	/// The runtime builds this when a Java handle must be treated as IOutputEncryptor.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/operator/OutputEncryptor", DoNotGenerateAcw=true)]
	internal class IOutputEncryptorInvoker : global::Java.Lang.Object, IOutputEncryptor {

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the global class reference taken in the constructor, that is, the object's
		/// actual class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static new IOutputEncryptor GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOutputEncryptor> (handle, transfer);
		}

		/// <summary>
		/// Run before the base constructor stores the handle. An object not implementing
		/// OutputEncryptor causes an InvalidCastException that names its real class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.operator.OutputEncryptor"));
			return handle;
		}

		/// <summary>
		/// Deleting the global class reference here keeps it from outliving the wrapper; zeroing it
		/// guards against a double delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Gets the object's class as a local reference, keeps a global copy in class_ref, and
		/// deletes the local one right away.
		/// </summary>
		public IOutputEncryptorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("org/spongycastle/operator/OutputEncryptor", typeof (IOutputEncryptorInvoker));
	}

}
