/*
 * Binds the Java org.slf4j.spi.MarkerFactoryBinder interface, which exposes two read-only values:
 * a marker factory object and a class-name string. IMarkerFactoryBinderInvoker wraps a Java object
 * that implements it. Each getter finds its Java method ID on the object's class on first read and
 * converts the returned local reference to a managed value. The static n_ handlers serve the
 * opposite direction, letting Java read both properties from a managed implementation.
 */
using System;
using Android.Runtime;

namespace Org.Slf4j.Spi {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.slf4j.spi']/interface[@name='MarkerFactoryBinder']"
	[Register ("org/slf4j/spi/MarkerFactoryBinder", "", "Org.Slf4j.Spi.IMarkerFactoryBinderInvoker")]
	public partial interface IMarkerFactoryBinder : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.slf4j.spi']/interface[@name='MarkerFactoryBinder']/method[@name='getMarkerFactory' and count(parameter)=0]"
		global::Org.Slf4j.IMarkerFactory MarkerFactory {
			// The JNI return type written here, org/slf4j/IMarkerFactory, is repeated in the
			// GetMethodID call inside the invoker's MarkerFactory getter. Each copy is matched
			// against the Java method on its own, so the two strings must stay identical.
			[Register ("getMarkerFactory", "()Lorg/slf4j/IMarkerFactory;", "GetGetMarkerFactoryHandler:Org.Slf4j.Spi.IMarkerFactoryBinderInvoker, Binding.Rennotro.Droid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.slf4j.spi']/interface[@name='MarkerFactoryBinder']/method[@name='getMarkerFactoryClassStr' and count(parameter)=0]"
		string? MarkerFactoryClassStr {
			// The result crosses as a JNI string local reference in both directions. The getter
			// copies it into a managed string, and the n_ handler builds a new Java string from
			// the managed value.
			[Register ("getMarkerFactoryClassStr", "()Ljava/lang/String;", "GetGetMarkerFactoryClassStrHandler:Org.Slf4j.Spi.IMarkerFactoryBinderInvoker, Binding.Rennotro.Droid")]
			get;
		}
	}

	[global::Android.Runtime.Register ("org/slf4j/spi/MarkerFactoryBinder", DoNotGenerateAcw=true)]
	internal class IMarkerFactoryBinderInvoker : global::Java.Lang.Object, global::Org.Slf4j.Spi.IMarkerFactoryBinder {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/slf4j/spi/MarkerFactoryBinder", typeof (IMarkerFactoryBinderInvoker));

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
		/// Global reference to the wrapped object's class. It is created in the constructor from a
		/// local reference and deleted in Dispose, where the field is reset so that a second
		/// Dispose does nothing more.
		/// </summary>
		IntPtr class_ref;

		public static new global::Org.Slf4j.Spi.IMarkerFactoryBinder GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Slf4j.Spi.IMarkerFactoryBinder> (handle, transfer);
		}

		/// <summary>
		/// Rejects, with InvalidCastException, any handle whose object is not an instance of
		/// MarkerFactoryBinder. It runs inside the base constructor call, before class_ref is set.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.slf4j.spi.MarkerFactoryBinder"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMarkerFactoryBinderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getMarkerFactory;
#pragma warning disable 0169
		static Delegate GetGetMarkerFactoryHandler ()
		{
			if (cb_getMarkerFactory == null)
				cb_getMarkerFactory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMarkerFactory);
			return cb_getMarkerFactory;
		}

		/// <summary>
		/// Reads MarkerFactory from the managed implementation and returns a new local reference to
		/// its Java object for the JNI caller.
		/// </summary>
		static IntPtr n_GetMarkerFactory (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Slf4j.Spi.IMarkerFactoryBinder __this = global::Java.Lang.Object.GetObject<global::Org.Slf4j.Spi.IMarkerFactoryBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MarkerFactory);
		}
#pragma warning restore 0169

		IntPtr id_getMarkerFactory;
		/// <summary>
		/// Only the method ID is cached; each read makes a fresh getMarkerFactory call on the
		/// wrapped object.
		/// </summary>
		public unsafe global::Org.Slf4j.IMarkerFactory MarkerFactory {
			get {
				if (id_getMarkerFactory == IntPtr.Zero)
					id_getMarkerFactory = JNIEnv.GetMethodID (class_ref, "getMarkerFactory", "()Lorg/slf4j/IMarkerFactory;");
				// TransferLocalRef lets GetObject take over the returned local reference while it
				// finds or creates the managed IMarkerFactory peer.
				return global::Java.Lang.Object.GetObject<global::Org.Slf4j.IMarkerFactory> (JNIEnv.CallObjectMethod (Handle, id_getMarkerFactory), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMarkerFactoryClassStr;
#pragma warning disable 0169
		static Delegate GetGetMarkerFactoryClassStrHandler ()
		{
			if (cb_getMarkerFactoryClassStr == null)
				cb_getMarkerFactoryClassStr = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMarkerFactoryClassStr);
			return cb_getMarkerFactoryClassStr;
		}

		/// <summary>
		/// Converts the managed string to a new Java string local reference, which becomes the
		/// value Java receives.
		/// </summary>
		static IntPtr n_GetMarkerFactoryClassStr (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Slf4j.Spi.IMarkerFactoryBinder __this = global::Java.Lang.Object.GetObject<global::Org.Slf4j.Spi.IMarkerFactoryBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MarkerFactoryClassStr);
		}
#pragma warning restore 0169

		IntPtr id_getMarkerFactoryClassStr;
		public unsafe string? MarkerFactoryClassStr {
			get {
				if (id_getMarkerFactoryClassStr == IntPtr.Zero)
					id_getMarkerFactoryClassStr = JNIEnv.GetMethodID (class_ref, "getMarkerFactoryClassStr", "()Ljava/lang/String;");
				// GetString copies the Java string into managed memory and, through
				// TransferLocalRef, releases the local reference returned by the call.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMarkerFactoryClassStr), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
