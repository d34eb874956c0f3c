/*
 * Binds the Java NameConstraintValidator interface: six void methods that take a GeneralSubtree, a
 * GeneralName, an int or an array of GeneralSubtree. INameConstraintValidatorInvoker wraps a Java
 * implementation. Object arguments go over as their existing Java handles, with null sent as a
 * Java null; the int goes as a plain value; the array goes as a new Java array whose contents are
 * copied back afterwards. The two IntersectPermittedSubtree overloads share a Java name and differ
 * only in JNI signature, so each has its own method ID, delegate and handler.
 */
using Android.Runtime;

namespace Org.Spongycastle.Asn1.X509 {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.asn1.x509']/interface[@name='NameConstraintValidator']"
	[Register ("org/spongycastle/asn1/x509/NameConstraintValidator", "", "Org.Spongycastle.Asn1.X509.INameConstraintValidatorInvoker")]
	public partial interface INameConstraintValidator : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.asn1.x509']/interface[@name='NameConstraintValidator']/method[@name='addExcludedSubtree' and count(parameter)=1 and parameter[1][@type='org.spongycastle.asn1.x509.GeneralSubtree']]"
		[Register ("addExcludedSubtree", "(Lorg/spongycastle/asn1/x509/GeneralSubtree;)V", "GetAddExcludedSubtree_Lorg_spongycastle_asn1_x509_GeneralSubtree_Handler:Org.Spongycastle.Asn1.X509.INameConstraintValidatorInvoker, Binding.Rennotro.Droid")]
		void AddExcludedSubtree (global::Org.Spongycastle.Asn1.X509.GeneralSubtree? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.asn1.x509']/interface[@name='NameConstraintValidator']/method[@name='checkExcluded' and count(parameter)=1 and parameter[1][@type='org.spongycastle.asn1.x509.GeneralName']]"
		[Register ("checkExcluded", "(Lorg/spongycastle/asn1/x509/GeneralName;)V", "GetCheckExcluded_Lorg_spongycastle_asn1_x509_GeneralName_Handler:Org.Spongycastle.Asn1.X509.INameConstraintValidatorInvoker, Binding.Rennotro.Droid")]
		void CheckExcluded (global::Org.Spongycastle.Asn1.X509.GeneralName? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.asn1.x509']/interface[@name='NameConstraintValidator']/method[@name='checkPermitted' and count(parameter)=1 and parameter[1][@type='org.spongycastle.asn1.x509.GeneralName']]"
		[Register ("checkPermitted", "(Lorg/spongycastle/asn1/x509/GeneralName;)V", "GetCheckPermitted_Lorg_spongycastle_asn1_x509_GeneralName_Handler:Org.Spongycastle.Asn1.X509.INameConstraintValidatorInvoker, Binding.Rennotro.Droid")]
		void CheckPermitted (global::Org.Spongycastle.Asn1.X509.GeneralName? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.asn1.x509']/interface[@name='NameConstraintValidator']/method[@name='intersectEmptyPermittedSubtree' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("intersectEmptyPermittedSubtree", "(I)V", "GetIntersectEmptyPermittedSubtree_IHandler:Org.Spongycastle.Asn1.X509.INameConstraintValidatorInvoker, Binding.Rennotro.Droid")]
		void IntersectEmptyPermittedSubtree (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.asn1.x509']/interface[@name='NameConstraintValidator']/method[@name='intersectPermittedSubtree' and count(parameter)=1 and parameter[1][@type='org.spongycastle.asn1.x509.GeneralSubtree[]']]"
		[Register ("intersectPermittedSubtree", "([Lorg/spongycastle/asn1/x509/GeneralSubtree;)V", "GetIntersectPermittedSubtree_arrayLorg_spongycastle_asn1_x509_GeneralSubtree_Handler:Org.Spongycastle.Asn1.X509.INameConstraintValidatorInvoker, Binding.Rennotro.Droid")]
		void IntersectPermittedSubtree (global::Org.Spongycastle.Asn1.X509.GeneralSubtree[]? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.asn1.x509']/interface[@name='NameConstraintValidator']/method[@name='intersectPermittedSubtree' and count(parameter)=1 and parameter[1][@type='org.spongycastle.asn1.x509.GeneralSubtree']]"
		[Register ("intersectPermittedSubtree", "(Lorg/spongycastle/asn1/x509/GeneralSubtree;)V", "GetIntersectPermittedSubtree_Lorg_spongycastle_asn1_x509_GeneralSubtree_Handler:Org.Spongycastle.Asn1.X509.INameConstraintValidatorInvoker, Binding.Rennotro.Droid")]
		void IntersectPermittedSubtree (global::Org.Spongycastle.Asn1.X509.GeneralSubtree? p0);

	}

	/// <summary>
	/// Internal wrapper for Java objects that reach .NET typed as NameConstraintValidator.
	/// DoNotGenerateAcw means no Java class is produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/asn1/x509/NameConstraintValidator", DoNotGenerateAcw=true)]
	internal class INameConstraintValidatorInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Asn1.X509.INameConstraintValidator {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/asn1/x509/NameConstraintValidator", typeof (INameConstraintValidatorInvoker));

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
		/// Global reference to the wrapped object's runtime class; all six method IDs are looked up
		/// on it.
		/// </summary>
		global::System.IntPtr class_ref;

		public static new global::Org.Spongycastle.Asn1.X509.INameConstraintValidator GetObject (global::System.IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.INameConstraintValidator> (handle, transfer);
		}

		/// <summary>
		/// Fails with InvalidCastException, before the base constructor stores the handle, when the
		/// object is not a NameConstraintValidator.
		/// </summary>
		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.asn1.x509.NameConstraintValidator"));
			return handle;
		}

		/// <summary>
		/// Deletes class_ref at most once: the field is zeroed right after, so a second Dispose
		/// finds nothing to delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != global::System.IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Makes the global class reference from a temporary local one, which is deleted before the
		/// constructor returns.
		/// </summary>
		public INameConstraintValidatorInvoker (global::System.IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			global::System.IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static global::System.Delegate cb_addExcludedSubtree_Lorg_spongycastle_asn1_x509_GeneralSubtree_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from the AddExcludedSubtree connector string. Creates the delegate once
		/// and then reuses it.
		/// </summary>
		static global::System.Delegate GetAddExcludedSubtree_Lorg_spongycastle_asn1_x509_GeneralSubtree_Handler ()
		{
			if (cb_addExcludedSubtree_Lorg_spongycastle_asn1_x509_GeneralSubtree_ == null)
				cb_addExcludedSubtree_Lorg_spongycastle_asn1_x509_GeneralSubtree_ = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_AddExcludedSubtree_Lorg_spongycastle_asn1_x509_GeneralSubtree_);
			return cb_addExcludedSubtree_Lorg_spongycastle_asn1_x509_GeneralSubtree_;
		}

		static void n_AddExcludedSubtree_Lorg_spongycastle_asn1_x509_GeneralSubtree_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::Org.Spongycastle.Asn1.X509.INameConstraintValidator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.INameConstraintValidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The GeneralSubtree argument is looked up as a managed peer without taking over its
			// reference, which stays with the Java caller.
			global::Org.Spongycastle.Asn1.X509.GeneralSubtree? p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.GeneralSubtree> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddExcludedSubtree (p0);
		}
#pragma warning restore 0169

		global::System.IntPtr id_addExcludedSubtree_Lorg_spongycastle_asn1_x509_GeneralSubtree_;
		/// <summary>
		/// Passes the subtree by its existing handle. No new reference is created, so there is
		/// nothing to delete afterwards and no try/finally.
		/// </summary>
		public unsafe void AddExcludedSubtree (global::Org.Spongycastle.Asn1.X509.GeneralSubtree? p0)
		{
			if (id_addExcludedSubtree_Lorg_spongycastle_asn1_x509_GeneralSubtree_ == global::System.IntPtr.Zero)
				id_addExcludedSubtree_Lorg_spongycastle_asn1_x509_GeneralSubtree_ = JNIEnv.GetMethodID (class_ref, "addExcludedSubtree", "(Lorg/spongycastle/asn1/x509/GeneralSubtree;)V");
			JValue* __args = stackalloc JValue [1];
			// A null argument is sent as IntPtr.Zero, which is a Java null. Otherwise the cast to
			// Java.Lang.Object reaches the Handle of the peer's Java object.
			__args [0] = new JValue (p0 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_addExcludedSubtree_Lorg_spongycastle_asn1_x509_GeneralSubtree_, __args);
		}

		static global::System.Delegate cb_checkExcluded_Lorg_spongycastle_asn1_x509_GeneralName_;
#pragma warning disable 0169
		static global::System.Delegate GetCheckExcluded_Lorg_spongycastle_asn1_x509_GeneralName_Handler ()
		{
			if (cb_checkExcluded_Lorg_spongycastle_asn1_x509_GeneralName_ == null)
				cb_checkExcluded_Lorg_spongycastle_asn1_x509_GeneralName_ = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_CheckExcluded_Lorg_spongycastle_asn1_x509_GeneralName_);
			return cb_checkExcluded_Lorg_spongycastle_asn1_x509_GeneralName_;
		}

		/// <summary>
		/// Java calls checkExcluded on a managed implementation. The GeneralName is wrapped without
		/// taking ownership and forwarded.
		/// </summary>
		static void n_CheckExcluded_Lorg_spongycastle_asn1_x509_GeneralName_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::Org.Spongycastle.Asn1.X509.INameConstraintValidator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.INameConstraintValidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.GeneralName? p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.GeneralName> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CheckExcluded (p0);
		}
#pragma warning restore 0169

		global::System.IntPtr id_checkExcluded_Lorg_spongycastle_asn1_x509_GeneralName_;
		/// <summary>
		/// Mirrors AddExcludedSubtree for checkExcluded(GeneralName): looks the method up once,
		/// sends the name by handle, and the call returns nothing.
		/// </summary>
		public unsafe void CheckExcluded (global::Org.Spongycastle.Asn1.X509.GeneralName? p0)
		{
			if (id_checkExcluded_Lorg_spongycastle_asn1_x509_GeneralName_ == global::System.IntPtr.Zero)
				id_checkExcluded_Lorg_spongycastle_asn1_x509_GeneralName_ = JNIEnv.GetMethodID (class_ref, "checkExcluded", "(Lorg/spongycastle/asn1/x509/GeneralName;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_checkExcluded_Lorg_spongycastle_asn1_x509_GeneralName_, __args);
		}

		static global::System.Delegate cb_checkPermitted_Lorg_spongycastle_asn1_x509_GeneralName_;
#pragma warning disable 0169
		static global::System.Delegate GetCheckPermitted_Lorg_spongycastle_asn1_x509_GeneralName_Handler ()
		{
			if (cb_checkPermitted_Lorg_spongycastle_asn1_x509_GeneralName_ == null)
				cb_checkPermitted_Lorg_spongycastle_asn1_x509_GeneralName_ = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_CheckPermitted_Lorg_spongycastle_asn1_x509_GeneralName_);
			return cb_checkPermitted_Lorg_spongycastle_asn1_x509_GeneralName_;
		}

		/// <summary>
		/// Java-to-.NET path for checkPermitted. The GeneralName is wrapped without taking over its
		/// reference, then passed to the managed CheckPermitted.
		/// </summary>
		static void n_CheckPermitted_Lorg_spongycastle_asn1_x509_GeneralName_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::Org.Spongycastle.Asn1.X509.INameConstraintValidator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.INameConstraintValidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.GeneralName? p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.GeneralName> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CheckPermitted (p0);
		}
#pragma warning restore 0169

