/*
 * Binds the Java ASN1String interface, which has one getter returning a Java String.
 * IASN1StringInvoker wraps a Java implementation: the String property finds getString on the
 * object's class on the first read and copies the returned text into a managed string. n_GetString
 * lets Java read the property from a managed implementation and returns a new Java string.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Asn1 {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.asn1']/interface[@name='ASN1String']"
	[Register ("org/spongycastle/asn1/ASN1String", "", "Org.Spongycastle.Asn1.IASN1StringInvoker")]
	public partial interface IASN1String : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.asn1']/interface[@name='ASN1String']/method[@name='getString' and count(parameter)=0]"
		string? String {
			// getString()Ljava/lang/String; is also looked up separately by the invoker's String
			// getter, so both copies of the name and signature have to agree.
			[Register ("getString", "()Ljava/lang/String;", "GetGetStringHandler:Org.Spongycastle.Asn1.IASN1StringInvoker, Binding.Rennotro.Droid")]
			get;
		}
	}

	[global::Android.Runtime.Register ("org/spongycastle/asn1/ASN1String", DoNotGenerateAcw=true)]
	internal class IASN1StringInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Asn1.IASN1String {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/asn1/ASN1String", typeof (IASN1StringInvoker));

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
		/// Global reference to the wrapped object's class, set in the constructor and cleared in
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new global::Org.Spongycastle.Asn1.IASN1String GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.IASN1String> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException when the handle's object is not an ASN1String, before the
		/// wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.asn1.ASN1String"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IASN1StringInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getString;
#pragma warning disable 0169
		static Delegate GetGetStringHandler ()
		{
			if (cb_getString == null)
				cb_getString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetString);
			return cb_getString;
		}

		/// <summary>
		/// Converts the managed String to a new Java string local reference for the JNI caller.
		/// </summary>
		static IntPtr n_GetString (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Asn1.IASN1String __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.IASN1String> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.String);
		}
#pragma warning restore 0169

		IntPtr id_getString;
		/// <summary>
		/// Each read calls getString again. GetString copies the characters and, through
		/// TransferLocalRef, frees the returned local reference.
		/// </summary>
		public unsafe string? String {
			get {
				// The ID lookup runs only on the first read; IntPtr.Zero marks it as not yet done.
				if (id_getString == IntPtr.Zero)
					id_getString = JNIEnv.GetMethodID (class_ref, "getString", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getString), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
