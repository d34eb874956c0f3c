/*
 * Binds Dagger's Lazy, so .NET code can call get() on a Java Lazy and Java can call get() on a
 * .NET implementation. The Java type parameter T is erased, so Get works with Java.Lang.Object and
 * callers convert the result to the type they expect. ILazyInvoker holds a global reference to the
 * wrapped object's class for its whole lifetime and looks up the get method ID on first use.
 */
using Android.Runtime;

namespace Dagger {

	// Metadata.xml XPath interface reference: path="/api/package[@name='dagger']/interface[@name='Lazy']"
	[Register ("dagger/Lazy", "", "Dagger.ILazyInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public partial interface ILazy : IJavaObject, System.IDisposable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='dagger']/interface[@name='Lazy']/method[@name='get' and count(parameter)=0]"
		[Register ("get", "()Ljava/lang/Object;", "GetGetHandler:Dagger.ILazyInvoker, Binding.Rennotro.Droid")]
		global::Java.Lang.Object Get ();

	}

	/// <summary>
	/// No Java-side class is produced for this wrapper; it only adapts Lazy objects that already
	/// exist in Java.
	/// </summary>
	[global::Android.Runtime.Register ("dagger/Lazy", DoNotGenerateAcw=true)]
	internal class ILazyInvoker : global::Java.Lang.Object, global::Dagger.ILazy {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("dagger/Lazy", typeof (ILazyInvoker));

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
		/// Global reference to the wrapped object's class. The constructor creates it and Dispose
		/// releases it; the get method ID is resolved against it.
		/// </summary>
		global::System.IntPtr class_ref;

		public static new global::Dagger.ILazy GetObject (global::System.IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Dagger.ILazy> (handle, transfer);
		}

		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			// A handle whose object is not a dagger.Lazy throws InvalidCastException here, before
			// the base constructor adopts it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "dagger.Lazy"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after the delete makes a second Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != global::System.IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ILazyInvoker (global::System.IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one so it outlives the current
			// native frame, and the local reference is freed right away.
			global::System.IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static global::System.Delegate cb_get;
#pragma warning disable 0169
		static global::System.Delegate GetGetHandler ()
		{
			if (cb_get == null)
				cb_get = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_Get);
			return cb_get;
		}

		/// <summary>
		/// Each Java call to get on a .NET implementation lands here; the managed result goes back
		/// as a new local reference, and native__this stays owned by Java.
		/// </summary>
		static global::System.IntPtr n_Get (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Dagger.ILazy __this = global::Java.Lang.Object.GetObject<global::Dagger.ILazy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first Get, then reused for this wrapper.
		/// </summary>
		global::System.IntPtr id_get;
		public unsafe global::Java.Lang.Object Get ()
		{
			if (id_get == global::System.IntPtr.Zero)
				id_get = JNIEnv.GetMethodID (class_ref, "get", "()Ljava/lang/Object;");
			// The returned local reference is handed to the new peer, which frees it. No
			// conversion to T happens, because the Java descriptor returns plain java.lang.Object.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_get), JniHandleOwnership.TransferLocalRef);
		}
	}
} // Javadoc: dagger.Lazy
