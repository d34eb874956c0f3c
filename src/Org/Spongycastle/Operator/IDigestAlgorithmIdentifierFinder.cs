/*
 * Binds the Java digest algorithm identifier finder interface, with two Find overloads: one taking
 * a name string and one taking an algorithm identifier, both returning an algorithm identifier.
 * The invoker keeps a separate method ID for each overload and forwards the call to the wrapped
 * Java object. The string overload creates a temporary Java string and deletes it in a finally
 * block; the identifier overload passes the object's handle.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Operator {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/operator/DigestAlgorithmIdentifierFinder", "", "Org.Spongycastle.Operator.IDigestAlgorithmIdentifierFinderInvoker")]
	public partial interface IDigestAlgorithmIdentifierFinder : IJavaObject, IDisposable {

		//
		// Methods
		//
		[global::Android.Runtime.Register ("find", "(Ljava/lang/String;)Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;", "GetFind_Ljava_lang_String_Handler:Org.Spongycastle.Operator.IDigestAlgorithmIdentifierFinderInvoker, Binding.Rennotro.Droid")]
		unsafe global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier Find (string p0);

		/// <summary>
		/// Overload taking an algorithm identifier as input.
		/// </summary>
		[global::Android.Runtime.Register ("find", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;", "GetFind_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler:Org.Spongycastle.Operator.IDigestAlgorithmIdentifierFinderInvoker, Binding.Rennotro.Droid")]
		unsafe global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier Find (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0);

	}

	/// <summary>
	/// Invoker for Java digest identifier finder objects.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/operator/DigestAlgorithmIdentifierFinder", DoNotGenerateAcw=true)]
	internal class IDigestAlgorithmIdentifierFinderInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Operator.IDigestAlgorithmIdentifierFinder {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/operator/DigestAlgorithmIdentifierFinder", typeof (IDigestAlgorithmIdentifierFinderInvoker));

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

		public static new global::Org.Spongycastle.Operator.IDigestAlgorithmIdentifierFinder GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IDigestAlgorithmIdentifierFinder> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException for objects that are not identifier finders.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.operator.DigestAlgorithmIdentifierFinder"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the class reference only while it is still set.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDigestAlgorithmIdentifierFinderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The concrete class is captured globally for both Find lookups.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache for the string overload of find.
		/// </summary>
		static Delegate cb_find_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetFind_Ljava_lang_String_Handler ()
		{
			if (cb_find_Ljava_lang_String_ == null)
				cb_find_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Find_Ljava_lang_String_);
			return cb_find_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for the string overload.
		/// </summary>
		static IntPtr n_Find_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Operator.IDigestAlgorithmIdentifierFinder __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IDigestAlgorithmIdentifierFinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java string argument without owning it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The result identifier is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Find (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for the string overload; the other overload has its own.
		/// </summary>
		IntPtr id_find_Ljava_lang_String_;
		public unsafe global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier Find (string p0)
		{
			if (id_find_Ljava_lang_String_ == IntPtr.Zero)
				id_find_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "find", "(Ljava/lang/String;)Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;");
			// Local Java string owned by this method until the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The returned identifier is wrapped and owns its local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (JNIEnv.CallObjectMethod (Handle, id_find_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the temporary string reference even if the call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the identifier overload of find.
		/// </summary>
		static Delegate cb_find_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
#pragma warning disable 0169
		static Delegate GetFind_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler ()
		{
			if (cb_find_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ == null)
				cb_find_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Find_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_);
			return cb_find_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
		}

		static IntPtr n_Find_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Operator.IDigestAlgorithmIdentifierFinder __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IDigestAlgorithmIdentifierFinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The identifier argument is borrowed from Java.
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Find (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate ID, resolved with the identifier signature.
		/// </summary>
		IntPtr id_find_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
		public unsafe global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier Find (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0)
		{
			if (id_find_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ == IntPtr.Zero)
				id_find_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ = JNIEnv.GetMethodID (class_ref, "find", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;");
			JValue* __args = stackalloc JValue [1];
			// A null identifier is passed to Java as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The result is wrapped as AlgorithmIdentifier, and the wrapper frees the reference.
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (JNIEnv.CallObjectMethod (Handle, id_find_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
