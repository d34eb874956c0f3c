/*
 * Lets .NET code and Java code share the greenrobot contract of getting and setting one
 * execution-scope object. When Java hands .NET an object that implements the Java interface, the
 * runtime wraps it in IHasExecutionScopeInvoker, and that wrapper's property forwards each get and
 * set through JNI. When Java calls a .NET implementation, the static n_ methods receive the call
 * and pass it to the managed property. The wrapper owns one global class reference, taken in its
 * constructor and released in Dispose, and it looks up each Java method ID once, on first use.
 */
using Android.Runtime;

namespace DE.Greenrobot.Event.Util {

	// Metadata.xml XPath interface reference: path="/api/package[@name='de.greenrobot.event.util']/interface[@name='HasExecutionScope']"
	[Register ("de/greenrobot/event/util/HasExecutionScope", "", "DE.Greenrobot.Event.Util.IHasExecutionScopeInvoker")]
	public partial interface IHasExecutionScope : IJavaObject, System.IDisposable {
		
		/// <summary>
		/// Both accessors map to the Java getExecutionScope and setExecutionScope methods. The
		/// Register signatures and handler names must match IHasExecutionScopeInvoker in
		/// Binding.Rennotro.Droid, or Java calls will not reach .NET implementations.
		/// </summary>
		unsafe Java.Lang.Object ExecutionScope {
			// Metadata.xml XPath method reference: path="/api/package[@name='de.greenrobot.event.util']/interface[@name='HasExecutionScope']/method[@name='getExecutionScope' and count(parameter)=0]"
			[Register ("getExecutionScope", "()Ljava/lang/Object;", "GetGetExecutionScopeHandler:DE.Greenrobot.Event.Util.IHasExecutionScopeInvoker, Binding.Rennotro.Droid")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='de.greenrobot.event.util']/interface[@name='HasExecutionScope']/method[@name='setExecutionScope' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("setExecutionScope", "(Ljava/lang/Object;)V", "GetSetExecutionScope_Ljava_lang_Object_Handler:DE.Greenrobot.Event.Util.IHasExecutionScopeInvoker, Binding.Rennotro.Droid")]
			set;
		}
		
	}

	/// <summary>
	/// DoNotGenerateAcw keeps a Java-side class from being produced for this type; it exists to
	/// wrap Java objects that already exist, not to be created from Java.
	/// </summary>
	[global::Android.Runtime.Register ("de/greenrobot/event/util/HasExecutionScope", DoNotGenerateAcw=true)]
	internal class IHasExecutionScopeInvoker : global::Java.Lang.Object, global::DE.Greenrobot.Event.Util.IHasExecutionScope {

		/// <summary>
		/// Peer metadata for the Java interface type; java_class_ref reads the interface's class
		/// handle from it for the instance check in Validate.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("de/greenrobot/event/util/HasExecutionScope", typeof (IHasExecutionScopeInvoker));

		static global::System.IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the runtime class of the wrapped object rather than the interface, so the base
		/// type's per-class checks see the real Java class; it is zero once Dispose has run.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's own class, owned by this instance. It is set in
		/// the constructor, deleted and zeroed in Dispose, and every GetMethodID call in this class
		/// uses it.
		/// </summary>
		global::System.IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so callers receive the interface type; transfer says whether
		/// the returned peer takes over the given reference or leaves it with the caller.
		/// </summary>
		public static new global::DE.Greenrobot.Event.Util.IHasExecutionScope GetObject (global::System.IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DE.Greenrobot.Event.Util.IHasExecutionScope> (handle, transfer);
		}

		/// <summary>
		/// Validate is the base-constructor argument, so it runs before any peer exists and a
		/// handle to an object without the interface throws at once. For example, a
		/// java.lang.String handle gives "Unable to convert instance of type 'java.lang.String' to
		/// type 'de.greenrobot.event.util.HasExecutionScope'."
		/// </summary>
		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "de.greenrobot.event.util.HasExecutionScope"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference before the base releases the object handle; zeroing it
		/// afterwards stops a second Dispose from deleting the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != global::System.IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IHasExecutionScopeInvoker (global::System.IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only good for the current native
			// frame. It is promoted to a global reference that lives as long as this wrapper, and
			// the local reference is freed straight away so none pile up.
			global::System.IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache shared by all instances; the delegate is built on the first request and
		/// reused after that.
		/// </summary>
		static global::System.Delegate cb_getExecutionScope;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name in the getter's Register attribute when a .NET
		/// class that implements the interface is registered with Java. The cast fixes the native
		/// signature: JNI environment, this, and a returned object reference.
		/// </summary>
		static global::System.Delegate GetGetExecutionScopeHandler ()
		{
			if (cb_getExecutionScope == null)
				cb_getExecutionScope = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetExecutionScope);
			return cb_getExecutionScope;
		}

		/// <summary>
		/// Carries a Java call into a .NET implementation. DoNotTransfer leaves native__this owned
		/// by the Java caller, and ToLocalJniHandle hands the managed result back to Java as a new
		/// local reference.
		/// </summary>
		static global::System.IntPtr n_GetExecutionScope (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::DE.Greenrobot.Event.Util.IHasExecutionScope __this = global::Java.Lang.Object.GetObject<global::DE.Greenrobot.Event.Util.IHasExecutionScope> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ExecutionScope);
		}
#pragma warning restore 0169

		static global::System.Delegate cb_setExecutionScope_Ljava_lang_Object_;
#pragma warning disable 0169
		static global::System.Delegate GetSetExecutionScope_Ljava_lang_Object_Handler ()
		{
			if (cb_setExecutionScope_Ljava_lang_Object_ == null)
				cb_setExecutionScope_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_SetExecutionScope_Ljava_lang_Object_);
			return cb_setExecutionScope_Ljava_lang_Object_;
		}

		static void n_SetExecutionScope_Ljava_lang_Object_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_value)
		{
			global::DE.Greenrobot.Event.Util.IHasExecutionScope __this = global::Java.Lang.Object.GetObject<global::DE.Greenrobot.Event.Util.IHasExecutionScope> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Java null argument arrives as a zero handle; the converted value is given to the
			// managed setter and the Java caller keeps its reference.
			Java.Lang.Object value = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.ExecutionScope = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID caches for this instance, zero until first use. They are resolved on
		/// class_ref, the object's own class, which can differ between wrappers, so they are not
		/// static.
		/// </summary>
		global::System.IntPtr id_getExecutionScope;
		global::System.IntPtr id_setExecutionScope_Ljava_lang_Object_;
		public unsafe Java.Lang.Object ExecutionScope {
			get {
				if (id_getExecutionScope == global::System.IntPtr.Zero)
					id_getExecutionScope = JNIEnv.GetMethodID (class_ref, "getExecutionScope", "()Ljava/lang/Object;");
				// CallObjectMethod returns a local reference; TransferLocalRef gives it to the
				// peer that GetObject returns, so no local reference is left open after the
				// getter.
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getExecutionScope), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setExecutionScope_Ljava_lang_Object_ == global::System.IntPtr.Zero)
					id_setExecutionScope_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "setExecutionScope", "(Ljava/lang/Object;)V");
				// Stack buffer with one argument slot, valid only for this call. A managed null is
				// sent as a zero handle, which the Java setter receives as null.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod (Handle, id_setExecutionScope_Ljava_lang_Object_, __args);
			}
		}
	}
} // Javadoc: de.greenrobot.event.util.HasExecutionScope