		global::System.IntPtr id_checkPermitted_Lorg_spongycastle_asn1_x509_GeneralName_;
		/// <summary>
		/// Looks up checkPermitted(GeneralName)V once per instance and sends the name by handle, or
		/// a Java null for a null argument.
		/// </summary>
		public unsafe void CheckPermitted (global::Org.Spongycastle.Asn1.X509.GeneralName? p0)
		{
			if (id_checkPermitted_Lorg_spongycastle_asn1_x509_GeneralName_ == global::System.IntPtr.Zero)
				id_checkPermitted_Lorg_spongycastle_asn1_x509_GeneralName_ = JNIEnv.GetMethodID (class_ref, "checkPermitted", "(Lorg/spongycastle/asn1/x509/GeneralName;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_checkPermitted_Lorg_spongycastle_asn1_x509_GeneralName_, __args);
		}

		static global::System.Delegate cb_intersectEmptyPermittedSubtree_I;
#pragma warning disable 0169
		static global::System.Delegate GetIntersectEmptyPermittedSubtree_IHandler ()
		{
			if (cb_intersectEmptyPermittedSubtree_I == null)
				cb_intersectEmptyPermittedSubtree_I = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, int>) n_IntersectEmptyPermittedSubtree_I);
			return cb_intersectEmptyPermittedSubtree_I;
		}

		/// <summary>
		/// The int arrives from JNI as a plain value and is passed on unchanged; there is no
		/// reference to convert.
		/// </summary>
		static void n_IntersectEmptyPermittedSubtree_I (global::System.IntPtr jnienv, global::System.IntPtr native__this, int p0)
		{
			global::Org.Spongycastle.Asn1.X509.INameConstraintValidator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.INameConstraintValidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IntersectEmptyPermittedSubtree (p0);
		}
