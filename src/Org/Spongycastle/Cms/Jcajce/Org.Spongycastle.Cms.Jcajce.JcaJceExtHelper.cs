/*
 * Lets managed code and Java share the Java JcaJceExtHelper interface. Its three methods build an
 * asymmetric unwrapper, a key-transport unwrapper and a symmetric unwrapper from an algorithm
 * identifier and a key. Register attributes on the C# interface tie each member to its Java name,
 * its JNI signature and a handler in IJcaJceExtHelperInvoker. A C# call on a Java object goes
 * through an invoker method, which looks up a method ID on the object's own class, packs the
 * arguments into JValues and calls through JNIEnv. A Java call on a C# implementation arrives at a
 * static n_ method, which unwraps the handles, runs the managed method and returns a local
 * reference.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Cms.Jcajce {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/interface[@name='JcaJceExtHelper']"
	[Register ("org/spongycastle/cms/jcajce/JcaJceExtHelper", "", "Org.Spongycastle.Cms.Jcajce.IJcaJceExtHelperInvoker")]
	public interface IJcaJceExtHelper : global::Org.Spongycastle.Jcajce.Util.IJcaJceHelper, global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/interface[@name='JcaJceExtHelper']/method[@name='createAsymmetricUnwrapper' and count(parameter)=2 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='java.security.PrivateKey']]"
		[Register ("createAsymmetricUnwrapper", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Ljava/security/PrivateKey;)Lorg/spongycastle/operator/jcajce/JceAsymmetricKeyUnwrapper;", "GetCreateAsymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_PrivateKey_Handler:Org.Spongycastle.Cms.Jcajce.IJcaJceExtHelperInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Operator.Jcajce.JceAsymmetricKeyUnwrapper CreateAsymmetricUnwrapper (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0, global::Java.Security.IPrivateKey p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/interface[@name='JcaJceExtHelper']/method[@name='createAsymmetricUnwrapper' and count(parameter)=4 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='java.security.PrivateKey'] and parameter[3][@type='byte[]'] and parameter[4][@type='byte[]']]"
		[Register ("createAsymmetricUnwrapper", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Ljava/security/PrivateKey;[B[B)Lorg/spongycastle/operator/jcajce/JceKTSKeyUnwrapper;", "GetCreateAsymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_PrivateKey_arrayBarrayBHandler:Org.Spongycastle.Cms.Jcajce.IJcaJceExtHelperInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Operator.Jcajce.JceKTSKeyUnwrapper CreateAsymmetricUnwrapper (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0, global::Java.Security.IPrivateKey p1, byte[] p2, byte[] p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/interface[@name='JcaJceExtHelper']/method[@name='createSymmetricUnwrapper' and count(parameter)=2 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='javax.crypto.SecretKey']]"
		[Register ("createSymmetricUnwrapper", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Ljavax/crypto/SecretKey;)Lorg/spongycastle/operator/SymmetricKeyUnwrapper;", "GetCreateSymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljavax_crypto_SecretKey_Handler:Org.Spongycastle.Cms.Jcajce.IJcaJceExtHelperInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Operator.SymmetricKeyUnwrapper CreateSymmetricUnwrapper (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0, global::Javax.Crypto.ISecretKey p1);

	}

	/// <summary>
	/// Wraps a Java object that is known only through the JcaJceExtHelper interface.
	/// DoNotGenerateAcw=true says that no Java callable wrapper is wanted for this class, because
	/// the Java object already exists and this class only forwards calls to it.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/cms/jcajce/JcaJceExtHelper", DoNotGenerateAcw=true)]
	internal class IJcaJceExtHelperInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Cms.Jcajce.IJcaJceExtHelper {

		/// <summary>
		/// Static, so every invoker of this type shares one set of cached JNI data for the Java
		/// interface, with IJcaJceExtHelperInvoker recorded as the managed peer type.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/cms/jcajce/JcaJceExtHelper", typeof (IJcaJceExtHelperInvoker));

		/// <summary>
		/// Handle of the Java interface class, taken from _members. Validate tests incoming objects
		/// against it. Unlike class_ref, it does not depend on which object is wrapped.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which managed type this peer stands for. Here the class is the wrapped object's own
		/// runtime class, held in class_ref, not the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object. The constructor sets it and
		/// Dispose frees it, leaving IntPtr.Zero. Every method ID lookup below resolves against it,
		/// so those lookups assume the invoker has not been disposed.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the inherited lookup with one typed to the interface. It returns the managed
		/// object for handle, and transfer says whether the caller's reference is handed over or
		/// stays with the caller.
		/// </summary>
		public static new global::Org.Spongycastle.Cms.Jcajce.IJcaJceExtHelper GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.IJcaJceExtHelper> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call. A handle whose object does not implement the Java
		/// interface therefore raises InvalidCastException before any peer is built. The message
		/// names the object's real Java class and the interface that was expected.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.cms.jcajce.JcaJceExtHelper"));
			return handle;
		}

		/// <summary>
		/// Frees the class_ref global reference before the base disposes the object handle. Because
		/// the field is zeroed after the delete, a second Dispose skips the delete instead of
		/// freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Builds the wrapper around an existing Java object, with transfer deciding who owns
		/// handle. By the time the body runs, Validate has passed and the base constructor has set
		/// Handle.
		/// </summary>
		public IJcaJceExtHelperInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid in the current native
			// frame. It is promoted to a global reference that lives as long as the invoker, and
			// the local one is deleted at once so it does not stay in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the two-argument createAsymmetricUnwrapper callback, shared by all
		/// instances. It is made on the first request, and the static field keeps it reachable
		/// while Java may call through it.
		/// </summary>
		static Delegate cb_createAsymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_PrivateKey_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by the handler name in the Register attribute on the interface method. The
		/// delegate it returns becomes the native body that runs when Java calls
		/// createAsymmetricUnwrapper on a managed implementation.
		/// </summary>
		static Delegate GetCreateAsymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_PrivateKey_Handler ()
		{
			if (cb_createAsymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_PrivateKey_ == null)
				cb_createAsymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_PrivateKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateAsymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_PrivateKey_);
			return cb_createAsymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_PrivateKey_;
		}

		/// <summary>
		/// Java-to-managed path. Every incoming handle is borrowed (DoNotTransfer) because Java
		/// still owns it. The managed result goes back as a fresh local reference for Java to take
		/// over.
		/// </summary>
		static IntPtr n_CreateAsymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_PrivateKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Spongycastle.Cms.Jcajce.IJcaJceExtHelper __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.IJcaJceExtHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.IPrivateKey p1 = global::Java.Lang.Object.GetObject<global::Java.Security.IPrivateKey> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateAsymmetricUnwrapper (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the two-parameter createAsymmetricUnwrapper. It is looked up on class_ref
		/// at the first call and reused afterwards. It is an instance field because class_ref
		/// belongs to this particular object.
		/// </summary>
		IntPtr id_createAsymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_PrivateKey_;
		/// <summary>
		/// Calls the Java method on the wrapped object, and a null argument reaches Java as null.
		/// The returned local reference goes to GetObject with TransferLocalRef, so the wrapper
		/// that comes back owns it and no separate delete is needed.
		/// </summary>
		public unsafe global::Org.Spongycastle.Operator.Jcajce.JceAsymmetricKeyUnwrapper CreateAsymmetricUnwrapper (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0, global::Java.Security.IPrivateKey p1)
		{
			if (id_createAsymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_PrivateKey_ == IntPtr.Zero)
				id_createAsymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_PrivateKey_ = JNIEnv.GetMethodID (class_ref, "createAsymmetricUnwrapper", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Ljava/security/PrivateKey;)Lorg/spongycastle/operator/jcajce/JceAsymmetricKeyUnwrapper;");
			// Two stack slots, in the order of the JNI signature: the algorithm identifier first,
			// then the private key.
			JValue* __args = stackalloc JValue [2];
			// AlgorithmIdentifier is a bound class, so its handle is read through
			// Java.Lang.Object. IPrivateKey is a bound interface, so the next line reads its
			// handle through IJavaObject.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) p1).Handle);
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.Jcajce.JceAsymmetricKeyUnwrapper> (JNIEnv.CallObjectMethod (Handle, id_createAsymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_PrivateKey_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for the four-argument overload, whose signature adds two byte arrays and
		/// returns a JceKTSKeyUnwrapper instead of a JceAsymmetricKeyUnwrapper.
		/// </summary>
		static Delegate cb_createAsymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_PrivateKey_arrayBarrayB;
#pragma warning disable 0169
		static Delegate GetCreateAsymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_PrivateKey_arrayBarrayBHandler ()
		{
			if (cb_createAsymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_PrivateKey_arrayBarrayB == null)
				cb_createAsymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_PrivateKey_arrayBarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateAsymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_PrivateKey_arrayBarrayB);
			return cb_createAsymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_PrivateKey_arrayBarrayB;
		}

		/// <summary>
		/// Java-to-managed path for the overload with two byte arrays. Both Java arrays are copied
		/// into managed arrays before the call. After the call, whatever the managed method changed
		/// in them is written back, so the Java caller sees the arrays as if they had been passed
		/// by reference.
		/// </summary>
		static IntPtr n_CreateAsymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_PrivateKey_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Org.Spongycastle.Cms.Jcajce.IJcaJceExtHelper __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.IJcaJceExtHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.IPrivateKey p1 = global::Java.Lang.Object.GetObject<global::Java.Security.IPrivateKey> (native_p1, JniHandleOwnership.DoNotTransfer);
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] p3 = (byte[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Org.Spongycastle.Operator.Jcajce.JceKTSKeyUnwrapper __ret = __this.CreateAsymmetricUnwrapper (p0, p1, p2, p3);
			// The write-back runs after the managed call returns and before the result is
			// marshalled. If the managed method throws, these lines are never reached and the Java
			// arrays keep their original contents.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the four-parameter overload, cached separately from the two-parameter one
		/// because the two signatures resolve to different Java methods.
		/// </summary>
		IntPtr id_createAsymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_PrivateKey_arrayBarrayB;
		/// <summary>
		/// Managed-to-Java path for the overload with two byte arrays. Each managed array is copied
		/// into a new Java array before the call and copied back afterwards, so changes Java makes
		/// to its copies reach the caller's arrays.
		/// </summary>
		public unsafe global::Org.Spongycastle.Operator.Jcajce.JceKTSKeyUnwrapper CreateAsymmetricUnwrapper (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0, global::Java.Security.IPrivateKey p1, byte[] p2, byte[] p3)
		{
			if (id_createAsymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_PrivateKey_arrayBarrayB == IntPtr.Zero)
				id_createAsymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_PrivateKey_arrayBarrayB = JNIEnv.GetMethodID (class_ref, "createAsymmetricUnwrapper", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Ljava/security/PrivateKey;[B[B)Lorg/spongycastle/operator/jcajce/JceKTSKeyUnwrapper;");
			// Both Java arrays are created before the try block, so the finally block can copy
			// them back and delete them even when the Java call throws.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) p1).Handle);
				// Array arguments travel as the handles of the Java copies, not as the managed
				// arrays themselves.
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.Jcajce.JceKTSKeyUnwrapper> (JNIEnv.CallObjectMethod (Handle, id_createAsymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_PrivateKey_arrayBarrayB, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copy-back and release run only for arrays the caller supplied. For example, a
				// 16-byte p2 becomes a 16-byte Java array, Java may change it, and those 16 bytes
				// overwrite p2 here before the local reference is deleted.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				if (p3 != null) {
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
			}
		}

		/// <summary>
		/// Delegate for createSymmetricUnwrapper, which takes an algorithm identifier and a secret
		/// key and returns a SymmetricKeyUnwrapper.
		/// </summary>
		static Delegate cb_createSymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljavax_crypto_SecretKey_;
#pragma warning disable 0169
		static Delegate GetCreateSymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljavax_crypto_SecretKey_Handler ()
		{
			if (cb_createSymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljavax_crypto_SecretKey_ == null)
				cb_createSymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljavax_crypto_SecretKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateSymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljavax_crypto_SecretKey_);
			return cb_createSymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljavax_crypto_SecretKey_;
		}

		/// <summary>
		/// Java-to-managed path for createSymmetricUnwrapper. The secret key arrives as an
		/// ISecretKey wrapper over a borrowed handle.
		/// </summary>
		static IntPtr n_CreateSymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljavax_crypto_SecretKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Spongycastle.Cms.Jcajce.IJcaJceExtHelper __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.IJcaJceExtHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Javax.Crypto.ISecretKey p1 = global::Java.Lang.Object.GetObject<global::Javax.Crypto.ISecretKey> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateSymmetricUnwrapper (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_createSymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljavax_crypto_SecretKey_;
		/// <summary>
		/// Calls createSymmetricUnwrapper on the Java object. Both arguments are objects, so unlike
		/// the four-argument overload there are no arrays to copy back and no try/finally.
		/// </summary>
		public unsafe global::Org.Spongycastle.Operator.SymmetricKeyUnwrapper CreateSymmetricUnwrapper (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0, global::Javax.Crypto.ISecretKey p1)
		{
			if (id_createSymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljavax_crypto_SecretKey_ == IntPtr.Zero)
				id_createSymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljavax_crypto_SecretKey_ = JNIEnv.GetMethodID (class_ref, "createSymmetricUnwrapper", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Ljavax/crypto/SecretKey;)Lorg/spongycastle/operator/SymmetricKeyUnwrapper;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) p1).Handle);
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.SymmetricKeyUnwrapper> (JNIEnv.CallObjectMethod (Handle, id_createSymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljavax_crypto_SecretKey_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
