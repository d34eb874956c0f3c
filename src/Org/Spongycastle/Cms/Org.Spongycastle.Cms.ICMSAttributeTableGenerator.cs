/*
 * Binds the Java CMSAttributeTableGenerator interface, whose getAttributes takes a java.util.Map
 * and returns an AttributeTable. In .NET the map is a non-generic IDictionary. The invoker
 * converts it to a Java map local reference, calls getAttributes, wraps the result and deletes the
 * map reference. n_GetAttributes_Ljava_util_Map_ wraps an incoming Java map with JavaDictionary
 * for a managed implementation.
 */
using Android.Runtime;

namespace Org.Spongycastle.Cms {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='CMSAttributeTableGenerator']"
	[Register ("org/spongycastle/cms/CMSAttributeTableGenerator", "", "Org.Spongycastle.Cms.ICMSAttributeTableGeneratorInvoker")]
	public partial interface ICMSAttributeTableGenerator : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='CMSAttributeTableGenerator']/method[@name='getAttributes' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("getAttributes", "(Ljava/util/Map;)Lorg/spongycastle/asn1/cms/AttributeTable;", "GetGetAttributes_Ljava_util_Map_Handler:Org.Spongycastle.Cms.ICMSAttributeTableGeneratorInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Asn1.Cms.AttributeTable GetAttributes (global::System.Collections.IDictionary? p0);

	}

	/// <summary>
	/// Internal wrapper for Java objects seen as CMSAttributeTableGenerator.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/cms/CMSAttributeTableGenerator", DoNotGenerateAcw=true)]
	internal class ICMSAttributeTableGeneratorInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Cms.ICMSAttributeTableGenerator {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/cms/CMSAttributeTableGenerator", typeof (ICMSAttributeTableGeneratorInvoker));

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
		/// Global reference to the wrapped object's class, used for the getAttributes lookup.
		/// </summary>
		global::System.IntPtr class_ref;

		public static new global::Org.Spongycastle.Cms.ICMSAttributeTableGenerator GetObject (global::System.IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.ICMSAttributeTableGenerator> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException when the handle's object is not a
		/// CMSAttributeTableGenerator.
		/// </summary>
		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.cms.CMSAttributeTableGenerator"));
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
		/// Takes the object's class from the stored Handle, promotes it to a global reference and
		/// deletes the local one.
		/// </summary>
		public ICMSAttributeTableGeneratorInvoker (global::System.IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			global::System.IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static global::System.Delegate cb_getAttributes_Ljava_util_Map_;
#pragma warning disable 0169
		static global::System.Delegate GetGetAttributes_Ljava_util_Map_Handler ()
		{
			if (cb_getAttributes_Ljava_util_Map_ == null)
				cb_getAttributes_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetAttributes_Ljava_util_Map_);
			return cb_getAttributes_Ljava_util_Map_;
		}

		static global::System.IntPtr n_GetAttributes_Ljava_util_Map_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::Org.Spongycastle.Cms.ICMSAttributeTableGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.ICMSAttributeTableGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaDictionary.FromJniHandle is called with DoNotTransfer: the managed code receives
			// a dictionary over the caller's Java map, and the reference stays owned by Java.
			global::System.Collections.IDictionary? p0 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetAttributes (p0));
		}
#pragma warning restore 0169

		global::System.IntPtr id_getAttributes_Ljava_util_Map_;
		/// <summary>
		/// Example: a two-entry IDictionary becomes a Java map local reference, and getAttributes
		/// is called with it. The returned AttributeTable is wrapped through TransferLocalRef, and
		/// the map reference is deleted in finally.
		/// </summary>
		public unsafe global::Org.Spongycastle.Asn1.Cms.AttributeTable GetAttributes (global::System.Collections.IDictionary? p0)
		{
			if (id_getAttributes_Ljava_util_Map_ == global::System.IntPtr.Zero)
				id_getAttributes_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "getAttributes", "(Ljava/util/Map;)Lorg/spongycastle/asn1/cms/AttributeTable;");
			// Converted before the try, so the finally can delete it whether getAttributes returns
			// or throws.
			global::System.IntPtr native_p0 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The result is the concrete AttributeTable class, so GetObject returns that
				// class's peer.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.Cms.AttributeTable> (JNIEnv.CallObjectMethod (Handle, id_getAttributes_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
