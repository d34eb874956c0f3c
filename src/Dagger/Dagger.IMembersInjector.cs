/*
 * Binds Dagger's MembersInjector, whose only method, injectMembers, takes one object and returns
 * nothing. Because the Java type parameter T is erased, the argument travels as a
 * Java.Lang.Object. The invoker passes its handle to the wrapped Java injector, and the n_ handler
 * turns an incoming handle into a managed object for a .NET implementation. The wrapper owns a
 * global reference to the injector's class from construction until Dispose.
 */
using Android.Runtime;

namespace Dagger {

	// Metadata.xml XPath interface reference: path="/api/package[@name='dagger']/interface[@name='MembersInjector']"
	[Register ("dagger/MembersInjector", "", "Dagger.IMembersInjectorInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public partial interface IMembersInjector : IJavaObject, System.IDisposable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='dagger']/interface[@name='MembersInjector']/method[@name='injectMembers' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("injectMembers", "(Ljava/lang/Object;)V", "GetInjectMembers_Ljava_lang_Object_Handler:Dagger.IMembersInjectorInvoker, Binding.Rennotro.Droid")]
		void InjectMembers (global::Java.Lang.Object p0);

	}

	/// <summary>
	/// No Java-side class is produced for this wrapper; it adapts injector objects that Java
	/// already holds.
	/// </summary>
	[global::Android.Runtime.Register ("dagger/MembersInjector", DoNotGenerateAcw=true)]
	internal class IMembersInjectorInvoker : global::Java.Lang.Object, global::Dagger.IMembersInjector {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("dagger/MembersInjector", typeof (IMembersInjectorInvoker));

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
		/// Global reference owned by this wrapper; the injectMembers method ID is resolved against
		/// it.
		/// </summary>
		global::System.IntPtr class_ref;

		public static new global::Dagger.IMembersInjector GetObject (global::System.IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Dagger.IMembersInjector> (handle, transfer);
		}

		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			// A handle to an object that is not a dagger.MembersInjector throws
			// InvalidCastException here, before the base constructor adopts it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "dagger.MembersInjector"));
			return handle;
		}

		/// <summary>
		/// The class reference is deleted and zeroed before the base releases the object, so a
		/// repeated Dispose skips the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != global::System.IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMembersInjectorInvoker (global::System.IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one and then freed, so the wrapper
			// keeps a reference that stays valid across calls.
			global::System.IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static global::System.Delegate cb_injectMembers_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Found by the name in the injectMembers Register attribute; the Action delegate type
		/// reflects the void return.
		/// </summary>
		static global::System.Delegate GetInjectMembers_Ljava_lang_Object_Handler ()
		{
			if (cb_injectMembers_Ljava_lang_Object_ == null)
				cb_injectMembers_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_InjectMembers_Ljava_lang_Object_);
			return cb_injectMembers_Ljava_lang_Object_;
		}

		/// <summary>
		/// Nothing is converted back because the method returns void; the injector is resolved
		/// without taking over Java's reference.
		/// </summary>
		static void n_InjectMembers_Ljava_lang_Object_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::Dagger.IMembersInjector __this = global::Java.Lang.Object.GetObject<global::Dagger.IMembersInjector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null target from Java arrives as a zero handle; the converted object is passed to
			// the .NET implementation as it is.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InjectMembers (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first InjectMembers call on this wrapper, then reused.
		/// </summary>
		global::System.IntPtr id_injectMembers_Ljava_lang_Object_;
		public unsafe void InjectMembers (global::Java.Lang.Object p0)
		{
			if (id_injectMembers_Ljava_lang_Object_ == global::System.IntPtr.Zero)
				id_injectMembers_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "injectMembers", "(Ljava/lang/Object;)V");
			// Stack buffer for the single argument, valid only for this call. A managed null
			// becomes a zero handle, so the Java injectMembers receives null and its own code
			// decides what happens.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_injectMembers_Ljava_lang_Object_, __args);
		}
	}
} // Javadoc: dagger.MembersInjector
