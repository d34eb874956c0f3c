/*
 * Binds the Java GOST 3410 key interface, whose one member is the Parameters getter, and supplies
 * an invoker that calls it on a Java object. Each read crosses JNI, using a method ID cached after
 * the first lookup. n_GetParameters serves the reverse path, when Java calls a managed
 * implementation.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Jce.Interfaces {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/jce/interfaces/GOST3410Key", "", "Org.Spongycastle.Jce.Interfaces.IGOST3410KeyInvoker")]
	public partial interface IGOST3410Key : IJavaObject, IDisposable {

		//
		// Properties
		//
		global::Org.Spongycastle.Jce.Interfaces.IGOST3410Params Parameters { 
			[global::Android.Runtime.Register ("getParameters", "()Lorg/spongycastle/jce/interfaces/GOST3410Params;", "GetGetParametersHandler:Org.Spongycastle.Jce.Interfaces.IGOST3410KeyInvoker, Binding.Rennotro.Droid")] get;
		}

	}

	[global::Android.Runtime.Register ("org/spongycastle/jce/interfaces/GOST3410Key", DoNotGenerateAcw=true)]
	internal class IGOST3410KeyInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Jce.Interfaces.IGOST3410Key {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/jce/interfaces/GOST3410Key", typeof (IGOST3410KeyInvoker));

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

		IntPtr class_ref;

		public static new global::Org.Spongycastle.Jce.Interfaces.IGOST3410Key GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Jce.Interfaces.IGOST3410Key> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Fails with InvalidCastException before construction completes when the handle's
			// object does not implement the interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.jce.interfaces.GOST3410Key"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Leaves ThresholdClass at zero after disposal and stops a repeated Dispose from
			// deleting the reference again.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGOST3410KeyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// A global reference keeps the class usable after the current JNI frame ends; the
			// local one is deleted straight after.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getParameters;
#pragma warning disable 0169
		/// <summary>
		/// Reached only through the handler name in the Register attribute on Parameters.
		/// </summary>
		static Delegate GetGetParametersHandler ()
		{
			if (cb_getParameters == null)
				cb_getParameters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParameters);
			return cb_getParameters;
		}

		static IntPtr n_GetParameters (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Jce.Interfaces.IGOST3410Key __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Jce.Interfaces.IGOST3410Key> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a new local reference owned by the Java
			// caller.
			return JNIEnv.ToLocalJniHandle (__this.Parameters);
		}
#pragma warning restore 0169

		IntPtr id_getParameters;
		public unsafe global::Org.Spongycastle.Jce.Interfaces.IGOST3410Params Parameters {
			get {
				if (id_getParameters == IntPtr.Zero)
					id_getParameters = JNIEnv.GetMethodID (class_ref, "getParameters", "()Lorg/spongycastle/jce/interfaces/GOST3410Params;");
				// Looks up getParameters on the first read only; the managed wrapper that
				// GetObject yields owns and frees the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Jce.Interfaces.IGOST3410Params> (JNIEnv.CallObjectMethod (Handle, id_getParameters), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