#pragma warning restore 0169

		global::System.IntPtr id_intersectEmptyPermittedSubtree_I;
		/// <summary>
		/// Example: IntersectEmptyPermittedSubtree(2) fills one JValue slot with the int 2 and
		/// calls intersectEmptyPermittedSubtree(I)V. No reference is created, so no cleanup
		/// follows.
		/// </summary>
		public unsafe void IntersectEmptyPermittedSubtree (int p0)
		{
			if (id_intersectEmptyPermittedSubtree_I == global::System.IntPtr.Zero)
				id_intersectEmptyPermittedSubtree_I = JNIEnv.GetMethodID (class_ref, "intersectEmptyPermittedSubtree", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_intersectEmptyPermittedSubtree_I, __args);
		}

		/// <summary>
		/// Delegate cache for the array overload. Its field name includes "array", so it does not
		/// collide with the single-subtree overload's cache below.
		/// </summary>
		static global::System.Delegate cb_intersectPermittedSubtree_arrayLorg_spongycastle_asn1_x509_GeneralSubtree_;
#pragma warning disable 0169
		static global::System.Delegate GetIntersectPermittedSubtree_arrayLorg_spongycastle_asn1_x509_GeneralSubtree_Handler ()
		{
			if (cb_intersectPermittedSubtree_arrayLorg_spongycastle_asn1_x509_GeneralSubtree_ == null)
				cb_intersectPermittedSubtree_arrayLorg_spongycastle_asn1_x509_GeneralSubtree_ = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_IntersectPermittedSubtree_arrayLorg_spongycastle_asn1_x509_GeneralSubtree_);
			return cb_intersectPermittedSubtree_arrayLorg_spongycastle_asn1_x509_GeneralSubtree_;
		}

		/// <summary>
		/// Handles a Java call to the array overload on a managed implementation.
		/// </summary>
		static void n_IntersectPermittedSubtree_arrayLorg_spongycastle_asn1_x509_GeneralSubtree_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::Org.Spongycastle.Asn1.X509.INameConstraintValidator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.INameConstraintValidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java array into a new managed GeneralSubtree array without
			// taking over the array reference.
			global::Org.Spongycastle.Asn1.X509.GeneralSubtree[]? p0 = (global::Org.Spongycastle.Asn1.X509.GeneralSubtree[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Spongycastle.Asn1.X509.GeneralSubtree));
			__this.IntersectPermittedSubtree (p0);
			// After the managed call, the managed array's elements are copied back into the Java
			// array, so element replacements made in .NET become visible to the Java caller. This
			// is skipped when the Java argument converted to null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		global::System.IntPtr id_intersectPermittedSubtree_arrayLorg_spongycastle_asn1_x509_GeneralSubtree_;
		/// <summary>
		/// Example: a managed array of two subtrees is copied into a new two-element Java array and
		/// passed to intersectPermittedSubtree(GeneralSubtree[]). Afterwards the Java array's
		/// elements are copied back into the same managed array, so an element that the Java method
		/// replaced shows up in the caller's array.
		/// </summary>
		public unsafe void IntersectPermittedSubtree (global::Org.Spongycastle.Asn1.X509.GeneralSubtree[]? p0)
		{
			if (id_intersectPermittedSubtree_arrayLorg_spongycastle_asn1_x509_GeneralSubtree_ == global::System.IntPtr.Zero)
				id_intersectPermittedSubtree_arrayLorg_spongycastle_asn1_x509_GeneralSubtree_ = JNIEnv.GetMethodID (class_ref, "intersectPermittedSubtree", "([Lorg/spongycastle/asn1/x509/GeneralSubtree;)V");
			global::System.IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_intersectPermittedSubtree_arrayLorg_spongycastle_asn1_x509_GeneralSubtree_, __args);
			} finally {
				// Copy-back and cleanup happen only for a non-null array. Both run in finally, so
				// the managed array is refreshed and the local reference deleted even when the
				// Java call throws.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the single-subtree overload of intersectPermittedSubtree. It is kept
		/// separate from the array overload's cache because the two have different JNI signatures.
		/// </summary>
		static global::System.Delegate cb_intersectPermittedSubtree_Lorg_spongycastle_asn1_x509_GeneralSubtree_;
#pragma warning disable 0169
		static global::System.Delegate GetIntersectPermittedSubtree_Lorg_spongycastle_asn1_x509_GeneralSubtree_Handler ()
		{
			if (cb_intersectPermittedSubtree_Lorg_spongycastle_asn1_x509_GeneralSubtree_ == null)
				cb_intersectPermittedSubtree_Lorg_spongycastle_asn1_x509_GeneralSubtree_ = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_IntersectPermittedSubtree_Lorg_spongycastle_asn1_x509_GeneralSubtree_);
			return cb_intersectPermittedSubtree_Lorg_spongycastle_asn1_x509_GeneralSubtree_;
		}

		static void n_IntersectPermittedSubtree_Lorg_spongycastle_asn1_x509_GeneralSubtree_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::Org.Spongycastle.Asn1.X509.INameConstraintValidator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.INameConstraintValidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A single subtree from Java is wrapped as a managed peer without taking ownership and
			// passed to the matching managed overload.
			global::Org.Spongycastle.Asn1.X509.GeneralSubtree? p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.GeneralSubtree> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.IntersectPermittedSubtree (p0);
		}
#pragma warning restore 0169

		global::System.IntPtr id_intersectPermittedSubtree_Lorg_spongycastle_asn1_x509_GeneralSubtree_;
		/// <summary>
		/// Resolves intersectPermittedSubtree with the
		/// (Lorg/spongycastle/asn1/x509/GeneralSubtree;)V signature, which selects this overload
		/// over the array one on the Java side. The subtree goes by handle, or as null.
		/// </summary>
		public unsafe void IntersectPermittedSubtree (global::Org.Spongycastle.Asn1.X509.GeneralSubtree? p0)
		{
			if (id_intersectPermittedSubtree_Lorg_spongycastle_asn1_x509_GeneralSubtree_ == global::System.IntPtr.Zero)
				id_intersectPermittedSubtree_Lorg_spongycastle_asn1_x509_GeneralSubtree_ = JNIEnv.GetMethodID (class_ref, "intersectPermittedSubtree", "(Lorg/spongycastle/asn1/x509/GeneralSubtree;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_intersectPermittedSubtree_Lorg_spongycastle_asn1_x509_GeneralSubtree_, __args);
		}
	}
}
