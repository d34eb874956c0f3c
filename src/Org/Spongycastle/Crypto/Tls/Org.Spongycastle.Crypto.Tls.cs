/*
 * Exposes seven Spongycastle TLS interfaces to C# through JNI. Each public interface mirrors a
 * Java interface, and each internal invoker class wraps a Java object that implements it so
 * managed code can call that object. Managed-to-Java calls go through the invoker's properties and
 * methods: each resolves a method ID on the wrapped object's runtime class once, marshals its
 * arguments into JValue slots, and turns the JNI result back into a managed value or wrapper.
 * Java-to-managed calls arrive at the static n_ methods, which the runtime reaches through the
 * handler named in each Register connector string; they find the managed implementation, unmarshal
 * the arguments, call it and marshal the result back. Each invoker holds one global class
 * reference, taken in its constructor and released in Dispose, and every method-ID lookup depends
 * on it.
 */
using Android.Runtime;

namespace Org.Spongycastle.Crypto.Tls {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsCredentials']"
	[Register ("org/spongycastle/crypto/tls/TlsCredentials", "", "Org.Spongycastle.Crypto.Tls.ITlsCredentialsInvoker")]
	public interface ITlsCredentials : global::Android.Runtime.IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsCredentials']/method[@name='getCertificate' and count(parameter)=0]"
		global::Org.Spongycastle.Crypto.Tls.Certificate Certificate {
			// The Register attribute sits on the getter because that is where the Java method is
			// bound. The name "getCertificate" and the signature
			// "()Lorg/spongycastle/crypto/tls/Certificate;" must match the Java method exactly, or
			// the runtime lookup fails. After the colon come the invoker type and the assembly
			// "Binding.Rennotro.Droid". Renaming that assembly without updating every connector
			// string breaks calls from Java into managed implementations.
			[Register ("getCertificate", "()Lorg/spongycastle/crypto/tls/Certificate;", "GetGetCertificateHandler:Org.Spongycastle.Crypto.Tls.ITlsCredentialsInvoker, Binding.Rennotro.Droid")]
			get;
		}
	}

	/// <summary>
	/// Maps this class to the same Java interface name as ITlsCredentials. DoNotGenerateAcw=true
	/// stops a Java callable wrapper from being emitted for it, because this class never stands for
	/// a new Java type; it only wraps Java objects that already implement the interface. The
	/// interface's own Register attribute names this class as its invoker, so the runtime can use
	/// it to present a plain Java TlsCredentials object as ITlsCredentials.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/crypto/tls/TlsCredentials", DoNotGenerateAcw=true)]
	internal class ITlsCredentialsInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Crypto.Tls.ITlsCredentials {

		/// <summary>
		/// Static member table keyed by the Java interface name and paired with this invoker type.
		/// It resolves the interface's class handle, which java_class_ref reads for the instance
		/// check in Validate. Because it is static and readonly, it is built once for the type,
		/// before any invoker instance exists.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/crypto/tls/TlsCredentials", typeof (ITlsCredentialsInvoker));

		/// <summary>
		/// Handle of the interface class itself, not of the wrapped object's class. Validate needs
		/// exactly this handle to ask whether an incoming object implements TlsCredentials at all.
		/// </summary>
		static global::System.IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the same static member table, so lookups the base makes
		/// for this peer use the TlsCredentials type information rather than its own defaults.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports class_ref, the wrapped object's concrete Java class, to the base. The value is
		/// IntPtr.Zero only before the constructor body has run and after Dispose has cleared it.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass. It comes from the member table, which was built
		/// with typeof(ITlsCredentialsInvoker), so it is the invoker type and not the interface
		/// type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set once in the constructor.
		/// Every GetMethodID call in this class looks methods up on it, so it must stay valid until
		/// Dispose releases it. A local reference can be freed when the current JNI frame ends, so
		/// a local reference would not be enough here.
		/// </summary>
		global::System.IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so that callers get the result typed as ITlsCredentials. The
		/// base call returns the managed peer already tied to the handle if one exists, and
		/// otherwise creates a wrapper. The transfer value tells it whether the caller's JNI
		/// reference is handed over to be released later or stays the caller's.
		/// </summary>
		public static new global::Org.Spongycastle.Crypto.Tls.ITlsCredentials GetObject (global::System.IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsCredentials> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base(...) argument, so the type check happens before
		/// Java.Lang.Object takes over the handle. If the Java object does not implement
		/// TlsCredentials, it throws InvalidCastException naming the object's actual class and the
		/// expected interface, and no peer is built. Otherwise it returns the handle unchanged.
		/// </summary>
		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.crypto.tls.TlsCredentials"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference first, then lets the base release the object handle.
		/// Setting class_ref to zero afterwards makes a second Dispose skip DeleteGlobalRef, so the
		/// same global reference is not deleted twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != global::System.IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The base constructor has already taken the validated handle by the time this body runs,
		/// so Handle is usable here and not earlier. GetObjectClass returns the object's concrete
		/// class, not the interface, so later method lookups find the concrete implementation of
		/// each interface method.
		/// </summary>
		public ITlsCredentialsInvoker (global::System.IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			global::System.IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promotes the class handle to a global reference so it outlives this constructor
			// call; the matching release is in Dispose.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global copy exists. Deleting it
			// straight away keeps JNI local references from piling up when many wrappers are
			// created in one frame.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getCertificate. It is static because it
		/// wraps the static n_GetCertificate and is shared by every instance.
		/// </summary>
		static global::System.Delegate cb_getCertificate;
#pragma warning disable 0169
		/// <summary>
		/// The Register connector string on ITlsCredentials.Certificate names this method, and the
		/// runtime finds it by that exact name when it registers native methods for a managed
		/// implementation, so renaming it breaks the binding. It builds the delegate on the first
		/// request and returns the same one on every later request. CreateDelegate wraps
		/// n_GetCertificate so that an exception from the managed implementation is caught at the
		/// JNI boundary and passed to the Android runtime's handling, instead of unwinding through
		/// native frames.
		/// </summary>
		static global::System.Delegate GetGetCertificateHandler ()
		{
			if (cb_getCertificate == null)
				cb_getCertificate = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetCertificate);
			return cb_getCertificate;
		}

		/// <summary>
		/// Entry point when Java calls getCertificate on an object whose implementation is managed.
		/// The first two arguments are the JNI environment and the Java 'this'. DoNotTransfer is
		/// used because that reference belongs to the Java caller's frame and must not be released
		/// by the wrapper.
		/// </summary>
		static global::System.IntPtr n_GetCertificate (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsCredentials __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsCredentials> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a new local reference to the Java side of the managed
			// Certificate, and the Java caller takes ownership of it. The managed wrapper keeps
			// its own reference untouched.
			return JNIEnv.ToLocalJniHandle (__this.Certificate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getCertificate on class_ref. It is looked up lazily and cached per
		/// instance rather than statically, because each invoker's class_ref can be a different
		/// concrete class. IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		global::System.IntPtr id_getCertificate;
		/// <summary>
		/// Calls getCertificate on the wrapped Java object. The first read resolves the method ID
		/// and every later read reuses it. The name and descriptor must match the Java method
		/// exactly, or the lookup on first use fails.
		/// </summary>
		public unsafe global::Org.Spongycastle.Crypto.Tls.Certificate Certificate {
			get {
				if (id_getCertificate == global::System.IntPtr.Zero)
					id_getCertificate = JNIEnv.GetMethodID (class_ref, "getCertificate", "()Lorg/spongycastle/crypto/tls/Certificate;");
				// CallObjectMethod returns a local reference. TransferLocalRef lets GetObject take
				// it over and release it, so no JNI reference is leaked. A Java null comes back as
				// a managed null.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.Certificate> (JNIEnv.CallObjectMethod (Handle, id_getCertificate), JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsEncryptionCredentials']"
	[Register ("org/spongycastle/crypto/tls/TlsEncryptionCredentials", "", "Org.Spongycastle.Crypto.Tls.ITlsEncryptionCredentialsInvoker")]
	public interface ITlsEncryptionCredentials : global::Android.Runtime.IJavaObject, global::Org.Spongycastle.Crypto.Tls.ITlsCredentials {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsEncryptionCredentials']/method[@name='decryptPreMasterSecret' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("decryptPreMasterSecret", "([B)[B", "GetDecryptPreMasterSecret_arrayBHandler:Org.Spongycastle.Crypto.Tls.ITlsEncryptionCredentialsInvoker, Binding.Rennotro.Droid")]
		byte[] DecryptPreMasterSecret (byte[] p0);
	}

	/// <summary>
	/// Invoker for Java objects implementing TlsEncryptionCredentials. That interface extends
	/// TlsCredentials, so this class carries its own getCertificate plumbing as well as
	/// decryptPreMasterSecret. It does not reuse ITlsCredentialsInvoker, so it keeps its own class
	/// reference and its own method-ID caches.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/crypto/tls/TlsEncryptionCredentials", DoNotGenerateAcw=true)]
	internal class ITlsEncryptionCredentialsInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Crypto.Tls.ITlsEncryptionCredentials {

		/// <summary>
		/// Keyed by the TlsEncryptionCredentials name, so Validate checks against the subinterface.
		/// An object that implements only TlsCredentials is rejected here, even though it would
		/// pass the check in ITlsCredentialsInvoker.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/crypto/tls/TlsEncryptionCredentials", typeof (ITlsEncryptionCredentialsInvoker));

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

		global::System.IntPtr class_ref;

		public static new global::Org.Spongycastle.Crypto.Tls.ITlsEncryptionCredentials GetObject (global::System.IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsEncryptionCredentials> (handle, transfer);
		}

		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.crypto.tls.TlsEncryptionCredentials"));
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
		/// Same construction order as the other invokers: the type check runs in the base call,
		/// then the concrete class is pinned as a global reference for the method lookups below.
		/// </summary>
		public ITlsEncryptionCredentialsInvoker (global::System.IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			global::System.IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the Java-to-managed decryptPreMasterSecret path. Its Func takes three
		/// IntPtr inputs (environment, this, the byte array) and returns an IntPtr for the Java
		/// array it hands back.
		/// </summary>
		static global::System.Delegate cb_decryptPreMasterSecret_arrayB;
#pragma warning disable 0169
		static global::System.Delegate GetDecryptPreMasterSecret_arrayBHandler ()
		{
			if (cb_decryptPreMasterSecret_arrayB == null)
				cb_decryptPreMasterSecret_arrayB = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_DecryptPreMasterSecret_arrayB);
			return cb_decryptPreMasterSecret_arrayB;
		}

		/// <summary>
		/// Java arrays arrive as references and are copied, not shared. GetArray makes a managed
		/// byte[] from native_p0, the implementation works on that copy, and CopyArray then writes
		/// the copy back so the Java caller sees any change made in place. For example, if Java
		/// passes {1, 2, 3} and the implementation sets element 0 to 9, Java's array reads {9, 2,
		/// 3} afterwards. A null Java array gives a null p0, and the write-back is skipped.
		/// </summary>
		static global::System.IntPtr n_DecryptPreMasterSecret_arrayB (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsEncryptionCredentials __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsEncryptionCredentials> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] __ret = __this.DecryptPreMasterSecret (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			// The managed result is copied into a brand-new Java byte array, and that array's
			// reference is what Java receives as the return value.
			return JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for decryptPreMasterSecret. Its descriptor ([B)[B means one byte
		/// array in and one byte array out.
		/// </summary>
		global::System.IntPtr id_decryptPreMasterSecret_arrayB;
		/// <summary>
		/// Managed-to-Java side of the same copy-in, copy-out contract. NewArray builds a Java copy
		/// of p0, which is passed as the single JValue argument. The Java result is copied into a
		/// new managed byte[], and TransferLocalRef releases the result's reference.
		/// </summary>
		public unsafe byte[] DecryptPreMasterSecret (byte[] p0)
		{
			if (id_decryptPreMasterSecret_arrayB == global::System.IntPtr.Zero)
				id_decryptPreMasterSecret_arrayB = JNIEnv.GetMethodID (class_ref, "decryptPreMasterSecret", "([B)[B");
			global::System.IntPtr native_p0 = JNIEnv.NewArray (p0);
			// The try/finally makes the copy-back and the release of the argument's local
			// reference happen even when the Java method throws.
			try {
				// stackalloc puts the one-slot argument buffer on the stack, so each call makes no
				// heap allocation. The pointer it returns is why the method is marked unsafe.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_decryptPreMasterSecret_arrayB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// A Java array exists only when p0 was non-null, so only then is there anything to
				// copy back or delete. Copying back keeps the caller's managed array in step with
				// any change the Java method made in place, which mirrors the write-back in the
				// callback above.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static global::System.Delegate cb_getCertificate;
#pragma warning disable 0169
		static global::System.Delegate GetGetCertificateHandler ()
		{
			if (cb_getCertificate == null)
				cb_getCertificate = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetCertificate);
			return cb_getCertificate;
		}

		static global::System.IntPtr n_GetCertificate (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsEncryptionCredentials __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsEncryptionCredentials> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Certificate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for the inherited getCertificate, held separately from the one in
		/// ITlsCredentialsInvoker because it is resolved against this invoker's own class_ref.
		/// </summary>
		global::System.IntPtr id_getCertificate;
		public unsafe global::Org.Spongycastle.Crypto.Tls.Certificate Certificate {
			get {
				if (id_getCertificate == global::System.IntPtr.Zero)
					id_getCertificate = JNIEnv.GetMethodID (class_ref, "getCertificate", "()Lorg/spongycastle/crypto/tls/Certificate;");
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.Certificate> (JNIEnv.CallObjectMethod (Handle, id_getCertificate), JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsPSKIdentityManager']"
	[Register ("org/spongycastle/crypto/tls/TlsPSKIdentityManager", "", "Org.Spongycastle.Crypto.Tls.ITlsPSKIdentityManagerInvoker")]
	public interface ITlsPSKIdentityManager : global::Android.Runtime.IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsPSKIdentityManager']/method[@name='getHint' and count(parameter)=0]"
		[Register ("getHint", "()[B", "GetGetHintHandler:Org.Spongycastle.Crypto.Tls.ITlsPSKIdentityManagerInvoker, Binding.Rennotro.Droid")]
		byte[] GetHint ();
		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsPSKIdentityManager']/method[@name='getPSK' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("getPSK", "([B)[B", "GetGetPSK_arrayBHandler:Org.Spongycastle.Crypto.Tls.ITlsPSKIdentityManagerInvoker, Binding.Rennotro.Droid")]
		byte[] GetPSK (byte[] p0);
	}

	/// <summary>
	/// Invoker for TlsPSKIdentityManager objects. It has two byte-array methods: getHint takes
	/// nothing and returns an array, and getPSK takes one array and returns another.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/crypto/tls/TlsPSKIdentityManager", DoNotGenerateAcw=true)]
	internal class ITlsPSKIdentityManagerInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Crypto.Tls.ITlsPSKIdentityManager {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/crypto/tls/TlsPSKIdentityManager", typeof (ITlsPSKIdentityManagerInvoker));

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

		global::System.IntPtr class_ref;

		public static new global::Org.Spongycastle.Crypto.Tls.ITlsPSKIdentityManager GetObject (global::System.IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsPSKIdentityManager> (handle, transfer);
		}

		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.crypto.tls.TlsPSKIdentityManager"));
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
		/// GetObjectClass needs Handle, and Handle is set only after the base constructor has
		/// accepted the validated handle. That is why the class reference is taken in the body and
		/// not earlier.
		/// </summary>
		public ITlsPSKIdentityManagerInvoker (global::System.IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			global::System.IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static global::System.Delegate cb_getHint;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the connector string of GetHint. The Func has only the environment and
		/// the 'this' inputs because getHint takes no arguments, and it returns an IntPtr for the
		/// resulting Java array.
		/// </summary>
		static global::System.Delegate GetGetHintHandler ()
		{
			if (cb_getHint == null)
				cb_getHint = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetHint);
			return cb_getHint;
		}

		/// <summary>
		/// With no argument to unmarshal, only the result needs converting. The managed hint array
		/// is copied into a new Java byte array, and Java receives that array's reference.
		/// </summary>
		static global::System.IntPtr n_GetHint (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsPSKIdentityManager __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsPSKIdentityManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetHint ());
		}
#pragma warning restore 0169

		global::System.IntPtr id_getHint;
		/// <summary>
		/// No argument means no try/finally here. The only JNI reference the call creates is the
		/// result's, and TransferLocalRef hands it to GetArray, which copies it into a managed
		/// byte[] and releases it.
		/// </summary>
		public unsafe byte[] GetHint ()
		{
			if (id_getHint == global::System.IntPtr.Zero)
				id_getHint = JNIEnv.GetMethodID (class_ref, "getHint", "()[B");
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getHint), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static global::System.Delegate cb_getPSK_arrayB;
#pragma warning disable 0169
		static global::System.Delegate GetGetPSK_arrayBHandler ()
		{
			if (cb_getPSK_arrayB == null)
				cb_getPSK_arrayB = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetPSK_arrayB);
			return cb_getPSK_arrayB;
		}

		/// <summary>
		/// Works like the decryptPreMasterSecret callback. The identity bytes are copied in and
		/// written back after the call, so the Java caller's array ends up holding whatever the
		/// managed GetPSK left in it. The returned key bytes go back to Java in a fresh Java array.
		/// </summary>
		static global::System.IntPtr n_GetPSK_arrayB (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsPSKIdentityManager __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsPSKIdentityManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] __ret = __this.GetPSK (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169

		global::System.IntPtr id_getPSK_arrayB;
		/// <summary>
		/// Copies the identity into a new Java array for the call, and copies the result into a new
		/// managed array. With a null p0, the finally block skips both the copy-back and the
		/// release, because no Java array was made for the argument.
		/// </summary>
		public unsafe byte[] GetPSK (byte[] p0)
		{
			if (id_getPSK_arrayB == global::System.IntPtr.Zero)
				id_getPSK_arrayB = JNIEnv.GetMethodID (class_ref, "getPSK", "([B)[B");
			global::System.IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				// Same one-slot stack buffer as in DecryptPreMasterSecret. The JValue holds the
				// reference of the Java copy, not the managed array.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getPSK_arrayB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsSRPGroupVerifier']"
	[Register ("org/spongycastle/crypto/tls/TlsSRPGroupVerifier", "", "Org.Spongycastle.Crypto.Tls.ITlsSRPGroupVerifierInvoker")]
	public interface ITlsSRPGroupVerifier : global::Android.Runtime.IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsSRPGroupVerifier']/method[@name='accept' and count(parameter)=1 and parameter[1][@type='org.spongycastle.crypto.params.SRP6GroupParameters']]"
		[Register ("accept", "(Lorg/spongycastle/crypto/params/SRP6GroupParameters;)Z", "GetAccept_Lorg_spongycastle_crypto_params_SRP6GroupParameters_Handler:Org.Spongycastle.Crypto.Tls.ITlsSRPGroupVerifierInvoker, Binding.Rennotro.Droid")]
		bool Accept (global::Org.Spongycastle.Crypto.Params.SRP6GroupParameters p0);
	}

	/// <summary>
	/// Invoker for TlsSRPGroupVerifier objects. Its single method, accept, takes an
	/// SRP6GroupParameters object and returns a boolean verdict.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/crypto/tls/TlsSRPGroupVerifier", DoNotGenerateAcw=true)]
	internal class ITlsSRPGroupVerifierInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Crypto.Tls.ITlsSRPGroupVerifier {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/crypto/tls/TlsSRPGroupVerifier", typeof (ITlsSRPGroupVerifierInvoker));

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

		global::System.IntPtr class_ref;

		public static new global::Org.Spongycastle.Crypto.Tls.ITlsSRPGroupVerifier GetObject (global::System.IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsSRPGroupVerifier> (handle, transfer);
		}

		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.crypto.tls.TlsSRPGroupVerifier"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != global::System.IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITlsSRPGroupVerifierInvoker (global::System.IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			global::System.IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static global::System.Delegate cb_accept_Lorg_spongycastle_crypto_params_SRP6GroupParameters_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type here is Func&lt;IntPtr, IntPtr, IntPtr, bool&gt;. The result is a
		/// plain boolean returned by value, matching the Z at the end of the Java descriptor, so
		/// there is no reference to create for it.
		/// </summary>
		static global::System.Delegate GetAccept_Lorg_spongycastle_crypto_params_SRP6GroupParameters_Handler ()
		{
			if (cb_accept_Lorg_spongycastle_crypto_params_SRP6GroupParameters_ == null)
				cb_accept_Lorg_spongycastle_crypto_params_SRP6GroupParameters_ = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, bool>) n_Accept_Lorg_spongycastle_crypto_params_SRP6GroupParameters_);
			return cb_accept_Lorg_spongycastle_crypto_params_SRP6GroupParameters_;
		}

		/// <summary>
		/// The parameters object is a Java class instance, so it is wrapped rather than copied.
		/// GetObject with DoNotTransfer returns a managed peer for the same Java object without
		/// taking the caller's reference. Nothing needs writing back after Accept returns, because
		/// any change acts on the Java object itself.
		/// </summary>
		static bool n_Accept_Lorg_spongycastle_crypto_params_SRP6GroupParameters_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsSRPGroupVerifier __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsSRPGroupVerifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Crypto.Params.SRP6GroupParameters p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Params.SRP6GroupParameters> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.Accept (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Descriptor (Lorg/spongycastle/crypto/params/SRP6GroupParameters;)Z means one object of
		/// that class in and a boolean out. A mismatch with the Java method makes the first lookup
		/// fail.
		/// </summary>
		global::System.IntPtr id_accept_Lorg_spongycastle_crypto_params_SRP6GroupParameters_;
		/// <summary>
		/// Passes the peer's own Handle, so Java sees the very same object, not a copy.
		/// CallBooleanMethod returns the verdict as a bool, with no reference to release.
		/// </summary>
		public unsafe bool Accept (global::Org.Spongycastle.Crypto.Params.SRP6GroupParameters p0)
		{
			if (id_accept_Lorg_spongycastle_crypto_params_SRP6GroupParameters_ == global::System.IntPtr.Zero)
				id_accept_Lorg_spongycastle_crypto_params_SRP6GroupParameters_ = JNIEnv.GetMethodID (class_ref, "accept", "(Lorg/spongycastle/crypto/params/SRP6GroupParameters;)Z");
			JValue* __args = stackalloc JValue [1];
			// A null p0 becomes IntPtr.Zero, which Java receives as a null reference. Otherwise
			// the cast to Java.Lang.Object exposes the Handle of the wrapped Java object.
			__args [0] = new JValue (p0 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallBooleanMethod (Handle, id_accept_Lorg_spongycastle_crypto_params_SRP6GroupParameters_, __args);
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsSRPIdentityManager']"
	[Register ("org/spongycastle/crypto/tls/TlsSRPIdentityManager", "", "Org.Spongycastle.Crypto.Tls.ITlsSRPIdentityManagerInvoker")]
	public interface ITlsSRPIdentityManager : global::Android.Runtime.IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsSRPIdentityManager']/method[@name='getLoginParameters' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("getLoginParameters", "([B)Lorg/spongycastle/crypto/tls/TlsSRPLoginParameters;", "GetGetLoginParameters_arrayBHandler:Org.Spongycastle.Crypto.Tls.ITlsSRPIdentityManagerInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Crypto.Tls.TlsSRPLoginParameters GetLoginParameters (byte[] p0);
	}

	/// <summary>
	/// Invoker for TlsSRPIdentityManager objects. Its one method turns an identity byte array into
	/// a TlsSRPLoginParameters object.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/crypto/tls/TlsSRPIdentityManager", DoNotGenerateAcw=true)]
	internal class ITlsSRPIdentityManagerInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Crypto.Tls.ITlsSRPIdentityManager {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/crypto/tls/TlsSRPIdentityManager", typeof (ITlsSRPIdentityManagerInvoker));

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

		global::System.IntPtr class_ref;

		public static new global::Org.Spongycastle.Crypto.Tls.ITlsSRPIdentityManager GetObject (global::System.IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsSRPIdentityManager> (handle, transfer);
		}

		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.crypto.tls.TlsSRPIdentityManager"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != global::System.IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITlsSRPIdentityManagerInvoker (global::System.IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			global::System.IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static global::System.Delegate cb_getLoginParameters_arrayB;
#pragma warning disable 0169
		static global::System.Delegate GetGetLoginParameters_arrayBHandler ()
		{
			if (cb_getLoginParameters_arrayB == null)
				cb_getLoginParameters_arrayB = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetLoginParameters_arrayB);
			return cb_getLoginParameters_arrayB;
		}

		/// <summary>
		/// Mixed marshalling. The identity is a copied array with write-back, while the result is
		/// an object, so ToLocalJniHandle returns a local reference to the managed result's Java
		/// side instead of building a new array.
		/// </summary>
		static global::System.IntPtr n_GetLoginParameters_arrayB (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsSRPIdentityManager __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsSRPIdentityManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Org.Spongycastle.Crypto.Tls.TlsSRPLoginParameters __ret = __this.GetLoginParameters (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		global::System.IntPtr id_getLoginParameters_arrayB;
		/// <summary>
		/// Array in, object out. The identity takes the NewArray copy path, and the finally block
		/// copies it back and frees it. The result's local reference is taken over by GetObject and
		/// returned as a TlsSRPLoginParameters wrapper, or as null when Java returns null.
		/// </summary>
		public unsafe global::Org.Spongycastle.Crypto.Tls.TlsSRPLoginParameters GetLoginParameters (byte[] p0)
		{
			if (id_getLoginParameters_arrayB == global::System.IntPtr.Zero)
				id_getLoginParameters_arrayB = JNIEnv.GetMethodID (class_ref, "getLoginParameters", "([B)Lorg/spongycastle/crypto/tls/TlsSRPLoginParameters;");
			global::System.IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.TlsSRPLoginParameters> (JNIEnv.CallObjectMethod (Handle, id_getLoginParameters_arrayB, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsServer']"
	[Register ("org/spongycastle/crypto/tls/TlsServer", "", "Org.Spongycastle.Crypto.Tls.ITlsServerInvoker")]
	public interface ITlsServer : global::Android.Runtime.IJavaObject, global::Org.Spongycastle.Crypto.Tls.ITlsPeer {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsServer']/method[@name='getCertificateRequest' and count(parameter)=0]"
		global::Org.Spongycastle.Crypto.Tls.CertificateRequest CertificateRequest {
			// The certificate request comes back as a bound class instance, so reading the
			// property yields a wrapper around the Java object rather than a copy of its contents.
			[Register ("getCertificateRequest", "()Lorg/spongycastle/crypto/tls/CertificateRequest;", "GetGetCertificateRequestHandler:Org.Spongycastle.Crypto.Tls.ITlsServerInvoker, Binding.Rennotro.Droid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsServer']/method[@name='getCertificateStatus' and count(parameter)=0]"
		global::Org.Spongycastle.Crypto.Tls.CertificateStatus CertificateStatus {
			// Same object-returning shape as CertificateRequest. Each read calls the Java getter
			// again, so no managed copy of the status is kept between reads.
			[Register ("getCertificateStatus", "()Lorg/spongycastle/crypto/tls/CertificateStatus;", "GetGetCertificateStatusHandler:Org.Spongycastle.Crypto.Tls.ITlsServerInvoker, Binding.Rennotro.Droid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsServer']/method[@name='getCredentials' and count(parameter)=0]"
		global::Org.Spongycastle.Crypto.Tls.ITlsCredentials Credentials {
			// The Java method returns the interface type TlsCredentials, so the property is typed
			// ITlsCredentials. A returned object with no managed peer is wrapped through
			// ITlsCredentialsInvoker, whose constructor checks that it really implements
			// TlsCredentials.
			[Register ("getCredentials", "()Lorg/spongycastle/crypto/tls/TlsCredentials;", "GetGetCredentialsHandler:Org.Spongycastle.Crypto.Tls.ITlsServerInvoker, Binding.Rennotro.Droid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsServer']/method[@name='getKeyExchange' and count(parameter)=0]"
		global::Org.Spongycastle.Crypto.Tls.ITlsKeyExchange KeyExchange {
			// Returns the interface type TlsKeyExchange, so the result goes through GetObject
			// typed to the matching managed interface rather than to a concrete class.
			[Register ("getKeyExchange", "()Lorg/spongycastle/crypto/tls/TlsKeyExchange;", "GetGetKeyExchangeHandler:Org.Spongycastle.Crypto.Tls.ITlsServerInvoker, Binding.Rennotro.Droid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsServer']/method[@name='getNewSessionTicket' and count(parameter)=0]"
		global::Org.Spongycastle.Crypto.Tls.NewSessionTicket NewSessionTicket {
			// Descriptor ()Lorg/spongycastle/crypto/tls/NewSessionTicket; means no argument in and
			// one object out; null passes through as null in both directions.
			[Register ("getNewSessionTicket", "()Lorg/spongycastle/crypto/tls/NewSessionTicket;", "GetGetNewSessionTicketHandler:Org.Spongycastle.Crypto.Tls.ITlsServerInvoker, Binding.Rennotro.Droid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsServer']/method[@name='getSelectedCipherSuite' and count(parameter)=0]"
		int SelectedCipherSuite {
			[Register ("getSelectedCipherSuite", "()I", "GetGetSelectedCipherSuiteHandler:Org.Spongycastle.Crypto.Tls.ITlsServerInvoker, Binding.Rennotro.Droid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsServer']/method[@name='getSelectedCompressionMethod' and count(parameter)=0]"
		short SelectedCompressionMethod {
			// Descriptor ()S means the Java short maps to a signed 16-bit C# short, so the
			// property type is short rather than byte or int.
			[Register ("getSelectedCompressionMethod", "()S", "GetGetSelectedCompressionMethodHandler:Org.Spongycastle.Crypto.Tls.ITlsServerInvoker, Binding.Rennotro.Droid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsServer']/method[@name='getServerExtensions' and count(parameter)=0]"
		global::Java.Util.Hashtable ServerExtensions {
			// Returns the Java Hashtable as its bound wrapper, not as a .NET dictionary, so its
			// entries stay on the Java side and are read through JNI.
			[Register ("getServerExtensions", "()Ljava/util/Hashtable;", "GetGetServerExtensionsHandler:Org.Spongycastle.Crypto.Tls.ITlsServerInvoker, Binding.Rennotro.Droid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsServer']/method[@name='getServerSupplementalData' and count(parameter)=0]"
		global::Java.Util.Vector ServerSupplementalData {
			// Returns a java.util.Vector wrapper. As with ServerExtensions, the elements are not
			// copied into managed storage.
			[Register ("getServerSupplementalData", "()Ljava/util/Vector;", "GetGetServerSupplementalDataHandler:Org.Spongycastle.Crypto.Tls.ITlsServerInvoker, Binding.Rennotro.Droid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsServer']/method[@name='getServerVersion' and count(parameter)=0]"
		global::Org.Spongycastle.Crypto.Tls.ProtocolVersion ServerVersion {
			// The ProtocolVersion result is wrapped like the other object getters. Each read goes
			// through JNI again.
			[Register ("getServerVersion", "()Lorg/spongycastle/crypto/tls/ProtocolVersion;", "GetGetServerVersionHandler:Org.Spongycastle.Crypto.Tls.ITlsServerInvoker, Binding.Rennotro.Droid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsServer']/method[@name='init' and count(parameter)=1 and parameter[1][@type='org.spongycastle.crypto.tls.TlsServerContext']]"
		[Register ("init", "(Lorg/spongycastle/crypto/tls/TlsServerContext;)V", "GetInit_Lorg_spongycastle_crypto_tls_TlsServerContext_Handler:Org.Spongycastle.Crypto.Tls.ITlsServerInvoker, Binding.Rennotro.Droid")]
		void Init (global::Org.Spongycastle.Crypto.Tls.ITlsServerContext p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsServer']/method[@name='notifyClientCertificate' and count(parameter)=1 and parameter[1][@type='org.spongycastle.crypto.tls.Certificate']]"
		[Register ("notifyClientCertificate", "(Lorg/spongycastle/crypto/tls/Certificate;)V", "GetNotifyClientCertificate_Lorg_spongycastle_crypto_tls_Certificate_Handler:Org.Spongycastle.Crypto.Tls.ITlsServerInvoker, Binding.Rennotro.Droid")]
		void NotifyClientCertificate (global::Org.Spongycastle.Crypto.Tls.Certificate p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsServer']/method[@name='notifyClientVersion' and count(parameter)=1 and parameter[1][@type='org.spongycastle.crypto.tls.ProtocolVersion']]"
		[Register ("notifyClientVersion", "(Lorg/spongycastle/crypto/tls/ProtocolVersion;)V", "GetNotifyClientVersion_Lorg_spongycastle_crypto_tls_ProtocolVersion_Handler:Org.Spongycastle.Crypto.Tls.ITlsServerInvoker, Binding.Rennotro.Droid")]
		void NotifyClientVersion (global::Org.Spongycastle.Crypto.Tls.ProtocolVersion p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsServer']/method[@name='notifyFallback' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("notifyFallback", "(Z)V", "GetNotifyFallback_ZHandler:Org.Spongycastle.Crypto.Tls.ITlsServerInvoker, Binding.Rennotro.Droid")]
		void NotifyFallback (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsServer']/method[@name='notifyOfferedCipherSuites' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[Register ("notifyOfferedCipherSuites", "([I)V", "GetNotifyOfferedCipherSuites_arrayIHandler:Org.Spongycastle.Crypto.Tls.ITlsServerInvoker, Binding.Rennotro.Droid")]
		void NotifyOfferedCipherSuites (int[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsServer']/method[@name='notifyOfferedCompressionMethods' and count(parameter)=1 and parameter[1][@type='short[]']]"
		[Register ("notifyOfferedCompressionMethods", "([S)V", "GetNotifyOfferedCompressionMethods_arraySHandler:Org.Spongycastle.Crypto.Tls.ITlsServerInvoker, Binding.Rennotro.Droid")]
		void NotifyOfferedCompressionMethods (short[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsServer']/method[@name='processClientExtensions' and count(parameter)=1 and parameter[1][@type='java.util.Hashtable']]"
		[Register ("processClientExtensions", "(Ljava/util/Hashtable;)V", "GetProcessClientExtensions_Ljava_util_Hashtable_Handler:Org.Spongycastle.Crypto.Tls.ITlsServerInvoker, Binding.Rennotro.Droid")]
		void ProcessClientExtensions (global::Java.Util.Hashtable p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsServer']/method[@name='processClientSupplementalData' and count(parameter)=1 and parameter[1][@type='java.util.Vector']]"
		[Register ("processClientSupplementalData", "(Ljava/util/Vector;)V", "GetProcessClientSupplementalData_Ljava_util_Vector_Handler:Org.Spongycastle.Crypto.Tls.ITlsServerInvoker, Binding.Rennotro.Droid")]
		void ProcessClientSupplementalData (global::Java.Util.Vector p0);
	}

	/// <summary>
	/// Invoker for Java TlsServer objects. Every getter and every notify or process method below
	/// uses the same two-way pattern. They differ only in how the value crosses JNI: as an object
	/// reference, as a primitive value, or as a primitive array copied in both directions.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/crypto/tls/TlsServer", DoNotGenerateAcw=true)]
	internal class ITlsServerInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Crypto.Tls.ITlsServer {

		/// <summary>
		/// Keyed by org/spongycastle/crypto/tls/TlsServer, so Validate requires the wrapped object
		/// to implement TlsServer before any member below can be called.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/crypto/tls/TlsServer", typeof (ITlsServerInvoker));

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

		global::System.IntPtr class_ref;

		public static new global::Org.Spongycastle.Crypto.Tls.ITlsServer GetObject (global::System.IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsServer> (handle, transfer);
		}

		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.crypto.tls.TlsServer"));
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
		/// Pins the wrapped server's concrete class. Each member's method ID below is then resolved
		/// once against that class and cached on this instance.
		/// </summary>
		public ITlsServerInvoker (global::System.IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			global::System.IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static global::System.Delegate cb_getCertificateRequest;
#pragma warning disable 0169
		static global::System.Delegate GetGetCertificateRequestHandler ()
		{
			if (cb_getCertificateRequest == null)
				cb_getCertificateRequest = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetCertificateRequest);
			return cb_getCertificateRequest;
		}

		/// <summary>
		/// Object-returning callbacks all end the same way. The managed result's Java object is
		/// handed back as a new local reference for Java to own, and the managed wrapper is left as
		/// it was.
		/// </summary>
		static global::System.IntPtr n_GetCertificateRequest (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsServer __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CertificateRequest);
		}
#pragma warning restore 0169

		global::System.IntPtr id_getCertificateRequest;
		/// <summary>
		/// Resolves getCertificateRequest on first use and returns a CertificateRequest wrapper.
		/// TransferLocalRef releases the temporary local reference.
		/// </summary>
		public unsafe global::Org.Spongycastle.Crypto.Tls.CertificateRequest CertificateRequest {
			get {
				if (id_getCertificateRequest == global::System.IntPtr.Zero)
					id_getCertificateRequest = JNIEnv.GetMethodID (class_ref, "getCertificateRequest", "()Lorg/spongycastle/crypto/tls/CertificateRequest;");
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.CertificateRequest> (JNIEnv.CallObjectMethod (Handle, id_getCertificateRequest), JniHandleOwnership.TransferLocalRef);
			}
		}

		static global::System.Delegate cb_getCertificateStatus;
#pragma warning disable 0169
		static global::System.Delegate GetGetCertificateStatusHandler ()
		{
			if (cb_getCertificateStatus == null)
				cb_getCertificateStatus = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetCertificateStatus);
			return cb_getCertificateStatus;
		}

		static global::System.IntPtr n_GetCertificateStatus (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsServer __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CertificateStatus);
		}
#pragma warning restore 0169

		global::System.IntPtr id_getCertificateStatus;
		public unsafe global::Org.Spongycastle.Crypto.Tls.CertificateStatus CertificateStatus {
			get {
				if (id_getCertificateStatus == global::System.IntPtr.Zero)
					id_getCertificateStatus = JNIEnv.GetMethodID (class_ref, "getCertificateStatus", "()Lorg/spongycastle/crypto/tls/CertificateStatus;");
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.CertificateStatus> (JNIEnv.CallObjectMethod (Handle, id_getCertificateStatus), JniHandleOwnership.TransferLocalRef);
			}
		}

		static global::System.Delegate cb_getCredentials;
#pragma warning disable 0169
		static global::System.Delegate GetGetCredentialsHandler ()
		{
			if (cb_getCredentials == null)
				cb_getCredentials = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetCredentials);
			return cb_getCredentials;
		}

		/// <summary>
		/// The managed implementation returns an interface value. ToLocalJniHandle works on it
		/// through IJavaObject, so whatever Java object backs that implementation is what the Java
		/// caller receives.
		/// </summary>
		static global::System.IntPtr n_GetCredentials (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsServer __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Credentials);
		}
#pragma warning restore 0169

		global::System.IntPtr id_getCredentials;
		/// <summary>
		/// GetObject&lt;ITlsCredentials&gt; yields the already registered peer if one exists.
		/// Otherwise it yields an ITlsCredentialsInvoker around the returned Java object.
		/// </summary>
		public unsafe global::Org.Spongycastle.Crypto.Tls.ITlsCredentials Credentials {
			get {
				if (id_getCredentials == global::System.IntPtr.Zero)
					id_getCredentials = JNIEnv.GetMethodID (class_ref, "getCredentials", "()Lorg/spongycastle/crypto/tls/TlsCredentials;");
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsCredentials> (JNIEnv.CallObjectMethod (Handle, id_getCredentials), JniHandleOwnership.TransferLocalRef);
			}
		}

		static global::System.Delegate cb_getKeyExchange;
#pragma warning disable 0169
		static global::System.Delegate GetGetKeyExchangeHandler ()
		{
			if (cb_getKeyExchange == null)
				cb_getKeyExchange = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetKeyExchange);
			return cb_getKeyExchange;
		}

		static global::System.IntPtr n_GetKeyExchange (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsServer __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same pattern for the key exchange: an interface-typed managed result is turned into
			// a local reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.KeyExchange);
		}
#pragma warning restore 0169

		global::System.IntPtr id_getKeyExchange;
		public unsafe global::Org.Spongycastle.Crypto.Tls.ITlsKeyExchange KeyExchange {
			get {
				if (id_getKeyExchange == global::System.IntPtr.Zero)
					id_getKeyExchange = JNIEnv.GetMethodID (class_ref, "getKeyExchange", "()Lorg/spongycastle/crypto/tls/TlsKeyExchange;");
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsKeyExchange> (JNIEnv.CallObjectMethod (Handle, id_getKeyExchange), JniHandleOwnership.TransferLocalRef);
			}
		}

		static global::System.Delegate cb_getNewSessionTicket;
#pragma warning disable 0169
		static global::System.Delegate GetGetNewSessionTicketHandler ()
		{
			if (cb_getNewSessionTicket == null)
				cb_getNewSessionTicket = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetNewSessionTicket);
			return cb_getNewSessionTicket;
		}

		static global::System.IntPtr n_GetNewSessionTicket (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsServer __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NewSessionTicket);
		}
#pragma warning restore 0169

		global::System.IntPtr id_getNewSessionTicket;
		public unsafe global::Org.Spongycastle.Crypto.Tls.NewSessionTicket NewSessionTicket {
			get {
				if (id_getNewSessionTicket == global::System.IntPtr.Zero)
					id_getNewSessionTicket = JNIEnv.GetMethodID (class_ref, "getNewSessionTicket", "()Lorg/spongycastle/crypto/tls/NewSessionTicket;");
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.NewSessionTicket> (JNIEnv.CallObjectMethod (Handle, id_getNewSessionTicket), JniHandleOwnership.TransferLocalRef);
			}
		}

		static global::System.Delegate cb_getSelectedCipherSuite;
#pragma warning disable 0169
		static global::System.Delegate GetGetSelectedCipherSuiteHandler ()
		{
			if (cb_getSelectedCipherSuite == null)
				cb_getSelectedCipherSuite = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, int>) n_GetSelectedCipherSuite);
			return cb_getSelectedCipherSuite;
		}

		/// <summary>
		/// A primitive int result is returned by value, so the callback needs no handle conversion
		/// and no ownership rules.
		/// </summary>
		static int n_GetSelectedCipherSuite (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsServer __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SelectedCipherSuite;
		}
#pragma warning restore 0169

		global::System.IntPtr id_getSelectedCipherSuite;
		/// <summary>
		/// CallIntMethod returns the Java int directly. The value is whatever code the Java object
		/// reports; nothing here checks its range.
		/// </summary>
		public unsafe int SelectedCipherSuite {
			get {
				if (id_getSelectedCipherSuite == global::System.IntPtr.Zero)
					id_getSelectedCipherSuite = JNIEnv.GetMethodID (class_ref, "getSelectedCipherSuite", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getSelectedCipherSuite);
			}
		}

		static global::System.Delegate cb_getSelectedCompressionMethod;
#pragma warning disable 0169
		static global::System.Delegate GetGetSelectedCompressionMethodHandler ()
		{
			if (cb_getSelectedCompressionMethod == null)
				cb_getSelectedCompressionMethod = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, short>) n_GetSelectedCompressionMethod);
			return cb_getSelectedCompressionMethod;
		}

		static short n_GetSelectedCompressionMethod (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsServer __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the short by value; the delegate's Func<IntPtr, IntPtr, short> signature
			// must match this return type for registration to line up.
			return __this.SelectedCompressionMethod;
		}
#pragma warning restore 0169

		global::System.IntPtr id_getSelectedCompressionMethod;
		public unsafe short SelectedCompressionMethod {
			get {
				if (id_getSelectedCompressionMethod == global::System.IntPtr.Zero)
					id_getSelectedCompressionMethod = JNIEnv.GetMethodID (class_ref, "getSelectedCompressionMethod", "()S");
				// CallShortMethod returns the Java short unchanged, matching the S result in the
				// descriptor.
				return JNIEnv.CallShortMethod (Handle, id_getSelectedCompressionMethod);
			}
		}

		static global::System.Delegate cb_getServerExtensions;
#pragma warning disable 0169
		static global::System.Delegate GetGetServerExtensionsHandler ()
		{
			if (cb_getServerExtensions == null)
				cb_getServerExtensions = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetServerExtensions);
			return cb_getServerExtensions;
		}

		static global::System.IntPtr n_GetServerExtensions (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsServer __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ServerExtensions);
		}
#pragma warning restore 0169

		global::System.IntPtr id_getServerExtensions;
		public unsafe global::Java.Util.Hashtable ServerExtensions {
			get {
				if (id_getServerExtensions == global::System.IntPtr.Zero)
					id_getServerExtensions = JNIEnv.GetMethodID (class_ref, "getServerExtensions", "()Ljava/util/Hashtable;");
				// The Hashtable wrapper takes over the returned local reference through
				// TransferLocalRef. A null from Java comes back as a null property value.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (JNIEnv.CallObjectMethod (Handle, id_getServerExtensions), JniHandleOwnership.TransferLocalRef);
			}
		}

		static global::System.Delegate cb_getServerSupplementalData;
#pragma warning disable 0169
		static global::System.Delegate GetGetServerSupplementalDataHandler ()
		{
			if (cb_getServerSupplementalData == null)
				cb_getServerSupplementalData = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetServerSupplementalData);
			return cb_getServerSupplementalData;
		}

		static global::System.IntPtr n_GetServerSupplementalData (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsServer __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ServerSupplementalData);
		}
#pragma warning restore 0169

		global::System.IntPtr id_getServerSupplementalData;
		public unsafe global::Java.Util.Vector ServerSupplementalData {
			get {
				if (id_getServerSupplementalData == global::System.IntPtr.Zero)
					id_getServerSupplementalData = JNIEnv.GetMethodID (class_ref, "getServerSupplementalData", "()Ljava/util/Vector;");
				// Same ownership handling as ServerExtensions, but the result is wrapped as a
				// Vector.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Vector> (JNIEnv.CallObjectMethod (Handle, id_getServerSupplementalData), JniHandleOwnership.TransferLocalRef);
			}
		}

		static global::System.Delegate cb_getServerVersion;
#pragma warning disable 0169
		static global::System.Delegate GetGetServerVersionHandler ()
		{
			if (cb_getServerVersion == null)
				cb_getServerVersion = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetServerVersion);
			return cb_getServerVersion;
		}

		static global::System.IntPtr n_GetServerVersion (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsServer __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ServerVersion);
		}
#pragma warning restore 0169

		global::System.IntPtr id_getServerVersion;
		public unsafe global::Org.Spongycastle.Crypto.Tls.ProtocolVersion ServerVersion {
			get {
				if (id_getServerVersion == global::System.IntPtr.Zero)
					id_getServerVersion = JNIEnv.GetMethodID (class_ref, "getServerVersion", "()Lorg/spongycastle/crypto/tls/ProtocolVersion;");
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ProtocolVersion> (JNIEnv.CallObjectMethod (Handle, id_getServerVersion), JniHandleOwnership.TransferLocalRef);
			}
		}

		static global::System.Delegate cb_init_Lorg_spongycastle_crypto_tls_TlsServerContext_;
#pragma warning disable 0169
		/// <summary>
		/// Void Java methods use Action instead of Func for their delegates. Action&lt;IntPtr,
		/// IntPtr, IntPtr&gt; carries the environment, 'this' and the context argument.
		/// </summary>
		static global::System.Delegate GetInit_Lorg_spongycastle_crypto_tls_TlsServerContext_Handler ()
		{
			if (cb_init_Lorg_spongycastle_crypto_tls_TlsServerContext_ == null)
				cb_init_Lorg_spongycastle_crypto_tls_TlsServerContext_ = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_Init_Lorg_spongycastle_crypto_tls_TlsServerContext_);
			return cb_init_Lorg_spongycastle_crypto_tls_TlsServerContext_;
		}

		/// <summary>
		/// No result goes back to Java. The context argument is an interface type, so
		/// GetObject&lt;ITlsServerContext&gt; gives its managed peer or an invoker for it, without
		/// taking the caller's reference.
		/// </summary>
		static void n_Init_Lorg_spongycastle_crypto_tls_TlsServerContext_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsServer __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Crypto.Tls.ITlsServerContext p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsServerContext> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0);
		}
#pragma warning restore 0169

		global::System.IntPtr id_init_Lorg_spongycastle_crypto_tls_TlsServerContext_;
		/// <summary>
		/// Casts to IJavaObject rather than Java.Lang.Object because ITlsServerContext is an
		/// interface, and its implementations are only known to expose Handle through IJavaObject.
		/// A null context is passed to Java as a null reference.
		/// </summary>
		public unsafe void Init (global::Org.Spongycastle.Crypto.Tls.ITlsServerContext p0)
		{
			if (id_init_Lorg_spongycastle_crypto_tls_TlsServerContext_ == global::System.IntPtr.Zero)
				id_init_Lorg_spongycastle_crypto_tls_TlsServerContext_ = JNIEnv.GetMethodID (class_ref, "init", "(Lorg/spongycastle/crypto/tls/TlsServerContext;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? global::System.IntPtr.Zero : ((global::Android.Runtime.IJavaObject) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_init_Lorg_spongycastle_crypto_tls_TlsServerContext_, __args);
		}

		static global::System.Delegate cb_notifyClientCertificate_Lorg_spongycastle_crypto_tls_Certificate_;
#pragma warning disable 0169
		static global::System.Delegate GetNotifyClientCertificate_Lorg_spongycastle_crypto_tls_Certificate_Handler ()
		{
			if (cb_notifyClientCertificate_Lorg_spongycastle_crypto_tls_Certificate_ == null)
				cb_notifyClientCertificate_Lorg_spongycastle_crypto_tls_Certificate_ = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_NotifyClientCertificate_Lorg_spongycastle_crypto_tls_Certificate_);
			return cb_notifyClientCertificate_Lorg_spongycastle_crypto_tls_Certificate_;
		}

		static void n_NotifyClientCertificate_Lorg_spongycastle_crypto_tls_Certificate_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsServer __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The certificate is wrapped around the caller's Java object without taking ownership.
			// The implementation receives the same Java certificate, not a copy.
			global::Org.Spongycastle.Crypto.Tls.Certificate p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.Certificate> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NotifyClientCertificate (p0);
		}
#pragma warning restore 0169

		global::System.IntPtr id_notifyClientCertificate_Lorg_spongycastle_crypto_tls_Certificate_;
		/// <summary>
		/// Certificate is a bound class, so a non-null p0 is cast to Java.Lang.Object and its
		/// Handle is passed as it is. A null p0 reaches Java as null.
		/// </summary>
		public unsafe void NotifyClientCertificate (global::Org.Spongycastle.Crypto.Tls.Certificate p0)
		{
			if (id_notifyClientCertificate_Lorg_spongycastle_crypto_tls_Certificate_ == global::System.IntPtr.Zero)
				id_notifyClientCertificate_Lorg_spongycastle_crypto_tls_Certificate_ = JNIEnv.GetMethodID (class_ref, "notifyClientCertificate", "(Lorg/spongycastle/crypto/tls/Certificate;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_notifyClientCertificate_Lorg_spongycastle_crypto_tls_Certificate_, __args);
		}

		static global::System.Delegate cb_notifyClientVersion_Lorg_spongycastle_crypto_tls_ProtocolVersion_;
#pragma warning disable 0169
		static global::System.Delegate GetNotifyClientVersion_Lorg_spongycastle_crypto_tls_ProtocolVersion_Handler ()
		{
			if (cb_notifyClientVersion_Lorg_spongycastle_crypto_tls_ProtocolVersion_ == null)
				cb_notifyClientVersion_Lorg_spongycastle_crypto_tls_ProtocolVersion_ = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_NotifyClientVersion_Lorg_spongycastle_crypto_tls_ProtocolVersion_);
			return cb_notifyClientVersion_Lorg_spongycastle_crypto_tls_ProtocolVersion_;
		}

		static void n_NotifyClientVersion_Lorg_spongycastle_crypto_tls_ProtocolVersion_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsServer __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ProtocolVersion argument is wrapped with DoNotTransfer, so releasing it stays
			// the Java caller's job.
			global::Org.Spongycastle.Crypto.Tls.ProtocolVersion p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ProtocolVersion> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NotifyClientVersion (p0);
		}
#pragma warning restore 0169

		global::System.IntPtr id_notifyClientVersion_Lorg_spongycastle_crypto_tls_ProtocolVersion_;
		/// <summary>
		/// Same object-argument path as NotifyClientCertificate: the Handle for a value,
		/// IntPtr.Zero for null, one stack slot, and a void call.
		/// </summary>
		public unsafe void NotifyClientVersion (global::Org.Spongycastle.Crypto.Tls.ProtocolVersion p0)
		{
			if (id_notifyClientVersion_Lorg_spongycastle_crypto_tls_ProtocolVersion_ == global::System.IntPtr.Zero)
				id_notifyClientVersion_Lorg_spongycastle_crypto_tls_ProtocolVersion_ = JNIEnv.GetMethodID (class_ref, "notifyClientVersion", "(Lorg/spongycastle/crypto/tls/ProtocolVersion;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_notifyClientVersion_Lorg_spongycastle_crypto_tls_ProtocolVersion_, __args);
		}

		static global::System.Delegate cb_notifyFallback_Z;
#pragma warning disable 0169
		static global::System.Delegate GetNotifyFallback_ZHandler ()
		{
			if (cb_notifyFallback_Z == null)
				cb_notifyFallback_Z = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, bool>) n_NotifyFallback_Z);
			return cb_notifyFallback_Z;
		}

		/// <summary>
		/// The bool arrives as a JNI boolean value and is passed straight through, with nothing to
		/// wrap or release.
		/// </summary>
		static void n_NotifyFallback_Z (global::System.IntPtr jnienv, global::System.IntPtr native__this, bool p0)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsServer __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyFallback (p0);
		}
#pragma warning restore 0169

		global::System.IntPtr id_notifyFallback_Z;
		/// <summary>
		/// new JValue(bool) puts the flag in the boolean slot that the (Z)V descriptor expects.
		/// </summary>
		public unsafe void NotifyFallback (bool p0)
		{
			if (id_notifyFallback_Z == global::System.IntPtr.Zero)
				id_notifyFallback_Z = JNIEnv.GetMethodID (class_ref, "notifyFallback", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_notifyFallback_Z, __args);
		}

		static global::System.Delegate cb_notifyOfferedCipherSuites_arrayI;
#pragma warning disable 0169
		static global::System.Delegate GetNotifyOfferedCipherSuites_arrayIHandler ()
		{
			if (cb_notifyOfferedCipherSuites_arrayI == null)
				cb_notifyOfferedCipherSuites_arrayI = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_NotifyOfferedCipherSuites_arrayI);
			return cb_notifyOfferedCipherSuites_arrayI;
		}

		/// <summary>
		/// The int array is copied in and written back like the byte arrays above. For example, if
		/// Java passes {10, 20, 30} and the implementation reverses it in place, Java's array reads
		/// {30, 20, 10} after the call. A null array skips the write-back.
		/// </summary>
		static void n_NotifyOfferedCipherSuites_arrayI (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsServer __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int[] p0 = (int[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.NotifyOfferedCipherSuites (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		global::System.IntPtr id_notifyOfferedCipherSuites_arrayI;
		/// <summary>
		/// NewArray makes a Java int[] copy of p0 for the call, and the finally block copies Java's
		/// contents back into p0 and frees the copy, even if the call throws.
		/// </summary>
		public unsafe void NotifyOfferedCipherSuites (int[] p0)
		{
			if (id_notifyOfferedCipherSuites_arrayI == global::System.IntPtr.Zero)
				id_notifyOfferedCipherSuites_arrayI = JNIEnv.GetMethodID (class_ref, "notifyOfferedCipherSuites", "([I)V");
			global::System.IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_notifyOfferedCipherSuites_arrayI, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static global::System.Delegate cb_notifyOfferedCompressionMethods_arrayS;
#pragma warning disable 0169
		static global::System.Delegate GetNotifyOfferedCompressionMethods_arraySHandler ()
		{
			if (cb_notifyOfferedCompressionMethods_arrayS == null)
				cb_notifyOfferedCompressionMethods_arrayS = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_NotifyOfferedCompressionMethods_arrayS);
			return cb_notifyOfferedCompressionMethods_arrayS;
		}

		static void n_NotifyOfferedCompressionMethods_arrayS (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsServer __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// typeof(short) makes GetArray build a managed short[], matching the [S in the Java
			// descriptor.
			short[] p0 = (short[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (short));
			__this.NotifyOfferedCompressionMethods (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		global::System.IntPtr id_notifyOfferedCompressionMethods_arrayS;
		/// <summary>
		/// Same copy-in, copy-out handling as NotifyOfferedCipherSuites, applied to a short[]. Any
		/// change the Java method makes in place is copied back into the caller's array.
		/// </summary>
		public unsafe void NotifyOfferedCompressionMethods (short[] p0)
		{
			if (id_notifyOfferedCompressionMethods_arrayS == global::System.IntPtr.Zero)
				id_notifyOfferedCompressionMethods_arrayS = JNIEnv.GetMethodID (class_ref, "notifyOfferedCompressionMethods", "([S)V");
			global::System.IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_notifyOfferedCompressionMethods_arrayS, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static global::System.Delegate cb_processClientExtensions_Ljava_util_Hashtable_;
#pragma warning disable 0169
		static global::System.Delegate GetProcessClientExtensions_Ljava_util_Hashtable_Handler ()
		{
			if (cb_processClientExtensions_Ljava_util_Hashtable_ == null)
				cb_processClientExtensions_Ljava_util_Hashtable_ = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_ProcessClientExtensions_Ljava_util_Hashtable_);
			return cb_processClientExtensions_Ljava_util_Hashtable_;
		}

		static void n_ProcessClientExtensions_Ljava_util_Hashtable_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsServer __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Hashtable is an object, not a primitive array, so it is wrapped rather than
			// copied. Changes the implementation makes through it act directly on the Java table,
			// and nothing needs copying back afterwards.
			global::Java.Util.Hashtable p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ProcessClientExtensions (p0);
		}
#pragma warning restore 0169

		global::System.IntPtr id_processClientExtensions_Ljava_util_Hashtable_;
		/// <summary>
		/// Passes the Hashtable's Handle so that Java works on the caller's own table; a null table
		/// is passed as null.
		/// </summary>
		public unsafe void ProcessClientExtensions (global::Java.Util.Hashtable p0)
		{
			if (id_processClientExtensions_Ljava_util_Hashtable_ == global::System.IntPtr.Zero)
				id_processClientExtensions_Ljava_util_Hashtable_ = JNIEnv.GetMethodID (class_ref, "processClientExtensions", "(Ljava/util/Hashtable;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_processClientExtensions_Ljava_util_Hashtable_, __args);
		}

		static global::System.Delegate cb_processClientSupplementalData_Ljava_util_Vector_;
#pragma warning disable 0169
		static global::System.Delegate GetProcessClientSupplementalData_Ljava_util_Vector_Handler ()
		{
			if (cb_processClientSupplementalData_Ljava_util_Vector_ == null)
				cb_processClientSupplementalData_Ljava_util_Vector_ = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_ProcessClientSupplementalData_Ljava_util_Vector_);
			return cb_processClientSupplementalData_Ljava_util_Vector_;
		}

		static void n_ProcessClientSupplementalData_Ljava_util_Vector_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsServer __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Vector is wrapped without taking the caller's reference, and any changes reach
			// the Java object directly, as with the Hashtable above.
			global::Java.Util.Vector p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Vector> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ProcessClientSupplementalData (p0);
		}
#pragma warning restore 0169

		global::System.IntPtr id_processClientSupplementalData_Ljava_util_Vector_;
		/// <summary>
		/// Same object-argument path as ProcessClientExtensions, with the Vector's Handle, or
		/// IntPtr.Zero for null, in the one JValue slot.
		/// </summary>
		public unsafe void ProcessClientSupplementalData (global::Java.Util.Vector p0)
		{
			if (id_processClientSupplementalData_Ljava_util_Vector_ == global::System.IntPtr.Zero)
				id_processClientSupplementalData_Ljava_util_Vector_ = JNIEnv.GetMethodID (class_ref, "processClientSupplementalData", "(Ljava/util/Vector;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_processClientSupplementalData_Ljava_util_Vector_, __args);
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsSession']"
	[Register ("org/spongycastle/crypto/tls/TlsSession", "", "Org.Spongycastle.Crypto.Tls.ITlsSessionInvoker")]
	public interface ITlsSession : global::Android.Runtime.IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsSession']/method[@name='exportSessionParameters' and count(parameter)=0]"
		[Register ("exportSessionParameters", "()Lorg/spongycastle/crypto/tls/SessionParameters;", "GetExportSessionParametersHandler:Org.Spongycastle.Crypto.Tls.ITlsSessionInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Crypto.Tls.SessionParameters ExportSessionParameters ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsSession']/method[@name='getSessionID' and count(parameter)=0]"
		[Register ("getSessionID", "()[B", "GetGetSessionIDHandler:Org.Spongycastle.Crypto.Tls.ITlsSessionInvoker, Binding.Rennotro.Droid")]
		byte[] GetSessionID ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsSession']/method[@name='invalidate' and count(parameter)=0]"
		[Register ("invalidate", "()V", "GetInvalidateHandler:Org.Spongycastle.Crypto.Tls.ITlsSessionInvoker, Binding.Rennotro.Droid")]
		void Invalidate ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsSession']/method[@name='isResumable' and count(parameter)=0]"
		bool IsResumable {
			// Descriptor ()Z: the Java method takes no arguments and returns a boolean, and it
			// appears here as a get-only property.
			[Register ("isResumable", "()Z", "GetIsResumableHandler:Org.Spongycastle.Crypto.Tls.ITlsSessionInvoker, Binding.Rennotro.Droid")]
			get;
		}
	}

	/// <summary>
	/// Invoker for Java TlsSession objects. Its four members cover an object result, a byte-array
	/// result, a void call with no arguments, and a boolean property.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/crypto/tls/TlsSession", DoNotGenerateAcw=true)]
	internal class ITlsSessionInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Crypto.Tls.ITlsSession {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/crypto/tls/TlsSession", typeof (ITlsSessionInvoker));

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

		global::System.IntPtr class_ref;

		public static new global::Org.Spongycastle.Crypto.Tls.ITlsSession GetObject (global::System.IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsSession> (handle, transfer);
		}

		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.crypto.tls.TlsSession"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != global::System.IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITlsSessionInvoker (global::System.IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			global::System.IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static global::System.Delegate cb_exportSessionParameters;
#pragma warning disable 0169
		static global::System.Delegate GetExportSessionParametersHandler ()
		{
			if (cb_exportSessionParameters == null)
				cb_exportSessionParameters = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_ExportSessionParameters);
			return cb_exportSessionParameters;
		}

		/// <summary>
		/// ExportSessionParameters is bound as a method, not a property, so the callback calls it
		/// with parentheses. Its result is converted the same way as the object getters.
		/// </summary>
		static global::System.IntPtr n_ExportSessionParameters (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsSession __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ExportSessionParameters ());
		}
#pragma warning restore 0169

		global::System.IntPtr id_exportSessionParameters;
		/// <summary>
		/// The SessionParameters wrapper takes over the returned local reference, and a null result
		/// maps to null.
		/// </summary>
		public unsafe global::Org.Spongycastle.Crypto.Tls.SessionParameters ExportSessionParameters ()
		{
			if (id_exportSessionParameters == global::System.IntPtr.Zero)
				id_exportSessionParameters = JNIEnv.GetMethodID (class_ref, "exportSessionParameters", "()Lorg/spongycastle/crypto/tls/SessionParameters;");
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.SessionParameters> (JNIEnv.CallObjectMethod (Handle, id_exportSessionParameters), JniHandleOwnership.TransferLocalRef);
		}

		static global::System.Delegate cb_getSessionID;
#pragma warning disable 0169
		static global::System.Delegate GetGetSessionIDHandler ()
		{
			if (cb_getSessionID == null)
				cb_getSessionID = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetSessionID);
			return cb_getSessionID;
		}

		static global::System.IntPtr n_GetSessionID (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsSession __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed session ID is copied into a new Java byte array on every call, so the
			// Java caller never shares storage with the managed array.
			return JNIEnv.NewArray (__this.GetSessionID ());
		}
#pragma warning restore 0169

		global::System.IntPtr id_getSessionID;
		/// <summary>
		/// Each call copies the Java session ID into a new managed array. Changing that array does
		/// not change the session's ID on the Java side, because returned arrays are never written
		/// back.
		/// </summary>
		public unsafe byte[] GetSessionID ()
		{
			if (id_getSessionID == global::System.IntPtr.Zero)
				id_getSessionID = JNIEnv.GetMethodID (class_ref, "getSessionID", "()[B");
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getSessionID), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static global::System.Delegate cb_invalidate;
#pragma warning disable 0169
		static global::System.Delegate GetInvalidateHandler ()
		{
			if (cb_invalidate == null)
				cb_invalidate = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr>) n_Invalidate);
			return cb_invalidate;
		}

		/// <summary>
		/// With no arguments and no result, the callback only resolves the managed peer and calls
		/// Invalidate.
		/// </summary>
		static void n_Invalidate (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsSession __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Invalidate ();
		}
#pragma warning restore 0169

		global::System.IntPtr id_invalidate;
		/// <summary>
		/// This CallVoidMethod overload takes no argument buffer, because invalidate has no
		/// parameters, so no stack slot is allocated.
		/// </summary>
		public unsafe void Invalidate ()
		{
			if (id_invalidate == global::System.IntPtr.Zero)
				id_invalidate = JNIEnv.GetMethodID (class_ref, "invalidate", "()V");
			JNIEnv.CallVoidMethod (Handle, id_invalidate);
		}

		static global::System.Delegate cb_isResumable;
#pragma warning disable 0169
		static global::System.Delegate GetIsResumableHandler ()
		{
			if (cb_isResumable == null)
				cb_isResumable = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, bool>) n_IsResumable);
			return cb_isResumable;
		}

		static bool n_IsResumable (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.Tls.ITlsSession __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Tls.ITlsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed bool is returned by value, matching the Func<IntPtr, IntPtr, bool>
			// delegate built by GetIsResumableHandler.
			return __this.IsResumable;
		}
#pragma warning restore 0169

		global::System.IntPtr id_isResumable;
		/// <summary>
		/// CallBooleanMethod returns the Java answer directly. Nothing is cached, so each read asks
		/// the Java session again.
		/// </summary>
		public unsafe bool IsResumable {
			get {
				if (id_isResumable == global::System.IntPtr.Zero)
					id_isResumable = JNIEnv.GetMethodID (class_ref, "isResumable", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isResumable);
			}
		}
	}

}
