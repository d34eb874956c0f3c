/*
 * Binds the Java RecipientInfoGenerator interface, which has a single method, generate, taking a
 * GenericKey and returning a RecipientInfo. IRecipientInfoGeneratorInvoker sends C# calls to a
 * wrapped Java object through a method ID looked up on that object's class. Its static n_Generate
 * method handles Java calls into a managed implementation. Only object handles cross the boundary,
 * so nothing is copied back.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Cms {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='RecipientInfoGenerator']"
	[Register ("org/spongycastle/cms/RecipientInfoGenerator", "", "Org.Spongycastle.Cms.IRecipientInfoGeneratorInvoker")]
	public interface IRecipientInfoGenerator : global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='RecipientInfoGenerator']/method[@name='generate' and count(parameter)=1 and parameter[1][@type='org.spongycastle.operator.GenericKey']]"
		[Register ("generate", "(Lorg/spongycastle/operator/GenericKey;)Lorg/spongycastle/asn1/cms/RecipientInfo;", "GetGenerate_Lorg_spongycastle_operator_GenericKey_Handler:Org.Spongycastle.Cms.IRecipientInfoGeneratorInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Asn1.Cms.RecipientInfo Generate (global::Org.Spongycastle.Operator.GenericKey p0);

	}

	/// <summary>
	/// Invoker that forwards generate to a Java object implementing RecipientInfoGenerator.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/cms/RecipientInfoGenerator", DoNotGenerateAcw=true)]
	internal class IRecipientInfoGeneratorInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Cms.IRecipientInfoGenerator {

		/// <summary>
		/// Static cache of JNI data for the RecipientInfoGenerator interface, shared by every
		/// invoker.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/cms/RecipientInfoGenerator", typeof (IRecipientInfoGeneratorInvoker));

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

		/// <summary>
		/// Returns the managed IRecipientInfoGenerator for handle. transfer says whether ownership
		/// of the reference passes to the wrapper.
		/// </summary>
		public static new global::Org.Spongycastle.Cms.IRecipientInfoGenerator GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.IRecipientInfoGenerator> (handle, transfer);
		}

		/// <summary>
		/// Makes sure the handle really implements RecipientInfoGenerator, and throws
		/// InvalidCastException otherwise, before the base constructor keeps it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.cms.RecipientInfoGenerator"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference once and clears the field, then leaves the object handle to
		/// the base.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Keeps a global reference to the object's class, made from the temporary local one, which
		/// is then deleted.
		/// </summary>
		public IRecipientInfoGeneratorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate for generate. It is created on first demand and stays reachable
		/// afterwards.
		/// </summary>
		static Delegate cb_generate_Lorg_spongycastle_operator_GenericKey_;
#pragma warning disable 0169
		/// <summary>
		/// Runtime entry named in generate's Register attribute. It returns the delegate that runs
		/// n_Generate.
		/// </summary>
		static Delegate GetGenerate_Lorg_spongycastle_operator_GenericKey_Handler ()
		{
			if (cb_generate_Lorg_spongycastle_operator_GenericKey_ == null)
				cb_generate_Lorg_spongycastle_operator_GenericKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Generate_Lorg_spongycastle_operator_GenericKey_);
			return cb_generate_Lorg_spongycastle_operator_GenericKey_;
		}

		/// <summary>
		/// Java-to-managed path: borrows the GenericKey handle, calls Generate and returns the
		/// RecipientInfo as a local reference.
		/// </summary>
		static IntPtr n_Generate_Lorg_spongycastle_operator_GenericKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Cms.IRecipientInfoGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.IRecipientInfoGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Operator.GenericKey p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.GenericKey> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Generate (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for generate. It is looked up on class_ref once and then reused.
		/// </summary>
		IntPtr id_generate_Lorg_spongycastle_operator_GenericKey_;
		/// <summary>
		/// Calls generate on the Java object. A null key is passed as Java null, and the returned
		/// wrapper owns the local reference it was built from.
		/// </summary>
		public unsafe global::Org.Spongycastle.Asn1.Cms.RecipientInfo Generate (global::Org.Spongycastle.Operator.GenericKey p0)
		{
			if (id_generate_Lorg_spongycastle_operator_GenericKey_ == IntPtr.Zero)
				id_generate_Lorg_spongycastle_operator_GenericKey_ = JNIEnv.GetMethodID (class_ref, "generate", "(Lorg/spongycastle/operator/GenericKey;)Lorg/spongycastle/asn1/cms/RecipientInfo;");
			JValue* __args = stackalloc JValue [1];
			// GenericKey is a bound class, so its handle is read through Java.Lang.Object.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.Cms.RecipientInfo> (JNIEnv.CallObjectMethod (Handle, id_generate_Lorg_spongycastle_operator_GenericKey_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
