/*
 * Binds the Java InMemoryRepresentable interface, whose one getter returns an ASN1Primitive; the
 * ASN.1 parser bindings extend it. IInMemoryRepresentableInvoker wraps a Java implementation: it
 * looks up getLoadedObject on the object's class on the first read and wraps each result as a
 * managed peer. n_GetLoadedObject serves Java calls made on a managed implementation.
 */
using Android.Runtime;

namespace Org.Spongycastle.Asn1 {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.asn1']/interface[@name='InMemoryRepresentable']"
	[Register ("org/spongycastle/asn1/InMemoryRepresentable", "", "Org.Spongycastle.Asn1.IInMemoryRepresentableInvoker")]
	public partial interface IInMemoryRepresentable : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.asn1']/interface[@name='InMemoryRepresentable']/method[@name='getLoadedObject' and count(parameter)=0]"
		global::Org.Spongycastle.Asn1.ASN1Primitive LoadedObject {
			// The connector points at IInMemoryRepresentableInvoker. The parser interfaces that
			// extend this one supply their own getLoadedObject handlers on their own invokers.
			[Register ("getLoadedObject", "()Lorg/spongycastle/asn1/ASN1Primitive;", "GetGetLoadedObjectHandler:Org.Spongycastle.Asn1.IInMemoryRepresentableInvoker, Binding.Rennotro.Droid")]
			get;
		}
	}

	[global::Android.Runtime.Register ("org/spongycastle/asn1/InMemoryRepresentable", DoNotGenerateAcw=true)]
	internal class IInMemoryRepresentableInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Asn1.IInMemoryRepresentable {

		/// <summary>
		/// Type-wide JNI data for the Java interface; the static java_class_ref used by Validate
		/// comes from here.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/asn1/InMemoryRepresentable", typeof (IInMemoryRepresentableInvoker));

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
		/// Global reference to the concrete class of the wrapped object, freed once in Dispose.
		/// </summary>
		global::System.IntPtr class_ref;

		public static new global::Org.Spongycastle.Asn1.IInMemoryRepresentable GetObject (global::System.IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.IInMemoryRepresentable> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor's argument and rejects a handle whose object is not an
		/// InMemoryRepresentable with InvalidCastException.
		/// </summary>
		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.asn1.InMemoryRepresentable"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != global::System.IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Sets class_ref from the validated handle: the local class reference is promoted to a
		/// global one, then deleted.
		/// </summary>
		public IInMemoryRepresentableInvoker (global::System.IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			global::System.IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static global::System.Delegate cb_getLoadedObject;
#pragma warning disable 0169
		/// <summary>
		/// The first request builds and caches the delegate; later requests return the same
		/// instance.
		/// </summary>
		static global::System.Delegate GetGetLoadedObjectHandler ()
		{
			if (cb_getLoadedObject == null)
				cb_getLoadedObject = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetLoadedObject);
			return cb_getLoadedObject;
		}

		/// <summary>
		/// Finds the managed peer without taking over the this-reference and returns its
		/// LoadedObject as a new local reference.
		/// </summary>
		static global::System.IntPtr n_GetLoadedObject (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Org.Spongycastle.Asn1.IInMemoryRepresentable __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.IInMemoryRepresentable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LoadedObject);
		}
#pragma warning restore 0169

		global::System.IntPtr id_getLoadedObject;
		/// <summary>
		/// Each read is one JNI call. GetObject takes ownership of the returned local reference
		/// through TransferLocalRef.
		/// </summary>
		public unsafe global::Org.Spongycastle.Asn1.ASN1Primitive LoadedObject {
			get {
				if (id_getLoadedObject == global::System.IntPtr.Zero)
					id_getLoadedObject = JNIEnv.GetMethodID (class_ref, "getLoadedObject", "()Lorg/spongycastle/asn1/ASN1Primitive;");
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1Primitive> (JNIEnv.CallObjectMethod (Handle, id_getLoadedObject), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
