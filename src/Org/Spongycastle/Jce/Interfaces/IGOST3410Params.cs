/*
 * Binds the Java GOST 3410 parameter interface: three string getters for object identifier values
 * and one getter for the public key parameter set spec. The invoker forwards each read to the
 * wrapped Java object and caches each method ID after its first lookup against the object's class.
 * String results travel as local references, converted with GetString on the way in and NewString
 * on the way out; the spec travels as an object handle.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Jce.Interfaces {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/jce/interfaces/GOST3410Params", "", "Org.Spongycastle.Jce.Interfaces.IGOST3410ParamsInvoker")]
	public partial interface IGOST3410Params : IJavaObject, IDisposable {

		//
		// Properties
		//
		string DigestParamSetOID { 
			// The Register attribute ties this getter to getDigestParamSetOID and names the
			// invoker handler used when Java calls a managed implementation.
			[global::Android.Runtime.Register ("getDigestParamSetOID", "()Ljava/lang/String;", "GetGetDigestParamSetOIDHandler:Org.Spongycastle.Jce.Interfaces.IGOST3410ParamsInvoker, Binding.Rennotro.Droid")] get;
		}

		string EncryptionParamSetOID { 
			[global::Android.Runtime.Register ("getEncryptionParamSetOID", "()Ljava/lang/String;", "GetGetEncryptionParamSetOIDHandler:Org.Spongycastle.Jce.Interfaces.IGOST3410ParamsInvoker, Binding.Rennotro.Droid")] get;
		}

		string PublicKeyParamSetOID { 
			[global::Android.Runtime.Register ("getPublicKeyParamSetOID", "()Ljava/lang/String;", "GetGetPublicKeyParamSetOIDHandler:Org.Spongycastle.Jce.Interfaces.IGOST3410ParamsInvoker, Binding.Rennotro.Droid")] get;
		}

		global::Org.Spongycastle.Jce.Spec.GOST3410PublicKeyParameterSetSpec PublicKeyParameters { 
			[global::Android.Runtime.Register ("getPublicKeyParameters", "()Lorg/spongycastle/jce/spec/GOST3410PublicKeyParameterSetSpec;", "GetGetPublicKeyParametersHandler:Org.Spongycastle.Jce.Interfaces.IGOST3410ParamsInvoker, Binding.Rennotro.Droid")] get;
		}

	}

	/// <summary>
	/// Adapter used when a Java object is seen through IGOST3410Params without a managed subclass
	/// of its own.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/jce/interfaces/GOST3410Params", DoNotGenerateAcw=true)]
	internal class IGOST3410ParamsInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Jce.Interfaces.IGOST3410Params {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/jce/interfaces/GOST3410Params", typeof (IGOST3410ParamsInvoker));

		/// <summary>
		/// Interface class handle, used only for the instance check in Validate.
		/// </summary>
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
		/// Set once in the constructor and cleared in Dispose; all four method lookups depend on
		/// it.
		/// </summary>
		IntPtr class_ref;

		public static new global::Org.Spongycastle.Jce.Interfaces.IGOST3410Params GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Jce.Interfaces.IGOST3410Params> (handle, transfer);
		}

		/// <summary>
		/// Guards the constructor: a handle to an unrelated class is rejected before any field is
		/// set.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.jce.interfaces.GOST3410Params"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference first, then lets the base release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs in the base call, so the class lookup below only ever sees checked
		/// handles.
		/// </summary>
		public IGOST3410ParamsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// There is one static delegate per Java method; this one serves getDigestParamSetOID calls
		/// coming from Java.
		/// </summary>
		static Delegate cb_getDigestParamSetOID;
#pragma warning disable 0169
		static Delegate GetGetDigestParamSetOIDHandler ()
		{
			if (cb_getDigestParamSetOID == null)
				cb_getDigestParamSetOID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDigestParamSetOID);
			return cb_getDigestParamSetOID;
		}

		/// <summary>
		/// The this-handle is borrowed, not owned; the string Java gets back is a new local
		/// reference built from the managed property.
		/// </summary>
		static IntPtr n_GetDigestParamSetOID (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Jce.Interfaces.IGOST3410Params __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Jce.Interfaces.IGOST3410Params> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DigestParamSetOID);
		}
#pragma warning restore 0169

		/// <summary>
		/// Stays zero until DigestParamSetOID is first read on this instance.
		/// </summary>
		IntPtr id_getDigestParamSetOID;
		public unsafe string DigestParamSetOID {
			get {
				if (id_getDigestParamSetOID == IntPtr.Zero)
					id_getDigestParamSetOID = JNIEnv.GetMethodID (class_ref, "getDigestParamSetOID", "()Ljava/lang/String;");
				// GetString converts the returned Java string and frees its local reference in the
				// same step.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDigestParamSetOID), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getEncryptionParamSetOID;
#pragma warning disable 0169
		static Delegate GetGetEncryptionParamSetOIDHandler ()
		{
			if (cb_getEncryptionParamSetOID == null)
				cb_getEncryptionParamSetOID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEncryptionParamSetOID);
			return cb_getEncryptionParamSetOID;
		}

		static IntPtr n_GetEncryptionParamSetOID (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Jce.Interfaces.IGOST3410Params __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Jce.Interfaces.IGOST3410Params> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.EncryptionParamSetOID);
		}
#pragma warning restore 0169

		IntPtr id_getEncryptionParamSetOID;
		/// <summary>
		/// Same pattern as DigestParamSetOID, against getEncryptionParamSetOID; each string
		/// property has its own cached method ID.
		/// </summary>
		public unsafe string EncryptionParamSetOID {
			get {
				if (id_getEncryptionParamSetOID == IntPtr.Zero)
					id_getEncryptionParamSetOID = JNIEnv.GetMethodID (class_ref, "getEncryptionParamSetOID", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getEncryptionParamSetOID), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPublicKeyParamSetOID;
#pragma warning disable 0169
		static Delegate GetGetPublicKeyParamSetOIDHandler ()
		{
			if (cb_getPublicKeyParamSetOID == null)
				cb_getPublicKeyParamSetOID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPublicKeyParamSetOID);
			return cb_getPublicKeyParamSetOID;
		}

		static IntPtr n_GetPublicKeyParamSetOID (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Jce.Interfaces.IGOST3410Params __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Jce.Interfaces.IGOST3410Params> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PublicKeyParamSetOID);
		}
#pragma warning restore 0169

		IntPtr id_getPublicKeyParamSetOID;
		/// <summary>
		/// Each read reaches Java again; only the method ID is cached, so values are always read
		/// fresh.
		/// </summary>
		public unsafe string PublicKeyParamSetOID {
			get {
				if (id_getPublicKeyParamSetOID == IntPtr.Zero)
					id_getPublicKeyParamSetOID = JNIEnv.GetMethodID (class_ref, "getPublicKeyParamSetOID", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPublicKeyParamSetOID), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPublicKeyParameters;
#pragma warning disable 0169
		static Delegate GetGetPublicKeyParametersHandler ()
		{
			if (cb_getPublicKeyParameters == null)
				cb_getPublicKeyParameters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPublicKeyParameters);
			return cb_getPublicKeyParameters;
		}

		static IntPtr n_GetPublicKeyParameters (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Jce.Interfaces.IGOST3410Params __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Jce.Interfaces.IGOST3410Params> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Object results use ToLocalJniHandle rather than NewString, since the spec is a Java
			// object.
			return JNIEnv.ToLocalJniHandle (__this.PublicKeyParameters);
		}
#pragma warning restore 0169

		IntPtr id_getPublicKeyParameters;
		public unsafe global::Org.Spongycastle.Jce.Spec.GOST3410PublicKeyParameterSetSpec PublicKeyParameters {
			get {
				if (id_getPublicKeyParameters == IntPtr.Zero)
					id_getPublicKeyParameters = JNIEnv.GetMethodID (class_ref, "getPublicKeyParameters", "()Lorg/spongycastle/jce/spec/GOST3410PublicKeyParameterSetSpec;");
				// The spec returned by Java is wrapped by GetObject, which takes over and frees
				// the local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Jce.Spec.GOST3410PublicKeyParameterSetSpec> (JNIEnv.CallObjectMethod (Handle, id_getPublicKeyParameters), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
